/*
 * Describes one running process of the program for inter-process messaging: its identity, host,
 * process, version, roles and timestamps. ForCurrentProcess fills the descriptor from the current
 * process. Its helpers turn any lookup failure into null, so a failed lookup leaves that field
 * empty instead of aborting construction. Roles are held as one delimited string, which HasRole
 * queries through ChapyarIpcRoles.
 */
using BELNOREL.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace BELNOREL.Ipc
{
    public class ChapyarInstanceInfo
    {
        public string InstanceId { get; set; }
        public string DeviceGuid { get; set; }
        public string MachineName { get; set; }
        public string IpAddress { get; set; }
        public string ProcessName { get; set; }
        public int ProcessId { get; set; }
        public string AppVersion { get; set; }
        public string Roles { get; set; }
        public DateTime StartedAt { get; set; }
        public DateTime LastSeenAt { get; set; }

        public bool HasRole(string role)
        {
            return ChapyarIpcRoles.Contains(Roles, role);
        }

        public static ChapyarInstanceInfo ForCurrentProcess(string instanceId, IEnumerable<string> roles)
        {
            Process current = Process.GetCurrentProcess();
            // DeviceGuid, StartedAt and LastSeenAt are not set here, so the two timestamps stay at
            // DateTime.MinValue until other code assigns them.
            return new ChapyarInstanceInfo
            {
                InstanceId = instanceId,
                MachineName = SafeMachineName(),
                IpAddress = SafeLocalIpAddress(),
                ProcessName = current.ProcessName,
                ProcessId = current.Id,
                AppVersion = SafeProgramVersion(),
                Roles = ChapyarIpcRoles.ToDelimitedString(roles)
            };
        }

        private static string SafeMachineName()
        {
            try { return Environment.MachineName; }
            catch { return null; }
        }

        private static string SafeProgramVersion()
        {
            try { return RegistryClass.GetProgramVersion(false); }
            catch { return null; }
        }

        /// <summary>
        /// Resolves the host's own name through DNS and returns the first IPv4 address in the
        /// result. An IPv6-only host, a resolution error or an empty address list all yield null.
        /// </summary>
        private static string SafeLocalIpAddress()
        {
            try
            {
                IPHostEntry entry = Dns.GetHostEntry(Dns.GetHostName());
                foreach (IPAddress address in entry.AddressList)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                        return address.ToString();
                }
            }
            catch { }
            return null;
        }
    }
}
