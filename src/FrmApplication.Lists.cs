/*
 * Fills the form's combo boxes from `DataStore` dictionaries and pages the filtered address,
 * stock-card, order and order-item collections through fixed sets of row controls: 8 rows for
 * addresses, 7 for stock cards and orders, 6 for order items. Each `load…From` method clamps the
 * requested start index, syncs an inverted trackbar, and repaints the rows. It fills rows that
 * have data, blanks the rest, and records the start in a `last…From` field so the next call can
 * skip reloading text. The row labels and buttons carry indexes or ids in their `Tag`, which the
 * click handlers read back to load a detail, insert an item or change a quantity. The handlers
 * then redraw the list. The main-menu handlers disable the menu buttons and bring the matching
 * panel to the front; the two progress methods update bars and labels.
 */
namespace GaldeNor
{
    using SWF = System.Windows.Forms;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using System.Xml.Serialization;

    public partial class FrmApplication : SWF.Form
    {
        #region Prefillers

        /// <summary>
        /// Rebuilds every combo box. For the `int`-keyed dictionaries only the values are added, so
        /// the keys are not kept in the combo box items.
        /// </summary>
        private void loadComboBoxes()
        {
            //Comboboxy v pnlObjDetail
 	        cbOBJdetFormUh.Items.Clear();
                foreach (KeyValuePair<int, string> pairs in ds.sFormUh)
                {
                    cbOBJdetFormUh.Items.Add(pairs.Value);
                }

            cbOBJmiscStredisko.Items.Clear();
            foreach (KeyValuePair<int, string> pairs in ds.sSTR)
            {
                cbOBJmiscStredisko.Items.Add(pairs.Value);
            }

            cbOBJmiscCinnost.Items.Clear();
            foreach (KeyValuePair<int, string> pairs in ds.sCIN)
            {
                cbOBJmiscCinnost.Items.Add(pairs.Value);
            }

	//Comboboxy v pnlSKZ
            cbSZsklad.Items.Clear();
            // The wildcard `"*"` is always item 0, so the fallback below selects it when the
            // default store is not in the list.
            cbSZsklad.Items.Add("*");
                string synchStore = conf.getSynchronizedStores();
                foreach (KeyValuePair<int, string> pairs in ds.sSklad)
                {
                    // A store is listed only if its name, wrapped in single quotes, occurs in the
                    // string from `getSynchronizedStores`. The quotes stop partial hits: `'A'` is
                    // not found inside `'AB'`.
                    if (synchStore.Contains("'" + pairs.Value + "'"))
                    {
                        cbSZsklad.Items.Add(pairs.Value);
                    }
                }
                // The configured default store is preselected only if it passed the filter above;
                // otherwise selection falls back to `"*"`.
                if (cbSZsklad.Items.Contains(conf.defStore))
                {
                    cbSZsklad.SelectedItem = conf.defStore;
                }
                else
                {
                    cbSZsklad.SelectedIndex = 0;
                }
                llSZsklad.Text = "*";
                llSZcleneni.Text = "*";

                cbSZzalozky.Items.Clear();
                // `sZalozky` is keyed by string, so here the keys, not the values, become the
                // items.
                foreach (KeyValuePair<string, int> pairs in ds.sZalozky)
                {
                    cbSZzalozky.Items.Add(pairs.Key);
                }
                llSZzalozka.Text = "*";
            //Optimalizace vypisu z ciselniku
                updateSZtreeView();
    }

        #endregion

        #region Vnitrni funkce pro udalosti

        /// <summary>
        /// `Tag` holds the absolute item index (`i + begin`) set in `loadOBJdetFrom`. `double.NaN`
        /// is passed as the amount instead of a ±1 step. The redraw reuses `lastOBJdetFrom` so the
        /// page does not jump, and focus returns to the pseudo input.
        /// </summary>
        private void btnsOBJdetRemAll_Click(object sender, EventArgs e)
        {
            int j = (int)((SWF.Button)sender).Tag;
            ds.modifyItemAtOrder(loadedOrder, j, double.NaN);
            loadOBJdetFrom(loadedOrder, lastOBJdetFrom);
            tbOBJdetPseudoInput.Focus();
        }

