/*
 * Drives the form's item, address and order/invoice screens: text boxes filter lists through ds,
 * trackbars scroll them, and detail loaders fill label panels from local SQL or online queries.
 * Every list trackbar is inverted, so the starting row is Maximum minus Value and the top of the
 * bar shows the first rows. Start-up runs in order: FrmApplication_Load asks for the password, and
 * tmrLoad_Tick then calls loadData, which loads all tables and restores a pending order. Shared
 * state includes ds, conf, loadedType, ADcursor, adMode, lastADfrom and the fixed label arrays,
 * which hold ten price rows and ten stock rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SqlServerCe;
using GaldeNor;
using System.Linq;
using System.Drawing;

namespace GaldeNor
{
    public partial class FrmApplication : Form
    {
        /// <summary>
        /// A dtype of 1 switches both the table name and the caption to invoices; any other value
        /// keeps "obj". Each count is read from cell [0, 0] of the query result. For example, three
        /// rows with stav=1 in fa give the label "odl.(3)".
        /// </summary>
        void updateOrderCounts(int dtype)
        {
            string table = "obj";
            lbOBJcaption.Text = "Objednávky";
            if (dtype == 1)
            {
                table = "fa";
                lbOBJcaption.Text = "Faktury";
            }
            rbOBJodlozene.Text = "odl." + "(" + ds.sqlCommand("select count(id) from " + table + " where stav=1")[0, 0] + ")";
            // The queue count adds stav 2 and stav -2 together, so 4 rows with 2 and 1 row with -2
            // show as "fronta(5)".
            rbOBJqueue.Text = "fronta(" + ds.sqlCommand("select count(id) from " + table + " where stav=2 or stav=-2")[0, 0] + ")";
            rbOBJaktual.Text = "akt." + "(" + ds.sqlCommand("select count(id) from " + table + " where stav=3")[0, 0] + ")";
        }
        private void btnInvoices_Click(object sender, EventArgs e)
        {
            // loadedType is set before loading, so loadOBJItemsAll and updateOrderCounts both work
            // on invoices rather than orders.
            loadedType = 1;
            ds.loadOBJItemsAll(1, 1, "1", loadedType);
            rbOBJodlozene.Checked = true;
            loadOBJFrom(0);

            // Disables the main navigation buttons while the invoice panel is open; tmrLoad_Tick
            // is where the shown code enables them again.
            btnKontrola.Enabled = false;
            btnAddressBook.Enabled = false;
            btnOrder.Enabled = false;
            btnInvoices.Enabled = false;

            updateOrderCounts(loadedType);

            pnlOBJ.BringToFront();
            tbObj.Focus();
        }
        private void label1_ParentChanged(object sender, EventArgs e)
        {
        }
        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {

        }
        private void btnNazev_Click(object sender, EventArgs e)
        {
        }

        private void tbarSKz_ValueChanged(object sender, EventArgs e)
        {
            // Converts the inverted bar position into a start row, for example Maximum 50 and
            // Value 48 give row 2. The reload is skipped when that row equals lastSZfrom, which
            // avoids redrawing the same page.
            if (lastSZfrom != tbarSKz.Maximum - tbarSKz.Value)
            {
                loadSkzFrom(tbarSKz.Maximum - tbarSKz.Value, true);
            }
            // Focus goes back to tbIDS so the user can keep typing after dragging the bar.
            tbIDS.Focus();
        }

        private void tbObj_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke refilters the orders and redraws the list from its first row.
            ds.loadOBJItems(tbObj.Text);
            loadOBJFrom(0);
        }

        private void tbIDS_TextChanged(object sender, EventArgs e)
        {
            // With preferZalozky set, a first character code from 97 to 122 ('a' to 'z') is routed
            // to the tab filter; otherwise the range is 65 to 90 ('A' to 'Z'). Any other first
            // character goes on to the item search.
            int tabtype = conf.preferZalozky ? 97 : 65;
            string charKey = ds.RemoveDiacriticsNoLower(tbIDS.Text);
            string charKeyR = ds.RemoveDiacritics(tbIDS.Text);
            if (tbIDS.Text.Trim().Length > 0)
            {
                // charKey keeps the case so it can be tested against the range, while charKeyR is
                // used for the prefix match against the tab names.
                if (charKey[0] >= tabtype && charKey[0] <= tabtype + 25)
                {//zacalo se psat z abecedy

                    cbSZzalozky.Items.Clear();

                    foreach (KeyValuePair<string, int> pair in ds.sZalozky)
                    {
                        // The "*" and empty keys are always kept so they stay selectable whatever
                        // prefix was typed.
                        if (ds.RemoveDiacritics(pair.Key).StartsWith(charKeyR) || pair.Key == "*" || pair.Key == "")
                        {
                            cbSZzalozky.Items.Add(pair.Key);
                        }
                    }
                    // The third entry is selected only when more than two entries are present; the
                    // return then skips the item search entirely.
                    if (cbSZzalozky.Items.Count > 2)
                    {
                        cbSZzalozky.SelectedItem = cbSZzalozky.Items[2];
                    }
                    return;
                }
            }
            else
            {//prazdne
                // With blank text, the combo is refilled with every tab, the first one is selected
                // and the combo is hidden. Execution then continues into the item search with the
                // empty text.
                cbSZzalozky.Items.Clear();
                foreach (KeyValuePair<string, int> pair in ds.sZalozky)
                {
                    cbSZzalozky.Items.Add(pair.Key);
                }
                if (cbSZzalozky.Items.Count > 0)
                {
                    cbSZzalozky.SelectedItem = cbSZzalozky.Items[0];
                }
                cbSZzalozky.Visible = false;
            }
            // Text starting with "+" skips the item reload altogether.
            if (!tbIDS.Text.StartsWith("+"))
            {
                // When the text is a single character, the tree filter is reset with
                // filterSKzTreeAll before the items are searched.
                if (tbIDS.Text.Length == 1)
                {//unlock tree
                    filterSKzTreeAll();
                }
                ds.loadSKzItems(tbIDS.Text);
                loadSkzFrom(0, true);
                // Moves the caret back to the end after the reload, so the next key is appended
                // rather than inserted.
                tbIDS.SelectionStart = tbIDS.Text.Length;
            }
        }

        private void tbAD_TextChanged(object sender, EventArgs e)
        {
            ds.loadADItems(tbAD.Text);
            loadADFrom(0);
        }

        private void tbarSKz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any printable key pressed on the trackbar replaces the search text with that single
            // character. Setting Text raises TextChanged, which runs the search.
            if (!Char.IsControl(e.KeyChar))
            {
                tbIDS.Focus();
                tbIDS.Text = e.KeyChar + "";
                tbIDS.SelectionStart = tbIDS.Text.Length;
            }
            // Backspace (char 8) removes the last character and does nothing when the text is
            // already empty.
            if (e.KeyChar == (char)8)
            {
                tbIDS.Focus();
                if (tbIDS.Text.Length == 0)
                {
                    return;
                }
                tbIDS.Text = tbIDS.Text.Substring(0, tbIDS.Text.Length - 1);
                tbIDS.SelectionStart = tbIDS.Text.Length;
            }
        }

        private void btnSZFilterTree_Click(object sender, EventArgs e)
        {
            // Closes whichever dropdown is open by sending CB_SHOWDROPDOWN with FALSE. When the
            // store combo is open, the tree view is updated from it first.
            if (cbSZsklad.Visible)
            {
                updateSZtreeView();
                SendMessage(cbSZsklad.Handle, CB_SHOWDROPDOWN, FALSE, 0);
            }
            else
            {
                if (cbSZzalozky.Visible)
                {
                    SendMessage(cbSZzalozky.Handle, CB_SHOWDROPDOWN, FALSE, 0);
                }
            }
            filterSKzTree();
            // llSZzalozka is shown only when conf.altTreeMode is nonzero.
            llSZzalozka.Visible = conf.altTreeMode == 0 ? false : true;
            cbSZsklad.Visible = cbSZzalozky.Visible = tvSKz.Visible = btnSZFilterTree.Visible = false;
            llSZsklad.Visible = llSZcleneni.Visible = true;
            // Clearing the text raises TextChanged, which reloads the items under the new tree
            // filter.
            tbIDS.Text = "";
            tbIDS.Focus();
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            pnlMain.BringToFront();
            // The battery reading is cast to int before it is put into the progress bar, and the
            // label repeats that value as a percentage.
            pbBattery.Value = (int)GetBatteryLifePercent();
            lbBattery.Text = pbBattery.Value + "%";
        }

        private void btnAdCL_Click(object sender, EventArgs e)
        {
            // The box takes focus before it is cleared; the clear raises TextChanged, which
            // reloads all addresses.
            tbAD.Focus();
            tbAD.Text = "";
        }

        private void tbarAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Mirrors tbarSKz_KeyPress for the address list: a printable key replaces tbAD's text
            // and Backspace trims one character.
            if (!Char.IsControl(e.KeyChar))
            {
                tbAD.Focus();
                tbAD.Text = e.KeyChar + "";
                tbAD.SelectionStart = tbAD.Text.Length;
            }
            if (e.KeyChar == (char)8)
            {
                tbAD.Focus();
                if (tbAD.Text.Length == 0)
                {
                    return;
                }
                tbAD.Text = tbAD.Text.Substring(0, tbAD.Text.Length - 1);
                tbAD.SelectionStart = tbAD.Text.Length;
            }
        }

        private void tbarAD_ValueChanged(object sender, EventArgs e)
        {
            // Unlike tbarSKz, this reloads on every value change without comparing against
            // lastADfrom.
            loadADFrom(tbarAD.Maximum - tbarAD.Value);
            tbAD.Focus();
        }

        private void FrmApplication_Validated(object sender, EventArgs e)
        {

        }

        private void loadItemDetail(int id)
        {
            waiting(true);
            // Reads the item's header fields from the local database. Column positions 0 to 4 map,
            // in order, to the IDS, EAN, Nazev, SText and Dodavatel labels.
            string[,] skzdetail = ds.sqlCommand("SELECT SKz.IDS, SKz.EAN, SKz.Nazev, SKz.SText, SKz.Firma FROM SKz WHERE id=" + id);
            lbSKzDetailIDS.Text = skzdetail[0, 0];
            lbSKzDetailEAN.Text = skzdetail[0, 1];
            lbSKzDetailNazev.Text = skzdetail[0, 2];
            lbSKzDetailSText.Text = skzdetail[0, 3];
            lbSKzDetailDodavatel.Text = skzdetail[0, 4];
            // The id in Tag is what btnSKzDetailUpdate_Click later reads back. Orange marks that
            // the panel shows local data not yet refreshed online.
            btnSKzDetailUpdate.Tag = id;
            btnSKzDetailUpdate.BackColor = Color.Orange;
            //ceny
            string[,] skzceny = ds.sqlCommand("SELECT SkCeny.IDS, SKzCn.Price FROM SkCeny, SKzCn where SkCeny.id=SKzCn.PriceID AND SKzCn.SKzID=" + id + " and skceny.id>0 ORDER By SKzCn.Price DESC, SKzCn.PriceID");
            // Price rows fill the labels from the top, highest price first. The following loop
            // blanks the rest up to ten, so values from the previously shown item do not linger;
            // three prices leave labels 3 to 9 empty.
            for (int i = 0; i < skzceny.GetLength(0); i++)
            {
                lblSKzDetailPriceIDS[i].Text = skzceny[i, 0];
                lblSKzDetailPrice[i].Text = formatDecimal(skzceny[i, 1], 2);
            }
            for (int i = skzceny.GetLength(0); i < 10; i++)
            {
                lblSKzDetailPriceIDS[i].Text = "";
                lblSKzDetailPrice[i].Text = "";
            }
            // The row with PriceID -1 is shown only when the synchronized price list contains the
            // quoted token 'VNC'; otherwise the label shows "?".
            string[,] skzpri = ds.sqlCommand("SELECT SKzCn.Price FROM SKzCn where SKzCn.PriceID=-1 AND SKzCn.SKzID=" + id);
            if (skzpri.Length > 0 && conf.getSynchronizedPrices().Contains("'VNC'"))
            {
                lbSKzDetailVNC.Text = formatDecimal(skzpri[0, 0], 2);
            }
            else
            {
                lbSKzDetailVNC.Text = "?";
            }
            // The last price and both descriptions stay "?" until the online update replaces them.
            lbSKzDetailLast.Text = "?";
            //sklady
            Dictionary<string, string> skladkody = ds.getStoreQtys(lbSKzDetailIDS.Text);
            for (int i = 0; i < skladkody.Count; i++)
            {
                lblSKzDetailStockIDS[i].Text = skladkody.ElementAt(i).Key;
                lblSKzDetailStock[i].Text = skladkody.ElementAt(i).Value;
            }
            for (int i = skladkody.Count; i < 10; i++)
            {
                lblSKzDetailStockIDS[i].Text = "";
                lblSKzDetailStock[i].Text = "";
            }
            lbSKzDetailStrucny.Text = "?";
            lbSKzDetailPodrobny.Text = "?";
            // The details button stays disabled until the online update has loaded the
            // descriptions.
            btnSKzDetailPodrobnosti.Enabled = false;
            pnlSKzDetailPodrobnosti.Visible = false;
            pnlSKzDetailPodrobnosti.SendToBack();
            pnlSKzDetail.BringToFront();
            waiting(false);
        }

        private void loadADdetail(int id)
        {
            // Joins the address to its price level. When AD.CenyIDS is 0, the level with id
            // conf.defPrice is used instead, so column 10 always names a level.
            string[,] addetail = ds.sqlCommand("SELECT AD.ICO, AD.DIC, AD.Firma, AD.Jmeno, AD.Ulice, AD.PSC+' '+AD.Obec, AD.Firma2, AD.Jmeno2, AD.Ulice2, AD.PSC2+' '+AD.Obec2, SKceny.IDS, splatnost, AD.Telefon+', '+AD.GSM, AD.Email, AD.ID, AD.pozn FROM AD, SkCeny WHERE (AD.CenyIDS=skceny.id or (ad.cenyids=0 and skceny.id=" + conf.defPrice + ")) and AD.id=" + id);
            lbADdetIC.Text = addetail[0, 0];
            lbADdetDIC.Text = addetail[0, 1];
            lbADdetFaktFirma.Text = addetail[0, 2];
            lbADdetFaktJmeno.Text = addetail[0, 3];
            lbADdetFaktUlice.Text = addetail[0, 4];
            lbADdetFaktObec.Text = addetail[0, 5];
            lbADdetDodFirma.Text = addetail[0, 6];
            lbADdetDodJmeno.Text = addetail[0, 7];
            lbADdetDodUlice.Text = addetail[0, 8];
            lbADdetDodObec.Text = addetail[0, 9];
            lbADdetCeny.Text = addetail[0, 10];
            lbADdetSplatnost.Text = addetail[0, 11];
            // Telefon and GSM are joined with ", ", so trimming commas and spaces removes the
            // separator when one of them is empty: "" and "123" give ", 123", which becomes "123".
            lbADdetTel.Text = addetail[0, 12].Trim(new char[] { ',', ' ' });
            lbADdetEmail.Text = addetail[0, 13];
            lbADdetID.Text = addetail[0, 14];
            tbADdetailPoznamka.Text = addetail[0, 15];
            // The note button is enabled only when the note is non-empty.
            btnADdetailPoznamka.Enabled = tbADdetailPoznamka.Text.Length > 0;
            lbADdetKredit.Text = "?";
            lbADdetVolny.Text = "?";
            lbADdetPohledavky.Text = "?";
            lbADdetPoSplat.Text = "?";
            lbADdetPolozek.Text = "?";
            lbADdetHodnota.Text = "?";
            btnADdetUpdate.BackColor = Color.Orange;
            btnADdetUpdate.Tag = id;
            // These defaults stay in place when the query returns no row or the cells cannot be
            // read.
            string polzkz = "0";
            string polzkzh = "0";
            pnlADdetailPodrobnosti.Visible = false;
            pnlADdetailPodrobnosti.SendToBack();
            // Counts and sums the lines of this address's stav=3 orders where dodano is below
            // mnozstvi and RefSKz is set.
            string[,] nedodane = ds.sqlCommand("SELECT count(OBJpol.ID), SUM(objpol.pricevat) from obj, objpol where obj.id=objpol.refag and obj.stav=3 and obj.refad=" + id + " and dodano<mnozstvi and RefSKz is not null");
            if (nedodane.GetLength(0) > 0)
            {
                // Any exception while reading the cells is swallowed, and the "0" defaults remain.
                try
                {
                    polzkz = nedodane[0, 0];
                    polzkzh = nedodane[0, 1];
                }
                catch
                {
                }
            }
            lbADdetPolozek.Text = polzkz;
            lbADdetHodnota.Text = formatDecimal(polzkzh, 2);
            btnADdetEvidence.Tag = id;
            // Evidence is enabled only when the count text is not "0". The comparison is on
            // strings, so it depends on the exact text returned.
            btnADdetEvidence.Enabled = polzkz != "0";
            pnlADdetail.BringToFront();
        }

        internal void loadData()
        {
            pnlMain.BringToFront();
            // The progress widgets are shown and Refresh paints them before the blocking loads
            // begin.
            lbMainOperation.Visible = true;
            lbMainPosition.Visible = true;
            pbMainOperation.Visible = true;
            pbMainPosition.Visible = true;
            Refresh();
            ds.checkDB();
            // The five loads pass a running index from 0 to 4 together with the total 5, in this
            // fixed order after checkDB.
            ds.loadSKzItemsAll(0, 5);
            ds.loadAdItemsAll(1, 5);
            ds.loadOBJItemsAll(2, 5, "1", loadedType);
            ds.loadDefault(3, 5);
            ds.loadPriceLevelsAll(4, 5);
            setLoadState(0, 0, 0, 0, "");
            // Prefilters items by conf.defStore before the first render, so the item list starts
            // on that store.
            ds.loadSKzPrefilter(conf.defStore, "", "", "*");
            loadSkzFrom(0, true);
            loadADFrom(0);
            loadOBJFrom(0);
            loadComboBoxes();

            llMainConfig.Visible = true;
            btnMainComm.Visible = true;
            // The alternative server checkbox appears only when conf.serverIP2 is non-empty.
            cbAlternative.Visible = conf.serverIP2 != "";

            lbMainOperation.Visible = false;
            lbMainPosition.Visible = false;
            pbMainOperation.Visible = false;
            pbMainPosition.Visible = false;
            lbStart.Text = "";
            // Any value other than -2 is passed to loadOrderDetail with the current loadedType.
            int orderId = ds.restoreOrder();
            if (orderId != -2)
            {
                loadOrderDetail(orderId, loadedType);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            conf.testprint();
        }

        private void FrmApplication_Load(object sender, EventArgs e)
        {
            // Shows the password prompt and keeps tmrLoad off, so loading starts only once
            // something enables the timer.
            pnlMain.BringToFront();
            checkUpdate();
            lbStart.Text = "Zadejte své přihlašovací heslo:";
            tbPass.Focus();
            tmrLoad.Enabled = false;
        }

        private void tmrLoad_Tick(object sender, EventArgs e)
        {
            // The timer disables itself first, so the load runs once per enable.
            tmrLoad.Enabled = false;
            checkUpdate();
            lblNewVerNotify.Visible = false;

            // Buttons are hidden and disabled while loadData runs. btnMainComm is not shown again
            // here because loadData makes it visible.
            btnKontrola.Visible = false;
            btnAddressBook.Visible = false;
            btnOrder.Visible = false;
            btnInvoices.Visible = false;
            btnOffer.Visible = false;
            btnMainComm.Visible = false;
            btnProforma.Visible = false;
            pbBattery.Visible = false;
            lbBattery.Visible = false;
            btnKontrola.Enabled = false;
            btnAddressBook.Enabled = false;
            btnOrder.Enabled = false;
            pnlMain.Refresh();
            loadData();
            btnKontrola.Visible = true;
            btnAddressBook.Visible = true;
            btnOrder.Visible = true;
            btnInvoices.Visible = true;
            btnOffer.Visible = true;
            btnProforma.Visible = true;
            pbBattery.Visible = true;
            lbBattery.Visible = true;
            btnKontrola.Enabled = true;
            btnAddressBook.Enabled = true;
            btnOrder.Enabled = true;
            btnInvoices.Enabled = true;

            // The send timer simply follows conf.autoSend after every load.
            if (conf.autoSend)
            {
                tmrSend.Enabled = true;
            }
            else
            {
                tmrSend.Enabled = false;
            }

            checkUpdate();

        }

        private void llClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lbSKzDetailIDS_ParentChanged(object sender, EventArgs e)
        {

        }

        private void label4_ParentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Formats a decimal string that uses a comma as separator, pads or cuts to decimals places and
        /// inserts a single dot before the last three integer digits. For example "1234,5" with decimals
        /// 2 gives "1234,50", then "1.234,50". Only one dot is ever inserted, so "1234567" becomes
        /// "1234.567,00". An empty input is read as "0", and the sign is split off first so it is
        /// not counted among the integer digits.
        /// </summary>
        internal string formatDecimal(string input, int decimals)
        {
            if (input == "")
            {
                input = "0";
            }
            bool minus = input.StartsWith("-");
            if (minus)
            {
                input = input.Substring(1);
            }
            if (!input.Contains(','))
            {
                input = input + ',';
            }
            // Pads with zeros until decimals digits follow the comma, so the Substring at the end
            // cannot run past the string.
            while (input.Length <= input.IndexOf(',') + decimals)
            {
                input = input + '0';
            }
            // Tests for more than three integer digits; "123,00" has its comma at index 3 and gets
            // no dot.
            if (input.IndexOf(',') > 3)
            {
                input = input.Substring(0, input.IndexOf(',') - 3) + '.' + input.Substring(input.IndexOf(',') - 3);
            }
            // With decimals 0 the kept text ends in the comma, which TrimEnd removes, so "12" stays
            // "12" and not "12,".
            return (minus ? "-" : "") + input.Substring(0, input.IndexOf(',') + decimals + 1).TrimEnd(new char[] { ',' });
        }
        /// <summary>
        /// Same steps for a double, but it relies on ToString() producing a comma as decimal
        /// separator. If ToString() gives none, the whole text is treated as the integer part.
        /// Unlike the string overload, a trailing comma is not trimmed when decimals is 0.
        /// </summary>
        internal string formatDecimal(double value, int decimals)
        {
            string input = value.ToString();
            bool minus = input.StartsWith("-");
            if (minus)
            {
                input = input.Substring(1);
            }
            if (!input.Contains(','))
            {
                input = input + ',';
            }
            while (input.Length <= input.IndexOf(',') + decimals)
            {
                input = input + '0';
            }
            if (input.IndexOf(',') > 3)
            {
                input = input.Substring(0, input.IndexOf(',') - 3) + '.' + input.Substring(input.IndexOf(',') - 3);
            }
            return (minus ? "-" : "") + input.Substring(0, input.IndexOf(',') + decimals + 1);
        }

        private void btnSKzDetailUpdate_Click(object sender, EventArgs e)
        {
            waiting(true);
            // The item id comes from the Tag that loadItemDetail set on this button.
            int skzid = (int)((Button)sender).Tag;
            //ceny
            string[,] skzceny = ds.sqlCommandOnline("select SkCeny.IDS, SKzCn.ProdejC FROM SkCeny, SKzCn WHERE SKzCn.RefAg=" + skzid + " AND SkCeny.ID=SKzCn.RefSkCeny and skceny.ids in " + conf.getOnlinePrices() + " ORDER BY ProdejC DESC, SKzCn.RefSkCeny");
            if (skzceny.Length > 0)
            {
                for (int i = 0; i < skzceny.GetLength(0); i++)
                {
                    lblSKzDetailPriceIDS[i].Text = skzceny[i, 0];
                    lblSKzDetailPrice[i].Text = formatDecimal(skzceny[i, 1], 2);
                }
                for (int i = skzceny.GetLength(0); i < 10; i++)
                {
                    lblSKzDetailPriceIDS[i].Text = "";
                    lblSKzDetailPrice[i].Text = "";
                }
            }
            else
            {
                // An empty price result turns the button red and stops. The stock, VNC, last price
                // and description fields keep their local values or "?".
                btnSKzDetailUpdate.BackColor = Color.Red;
                waiting(false);
                return;
            }
            //sklady
            string[,] skzstav = ds.sqlCommandOnline("select sSklad.IDS, SKz.Stavz, (Skz.Stavz-SKz.ObjedP-SKz.Rezer) FROM sSklad, SKz WHERE SKz.ids=(select ids from skz where id=" + skzid + ") AND sSklad.id=SKz.RefSklad and ssklad.ids in " + conf.getOnlineStores() + " ORDER BY sSklad.IDS");
            if (skzstav.Length > 0)
            {
                for (int i = 0; i < skzstav.GetLength(0); i++)
                {
                    lblSKzDetailStockIDS[i].Text = skzstav[i, 0];
                    lblSKzDetailStock[i].Text = skzstav[i, 1] + "(" + skzstav[i, 2] + ")";
                }
                for (int i = skzstav.GetLength(0); i < 10; i++)
                {
                    lblSKzDetailStockIDS[i].Text = "";
                    lblSKzDetailStock[i].Text = "";
                }
            }
            else
            {
                btnSKzDetailUpdate.BackColor = Color.Red;
                waiting(false);
                return;
            }
            string[,] skzpri = ds.sqlCommandOnline("select skz.vnakup FROM SKz WHERE SKz.id=" + skzid);
            // VNC is replaced only when the online price list contains 'VNC'; otherwise the value
            // shown by loadItemDetail remains.
            if (skzpri.Length > 0 && conf.getOnlinePrices().Contains("'VNC'"))
            {
                lbSKzDetailVNC.Text = formatDecimal(skzpri[0, 0], 2);
            }

            // Takes the newest skzpoh row with relop=1, newest by datum and then by id. Its pohkc
            // is shown only when 'Posl.' is listed.
            string[,] skzpos = ds.sqlCommandOnline("select top 1 skzpoh.pohkc from skzpoh where skzpoh.refskz=" + skzid + " and relop=1 order by datum desc, id desc");
            if (skzpos.Length > 0 && conf.getOnlinePrices().Contains("'Posl.'"))
            {
                lbSKzDetailLast.Text = formatDecimal(skzpos[0, 0], 2);
            }
            //podrobnosti
            string[,] skpo = ds.sqlCommandOnline("select skz.popis, skz.popis2 FROM SKz WHERE SKz.id=" + skzid);
            lbSKzDetailStrucny.Text = skpo[0, 0];
            lbSKzDetailPodrobny.Text = skpo[0, 1];
            btnSKzDetailPodrobnosti.Enabled = true;
            // Green marks that every online step completed.
            btnSKzDetailUpdate.BackColor = Color.Green;
            waiting(false);
        }

        private void btnSZcl_Click_1(object sender, EventArgs e)
        {
            // Clearing raises TextChanged, which reloads the items from an empty search.
            tbIDS.Focus();
            tbIDS.Text = "";
        }

        private void tbAD_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Backspace clears the whole search and marks the key as handled.
            if (e.KeyCode.ToString().Equals("Back") && e.Modifiers.ToString() == "Control")
            {
                tbAD.Text = "";
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // lblADfirma[ADcursor].Tag holds the address id. In mode 0 it opens the address
                // detail. In mode 1 it is the key into ds.ad used to fill the loaded order, after
                // which the handler returns to the order detail.
                if (adMode == 0 && ADcursor > -1)
                {
                    loadADdetail((int)lblADfirma[ADcursor].Tag);
                }
                if (adMode == 1 && ADcursor > -1)
                {
                    fillOrderDetailsFromAD(ds.obj[loadedOrder], ds.ad[(int)lblADfirma[ADcursor].Tag]);
                    adMode = 0;
                    pnlAD.SendToBack();
                    btnObjDetFirma.Visible = false;
                    btnObjDetFirmaDetail.Visible = true;
                    tbOBJdetPseudoInput.Focus();
                }
                return;
            }
            // The caret is pushed to the end before any arrow handling.
            tbAD.SelectionStart = tbAD.Text.Length;
            if (e.KeyCode.ToString().Equals("Down"))
            {
                // The cursor moves within the eight visible rows (0 to 7). At the bottom edge,
                // lowering the inverted bar by one raises the start row by one, and ValueChanged
                // reloads the list.
                if (ADcursor < 7)
                {
                    ADcursor++;
                    loadADFrom(lastADfrom);
                }
                else
                {
                    if (tbarAD.Value > 0)
                    {
                        tbarAD.Value = tbarAD.Value - 1;
                    }
                }
                return;
            }
            if (e.KeyCode.ToString().Equals("Up"))
            {
                // At the top row, raising the bar by one scrolls the list up one row through
                // tbarAD_ValueChanged.
                if (ADcursor > 0)
                {
                    ADcursor--;
                    loadADFrom(lastADfrom);
                    e.Handled = true;
                }
                else
                {
                    if (tbarAD.Value < tbarAD.Maximum)
                    {
                        tbarAD.Value = tbarAD.Value + 1;
                    }
                }
                e.Handled = true;
                return;
            }
            if (e.KeyCode.ToString().Equals("Next"))
            {
                // Page Down moves seven rows. Near the end it sets Value to 0 and the cursor to 7,
                // then reloads explicitly, because ValueChanged does not fire when Value is
                // already 0.
                if (tbarAD.Value > 7)
                {
                    tbarAD.Value = tbarAD.Value - 7;
                }
                else
                {
                    tbarAD.Value = 0;
                    ADcursor = 7;
                    loadADFrom(lastADfrom);
                }
                return;
            }
            if (e.KeyCode.ToString().Equals("Prior"))
            {
                // Page Up mirrors Page Down: near the start it sets Value to Maximum, puts the
                // cursor on row 0 and reloads explicitly.
                if (tbarAD.Value < tbarAD.Maximum - 7)
                {
                    tbarAD.Value = tbarAD.Value + 7;
                }
                else
                {
                    tbarAD.Value = tbarAD.Maximum;
                    ADcursor = 0;
                    loadADFrom(lastADfrom);
                }
            }
        }
    }
}
