/*
 * Identifies the running machine by its processor id, system volume serial, machine name and MAC
 * address, and combines them into one SHA-256 hash. Collect reads each part independently and
 * turns any failure into an empty string, so a fingerprint is always produced.
 * CountMatchingComponents then compares the stored parts with another set one by one. This lets a
 * caller accept a device on a partial match even when the hash differs.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace WelsaNex.Business.DeviceRegistry
{
    /// <summary>
    /// The four hardware components a device is known by, and their hash. A component that
    /// cannot be read is left empty and matches nothing.
    /// </summary>
    public class DeviceFingerprint
    {
        public string CpuId { get; private set; }

        public string VolumeSerial { get; private set; }

        public string MachineName { get; private set; }

        public string MacAddress { get; private set; }

        public string FingerprintHash { get; private set; }

        public static DeviceFingerprint Collect()
        {
            // The system drive root, such as C:\, is trimmed to C:, the form Win32_LogicalDisk
            // uses for DeviceID.
            DeviceFingerprint fp = new DeviceFingerprint
            {
                CpuId = ReadWmi("SELECT ProcessorId FROM Win32_Processor", "ProcessorId"),
                VolumeSerial = ReadWmi("SELECT VolumeSerialNumber FROM Win32_LogicalDisk WHERE DeviceID='" + Path.GetPathRoot(Environment.SystemDirectory).TrimEnd('\\') + "'", "VolumeSerialNumber"),
                MachineName = Environment.MachineName,
                MacAddress = ReadMacAddress()
            };
            using (SHA256 sha = SHA256.Create())
            {
                // Parts are joined with | before upper-casing, so an empty part still keeps its
                // position. For example, abc, empty, pc1 and x hash the text ABC||PC1|X.
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(string.Join("|", fp.CpuId, fp.VolumeSerial, fp.MachineName, fp.MacAddress).ToUpperInvariant()));
                // BitConverter yields dash-separated uppercase hex, and removing the dashes leaves
                // 64 characters.
                fp.FingerprintHash = BitConverter.ToString(hash).Replace("-", "");
            }
            return fp;
        }

        /// <summary>
        /// How many of the given components equal this device's, ignoring case; empty ones never
        /// count.
        /// </summary>
        public int CountMatchingComponents(string cpuId, string volumeSerial, string machineName, string macAddress)
        {
            // Item1 is the stored part and Item2 the given one, so the result runs from 0 to 4. A
            // stored ABC compared with abc counts once.
            return new[] { Tuple.Create(CpuId, cpuId), Tuple.Create(VolumeSerial, volumeSerial), Tuple.Create(MachineName, machineName), Tuple.Create(MacAddress, macAddress) }
                .Count(t => !string.IsNullOrEmpty(t.Item1) && string.Equals(t.Item1, t.Item2, StringComparison.OrdinalIgnoreCase));
        }

        private static string ReadWmi(string query, string property)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
                {
                    foreach (ManagementBaseObject obj in searcher.Get())
                    {
                        // Returns the first result whose value is non-empty after trimming. Later
                        // results are not read.
                        string value = Convert.ToString(obj[property])?.Trim();
                        if (!string.IsNullOrEmpty(value))
                            return value;
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// The physical address of the first working network card that is not a loopback.
        /// </summary>
        private static string ReadMacAddress()
        {
            try
            {
                NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0)
                    .OrderByDescending(n => n.OperationalStatus == OperationalStatus.Up)
                    .FirstOrDefault();
                // PhysicalAddress.ToString gives the hex digits with no separators.
                return nic == null ? string.Empty : nic.GetPhysicalAddress().ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
