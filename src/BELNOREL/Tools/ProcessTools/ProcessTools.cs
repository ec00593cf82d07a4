/*
 * Static helpers around System.Diagnostics.Process: finding processes by name, building and
 * starting processes, killing single processes or whole trees, writing a memory report, and
 * launching two updater executables once they are found on disk. GetProcess builds an unstarted
 * Process that OpenProcess, GetCMDProcess and the sqlcmd helpers configure further. RunDbUpdate
 * and RunChapyarUpdater each resolve a path first and return false when none qualifies, and the
 * Chapyar updater must also pass a version check. WindowsTools adds an Administrator-role check.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using BELNOREL.ExceptionTools;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Principal;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BELNOREL.Tools.ProcessTools
{
    public static class ProcessTools
    {
        public const string dbUpdater = "dbUpdater.exe";
        /// <summary>
        /// Names are given as Process.GetProcessesByName expects them, without the .exe extension.
        /// Each kill goes through SafelyKillProcess, so a process that has already exited or
        /// refuses does not stop the rest; only errors from listing the processes reach the caller.
        /// </summary>
        public static void KillProcess(string processName)
        {
            try
            {
                Process[] processes = Process.GetProcessesByName(processName);
                if (processes.Length > 0)
                {
                    foreach (Process pr in processes)
                        SafelyKillProcess(pr);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool IsProcessExist(string processName)
        {
            try
            {
                Process[] processes = Process.GetProcessesByName(processName);
                return processes.Length > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first entry GetProcessesByName gives, or null when nothing matches. When
        /// several processes share the name, this code does not choose which one comes first.
        /// </summary>
        public static Process GetRunningProcess(string processName)
        {
            try
            {
                Process[] processes = Process.GetProcessesByName(processName);
                if (processes.Length > 0)
                {
                    return processes[0];
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static Process[] GetAllRunningProcess(string processName)
        {
            try
            {
                return Process.GetProcessesByName(processName);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Starts the executable with its own folder as working directory and returns the running
        /// Process to the caller. Redirection requires UseShellExecute off, so redirectStdOut turns
        /// shell execution off and reads both streams as UTF-8; otherwise the shell launches the
        /// file. silentMode asks for no window.
        /// </summary>
        public static Process OpenProcess(string path, string args = "", bool silentMode = false, bool redirectStdOut = false)
        {
            try
            {
                Process proc = GetProcess(path, args);
                proc.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(path);
                proc.StartInfo.UseShellExecute = !redirectStdOut;
                proc.StartInfo.RedirectStandardOutput = redirectStdOut;
                proc.StartInfo.RedirectStandardError = redirectStdOut;
                if (redirectStdOut)
                {
                    proc.StartInfo.StandardOutputEncoding = Encoding.UTF8;
                    proc.StartInfo.StandardErrorEncoding = Encoding.UTF8;
                }

                if (silentMode)
                {
                    proc.StartInfo.CreateNoWindow = true;
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }

                proc.Start();
                return proc;
            }
            catch (Win32Exception ex)
            {
                // A Win32Exception, for example from a missing file, is rethrown with path and
                // args added to its Data, so a log of it shows what failed; other exceptions pass
                // through unchanged.
                ex.Data["path"] = path;
                ex.Data["args"] = args;
                throw ex;
            }
        }


        /// <summary>
        /// Null is ignored, and every exception from Kill, such as the process having already
        /// exited or access being denied, is discarded, so callers cannot tell whether the kill
        /// worked.
        /// </summary>
        public static void SafelyKillProcess(Process p)
        {
            try
            {
                if (p != null)
                    p.Kill();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Kills a process tree depth-first. WMI lists the direct children by ParentProcessID, each
        /// child's subtree is handled first, and the parent is killed last, while its id still
        /// links it to its children. If the pid no longer exists, GetProcessById throws and the
        /// catch ignores it.
        /// </summary>
        public static void KillProcessAndChildren(int pid)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher
              ("Select * From Win32_Process Where ParentProcessID=" + pid))
            {
                ManagementObjectCollection moc = searcher.Get();
                foreach (ManagementObject mo in moc)
                {
                    KillProcessAndChildren(Convert.ToInt32(mo["ProcessID"]));
                }
                try
                {
                    Process proc = Process.GetProcessById(pid);
                    proc.SafeKill();
                }
                catch (Exception)
                {
                    /* process already exited */
                }
            }
        }
        /// <summary>
        /// Only FileName and Arguments are filled in and nothing is started, so the caller sets any
        /// further StartInfo options and calls Start.
        /// </summary>
        public static Process GetProcess(string path, string args = "")
        {
            try
            {
                Process proc = new Process();
                proc.StartInfo.FileName = path;
                proc.StartInfo.Arguments = args;
                return proc;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds an unstarted cmd process whose arguments, for example "/c dir", are passed
        /// exactly as given.
        /// </summary>
        public static Process GetCMDProcess(string arguments = "")
        {
            Process process = GetProcess("cmd", "");
            process.StartInfo.Arguments = arguments;
            return process;
        }

        /// <summary>
        /// Passes the string straight to Process.Start; any failure reaches the caller.
        /// </summary>
        public static void OpenLink(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a plain-text report of CPU times, machine and process memory, and thread count.
        /// If reading any value throws, the lines already written are kept, and two separator lines
        /// plus the error message are appended in place of the exception.
        /// </summary>
        public static string getMemoryDetails(Process currentProcess)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.AppendLine("Process information");
                sb.AppendLine("-------------------");
                sb.AppendLine("CPU time");
                sb.AppendLine(string.Format("\tTotal      \t\t {0}", currentProcess.TotalProcessorTime));
                sb.AppendLine(string.Format("\tUser       \t\t {0}", currentProcess.UserProcessorTime));
                sb.AppendLine(string.Format("\tPrivileged \t {0}", currentProcess.PrivilegedProcessorTime));
                sb.AppendLine("Memory usage");
                sb.AppendLine(string.Format("\tTotal Physical Memory \t {0:N0}", toolsSpace.tools.getHumanReadableSize((double)MachineInfo.TotalPhysicalMemory)));
                sb.AppendLine(string.Format("\tTotal Virtual Memory \t {0:N0}", toolsSpace.tools.getHumanReadableSize((double)MachineInfo.TotalVirtualMemory)));
                sb.AppendLine(string.Format("\tAvailable Memory \t\t {0:N0}", toolsSpace.tools.getHumanReadableSize((double)MachineInfo.AvailablePhysicalMemory)));
                sb.AppendLine(string.Format("\tCurrent          \t\t {0:N0}", toolsSpace.tools.getHumanReadableSize((double)currentProcess.WorkingSet64)));
                sb.AppendLine(string.Format("\tPeak             \t\t {0:N0}", toolsSpace.tools.getHumanReadableSize((double)currentProcess.PeakWorkingSet64)));
                sb.AppendLine("Threads");
                sb.AppendLine(string.Format("\tActive threads   \t {0:N0}", currentProcess.Threads.Count));
            }
            catch (Exception e)
            {
                sb.AppendLine("_____________________");
                sb.AppendLine("_____________________");
                sb.AppendLine("An error has been occured during getting memory details: \r\n " + e.GetMessageWithInnerExceptions());
            }

            return sb.ToString();
        }


        // Runs whichever updater binary resolves first on disk
        public static bool RunDbUpdate(bool skipBackup = false)
        {
            // Starts dbUpdater.exe through the shell in a visible window, adding --skip-backup
            // when skipBackup is set, and returns without waiting. A result of true only means the
            // process started. A missing file returns false, while a failure to start is logged
            // and rethrown.
            GlobalLogHelper.AddLog(
                $"RunDbUpdate: requested. skipBackup={skipBackup}.",
                default(DateTime),
                VerbosityLevelEnum.FATAL);

            string updaterPath = ResolveDbUpdaterPath();

            GlobalLogHelper.AddLog(
                "RunDbUpdate: resolved path = '" + (updaterPath ?? "<null>") + "'.",
                default(DateTime),
                VerbosityLevelEnum.FATAL);

            if (string.IsNullOrWhiteSpace(updaterPath))
            {
                GlobalLogHelper.AddLog(
                    "RunDbUpdate: updater executable was not found.",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);
                return false;
            }

            try
            {
                var psi = new ProcessStartInfo
                {
                    FileName = updaterPath,
                    Arguments = skipBackup ? "--skip-backup" : "",
                    WorkingDirectory = Path.GetDirectoryName(updaterPath),
                    UseShellExecute = true,
                    CreateNoWindow = false
                };

                GlobalLogHelper.AddLog(
                    "RunDbUpdate: starting process with " +
                    "FileName='" + psi.FileName + "', " +
                    "Arguments='" + psi.Arguments + "', " +
                    "WorkingDirectory='" + psi.WorkingDirectory + "', " +
                    $"UseShellExecute={psi.UseShellExecute}, " +
                    $"CreateNoWindow={psi.CreateNoWindow}",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);

                Process.Start(psi);

                GlobalLogHelper.AddLog(
                    "RunDbUpdate: process start succeeded.",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog(
                    "RunDbUpdate: process start failed.\r\n" +
                    ex.GetMessageWithInnerExceptions(),
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);
                throw;
            }

            return true;
        }

        /// <summary>
        /// Candidates are tried in order: the AppDomain base directory, the WinForms startup path,
        /// then the bare file name, which File.Exists resolves against the current working
        /// directory. The first one that exists is returned as a full path; for example, a
        /// bare-name match with working directory C:\Work gives C:\Work\dbUpdater.exe. Returns null
        /// when none exists.
        /// </summary>
        private static string ResolveDbUpdaterPath()
        {
            var candidates = new[]
            {
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory ?? "", dbUpdater),
                Path.Combine(Application.StartupPath ?? "", dbUpdater),
                dbUpdater
            };

            foreach (var candidate in candidates)
            {
                GlobalLogHelper.AddLog(
                    "RunDbUpdate: checking candidate '" + candidate + "'.",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);

                if (!File.Exists(candidate))
                    continue;

                string fullPath = Path.GetFullPath(candidate);
                GlobalLogHelper.AddLog(
                    "RunDbUpdate: found updater at '" + fullPath + "'.",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);
                return fullPath;
            }

            return null;
        }
        //Runs updater only if it is new enough
        public static bool RunChapyarUpdater()
        {
            // Returns false when no acceptable updater is found or when starting it raises a
            // Win32Exception. Any other exception reaches the caller, including one from creating
            // the updater folder, since path resolution runs outside the try.
            GlobalLogHelper.AddLog(
                "RunChapyarUpdater: requested.",
                default(DateTime),
                VerbosityLevelEnum.FATAL);

            string updaterPath = ResolveChapyarUpdaterPath();

            GlobalLogHelper.AddLog(
                "RunChapyarUpdater: resolved path = '" + (updaterPath ?? "<null>") + "'.",
                default(DateTime),
                VerbosityLevelEnum.FATAL);

            if (string.IsNullOrWhiteSpace(updaterPath))
            {
                GlobalLogHelper.AddLog(
                    "RunChapyarUpdater: updater executable was not found or not supported.",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);
                return false;
            }

            try
            {
                GlobalLogHelper.AddLog(
                    "RunChapyarUpdater: starting '" + updaterPath + "'.",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);

                // Uses OpenProcess defaults: shell execute, a visible window, the updater's folder
                // as working directory and no arguments.
                OpenProcess(updaterPath);

                GlobalLogHelper.AddLog(
                    "RunChapyarUpdater: process start succeeded.",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);

                return true;
            }
            catch (Win32Exception ex)
            {
                GlobalLogHelper.AddLog(
                    "RunChapyarUpdater: Win32Exception occurred.",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);

                // Only an invalid executable image (ERROR_BAD_EXE_FORMAT) is removed.
                if (ex.NativeErrorCode == 193)
                    TryDeleteFile(updaterPath);
                return false;
            }
        }


        /// <summary>
        /// Creates the updater's folder when it is missing, even if no updater is found afterwards.
        /// Returns the path only when the file exists and passes IsSupportedChapyarUpdater;
        /// otherwise returns null.
        /// </summary>
        private static string ResolveChapyarUpdaterPath()
        {
            string managerPath = Constants.RenveriaUpdaterFullPath;

            string directory = Path.GetDirectoryName(managerPath);
            if (!Directory.Exists(directory))
            {
                GlobalLogHelper.AddLog(
                    "RunChapyarUpdater: creating updater directory '" + directory + "'.",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);
                Directory.CreateDirectory(directory);
            }

            GlobalLogHelper.AddLog(
                "RunChapyarUpdater: checking '" + managerPath + "'.",
                default(DateTime),
                VerbosityLevelEnum.FATAL);

            if (File.Exists(managerPath) && IsSupportedChapyarUpdater(managerPath))
            {
                GlobalLogHelper.AddLog(
                    "RunChapyarUpdater: accepted '" + managerPath + "'.",
                    default(DateTime),
                    VerbosityLevelEnum.FATAL);
                return managerPath;
            }

            return null;
        }

        private static bool IsSupportedChapyarUpdater(string updaterPath)
        {
            Version version = GetChapyarUpdaterVersion(updaterPath);
            return version != null && version > Constants.MinimumSupportedRenveriaUpdaterVersion;
        }

        /// <summary>
        /// Reads the Win32 FileVersion string first and parses it with the Version constructor,
        /// which throws on text such as "1, 2, 3, 4" or a trailing label. That failure, or an empty
        /// FileVersion, falls back to the managed assembly version. For a file that is not a .NET
        /// assembly that read throws as well, and the method returns null.
        /// </summary>
        private static Version GetChapyarUpdaterVersion(string updaterPath)
        {
            try
            {
                string fileVersion = FileVersionInfo.GetVersionInfo(updaterPath).FileVersion;
                if (!string.IsNullOrWhiteSpace(fileVersion))
                    return new Version(fileVersion);
            }
            catch (Exception)
            {
            }

            try
            {
                return AssemblyName.GetAssemblyName(updaterPath).Version;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes the file if it exists; failures such as a locked file are discarded.
        /// </summary>
        private static void TryDeleteFile(string filePath)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(filePath) && File.Exists(filePath))
                    File.Delete(filePath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the executable into a temp folder, overwriting any file of the same name there,
        /// and starts the copy. OpenProcess then uses the temp folder as working directory, so
        /// files beside the original executable are not in the working directory.
        /// </summary>
        public static void RunProcessInTemp(string exePath)
        {
            string exeName = Path.GetFileName(exePath);
            string newPath = Path.Combine(FileTools.GetAvailableTempDirectory(), exeName);
            File.Copy(exePath, newPath, true);
            ProcessTools.OpenProcess(newPath);
        }


    }
    public static class WindowsTools
    {
        /// <summary>
        /// IsInRole checks the current token, so under UAC an administrator running without
        /// elevation gets false; any exception also gives false.
        /// </summary>
        public static bool IsUserAdministrator()
        {
            bool isAdmin;
            try
            {
                WindowsIdentity user = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(user);
                isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException ex)
            {
                isAdmin = false;
            }
            catch (Exception ex)
            {
                isAdmin = false;
            }
            return isAdmin;
        }
    }
}
