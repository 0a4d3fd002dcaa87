/*
 * Filters the stock list by warehouse, two-level tree branch and tab. filterSKzTree reads these
 * pickers, falling back to "*", and passes them to ds.loadSKzPrefilter and then to ds.loadSKzItems
 * with the search text. It then hides the pickers, shows the summary labels and redraws the list
 * from the top. filterSKzTreeAll resets everything to "*". cbSZsklad must have a selected item
 * wherever its SelectedItem is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GaldeNor
{
    public partial class FrmApplication : Form
    {
        /// <summary>
        /// The tree is rebuilt only when the warehouse combo was showing, so a changed warehouse
        /// gets a fresh tree.
        /// </summary>
        private void llSZcleneni_Click(object sender, EventArgs e)
        {
            if (cbSZsklad.Visible)
            {
                updateSZtreeView();
                cbSZsklad.Visible = false;
            }
            tvSKz.Visible = btnSZFilterTree.Visible = true;
            llSZcleneni.Visible = llSZzalozka.Visible = false;
            tvSKz.Focus();
        }

        /// <summary>
        /// Children are added through Nodes[kvp1.Key], so the keys from getVetev1 must run 0, 1, 2
        /// in node order. Example: {0:"A", 1:"B"} puts B's children under Nodes[1]. Second-level
        /// entries with keys of 0 or less are skipped.
        /// </summary>
        private void updateSZtreeView()
        {
            waiting(true);
            tvSKz.BeginUpdate();
            tvSKz.Nodes.Clear();
            Dictionary<int, String> vetev1 = ds.getVetev1(cbSZsklad.SelectedItem.ToString());
            foreach (KeyValuePair<int, String> kvp1 in vetev1)
            {
                tvSKz.Nodes.Add(kvp1.Value);
                Dictionary<int, String> vetev2 = ds.getVetev2(cbSZsklad.SelectedItem.ToString(), kvp1.Value);
                foreach (KeyValuePair<int, String> kvp2 in vetev2)
                    if (kvp2.Key > 0)
                        tvSKz.Nodes[kvp1.Key].Nodes.Add(kvp2.Value);
            }
            tvSKz.EndUpdate();
            waiting(false);
            llSZsklad.Text = cbSZsklad.SelectedItem.ToString();
        }
        private void cbSZsklad_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void cbSZsklad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                
                filterSKzTree();
                // After filtering, the warehouse combo's drop-down is closed through a window
                // message.
                SendMessage(cbSZsklad.Handle, CB_SHOWDROPDOWN, FALSE, 0);
                // Handled stops the combo from processing the Return key as well.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Does nothing unless ds.filterApplied is set. It needs at least one tree node and one tab
        /// item, since it selects index 0 of each.
        /// </summary>
        void filterSKzTreeAll()
        {
            if (!ds.filterApplied) return;
            waiting(true);
            SZcursor = 0;
            ds.loadSKzPrefilter(cbSZsklad.SelectedItem.ToString(), "","", "*");
            llSZcleneni.Text = "*";
            llSZzalozka.Text = "*";
            llSZsklad.Text = cbSZsklad.SelectedItem.ToString();
            ds.loadSKzItems(tbIDS.Text);
            tvSKz.SelectedNode = tvSKz.Nodes[0];
            cbSZzalozky.SelectedItem = cbSZzalozky.Items[0];
            cbSZsklad.Visible = tvSKz.Visible = cbSZzalozky.Visible = btnSZFilterTree.Visible = false;
            llSZcleneni.Visible = true;
            llSZzalozka.Visible = true;
            llSZsklad.Visible = true;
            loadSkzFrom(0, true);
            tbIDS.SelectionStart = tbIDS.Text.Length;
            tbIDS.Focus();
            waiting(false);
        }
        void filterSKzTree()
        {
            waiting(true);
            String cleneni = "*"; //základní stav kdy je nastaveno *
            String zalozka = "*"; //základní stav po zvolení speciální základní stav *
            String sklad = "*"; //základní stav je...?
            if (tvSKz.SelectedNode != null) //mělo by být vždy vybráno
            {
                // FullPath joins node texts with the default "\" separator. A top-level "A"
                // becomes "A\*", and "A\B" splits into "A" and "B" and is shown as "A/B".
                cleneni = tvSKz.SelectedNode.FullPath;
            }
            if (cbSZzalozky.SelectedItem != null)
            {
                zalozka = cbSZzalozky.SelectedItem.ToString();
            }
            else
            {
                // With no tab selected, the label's previous text is reused if it is not empty.
                if (llSZzalozka.Text != "")
                    zalozka = llSZzalozka.Text;
            }

            if (cbSZsklad.SelectedItem != null)
            {
                sklad = cbSZsklad.SelectedItem.ToString();
            }
            llSZsklad.Text = sklad;
            llSZzalozka.Text = zalozka;
            if (cleneni != "*")
            {
                if (!cleneni.Contains('\\')) cleneni = cleneni + "\\*";
                String[] paths = cleneni.Split('\\');
                ds.loadSKzPrefilter(sklad, paths[0], paths[1], zalozka);
                llSZcleneni.Text = paths[0] + "/" + paths[1];
            }
            else
            {
                ds.loadSKzPrefilter(sklad, "", "", zalozka);
                llSZcleneni.Text = "*";
            }
            ds.loadSKzItems(tbIDS.Text);
            cbSZsklad.Visible = tvSKz.Visible = btnSZFilterTree.Visible = cbSZzalozky.Visible = false;
            llSZsklad.Visible = llSZcleneni.Visible = true;
            // The tab label is shown only when conf.altTreeMode is not 0.
            llSZzalozka.Visible = conf.altTreeMode != 0;
            
            SZcursor = 0;
            loadSkzFrom(0, true);
            tbIDS.SelectionStart = tbIDS.Text.Length;
            waiting(false);
            tbIDS.Focus();
        }

        private void btnSZAllTree_Click(object sender, EventArgs e)
        {
            filterSKzTreeAll();
        }
    }
}
