/*
 * Runs the form's server jobs against a separate server process. Each test instance starts
 * GaldeNorServer.exe under mono, giving it a fixed port and a fresh temporary database file, waits
 * until the port accepts connections, and Dispose kills the process and deletes the file. online
 * builds a logged-in FormHarness whose configuration points at that port and lists the
 * synchronized and online stores and prices. queued puts an order with one line straight into the
 * local OBJ tables in a chosen state. Each test then clicks controls or calls handlers and checks
 * messages, labels, and the local and online tables.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace GaldeNor.Tests
{
    // The server jobs through the form, against the company server stand-in (stubs/server).
    [Collection("forms")]
    public class ServerTests : IDisposable
    {
        /// <summary>
        /// The constructor's connection probe and online's configuration both use this port.
        /// ServerThatDoesNotAnswerGivesTheFailureMessages uses port + 1 and relies on nothing
        /// listening there.
        /// </summary>
        private const int port = 3698;
        /// <summary>
        /// xUnit builds a new instance for each test, so the GUID gives every server run its own
        /// database file.
        /// </summary>
        private readonly string db = Path.Combine(Path.GetTempPath(), "galdenor-acc-" + Guid.NewGuid() + ".db");
        private readonly Process server;

        /// <summary>
        /// Walks up from the program directory until it finds the folder holding GaldeNor.slnx.
        /// Past the filesystem root, GetDirectoryName returns null and Path.Combine then throws.
        /// </summary>
        internal static string root()
        {
            string d = FormHarness.programDir;
            while (!File.Exists(Path.Combine(d, "GaldeNor.slnx"))) d = Path.GetDirectoryName(d);
            return d;
        }

        public ServerTests()
        {
            // The arguments are the quoted server path, the port and the quoted database path.
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(root(), "stubs/server/bin/Debug/net48/GaldeNorServer.exe") + "\" " + port + " \"" + db + "\"")
            { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is redirected and read asynchronously with a handler that discards
            // it, so the pipe keeps being drained.
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            // Tries to connect up to 100 times, 100 ms apart, which is about 10 s, and returns on
            // the first success. If the server never listens, the constructor ends without failing
            // and the tests fail on their own assertions.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            // Waiting for the exit before deleting the file means the database is removed only
            // after the server process has gone.
            server.Kill();
            server.WaitForExit();
            File.Delete(db);
        }

        /// <summary>
        /// configure runs after the defaults, so a test can override any of them, such as the port
        /// or the server addresses. "Posl." is online but not synchronized. With sample false,
        /// login gets null instead of FormHarness.sample.
        /// </summary>
        private static FormHarness online(Action<Configuration> configure = null, bool sample = true)
        {
            FormHarness h = new FormHarness(c =>
            {
                c.serverPort = port;
                c.defSTR = 1;
                c.synchronizedStores = new System.Collections.Generic.List<string> { "HL", "PRODEJNA" };
                c.onlineStores = new System.Collections.Generic.List<string> { "HL", "PRODEJNA" };
                c.synchronizedPrices = new System.Collections.Generic.List<string> { "Prodej", "Velkoobchod", "VNC" };
                c.onlinePrices = new System.Collections.Generic.List<string> { "Prodej", "Velkoobchod", "VNC", "Posl." };
                configure?.Invoke(c);
            });
            h.login("heslo", sample ? FormHarness.sample : (Action<FormHarness>)null);
            return h;
        }

        /// <summary>
        /// The order totals match its line: 3 pieces at 100 make 300, and 300 with 21 % VAT makes
        /// 363. The id comes from max(id), so it assumes the new order is the highest row. Returns
        /// the local id.
        /// </summary>
        private static int queued(FormHarness h, int state)
        {
            h.sql("insert into OBJ (cislo, stav, datum, datDo, RefAD, Firma, Adresa, RefSTR, RefCIN, RelFormUh, pozn, price, pricevat) values ('', " + state + ", '2026-12-13 10:00:00', '2026-12-27 10:00:00', 1, 'Alfa s.r.o.', '', 1, 1, 1, 'z terminálu', 300, 363)");
            int id = int.Parse(h.ds.sqlCommand("select max(id) from OBJ")[0, 0]);
            h.sql("insert into OBJpol (RefAg, RefSKz, IDS, Nazev, SText, MJ, mnozstvi, dodano, pricemj, sleva, price, pricevat, DPH) values (" + id + ", 1, 'N1', 'Šroubovák', '', 'ks', 3, 0, 100, 0, 300, 363, 21)");
            return id;
        }

        [Fact]
        public void CodeListsAreFetched()
        {
            using (FormHarness h = online(null, false))
            {
                h.click("llMainConfig");
                h.click("btnConfCisel");
                Assert.Contains("Číselníky byly úspěšně načteny", h.messages);
                // The store list holds "*" and also VELKO, which neither configured list names, so
                // it shows what the server sent rather than the configuration.
                Assert.Equal(new[] { "*", "HL", "PRODEJNA", "VELKO" }, h.ds.sSklad.Values);
                Assert.Contains("Hotově", h.ds.sFormUh.Values);
                // The price labels follow the server's order and include "Akce", which the
                // configuration does not list.
                Assert.Equal(new[] { "VNC", "Posl.", "Prodej", "Velkoobchod", "Akce" }, h.get<LinkLabel[]>("lblConfigPrices").Select(l => l.Text));

                // the payment forms fetched now are not yet in the order's combo: nothing is selected in it
                h.click("btnOrder");
                h.click("btnOBJnew");
                ComboBox formUh = h.get<ComboBox>("cbOBJdetFormUh");
                // Clicking the label shows the combo; Enter and then losing focus must each hide
                // it again.
                h.click("lbOBJdetFormUh");
                h.call("cbOBJdetFormUh_KeyPress", formUh, new KeyPressEventArgs('\r'));
                Assert.False(formUh.Visible);
                h.click("lbOBJdetFormUh");
                h.call("cbOBJdetFormUh_LostFocus", formUh, EventArgs.Empty);
                Assert.False(formUh.Visible);
                Assert.Equal("Hotově", h.get<LinkLabel>("lbOBJdetFormUh").Text);
                // After the confirmation is answered No, the saved order still has state 1 and
                // payment form 1.
                h.click("btnOBJdetOK");
                JobTests.answer(h, DialogResult.No);
                Assert.Equal(new[,] { { "1", "1" } }, h.ds.sqlCommand("select stav, RelFormUh from OBJ"));
            }
        }

        [Fact]
        public void FullUpdateFillsTheLocalTablesAndMyDocuments()
        {
            // Runs without sample data, so every counted row comes from the full update.
            using (FormHarness h = online(null, false))
            {
                h.click("btnMainComm");
                h.click("btnCommUpdateAll");
                Assert.Contains("Aktualizace databáze byla dokončena, nyní bude aplikace ukončena, novým spuštěním zajistíte načtení aktuálních dat.", h.messages);
                Assert.NotEqual("0", h.ds.sqlCommand("select count(*) from SKz where Sklad='PRODEJNA'")[0, 0]);
                // Only synchronized stores are copied: PRODEJNA has stock rows and VELKO has none.
                Assert.Equal("0", h.ds.sqlCommand("select count(*) from SKz where Sklad='VELKO'")[0, 0]);
                Assert.NotEqual("0", h.ds.sqlCommand("select count(*) from SKzCn where PriceID=-1")[0, 0]);
                Assert.NotEqual("0", h.ds.sqlCommand("select count(*) from AD")[0, 0]);
                Assert.NotEqual("0", h.ds.sqlCommand("select count(*) from OBJ where stav=4")[0, 0]);
                // The full update also records its time in skonfig.lastFull.
                Assert.NotEqual("", h.ds.sqlCommand("select lastFull from skonfig")[0, 0]);
            }
        }

        [Fact]
        public void QueueIsSentNumberedDeliveredAndCancelled()
        {
            using (FormHarness h = online())
            {
                int sent = queued(h, 2);
                h.click("btnMainComm");
                // The label shows "1/0" while one order waits in state 2.
                Assert.Equal("1/0", h.get<Label>("lbCommQueue").Text);
                h.click("btnCommSendSlips");
                Assert.Equal("0/0", h.get<Label>("lbCommQueue").Text);
                // After sending, the local row has state 3, a number from the server and ServerID,
                // which is the online OBJ ID that the following checks use.
                string[,] local = h.ds.sqlCommand("select stav, cislo, ServerID from OBJ where id=" + sent);
                Assert.Equal("3", local[0, 0]);
                Assert.StartsWith("261", local[0, 1]);
                // The online order has the same number and the user name the server stores.
                Assert.Equal(new[,] { { local[0, 1], "Novák" } }, h.ds.sqlCommandOnline("select Cislo, Uzivatel from OBJ where ID=" + local[0, 2]));

                // Marking every online line as fully delivered lets the slip update move the local
                // order to state 4.
                h.ds.sqlCommandOnline("update OBJpol set Dodano=Mnozstvi where RefAg=" + local[0, 2]);
                h.click("btnCommUpdateSlips");
                Assert.Equal("4", h.ds.sqlCommand("select stav from OBJ where id=" + sent)[0, 0]);

                // State -2 queues a cancellation. Sending it sets the local state to -3 and fills
                // DatStorn on the server.
                h.sql("update OBJ set stav=-2 where id=" + sent);
                h.click("btnMainComm");
                h.click("btnCommSendSlips");
                Assert.Equal("-3", h.ds.sqlCommand("select stav from OBJ where id=" + sent)[0, 0]);
                Assert.NotEqual("", h.ds.sqlCommandOnline("select DatStorn from OBJ where ID=" + local[0, 2])[0, 0]);
            }
        }

        [Fact]
        public void TimerSendsByItselfThroughTheAlternativeServer()
        {
            using (FormHarness h = online(c => { c.autoSend = true; c.serverIP = "127.0.0.2"; c.serverIP2 = "127.0.0.1"; }))
            {
                int sent = queued(h, 2);
                Assert.True(h.get<CheckBox>("cbAlternative").Visible);
                // A timer tick against the primary address leaves the order in state 2 and adds no
                // message. Once cbAlternative is checked, the next tick sends it and the state
                // becomes 3.
                h.call("tmrSend_Tick", null, EventArgs.Empty);
                Assert.Equal("2", h.ds.sqlCommand("select stav from OBJ where id=" + sent)[0, 0]);
                Assert.Empty(h.messages);
                h.get<CheckBox>("cbAlternative").CheckState = CheckState.Checked;
                h.call("tmrSend_Tick", null, EventArgs.Empty);
                Assert.Equal("3", h.ds.sqlCommand("select stav from OBJ where id=" + sent)[0, 0]);
            }
        }

        [Fact]
        public void OnlineUpdatesOfStockItemAndCustomer()
        {
            using (FormHarness h = online())
            {
                h.click("btnKontrola");
                // Opens the first stock item in the list.
                h.call("lblSKzList_Click", h.get<LinkLabel[]>("lblSZnames")[0], EventArgs.Empty);
                h.click("btnSKzDetailUpdate");
                Assert.Equal(System.Drawing.Color.Green, h.get<Button>("btnSKzDetailUpdate").BackColor);
                // Only Prodej and Velkoobchod show as price rows, although VNC is also configured.
                Assert.Equal(new[] { "Prodej", "Velkoobchod" }, JobTests.rows(h, "lblSKzDetailPriceIDS"));
                Assert.Equal(new[] { "HL", "PRODEJNA" }, JobTests.rows(h, "lblSKzDetailStockIDS"));
                // The last price must have digits, a comma and two decimals, as in "12,50".
                Assert.Matches(@"^\d+,\d\d$", h.get<Label>("lbSKzDetailLast").Text);
                Assert.NotEqual("?", h.get<TextBox>("lbSKzDetailPodrobny").Text);

                h.click("btnAddressBook");
                // Enter in the address search opens the customer whose detail is then updated.
                h.key("tbAD", Keys.Enter);
                h.click("btnADdetUpdate");
                Assert.Equal(System.Drawing.Color.Green, h.get<Button>("btnADdetUpdate").BackColor);
                Assert.NotEqual("?", h.get<Label>("lbADdetPohledavky").Text);
                Assert.NotEqual("?", h.get<Label>("lbADdetKredit").Text);
            }
        }

        [Fact]
        public void ServerThatDoesNotAnswerGivesTheFailureMessages()
        {
            // Every server call goes to port + 1, so it fails.
            using (FormHarness h = online(c => c.serverPort = port + 1))
            {
                h.click("btnKontrola");
                h.call("lblSKzList_Click", h.get<LinkLabel[]>("lblSZnames")[0], EventArgs.Empty);
                h.click("btnSKzDetailUpdate");
                // A failed stock update turns the button red.
                Assert.Equal(System.Drawing.Color.Red, h.get<Button>("btnSKzDetailUpdate").BackColor);
                queued(h, 2);
                h.click("btnMainComm");
                h.click("btnCommUpdateSlips");
                h.click("btnCommUpdateFast");
                h.click("btnCommSendSlips");
                // The order stays queued at "1/0" after the failed send.
                Assert.Equal("1/0", h.get<Label>("lbCommQueue").Text);
                // The three clicks leave exactly these three messages, in this order.
                Assert.Equal(new[] { "Synchronizace dokladů se nezdařila, zkontrolujte prosím připojení k serveru.", "Synchronizace se nezdařila, zkontrolujte prosím funkčnost připojení k serveru.", "Synchronizace dokladů se nezdařila." }, h.messages);
            }
        }
    }
}