        /// <summary>
        /// Same flow as the remove-all handler, passing -1 as the amount for the item at the tagged
        /// index.
        /// </summary>
        private void btnsOBJdetRem1_Click(object sender, EventArgs e)
        {
            int j = (int)((SWF.Button)sender).Tag;
            ds.modifyItemAtOrder(loadedOrder, j, -1);
            loadOBJdetFrom(loadedOrder, lastOBJdetFrom);
            tbOBJdetPseudoInput.Focus();
        }

        /// <summary>
        /// Same flow as the remove-all handler, passing +1 as the amount for the item at the tagged
        /// index.
        /// </summary>
        private void btnsOBJdetAdd1_Click(object sender, EventArgs e)
        {
            int j = (int)((SWF.Button)sender).Tag;
            ds.modifyItemAtOrder(loadedOrder, j, +1);
            loadOBJdetFrom(loadedOrder, lastOBJdetFrom);
            tbOBJdetPseudoInput.Focus();
        }

        /// <summary>
        /// Shows the order's net and VAT totals rounded to 2 places. The unformatted values are
        /// kept in each label's `Tag`. `Refresh` repaints at once instead of waiting for the
        /// message loop.
        /// </summary>
        private void updateOrderSum(int objID)
        {
            lbOBJdetCenaBez.Text = formatDecimal(ds.obj[objID].price, 2);
            lbOBJdetCenaBez.Tag = ds.obj[objID].price;

            lbOBJdetCenaS.Text = formatDecimal(ds.obj[objID].priceVAT, 2);
            lbOBJdetCenaS.Tag = ds.obj[objID].priceVAT;

            lbOBJdetCenaS.Refresh();
            lbOBJdetCenaBez.Refresh();
        }

        /// <summary>
        /// Empty rows have a null `Tag`, so clicks on them do nothing. In `skzMode` 0 the stock
        /// card's detail is shown, in mode 1 the card is inserted into the order, and any other
        /// mode is ignored.
        /// </summary>
        private void lblSKzList_Click(object sender, EventArgs e)
        {
            if (((SWF.LinkLabel)sender).Tag == null)
                return; 
            if (skzMode == 0)
            {
                loadItemDetail((int)((SWF.LinkLabel)sender).Tag);
            }
            if (skzMode == 1)
            {
                insertItemDetailed((int)((SWF.LinkLabel)sender).Tag);
            }           
        }

        /// <summary>
        /// `Tag` holds the address id set in `loadADFrom`. In `adMode` 1 the address is copied into
        /// the loaded order, then the mode drops back to 0 and the address panel goes behind the
        /// others. The company buttons swap so the detail button replaces the chooser.
        /// </summary>
        private void lblADList_Click(object sender, EventArgs e)
        {
            if (((SWF.LinkLabel)sender).Tag == null)
                return;

            if (adMode == 0)
            {
                loadADdetail((int)((SWF.LinkLabel)sender).Tag);
            }
            if (adMode == 1)
            {
                fillOrderDetailsFromAD(ds.obj[loadedOrder], ds.ad[(int)((SWF.LinkLabel)sender).Tag]);
                adMode = 0;
                pnlAD.SendToBack();
                btnObjDetFirma.Visible = false;
                btnObjDetFirmaDetail.Visible = true;
                tbOBJdetPseudoInput.Focus();
            }
        }

