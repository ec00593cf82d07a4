/*
 * Holds two independent helpers. msdtManager reads and writes flags under the MSDTC Security key
 * in HKEY_LOCAL_MACHINE and maps a stored 0 or 1 to NetworkDTCAccessStatus. WaitingFormController
 * starts a separate waiting-window executable and gives it a unique pipe name. It then sends it
 * text lines over that named pipe, opening one connection per line. Call StartPrewarmMode first,
 * then UpdateProgress any number of times, then Close or Dispose, which kills the process; any
 * later update is ignored.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Windows.Forms;

namespace toolsSpace
{
    public static class msdtManager
    {
        /// <summary>
        /// Writes On as 1 and Off as 0 to the NetworkDtcAccess value; Unknown writes nothing.
        /// </summary>
        public static void SetNetworkDtcAccess(NetworkDTCAccessStatus value)
        {
            Object newValue = null;

            if (value == NetworkDTCAccessStatus.Unknown)
                return;

            switch (value)
            {
                case NetworkDTCAccessStatus.On:
                    newValue = 1;
                    break;
                case NetworkDTCAccessStatus.Off:
                    newValue = 0;
                    break;
            }
            // Also catches values outside the switch, such as (NetworkDTCAccessStatus)5, so
            // nothing is written for them.
            if (newValue == null) return;

            // The boxed Int32 is stored as a DWORD, and no exception is caught here.
            WriteRegistryKeyValue("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\MSDTC\\Security", "NetworkDtcAccess", newValue);
        }
        /// <summary>
        /// Reads NetworkDtcAccessTransactions, not the NetworkDtcAccess value the setter writes,
        /// and compares its text: "0" gives Off and "1" gives On. A missing key or value, or other
        /// content such as 2, gives Unknown.
        /// </summary>
        public static NetworkDTCAccessStatus GetNetworkDtcAccessTransactions()
        {
            NetworkDTCAccessStatus status = NetworkDTCAccessStatus.Unknown;
            Object storedValue = ReadRegistryKeyValue("HKEY_LOCAL_MACHINE\\Software\\Microsoft\\MSDTC\\Security", "NetworkDtcAccessTransactions");

            if (storedValue != null)
            {
                switch (storedValue.ToString())
                {
                    case "0":
                        status = NetworkDTCAccessStatus.Off;
                        break;
                    case "1":
                        status = NetworkDTCAccessStatus.On;
                        break;
                }
            }

            return status;
        }
        /// <summary>
        /// Returns null when the value is absent because null is passed as the default; keyPath
        /// must start with a root key name.
        /// </summary>
        public static Object ReadRegistryKeyValue(String keyPath, String valueName)
        {
            return Microsoft.Win32.Registry.GetValue(keyPath, valueName, null);
        }
        public static void WriteRegistryKeyValue(String keyPath, String valueName, Object value)
        {
            Microsoft.Win32.Registry.SetValue(keyPath, valueName, value);
        }
    }
    /// <summary>
    /// Owns the launched waiting process and the pipe name it was given at start.
    /// </summary>
    public sealed class WaitingFormController : IDisposable
    {
        private readonly Process _process;
        private readonly string _pipeName;
        /// <summary>
        /// Set once by Close; after that, UpdateProgress and Close return at once.
        /// </summary>
        private bool _disposed;

        private WaitingFormController(Process process, string pipeName)
        {
            _process = process;
            _pipeName = pipeName;
        }

        /// <summary>
        /// Combining this process id with a fresh GUID, as in ChapyarWaiting_4120_ followed by 32
        /// hex digits, keeps concurrent launches from sharing a pipe. Process.Start throws if the
        /// executable is missing beside the application.
        /// </summary>
        public static WaitingFormController StartPrewarmMode()
        {
            string pipeName =
                "ChapyarWaiting_" +
                Process.GetCurrentProcess().Id + "_" +
                Guid.NewGuid().ToString("N");

            string exePath = Application.StartupPath + @"\BELNORELWaiting.exe";

            var psi = new ProcessStartInfo
            {
                FileName = exePath,
                Arguments = "--prewarm \"" + pipeName + "\" " + GetOwnerArguments(),
                UseShellExecute = false
            };

            return new WaitingFormController(Process.Start(psi), pipeName);
        }

        /// <summary>
        /// Pairs the id with the UTC start time in ticks, which together tell this process apart
        /// from a later one reusing the id; invariant culture keeps the digits plain.
        /// </summary>
        internal static string GetOwnerArguments()
        {
            using (Process current = Process.GetCurrentProcess())
            {
                return "--owner " +
                    current.Id.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                    " --owner-start " +
                    current.StartTime.ToUniversalTime().Ticks.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }


        /// <summary>
        /// Clamps first, so percent 140 becomes 100, -5 becomes 0, and remainingSeconds -3 becomes
        /// 0. A null or empty statusText sends only the PROGRESS line.
        /// </summary>
        public void UpdateProgress(int percent, int remainingSeconds, string statusText)
        {
            if (_disposed)
                return;

            percent = Math.Max(0, Math.Min(100, percent));
            remainingSeconds = Math.Max(0, remainingSeconds);

            // For example, PROGRESS|57|12, sent over its own pipe connection.
            SendLine("PROGRESS|" + percent + "|" + remainingSeconds);

            if (!string.IsNullOrEmpty(statusText))
            {
                SendLine("STATUS|" + statusText);
            }
        }

        /// <summary>
        /// Sets _disposed before killing so that repeated calls do nothing. Kill failures, such as
        /// the process exiting between the check and the call, are swallowed.
        /// </summary>
        public void Close()
        {
            if (_disposed)
                return;

            _disposed = true;

            try
            {
                if (_process != null && !_process.HasExited)
                {
                    _process.Kill();
                }
            }
            catch
            {
                // The waiting window must never break the main project.
            }
        }

        /// <summary>
        /// Same as Close, so a using block ends the waiting window.
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Each line opens a new connection and waits at most 300 ms for the server. A timeout or
        /// broken pipe silently drops that line, so an update sent before the waiting process
        /// listens is lost.
        /// </summary>
        private void SendLine(string line)
        {
            try
            {
                using (var pipe = new NamedPipeClientStream(".", _pipeName, PipeDirection.Out))
                {
                    pipe.Connect(300);

                    using (var writer = new StreamWriter(pipe))
                    {
                        writer.AutoFlush = true;
                        writer.WriteLine(line);
                    }
                }
            }
            catch
            {
                // If the waiting process is busy or closed, ignore the update.
            }
        }
    }


}
