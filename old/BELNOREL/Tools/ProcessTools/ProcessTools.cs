/*
 * Thin helpers around System.Diagnostics.Process. They find or kill processes by name, create
 * processes and optionally start them hidden, open a string through Process.Start, and format a
 * report of CPU time, memory and threads. GetProcess only configures a Process; OpenProcess builds
 * on it and starts the result. KillProcess uses SafelyKillProcess, so one failed kill does not
 * stop the rest, while the other helpers rethrow their exceptions.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace BELNOREL.Tools.ProcessTools
{
    public static class ProcessTools
    {
        public static void KillProcess(string processName)
        {
            try
            {
                // processName is given without the .exe extension, as GetProcessesByName expects,
                // and every match is killed.
                Process[] processes = Process.GetProcessesByName(processName);
                if (processes.Length > 0)
                {
                    foreach (var item in processes)
                        SafelyKillProcess(item);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static Process GetRunningProcess(string processName)
        {
            try
            {
                Process[] processes = Process.GetProcessesByName(processName);
                if (processes.Length > 0)
                {
                    // With several matches only the first one returned by the system is used; with
                    // none the result is null.
                    return processes[0];
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static Process OpenProcess(string path, string args = "", bool silentMode = false)
        {
            try
            {
                Process p = GetProcess(path, args);
                // Silent mode hides the window. The process is started and returned, so waiting on
                // it and disposing it fall to the caller.
                if (silentMode)
                {
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }

                p.Start();
                return p;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void SafelyKillProcess(Process p)
        {
            try
            {
                // Null is ignored, and any failure to kill, for example on an already exited
                // process, is swallowed.
                if (p != null)
                    p.Kill();
            }
            catch (Exception)
            {
            }
        }

        public static Process GetProcess(string path, string args = "")
        {
            try
            {
                // Sets only the file name and arguments; the caller must call Start.
                Process p = new Process();
                p.StartInfo.FileName = path;
                p.StartInfo.Arguments = args;
                return p;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void OpenLink(string url)
        {
            try
            {
                // Passes the string to Process.Start as the thing to open.
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a multi-line text report for the given process. It covers CPU times, machine
        /// memory totals from MachineInfo, the process's current and peak working set, and its
        /// thread count; sizes go through getHumanReadableSize.
        /// </summary>
        public static string getMemoryDetails(Process currentProcess)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Process information");
            sb.AppendLine("-------------------");

            sb.AppendLine("CPU time");
            sb.AppendLine(string.Format("\tTotal      \t\t {0}", currentProcess.TotalProcessorTime));
            sb.AppendLine(string.Format("\tUser       \t\t {0}", currentProcess.UserProcessorTime));
            sb.AppendLine(string.Format("\tPrivileged \t {0}", currentProcess.PrivilegedProcessorTime));

            sb.AppendLine("Memory usage");
            sb.AppendLine(string.Format("\tTotal Physical Memory \t {0:N0}", toolsSpace.tools.getHumanReadableSize(MachineInfo.TotalPhysicalMemory)));
            sb.AppendLine(string.Format("\tTotal Virtual Memory \t {0:N0}", toolsSpace.tools.getHumanReadableSize(MachineInfo.TotalVirtualMemory)));
            sb.AppendLine(string.Format("\tAvailable Memory \t\t {0:N0}", toolsSpace.tools.getHumanReadableSize(MachineInfo.AvailablePhysicalMemory)));
            sb.AppendLine(string.Format("\tCurrent          \t\t {0:N0}", toolsSpace.tools.getHumanReadableSize(currentProcess.WorkingSet64)));
            sb.AppendLine(string.Format("\tPeak             \t\t {0:N0}", toolsSpace.tools.getHumanReadableSize(currentProcess.PeakWorkingSet64)));

            sb.AppendLine("Threads");
            sb.AppendLine(string.Format("\tActive threads   \t {0:N0}", currentProcess.Threads.Count));

            return sb.ToString();
        }
    }
}
