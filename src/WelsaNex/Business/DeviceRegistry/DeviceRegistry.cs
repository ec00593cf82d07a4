/*
 * Keeps the product's list of registered devices as one encrypted JSON blob stored under a fixed
 * cache key. Every public operation follows the same path: collect the current fingerprint, read
 * the local profile, Load the blob, and locate this machine with FindEntry. It then changes the
 * list, writes it back with Save, and rewrites the local profile with the matched guid. Save tries
 * every qualifying database on the server and falls back to the current one's cache. Login updates
 * and removals then post the list to the website, whose reply can name devices to delete locally,
 * and those deletions cause another Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionHandling;
using BELNOREL.LockTools;
using BELNOREL.Tools.WebTools;
using Newtonsoft.Json;
using toolsSpace;

namespace WelsaNex.Business.DeviceRegistry
{
    /// <summary>
    /// Result of MatchOrRegisterCurrentDevice; Allowed starts true and becomes false only when a
    /// new device would go past the limit.
    /// </summary>
    public class DeviceRegistryCheckResult
    {
        public bool Allowed { get; set; }
        public bool IsNewDevice { get; set; }
        public int DeviceCount { get; set; }
        public int Limit { get; set; }
        public DeviceRegistryEntry Entry { get; set; }
    }

    /// <summary>
    /// Stores the list of devices that have logged into this product's desktop apps,
    /// identified by hardware fingerprint, as an encrypted blob in the cache table of the
    /// renveria databases. A device still counts as known while at least 2 of its 4
    /// fingerprint components match its registered row.
    ///
    /// After every login session update and device removal the full list is posted to the
    /// website; the sync is best effort and non-fatal.
    /// </summary>
    public class DeviceRegistryManager
    {
        #region Public API

        /// <summary>
        /// Called once at application startup. Determines whether this machine is an existing
        /// device for the current license, or if a new device slot needs to be granted (up to <paramref name="limit"/>).
        /// </summary>
        public DeviceRegistryCheckResult MatchOrRegisterCurrentDevice(int limit)
        {
            // Allowed starts as true so that any failure caught at the end still lets the
            // application start.
            DeviceRegistryCheckResult result = new DeviceRegistryCheckResult { Allowed = true, Limit = limit };
            try
            {
                DeviceFingerprint fp = DeviceFingerprint.Collect();
                Business.DeviceRegistry.LocalDeviceProfile localProfile = LocalDeviceProfileStore.TryLoad();
                DeviceRegistrySpec spec = Load();

                DeviceRegistryEntry match = FindEntry(spec, localProfile?.DeviceGuid, fp);
                // This is the count before any registration; it is set again after a new entry is
                // added.
                result.DeviceCount = spec.Devices.Count;

                if (match != null)
                {
                    // Components can drift while the device still matches, for example when a
                    // network adapter changes but the CPU and volume stay the same; the stored row
                    // is refreshed and saved only when something differs.
                    bool changed = match.ComponentsDiffer(fp);
                    if (changed)
                    {
                        match.ApplyComponents(fp);
                        Save(spec);
                    }

                    // Re-seed the local profile if it was missing (recycled workstation).
                    LocalDeviceProfileStore.TrySaveFromFingerprint(match.DeviceGuid, fp);

                    result.Entry = match;
                    return result;
                }

                // A new device - the registered count decides whether there's room.
                result.IsNewDevice = true;

                // A limit of zero or less means there is no cap. Example: with a limit of 3 and 3
                // rows stored, the new machine is blocked and nothing is saved; with 2 rows it
                // gets the third slot.
                if (limit > 0 && spec.Devices.Count >= limit)
                {
                    result.Allowed = false;
                    GlobalLogHelper.AddLog("[device-registry] New device blocked. Registered=" + spec.Devices.Count + ", Limit=" + limit + ", Machine=" + fp.MachineName);
                    return result;
                }

                // The guid is 32 hex digits without dashes, and it becomes the device's identity
                // on later runs through the local profile.
                DeviceRegistryEntry newEntry = new DeviceRegistryEntry
                {
                    DeviceGuid = Guid.NewGuid().ToString("N"),
                    LastIp = GetLocalIpAddress(),
                    CreatedTicks = GetServerTimeTicks()
                };
                newEntry.ApplyComponents(fp);
                spec.Devices.Add(newEntry);
                Save(spec);

                LocalDeviceProfileStore.TrySaveFromFingerprint(newEntry.DeviceGuid, fp);

                result.Entry = newEntry;
                result.DeviceCount = spec.Devices.Count;
                return result;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
                // Errors let the application start: Allowed is set back to true, while
                // IsNewDevice, DeviceCount or Entry may be left partly filled.
                result.Allowed = true;
                return result;
            }
        }

        /// <summary>
        /// Records the latest desktop login timestamp/IP/user and syncs to web afterwards.
        /// </summary>
        public void UpdateLoginSession(int userId, string userName)
        {
            try
            {
                DeviceFingerprint fp = DeviceFingerprint.Collect();
                Business.DeviceRegistry.LocalDeviceProfile localProfile = LocalDeviceProfileStore.TryLoad();
                DeviceRegistrySpec spec = Load();
                DeviceRegistryEntry entry = FindEntry(spec, localProfile?.DeviceGuid, fp);

                // Unlike MatchOrRegisterCurrentDevice, this adds an unmatched machine without
                // checking any limit.
                if (entry == null)
                {
                    entry = new DeviceRegistryEntry
                    {
                        DeviceGuid = Guid.NewGuid().ToString("N"),
                        CreatedTicks = GetServerTimeTicks()
                    };
                    spec.Devices.Add(entry);
                }

                // Components are applied again on every login, so the row follows the current
                // fingerprint even when it matched only by guid or by 2 components.
                entry.ApplyComponents(fp);
                entry.LastIp = GetLocalIpAddress();
                entry.LastLoginTicks = GetServerTimeTicks();
                entry.LastUserId = userId;
                entry.LastUserName = userName ?? "";
                Save(spec);
                // Writing the profile again after Save keeps the guid match path working on the
                // next call.
                LocalDeviceProfileStore.TrySaveFromFingerprint(entry.DeviceGuid, fp);

                // The sync runs after the local save, so a failed post does not undo the login
                // update.
                TrySyncToWeb(spec);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
            }
        }

        /// <summary>
        /// Removes the current device's registry entry (logout from the device) and syncs to web.
        /// </summary>
        public bool RemoveCurrentDevice()
        {
            try
            {
                DeviceFingerprint fp = DeviceFingerprint.Collect();
                Business.DeviceRegistry.LocalDeviceProfile localProfile = LocalDeviceProfileStore.TryLoad();
                DeviceRegistrySpec spec = Load();
                DeviceRegistryEntry entry = FindEntry(spec, localProfile?.DeviceGuid, fp);

                // When nothing matches, nothing is removed or synced.
                if (entry == null) return false;

                // The local profile file is kept; its guid no longer matches any row, so the next
                // lookup falls back to hash and component matching.
                spec.Devices.Remove(entry);
                Save(spec);
                TrySyncToWeb(spec);
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
                return false;
            }
        }

        /// <summary>Returns the current stored list (no network).</summary>
        public DeviceRegistrySpec GetDevices(out string currentDeviceGuid)
        {
            // Stays null when this machine has no row, which lets callers tell which listed device
            // is the current one.
            currentDeviceGuid = null;
            try
            {
                DeviceFingerprint fp = DeviceFingerprint.Collect();
                Business.DeviceRegistry.LocalDeviceProfile localProfile = LocalDeviceProfileStore.TryLoad();
                DeviceRegistrySpec spec = Load();
                DeviceRegistryEntry self = FindEntry(spec, localProfile?.DeviceGuid, fp);
                if (self != null) currentDeviceGuid = self.DeviceGuid;
                return spec;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
                // On failure an empty spec is returned, not null.
                return new DeviceRegistrySpec();
            }
        }

        #endregion

        #region Matching

        /// <summary>
        /// Matching order:
        ///   Priority 1 - the persisted DeviceGuid from the local device profile.
        ///   Priority 2 - FingerprintHash exact match.
        ///   Priority 3 - at least 2 of 4 fingerprint components matching (best match wins).
        /// </summary>
        private static DeviceRegistryEntry FindEntry(DeviceRegistrySpec spec, string localDeviceGuid, DeviceFingerprint fingerprint)
        {
            // A missing or empty list matches nothing, so callers treat the machine as new.
            if (spec == null || spec.Devices == null || spec.Devices.Count == 0) return null;

            // A match on the profile guid is tried first, and it wins even if none of the hardware
            // components still match.
            if (!string.IsNullOrEmpty(localDeviceGuid))
            {
                DeviceRegistryEntry byProfile = spec.Devices.FirstOrDefault(d =>
                    string.Equals(d.DeviceGuid, localDeviceGuid, StringComparison.OrdinalIgnoreCase));
                if (byProfile != null) return byProfile;
            }

            // Rows without a stored hash are skipped so that an empty hash cannot match.
            DeviceRegistryEntry byHash = spec.Devices.FirstOrDefault(d =>
                !string.IsNullOrEmpty(d.FingerprintHash) &&
                string.Equals(d.FingerprintHash, fingerprint.FingerprintHash, StringComparison.OrdinalIgnoreCase));
            if (byHash != null) return byHash;

            // Only rows with at least 2 matching components qualify, and the highest count wins;
            // OrderByDescending is stable, so a tie goes to the earlier row. Example: row A with 2
            // matches and row B with 3 give B, and a row with 1 match is ignored.
            return spec.Devices
                .Select(d => new { Entry = d, Matches = fingerprint.CountMatchingComponents(d.CpuId, d.VolumeSerial, d.MachineName, d.MacAddress) })
                .Where(x => x.Matches >= 2)
                .OrderByDescending(x => x.Matches)
                .Select(x => x.Entry)
                .FirstOrDefault();
        }

        #endregion

        #region Storage (encrypted registry blob in the cache table)

        private DeviceRegistrySpec Load()
        {
            CacheVO cache;
            // A missing cache row, an empty value and an unreadable blob all end in a new empty
            // spec.
            if (CacheBus.GetInstance().TryGetLatestCache("BelnorelDeviceRegistry", out cache) && cache != null && !string.IsNullOrEmpty(cache.ValueColumn))
            {
                try
                {
                    // The blob is keyed by the product code, so text that does not decrypt or
                    // deserialize under the current code lands in the catch below.
                    string plain = tools.Decrypt(cache.ValueColumn, dataBaseInfo.ProductCode, true);
                    DeviceRegistrySpec spec = JsonConvert.DeserializeObject<DeviceRegistrySpec>(plain);
                    if (spec != null)
                    {
                        // JSON with a null device list still gives a usable spec, so callers can
                        // always Add to Devices.
                        if (spec.Devices == null) spec.Devices = new List<DeviceRegistryEntry>();
                        return spec;
                    }
                }
                catch (Exception ex)
                {
                    GlobalLogHelper.AddLog("[device-registry] Registry blob unreadable, recreating. " + ex.Message);
                }
            }

            // Callers Save what they Load, so an empty spec returned here replaces the stored blob
            // on the next Save.
            return new DeviceRegistrySpec();
        }

        private void Save(DeviceRegistrySpec spec)
        {
            string plainJson = JsonConvert.SerializeObject(spec);
            // The list is encrypted once with the product code, and the same cipher is written to
            // every database.
            string cipher = tools.Encrypt(plainJson, dataBaseInfo.ProductCode, true);

            try
            {
                UpsertIntoAllRenveriaDatabases(cipher);
            }
            catch (Exception ex)
            {
                // Reached only when opening the connection, listing databases or building the
                // command fails, because errors for each database are swallowed inside the loop.
                GlobalLogHelper.AddLog("[device-registry] Multi-DB save failed, falling back to current DB. " + ex.Message);
                CacheBus.GetInstance().UpsertCache(new CacheVO
                {
                    KeyColumn = "BelnorelDeviceRegistry",
                    ValueColumn = cipher,
                    RefID = 0,
                    RefType = -1
                });
            }
        }

        /// <summary>
        /// Replicates the encrypted registry blob into every renveria* database on the
        /// SQL Server instance, except shadow and maintenance databases.
        /// </summary>
        private static void UpsertIntoAllRenveriaDatabases(string cipher)
        {
            // The helper builds the full SQL text from the cipher; the command is created once and
            // reused for each database.
            string safeCipher = DeviceRegistryHelper.GenerateUpdateCommand(cipher);

            using (SqlConnection conn = new SqlConnection(dataBaseInfo.ConnectionString))
            {
                SqlCommand cmd = new SqlCommand
                {
                    CommandText = safeCipher,
                    Connection = conn
                };
                conn.Open();

                // Names are lowercased before filtering, so the prefix and the excluded words
                // match in any case. The query is lazy and runs inside the foreach while the
                // connection is open.
                System.Data.EnumerableRowCollection<string> renveriaDatabases =
                    conn.GetSchema("Databases").AsEnumerable()
                        .Select(row => row["database_name"].ToString().ToLower())
                        .Where(db => db.StartsWith("renveria") && !db.Contains("shadow") && !db.Contains("maintenance"));

                foreach (string renveriaDb in renveriaDatabases)
                {
                    try
                    {
                        // ChangeDatabase switches the same open connection, so the one command
                        // runs against each database in turn.
                        conn.ChangeDatabase(renveriaDb);
                        cmd.ExecuteScalar();
                    }
                    catch
                    {
                        // Silent by design - stale/unreachable databases must not break login
                    }
                }
            }
        }
        #endregion

        #region Web sync (best effort)

        /// <summary>
        /// Public entry point that reloads the stored list before posting, for callers that hold no
        /// spec.
        /// </summary>
        public void TrySyncToWeb()
        {
            try
            {
                DeviceRegistrySpec spec = Load();
                TrySyncToWeb(spec);
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[device-registry] Web sync failed (non-fatal). " + ex.Message);
            }
        }

        private void TrySyncToWeb(DeviceRegistrySpec spec)
        {
            try
            {
                // Only identity, last-login and creation fields are posted; the CPU, volume, MAC
                // and hash values stay local.
                var payload = new
                {
                    devices = spec.Devices.Select(d => new
                    {
                        deviceGuid = d.DeviceGuid,
                        machineName = d.MachineName,
                        lastIp = d.LastIp,
                        lastLoginTicks = d.LastLoginTicks,
                        lastUserId = d.LastUserId,
                        lastUserName = d.LastUserName,
                        createdTicks = d.CreatedTicks
                    }).ToList()
                };

                string json = JsonConvert.SerializeObject(payload);
                byte[] body = System.Text.Encoding.UTF8.GetBytes(json);
                // The product code is escaped for the query string, and a null code becomes an
                // empty parameter.
                string syncUrl = string.Format(
                    "https://old.licensing.example/deviceSessionApi.aspx?action=sync&pc={0}",
                    Uri.EscapeDataString(dataBaseInfo.ProductCode ?? ""));

                // A false result means the post failed and was already logged, so no deletions are
                // applied.
                if (!DeviceLimitWebClient.PostJson(syncUrl, body, "[device-registry] Web sync", out string responseText))
                    return;

                // Deletions from the reply are applied to the same spec that was just posted.
                ApplyDeletedDevicesFromSyncResponse(spec, responseText);
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[device-registry] Web sync failed (non-fatal). " + ex.Message);
            }
        }

        /// <summary>
        /// Removes the local rows whose <c>deviceGuid</c> the sync response lists
        /// in <c>deletedDeviceGuids</c>.
        /// </summary>
        private void ApplyDeletedDevicesFromSyncResponse(DeviceRegistrySpec spec, string responseText)
        {
            if (spec == null || spec.Devices == null || string.IsNullOrEmpty(responseText))
                return;

            List<string> deletedGuids;
            try
            {
                // The reply must be a JSON object; a top-level array or invalid text throws and is
                // logged. Example: a deletedDeviceGuids array holding one guid removes that row,
                // while a missing or null property means there is nothing to delete.
                var root = Newtonsoft.Json.Linq.JObject.Parse(responseText);
                var token = root["deletedDeviceGuids"];
                if (token == null || token.Type == Newtonsoft.Json.Linq.JTokenType.Null)
                    return;
                deletedGuids = token.ToObject<List<string>>() ?? new List<string>();
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[device-registry] Parsing deletedDeviceGuids failed (non-fatal). " + ex.Message);
                return;
            }

            if (deletedGuids.Count == 0)
                return;

            // Empty entries are dropped and matching ignores case, like the guid match in
            // FindEntry.
            var toRemove = new HashSet<string>(
                deletedGuids.Where(g => !string.IsNullOrEmpty(g)),
                StringComparer.OrdinalIgnoreCase);
            if (toRemove.Count == 0)
                return;

            int before = spec.Devices.Count;
            // Null rows stay in the list; only rows whose guid is listed are removed.
            spec.Devices.RemoveAll(d =>
                d != null && toRemove.Contains(d.DeviceGuid));
            int removed = before - spec.Devices.Count;
            // Save runs only when a row was actually removed, so a list with no matching guids
            // causes no write.
            if (removed <= 0)
                return;

            Save(spec);
            GlobalLogHelper.AddLog("[device-registry] Removed " + removed + " device(s) marked deleted by support (admin insertGDI).");
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Approximate server "now" ticks for login/creation timestamps; falls back to the local clock.
        /// </summary>
        private static long GetServerTimeTicks()
        {
            try
            {
                // Server time keeps timestamps comparable between machines whose clocks differ; if
                // it fails, the local clock is used instead.
                return dataBaseUtils.GetInstance().ApproximateServerDateTime.Ticks;
            }
            catch
            {
                return DateTime.Now.Ticks;
            }
        }

        /// <summary>
        /// Resolves the local outbound IPv4 address. Uses the default-route trick (a connected UDP
        /// socket exposes the preferred egress interface without sending packets), with a
        /// host-entry fallback. Any exception yields "" - never breaks login.
        /// </summary>
        internal static string GetLocalIpAddress()
        {
            try
            {
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP))
                {
                    // Connecting a UDP socket only chooses a route and sends no packet; the
                    // address and port serve only to pick the outbound interface.
                    socket.Connect("8.8.8.8", 65530);
                    IPEndPoint endPoint = socket.LocalEndPoint as IPEndPoint;
                    if (endPoint != null)
                        return endPoint.Address.ToString();
                }
            }
            catch { }

            try
            {
                // Fallback: the first IPv4 address of the host, or an empty string when there is
                // none.
                return Dns.GetHostEntry(Dns.GetHostName()).AddressList
                    .Where(ip => ip.AddressFamily == AddressFamily.InterNetwork)
                    .Select(ip => ip.ToString())
                    .FirstOrDefault() ?? "";
            }
            catch
            {
                return "";
            }
        }

        #endregion
    }
}
