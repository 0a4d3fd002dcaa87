/*
 * Runs the program's main jobs end to end through FormHarness. Each test starts a logged-in form,
 * fires handlers by name, and checks labels, the DataStore and stored rows. started marks both
 * sample stores and all three price lists as synchronized and online, logs in with the user
 * password and fills in sample data unless a reused folder already holds it. rows reads the
 * visible texts of a label array, and answer presses the program's own dialog button whose Tag
 * holds the wanted DialogResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GaldeNor.Tests
{
    // One test a job, through the form as the program joins it.
    [Collection("forms")]
    public class JobTests
    {
        internal static FormHarness started(Action<Configuration> configure = null, string reuseDir = null)
        {
            FormHarness h = new FormHarness(c =>
            {
                // These lists name exactly the stores and price levels that sample creates;
                // configure runs last and can replace them.
                c.synchronizedStores = new List<string> { "HL", "PRODEJNA" };
                c.onlineStores = new List<string> { "HL", "PRODEJNA" };
                c.synchronizedPrices = new List<string> { "Prodej", "Velkoobchod", "VNC" };
                c.onlinePrices = new List<string> { "Prodej", "Velkoobchod", "VNC" };
                configure?.Invoke(c);
            }, reuseDir);
            // With reuseDir the database already has data, so sample is not inserted a second
            // time.
            h.login("heslo", reuseDir == null ? FormHarness.sample : (Action<FormHarness>)null);
            return h;
        }

        internal static string[] rows(FormHarness h, string labels)
        {
            // Empty texts are dropped, so the result counts only the filled rows of a page, not
            // the fixed number of label controls.
            return h.get<Control[]>(labels).Select(l => l.Text).Where(t => t != "").ToArray();
        }

        internal static void answer(FormHarness h, DialogResult result)
        {
            // The dialog is a set of the form's own buttons, not a MessageBox. First throws if no
            // button carries the wanted result, which fails the test.
            Button b = h.get<Button[]>("dialogButtons").First(x => (DialogResult)x.Tag == result);
            h.call("dialogButton_Click", b, EventArgs.Empty);
        }

        [Fact]
        public void LoginLoadsDataAndWrongPasswordsEndTheProgram()
        {
            using (FormHarness h = new FormHarness())
            {
                // A wrong password turns the box light coral and clears it; the third refusal puts
                // the attempts-exceeded text into the start label.
                h.login("spatne");
                Assert.Equal(System.Drawing.Color.LightCoral, h.get<TextBox>("tbPass").BackColor);
                Assert.Equal("", h.get<TextBox>("tbPass").Text);
                h.login("spatne");
                h.login("spatne");
                Assert.Equal("Překročen počet pokusů o přihlášení...", h.get<Label>("lbStart").Text);
            }
            using (FormHarness h = started())
            {
                Assert.True(h.get<Button>("btnKontrola").Visible && h.get<Button>("btnOrder").Enabled);
                // Nine items and ten firms are exactly what sample inserted.
                Assert.Equal(9, h.ds.skz.Count);
                Assert.Equal(10, h.ds.ad.Count);
            }
        }

        [Fact]
        public void StockListPagesSearchesAndFilters()
        {
            using (FormHarness h = started())
            {
                h.click("btnKontrola");
                // Only seven of the nine sample items show on the first page.
                Assert.Equal(7, rows(h, "lblSZnames").Length);
                // The lower-case query without accents matches both names that start with Šrou, so
                // search ignores case and diacritics.
                h.type("tbIDS", "srou");
                Assert.Equal(new[] { "Šroubovák křížový", "Šrouby do dřeva" }, rows(h, "lblSZnames"));
                // A leading + searches by EAN, and Enter then opens that item's detail.
                h.type("tbIDS", "+859000000003");
                h.key("tbIDS", Keys.Enter);
                Assert.Equal("Pilka na železo", h.get<Label>("lbSKzDetailNazev").Text);
                h.click("btnSKzDetailClose");

                h.type("tbIDS", "");
                // Choosing the second store leaves only item 9, the one sample put there.
                h.get<ComboBox>("cbSZsklad").SelectedItem = "PRODEJNA";
                h.key("cbSZsklad", Keys.Enter);
                Assert.Equal(new[] { "Pájka cínová" }, rows(h, "lblSZnames"));
                h.key("tbIDS", Keys.Control | Keys.V);
                h.get<ComboBox>("cbSZsklad").SelectedItem = "*";
                TreeView tree = h.get<TreeView>("tvSKz");
                // The tree is rebuilt after the store went back to *, so its top nodes are the two
                // sample branches.
                h.call("updateSZtreeView");
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "Spojovací");
                h.key("tvSKz", Keys.Enter);
                // Items 6–9 share the second branch, which gives 4.
                Assert.Equal(4, h.ds.skzFiltered.Count);
                Assert.Equal("Spojovací/*", h.get<LinkLabel>("llSZcleneni").Text);
                h.click("btnSZlistClose");
            }
        }

        [Fact]
        public void StockItemDetailShowsPricesStockAndPurchasePrice()
        {
            using (FormHarness h = started())
            {
                h.click("btnKontrola");
                // Label index 1 is the second item. Its prices 200 and 160 are 100·2 and 80·2, and
                // the purchase price 100 is its id -1 price, 50·2.
                h.call("lblSKzList_Click", h.get<LinkLabel[]>("lblSZnames")[1], EventArgs.Empty);
                Assert.Equal("Kladivo zámečnické", h.get<Label>("lbSKzDetailNazev").Text);
                Assert.Equal(new[] { "Prodej", "Velkoobchod" }, rows(h, "lblSKzDetailPriceIDS"));
                Assert.Equal(new[] { "200,00", "160,00" }, rows(h, "lblSKzDetailPrice"));
                // Only the first store is listed, because item 2 is stocked there alone.
                Assert.Equal(new[] { "HL" }, rows(h, "lblSKzDetailStockIDS"));
                Assert.Equal("100,00", h.get<Label>("lbSKzDetailVNC").Text);
            }
        }

        [Fact]
        public void AddressBookSearchesAndOpensTheCard()
        {
            using (FormHarness h = started())
            {
                h.click("btnAddressBook");
                // Eight of the ten firms fit on the first page.
                Assert.Equal(8, rows(h, "lblADfirma").Length);
                // The lower-case query without accents still finds the accented firm name.
                h.type("tbAD", "cedok zdar");
                Assert.Equal(new[] { "Čedok Žďár" }, rows(h, "lblADfirma"));
                h.key("tbAD", Keys.Enter);
                Assert.Equal("Čedok Žďár", h.get<Label>("lbADdetFaktFirma").Text);
                // Firm 3 has CenyIDS 0 and shows the name of price level 1.
                Assert.Equal("Prodej", h.get<Label>("lbADdetCeny").Text);
                // Phone and mobile numbers are joined with a comma.
                Assert.Equal("541000000, 602000000", h.get<Label>("lbADdetTel").Text);
                Assert.Equal("poznámka 3", h.get<TextBox>("tbADdetailPoznamka").Text);
                // No orders exist yet for this firm, and the evidence button stays disabled.
                Assert.False(h.get<Button>("btnADdetEvidence").Enabled);
            }
        }

        [Fact]
        public void OrdersListFiltersByStateAndSendsMarked()
        {
            using (FormHarness h = started())
            {
                // Two orders in state 1 and one numbered order in state 3.
                h.sql("insert into OBJ (cislo, stav, datum, datDo, RefAD, Firma, Adresa, pozn, price, pricevat) values ('', 1, '2026-12-01 10:00:00', '2026-12-15 10:00:00', 1, 'Alfa s.r.o.', '', 'první', 100, 121)");
                h.sql("insert into OBJ (cislo, stav, datum, datDo, RefAD, Firma, Adresa, pozn, price, pricevat) values ('', 1, '2026-12-02 10:00:00', '2026-12-16 10:00:00', 2, 'Beta a.s.', '', '', 50, 60.5)");
                h.sql("insert into OBJ (cislo, stav, datum, datDo, RefAD, Firma, Adresa, pozn, price, pricevat) values ('261', 3, '2026-12-03 10:00:00', '2026-12-17 10:00:00', 2, 'Beta a.s.', '', '', 50, 60.5)");
                h.click("btnOrder");
                // The default list shows the two state-1 orders, the later one first, and the
                // put-aside button counts them.
                Assert.Equal(new[] { "Beta a.s.", "Alfa s.r.o." }, rows(h, "lblOBJfirma"));
                Assert.Equal("odl.(2)", h.get<RadioButton>("rbOBJodlozene").Text);
                // The query without an accent finds the order whose note has one.
                h.type("tbObj", "prvni");
                Assert.Equal(new[] { "Alfa s.r.o." }, rows(h, "lblOBJfirma"));
                // Marking the first visible row, the only match, and confirming moves that order
                // into the queue, which then counts 1.
                h.get<CheckBox[]>("cbOBJToSend")[0].CheckState = CheckState.Checked;
                h.click("btnOBJsel");
                answer(h, DialogResult.Yes);
                Assert.Equal("fronta(1)", h.get<RadioButton>("rbOBJqueue").Text);
                // Setting Checked raises CheckedChanged, so the list switches to the state-3 order
                // numbered 261.
                h.get<RadioButton>("rbOBJaktual").Checked = true;
                Assert.Equal(new[] { "261" }, rows(h, "lblOBJcislo"));
            }
        }

        [Fact]
        public void NewOrderWithCustomerItemsAndSend()
        {
            using (FormHarness h = started())
            {
                h.click("btnOrder");
                h.click("btnOBJnew");
                // An Enter keypress on the detail's input; the due date then reads today plus 14
                // days in d.M.yyyy.
                h.call("tbOBJdetPseudoInput_KeyPress", h.get<object>("tbOBJdetPseudoInput"), new KeyPressEventArgs('\r'));
                Assert.Equal(DateTime.Today.AddDays(14).ToString("d.M.yyyy"), h.get<LinkLabel>("lbOBJdetDatDo").Text);
                h.click("btnObjDetFirma");
                h.type("tbAD", "cedok");
                // Enter takes the single firm found by the search into the order.
                h.key("tbAD", Keys.Enter);
                Assert.Equal("Čedok Žďár", h.get<LinkLabel>("lbOBJdetFirma").Text);
                // The delivery line is built from firm 3's second address: street, then postcode
                // and town.
                Assert.Equal("Dvorní 5, 61200 Brno", h.get<Label>("lbOBJdetDodaci").Text);
                Assert.Equal("", h.get<LinkLabel>("lbOBJdetFormUh").Text);   // Čedok's payment form 5 is not in the code list

                h.click("btnOBJdetAddNew");
                h.call("lblSKzList_Click", h.get<LinkLabel[]>("lblSZnames")[0], EventArgs.Empty);
                // The insert panel starts with discount 10, firm 3's discount from sample.
                Assert.Equal("10", h.get<TextBox>("tbSZinsertDiscount").Text);
                h.type("tbSZinsertQty", "3");
                h.click("btnSZinsertOK");
                h.key("tbIDS", Keys.Down);
                // Down moves to the second item and Right adds it.
                h.key("tbIDS", Keys.Right);
                h.click("btnSZlistClose");
                Assert.Equal(new[] { "Šroubovák křížový", "Kladivo zámečnické" }, rows(h, "lblOBJdetNames"));
                // 3 × 100 less 10 % is 270 and 1 × 200 less 10 % is 180, together 450; with 21 %
                // VAT that is 544,50.
                Assert.Equal("450,00", h.get<Label>("lbOBJdetCenaBez").Text);
                Assert.Equal("544,50", h.get<Label>("lbOBJdetCenaS").Text);

                h.click("btnOBJdetMisc");
                h.type("tbOBJmiscText", "dd ");
                // A shortcut expands only as a whole word followed by a space: the dd inside add
                // stays, and the last dd becomes dodat do.
                h.type("tbOBJmiscText", "dodat do add dd ");
                h.click("btnOBJmiscOK");
                h.click("btnOBJdetOK");
                answer(h, DialogResult.Yes);
                // Both dialogs are answered Yes, after which the order is stored in state 2.
                answer(h, DialogResult.Yes);
                string[,] saved = h.ds.sqlCommand("select stav, Firma, price, pozn from OBJ");
                Assert.Equal(new[,] { { "2", "Čedok Žďár", 450.ToString(), "dodat do add dodat do " } }, saved);
                Assert.Equal("2", h.ds.sqlCommand("select count(*) from OBJpol")[0, 0]);
                // The backup file is gone once the order has been saved.
                Assert.False(File.Exists(Path.Combine(h.dir, "GaldeNor.bak")));
            }
        }

        [Fact]
        public void InvoiceGetsOfflineNumberAndInvoiceDueDays()
        {
            // Offline invoice numbering with prefix F, counter 42 and width 5, plus a 30-day
            // invoice due period.
            using (FormHarness h = started(c => { c.offlineInvoiceEnable = true; c.offlineInvoicePrefix = "F"; c.offlineInvoiceNumber = 42; c.offlineInvoiceNumberLength = 5; c.defInvDue = 30; }))
            {
                h.click("btnInvoices");
                Assert.Equal("Faktury", h.get<Label>("lbOBJcaption").Text);
                h.click("btnOBJnew");
                // Invoices take defInvDue, so the due date is today plus 30 days.
                Assert.Equal(DateTime.Today.AddDays(30).ToString("d.M.yyyy"), h.get<LinkLabel>("lbOBJdetDatDo").Text);
                h.click("btnObjDetFirma");
                // Enter with an empty search takes the first listed firm.
                h.key("tbAD", Keys.Enter);
                h.click("btnOBJdetAddNew");
                h.key("tbIDS", Keys.Right);
                h.click("btnSZlistClose");
                h.click("btnOBJdetOK");
                // Answering No leaves the invoice in state 1.
                answer(h, DialogResult.No);
                // The number is the prefix followed by the counter padded to five digits: F plus
                // 00042.
                Assert.Equal(new[,] { { "F00042", "1" } }, h.ds.sqlCommand("select cislo, stav from FA"));
                Assert.Equal(new[] { "F00042" }, rows(h, "lblOBJcislo"));
            }
        }

        [Fact]
        public void SettingsKeepUserOffAdminTabsValidateAndSave()
        {
            using (FormHarness h = started())
            {
                h.click("llMainConfig");
                TabControl tabs = h.get<TabControl>("tcConfig");
                tabs.SelectedTab = h.get<TabPage>("tpAdvanced");
                Application.DoEvents();
                // A user's selection of the advanced tab snaps back to the first tab, and a
                // message box explains why.
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.Contains("Nemáte oprávnění k přístupu do této záložky", h.messages);

                h.type("tbConfBasPass2", "jine");
                h.click("btnConfSave");
                // A mismatched password confirmation stops the save with a message.
                Assert.Equal("Uživatelská hesla nejsou shodná!", h.messages.Last());
                h.type("tbConfBasPass2", "heslo");
                h.get<ComboBox>("cbConfDefPayMethod").SelectedItem = "Převodem";
                h.type("tbConfDefOrdDue", "21");
                h.click("btnConfSave");
                Configuration saved = (Configuration)new System.Xml.Serialization.XmlSerializer(typeof(Configuration))
                    .Deserialize(new StringReader(File.ReadAllText(Path.Combine(FormHarness.programDir, "GaldeNor.xml"))));
                Assert.Equal(21, saved.defOrdDue);
                // Saving writes the XML; the chosen payment method has code 2 in sFormUh.
                Assert.Equal(2, saved.defFormUh);

                h.click("llMainConfig");
                LinkLabel store = h.get<LinkLabel[]>("lblConfigStores")[0];
                h.call("lblConfigStorePrice_Click", store, EventArgs.Empty);
                // The first click on a store label sets its Tag to 0, and the second turns it dark
                // orange.
                Assert.Equal(0, store.Tag);
                h.call("lblConfigStorePrice_Click", store, EventArgs.Empty);
                Assert.Equal(System.Drawing.Color.DarkOrange, store.ForeColor);
                tabs.SelectedTab = h.get<TabPage>("tpZkratky");
                h.type("tbConfZkratkyZkratka", "dd");
                h.type("tbConfZkratkyText", "dodat do");
                h.click("button2");
                h.type("tbConfZkratkyZkratka", "dd");
                h.type("tbConfZkratkyText", "doručit do");
                h.click("button2");
                // Adding dd again replaces its text instead of adding a second entry.
                Assert.Equal("doručit do", h.ds.zkratky["dd"]);
                ListView list = h.get<ListView>("lvConfZkratky");
                list.FocusedItem = list.Items[0];
                // button1 removes the focused entry, which is the only one.
                h.click("button1");
                Assert.Empty(h.ds.zkratky);
            }
        }

        [Fact]
        public void BatteryShowsTheCharge()
        {
            using (FormHarness h = started())
            {
                Assert.EndsWith("%", h.get<Label>("lbBattery").Text);
                Assert.True(h.get<Label>("lbBattery").Visible);
            }
        }

        [Fact]
        public void CloseEndsTheProgram()
        {
            using (FormHarness h = started())
            {
                h.click("llClose");
                // Closing counts if the form ends up either disposed or hidden.
                Assert.True(h.frm.IsDisposed || !h.frm.Visible);
            }
        }
    }
}
