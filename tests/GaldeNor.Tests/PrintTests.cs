/*
 * Checks the order slip sent to the serial printer. A shell script creates the COM1 port in the
 * current folder and writes everything sent to it into a capture file. repo finds the solution
 * folder so that script can be located, run starts a process and waits up to two minutes, and
 * captured polls the capture file until its size stops changing. The test prints once with the
 * printer present and checks the text in code page 852, then prints again after stopping the
 * printer and expects only the program's printer error message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GaldeNor.Tests
{
    // The slip printed through the order's misc panel on the serial printer stand-in
    // (stubs/printer: socat pty linked as COM1 in the current folder, ioctl shim in LD_PRELOAD).
    [Collection("forms")]
    public class PrintTests
    {
        // The folder holding GaldeNor.slnx, above the test assembly's folder.
        internal static string repo()
        {
            string dir = Path.GetDirectoryName(typeof(PrintTests).Assembly.Location);
            // Climbs parent folders until the solution file is found. At the root GetDirectoryName
            // returns null, which ends the search with an exception.
            while (!File.Exists(Path.Combine(dir, "GaldeNor.slnx")))
                dir = Path.GetDirectoryName(dir) ?? throw new InvalidOperationException("GaldeNor.slnx not found");
            return dir;
        }

        // Runs a stand-in's script to its end (its output goes to the test log) and gives its exit code.
        internal static int run(string file, string args)
        {
            return run(new ProcessStartInfo(file, args) { UseShellExecute = false });
        }

        internal static int run(ProcessStartInfo start)
        {
            using (Process p = Process.Start(start))
            {
                // A process still running after 120 s fails the test; otherwise its exit code is
                // returned.
                Assert.True(p.WaitForExit(120000), start.FileName + " " + start.Arguments + " did not end");
                return p.ExitCode;
            }
        }

        // The bytes that reached the printer, once they stop coming (at most 10 s).
        private static byte[] captured(string capture)
        {
            long last = -1;
            // Polls every 500 ms, up to 20 times, and stops once the size is non-zero and equal to
            // the previous reading. Readings of 0, 812 and 812 stop the loop on the third poll.
            for (int i = 0; i < 20; i++)
            {
                System.Threading.Thread.Sleep(500);
                long now = File.Exists(capture) ? new FileInfo(capture).Length : 0;
                if (now > 0 && now == last) break;
                last = now;
            }
            // A missing file yields an empty array, so the test fails on content rather than on
            // I/O.
            return File.Exists(capture) ? File.ReadAllBytes(capture) : new byte[0];
        }

        /// <summary>
        /// The program's own text for a printer failure; messages are compared against it.
        /// </summary>
        private const string printerError = "Chyba tiskárny, Zkontrolujte prosím tiskárnu.";

        [Fact]
        public void OrderSlipGoesToThePrinterInCodePage852()
        {
            string printer = Path.Combine(repo(), "stubs", "printer", "printer.sh");
            string capture = Path.Combine(Path.GetTempPath(), "galdenor-printer-" + Guid.NewGuid() + ".out");
            string port = Path.Combine(Directory.GetCurrentDirectory(), "COM1");   // where printer.sh links the pty
            // serialPort names COM1, the port the script links.
            using (FormHarness h = JobTests.started(c => c.serialPort = "COM1"))
            {
                // One put-aside order for customer 3 whose totals 1730 and 2093.3 are the sums of
                // the three lines below: 2 × 100 less 10 % is 180, 1 × 200 is 200, and 3 × 500
                // less 10 % is 1350.
                h.sql("insert into OBJ (cislo, stav, datum, datDo, RefAD, Firma, Adresa, Ulice2, Psc2, Obec2, RefSTR, RefCIN, RelFormUh, pozn, price, pricevat) values ('26100007', 1, '2026-12-01 10:00:00', '2026-12-15 10:00:00', 3, 'Čedok Žďár', 'Hlavní 3, 60200 Brno', 'Dvorní 5', '61200', 'Brno', 1, 1, 1, '', 1730, 2093.3)");
                string id = h.ds.sqlCommand("select max(id) from OBJ")[0, 0];
                h.sql("insert into OBJpol (RefAg, RefSKz, IDS, Nazev, SText, MJ, mnozstvi, dodano, pricemj, sleva, price, pricevat, DPH) values (" + id + ", 1, 'N1', 'Šroubovák křížový', '', 'ks', 2, 0, 100, 10, 180, 217.8, 21)");
                h.sql("insert into OBJpol (RefAg, RefSKz, IDS, Nazev, SText, MJ, mnozstvi, dodano, pricemj, sleva, price, pricevat, DPH) values (" + id + ", 2, 'N2', 'Kladivo zámečnické', '', 'ks', 1, 0, 200, 0, 200, 242, 21)");
                h.sql("insert into OBJpol (RefAg, RefSKz, IDS, Nazev, SText, MJ, mnozstvi, dodano, pricemj, sleva, price, pricevat, DPH) values (" + id + ", 5, 'N5', 'Kleště kombinované', '', 'ks', 3, 0, 500, 10, 1350, 1633.5, 21)");
                h.click("btnOrder");
                h.get<RadioButton>("rbOBJodlozene").Checked = true;
                // Opens the detail of the first order in the filtered list directly.
                h.call("loadOrderDetail", h.ds.objFiltered.Keys.First(), 0);
                h.click("btnOBJdetMisc");
                Assert.True(h.get<Button>("btnOBJmiscPrint").Visible);
                try
                {
                    // The printer must have started with exit code 0 before the print button is
                    // clicked.
                    Assert.Equal(0, run("bash", "\"" + printer + "\" start COM1 \"" + capture + "\""));
                    h.click("btnOBJmiscPrint");
                    byte[] bytes = captured(capture);
                    // The capture is decoded as code page 852, so the accented names compare
                    // directly with the test strings.
                    string slip = Encoding.GetEncoding(852).GetString(bytes);
                    Assert.Contains("26100007", slip);
                    Assert.Contains("Čedok Žďár", slip);
                    int at = slip.IndexOf("Čedok Žďár");   // code page 852 is single-byte
                    // The raw bytes are checked as well as the decoded text, so any other encoding
                    // that yields the same letters would fail here.
                    Assert.Equal(new byte[] { 0xAC, 0x65, 0x64, 0x6F, 0x6B, 0x20, 0xA6, 0xD4, 0xA0, 0x72 }, bytes.Skip(at).Take(10).ToArray());
                    foreach (string name in new[] { "Šroubovák křížový", "Kladivo zámečnické", "Kleště kombinované" })
                        Assert.Contains(name, slip);
                    // The discounted lines print their 10 % discount.
                    Assert.Contains("-10%", slip);
                    // Totals are looked for in N2 format under the current culture.
                    Assert.Contains(1730d.ToString("N2"), slip);
                    Assert.Contains(2093.3.ToString("N2"), slip);
                    Assert.DoesNotContain(printerError, h.messages);
                }
                finally
                {
                    // Runs even when an assert fails, so the printer script is stopped and the
                    // capture removed.
                    run("bash", "\"" + printer + "\" stop \"" + capture + "\"");
                    File.Delete(capture);
                }

                // Without the printer (no COM1) the code's own message, and nothing thrown.
                for (int i = 0; i < 50 && File.Exists(port); i++) System.Threading.Thread.Sleep(100);
                h.call("loadOrderDetail", h.ds.objFiltered.Keys.First(), 0);
                h.click("btnOBJdetMisc");
                h.click("btnOBJmiscPrint");
                // Lets the closer timer close the error message box and record its text.
                FormHarness.Pump(300);
                // Exactly one printer error, the one from this second print.
                Assert.Equal(new[] { printerError }, h.messages.Where(m => m == printerError));
            }
        }
    }
}