        /// <summary>
        /// Start index is clamped to `[0, Count-8]` so a page is full whenever possible. With 20
        /// addresses, a start of 15 becomes 12; with 5 addresses, -3 becomes 0.
        /// </summary>
        private void loadADFrom(int begin)
        {
            //NakonfiguraceIndexu
            if (begin > ds.adFiltered.Count - 8)
                begin = ds.adFiltered.Count - 8;
            if (begin < 0)
                begin = 0;

            //Pohyb scrollbaru
            if (ds.adFiltered.Count > 8)
            {
                // The trackbar runs inverted: `Value = Maximum - begin`. With 20 addresses
                // `Maximum` is 12, so start 0 gives `Value` 12 and start 12 gives 0.
                tbarAD.Enabled = true;
                tbarAD.Maximum = ds.adFiltered.Count - 8;
                tbarAD.Value = tbarAD.Maximum - begin;
            }
            else
            {
                tbarAD.Enabled = false;
            }

            // `end` is exclusive and never passes `Count`, so the row loop below touches only
            // existing entries.
            int end = begin + 8;
            if (end > ds.adFiltered.Count)
                end = ds.adFiltered.Count;

            //Spravne umisteni focusu v seznamu
            if (ADcursor >= end)
                ADcursor = end - 1;
            // With an empty list the clamp above leaves the cursor at -1 and this line does not
            // reset it, so the position label reads `"0/0"`.
            if (ADcursor < 0 && end > 0)
                ADcursor = 0;

            for (int i = 0; i < (end - begin); i++)
            {
                // Only the cursor's row and its two neighbours are recoloured, since a one-step
                // cursor move changes just those. When the cursor sits on the first or last row,
                // every row is recoloured.
                if (i >= ADcursor - 1 && i <= ADcursor + 1 || (ADcursor == 0 || ADcursor == 7))
                {
                    Color color = i % 2 == 0 ? Color.White : Color.Gainsboro;
                    if (i == ADcursor)
                        color = Color.Yellow;
                    pnlADitems[i].BackColor = color;
                }
                // Row text is reloaded only when the page start changed or the page is the first
                // one. Otherwise only colours are updated.
                if (lastADfrom != begin || begin == 0)
                {
                    // `adFiltered` holds indexes into `ds.ad`; the label `Tag` gets the address's
                    // own id for the click handler.
                    DataStore.ADInfo tempAD = ds.ad[ds.adFiltered[i + begin]];
                    lblADic[i].Text = tempAD.IC;
                    lblADtext[i].Text = tempAD.adresa;
                    lblADfirma[i].Text = tempAD.firma;
                    lblADfirma[i].Tag = tempAD.id;
                }
            }
            // Rows past the data are blanked and their `Tag`s nulled, so clicks on them are
            // ignored.
            for (int i = (end - begin); i < 8; i++)
            {
                Color color = i % 2 == 0 ? Color.White : Color.Gainsboro;
                pnlADitems[i].BackColor = color;
                lblADic[i].Text = "";
                lblADtext[i].Text = "";
                lblADtext[i].Tag = null;
                lblADfirma[i].Text = "";
                lblADfirma[i].Tag = null;
            }
            lbADposition.Text = (begin + ADcursor + 1) + "/" + ds.adFiltered.Count;
            // Remembered so the next call can tell whether the page moved.
            lastADfrom = begin;
            pnlAD.Refresh();
        }

