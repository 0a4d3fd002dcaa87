/*
 * Handles keyboard navigation and item entry for a stock-item list and an order/invoice editor on
 * the main form. It also fills and refreshes the detail panels for both. Key handlers move the
 * SZcursor and OBJcursor, or change tbarOBJ, and then reload the visible rows through moveSZview,
 * moveOBJdetview and loadOBJFrom. An item is added either straight into the loaded order or
 * through the pnlSZinsert dialog. insertItemDetailed and editItemDetailed share that dialog, and
 * detailMode tells the two cases apart. Order headers keep their values in control Tags;
 * fillOrderDetailFromTags copies those Tags into the visible Text, so it must run after any Tag
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GaldeNor
{
    public partial class FrmApplication : Form
    {
        /// <summary>
        /// Ctrl+Backspace clears the search box and swallows the key, so none of the handling below
        /// runs for it.
        /// </summary>
        private void tbIDS_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode.ToString().Equals("Back") && e.Modifiers.ToString()=="Control") {
                tbIDS.Text = "";
                e.Handled = true;
                return;
            }
            // Quantity step for Left/Right. It stays 1 unless Ctrl supplies a unit coefficient
            // below.
            double mnoz=1;
            string q = "";
            string koef;
            // While the tab picker is shown (opened by Ctrl+Z below), Up/Down/Enter drive the
            // combo instead of the item list. The picker is only ever moved within
            // 0..Items.Count-1.
            if (cbSZzalozky.Visible) {
                if (e.KeyCode.ToString().Equals("Up") && cbSZzalozky.SelectedIndex > 0) {
                    cbSZzalozky.SelectedIndex--;
                }
                if (e.KeyCode.ToString().Equals("Down") && cbSZzalozky.SelectedIndex < cbSZzalozky.Items.Count - 1) {
                    cbSZzalozky.SelectedIndex++;
                }
                // Enter applies the chosen filter, hides the picker controls and the tree, shows
                // the summary links again and closes the open dropdown.
                if (e.KeyCode == Keys.Return) {
                    filterSKzTree();
                    tbIDS.Text = "";
                    llSZzalozka.Visible = conf.altTreeMode!=0;
                    cbSZsklad.Visible = cbSZzalozky.Visible = tvSKz.Visible = btnSZFilterTree.Visible = false;
                    llSZsklad.Visible = llSZcleneni.Visible = true;
                    SendMessage(cbSZzalozky.Handle, CB_SHOWDROPDOWN, FALSE, 0);
                }
                // Every key is marked handled here, so the text box never receives it while the
                // picker is open. The Ctrl+letter checks at the end still run.
                e.Handled = true;
            } else {
                if (e.KeyCode == Keys.Return) {
                    // Plain text opens the row under the cursor: mode 0 shows its detail, mode 1
                    // opens the insert dialog. Nothing opens when SZcursor is -1.
                    if(!tbIDS.Text.StartsWith("+"))
                    {
                        if(SZcursor>-1) {
                            if (skzMode==0) loadItemDetail(Convert.ToInt32(lblSZnames[SZcursor-lastSZfrom].Tag));
                            if (skzMode==1) insertItemDetailed(-1);
                        }
                        tbIDS.SelectAll();
                    }
                    else
                    {
                        // A leading "+" means the rest of the text is looked up through
                        // loadSKzItemsEAN, which fills ds.skzFiltered.
                        ds.loadSKzItemsEAN(tbIDS.Text.Substring(1));
                        // Exactly one match opens directly. Otherwise a beep plays; several
                        // matches redraw the list from its top, and no match only reselects the
                        // text.
                        if (ds.skzFiltered.Count == 1)
                        {
                            if (skzMode == 0) loadItemDetail(ds.skzFiltered[0]);
                            if (skzMode == 1) insertItemDetailed(ds.skzFiltered[0]);
                        } else
                        {
                            System.Media.SystemSounds.Exclamation.Play();
                            if (ds.skzFiltered.Count>1) loadSkzFrom(0, true);
                            else tbIDS.SelectAll();
                        }
                        tbIDS.SelectAll();
                    }
                    // Enter always returns here, so it never reaches the cursor keys below.
                    return;
                }
                // Ctrl reads mj3koef, and Ctrl+Shift reads mj2koef, for the item under the cursor,
                // with "1" as the fallback. A dot is turned into a comma before parsing. For
                // example, "12.5" makes Ctrl+Right add 12.5 units. An empty value, or any failure
                // in the lookup or parse, leaves mnoz at 1.
                if (e.Control) {
                    if (!e.Shift) koef = "mj3koef"; else koef = "mj2koef";
                    try {
                        q = ds.getValueByID("SKz", koef, Convert.ToInt32(lblSZnames[SZcursor-lastSZfrom].Tag), "1");
                        if (q != "") mnoz = double.Parse(q.Replace('.', ','));
                    } catch {  }
                }
                // In insert mode, Right adds mnoz units of the current row to the order. It uses
                // the unit price and discount stored in that row's price label Tag. It then
                // redraws the list at its current offset and reloads the order lines.
                if (e.KeyCode.ToString().Equals("Right") && skzMode==1 && SZcursor > -1) {
                    ds.addItemToOrder(loadedOrder, Convert.ToInt32(lblSZnames[SZcursor - lastSZfrom].Tag), mnoz,
                        ((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).discount, ((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).unitPrice, "");
                    loadSkzFrom(lastSZfrom, false);
                    loadOBJdetFrom(loadedOrder, 999);
                    tbIDS.SelectAll();
                    e.Handled = true;
                    return;                
                }
                // Left does the same with -mnoz, so it lowers the ordered quantity by the same
                // step.
                if (e.KeyCode.ToString().Equals("Left") && skzMode == 1 && SZcursor > -1)
                {
                    ds.addItemToOrder(loadedOrder, Convert.ToInt32(lblSZnames[SZcursor - lastSZfrom].Tag), -mnoz,
                        ((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).discount, ((DataStore.PriceDiscountPair)lblSZprices[SZcursor - lastSZfrom].Tag).unitPrice, "");
                    loadSkzFrom(lastSZfrom, false);
                    loadOBJdetFrom(loadedOrder, 999);
                    tbIDS.SelectAll();
                    e.Handled = true;
                    return;
                }
                // Down moves at most to the last filtered item. moveSZview then scrolls the window
                // if the cursor has left it.
                if (e.KeyCode.ToString().Equals("Down"))
                {
                    if (SZcursor < ds.skzFiltered.Count - 1) SZcursor++;
                    moveSZview();
                    e.Handled=true;
                    return;
                }
                if (e.KeyCode.ToString().Equals("Up"))
                {
                    if (SZcursor > 0) SZcursor--;
                    moveSZview();
                    e.Handled = true;
                    return;
                }
                // PageDown jumps 6 rows and clamps to the last item. For example, with 20 items
                // and the cursor at 15, 15+6=21 is not below 19, so the cursor goes to 19.
                if (e.KeyCode.ToString().Equals("Next"))
                {
                    if(SZcursor+6<ds.skzFiltered.Count-1) SZcursor += 6; else SZcursor=ds.skzFiltered.Count-1;
                    moveSZview();
                    e.Handled = true;
                    return;
                }
                // PageUp jumps 6 rows back and clamps to 0.
                if (e.KeyCode.ToString().Equals("Prior"))
                {
                    if (SZcursor - 6 > 0) SZcursor -= 6; else SZcursor = 0;
                    moveSZview();
                    e.Handled=true;
                    return;
                }
                // Ctrl+Space closes the item list through the close button's handler.
                if (e.KeyCode.ToString().Equals("Space") && e.Control)
                {
                    btnSZlistClose_Click(null, null);
                    e.Handled=true;
                    return;
                }
            }
            // The Ctrl+letter shortcuts run in both modes. Ctrl+C swaps the filter area to the
            // category tree and gives it focus.
            if (e.KeyCode.ToString().Equals("C") && e.Control)
            {
                tvSKz.Visible = btnSZFilterTree.Visible = true;
                cbSZsklad.Visible = cbSZzalozky.Visible = false;
                llSZcleneni.Visible = false;
                tvSKz.Focus();
            }
            // Ctrl+Z opens the tab picker with its dropdown shown and the first entry selected.
            // Focus stays in tbIDS, so the picker branch at the top handles the keys that follow.
            if (e.KeyCode.ToString().Equals("Z") && e.Control)
            {
                cbSZzalozky.Visible = btnSZFilterTree.Visible = true;
                cbSZsklad.Visible = tvSKz.Visible = false;
                llSZzalozka.Visible = false;
                SendMessage(cbSZzalozky.Handle, CB_SHOWDROPDOWN, TRUE, 0);  
                cbSZzalozky.SelectedIndex = 0;
                tbIDS.Focus();
            }
            // Ctrl+S shows the stock combo with its dropdown open and moves focus to it.
            if (e.KeyCode.ToString().Equals("S") && e.Control) {
                cbSZsklad.Visible = btnSZFilterTree.Visible = true;
                SendMessage(cbSZsklad.Handle, CB_SHOWDROPDOWN, TRUE, 0);  
                cbSZzalozky.Visible = tvSKz.Visible = false; 
                llSZsklad.Visible = false;
                cbSZsklad.Focus();
            }
            // Ctrl+V runs filterSKzTreeAll and swallows the key.
            if (e.KeyCode.ToString().Equals("V") && e.Control)
            {
                filterSKzTreeAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps SZcursor inside a 7-row window that starts at lastSZfrom. For example, with
        /// lastSZfrom=10 a cursor of 17 reloads from 11, and a cursor of 9 reloads from 9.
        /// Otherwise the rows are redrawn at the same offset so the cursor highlight moves.
        /// </summary>
        private void moveSZview()
        {            
            if (SZcursor > lastSZfrom + 6)
            {
                loadSkzFrom(SZcursor - 6, false);
                return;
            }
            if (SZcursor < lastSZfrom)
            {
                loadSkzFrom(SZcursor, false);
            } else
            {
                loadSkzFrom(lastSZfrom, false);
            }
        }

        /// <summary>
        /// Does the same for the order-line view, but with a 6-row window
        /// (lastOBJdetFrom..lastOBJdetFrom+5).
        /// </summary>
        private void moveOBJdetview()
        {
            if (OBJdetCursor > lastOBJdetFrom + 5)
            {
                loadOBJdetFrom(loadedOrder, OBJdetCursor - 5);
                return;
            }
            if (OBJdetCursor < lastOBJdetFrom)
            {
                loadOBJdetFrom(loadedOrder, OBJdetCursor);
            } else
            {
                loadOBJdetFrom(loadedOrder, lastOBJdetFrom);
            }
        }

        /// <summary>
        /// An id of -1 takes the SKz item under the list cursor; any other value is used directly
        /// as an SKz key. The list panel is disabled while the insert dialog is in front, and
        /// detailMode 0 marks the dialog as an insert.
        /// </summary>
        private void insertItemDetailed(int id)
        {
            pnlSZ.Enabled = false;
            detailMode = 0;
            int z = id == -1 ? Convert.ToInt32(lblSZnames[SZcursor - lastSZfrom].Tag) : id;
            lbSZinsertIDS.Text = ds.skz[z].ids;
            // The SKz id is kept in several Tags. In insert mode btnSZinsertOK.Tag holds the SKz
            // id, whereas editItemDetailed stores the order-line index there.
            lbSZinsertIDS.Tag = z;
            btnSZinsertDetail.Tag = z;            
            btnSZinsertOK.Tag = z;
            lbSZinsertName.Text = ds.skz[z].name;
            lbSZinsertStock.Text = ds.skz[z].stav;
            lbSZinsertMJ.Text = ds.skz[z].mj;
            lbSZinsertTotalVAT.Tag = ds.skz[z].VAT;
            lbSZinsertBasePrice.Text = formatDecimal(ds.skz[z].basePrice,2);
            lbSZinsertBasePrice.Tag = ds.skz[z].basePrice;
            tbSZinsertNote.Text = ds.skz[z].text;
            tbSZinsertQty.Text = "1";
            // Shows the figure getItemsInEvidence returns for this item and the order's refAD.
            lbSZinsertEvid.Text = formatDecimal(ds.getItemsInEvidence(ds.obj[loadedOrder].refAD, z),2);
            // Starting price and discount come from getPriceForCustomer for the customer id that
            // fillOrderDetails stored in lbOBJdetFirma.Tag.
            DataStore.PriceDiscountPair priceInfo = ds.getPriceForCustomer(Convert.ToInt32(lbOBJdetFirma.Tag), z);
            tbSZinsertDiscount.Text = priceInfo.discount.ToString();
            tbSZinsertUnitPrice.Text = priceInfo.unitPrice.ToString();
            // Only orders in state 0 or 1 can be changed. Price and discount also need the
            // matching conf permission; any other state makes every field read-only.
            if (ds.obj[loadedOrder].state == 0 || ds.obj[loadedOrder].state == 1)
            {
                tbSZinsertQty.Enabled = true;
                if (conf.userCanChangePrice) {
                    tbSZinsertUnitPrice.Enabled = true;
                } else {
                    tbSZinsertUnitPrice.Enabled = false;
                }
                if (conf.userCanChangeDiscount) {
                    tbSZinsertDiscount.Enabled = true;
                } else {
                    tbSZinsertDiscount.Enabled = false;
                }
                tbSZinsertNote.Enabled = true;
            } else
            {
                tbSZinsertQty.Enabled = false;
                tbSZinsertUnitPrice.Enabled = false;
                tbSZinsertDiscount.Enabled = false;
                tbSZinsertNote.Enabled = false;
            }
            // Passing null as the sender fills the totals without colouring any box.
            recalculateSZinsertDetailed(null, ds.skz[z].VAT);
            tbSZinsertQty.Focus();
            pnlSZinsert.BringToFront();
        }

        /// <summary>
        /// Here id is an index into the loaded order's items. detailMode 1 marks the dialog as an
        /// edit of an existing line.
        /// </summary>
        private void editItemDetailed(int id) {
            pnlOBJdetail.Enabled = false;
            detailMode = 1;
            DataStore.OBJpol polozka = ds.obj[loadedOrder].items[id];
            lbSZinsertIDS.Text = polozka.ids;
            lbSZinsertIDS.Tag = polozka.SKzID;
            lbSZinsertTotalVAT.Tag = polozka.skzVAT;
            btnSZinsertDetail.Tag = polozka.SKzID;            
            btnSZinsertOK.Tag = id;
            lbSZinsertName.Text = polozka.nazev;
            lbSZinsertEvid.Text = formatDecimal(ds.getItemsInEvidence(ds.obj[loadedOrder].refAD, polozka.SKzID),2);
            // The line's stock item may be missing from ds.skz. In that case stock and price show
            // "-", and the base price Tag becomes 0.
            if (ds.skz.ContainsKey(polozka.SKzID))
            {
                lbSZinsertStock.Text = ds.skz[polozka.SKzID].stav;
                lbSZinsertMJ.Text = ds.skz[polozka.SKzID].mj;
                lbSZinsertBasePrice.Text = formatDecimal(ds.skz[polozka.SKzID].basePrice, 2);
                lbSZinsertBasePrice.Tag = ds.skz[polozka.SKzID].basePrice;
            } else
            {
                lbSZinsertStock.Text = "-";
                lbSZinsertMJ.Text = "";
                lbSZinsertBasePrice.Text = "-";
                lbSZinsertBasePrice.Tag = 0;
            }
            tbSZinsertNote.Text = polozka.stext;
            tbSZinsertQty.Text = polozka.qty.ToString();
            tbSZinsertDiscount.Text = polozka.discount.ToString();
            tbSZinsertUnitPrice.Text = polozka.priceMJ.ToString();
            // Applies the same edit rules as in insertItemDetailed.
            if (ds.obj[loadedOrder].state == 0 || ds.obj[loadedOrder].state == 1)
            {
                tbSZinsertQty.Enabled = true;
                if (conf.userCanChangePrice) {
                    tbSZinsertUnitPrice.Enabled = true;
                } else {
                    tbSZinsertUnitPrice.Enabled = false;
                }
                if (conf.userCanChangeDiscount) {
                    tbSZinsertDiscount.Enabled = true;
                } else {
                    tbSZinsertDiscount.Enabled = false;
                }
                tbSZinsertNote.Enabled = true;
            } else
            {
                tbSZinsertQty.Enabled = false;
                tbSZinsertUnitPrice.Enabled = false;
                tbSZinsertDiscount.Enabled = false;
                tbSZinsertNote.Enabled = false;
            }            
            recalculateSZinsertDetailed(null, polozka.skzVAT);
            tbSZinsertQty.Focus();
            pnlSZinsert.BringToFront();
        }

        /// <summary>
        /// Computes the discounted unit price, the line total and the total with VAT from the three
        /// text boxes. For example, price 100, discount 10, qty 3 and VAT 21 give 90, 270 and
        /// 326.7. A dot is replaced by a comma before each parse.
        /// </summary>
        private void recalculateSZinsertDetailed(TextBox sender,int VAT) {
            try {
                double unitprice = double.Parse(tbSZinsertUnitPrice.Text.Replace('.', ',')) * (1 - (double.Parse(tbSZinsertDiscount.Text.Replace('.', ','))) / 100);
                double total = unitprice * double.Parse(tbSZinsertQty.Text.Replace('.', ','));
                // Dividing by 100d keeps this floating point; the int division VAT/100 would give
                // 0 for any VAT below 100.
                double totalvat = total * (1 + VAT / 100d);
                // The parsed numbers are kept in Tags for later use. They are updated only when
                // all three boxes parse.
                tbSZinsertQty.Tag = double.Parse(tbSZinsertQty.Text.Replace('.', ','));
                tbSZinsertUnitPrice.Tag = double.Parse(tbSZinsertUnitPrice.Text.Replace('.', ','));
                tbSZinsertDiscount.Tag = double.Parse(tbSZinsertDiscount.Text.Replace('.', ','));
                lbSZinsertTotalVAT.Tag = VAT;
                lbSZinsertUnit.Text = formatDecimal(unitprice,2);
                lbSZinsertTotal.Text = formatDecimal(total,2);
                lbSZinsertTotalVAT.Text = formatDecimal(totalvat,2);
                // On success, only a box marked red turns green, so other colours are left
                // unchanged.
                if (sender != null) if (sender.BackColor == Color.LightCoral) sender.BackColor = Color.LightGreen;
            } catch (System.Exception) {
                // Any parse failure, such as an empty box or letters, marks the edited box red and
                // leaves the totals and Tags as they were.
                if (sender!=null) sender.BackColor = Color.LightCoral;
            }
        }

        private void tbObj_KeyDown(object sender, KeyEventArgs e)
        {            
            // Ctrl+N starts a new document of the current type.
            if (e.KeyCode.ToString().Equals("N") && e.Modifiers == Keys.Control) {
                loadOrderDetail(-1, loadedType);
            }
            // Keeps the caret at the end of the text after each key.
            tbObj.SelectionStart = tbObj.Text.Length;
            // OBJcursor moves within the visible rows 0..6. At the bottom edge, the list scrolls
            // by lowering tbarOBJ.Value instead, so a higher trackbar value means rows nearer the
            // start.
            if (e.KeyCode.ToString().Equals("Down"))
            {
                if (OBJcursor < 6)
                {
                    OBJcursor++;
                    loadOBJFrom(lastOBJfrom);
                }
                else
                {
                    if (tbarOBJ.Value>0) tbarOBJ.Value-=1;
                }
                return;
            }
            // At the top edge, Up raises tbarOBJ.Value, up to its Maximum.
            if (e.KeyCode.ToString().Equals("Up"))
            {
                if (OBJcursor > 0)
                {
                    OBJcursor--;
                    loadOBJFrom(lastOBJfrom);
                }
                else
                {
                    if (tbarOBJ.Value<tbarOBJ.Maximum) tbarOBJ.Value+=1;
                }
                return;
            }
            // PageDown lowers the trackbar by 6. When it cannot move a full page, it goes to 0 and
            // puts the cursor on the last visible row.
            if (e.KeyCode.ToString().Equals("Next"))
            {
                if (tbarOBJ.Value>6) {
                    tbarOBJ.Value-=6;                    
                } else {
                    tbarOBJ.Value=0;
                    OBJcursor=6;
                    loadOBJFrom(lastOBJfrom);
                }
                return;
            }
            // PageUp raises the trackbar by 6. Near the Maximum it clamps there and puts the
            // cursor on the first row.
            if (e.KeyCode.ToString().Equals("Prior"))
            {
                if (tbarOBJ.Value<tbarOBJ.Maximum-6) {
                    tbarOBJ.Value+=6;
                } else {
                    tbarOBJ.Value=tbarOBJ.Maximum;
                    OBJcursor=0;
                    loadOBJFrom(lastOBJfrom);                    
                }                
            }
        }

        private void btnOBJnew_Click(object sender, EventArgs e) {
            loadOrderDetail(-1, loadedType);
        }

        /// <summary>
        /// An id of -1 opens a new document, read from ds.obj[-1]. A dtype of 1 switches the
        /// caption prefix and the default due days to the invoice settings. The send timer is
        /// disabled while the detail panel is open.
        /// </summary>
        private void loadOrderDetail(int id, int dtype) {
            waiting(true);
            tmrSend.Enabled = false;
            loadedOrder = id;
            int dod = conf.defOrdDue;
            lbOBJdetCaption.Text = "Obj. č. "+ds.obj[id].cislo;
            if (dtype==1) {
                lbOBJdetCaption.Text = "Fa. č. "+ds.obj[id].cislo;
                dod = conf.defInvDue;
            }
            fillOrderDetails(id,dtype);
            // A new document gets today as its date and today plus dod days as its due date. For
            // example, with dod=14 the due date is two weeks ahead.
            if (id==-1) {
                lbOBJdetDatum.Tag=DateTime.Now;
                lbOBJdetDatDo.Tag =DateTime.Now.AddDays(dod);
                cbOBJmiscCinnost.Tag=ds.obj[id].refCIN;
                cbOBJmiscStredisko.Tag=ds.obj[id].refSTR;
                lbOBJdetFormUh.Tag = ds.obj[id].relFormUh;
            }
            // With no company assigned (refAD -1) the select-company button is shown; otherwise
            // the company-detail button is shown.
            btnObjDetFirma.Visible= ds.obj[id].refAD==-1;
            btnObjDetFirmaDetail.Visible = ds.obj[id].refAD != -1;
            // The state value is used as an index into conf.orderStates for the label text and
            // colour.
            lbOBJdetState.Text=conf.orderStates[ds.obj[id].state].name;
            lbOBJdetState.Tag=ds.obj[id].state;
            lbOBJdetState.ForeColor = conf.orderStates[ds.obj[id].state].color;
            loadOBJdetFrom(id,0);
            pnlOBJdetail.Visible=true; pnlOBJdetail.BringToFront();
            // Called again because the date Tags may have changed above after fillOrderDetails had
            // already copied the Tags into Text.
            fillOrderDetailFromTags();
            // Header fields can be edited only in states 0 and 1, which matches the item dialog
            // rules.
            if (ds.obj[loadedOrder].state==0 || ds.obj[loadedOrder].state==1) {
                lbOBJdetFirma.Enabled=true; btnOBJdetAddNew.Visible=true;
                lbOBJdetDatDo.Enabled=true; lbOBJdetDatum.Enabled=true; lbOBJdetFormUh.Enabled = true;
            } else {
                lbOBJdetFirma.Enabled=false; btnOBJdetAddNew.Visible=false;
                lbOBJdetDatDo.Enabled=false; lbOBJdetDatum.Enabled=false; lbOBJdetFormUh.Enabled = false;
            }
            btnKontrola.Enabled = false;
            btnAddressBook.Enabled = false;
            waiting(false);
            tbOBJdetPseudoInput.Focus();
            // When conf.openAB is set, a new document opens the company selection at once.
            if (id == -1 && conf.openAB) btnSelectFirma_Click(null, null);
        }

        private void fillOrderDetails(int id, int dtype) {
            // The table name passed to getValueByID depends on the type: "OBJ" for orders, "FA"
            // for invoices.
            string dt="OBJ";
            if (dtype==1) dt="FA";
            DataStore.OBJ data = ds.obj[id];
            lbOBJdetDatum.Tag = data.datum;
            lbOBJdetDatDo.Tag = data.datDo;
            lbOBJdetDodaci.Text = "";

            lbOBJdetCenaBez.Text = formatDecimal(data.price, 2);
            lbOBJdetCenaS.Text = formatDecimal(data.priceVAT, 2);

            lbOBJdetFirma.Text = data.firma;
            lbOBJdetFirma.Tag = data.refAD;
            btnObjDetFirmaDetail.Tag = data.refAD;
            lbOBJdetAdresa.Text = data.adresa;

            cbOBJmiscCinnost.Tag=data.refCIN;
            cbOBJmiscStredisko.Tag=data.refSTR;
            lbOBJdetFormUh.Tag = data.relFormUh;

            if (id>-1) {
                // Builds the delivery-address line from a concatenated column expression, with "-"
                // as the fallback. The separate delivery fields are read one by one into Tags.
                lbOBJdetDodaci.Text = ds.getValueByID(dt, "ulice2+', '+psc2+' '+obec2", id, "-");
                tbOBJmiscFirma.Tag = ds.getValueByID(dt, "Firma2", id, "");
                tbOBJmiscJmeno.Tag = ds.getValueByID(dt, "Jmeno2", id, "");
                tbOBJmiscUlice.Tag = ds.getValueByID(dt, "Ulice2", id, "");
                tbOBJmiscPSC.Tag = ds.getValueByID(dt, "Psc2", id, "");
                tbOBJmiscObec.Tag = ds.getValueByID(dt, "Obec2", id, "");
                tbOBJmiscText.Tag = data.text;
            } else {
                // A new document starts with empty delivery fields and empty text.
                tbOBJmiscFirma.Tag = "";
                tbOBJmiscJmeno.Tag = "";
                tbOBJmiscUlice.Tag = "";
                tbOBJmiscPSC.Tag = "";
                tbOBJmiscObec.Tag = "";
                tbOBJmiscText.Tag = "";
            }
            fillOrderDetailFromTags();
        }

        /// <summary>
        /// Copies the header Tags into the visible controls. The casts expect the date Tags to hold
        /// a DateTime and the code Tags to hold an int. Dates are shown as day.month.year without
        /// leading zeros.
        /// </summary>
        private void fillOrderDetailFromTags() {
            lbOBJdetDatDo.Text = ((DateTime)lbOBJdetDatDo.Tag).ToString("d.M.yyyy");
            lbOBJdetFormUh.Text = ds.sFormUh.ContainsKey((int)lbOBJdetFormUh.Tag) ? ds.sFormUh[(int)lbOBJdetFormUh.Tag] : "";
            lbOBJdetDatum.Text = ((DateTime)lbOBJdetDatum.Tag).ToString("d.M.yyyy");
            tbOBJmiscFirma.Text = tbOBJmiscFirma.Tag.ToString();
            tbOBJmiscJmeno.Text = tbOBJmiscJmeno.Tag.ToString();
            tbOBJmiscUlice.Text = tbOBJmiscUlice.Tag.ToString();
            tbOBJmiscPSC.Text = tbOBJmiscPSC.Tag.ToString();
            tbOBJmiscObec.Text = tbOBJmiscObec.Tag.ToString();
            tbOBJmiscText.Text = tbOBJmiscText.Tag.ToString();

            // A known code selects its name when that name is in the combo. A known code whose
            // name is missing leaves the selection as it was, and an unknown code selects the
            // first entry.
            if (ds.sCIN.ContainsKey((int)cbOBJmiscCinnost.Tag)) {
                if (cbOBJmiscCinnost.Items.Contains(ds.sCIN[(int)cbOBJmiscCinnost.Tag]))
                    cbOBJmiscCinnost.SelectedItem = ds.sCIN[(int)cbOBJmiscCinnost.Tag];
            } else cbOBJmiscCinnost.SelectedIndex = 0;

            if (ds.sSTR.ContainsKey((int)cbOBJmiscStredisko.Tag)) {
                if (cbOBJmiscStredisko.Items.Contains(ds.sSTR[(int)cbOBJmiscStredisko.Tag]))
                    cbOBJmiscStredisko.SelectedItem = ds.sSTR[(int)cbOBJmiscStredisko.Tag];
            } else cbOBJmiscStredisko.SelectedIndex = 0;

            if (ds.sFormUh.ContainsKey((int)lbOBJdetFormUh.Tag)) {
                if (cbOBJdetFormUh.Items.Contains(ds.sFormUh[(int)lbOBJdetFormUh.Tag]))
                    cbOBJdetFormUh.SelectedItem = ds.sFormUh[(int)lbOBJdetFormUh.Tag];
            } else cbOBJdetFormUh.SelectedIndex = 0;
        }
    }
}
