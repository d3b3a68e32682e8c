using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using School.Utilities;

namespace School.Updater.Worker
{
    /// <summary>
    /// Started by the program as Updater.Worker.exe "update files (zip)" "new executable" "executable name": waits for
    /// the program to end, extracts the update files beside itself, replaces the executable and starts it again.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location), executable = Path.Combine(folder, args[2]);
            // Started as "<folder>\Updater.Worker.exe", Mono reads the folder above as the worker's own: the libraries are in <folder>.
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) => Assembly.LoadFrom(Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll"));

            WaitForProgram(Path.GetFileNameWithoutExtension(args[2]));
            new Zip().Unzip(args[0], folder, true);
            File.Copy(args[1], executable, true);

            Process.Start(new ProcessStartInfo(executable) { WorkingDirectory = folder });
        }

        private static void WaitForProgram(string name)
        {
            if (File.Exists("/proc/self/stat"))
            {
                // Under Mono every program is named mono: the program is this worker's parent, gone once it changes.
                int parent = ParentId();
                while (parent > 1 && ParentId() == parent)
                    Thread.Sleep(100);
            }
            else
            {
                foreach (Process process in Process.GetProcessesByName(name))
                    process.WaitForExit();
            }
        }

        private static int ParentId()
        {
            string stat = File.ReadAllText("/proc/self/stat");
            return int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
        }
    }
}
