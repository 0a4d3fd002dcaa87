/*
 * Event handlers of the main form for sending queued documents and for scrolling and selecting in
 * lists. The send handler pushes queued orders and then invoices through ds, reloads the document
 * list, and refreshes the last-sync times and the queue counter from the database. Paired up and
 * down buttons jump a track bar to its maximum or to zero. The select-all checkbox marks every
 * filtered document and then redraws the list.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace GaldeNor
{
    public partial class FrmApplication : Form
    {
        private void btnCommSendSlips_Click(object sender, EventArgs e)
        {
            try
            {
                // The label holds the orders/invoices count set at the end of this handler, so 0/0
                // means there is nothing to send.
                if (lbCommQueue.Text == "0/0") return;

                // Orders are sent and their numbers synchronized before invoices. Any exception
                // stops the sequence and shows a single message, so the later steps are skipped.
                var sent = ds.sendQueueOrders();
                ds.synchronizeOrdersNumbers(sent, 1, 3, false);
                sent.Clear();

                sent = ds.sendQueueInvoices();
                ds.synchronizeInvoicesNumbers(sent, 2, 3, false);

                //aktualizace tabulky dokladu
                ds.loadOBJItemsAll(0, 0, loadedOrderFilter, loadedType);
                loadOBJFrom(0);
                setSyncState(0, 0, 0, 0, "");

                // CONVERT styles 104 and 108 give dd.mm.yyyy and hh:mi:ss, so each label shows the
                // date and time of the last full sync, fast sync and send. q[0, n] reads the first
                // row.
                string[,] q = ds.sqlCommand("select convert (nvarchar(32),lastFull,104) + ' '+convert (nvarchar(32),lastFull,108), convert (nvarchar(32),lastFast,104) + ' '+convert (nvarchar(32),lastFast,108), convert (nvarchar(32),lastSend,104) + ' '+convert (nvarchar(32),lastSend,108)  from skonfig");
                lbCommLastFull.Text = q[0, 0];
                lbCommLastFast.Text = q[0, 1];
                lbCommLastSlips.Text = q[0, 2];

                // Counts documents in states 2 and -2, which the configuration names k odeslání
                // and ke stornování. The label becomes orders/invoices, for example 3/1.
                string[,] qObj = ds.sqlCommand("select count(id) from obj where stav in (2,-2)");
                string[,] qFa = ds.sqlCommand("select count(id) from fa where stav in (2,-2)");
                lbCommQueue.Text = qObj[0, 0] + "/" + qFa[0, 0];
            }
            catch
            {
                MessageBox.Show("Synchronizace dokladů se nezdařila.");
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            ds.sqlCommandOnline("UPDATE OBJ set RefAd=2904 where cislo='11211370700'");
            MessageBox.Show("Test");
        }

        private void tbSZinsertQty_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        private void label71_ParentChanged(object sender, EventArgs e)
        {

        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // The up button moves the track bar to Maximum and the down button moves it to 0. The
            // address, document and detail bars below use the same pairing.
            tbarSKz.Value = tbarSKz.Maximum;
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            tbarSKz.Value = 0;
        }

        //*******************************************
        //ADRESY    

        private void btnADup_Click(object sender, EventArgs e)
        {
            tbarAD.Value = tbarAD.Maximum;
        }

        private void btnADdown_Click(object sender, EventArgs e)
        {
            tbarAD.Value = 0;
        }

        private void btnOBJup_Click(object sender, EventArgs e)
        {
            tbarOBJ.Value = tbarOBJ.Maximum;
        }

        private void btnOBJdown_Click(object sender, EventArgs e)
        {
            tbarOBJ.Value = 0;
        }

        //*******************************************
        //SUBDOKLAD MENU - DETAIL
        
        private void btnOBJdetUp_Click(object sender, EventArgs e)
        {
            tbarOBJdet.Value = tbarOBJdet.Maximum;
        }

        private void btnOBJdetDown_Click(object sender, EventArgs e)
        {
            tbarOBJdet.Value = 0;
        }

        private void cbOBJselAll_CheckStateChanged(object sender, EventArgs e)
        {
            // The indeterminate state changes nothing, so only checked or unchecked reaches the
            // documents.
            if (((CheckBox)sender).CheckState == CheckState.Indeterminate) return;

            bool state = ((CheckBox)sender).CheckState == CheckState.Checked;

            // Sets selected both in the filtered view and in ds.obj under the same key. It then
            // redraws from lastOBJfrom so the visible page stays where it was.
            foreach (var o in ds.objFiltered)
            {
                o.Value.selected = state;
                ds.obj[o.Key].selected = state;
            }

            loadOBJFrom(lastOBJfrom);
        }

        private void btnOBJsel_Click(object sender, EventArgs e)
        {
            dialogMode = 5;
            showMessage("Hromadné odeslání dokladů", "Opravdu chcete označené doklady odeslat?", new DialogResult[] { DialogResult.Cancel, DialogResult.Yes });
        }
        
        private void cbAlternative_CheckStateChanged(object sender, EventArgs e)
        {
            ds.setAlternative(cbAlternative.Checked);
        }

        /// <summary>
        /// Sequential layout keeps the fields in their declared order, so the class can be
        /// marshalled to a native structure of the same shape.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public class SYSTEM_POWER_STATUS_EX
        {
            public byte ACLineStatus;
            public byte BatteryFlag;
            public byte BatteryLifePercent;
            public byte Reserved1;
            public uint BatteryLifeTime;
            public uint BatteryFullLifeTime;
            public byte Reserved2;
            public byte BackupBatteryFlag;
            public byte BackupBatteryLifePercent;
            public byte Reserved3;
            public uint BackupBatteryLifeTime;
            public uint BackupBatteryFullLifeTime;
        }
    }
}
