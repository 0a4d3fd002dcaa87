/*
 * Runs the order-detail payment-form picker and the in-form confirmation dialog. A combo shown
 * over lbOBJdetFormUh turns the chosen name into an id kept in that label's Tag, and then
 * fillOrderDetailFromTags is called. The OK and delete buttons set the shared dialogMode field
 * before calling showMessage, which rebuilds pnlDialog's buttons from an array of DialogResult
 * values. dialogButton_Click reads the clicked value back from the button's Tag and acts on it
 * according to dialogMode, sometimes switching mode and asking a follow-up question. Saving goes
 * through saveOrderFromDetail.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GaldeNor
{
    public partial class FrmApplication:Form //DataFillers a navazující procedury
    {
        /// <summary>
        /// Shows the combo over the label and preselects the name that ds.sFormUh gives for the id
        /// in the label's Tag. If the combo has no such item, the current selection stays. Focus is
        /// set so the Enter and LostFocus handlers below can commit the choice.
        /// </summary>
        private void lbOBJdetFormUh_Click(object sender, EventArgs e)
        {
            cbOBJdetFormUh.Visible=true;
            if (cbOBJdetFormUh.Items.Contains(ds.sFormUh[Convert.ToInt32(lbOBJdetFormUh.Tag)])) cbOBJdetFormUh.SelectedItem=ds.sFormUh[Convert.ToInt32(lbOBJdetFormUh.Tag)];
            
            cbOBJdetFormUh.Focus();
            return;
        }

        private void cbOBJdetFormUh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter commits. With nothing selected the Tag keeps its old id, but the detail
            // is still refreshed and the combo hidden.
            if (e.KeyChar == '\r') //enter
                {
                if (cbOBJdetFormUh.SelectedItem != null) lbOBJdetFormUh.Tag=ds.getIDfromDict(ds.sFormUh, cbOBJdetFormUh.SelectedItem.ToString());
                fillOrderDetailFromTags();
                cbOBJdetFormUh.Visible = false;
                return;
                }
        }

        /// <summary>
        /// Picking from the list commits at once, as Enter does: the name goes back to an id
        /// through ds.getIDfromDict and is written to the Tag before fillOrderDetailFromTags runs.
        /// </summary>
        private void cbOBJdetFormUh_SelectedValueChanged(object sender, EventArgs e)
        {
            lbOBJdetFormUh.Tag=ds.getIDfromDict(ds.sFormUh, cbOBJdetFormUh.SelectedItem.ToString());
            fillOrderDetailFromTags();
            cbOBJdetFormUh.Visible = false;
            return;
        }

        /// <summary>
        /// Each date picker is passed to saveOBJdetDates with its own label: this one with
        /// lbOBJdetDatDo, the one below with lbOBJdetDatum.
        /// </summary>
        private void dtpOBJdatdo_LostFocus(object sender, EventArgs e)
        {
            saveOBJdetDates((DateTimePicker)sender, lbOBJdetDatDo);
        }

        private void dtpOBJdatum_LostFocus(object sender, EventArgs e)
        {
            saveOBJdetDates((DateTimePicker)sender, lbOBJdetDatum);
        }

        private void cbOBJdetFormUh_LostFocus(object sender, EventArgs e)
        {
            // With nothing selected the saved payment form stays.
            if (cbOBJdetFormUh.SelectedItem != null) lbOBJdetFormUh.Tag = ds.getIDfromDict(ds.sFormUh, cbOBJdetFormUh.SelectedItem.ToString());
            fillOrderDetailFromTags();
            cbOBJdetFormUh.Visible = false;
        }
        private void btnOBJdetAddNew_Click(object sender, EventArgs e)
        {
            manageOBJdetItem(-1);
        }
        /// <summary>
        /// dialogMode is set to 1 first, because dialogButton_Click uses it to read the answer as a
        /// save choice. The buttons offered depend on the order's state. Example: state 0 with
        /// items gives Yes, No and Cancel, but state 0 with no items gives only No and Cancel, so
        /// an empty order can be put aside but not sent.
        /// </summary>
        private void btnOBJdetOK_Click(object sender, EventArgs e)
        {
            dialogMode = 1;
            DialogResult[] dr = new DialogResult[0];
            if (ds.obj[loadedOrder].state == 0 || ds.obj[loadedOrder].state == 1)
                if (ds.obj[loadedOrder].items.Count > 0) 
                    dr = new DialogResult[3] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                else
                    dr = new DialogResult[2] { DialogResult.No, DialogResult.Cancel };
            if (ds.obj[loadedOrder].state == 2)
                {
                if (conf.offlineInvoiceFromQueue) dr = new DialogResult[3] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                else dr = new DialogResult[2] { DialogResult.Yes, DialogResult.Cancel };
                }
            if (ds.obj[loadedOrder].state == 3) dr = new DialogResult[2] { DialogResult.Retry, DialogResult.Cancel };
            if (ds.obj[loadedOrder].state == 4) dr = new DialogResult[2] { DialogResult.Retry, DialogResult.Cancel };
            if (ds.obj[loadedOrder].state == -1) dr = new DialogResult[3] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
            if (ds.obj[loadedOrder].state == -2) dr = new DialogResult[3] { DialogResult.No, DialogResult.Retry, DialogResult.Cancel };
            if (ds.obj[loadedOrder].state == -3) dr = new DialogResult[2] { DialogResult.Retry, DialogResult.Cancel };
            if (ds.obj[loadedOrder].state == -4) dr = new DialogResult[1] { DialogResult.Retry };
            showMessage("Odložení dokladu", "Doklad bude uložen, jak jej chcete zpracovat?", dr);
            // The detail panel stays disabled until a Cancel branch or saveOrderFromDetail enables
            // it again.
            pnlOBJdetail.Enabled = false;
        }
        /// <summary>
        /// Each call removes the old Button controls from pnlDialog but keeps the labels. It then
        /// creates one new button per array entry, tagged with its DialogResult and wired to
        /// dialogButton_Click.
        /// </summary>
        private void showMessage(String caption, String message, DialogResult[] buttons)
        {
            lbDLGcaption.Text = caption;
            lbDLGmessage.Text = message;
            // The ToList copy keeps the panel's collection from changing while it is being
            // enumerated.
            foreach (Control c in pnlDialog.Controls.Cast<Control>().ToList()) if (c.GetType() == typeof(Button)) pnlDialog.Controls.Remove(c);
            dialogButtons = new Button[buttons.Length];
            for (int i = 0; i < buttons.Length; i++)
                {
                dialogButtons[i] = new Button();
                // Buttons are laid out from the right, at x 470, 320 and 170 for entries 0, 1 and
                // 2. For Yes, No, Cancel, the send button is therefore rightmost and the back
                // button leftmost.
                dialogButtons[i].Bounds = new Rectangle(470 - i * 150, 245, 140, 70);
                dialogButtons[i].Font = new Font("Tahoma", 9F, FontStyle.Bold);
                dialogButtons[i].Tag = buttons[i];
                dialogButtons[i].Visible = true;
                dialogButtons[i].Click += new EventHandler(dialogButton_Click);
                // Retry is captioned as closing. A value outside the five cases keeps the default
                // colour and an empty caption.
                switch (buttons[i])
                    {
                    case DialogResult.OK:
                        dialogButtons[i].BackColor = Color.LightGreen;
                        dialogButtons[i].Text = "OK";
                        break;
                    case DialogResult.Cancel:
                        dialogButtons[i].BackColor = Color.LightCoral;
                        dialogButtons[i].Text = "Zpět";
                        break;
                    case DialogResult.Yes:
                        dialogButtons[i].BackColor = Color.LightGreen;
                        dialogButtons[i].Text = "Odeslat";
                        break;
                    case DialogResult.No:
                        dialogButtons[i].BackColor = Color.Orange;
                        dialogButtons[i].Text = "Odložit";
                        break;
                    case DialogResult.Retry:
                        dialogButtons[i].BackColor = Color.LightCoral;
                        dialogButtons[i].Text = "Zavřít";
                        break;
                    }
                    pnlDialog.Controls.Add(dialogButtons[i]);
                }
                pnlDialog.Refresh();
                pnlDialog.BringToFront();
            }

        /// <summary>
        /// Acts on the answer according to dialogMode: 1 asks how to handle the order, 2 confirms
        /// sending, 3 confirms closing without saving, 4 confirms deletion and 5 confirms sending
        /// the selected orders.
        /// </summary>
        private void dialogButton_Click(object sender, EventArgs e)
        {
            waiting(true);
            DialogResult answer = (DialogResult)((Button)sender).Tag;
            if (dialogMode == 1) //okenko se ptá na dokumenty
                {
                switch (answer)
                    {
                    case DialogResult.Yes: //posílá se to k dalšímu zpacování
                        // Yes does not send yet: it switches to mode 2 and shows a Cancel/Yes
                        // confirmation, whose answer returns through this same handler.
                        dialogMode = 2;
                        showMessage("Odeslání dokladu", "Opravdu chcete vytvořený doklad odeslat ke zpracování?", new DialogResult[2] { DialogResult.Cancel, DialogResult.Yes });
                        break;
                    case DialogResult.No: //dokument se tehdy jen ukládá
                        // No stores without sending. An order in state -2 is stored with state 3
                        // and any other with state 1. The company Tag is then reset to -1, and
                        // conf.autoSend switches tmrSend on or off.
                        if (ds.obj[loadedOrder].state == -2)
                            saveOrderFromDetail(3);
                        else 
                            saveOrderFromDetail(1);
                        lbOBJdetFirma.Tag = -1;
                        if (conf.autoSend) tmrSend.Enabled = true;
                        else tmrSend.Enabled = false;
                        break;
                    case DialogResult.Retry: //tady se objednávka jen zavře
                        dialogMode = 3;
                        showMessage("Zavření dokladu", "Opravdu chcete vytvořený doklad zavřít bez uložení provedených změn?", new DialogResult[2] { DialogResult.Cancel, DialogResult.Retry });
                        break;
                    case DialogResult.Cancel: //až tady se jen vrátím zpátky do předchozího okna
                        pnlOBJdetail.BringToFront();
                        pnlOBJdetail.Enabled = true;
                        waiting(false);
                        tbOBJdetPseudoInput.Focus();
                        break;
                    }
                updateOrderCounts(loadedType);
                waiting(false);
                return;
                }
            if (dialogMode==2) //odeslat
                {
                switch (answer)
                    {
                    case DialogResult.Yes:
                        // A confirmed send stores the order with state 2.
                        saveOrderFromDetail(2);
                        lbOBJdetFirma.Tag = -1;
                        updateOrderCounts(loadedType);
                        waiting(false);
                        break;
                    case DialogResult.Cancel:
                        pnlOBJdetail.BringToFront();
                        updateOrderCounts(loadedType);
                        waiting(false);
                        pnlOBJdetail.Enabled = true;
                        tbOBJdetPseudoInput.Focus();
                        break;
                    }
                return;
                }
            if (dialogMode == 3) //zavřít a nesmazat
            {
                switch (answer)
                {
                    case DialogResult.Retry:
                        // Closing without saving reloads the order through ds.reloadOBJItem unless
                        // its state is -4, deletes the backup order and shows the list from its
                        // first row.
                        if (ds.obj[loadedOrder].state != -4) ds.reloadOBJItem(loadedOrder,loadedType);
                        pnlOBJ.BringToFront();
                        ds.deleteBackupOrder();
                        loadOBJFrom(0);
                        pnlOBJdetail.Enabled = true;
                        tbObj.Focus();
                        waiting(false);
                        break;
                    case DialogResult.Cancel:
                        pnlOBJdetail.BringToFront();
                        pnlOBJdetail.Enabled = true;
                        waiting(false);
                        tbOBJdetPseudoInput.Focus();
                        break;
                }
                return;
            }
            if (dialogMode == 4) //zavřít a smazat
            {
                switch (answer)
                {
                    case DialogResult.Cancel:
                        pnlDialog.SendToBack();
                        waiting(false);
                        break;
                    case DialogResult.OK:
                        waiting(true);
                        // Deletion is done by saving the order with state -1, then reloading the
                        // counts and the filtered list.
                        ds.saveOrder(loadedOrder, -1, loadedType);
                        pnlOBJ.BringToFront();
                        updateOrderCounts(loadedType);
                        ds.loadOBJItemsAll(0, 0, loadedOrderFilter, loadedType);
                        loadOBJFrom(0);
                        pnlOBJdetail.Enabled = true;
                        waiting(false);
                        tbObj.Focus();
                        break;
                }
            }
            if (dialogMode == 5) //odeslání z menu
            {
                switch (answer)
                {
                    case DialogResult.Cancel:
                        pnlDialog.SendToBack();
                        waiting(false);
                        break;
                    case DialogResult.Yes:
                        waiting(true);
                        // Each entry marked selected in ds.objFiltered gets state 2, on that entry
                        // and on the ds.obj entry with the same key, and is saved with state 2.
                        // The list is reloaded once after the loop.
                        foreach (KeyValuePair<int, DataStore.OBJ> kvp in ds.objFiltered)
                            if (kvp.Value.selected) //tady se provádí změna
                            {
                                kvp.Value.state = 2;
                                ds.obj[kvp.Key].state = 2;
                                ds.saveOrder(kvp.Key, 2, loadedType);
                            }
                        //Nasledující část zajišťuje aktualizaci obsahu, musí se aktualizovat, abych viděl v seznamu změnu
                        ds.loadOBJItemsAll(0, 0, loadedOrderFilter, loadedType);
                        updateOrderCounts(loadedType);
                        loadOBJFrom(0);
                        pnlDialog.SendToBack();
                        waiting(false);
                        break;

                }
                return;
            }

        }

        /// <summary>
        /// Copies the detail screen into ds.obj[loadedOrder], saves it with the given state and
        /// returns to the list. Prices, dates and second-address fields are read from Tags with
        /// direct casts, so those Tags must hold a Double, a DateTime and a String; any other boxed
        /// type throws.
        /// </summary>
        private void saveOrderFromDetail(int state)
        {
            ds.obj[loadedOrder].firma = lbOBJdetFirma.Text;
            // The company name and note are also stored after RemoveDiacritics, in firmaClear and
            // poznamkaClear.
            ds.obj[loadedOrder].firmaClear = ds.RemoveDiacritics(lbOBJdetFirma.Text);
            ds.obj[loadedOrder].refAD=Convert.ToInt32(lbOBJdetFirma.Tag);
            ds.obj[loadedOrder].adresa = lbOBJdetAdresa.Text;
            ds.obj[loadedOrder].text = tbOBJmiscText.Text;
            ds.obj[loadedOrder].poznamkaClear = ds.RemoveDiacritics(tbOBJmiscText.Text);
            ds.obj[loadedOrder].price = (Double)lbOBJdetCenaBez.Tag;
            ds.obj[loadedOrder].priceVAT = (Double)lbOBJdetCenaS.Tag;
            ds.obj[loadedOrder].datum = (DateTime)lbOBJdetDatum.Tag;
            ds.obj[loadedOrder].datDo = (DateTime)lbOBJdetDatDo.Tag;
            ds.obj[loadedOrder].firma2 = (String)tbOBJmiscFirma.Tag;
            ds.obj[loadedOrder].jmeno2 = (String)tbOBJmiscJmeno.Tag;
            ds.obj[loadedOrder].ulice2 = (String)tbOBJmiscUlice.Tag;
            ds.obj[loadedOrder].psc2 = (String)tbOBJmiscPSC.Tag;
            ds.obj[loadedOrder].obec2 = (String)tbOBJmiscObec.Tag;
            // Activity and centre are stored as ids looked up by the displayed name; a combo with
            // nothing selected keeps the stored id.
            if (cbOBJmiscCinnost.SelectedItem != null) ds.obj[loadedOrder].refCIN = ds.getIDfromDict(ds.sCIN, cbOBJmiscCinnost.SelectedItem.ToString());
            if (cbOBJmiscStredisko.SelectedItem != null) ds.obj[loadedOrder].refSTR = ds.getIDfromDict(ds.sSTR, cbOBJmiscStredisko.SelectedItem.ToString());
            ds.obj[loadedOrder].relFormUh = Convert.ToInt32(lbOBJdetFormUh.Tag);
            // id is set to the dictionary key, so the object and its key match when saveOrder
            // runs.
            ds.obj[loadedOrder].state = state;
            ds.obj[loadedOrder].id = loadedOrder;
            ds.saveOrder(loadedOrder, state, loadedType);
            ds.loadOBJItemsAll(0, 0, loadedOrderFilter, loadedType);
            pnlOBJ.BringToFront();
            loadOBJFrom(0); //nahrání položek
            pnlOBJdetail.Enabled = true;
            tbObj.Focus();
        }

        private void lbOBJdetDEL_Click(object sender, EventArgs e)
        {
            dialogMode = 4;
            showMessage("Smazání dokladu", "Opravdu chcete vytvořený doklad odstranit?", new DialogResult[2] { DialogResult.Cancel, DialogResult.OK });
        }
    }
    
}
