/*
 * Tests the rules the jobs rest on: number formatting, customer prices and discounts, editing
 * order lines, order states set through the form's dialog, recovery of an unsaved order from the
 * backup file, and the customer evidence of undelivered items. order inserts one order in a given
 * state for a given customer, with eight lines of 2 units at 100, the first of them fully
 * delivered. open shows the order list, selects a state filter and loads the first order's detail.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GaldeNor.Tests
{
    // The rules that the jobs rest on, through the form and its data store.
    [Collection("forms")]
    public class RulesTests
    {
        private static void order(FormHarness h, int state, string firma = "Čedok Žďár", int customer = 3)
        {
            // Ulice2, Psc2 and Obec2 give the order its own delivery address.
            h.sql("insert into OBJ (cislo, stav, datum, datDo, RefAD, Firma, Adresa, Ulice2, Psc2, Obec2, RefSTR, RefCIN, RelFormUh, pozn, price, pricevat) values ('26100001', " + state + ", '2026-12-01 10:00:00', '2026-12-15 10:00:00', " + customer + ", '" + firma + "', '', 'Dvorní 5', '61200', 'Brno', 1, 1, 1, '', 300, 363)");
            string id = h.ds.sqlCommand("select max(id) from OBJ")[0, 0];
            for (int i = 1; i <= 8; i++)
                h.sql("insert into OBJpol (RefAg, RefSKz, IDS, Nazev, SText, MJ, mnozstvi, dodano, pricemj, sleva, price, pricevat, DPH) values (" + id + ", " + i + ", 'N" + i + "', 'položka " + i + "', '', 'ks', 2, " + (i == 1 ? 2 : 0) + ", 100, 0, 200, 242, 21)");
        }

        private static void open(FormHarness h, string states)
        {
            h.click("btnOrder");
            // Checking the radio button switches the list to that state before its first key is
            // taken.
            h.get<RadioButton>(states).Checked = true;
            h.call("loadOrderDetail", h.ds.objFiltered.Keys.First(), 0);
        }

        [Fact]
        public void FormatDecimalPadsCutsAndGroupsThousands()
        {
            using (FormHarness h = new FormHarness())
            {
                // Thousands are grouped with a dot, and decimals use a comma and are padded to the
                // requested count.
                Assert.Equal("1.234,50", h.frm.formatDecimal("1234,5", 2));
                Assert.Equal("-1234.567,00", h.frm.formatDecimal("-1234567", 2));
                Assert.Equal("0,00", h.frm.formatDecimal("", 2));
                // Extra decimals are cut, not rounded: 12,345 at 0 places gives 12, and 1234.567
                // at 2 places gives 1.234,56.
                Assert.Equal("12", h.frm.formatDecimal("12,345", 0));
                Assert.Equal("1.234,56", h.frm.formatDecimal(1234.567, 2));
            }
        }

        [Fact]
        public void PriceForCustomerFollowsLevelAndDiscounts()
        {
            using (FormHarness h = JobTests.started())
            {
                // An item discount of 25 for customer 3 on item 2, which outranks the firm's
                // general 10.
                h.sql("insert into ADcn values (3, 2, 25)");
                DataStore.PriceDiscountPair beta = h.ds.getPriceForCustomer(2, 2);
                // Customer 2 uses price level 2, so item 2 costs 80·2 = 160, with no discount.
                Assert.Equal(160, beta.unitPrice);
                Assert.Equal(0, beta.discount);
                Assert.Equal(10, h.ds.getPriceForCustomer(3, 1).discount);
                Assert.Equal(25, h.ds.getPriceForCustomer(3, 2).discount);
                // Customer 0 gets the level 1 price, 100·2 = 200.
                Assert.Equal(200, h.ds.getPriceForCustomer(0, 2).unitPrice);
            }
            using (FormHarness h = JobTests.started(c => c.useDiscount = false))
                Assert.Equal(0, h.ds.getPriceForCustomer(3, 1).discount);
        }

        [Fact]
        public void OrderLinesChangeByOnePackageAndRemoval()
        {
            using (FormHarness h = JobTests.started())
            {
                order(h, 1);
                open(h, "rbOBJodlozene");
                h.key("tbOBJdetPseudoInput", Keys.PageDown);
                h.key("tbOBJdetPseudoInput", Keys.Down);
                h.key("tbOBJdetPseudoInput", Keys.Down);
                // PageDown and two Downs put the cursor on index 7, the eighth line.
                Assert.Equal(7, h.get<int>("OBJdetCursor"));
                h.sql("update SKz set mj2koef=5 where id=8");
                // Item 8's second package factor is now 5, so Ctrl+Right adds one package: 2 + 5 =
                // 7.
                h.key("tbOBJdetPseudoInput", Keys.Control | Keys.Right);
                Assert.Equal(7, h.ds.obj[h.get<int>("loadedOrder")].items[7].qty);
                int loaded = h.get<int>("loadedOrder");
                h.call("btnsOBJdetRemAll_Click", new Button { Tag = 0 }, EventArgs.Empty);
                h.call("btnsOBJdetRem1_Click", new Button { Tag = 0 }, EventArgs.Empty);
                h.call("btnsOBJdetAdd1_Click", new Button { Tag = 1 }, EventArgs.Empty);
                Assert.Equal(new[] { 1d, 3d }, h.ds.obj[loaded].items.Take(2).Select(p => p.qty));
                Assert.Equal(7, h.ds.obj[loaded].items.Count);
                h.call("lblOBJdetNames_Click", new LinkLabel { Tag = 1 }, EventArgs.Empty);
                h.type("tbSZinsertQty", "5");
                h.type("tbSZinsertDiscount", "20");
                h.click("btnSZinsertOK");
                Assert.Equal(1200, h.ds.obj[loaded].items[1].price);
                // The order total follows the sum of its lines.
                Assert.Equal(h.ds.obj[loaded].items.Sum(p => p.price), h.ds.obj[loaded].price);
            }
        }

        [Fact]
        public void SavedOrderShowsItsDeliveryAddress()
        {
            using (FormHarness h = JobTests.started())
            {
                order(h, 1);
                open(h, "rbOBJodlozene");
                Assert.Equal("Dvorní 5, 61200 Brno", h.get<Label>("lbOBJdetDodaci").Text);
            }
        }

        [Fact]
        public void DialogStatesPutAsideCloseDeleteAndStorno()
        {
            using (FormHarness h = JobTests.started())
            {
                order(h, -2);
                open(h, "rbOBJqueue");
                h.click("btnOBJdetOK");
                // A queued order offers these three choices, and answering No stores state 3.
                Assert.Equal("Odložit Zavřít Zpět", string.Join(" ", h.get<Button[]>("dialogButtons").Select(b => b.Text)));
                JobTests.answer(h, DialogResult.No);
                Assert.Equal("3", h.ds.sqlCommand("select stav from OBJ")[0, 0]);

                open(h, "rbOBJaktual");
                h.click("btnOBJdetSTO");
                // Storno on an order from the current list sets state -2.
                Assert.Equal("-2", h.ds.sqlCommand("select stav from OBJ")[0, 0]);

                open(h, "rbOBJqueue");
                int loaded = h.get<int>("loadedOrder");
                h.ds.modifyItemAtOrder(loaded, 0, double.NaN);
                h.click("btnOBJdetOK");
                JobTests.answer(h, DialogResult.Retry);
                JobTests.answer(h, DialogResult.Retry);
                Assert.Equal(8, h.ds.obj[loaded].items.Count);

                h.sql("update OBJ set stav=1");
                open(h, "rbOBJodlozene");
                h.click("btnOBJdetDEL");
                JobTests.answer(h, DialogResult.OK);
                // Deletion confirmed with OK marks the order -1 instead of removing its row.
                Assert.Equal("-1", h.ds.sqlCommand("select stav from OBJ")[0, 0]);
            }
        }

        [Fact]
        public void UnsavedOrderIsReopenedAfterACrash()
        {
            string dir;
            using (FormHarness h = JobTests.started())
            {
                // Keeps the database and backup for the second harness.
                h.keepDir = true;
                dir = h.dir;
                h.click("btnOrder");
                h.click("btnOBJnew");
                h.click("btnObjDetFirma");
                h.key("tbAD", Keys.Enter);
                h.click("btnOBJdetAddNew");
                h.key("tbIDS", Keys.Right);
                // The new order is already in the backup file before it is saved.
                Assert.True(File.Exists(Path.Combine(dir, "GaldeNor.bak")));
            }
            using (FormHarness h = JobTests.started(null, dir))
            {
                // The second start skips sample data and reopens the order from the backup.
                // loadedOrder -1 marks it as unsaved, with the item and firm chosen earlier.
                Assert.Equal(-1, h.get<int>("loadedOrder"));
                Assert.Equal(new[] { "Šroubovák křížový" }, JobTests.rows(h, "lblOBJdetNames"));
                Assert.Equal("Alfa s.r.o.", h.get<LinkLabel>("lbOBJdetFirma").Text);
            }
        }

        [Fact]
        public void CustomerEvidenceListsUndeliveredItems()
        {
            using (FormHarness h = JobTests.started())
            {
                order(h, 3);
                open(h, "rbOBJaktual");
                h.click("btnOBJdetOK");
                JobTests.answer(h, DialogResult.Retry);
                JobTests.answer(h, DialogResult.Retry);
                h.click("btnAddressBook");
                h.type("tbAD", "cedok");
                h.key("tbAD", Keys.Enter);
                Assert.Equal("7", h.get<Label>("lbADdetPolozek").Text);
                h.click("btnADdetEvidence");
                Assert.Equal("evidence", h.get<Label>("lbOBJdetState").Text);
                Assert.Equal("3", h.ds.sqlCommand("select stav from OBJ")[0, 0]);
                Assert.Equal(7, h.ds.obj[3].items.Count);
                // For customer 3 and item 2 the evidence holds 2, the undelivered quantity of that
                // line.
                Assert.Equal(2, h.ds.getItemsInEvidence(3, 2));

                // an order that came after the evidence list was loaded is not in it
                order(h, 3, "Beta a.s.", 2);
                h.click("btnAddressBook");
                h.type("tbAD", "beta");
                h.key("tbAD", Keys.Enter);
                h.click("btnADdetEvidence");
                // The failed load shows one message, the wait form is hidden again, and the button
                // stays usable.
                Assert.Equal(new[] { "Načtení evidence se nezdařilo." }, h.messages);
                Assert.False(h.get<Form>("frmWait").Visible);
                Assert.True(h.get<Button>("btnADdetEvidence").Enabled);
            }
        }

        [Fact]
        public void AdvancedTabMaintainsTheDatabaseForTheAdmin()
        {
            using (FormHarness h = new FormHarness())
            {
                // The admin password opens the advanced tab, unlike the user login in JobTests.
                h.login("admin", FormHarness.sample);
                h.click("llMainConfig");
                TabControl tabs = h.get<TabControl>("tcConfig");
                tabs.SelectedTab = h.get<TabPage>("tpAdvanced");
                Assert.Same(h.get<TabPage>("tpAdvanced"), tabs.SelectedTab);
                h.click("btnConfAdvancedAgree");
                // The maintenance buttons are enabled only after the agree button.
                Assert.True(h.get<Button>("btnConfAdvancedShrink").Enabled);
                h.click("btnConfAdvancedShrink");
                h.click("btnConfAdvancedRepair");
                // Shrink and repair keep all nine items.
                Assert.Equal("9", h.ds.sqlCommand("select count(*) from SKz")[0, 0]);
                h.click("btnConfAdvancedFullReset");
                Assert.Equal("0", h.ds.sqlCommand("select count(*) from SKz")[0, 0]);
                // A full reset empties the stock table but keeps the one shortcut.
                Assert.Equal("1", h.ds.sqlCommand("select count(*) from zkratky")[0, 0]);
                h.click("btnConfAdvancedMasterReset");
                // A master reset also removes shortcuts, and skonfig then holds version 109.
                Assert.Equal(new[,] { { "109", "0" } }, h.ds.sqlCommand("select verze, (select count(*) from zkratky) from skonfig"));
            }
        }
    }
}
