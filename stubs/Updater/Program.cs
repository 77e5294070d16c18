// Stand-in for update1lab.exe, the updater that main_2's program update downloads beside QuaveRen.exe as
// Updater.exe and starts just before the program ends: once the program has closed, it puts the downloaded
// QuaveRennew.exe in place of QuaveRen.exe and starts the program again.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Updater
{
    internal static class Program
    {
        private static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string program = Path.Combine(folder, "QuaveRen.exe");
            string update = Path.Combine(folder, "QuaveRennew.exe");
            if (!File.Exists(update))
                return;
            // the program calls Application.Exit right after starting the updater
            Thread.Sleep(3000);
            File.Delete(program);
            File.Move(update, program);
            Process.Start(program);
        }
    }
}
