// Stand-in for the maker's updater update.exe: started by the program (btnAboutPerform) from its
// own folder, it waits until GaldeNor.exe is no longer running from that folder (at most 30 s),
// puts the downloaded GaldeNor.exe.new in its place and starts GaldeNor.exe again.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

static class Update
{
    static void Main()
    {
        string dir = Path.GetDirectoryName(Path.GetFullPath(typeof(Update).Assembly.Location));
        string exe = Path.Combine(dir, "GaldeNor.exe"), neu = exe + ".new";
        if (!File.Exists(neu)) { Console.Error.WriteLine("update: " + neu + " is missing"); return; }
        for (int i = 0; i < 60 && Running(exe); i++)
            Thread.Sleep(500);
        File.Delete(exe);
        File.Move(neu, exe);
        Process.Start(exe);   // Mono runs a managed .exe with mono
    }

    // On Linux the program runs as "mono .../GaldeNor.exe" and its file can be replaced while it
    // runs, so look for it in /proc; on Windows a running program's file cannot be opened alone.
    static bool Running(string exe)
    {
        if (Directory.Exists("/proc"))
            return Directory.GetDirectories("/proc").Any(d =>
            {
                try { return File.ReadAllText(Path.Combine(d, "cmdline")).Split('\0').Any(a => a != "" && Path.GetFullPath(a) == exe); }
                catch { return false; }
            });
        try { using (File.Open(exe, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) return false; }
        catch (IOException) { return true; }
    }
}
