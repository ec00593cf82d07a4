using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace BELNOREL
{
    /// <summary>
    /// Holds a named mutex while the program runs, so a second copy can tell that one already
    /// runs and bring it forward instead of starting.
    /// </summary>
    public class SingleProgramInstance : IDisposable
    {
        private readonly Mutex mutex;
        private readonly bool owned;

        public SingleProgramInstance(string mutexName)
        {
            mutex = new Mutex(false, mutexName);
            owned = mutex.WaitOne(0, false);
        }

        /// <summary>
        /// True when this copy holds the mutex (the program's own field may have taken it first),
        /// that is when no other copy holds it.
        /// </summary>
        public bool IsSingleInstance
        {
            get { return owned; }
        }

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Restores and activates the main window of the other running copy of this program.
        /// </summary>
        public void RaiseOtherProcess()
        {
            Process current = Process.GetCurrentProcess();
            Process other = Process.GetProcessesByName(current.ProcessName).FirstOrDefault(p => p.Id != current.Id);
            if (other == null || other.MainWindowHandle == IntPtr.Zero)
                return;
            try
            {
                ShowWindowAsync(other.MainWindowHandle, 9);
                SetForegroundWindow(other.MainWindowHandle);
            }
            catch (Exception)
            {
                // Without user32 the running copy stays where it is.
            }
        }

        public void Dispose()
        {
            if (owned)
                mutex.ReleaseMutex();
            mutex.Dispose();
        }
    }
}
