/*
 * Edits, saves and cancels the application's configuration, switches the order-list filter, and
 * shows and runs document sending from the sync panel. fillConfStoresAndPricesAndDefault copies
 * `conf` and the `ds` lookup dictionaries into the form and builds one LinkLabel per store and per
 * price level. A click cycles a label's integer Tag through 0, 1 and 2. saveConfiguration
 * validates the form, writes it back into `conf` and reads those Tags into the online and
 * synchronized lists before persisting. Cancel reloads `conf` from GaldeNor.xml beside the
 * executable, and the sync panel reads its timestamps and queue counts from the local database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;

namespace GaldeNor {
    public partial class FrmApplication : Form {

        #region CONFIGURATION



        /// <summary>
        /// Each default combo is filled from a `ds` dictionary keyed by id. The stored default is
        /// selected only if its key exists; otherwise the first entry is selected. With an empty
        /// dictionary, index 0 is out of range and that assignment throws.
        /// </summary>
        private void fillConfStoresAndPricesAndDefault()
        {
            cbConfDefCentre.Items.Clear();
            foreach (KeyValuePair<int, string> tmp in ds.sSTR)
            {
                cbConfDefCentre.Items.Add(tmp.Value);
            }
            // conf.defSTR holds an id, so the selected item is the dictionary's text for that id.
            // saveConfiguration maps the text back to an id with a query.
            if (ds.sSTR.ContainsKey(conf.defSTR))
            {
                cbConfDefCentre.SelectedItem = ds.sSTR[conf.defSTR];
            }
            else
            { cbConfDefCentre.SelectedIndex = 0; }

            cbConfDefActivity.Items.Clear();
            foreach (KeyValuePair<int, string> tmp in ds.sCIN)
            {
                cbConfDefActivity.Items.Add(tmp.Value);
            }
            if (ds.sCIN.ContainsKey(conf.defCIN))
            {
                cbConfDefActivity.SelectedItem = ds.sCIN[conf.defCIN];
            }
            else
            { cbConfDefActivity.SelectedIndex = 0; }

            cbConfDefPayMethod.Items.Clear();
            foreach (KeyValuePair<int, string> tmp in ds.sFormUh)
            {
                cbConfDefPayMethod.Items.Add(tmp.Value);
            }
            if (ds.sFormUh.ContainsKey(conf.defFormUh))
            {
                cbConfDefPayMethod.SelectedItem = ds.sFormUh[conf.defFormUh];
            }
            else
            { cbConfDefPayMethod.SelectedIndex = 0; }

            cbConfDefPrice.Items.Clear();
            foreach (KeyValuePair<int, string> tmp in ds.priceLevels)
            {
                cbConfDefPrice.Items.Add(tmp.Value);
            }
            if (ds.priceLevels.ContainsKey(conf.defPrice))
            {
                cbConfDefPrice.SelectedItem = ds.priceLevels[conf.defPrice];
            }
            else
            { cbConfDefPrice.SelectedIndex = 0; }

            cbConfDefStore.Items.Clear();
            foreach (KeyValuePair<int, string> tmp in ds.sSklad)
            {
                cbConfDefStore.Items.Add(tmp.Value);
            }
            // Unlike the other defaults, conf.defStore holds the display text itself. So it is
            // matched with ContainsValue and selected directly by that string.
            if (ds.sSklad.ContainsValue(conf.defStore))
            {
                cbConfDefStore.SelectedItem = conf.defStore;
            }
            else
            { cbConfDefStore.SelectedIndex = 0; }

            // The numeric defaults are shown as plain text. saveConfiguration parses them back and
            // refuses to save if any is not an integer.
            tbConfDefInvDue.Text = conf.defInvDue.ToString();
            tbConfDefOffDue.Text = conf.defOffDue.ToString();
            tbConfDefOrdDue.Text = conf.defOrdDue.ToString(); 
            tbConfDefName.Text = conf.userName;
            cbConfDefNameCentre.Checked = conf.useCenterAsName;


           // Builds one store label per row of ssklad, ordered by id. The array is recreated on
           // every call, so saveConfiguration only sees labels from the latest fill.
           string[,] tmp2 = ds.sqlCommand("Select IDS from ssklad order by id");
            lblConfigStores = new LinkLabel[tmp2.GetLength(0)];
            // Earlier LinkLabels are removed first so repeated calls do not stack duplicates. The
            // ToList snapshot is needed because removing from Controls while enumerating it
            // directly would invalidate the enumeration.
            foreach (Control tmpControl in tpConfigSklady.Controls.Cast<Control>().ToList())
            {
                if (tmpControl.GetType() == typeof(LinkLabel))
                {
                    tpConfigSklady.Controls.Remove(tmpControl);
                }
            }
            for (int tmpCnt = 0; tmpCnt < tmp2.GetLength(0); tmpCnt++)
            {
                lblConfigStores[tmpCnt] = new LinkLabel();
                lblConfigStores[tmpCnt].Text = tmp2[tmpCnt,0];
                // Tag encodes the state that saveConfiguration reads: 0 is unused (black,
                // regular), 1 is online only (bold, orange) and 2 is online and synchronized
                // (bold, green). When synchronizedStores is null, every label starts at 0.
                if (conf.synchronizedStores != null)
                {
                    if (conf.onlineStores.Contains(tmp2[tmpCnt, 0]))
                    {
                        lblConfigStores[tmpCnt].Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
                        // The online check comes first, so a name found only in synchronizedStores
                        // still ends at state 0.
                        if (conf.synchronizedStores.Contains(tmp2[tmpCnt, 0]))
                        {
                            lblConfigStores[tmpCnt].ForeColor = Color.Green;
                            lblConfigStores[tmpCnt].Tag = 2;
                        }
                        else
                        {
                            lblConfigStores[tmpCnt].ForeColor = Color.Orange;
                            lblConfigStores[tmpCnt].Tag = 1;
                        }

                    }
                    else
                    {
                        lblConfigStores[tmpCnt].Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
                        lblConfigStores[tmpCnt].ForeColor = Color.Black; ;
                        lblConfigStores[tmpCnt].Tag = 0;
                    }
                }
                else
                {
                    lblConfigStores[tmpCnt].Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
                    lblConfigStores[tmpCnt].ForeColor = Color.Black;
                    lblConfigStores[tmpCnt].Tag = 0;
                }
                // Labels fill columns of 8 rows spaced 33 px, and columns are 270 px apart. For
                // example, index 10 gives column 10/8 = 1 and row 10%8 = 2, so Location is (275,
                // 71).
                lblConfigStores[tmpCnt].Location = new Point(5+(tmpCnt/8)*270, 5 + (tmpCnt % 8) * 33);
                lblConfigStores[tmpCnt].Size = new Size(240,30);
                lblConfigStores[tmpCnt].Click += new EventHandler(lblConfigStorePrice_Click);
                // An empty LinkArea leaves no part of the text drawn as a link. The Click handler
                // still fires for a click anywhere on the control.
                lblConfigStores[tmpCnt].LinkArea = new LinkArea(0, 0);
                tpConfigSklady.Controls.Add(lblConfigStores[tmpCnt]);
            }
            // Same construction for price levels from SkCeny, including the same Tag encoding and
            // the shared click handler. State 1 uses DarkOrange here, which matches what the click
            // handler sets.
            string[,] tmp3 = ds.sqlCommand("Select IDS from SkCeny order by id");
            lblConfigPrices = new LinkLabel[tmp3.GetLength(0)];
            foreach (Control tmpControl in tpConfigCeny.Controls.Cast<Control>().ToList())
            {
                if (tmpControl.GetType() == typeof(LinkLabel))
                {
                    tpConfigCeny.Controls.Remove(tmpControl);
                }
            }
            for (int tmpCnt = 0; tmpCnt < tmp3.GetLength(0); tmpCnt++)
            {
                lblConfigPrices[tmpCnt] = new LinkLabel();
                lblConfigPrices[tmpCnt].Text = tmp3[tmpCnt, 0];
                if (conf.synchronizedPrices != null)
                {
                    if (conf.onlinePrices.Contains(tmp3[tmpCnt, 0]))
                    {
                        lblConfigPrices[tmpCnt].Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
                        if (conf.synchronizedPrices.Contains(tmp3[tmpCnt, 0]))
                        {
                            lblConfigPrices[tmpCnt].ForeColor = Color.Green;
                            lblConfigPrices[tmpCnt].Tag = 2;
                        }
                        else
                        {
                            lblConfigPrices[tmpCnt].ForeColor = Color.DarkOrange;
                            lblConfigPrices[tmpCnt].Tag = 1;
                        }

                    }
                    else
                    {
                        lblConfigPrices[tmpCnt].Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
                        lblConfigPrices[tmpCnt].ForeColor = Color.Black; ;
                        lblConfigPrices[tmpCnt].Tag = 0;
                    }
                }
                else
                {
                    lblConfigPrices[tmpCnt].Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
                    lblConfigPrices[tmpCnt].ForeColor = Color.Black;
                    lblConfigPrices[tmpCnt].Tag = 0;
                }
                lblConfigPrices[tmpCnt].Location = new Point(5 + (tmpCnt / 8) * 270, 5 + (tmpCnt % 8) * 33);
                lblConfigPrices[tmpCnt].Size = new Size(240, 30);
                lblConfigPrices[tmpCnt].Click += new EventHandler(lblConfigStorePrice_Click);
                lblConfigPrices[tmpCnt].LinkArea = new LinkArea(0, 0);
                tpConfigCeny.Controls.Add(lblConfigPrices[tmpCnt]);
            }
        }

        /// <summary>
        /// Shared by store and price labels. It only advances the label's Tag and restyles it;
        /// nothing is written to `conf` until saveConfiguration walks the label arrays.
        /// </summary>
        private void lblConfigStorePrice_Click(object sender, EventArgs e)
        {
            // Tag holds a boxed int, hence Convert.ToInt32. For example, Tag 2 becomes 3, which
            // wraps to 0, so clicks cycle 0→1→2→0.
            int tmp_mode = Convert.ToInt32( ((LinkLabel)sender).Tag) +1;
            if (tmp_mode == 3)
            {
                tmp_mode = 0;
            }
            ((LinkLabel)sender).Tag = tmp_mode;
            if (tmp_mode == 0)
            {
                ((LinkLabel)sender).ForeColor = Color.Black;
                ((LinkLabel)sender).Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
            }
            else if (tmp_mode == 1)
            {
                ((LinkLabel)sender).ForeColor = Color.DarkOrange;
                ((LinkLabel)sender).Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
            }
            else if (tmp_mode == 2)
            {
                ((LinkLabel)sender).ForeColor = Color.Green;
                ((LinkLabel)sender).Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
            }
        }

        /// <summary>
        /// One handler serves several checkboxes and recomputes all four dependent Enabled states
        /// whatever the sender. Note that the full-sync period combo follows the
        /// sync-by-centre-orders checkbox.
        /// </summary>
        private void cbConf_CheckStateChanged(object sender, EventArgs e)
        {
            cbConfBasAutoFullPeriod.Enabled = cbConfBasSyncByCentreOrder.Checked;
            cbConfBasAutoFastPeriod.Enabled = cbConfBasAutoFast.Checked;
            tbConfDefName.Enabled = !cbConfDefNameCentre.Checked;
            cbConfCommPrinterPort.Enabled = cbConfCommPrinter.Checked;
        }

        /// <summary>
        /// Only visual feedback for both password pairs, coloured red on mismatch and green on
        /// match. saveConfiguration repeats the comparison and is what actually blocks saving.
        /// </summary>
        private void tbConfPass_TextChanged(object sender, EventArgs e) {
            if (tbConfBasPass1.Text != tbConfBasPass2.Text) { 
                tbConfBasPass1.BackColor = tbConfBasPass2.BackColor = Color.LightCoral; }
            else { tbConfBasPass1.BackColor = tbConfBasPass2.BackColor = Color.LightGreen; }

            if (tbConfRightsPass1.Text != tbConfRightsPass2.Text) {
                tbConfRightsPass1.BackColor = tbConfRightsPass2.BackColor = Color.LightCoral; }
            else { tbConfRightsPass1.BackColor = tbConfRightsPass2.BackColor = Color.LightGreen; }
        }

        /// <summary>
        /// Throwing is used as a jump to the catch block, which shows the refusal and returns to
        /// tab 0. Setting SelectedIndex raises this handler again for tab 0, which passes unless
        /// tab 0 is itself one of the checked pages.
        /// </summary>
        private void tcConfig_SelectedIndexChanged(object sender, EventArgs e) {
            try
            {
                // Only credential values below 2 are restricted. Rights, communication, advanced
                // and offline tabs are always closed to them, while prices and stores depend on
                // the two conf flags.
                if (credential < 2)
                {
                    if (tcConfig.TabPages[tcConfig.SelectedIndex] == tpConfigRights) throw new Exception();
                    if (tcConfig.TabPages[tcConfig.SelectedIndex] == tpConfigComm) throw new Exception();
                    if (tcConfig.TabPages[tcConfig.SelectedIndex] == tpAdvanced) throw new Exception();
                    if (tcConfig.TabPages[tcConfig.SelectedIndex] == tpOffline) throw new Exception();
                    if (!conf.userCanSelectPrices && (tcConfig.TabPages[tcConfig.SelectedIndex] == tpConfigCeny)) throw new Exception();
                    if (!conf.userCanSelectStores && (tcConfig.TabPages[tcConfig.SelectedIndex] == tpConfigSklady)) throw new Exception();
                }
            }
            catch { 
                MessageBox.Show("Nemáte oprávnění k přístupu do této záložky");
                tcConfig.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The advanced maintenance controls are disabled before saving, whether or not the save
        /// succeeds.
        /// </summary>
        private void btnConfSave_Click(object sender, EventArgs e) {
            btnConfAdvancedRepair.Enabled = btnConfAdvancedFullReset.Enabled = btnConfAdvancedMasterReset.Enabled =
            btnConfAdvancedShrink.Enabled = btnConfAdvancedSync.Enabled = cbConfAdvancedAD.Enabled =
            cbConfAdvancedADcn.Enabled = cbConfAdvancedOBJ.Enabled = cbConfAdvancedSCin.Enabled =
            cbConfAdvancedSCompany.Enabled = cbConfAdvancedSForUh.Enabled = cbConfAdvancedSkCeny.Enabled =
            cbConfAdvancedSKz.Enabled = cbConfAdvancedSKzStav.Enabled = cbConfAdvancedSSklad.Enabled =
            cbConfAdvancedSSTR.Enabled = cbConfAdvancedSUcet.Enabled = cbConfAdvancedSKzCn.Enabled = false;

            saveConfiguration();
        }

        /// <summary>
        /// Checks run top to bottom, and the first failure throws a message that the final catch
        /// shows. Fields assigned before that point are already changed in the in-memory `conf`,
        /// but conf.saveConfiguration at the end is not reached, so this method persists nothing.
        /// </summary>
        private void saveConfiguration() {
            try
            {
                if (tbConfBasPass1.Text != tbConfBasPass2.Text)
                {
                    tbConfBasPass1.Focus();
                    throw new Exception("Uživatelská hesla nejsou shodná!");
                }
                // The user password is taken only after both entries match.
                conf.userPass = tbConfBasPass1.Text;

                conf.pohodaUser = tbConfBasPohodaUser.Text;
                conf.pohodaPass = tbConfBasPohodaPass.Text;

                conf.syncByCentreOrders = cbConfBasSyncByCentreOrder.Checked;
                conf.syncByCentreInvoice = cbConfBasSyncByCentreInvoice.Checked;
                // Convert.ToInt32 throws on empty or non-numeric text. The catch replaces that
                // with a user-facing message.
                try { conf.invOld = Convert.ToInt32(tbConfBasInvDays.Text); }
                catch { throw new Exception("Musíte zadat počet dní, za jaký se mají zpětně synchronizovat faktury!"); }

                if (cbConfBasAutoFast.Checked)
                {
                    // A fast period is required only when fast auto-update is on. Otherwise it is
                    // stored as 0.
                    if (cbConfBasAutoFastPeriod.SelectedItem == null)
                    {
                        cbConfBasAutoFastPeriod.Focus();
                        throw new Exception("Není vybrána perioda aktualizace stavů a cen");
                    }
                    else
                    {
                        // Combo items are strings, so the selected period is parsed to an int.
                        conf.fastPeriod = Convert.ToInt32((string)cbConfBasAutoFastPeriod.SelectedItem);
                    }
                }
                else
                {
                    conf.fastPeriod = 0;
                }

                conf.autoSend = cbConfBasAutoSlips.Checked;
                // The send timer follows the new autoSend value immediately, not only after
                // restart.
                if (conf.autoSend) { tmrSend.Enabled = true; }
                else { tmrSend.Enabled = false; }


                // Combos hold display texts, so each id is looked up by the ids column, with
                // single quotes doubled to stay inside the SQL literal (O'Brien becomes
                // 'O''Brien'). No selection or no matching row throws, and the id falls back to 0.
                try { conf.defSTR = Convert.ToInt32(ds.sqlCommand("SELECT id from sSTR where ids='" + cbConfDefCentre.SelectedItem.ToString().Replace("'", "''") + "'")[0, 0]); }
                catch { conf.defSTR = 0; }
                try { conf.defCIN = Convert.ToInt32(ds.sqlCommand("SELECT id from sCIN where ids='" + cbConfDefActivity.SelectedItem.ToString().Replace("'", "''") + "'")[0, 0]); }
                catch { conf.defCIN = 0; }
                
                // Payment method is the only lookup that is mandatory: after the fallback to 0 it
                // still aborts the save.
                try { conf.defFormUh = Convert.ToInt32(ds.sqlCommand("SELECT id from sFormUh where ids='" + cbConfDefPayMethod.SelectedItem.ToString().Replace("'", "''") + "'")[0, 0]); }
                catch { 
                    conf.defFormUh = 0;
                    throw new Exception("Vyberte výchozí formu úhrady! Seznam dostupných forem úhrady získáte výběrem \"Číselníky\" dole na obrazovce.");
                }
                try { conf.defPrice = Convert.ToInt32(ds.sqlCommand("SELECT id from skceny where ids='" + cbConfDefPrice.SelectedItem.ToString().Replace("'", "''") + "'")[0, 0]); }
                catch { conf.defPrice = 0; }
                // A null SelectedItem makes ToString throw here. The outer catch then shows the
                // runtime's own message.
                conf.defStore = cbConfDefStore.SelectedItem.ToString();
                try { conf.defInvDue = Convert.ToInt32(tbConfDefInvDue.Text); }
                catch { tbConfDefInvDue.Focus(); throw new Exception("Chybná výchozí splatnost faktur!"); }
                try { conf.defOrdDue = Convert.ToInt32(tbConfDefOrdDue.Text); }
                catch { tbConfDefOrdDue.Focus(); throw new Exception("Chybný výchozí termín vykrytí objednávek!"); }
                try { conf.defOffDue = Convert.ToInt32(tbConfDefOffDue.Text); }
                catch { tbConfDefOffDue.Focus(); throw new Exception("Chybná výchozí platnost nabídek!"); }
                conf.userName = tbConfDefName.Text;
                conf.useCenterAsName = cbConfDefNameCentre.Checked;

               
                // Both lists are cleared and rebuilt from label Tags: any Tag above 0 goes to
                // online, and Tag 2 also goes to synchronized. So synchronized is always a subset
                // of online.
                conf.synchronizedStores.Clear();
                conf.onlineStores.Clear();
                for (int cnt = 0; cnt < lblConfigStores.Length; cnt++)
                {
                    if (Convert.ToInt32(lblConfigStores[cnt].Tag) > 0)
                    {
                        conf.onlineStores.Add(lblConfigStores[cnt].Text);

                        if (Convert.ToInt32(lblConfigStores[cnt].Tag) == 2)
                        {
                            conf.synchronizedStores.Add(lblConfigStores[cnt].Text);
                        }
                    }
                }
                // At least one store must be in state 2, or the save stops. The rebuilt lists
                // nevertheless stay in memory.
                if (conf.synchronizedStores.Count == 0)
                {
                    throw new Exception("Vyberte alespoň jeden sklad k synchronizaci! Seznam dostupných skladů získáte výběrem \"Číselníky\" dole na obrazovce.");
                } 
                conf.synchronizedPrices.Clear();
                conf.onlinePrices.Clear();
                for (int cnt = 0; cnt < lblConfigPrices.Length; cnt++)
                {
                    if (Convert.ToInt32(lblConfigPrices[cnt].Tag) > 0)
                    {
                        conf.onlinePrices.Add(lblConfigPrices[cnt].Text);

                        if (Convert.ToInt32(lblConfigPrices[cnt].Tag) == 2)
                        {
                            conf.synchronizedPrices.Add(lblConfigPrices[cnt].Text);
                        }
                    }
                }
                if (conf.synchronizedPrices.Count == 0)
                {
                    throw new Exception("Vyberte alespoň jednu prodejní cenu k synchronizaci! Seznam dostupných cen získáte výběrem \"Číselníky\" dole na obrazovce.");
                }


                conf.serverIP = tbConfCommServerIP.Text;
                conf.serverIP2 = tbConfCommServerIP2.Text;
                // The inner throw routes an out-of-range value into the same message as a parse
                // error. For example, "70000" parses but fails the 1–65535 check.
                try { conf.serverPort = Convert.ToInt32(tbConfCommServerPort.Text); if ((conf.serverPort < 1) || (conf.serverPort > 65535)) throw new Exception(); }
                catch { throw new Exception("Zadán neplatný port, je povoleno číslo mezi 1 a 65535!"); }
                conf.dbPath = tbConfCommPathDB.Text;
                conf.backupPath = tbConfCommPathBackup.Text;
                // When the printer checkbox is on, a port must be selected, or ToString on null
                // throws.
                if (cbConfCommPrinter.Checked) { conf.serialPort = cbConfCommPrinterPort.SelectedItem.ToString(); }
                else { conf.serialPort = ""; }

                if (tbConfRightsPass1.Text != tbConfRightsPass2.Text)
                { tbConfRightsPass1.Focus(); throw new Exception("Správcovská hesla nejsou shodná!"); }
                conf.adminPass = tbConfRightsPass1.Text;
                conf.safeLogin = cbConfRightsSafeLogin.Checked;
                conf.userCanSelectPrices = cbConfRightsUserPrices.Checked;
                conf.userCanSelectStores = cbConfRightsUserStores.Checked;
                conf.userCanChangePrice = cbConfRightsUserChangePrice.Checked;
                conf.userCanChangeDiscount = cbConfRightsUserChangeDiscount.Checked;
                // If none of the three radio buttons is checked, altTreeMode keeps its previous
                // value.
                if (rbConfBasAltNo.Checked) { conf.altTreeMode = 0; }
                else if (rbConfBasAltList.Checked) { conf.altTreeMode = 1; }
                else if (rbConfBasAltText.Checked) { conf.altTreeMode = 2; }
                conf.altTreeField = tbConfBasAlt.Text;
                conf.preferZalozky = cbConfBasPreferZal.Checked;

                // The sender name must be non-empty and contain no colon.
                if ((tbConfMailJmeno.Text != "") && (!tbConfMailJmeno.Text.Contains(':')))
                { conf.mailName = tbConfMailJmeno.Text; }
                else { throw new Exception("Jméno odesilatele nesmí být prázdné a nesmí obsahovat dvojtečku"); }
                if (isEmail(tbConfMailAdresa.Text))
                    conf.mailAddress = tbConfMailAdresa.Text;
                else
                    throw new Exception("Chybná emailová adresa odesílatele");
                if (tbConfMailPrijemce.Text.Length == 0)
                    throw new Exception("Není vyplněn příjemce emailu");

                // Leading and trailing commas are trimmed and written back to the box, then each
                // comma-separated part must pass isEmail. The regex allows no whitespace, so a
                // space after a comma or an empty part between two commas fails.
                tbConfMailPrijemce.Text = tbConfMailPrijemce.Text.Trim(',');
                string[] tmp_adminmails = tbConfMailPrijemce.Text.Split(',');

                for (int cnt = 0; cnt < tmp_adminmails.Length; cnt++)
                    if (!isEmail(tmp_adminmails[cnt]))
                        throw new Exception("Chyba v adrese " + tmp_adminmails[cnt]);
                
                conf.mailRecipient = tbConfMailPrijemce.Text;

                conf.notifyOrders = cbConfMailNtfyOrder.Checked;
                conf.notifyInvoices = cbConfMailNtfyInvoice.Checked;
                conf.notifyProformas = cbConfMailNtfyProforma.Checked;
                conf.notifyOffers = cbConfMailNtfyOffer.Checked;
                conf.mailUseCenterAsName=cbConfMailStredisko.Checked;
                conf.indOnlyMy=cbConfBasSyncIndByCentre.Checked;
                conf.printDiscount = cbConfDefPrintDiscounts.Checked;
                conf.offlineInvoiceEnable = cbConfOffInvOffline.Checked;
                conf.offlineInvoicePrefix = tbConfOffInvPrefix.Text;
                // The text length is kept alongside the value, so leading zeros survive. For
                // example, "0042" stores number 42 with length 4.
                try{ conf.offlineInvoiceNumber = Convert.ToInt32(tbConfOffInvNumber.Text);
                     conf.offlineInvoiceNumberLength= tbConfOffInvNumber.Text.Length;}
                catch{ throw new Exception("Není zadáno platné číslo faktury offline!"); }
                conf.offlineInvoiceNumberSend = cbConfOffInvNumberSend.Checked;
                conf.offlineInvoiceFromQueue = cbConfOffInvFromQueue.Checked;
                conf.openAB = cbOpenAB.Checked;
               
                // Persisting, returning to the main panel and checkUpdate happen only after every
                // check above has passed.
                conf.saveConfiguration();
                pnlMain.BringToFront();
                checkUpdate();
            }
            catch (Exception err) {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// The local part allows letters, digits, underscore, hyphen and dot. The domain is either
        /// a bracketed run of three dotted 1–3 digit groups or dotted labels, ending in 2–4 letters
        /// or 1–3 digits, with an optional closing bracket. A 6-letter final suffix therefore
        /// fails.
        /// </summary>
        public static bool isEmail(string inputEmail) {
            
            string strRegex = "^([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}" +
              "\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\." +
              ")+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$";
            Regex re = new Regex(strRegex);
            if (re.IsMatch(inputEmail))
                return (true);
            else
                return (false);
        }
        /// <summary>
        /// Cancel discards form edits by deserializing GaldeNor.xml from the executable's
        /// directory. Any failure, such as a missing file or unreadable XML, is swallowed, and the
        /// current in-memory `conf`, possibly partly changed by a failed save, stays in use.
        /// </summary>
        private void btnConfStorno_Click(object sender, EventArgs e) {
            XmlSerializer serializer;
            serializer = new XmlSerializer(conf.GetType());
            try {
                FileStream fs;
                fs = new FileStream(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\GaldeNor.xml", FileMode.Open);
                conf = (Configuration)serializer.Deserialize(fs);
                fs.Close();
            }
            catch {
            }
            pnlMain.BringToFront();
            checkUpdate();
        }

        #endregion

        #region MENU

        private void llMainConfig_Click(object sender, EventArgs e) {
            enterConfiguration();
        }

        /// <summary>
        /// Both radio buttons raise this event, the one being unchecked too. The Checked guard
        /// makes the load run once per switch, while the selection controls' visibility is
        /// recomputed on every event from the sender.
        /// </summary>
        private void rbOBJ_CheckedChanged(object sender, EventArgs e) {
            cbOBJselAll.Visible = btnOBJsel.Visible = (sender == rbOBJodlozene);
            if (((RadioButton)sender).Checked) {
                waiting(true);
                // The radio button's Tag carries the filter string. It is remembered in
                // loadedOrderFilter so that the send handler can reload the same view.
                ds.loadOBJItemsAll(0, 0, (string)((RadioButton)sender).Tag, loadedType);
                loadedOrderFilter = (string)((RadioButton)sender).Tag;
                loadOBJFrom(0);
                tbObj.Focus();
                waiting(false);
            }
        }

        #endregion

        #region SYNC

        /// <summary>
        /// These three buttons are disabled before the sync panel opens. Nothing here turns them
        /// back on.
        /// </summary>
        private void btnMainComm_Click(object sender, EventArgs e) {
            btnKontrola.Enabled = false;
            btnAddressBook.Enabled = false;
            btnOrder.Enabled = false;
            showSyncPanel();
        }

        private void showSyncPanel() {
            // Conversion styles 104 and 108 give dd.mm.yyyy and hh:mi:ss, joined with a space.
            // Only row 0 of skonfig is read, so the table is expected to hold a row.
            string[,] tmp = ds.sqlCommand("select convert (nvarchar(32),lastFull,104) + ' '+convert (nvarchar(32),lastFull,108), convert (nvarchar(32),lastFast,104) + ' '+convert (nvarchar(32),lastFast,108), convert (nvarchar(32),lastSend,104) + ' '+convert (nvarchar(32),lastSend,108)  from skonfig");
            lbCommLastFull.Text = tmp[0, 0]; lbCommLastFast.Text = tmp[0, 1]; lbCommLastSlips.Text = tmp[0, 2];

            // Shows the count of orders and invoices whose stav is 2 or -2, formatted as
            // "orders/invoices".
            string[,] tmpObj = ds.sqlCommand("select count(id) from obj where stav in (2,-2)");
            string[,] tmpFa = ds.sqlCommand("select count(id) from fa where stav in (2,-2)");
            lbCommQueue.Text = tmpObj[0, 0] + "/" + tmpFa[0, 0];

            pnlSync.BringToFront();
        }

        /// <summary>
        /// Sends orders and then invoices, each either per user or per centre; failed is set when any
        /// sync call returns false.
        /// </summary>
        private void btnCommUpdateSlips_Click(object sender, EventArgs e) {
            // Both the order and the invoice send are attempted even if the first fails. Only
            // afterwards does `failed` decide the outcome.
            try {
                bool failed = false;

                if (!conf.syncByCentreOrders) {
                    if (!ds.synchronizeMyOBJ(1,3)) { failed = true; }
                }
                else {
                    if (!ds.synchronizeMyCentreOBJ(1, 3)) { failed = true; }
                }
                if (!conf.syncByCentreInvoice) {
                    if (!ds.synchronizeMyFA(2, 3)) { failed = true; }
                }
                else {
                    if (!ds.synchronizeMyCentreFA(2, 3)) { failed = true; }
                }
                // On failure the list is not reloaded and lastSend is left unchanged, so the panel
                // keeps showing the previous send time.
                if (failed) {
                    MessageBox.Show("Synchronizace dokladů se nezdařila, zkontrolujte prosím připojení k serveru.");
                    setSyncState(0, 0, 0, 0,"");
                    return;
                }
                // The order list is reloaded with the filter and type in use at the time, so the
                // user's view is kept after sending.
                ds.loadOBJItemsAll(0, 0, loadedOrderFilter, loadedType);
                loadOBJFrom(0);
                // lastSend is stamped only after a fully successful send and reload.
                ds.sqlCommand("update sKonfig set lastSend=getdate()");
                setSyncState(0, 0, 0, 0, "");
                // Repeats showSyncPanel's timestamp and queue refresh without bringing the panel
                // to the front, so the labels reflect the new lastSend and the shrunken queue.
                string[,] tmp = ds.sqlCommand("select convert (nvarchar(32),lastFull,104) + ' '+convert (nvarchar(32),lastFull,108), convert (nvarchar(32),lastFast,104) + ' '+convert (nvarchar(32),lastFast,108), convert (nvarchar(32),lastSend,104) + ' '+convert (nvarchar(32),lastSend,108)  from skonfig");
                lbCommLastFull.Text = tmp[0, 0]; lbCommLastFast.Text = tmp[0, 1]; lbCommLastSlips.Text = tmp[0, 2];

                string[,] tmpObj = ds.sqlCommand("select count(id) from obj where stav in (2,-2)");
                string[,] tmpFa = ds.sqlCommand("select count(id) from fa where stav in (2,-2)");
                lbCommQueue.Text = tmpObj[0, 0] + "/" + tmpFa[0, 0];

            }
            catch (Exception err) {
                MessageBox.Show(err.Message);
                setSyncState(0, 0, 0, 0, "");
            }
        }

        #endregion
    }
}
