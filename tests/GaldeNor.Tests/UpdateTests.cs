/*
 * Tests the About panel's update check and download against a local HTTP server. publish.sh fills
 * a temporary folder from the program directory, and serve.py serves that folder on port 8088 once
 * the port is confirmed free. The test checks the version labels and the downloaded
 * GaldeNor.exe.new and update.exe, then kills the server to get a failed download and a failed
 * check. The finally block stops the server and removes the downloaded files and the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace GaldeNor.Tests
{
    // The About panel checks for and downloads an update from the update host stand-in
    // (stubs/updates: publish.sh fills a folder, serve.py answers as the http_proxy that test.sh sets).
    [Collection("forms")]
    public class UpdateTests
    {
        [Fact]
        public void AboutChecksAndDownloadsTheUpdateAndReportsAFailedCheck()
        {
            string updates = Path.Combine(PrintTests.repo(), "stubs", "updates");
            string served = Path.Combine(Path.GetTempPath(), "galdenor-updates-" + Guid.NewGuid());
            // The download writes these two files into the program directory, and the finally
            // block deletes them.
            string neu = Path.Combine(FormHarness.programDir, "GaldeNor.exe.new"), updater = Path.Combine(FormHarness.programDir, "update.exe");
            // publish.sh builds update.csproj (already built with the tests): no MSBuild nodes left behind
            ProcessStartInfo publish = new ProcessStartInfo("sh", "\"" + Path.Combine(updates, "publish.sh") + "\" \"" + FormHarness.programDir + "\" \"" + served + "\"") { UseShellExecute = false };
            // These variables stop MSBuild node reuse and shared compilation.
            publish.EnvironmentVariables["MSBUILDDISABLENODEREUSE"] = "1";
            publish.EnvironmentVariables["UseSharedCompilation"] = "false";
            // PrintTests.run must return exit code 0 for the publish script.
            Assert.Equal(0, PrintTests.run(publish));
            Assert.True(free(8088), "port 8088 (http_proxy of test.sh) is taken by another program");
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(updates, "serve.py") + "\" \"" + served + "\" 8088") { UseShellExecute = false });
            try
            {
                // Also fails if serve.py has already exited, for example because it could not bind
                // the port.
                Assert.True(answers(8088) && !server.HasExited, "serve.py does not answer on port 8088");
                using (FormHarness h = JobTests.started())
                {
                    h.click("llAbout");
                    h.click("btnCheckUpdate");
                    Assert.Equal("1.5.7", h.get<Label>("lbAboutVerNow").Text);
                    Assert.Equal("1.5.8", h.get<Label>("lbAboutVerNew").Text);
                    Assert.Equal("Nová verze 1.5.8 je připravena ke stažení", h.get<Label>("lbAboutMessage").Text);
                    Assert.True(h.get<Button>("btnAboutUpdate").Visible);

                    h.click("btnAboutUpdate");
                    Assert.StartsWith("Aktualizace byla stažena", h.get<Label>("lbAboutMessage").Text);
                    Assert.True(h.get<Button>("btnAboutPerform").Visible);   // not clicked: it ends the process
                    Assert.Equal(File.ReadAllBytes(Path.Combine(served, "GaldeNor.exe")), File.ReadAllBytes(neu));
                    Assert.Equal(File.ReadAllBytes(Path.Combine(served, "update.exe")), File.ReadAllBytes(updater));

                    h.click("btnAboutClose");
                    h.click("llAbout");
                    h.click("btnCheckUpdate");
                    // The server is killed after the check succeeds, so the following download
                    // fails.
                    server.Kill();
                    server.WaitForExit();
                    h.click("btnAboutUpdate");
                    Assert.StartsWith("Stažení aktualizace se nezdařilo", h.get<Label>("lbAboutMessage").Text);
                    // The failed download leaves the GaldeNor.exe.new from the first download
                    // unchanged.
                    Assert.Equal(File.ReadAllBytes(Path.Combine(served, "GaldeNor.exe")), File.ReadAllBytes(neu));
                    h.click("btnAboutClose");
                    h.click("llAbout");
                    h.click("btnCheckUpdate");
                    // With no server, the new version shows "?" and the check button is enabled
                    // again.
                    Assert.Equal("?", h.get<Label>("lbAboutVerNew").Text);
                    Assert.Equal("Kontrola aktualizací se nezdařila", h.get<Label>("lbAboutMessage").Text);
                    Assert.True(h.get<Button>("btnCheckUpdate").Enabled);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the server does not outlive the test.
                if (!server.HasExited) { server.Kill(); server.WaitForExit(); }
                server.Dispose();
                File.Delete(neu);
                File.Delete(updater);
                Directory.Delete(served, true);
            }
        }

        // Whether nothing listens on the local port, waiting at most 30 s for it to be freed.
        private static bool free(int port)
        {
            // Each successful connect means something still listens, so it waits 100 ms and tries
            // again. The first refused connection returns true, and after 300 tries it returns
            // false.
            for (int i = 0; i < 300; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) System.Threading.Thread.Sleep(100); }
                catch (SocketException) { return true; }
            }
            return false;
        }

        // Whether something listens on the local port within 10 s.
        private static bool answers(int port)
        {
            for (int i = 0; i < 100; i++)
            {
                // Returns on the first successful connect and otherwise retries 100 times, 100 ms
                // apart.
                try { using (new TcpClient("127.0.0.1", port)) return true; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            return false;
        }
    }
}
