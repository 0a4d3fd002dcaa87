/*
 * Handles login and fills the configuration screen. tryLogin checks the typed password, or the
 * admin password, through conf.validPass. A positive result creates a new DataStore and starts
 * tmrLoad. Otherwise the failures are counted, and with safeLogin on the program exits on the
 * third one. enterConfiguration copies conf values into the configuration controls and shows that
 * panel.
 */
using System;
using System.Windows.Forms;

namespace GaldeNor
{
    public partial class FrmApplication
    {
        private void tbPass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tryLogin(false);
            }
        }
        internal void tryLogin(bool admin)
        {
            if (admin) credential = conf.validPass(conf.adminPass);
            else credential = conf.validPass(tbPass.Text);
            // Only a credential above 0 counts as success. The Refresh calls repaint at once
            // because the DataStore is built before control returns to the message loop.
            if (credential > 0)
                {
                lbStart.Text = "Přihlášení bylo úspěšné...";
                lbStart.Refresh();
                tbPass.BackColor=System.Drawing.Color.LightGreen;
                tbPass.Refresh();
                tbPass.Visible = btnLog.Visible = false;
                lbMainOperation.Visible = lbMainPosition.Visible = pbMainOperation.Visible = pbMainPosition.Visible = true;
                ds = new DataStore(conf, this);
                lbStart.Text = "Počkejte prosím, probíhá start systému...";
                tmrLoad.Enabled = true;
                }
            else
                {
                tbPass.BackColor = System.Drawing.Color.LightCoral;
                // trials is kept across attempts. With safeLogin off, failures are counted but
                // never end the program.
                trials++;
                tbPass.Text = "";
                tbPass.Focus();
                if (trials >= 3 && conf.safeLogin)
                    {
                    lbStart.ForeColor = System.Drawing.Color.Red;
                    lbStart.Text = "Překročen počet pokusů o přihlášení...";
                    lbStart.Refresh();
                    // Sleep blocks the UI thread for 3 seconds while the message painted by
                    // Refresh stays visible, and then the application exits.
                    System.Threading.Thread.Sleep(3000);
                    Application.Exit();
                    }
                }
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            tryLogin(false);
        }

        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        internal void enterConfiguration()
            {
            tbConfBasPohodaUser.Text = conf.pohodaUser;
            tbConfBasPohodaPass.Text = conf.pohodaPass;
            tbConfBasPass1.Text = conf.userPass;
            tbConfBasPass2.Text = conf.userPass;
            // A fast period of 0 or less means the option is off, and the combo falls back to its
            // first entry.
            cbConfBasAutoFast.Checked = conf.fastPeriod > 0;
            if (conf.fastPeriod>0) cbConfBasAutoFastPeriod.SelectedItem = conf.fastPeriod;
            else cbConfBasAutoFastPeriod.SelectedIndex = 0;
            cbConfBasAutoSlips.Checked = conf.autoSend;
            cbConfBasPreferZal.Checked = conf.preferZalozky;
            cbConfBasSyncIndByCentre.Checked = conf.indOnlyMy;
            cbConfDefPrintDiscounts.Checked = conf.printDiscount;
            cbConfBasSyncByCentreOrder.Checked = conf.syncByCentreOrders;
            cbConfBasSyncByCentreInvoice.Checked = conf.syncByCentreInvoice;
            tbConfBasInvDays.Text = conf.invOld.ToString();
            cbOpenAB.Checked = conf.openAB;
            fillConfStoresAndPricesAndDefault();
            tbConfCommServerIP.Text = conf.serverIP;
            tbConfCommServerIP2.Text = conf.serverIP2;
            tbConfCommServerPort.Text = conf.serverPort.ToString();
            tbConfCommPathDB.Text = conf.dbPath;
            tbConfCommPathBackup.Text = conf.backupPath;
            // An empty serialPort means no printer, and the first port entry is selected instead.
            cbConfCommPrinter.Checked = conf.serialPort != "";
            if (conf.serialPort != "") cbConfCommPrinterPort.SelectedItem = conf.serialPort;
            else cbConfCommPrinterPort.SelectedIndex = 0;
            
            // altTreeMode values 0, 1 and 2 each check one radio button; any other value leaves
            // all three unchecked.
            rbConfBasAltNo.Checked = conf.altTreeMode == 0;
            rbConfBasAltList.Checked = conf.altTreeMode == 1;
            rbConfBasAltText.Checked = conf.altTreeMode == 2;
            tbConfBasAlt.Text = conf.altTreeField;
            
            tbConfRightsPass1.Text = conf.adminPass;
            tbConfRightsPass2.Text = conf.adminPass;
            cbConfRightsSafeLogin.Checked = conf.safeLogin;
            cbConfRightsUserPrices.Checked = conf.userCanSelectPrices;
            cbConfRightsUserStores.Checked = conf.userCanSelectStores;
            cbConfRightsUserChangePrice.Checked = conf.userCanChangePrice;
            cbConfRightsUserChangeDiscount.Checked = conf.userCanChangeDiscount;
            
            reloadZkratky();

            // The check-state handler runs once after the boxes are filled and receives null for
            // both arguments, so it must not use sender or e.
            cbConf_CheckStateChanged(null, null);

            pnlConfig.BringToFront();

            tbConfMailJmeno.Text = conf.mailName;
            tbConfMailAdresa.Text = conf.mailAddress;
            tbConfMailPrijemce.Text = conf.mailRecipient;
            cbConfMailStredisko.Checked = conf.mailUseCenterAsName;
            cbConfMailNtfyOrder.Checked = conf.notifyOrders;
            cbConfMailNtfyInvoice.Checked = conf.notifyInvoices;
            cbConfMailNtfyProforma.Checked = conf.notifyProformas;
            cbConfMailNtfyOffer.Checked = conf.notifyOffers;


            cbConfOffInvOffline.Checked = conf.offlineInvoiceEnable;
            tbConfOffInvPrefix.Text = conf.offlineInvoicePrefix;
            // This line uses ds, which exists only after a successful login.
            tbConfOffInvNumber.Text = ds.fillZero(conf.offlineInvoiceNumber, conf.offlineInvoiceNumberLength);
            cbConfOffInvNumberSend.Checked = conf.offlineInvoiceNumberSend;
            cbConfOffInvFromQueue.Checked = conf.offlineInvoiceFromQueue;
            }
        
    }
}
