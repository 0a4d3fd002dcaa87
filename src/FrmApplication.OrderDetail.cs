/*
 * Event handlers for an order-detail screen, which edit the order at ds.obj[loadedOrder], its
 * address data and its item lines. Edited values are first kept in the Tag properties of labels
 * and text boxes, and fillOrderDetailFromTags is called after each change to redraw from them.
 * fillOrderDetailsFromAD and btnOBJmiscOK_Click then copy those Tags into the order record, store
 * it back and call backupOrder. A hidden text box, tbOBJdetPseudoInput, takes keyboard focus and
 * turns single keys into commands. Panels are swapped by BringToFront and SendToBack, and skzMode
 * and detailMode decide whether the insert panel adds a new item or edits an existing one.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;

using System.Xml.Schema;
using System.Xml.Xsl;

using static GaldeNor.DataStore;


namespace GaldeNor
{
    public partial class FrmApplication : Form
    {
        /// <summary>
        /// Fills the detail controls from an address-book entry, then writes the whole order record
        /// back. The due date depends on the document type: type 0 adds conf.defOrdDue days to the
        /// order date, and any other type adds the entry's splatnost value, with conf.defInvDue
        /// passed as the fallback. For example, with a fallback of 14 and that fallback used, the
        /// due date is the order date plus 14 days.
        /// </summary>
        private void fillOrderDetailsFromAD(OBJ myOBJ, ADInfo myAD)
        {
            if (myOBJ.TypDokladu == 0)
            {
                lbOBJdetDatDo.Tag = myOBJ.datum.AddDays(conf.defOrdDue);
            }
            else
            {
                lbOBJdetDatDo.Tag = myOBJ.datum.AddDays(ds.getIntValueByID("AD", "splatnost", myAD.id, conf.defInvDue));
            }
            lbOBJdetFormUh.Tag = ds.getIntValueByID("AD", "RelFormUh", myAD.id, conf.defFormUh);
            // The second argument is an expression that joins the second street, postcode and town
            // columns into one string, such as "street, postcode town"; "-" is the fallback value.
            lbOBJdetDodaci.Text = ds.getValueByID("AD", "ulice2+', '+psc2+' '+obec2", myAD.id, "-");
            lbOBJdetFirma.Tag = myAD.id;
            btnObjDetFirmaDetail.Tag = myAD.id;
            lbOBJdetFirma.Text = myAD.firma;
            lbOBJdetAdresa.Text = myAD.adresa;

            // Only the company name has its leading spaces trimmed; the other secondary address
            // fields are stored as returned.
            tbOBJmiscFirma.Tag = ds.getValueByID("AD", "firma2", myAD.id, "").TrimStart(' ');
            tbOBJmiscJmeno.Tag = ds.getValueByID("AD", "jmeno2", myAD.id, ""); ;
            tbOBJmiscUlice.Tag = ds.getValueByID("AD", "ulice2", myAD.id, ""); ;
            tbOBJmiscPSC.Tag = ds.getValueByID("AD", "psc2", myAD.id, ""); ;
            tbOBJmiscObec.Tag = ds.getValueByID("AD", "obec2", myAD.id, ""); ;

            // Redraws the screen from the Tags just set before they are read back below.
            fillOrderDetailFromTags();

            OBJ changeOBJ = ds.obj[loadedOrder];

            changeOBJ.firma = lbOBJdetFirma.Text;
            changeOBJ.firmaClear = ds.RemoveDiacritics(lbOBJdetFirma.Text);
            changeOBJ.refAD = (int)lbOBJdetFirma.Tag;
            changeOBJ.adresa = lbOBJdetAdresa.Text;
            // The note is taken from the text box's Text, not its Tag, so unconfirmed typing in
            // the note field is saved too.
            changeOBJ.text = tbOBJmiscText.Text;
            changeOBJ.poznamkaClear = ds.RemoveDiacritics(tbOBJmiscText.Text);
            changeOBJ.price = (double)lbOBJdetCenaBez.Tag;
            changeOBJ.priceVAT = (double)lbOBJdetCenaS.Tag;
            changeOBJ.datum = (DateTime)lbOBJdetDatum.Tag;
            changeOBJ.datDo = (DateTime)lbOBJdetDatDo.Tag;
            changeOBJ.firma2 = (string)tbOBJmiscFirma.Tag;
            changeOBJ.jmeno2 = (string)tbOBJmiscJmeno.Tag;
            changeOBJ.ulice2 = (string)tbOBJmiscUlice.Tag;
            changeOBJ.psc2 = (string)tbOBJmiscPSC.Tag;
            changeOBJ.obec2 = (string)tbOBJmiscObec.Tag;

            // The activity and cost-centre references are looked up from the text currently
            // selected in each combo box.
            changeOBJ.refCIN = ds.getIDfromDict(ds.sCIN, (string)cbOBJmiscCinnost.SelectedItem);
            changeOBJ.refSTR = ds.getIDfromDict(ds.sSTR, (string)cbOBJmiscStredisko.SelectedItem);

            changeOBJ.relFormUh = (int)lbOBJdetFormUh.Tag;

            changeOBJ.id = loadedOrder;
            // Writing the record back keeps ds.obj[loadedOrder] current before the backup is taken
            // from it.
            ds.obj[loadedOrder] = changeOBJ;
            ds.backupOrder(loadedOrder);
        }

        private void lbOBJdetFirma_Click(object sender, EventArgs e)
        {
            // Mode 1 tells the address picker that the chosen entry is for this order.
            selectFirma(1);
        }

        private void lbOBJdetDatum_Click(object sender, EventArgs e)
        {
            editOBJdetDates(dtpOBJdatum, (LinkLabel)sender);
        }

        /// <summary>
        /// Commits a picked date into the label's Tag, hides the picker and hands focus back to the
        /// key-command box. It does not write ds.obj itself.
        /// </summary>
        private void saveOBJdetDates(DateTimePicker myDTP, LinkLabel myLL)
        {
            myLL.Tag = myDTP.Value;
            myDTP.Visible = false;
            fillOrderDetailFromTags();
            tbOBJdetPseudoInput.Focus();
        }

        private void dtpOBJdatum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                saveOBJdetDates((DateTimePicker)sender, lbOBJdetDatum);
            }
        }

        /// <summary>
        /// Pressing Enter in any misc field confirms the panel like btnOBJmiscOK_Click, copying
        /// Text into Tag, but it does not update ds.obj or call backupOrder.
        /// </summary>
        private void tbOBJmisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                pnlOBJmisc.SendToBack();
                tbOBJmiscFirma.Tag = tbOBJmiscFirma.Text;
                tbOBJmiscJmeno.Tag = tbOBJmiscJmeno.Text;
                tbOBJmiscUlice.Tag = tbOBJmiscUlice.Text;
                tbOBJmiscPSC.Tag = tbOBJmiscPSC.Text;
                tbOBJmiscObec.Tag = tbOBJmiscObec.Text;
                tbOBJmiscText.Tag = tbOBJmiscText.Text;

                cbOBJmiscCinnost.Tag = ds.getIDfromDict(ds.sCIN, (string)cbOBJmiscCinnost.SelectedItem);
                cbOBJmiscStredisko.Tag = ds.getIDfromDict(ds.sSTR, (string)cbOBJmiscStredisko.SelectedItem);

                // The delivery line is rebuilt in the same "street, postcode town" shape used when
                // the address is loaded.
                lbOBJdetDodaci.Text = tbOBJmiscUlice.Text + ", " + tbOBJmiscPSC.Text + " " + tbOBJmiscObec.Text;

                fillOrderDetailFromTags();
                pnlOBJdetail.Enabled = true;
                tbOBJdetPseudoInput.Focus();
            }
        }

        /// <summary>
        /// An itemID of -1 means add a new item: skzMode 1 makes the stock list insert into this
        /// order, and the list is opened at its last start row. Any other value edits the existing
        /// item.
        /// </summary>
        private void manageOBJdetItem(int itemID)
        {
            if (itemID == -1)
            {
                skzMode = 1;
                loadSkzFrom(lastSZfrom, true);
                pnlSZ.BringToFront();
                tbIDS.Focus();
            }
            else
            {
                editItemDetailed(itemID);
            }
        }

        private void lblOBJdetIDS_Click(object sender, EventArgs e)
        {
            loadItemDetail((int)((LinkLabel)sender).Tag);
        }

        private void lblOBJdetNames_Click(object sender, EventArgs e)
        {
            // Rows without an item have a null Tag and are ignored.
            if (((LinkLabel)sender).Tag == null) { return; }
            manageOBJdetItem((int)((LinkLabel)sender).Tag);
        }

        private void selectFirma(int mode)
        {
            // adMode records what the chosen address is for, and the search box starts empty.
            adMode = mode;
            pnlAD.BringToFront();
            tbAD.Text = "";
            tbAD.Focus();
        }

        private void editOBJdetDates(DateTimePicker myDTP, LinkLabel myLL)
        {
            myDTP.Visible = true;
            try
            {
                // If the Tag is null or not a DateTime, the cast throws and the picker starts at
                // the current time instead.
                myDTP.Value = (DateTime)myLL.Tag;
            }
            catch
            {
                myDTP.Value = DateTime.Now;
            }
            myDTP.Focus();
        }

        /// <summary>
        /// Each check is separate, but a key matches at most one. 'a' is ignored when conf.openAB
        /// is set.
        /// </summary>
        private void tbOBJdetPseudoInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'a' && !conf.openAB)
            {
                selectFirma(1);
            }
            if (e.KeyChar == 'u')
            {
                btnOBJdetMisc_Click(null, null);
            }
            if (e.KeyChar == 'd')
            {
                editOBJdetDates(dtpOBJdatdo, lbOBJdetDatDo);
            }
            if (e.KeyChar == 'n')
            {
                manageOBJdetItem(-1);
            }
            if (e.KeyChar == '\r' && OBJdetCursor > -1)
            {
                // OBJdetCursor counts all items, while lblOBJdetNames holds only the visible rows,
                // which begin at lastOBJdetFrom. For example, with lastOBJdetFrom 10 and cursor
                // 12, row 2 is opened.
                manageOBJdetItem((int)lblOBJdetNames[OBJdetCursor - lastOBJdetFrom].Tag);
            }
        }

        /// <summary>
        /// Arrow and page keys move the cursor, and Left and Right change the selected item's
        /// quantity. Next and Prior are the key names of Page Down and Page Up.
        /// </summary>
        private void tbOBJdetPseudoInput_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString().Equals("Down"))
            {
                // The cursor stays within 0 to Count - 1. With an empty item list it is never
                // raised.
                if (OBJdetCursor < ds.obj[loadedOrder].items.Count - 1)
                {
                    OBJdetCursor++;
                }
                moveOBJdetview();
                e.Handled = true;
                return;
            }

            if (e.KeyCode.ToString().Equals("Up"))
            {
                if (OBJdetCursor > 0)
                {
                    OBJdetCursor--;
                }
                moveOBJdetview();
                e.Handled = true;
            }

            if (e.KeyCode.ToString().Equals("Next"))
            {
                // Moves by 5 but stops at the last item. With 8 items, cursor 1 moves to 6, and
                // cursor 3 moves to 7 because 8 is not below 7.
                if (OBJdetCursor + 5 < ds.obj[loadedOrder].items.Count - 1)
                {
                    OBJdetCursor += 5;
                }
                else
                {
                    // With no items this sets the cursor to -1, which the check below treats as no
                    // selection.
                    OBJdetCursor = ds.obj[loadedOrder].items.Count - 1;
                }
                moveOBJdetview();
                e.Handled = true;
                return;
            }
            if (e.KeyCode.ToString().Equals("Prior"))
            {
                // Cursor 7 moves to 2. Cursor 4 or 5 moves to 0, because the difference is not
                // above 0.
                if (OBJdetCursor - 5 > 0)
                {
                    OBJdetCursor -= 5;
                }
                else
                {
                    OBJdetCursor = 0;
                }
                moveOBJdetview();
                e.Handled = true;
                return;
            }

            if (OBJdetCursor < 0) { return; }
            // Quantities may only be changed on orders in state 0 or 1, the same states in which
            // the misc fields are editable.
            if (ds.obj[loadedOrder].state < 0 || ds.obj[loadedOrder].state > 1) { return; }

            // Without Ctrl the step is 1. Ctrl uses the item's mj2koef and Ctrl+Shift uses
            // mj3koef, both read from its SKz row.
            double koef = 1;
            string koefName = "";
            if (e.Control)
            {
                if (!e.Shift)
                {
                    koefName = "mj2koef";
                }
                else
                {
                    koefName = "mj3koef";
                }
                try
                {
                    string skzKoef = ds.getValueByID("SKz", koefName, ds.obj[loadedOrder].items[OBJdetCursor].SKzID, "1");
                    // A dot is changed to a comma before parsing with the current culture, so
                    // "2.5" becomes "2,5". An empty value or a failed parse leaves the step at 1.
                    if (skzKoef != "") { koef = double.Parse(skzKoef.Replace('.', ',')); }
                }
                catch
                {

                }
            }

            if (e.KeyCode.ToString().Equals("Left"))
            {
                // Changes the quantity by the step, then redraws from the same first row so the
                // view does not jump.
                ds.modifyItemAtOrder(loadedOrder, OBJdetCursor, -koef);
                loadOBJdetFrom(loadedOrder, lastOBJdetFrom);
                e.Handled = true;
            }
            if (e.KeyCode.ToString().Equals("Right"))
            {
                ds.modifyItemAtOrder(loadedOrder, OBJdetCursor, koef);
                loadOBJdetFrom(loadedOrder, lastOBJdetFrom);
                e.Handled = true;
            }
        }

        private void tbarOBJdet_ValueChanged(object sender, EventArgs e)
        {
            // The trackbar value is inverted, so the maximum shows the first row. With Maximum 20,
            // a value of 20 starts at row 0 and a value of 15 starts at row 5.
            loadOBJdetFrom(loadedOrder, tbarOBJdet.Maximum - tbarOBJdet.Value);
        }

        private void tbarOBJdet_GotFocus(object sender, EventArgs e)
        {
            // Hands focus straight back so key commands keep working after the trackbar is used.
            tbOBJdetPseudoInput.Focus();
        }

        private void tbIDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The letter range starts at 'a' (97) or 'A' (65). Character 127, which Ctrl+Backspace
            // produces, is suppressed.
            int ascii = (conf.preferZalozky ? 97 : 65);
            if (e.KeyChar == 127) { e.Handled = true; }
            // Only a letter typed into an empty or fully selected box shows the tab filter. With
            // preferZalozky set, 'c' (99) shows it but 'C' (67) does not.
            if (tbIDS.Text.Length == 0 || tbIDS.SelectionLength == tbIDS.Text.Length)
            {
                if (e.KeyChar >= ascii && e.KeyChar <= ascii + 25)
                {
                    cbSZzalozky.Visible = btnSZFilterTree.Visible = true;
                }
            }
        }

        private void tbAD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 127) { e.Handled = true; }
        }

        private void tbSZinsert_TextChanged(object sender, EventArgs e)
        {
            if (sender == tbSZinsertDiscount)
            {
                // A non-zero discount resets the unit price to the base price, so discount and a
                // hand-typed price never both apply. Typing a price sets the discount to "0",
                // which skips this reset.
                if (((TextBox)sender).Text != "0" && ((TextBox)sender).Text != "")
                {
                    tbSZinsertUnitPrice.Text = ((double)lbSZinsertBasePrice.Tag).ToString();
                }
            }
            recalculateSZinsertDetailed((TextBox)sender, (int)(lbSZinsertTotalVAT.Tag));
        }

        private void tbSZinsert_GotFocus(object sender, EventArgs e)
        {
            // A LightCoral background is left unchanged so it stays visible. Otherwise the field
            // is green while it has focus and white after.
            if (((TextBox)sender).BackColor != Color.LightCoral)
            {
                ((TextBox)sender).BackColor = Color.LightGreen;
            }
            ((TextBox)sender).SelectAll();
        }

        private void tbSZinsert_LostFocus(object sender, EventArgs e)
        {
            if (((TextBox)sender).BackColor != Color.LightCoral)
            {
                ((TextBox)sender).BackColor = Color.White;
            }
        }

        private void btnSZinsertDetail_Click(object sender, EventArgs e)
        {
            loadItemDetail((int)((Button)sender).Tag);
        }

        private void btnSKzDetailClose_Click(object sender, EventArgs e)
        {
            pnlSKzDetail.SendToBack();
            // Focus goes back to the stock search or to the quantity field, depending on where the
            // detail was opened from.
            if (skzMode == 0) { tbIDS.Focus(); }
            if (skzMode == 1) { tbSZinsertQty.Focus(); }
        }

        private void btnSKzDetailPodrobnosti_Click(object sender, EventArgs e)
        {
            pnlSKzDetail.Enabled = false;
            pnlSKzDetailPodrobnosti.Visible = true;
            pnlSKzDetailPodrobnosti.BringToFront();
            btnSKzDetailPodrobnostiClose.Focus();
            return;
        }

        /// <summary>
        /// detailMode 0 is the insert path, which adds only when skzMode is 1, taking the stock
        /// item from the button's Tag. detailMode 1 edits the order item whose index is in that
        /// Tag.
        /// </summary>
        private void btnSZinsertOK_Click(object sender, EventArgs e)
        {
            if (detailMode == 0)
            {
                if (skzMode == 1)
                {
                    ds.addItemToOrder(loadedOrder, (int)((Button)sender).Tag, (double)tbSZinsertQty.Tag, (double)tbSZinsertDiscount.Tag, (double)tbSZinsertUnitPrice.Tag, tbSZinsertNote.Text);
                    // Passes 999 as the start row, as the Enter path does after an insert.
                    loadOBJdetFrom(loadedOrder, 999);
                }

                pnlSZ.Enabled = true;
                loadSkzFrom(lastSZfrom, true);
                pnlSZinsert.SendToBack();
                tbIDS.Focus();
                tbIDS.SelectAll();
            }

            if (detailMode == 1)
            {
                ds.editItemAtOrder(loadedOrder, (int)((Button)sender).Tag, (double)tbSZinsertQty.Tag, (double)tbSZinsertDiscount.Tag, (double)tbSZinsertUnitPrice.Tag, tbSZinsertNote.Text);

                loadOBJdetFrom(loadedOrder, lastOBJdetFrom);
                pnlSZinsert.SendToBack();
                // Resets detailMode so the next use of the panel is treated as an insert.
                detailMode = 0;
                pnlOBJdetail.Enabled = true;
                tbOBJdetPseudoInput.Focus();
            }
        }

        private void btnSZinsertStorno_Click(object sender, EventArgs e)
        {
            if (skzMode == 1)
            {
                pnlSZ.Enabled = true;
                pnlSZinsert.SendToBack();
                tbIDS.Focus();
            }
            if (detailMode == 1)
            {
                pnlSZinsert.SendToBack();
                pnlOBJdetail.Enabled = true;
                detailMode = 0;
                tbOBJdetPseudoInput.Focus();
            }
        }

        private void btnSZlistClose_Click(object sender, EventArgs e)
        {
            // When opened to add items, closing returns to the order detail and clears skzMode.
            // Otherwise it re-enables the main buttons, shows the main panel and runs checkUpdate.
            if (skzMode == 1)
            {
                loadOBJdetFrom(loadedOrder, lastOBJdetFrom);
                skzMode = 0;
                pnlSZ.SendToBack();
                tbOBJdetPseudoInput.Focus();
            }
            else
            {
                btnKontrola.Enabled = true;
                btnAddressBook.Enabled = true;
                btnOrder.Enabled = true;
                pnlSZ.SendToBack();
                pnlMain.BringToFront();

                checkUpdate();
            }
        }

        private void tbSZinsert_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is ignored on a LightCoral field. Adding takes the item from
            // lbSZinsertIDS.Tag, while editing takes the index from btnSZinsertOK.Tag.
            if (e.KeyChar == '\r' && ((TextBox)sender).BackColor != Color.LightCoral)
            {
                if (skzMode == 1)
                {
                    // A second Enter within 1 ms of the last one adds nothing, which stops a
                    // repeated key from inserting the same item twice. lastInsert is updated even
                    // when the insert is skipped.
                    if (DateTime.Now.Ticks - lastInsert > TimeSpan.TicksPerMillisecond)
                    {
                        ds.addItemToOrder(loadedOrder, (int)lbSZinsertIDS.Tag, (double)tbSZinsertQty.Tag, (double)tbSZinsertDiscount.Tag, (double)tbSZinsertUnitPrice.Tag, tbSZinsertNote.Text);
                        loadOBJdetFrom(loadedOrder, 999);
                        pnlSZ.Enabled = true;
                        loadSkzFrom(lastSZfrom, true);
                        pnlSZinsert.SendToBack();
                        tbIDS.Focus();
                    }
                    lastInsert = DateTime.Now.Ticks;
                }

                if (detailMode == 1)
                {
                    ds.editItemAtOrder(loadedOrder, (int)(btnSZinsertOK.Tag), (double)tbSZinsertQty.Tag, (double)tbSZinsertDiscount.Tag, (double)tbSZinsertUnitPrice.Tag, tbSZinsertNote.Text);

                    loadOBJdetFrom(loadedOrder, lastOBJdetFrom);
                    pnlSZinsert.SendToBack();
                    detailMode = 0;
                    pnlOBJdetail.Enabled = true;
                    e.Handled = true;
                    tbOBJdetPseudoInput.Focus();
                }
                e.Handled = true;
            }
            else
            {

                // Typing in the unit price resets the discount to "0" in both insert and edit
                // mode.
                if (sender == tbSZinsertUnitPrice)
                {
                    if (skzMode == 1)
                    {
                        tbSZinsertDiscount.Text = "0";
                    }
                    if (detailMode == 1)
                    {
                        tbSZinsertDiscount.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// The Ctrl key moves focus around fixed rings. The insert panel cycles quantity, price,
        /// discount, note and back to quantity. The misc panel cycles its eight fields from company
        /// to note and back to company.
        /// </summary>
        private void tbDetailPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString().Equals("ControlKey"))
            {
                string name = "";
                try
                {
                    // A ComboBox sender fails this cast and is handled in the catch.
                    name = ((TextBox)sender).Name;
                }
                catch
                {
                    name = ((ComboBox)sender).Name;
                }
                switch (name)
                {
                    case "tbSZinsertQty":
                        tbSZinsertUnitPrice.Focus();
                        break;
                    case "tbSZinsertUnitPrice":
                        tbSZinsertDiscount.Focus();
                        break;
                    case "tbSZinsertDiscount":
                        tbSZinsertNote.Focus();
                        break;
                    case "tbSZinsertNote":
                        tbSZinsertQty.Focus();
                        break;
                    case "tbOBJmiscFirma":
                        tbOBJmiscJmeno.Focus();
                        break;
                    case "tbOBJmiscJmeno":
                        tbOBJmiscUlice.Focus();
                        break;
                    case "tbOBJmiscUlice":
                        tbOBJmiscPSC.Focus();
                        break;
                    case "tbOBJmiscPSC":
                        tbOBJmiscObec.Focus();
                        break;
                    case "tbOBJmiscObec":
                        cbOBJmiscStredisko.Focus();
                        break;
                    case "cbOBJmiscStredisko":
                        cbOBJmiscCinnost.Focus();
                        break;
                    case "cbOBJmiscCinnost":
                        tbOBJmiscText.Focus();
                        break;
                    case "tbOBJmiscText":
                        tbOBJmiscFirma.Focus();
                        break;
                    default:
                        break;
                }
            }
        }

        private void btnOBJdetMisc_Click(object sender, EventArgs e)
        {
            // Delete is offered only for states 0 and 1. Print needs a serial port configured and
            // a non-zero state. The button at 552 is shown only for states 3, -2 and -3.
            btnOBJdetDEL.Visible = (ds.obj[loadedOrder].state == 0 || ds.obj[loadedOrder].state == 1);
            if (conf.serialPort != "" && ds.obj[loadedOrder].state != 0)
            {
                btnOBJmiscPrint.Visible = true;
            }
            else
            {
                btnOBJmiscPrint.Visible = false;
            }

            if (ds.obj[loadedOrder].state == 3 || ds.obj[loadedOrder].state == -2 || ds.obj[loadedOrder].state == -3)
            {
                btnOBJdetSTO.Visible = true;
            }
            else
            {
                btnOBJdetSTO.Visible = false;
            }

            if (ds.obj[loadedOrder].state == 0 || ds.obj[loadedOrder].state == 1)
            {
                tbOBJmiscFirma.Enabled = true;
                tbOBJmiscJmeno.Enabled = true;
                tbOBJmiscObec.Enabled = true;
                tbOBJmiscUlice.Enabled = true;
                tbOBJmiscPSC.Enabled = true;
                cbOBJmiscCinnost.Enabled = true;
                cbOBJmiscStredisko.Enabled = true;
                tbOBJmiscText.Enabled = true;
            }
            else
            {
                tbOBJmiscFirma.Enabled = false;
                tbOBJmiscJmeno.Enabled = false;
                tbOBJmiscObec.Enabled = false;
                tbOBJmiscUlice.Enabled = false;
                tbOBJmiscPSC.Enabled = false;
                cbOBJmiscCinnost.Enabled = false;
                cbOBJmiscStredisko.Enabled = false;
                tbOBJmiscText.Enabled = false;
            }
            pnlOBJmisc.BringToFront();
            // The detail panel is disabled while the misc panel is open and re-enabled by OK,
            // Storno or Enter.
            pnlOBJdetail.Enabled = false;
            tbOBJmiscText.Focus();
        }

        private void lbOBJdetDatDo_Click(object sender, EventArgs e)
        {
            editOBJdetDates(dtpOBJdatdo, (LinkLabel)sender);
        }

        private void dtpOBJdatdo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                saveOBJdetDates((DateTimePicker)sender, lbOBJdetDatDo);
            }
        }

        /// <summary>
        /// Confirms the misc panel and copies Text into Tag. It then uses the same sequence as
        /// fillOrderDetailsFromAD to write the record and back it up.
        /// </summary>
        private void btnOBJmiscOK_Click(object sender, EventArgs e)
        {
            pnlOBJmisc.SendToBack();
            tbOBJmiscFirma.Tag = tbOBJmiscFirma.Text;
            tbOBJmiscJmeno.Tag = tbOBJmiscJmeno.Text;
            tbOBJmiscUlice.Tag = tbOBJmiscUlice.Text;
            tbOBJmiscPSC.Tag = tbOBJmiscPSC.Text;
            tbOBJmiscObec.Tag = tbOBJmiscObec.Text;
            tbOBJmiscText.Tag = tbOBJmiscText.Text;

            cbOBJmiscCinnost.Tag = ds.getIDfromDict(ds.sCIN, (string)cbOBJmiscCinnost.SelectedItem);
            cbOBJmiscStredisko.Tag = ds.getIDfromDict(ds.sSTR, (string)cbOBJmiscStredisko.SelectedItem);


            lbOBJdetDodaci.Text = tbOBJmiscUlice.Text + ", " + tbOBJmiscPSC.Text + " " + tbOBJmiscObec.Text;
            fillOrderDetailFromTags();
            pnlOBJdetail.Enabled = true;

            OBJ changeOBJ = ds.obj[loadedOrder];

            changeOBJ.firma = lbOBJdetFirma.Text;
            changeOBJ.firmaClear = ds.RemoveDiacritics(lbOBJdetFirma.Text);
            changeOBJ.refAD = (int)lbOBJdetFirma.Tag;
            changeOBJ.adresa = lbOBJdetAdresa.Text;
            changeOBJ.text = tbOBJmiscText.Text;
            changeOBJ.poznamkaClear = ds.RemoveDiacritics(tbOBJmiscText.Text);
            changeOBJ.price = (double)lbOBJdetCenaBez.Tag;
            changeOBJ.priceVAT = (double)lbOBJdetCenaS.Tag;
            changeOBJ.datum = (DateTime)lbOBJdetDatum.Tag;
            changeOBJ.datDo = (DateTime)lbOBJdetDatDo.Tag;
            changeOBJ.firma2 = (string)tbOBJmiscFirma.Tag;
            changeOBJ.jmeno2 = (string)tbOBJmiscJmeno.Tag;
            changeOBJ.ulice2 = (string)tbOBJmiscUlice.Tag;
            changeOBJ.psc2 = (string)tbOBJmiscPSC.Tag;
            changeOBJ.obec2 = (string)tbOBJmiscObec.Tag;

            changeOBJ.refCIN = ds.getIDfromDict(ds.sCIN, (string)cbOBJmiscCinnost.SelectedItem);
            changeOBJ.refSTR = ds.getIDfromDict(ds.sSTR, (string)cbOBJmiscStredisko.SelectedItem);

            changeOBJ.relFormUh = (int)lbOBJdetFormUh.Tag;

            changeOBJ.id = loadedOrder;
            ds.obj[loadedOrder] = changeOBJ;
            ds.backupOrder(loadedOrder);
            tbOBJdetPseudoInput.Focus();
        }

        private void btnOBJmiscStorno_Click(object sender, EventArgs e)
        {
            // The Tags are not updated from the edited text, so the redraw uses the values
            // committed before the panel was opened.
            fillOrderDetailFromTags();
            pnlOBJmisc.SendToBack();
            pnlOBJdetail.Enabled = true;
            tbOBJdetPseudoInput.Focus();
        }
    }
}
