/*
 * Detects whether another process with this program's process name is already running and, if so,
 * brings that other instance's main window to the front. The window is restored first if it is
 * minimized. The three user32 imports are used only by AppIsRunning.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace School
{
    public static class AppIns
    {
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        public static bool AppIsRunning()
        {
            Process currentApp = Process.GetCurrentProcess();
            Process[] allProcess = Process.GetProcessesByName(currentApp.ProcessName);
            // The list includes this process, so more than one entry means another instance
            // exists; only the first entry with a different Id is activated before the loop stops.
            if (allProcess.Length > 1)
            {
                foreach (var process in allProcess)
                {
                    if (process.Id != currentApp.Id)
                    {
                        var handle = process.MainWindowHandle;
                        if (IsIconic(handle))
                        {
                            // 9 is the Win32 SW_RESTORE show command.
                            ShowWindowAsync(handle, 9);
                        }
                        SetForegroundWindow(handle);
                        break;
                    }
                }
                return true;
            }
            return false;
        }
    }
}