        /// <summary>
        /// Unlike the address and order lists, `SZcursor` is an absolute index into `skzFiltered`.
        /// `first` forces a text reload even when the start is unchanged.
        /// </summary>
        private void loadSkzFrom(int begin, bool first)
        {
            // Chained assignment: the four quantity buttons are visible only in insert mode
            // (`skzMode` 1).
            btnSZadd1.Visible = 
            btnSZaddB.Visible = 
            btnSZrem1.Visible =
            btnSZremB.Visible = skzMode == 1;

            //NakonfiguraceIndexu
            if (begin > ds.skzFiltered.Count - 7)
                begin = ds.skzFiltered.Count - 7;
            // Clamped to `[0, Count-7]`, as in the address list.
            if (begin < 0)
                begin = 0;
            int end = begin + 7;
            if (end >= ds.skzFiltered.Count)
                end = ds.skzFiltered.Count;
            if (end < 0)
                end = 0;
            // The cursor is kept within the shown page `[begin, end-1]`. An empty list leaves it
            // at -1, which displays as `"0/0"` below.
            if (SZcursor >= end)
                SZcursor = end - 1;
            if (SZcursor < begin && ds.skzFiltered.Count > begin)
                SZcursor = begin;

            // Customer id for price lookup. A null `Tag` throws on `ToString` and non-numeric text
            // fails to parse; both are swallowed and leave 0.
            int odberatel = 0;
            try { odberatel = Int32.Parse(lbOBJdetFirma.Tag.ToString()); }
            catch { }

            for (int i = 0; i < (end - begin); i++)
            {
                //Zvyrazneni Text[Label]boxu pod kurzorem
                if (i + begin == SZcursor)
                    pnlSKZitems[i].BackColor = Color.Yellow;
                else if (pnlSKZitems[i].BackColor != (i % 2 == 0 ? Color.White : Color.Gainsboro))
                    pnlSKZitems[i].BackColor = (i % 2 == 0 ? Color.White : Color.Gainsboro);

                //Nacteni informaci do Text[Label]boxu
                if (lastSZfrom != begin || first)
                {
                    // The panel `Tag` stores the absolute position in the filtered list.
                    pnlSKZitems[i].Tag = i + begin;
                    DataStore.SKzInfo tempSKZ = ds.skz[ds.skzFiltered[i + begin]];
                    lblSZids[i].Text = tempSKZ.ids;
                    lblSZnames[i].Text = tempSKZ.name;
                    lblSZstore[i].Text = tempSKZ.store;
                    lblSZtexts[i].Text = tempSKZ.text;
                    lblSZpack[i].Text = "(" + tempSKZ.mj3koef + ")";
                    lblSZnames[i].Tag = tempSKZ.id;
                    if (skzMode == 1)
                    {
                        // The displayed price is the unit price after discount: unit 200 with
                        // discount 15 gives 200 × 85/100 = 170. The whole price/discount pair
                        // stays in `Tag`.
                        DataStore.PriceDiscountPair price = ds.getPriceForCustomer(odberatel, tempSKZ.id);
                        lblSZprices[i].Text = formatDecimal((price.unitPrice * ((100d - price.discount) / 100d)).ToString(), 2);
                        lblSZprices[i].Tag = price;
                    }
                    else
                    {
                        // Outside insert mode the base price is shown, and the `Tag` pair carries
                        // a zero discount.
                        lblSZprices[i].Text = formatDecimal(ds.skz[ds.skzFiltered[i + begin]].basePrice, 2);
                        lblSZprices[i].Tag = new DataStore.PriceDiscountPair { discount = 0, unitPrice = ds.skz[ds.skzFiltered[i + begin]].basePrice };
                    }
                        
                    lblSZqtys[i].Text = ds.skz[ds.skzFiltered[i + begin]].stav;
                }

                //Nacake obsahu objednavky
                if (skzMode == 1)
                {
                    // The item's quantity in the loaded order. A row whose count is neither `"0"`
                    // nor empty gets a bold name so items already ordered stand out.
                    lblSZcont[i].Text = getItemContain(ds.skzFiltered[i + begin]);
                    if (lblSZcont[i].Text != "0" && lblSZcont[i].Text != "")
                        lblSZnames[i].Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, (System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Bold));
                    else
                        lblSZnames[i].Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, FontStyle.Underline);
                }
                else
                {
                    // Cleared only when not already empty, so no needless text change.
                    if (lblSZcont[i].Text != "")
                        lblSZcont[i].Text = "";
                    lblSZnames[i].Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Underline);
                }
            }
            // Blank rows past the data; the null `Tag`s make `lblSKzList_Click` ignore them.
            for (int i = (end - begin); i < 7; i++)
            {
                pnlSKZitems[i].Tag = null;
                if (pnlSKZitems[i].BackColor != (i % 2 == 0 ? Color.White : Color.Gainsboro))
                    pnlSKZitems[i].BackColor = (i % 2 == 0 ? Color.White : Color.Gainsboro);
                lblSZids[i].Text = "";
                lblSZnames[i].Text = "";
                lblSZstore[i].Text = "";
                lblSZtexts[i].Text = "";
                lblSZpack[i].Text = "";
                lblSZnames[i].Tag = null;
                lblSZprices[i].Text = "";
                lblSZqtys[i].Text = "";
                lblSZcont[i].Text = "";
            }

            // `SZcursor` is already absolute, so `begin` is not added here.
            lbSZPosition.Text = (SZcursor + 1) + "/" + ds.skzFiltered.Count;
            lastSZfrom = begin;

            //Pohyb scrollbaru
            if (ds.skzFiltered.Count > 7)
            {
                // Same inverted mapping as the address list, over 7 rows.
                tbarSKz.Maximum = ds.skzFiltered.Count - 7;
                tbarSKz.Value = tbarSKz.Maximum - begin;
                tbarSKz.Enabled = true;
            }
            else
            {
                // `Maximum` is set before `Value`, since a trackbar rejects a `Value` above its
                // current `Maximum`.
                tbarSKz.Enabled = false;
                tbarSKz.Maximum = 999;
                tbarSKz.Value = 999;
            }
            // Focus returns to the ID search box after each redraw.
            tbIDS.Focus();
            pnlSZ.Refresh();
        }

        /// <summary>
        /// Pages orders 7 rows at a time with the same clamping, inverted trackbar and
        /// neighbour-only recolouring as the address list. Cursor edge rows are 0 and 6.
        /// </summary>
        private void loadOBJFrom(int begin)
        {
            //NakonfiguraceIndexu
            if (begin > ds.objFiltered.Count - 7)
                begin = ds.objFiltered.Count - 7;
            if (begin < 0)
                begin = 0;

            //Pohyb scrollbaru
            if (ds.objFiltered.Count > 7)
            {
                tbarOBJ.Enabled = true;
                tbarOBJ.Maximum = ds.objFiltered.Count - 7;
                tbarOBJ.Value = tbarOBJ.Maximum - begin;
            }
            else
            {
                tbarOBJ.Enabled = false;
            }

            int end = begin + 7;
            if (end > ds.objFiltered.Count)
                end = ds.objFiltered.Count;

            //Spravne umisteni focusu v seznamu
            if (OBJcursor >= end)
                OBJcursor = end - 1;
            if (OBJcursor < 0 && end > 0)
                OBJcursor = 0;

            for (int i = 0; i < (end - begin); i++)
            {
                // Only rows next to the cursor are recoloured, unless the cursor is on the first
                // or last row.
                if (i >= OBJcursor - 1 && i <= OBJcursor + 1 || (OBJcursor == 0 || OBJcursor == 6))
                {
                    Color color = i % 2 == 0 ? Color.White : Color.Gainsboro;
                    if (i == OBJcursor)
                        color = Color.Yellow;
                    pnlOBJlist[i].BackColor = color;
                }
                // Text is reloaded only when the page start changed or at the top of the list.
                if (lastOBJfrom != begin || begin == 0)
                {
                    lblOBJcislo[i].Text = ds.objFiltered.ElementAt(i + begin).Value.cislo;
                    lblOBJdatum[i].Text = ds.objFiltered.ElementAt(i + begin).Value.datum.ToString("d.M.yyyy");
                    lblOBJfirma[i].Text = ds.objFiltered.ElementAt(i + begin).Value.firma;
                    // The company name is coloured by the order's state, looked up in
                    // `conf.orderStates`.
                    lblOBJfirma[i].ForeColor = conf.orderStates[ds.objFiltered.ElementAt(i + begin).Value.state].color;
                    lblOBJtext[i].Text = ds.objFiltered.ElementAt(i + begin).Value.text;
                    lblOBJcenaBez[i].Text = formatDecimal(ds.objFiltered.ElementAt(i + begin).Value.price, 2);
                    lblOBJcenaS[i].Text = formatDecimal(ds.objFiltered.ElementAt(i + begin).Value.priceVAT, 2);
                    lblOBJfirma[i].Tag = ds.objFiltered.ElementAt(i + begin).Value.id;
                    cbOBJToSend[i].Tag = ds.objFiltered.ElementAt(i + begin).Value.id;
                    // The send checkbox appears only for orders in state 1, and its tick mirrors
                    // the order's `selected` flag.
                    cbOBJToSend[i].Visible = ds.objFiltered.ElementAt(i + begin).Value.state == 1;
                    cbOBJToSend[i].Checked = ds.objFiltered.ElementAt(i + begin).Value.selected;
                }
            }
            for (int i = (end - begin); i < 7; i++)
            {
                Color color = i % 2 == 0 ? Color.White : Color.Gainsboro;
                pnlOBJlist[i].BackColor = color;
                lblOBJcislo[i].Text = "";
                lblOBJdatum[i].Text = "";
                lblOBJfirma[i].Text = "";
                lblOBJtext[i].Text = "";
                lblOBJcenaBez[i].Text = "";
                lblOBJcenaS[i].Text = "";
                // Empty rows get a `Tag` of -1 here, not null as in the other lists.
                lblOBJfirma[i].Tag = -1;
                cbOBJToSend[i].Tag = -1;
                cbOBJToSend[i].Checked = false;
                cbOBJToSend[i].Visible = false;
            }
            // Position is the page start plus the row-relative cursor, counted from 1.
            lbOBJposition.Text = (begin + OBJcursor + 1) + "/" + ds.objFiltered.Count();
            lastOBJfrom = begin;
            pnlOBJ.Refresh();
        }

        /// <summary>
        /// Totals are refreshed from `loadedOrder`, not from `objID`. A start of 999 asks for the
        /// last page with the cursor on the last item. With 10 items: start 999 → 4, end 10, cursor
        /// 10 → 9.
        /// </summary>
        private void loadOBJdetFrom(int objID, int begin)
        {
            updateOrderSum(loadedOrder);
            if (begin == 999)
            {
                OBJdetCursor = ds.obj[objID].items.Count;
            }

            //Pohyb scrollbaru
            if (begin > ds.obj[objID].items.Count - 6)
            {
                begin = ds.obj[objID].items.Count - 6;
            }
            // The trackbar is updated only when the items exceed one page of 6.
            if (ds.obj[objID].items.Count > 6)
            {
                tbarOBJdet.Maximum = ds.obj[objID].items.Count - 6;
                tbarOBJdet.Value = tbarOBJdet.Maximum - begin;
            }

            // Verze 1.0.16 - focus ve velkem seznamu
            if (begin > ds.obj[objID].items.Count - 6)
                begin = ds.obj[objID].items.Count - 6;
            // With fewer than 6 items the clamp above goes negative; this resets it to 0.
            if (begin < 0)
                begin = 0;
            int end = begin + 6;
            if (end >= ds.obj[objID].items.Count)
                end = ds.obj[objID].items.Count;
            if (end < 0)
                end = 0;
            // The cursor is held inside the shown page `[begin, end-1]`.
            if (OBJdetCursor >= end)
                OBJdetCursor = end - 1;
            if (OBJdetCursor < begin && ds.obj[objID].items.Count > begin)
                OBJdetCursor = begin;

            for (int i = 0; i < (end - begin); i++)
            {
                Color color = i % 2 == 0 ? Color.White : Color.Gainsboro;
                if (i + begin == OBJdetCursor)
                    color = Color.Yellow;
                pnlOBJdetItems[i].BackColor = color;

                lblOBJdetIDS[i].Text = ds.obj[objID].items[i + begin].ids;
                lblOBJdetIDS[i].Tag = ds.obj[objID].items[i + begin].SKzID;
                lblOBJdetNames[i].Text = ds.obj[objID].items[i + begin].nazev;
                lblOBJdetNames[i].Tag = (i + begin);
                lblOBJdetTexts[i].Text = ds.obj[objID].items[i + begin].stext;
                // A `"***"` prefix marks items delivered in full: delivered 5 of 5 shows
                // `"***5/5"`, 3 of 5 shows `"3/5"`.
                lblOBJdetQty[i].Text = (ds.obj[objID].items[i + begin].dodano >= ds.obj[objID].items[i + begin].qty ? "***" : "")
                    + ds.obj[objID].items[i + begin].dodano + "/" + ds.obj[objID].items[i + begin].qty;
                lblOBJdetMJ[i].Text = (ds.obj[objID].items[i + begin].mj);
                // A discount is shown before the unit price, for example `"10%|123.45"`.
                if (ds.obj[objID].items[i + begin].discount != 0)
                    lblOBJdetPriceMJ[i].Text =
                        ds.obj[objID].items[i + begin].discount + "%" + "|" + formatDecimal(ds.obj[objID].items[i + begin].priceMJ,2);
                else
                    lblOBJdetPriceMJ[i].Text =
                        formatDecimal(ds.obj[objID].items[i + begin].priceMJ, 2);
                lblOBJdetPrice[i].Text = formatDecimal(ds.obj[objID].items[i + begin].price, 2);

                // The quantity buttons appear only for items whose id is not -1 and only while the
                // order is in state 0, 1 or 2. Their `Tag`s carry the absolute item index read by
                // the click handlers.
                if (ds.obj[objID].items.ElementAt(i + begin).id != -1 &&
                    (ds.obj[objID].state == 0 ||
                    ds.obj[objID].state == 1 ||
                    ds.obj[objID].state == 2))
                    {
                        btnsOBJdetAdd1[i].Visible = true;
                        btnsOBJdetRem1[i].Visible = true;
                        btnsOBJdetRemAll[i].Visible = true;
                        btnsOBJdetAdd1[i].Tag = i + begin;
                        btnsOBJdetRem1[i].Tag = i + begin;
                        btnsOBJdetRemAll[i].Tag = i + begin;
                    }
                else
                    {
                        btnsOBJdetAdd1[i].Visible = false;
                        btnsOBJdetRem1[i].Visible = false;
                        btnsOBJdetRemAll[i].Visible = false;
                    } 
            }
            
            // Unused rows are blanked and their buttons hidden, so stale indexes cannot be
            // clicked.
            for (int i = (end - begin); i < 6; i++)
            {
                Color color = i % 2 == 0 ? Color.White : Color.Gainsboro;
                pnlOBJdetItems[i].BackColor = color;
                lblOBJdetIDS[i].Text = "";
                lblOBJdetIDS[i].Tag = null;
                lblOBJdetNames[i].Text = "";
                lblOBJdetNames[i].Tag = null;
                lblOBJdetTexts[i].Text = "";
                lblOBJdetQty[i].Text = "";
                lblOBJdetMJ[i].Text = "";
                lblOBJdetPriceMJ[i].Text = "";
                lblOBJdetPrice[i].Text = "";
                lblOBJdetQty[i].Tag = null;
                btnsOBJdetAdd1[i].Tag = null;
                btnsOBJdetRem1[i].Tag = null;
                btnsOBJdetRemAll[i].Tag = null;
                btnsOBJdetAdd1[i].Visible = false;
                btnsOBJdetRem1[i].Visible = false;
                btnsOBJdetRemAll[i].Visible = false;
            }
            // Read by the quantity handlers to redraw the same page.
            lastOBJdetFrom = begin;
            pnlOBJdetail.Refresh();
        }

        /// <summary>
        /// Returns the ordered count as text only in insert mode; in any other mode it returns an
        /// empty string, which leaves names unbolded.
        /// </summary>
        private string getItemContain(int skzID)
        {
            if (skzMode == 0)
                return "";
            else if (skzMode == 1)
            {
                return ds.getItemCountObjId(loadedOrder, skzID);
            } else
                return "";
        }

        #endregion

        #region Inter-thread communication

        /// <summary>
        /// Sets `Maximum` before `Value` on each bar, since a progress bar rejects a `Value`
        /// outside its range. The labels are repainted at once and `keepAlive` is called on every
        /// update.
        /// </summary>
        internal void setLoadState(int numTotal, int actualTotal, int numAgend, int actualAgend, string message)
        {
            pbMainOperation.Maximum = numTotal;
            pbMainOperation.Value = actualTotal;
            pbMainPosition.Maximum = numAgend;
            pbMainPosition.Value = actualAgend;
            lbMainPosition.Text = actualAgend + "/" + numAgend;
            lbMainOperation.Text = message;
            lbMainPosition.Refresh();
            lbMainOperation.Refresh();
            keepAlive();
        }

        /// <summary>
        /// The per-agenda value is capped at its total: total 4 with actual 6 shows a full bar and
        /// `"4/4"`.
        /// </summary>
        internal void setSyncState(int numTotal, int actualTotal, int numAgend, int actualAgend, string message)
        {
            pbCommOperation.Maximum = numTotal;
            pbCommOperation.Value = actualTotal;
            pbCommPosition.Maximum = numAgend;
            pbCommPosition.Value = numAgend >= actualAgend ? actualAgend : numAgend;
            lbCommPosition.Text = (numAgend >= actualAgend ? actualAgend : numAgend) + "/" + numAgend;
            lbCommOperation.Text = message;
            lbCommPosition.Refresh();
            lbCommOperation.Refresh();
        }

        #endregion

        #region Mainmenu

        /// <summary>
        /// Opens the stock-card list in browse mode (`skzMode` 0) with an empty search. `first` is
        /// true so every row's text is reloaded.
        /// </summary>
        private void btnKontrola_Click(object sender, EventArgs e)
        {
            btnAddressBook.Enabled = false;
            btnOrder.Enabled = false;
            btnKontrola.Enabled = false;
            skzMode = 0;
            tbIDS.Text = "";
            loadSkzFrom(0,true);
            pnlSZ.BringToFront();
            tbIDS.Focus();
        }

        /// <summary>
        /// Opens the address book with its close button shown; the menu buttons stay disabled until
        /// closed.
        /// </summary>
        private void btnAddressBook_Click(object sender, EventArgs e)
        {
            btnAddressBook.Enabled = false;
            btnOrder.Enabled = false;
            btnKontrola.Enabled = false;
            btnADclose.Visible = true;
            pnlAD.BringToFront();
            tbAD.Focus();
        }

        /// <summary>
        /// Loads orders for type 0, checks the matching radio button and shows the list from the
        /// top. The invoices button is disabled along with the other menu buttons.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            loadedType = 0;
            ds.loadOBJItemsAll(1, 1, "1", loadedType);
            rbOBJodlozene.Checked = true;
            loadOBJFrom(0);
            btnKontrola.Enabled = false;
            btnAddressBook.Enabled = false;
            btnOrder.Enabled = false;
            // Verze 1.0.11 - skryti a zobrazeni tlacitka faktury
            btnInvoices.Enabled = false;
            updateOrderCounts(loadedType);
            pnlOBJ.BringToFront();
            tbObj.Focus();
        }

        #endregion
    }
}
