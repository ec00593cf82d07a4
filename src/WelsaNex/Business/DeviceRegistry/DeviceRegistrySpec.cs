/*
 * Defines the shape of the registry blob that DeviceRegistryManager serializes to JSON and
 * encrypts: a spec holding a device list, and one row per device with fingerprint components,
 * login data and creation time. ApplyComponents and ComponentsDiffer copy and compare the same
 * five fingerprint fields, so a saved row matches the last fingerprint applied to it.
 */
using System;
using System.Collections.Generic;

namespace WelsaNex.Business.DeviceRegistry
{
    /// <summary>
    /// The full per-product registry blob (all registered devices).
    /// </summary>
    public class DeviceRegistrySpec
    {
        /// <summary>
        /// Starts as an empty list so a new spec serializes with no devices; a stored blob can
        /// still set it to null, which Load repairs.
        /// </summary>
        public List<DeviceRegistryEntry> Devices { get; set; } = new List<DeviceRegistryEntry>();
    }

    public class DeviceRegistryEntry
    {
        /// <summary>
        /// A 32-character hex guid that identifies the row, both in profile matching and in
        /// deletions sent back by the web sync.
        /// </summary>
        public string DeviceGuid { get; set; }

        public string CpuId { get; set; }

        public string VolumeSerial { get; set; }

        public string MachineName { get; set; }

        public string MacAddress { get; set; }

        public string FingerprintHash { get; set; }

        /// <summary>Last observed IP (not fingerprinted - DHCP can change it).</summary>
        public string LastIp { get; set; }

        /// <summary>Last desktop login (ticks).</summary>
        public long LastLoginTicks { get; set; }

        public int LastUserId { get; set; }

        public string LastUserName { get; set; }

        /// <summary>
        /// Creation time in ticks, taken from the server clock when it is available.
        /// </summary>
        public long CreatedTicks { get; set; }

        public void ApplyComponents(DeviceFingerprint fingerprint)
        {
            CpuId = fingerprint.CpuId;
            VolumeSerial = fingerprint.VolumeSerial;
            MachineName = fingerprint.MachineName;
            MacAddress = fingerprint.MacAddress;
            FingerprintHash = fingerprint.FingerprintHash;
        }

        /// <summary>
        /// The comparison ignores case; two nulls count as equal, and a null against a value counts
        /// as different. A difference in any field, even only the hash, returns true.
        /// </summary>
        public bool ComponentsDiffer(DeviceFingerprint fingerprint)
        {
            return !string.Equals(CpuId, fingerprint.CpuId, StringComparison.OrdinalIgnoreCase) ||
                   !string.Equals(VolumeSerial, fingerprint.VolumeSerial, StringComparison.OrdinalIgnoreCase) ||
                   !string.Equals(MachineName, fingerprint.MachineName, StringComparison.OrdinalIgnoreCase) ||
                   !string.Equals(MacAddress, fingerprint.MacAddress, StringComparison.OrdinalIgnoreCase) ||
                   !string.Equals(FingerprintHash, fingerprint.FingerprintHash, StringComparison.OrdinalIgnoreCase);
        }
    }
}
