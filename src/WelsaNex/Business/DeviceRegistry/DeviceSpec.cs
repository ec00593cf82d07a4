/*
 * Holds two separate parts: an upgrade routine and the store for this machine's local identity.
 * GdiGuideUpgrade.TryRun downloads an encrypted module list with up to five attempts and growing
 * delays, and checks that it decrypts into at least one module. It then writes the downloaded text
 * unchanged to gdiGuide.dll under the startup path, sets the in-memory version list and calls
 * DeviceLimitSync. LocalDeviceProfileStore keeps the registry guid and fingerprint components in
 * an encrypted file under the common application data folder, which DeviceRegistryManager reads
 * first when matching the machine. Every store method reports failure through null or false
 * instead of throwing.
 */
using System;
using System.Net;
using System.Net.Sockets;
using BELNOREL;

namespace WelsaNex.Business.DeviceRegistry
{
    /// <summary>
    /// User-initiated GDI guide / license upgrade.
    /// </summary>
    public static class GdiGuideUpgrade
    {
        /// <summary>
        /// The total number of download attempts, counting the first one, not the number of retries
        /// after it.
        /// </summary>
        public const int RetryCount = 5;

        /// <summary>
        /// Downloads the encrypted gv.aspx blob, applies it to local gdiGuide.dll, refreshes
        /// programVersionList, then runs <see cref="DeviceLimitSync"/>.
        /// </summary>
        public static bool TryRun(
            string productCode,
            string startupPath,
            BELNOREL.LockTools.Tiny tiny,
            Action<int, string> progress = null,
            bool failSilent = false)
        {
            // With failSilent, input and download failures are logged and return false; without
            // it, they are thrown to the caller.
            try
            {
                if (string.IsNullOrEmpty(productCode))
                {
                    if (failSilent)
                    {
                        GlobalLogHelper.AddLog("[gdi-upgrade] Skipped: empty ProductCode.");
                        return false;
                    }
                    throw new InvalidOperationException("ProductCode is empty.");
                }

                if (string.IsNullOrEmpty(startupPath))
                {
                    if (failSilent)
                    {
                        GlobalLogHelper.AddLog("[gdi-upgrade] Skipped: empty startup path.");
                        return false;
                    }
                    throw new InvalidOperationException("Startup path is empty.");
                }

                // Progress values are percentages passed to the optional callback together with
                // text for the user.
                Report(progress, 10, "در حال دریافت اطلاعات ارتقا...");

                string url = string.Format("https://old.licensing.example/gv.aspx?pc={0}", Uri.EscapeDataString(productCode));
                string cipher = DownloadStringWithRetry(url, progress);
                Report(progress, 55, "در حال بررسی اطلاعات ارتقا...");
                // An empty module list counts as a failure just like a decrypt or parse error.
                if (!BELNOREL.ChapyarBT.ProgramSetting.programVersion.TryParseEncryptedModules(
                        productCode, cipher, out var modules, false)
                    || modules == null || modules.Count == 0)
                {
                    // Security: never persist or apply a body that does not decrypt + parse as modules.
                    if (failSilent)
                    {
                        GlobalLogHelper.AddLog("[gdi-upgrade] Rejected download: decrypt/parse failed or no modules; local gdiGuide.dll unchanged.");
                        return false;
                    }

                    return false;
                }
                Report(progress, 65, "در حال ذخیره فایل ارتقا...");

                string outputPath = System.IO.Path.Combine(startupPath, "gdiGuide.dll");
                // The encrypted text is saved exactly as downloaded and without a byte order mark,
                // so the file has the same content that was just parsed.
                System.IO.File.WriteAllText(outputPath, cipher, new System.Text.UTF8Encoding(false));

                Report(progress, 85, "در حال اعمال نسخه جدید...");
                // Replaces the in-memory module list with the modules just parsed, without reading
                // the file again.
                BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.MySetting.programVersionList = modules;

                try
                {
                    // Any exception thrown by this call is logged and does not change the true
                    // result.
                    DeviceLimitSync.RunInBackground(tiny);
                }
                catch (Exception syncEx)
                {
                    GlobalLogHelper.AddLog("[gdi-upgrade] DeviceLimitSync failed (non-fatal). " + syncEx.Message);
                }

                if (failSilent)
                    GlobalLogHelper.AddLog("[gdi-upgrade] Completed successfully.");

                return true;
            }
            catch (Exception ex)
            {
                if (failSilent)
                {
                    GlobalLogHelper.AddLog("[gdi-upgrade] Failed (non-fatal). " + ex.Message);
                    return false;
                }

                throw;
            }
        }

        private static void Report(Action<int, string> progress, int value, string text)
        {
            if (progress != null) progress(value, text);
        }

        private static string DownloadStringWithRetry(string url, Action<int, string> progress)
        {
            Exception last = null;
            bool tlsFallbackApplied = false;

            // At most five attempts are made, with delays of 1, 2, 3 and 5 seconds between them,
            // so a complete failure waits about 11 seconds plus the request times.
            for (int attempt = 1; attempt <= RetryCount; attempt++)
            {
                try
                {
                    GlobalLogHelper.AddLog("[http] GdiGuideUpgrade attempt=" + attempt + " of " + RetryCount);
                    return BELNOREL.Tools.WebTools.HttpCallLog.Run("GET", url, () =>
                    {
                        using (System.Net.WebClient wc = new System.Net.WebClient())
                        {
                            return wc.DownloadString(url);
                        }
                    });
                }
                catch (Exception ex)
                {
                    last = ex;

                    // IgnoreSSLCertificateValidation is called at most once per download, after
                    // the first failed attempt.
                    if (!tlsFallbackApplied)
                    {
                        BELNOREL.Tools.WebTools.StaticWebTools.IgnoreSSLCertificateValidation();
                        tlsFallbackApplied = true;
                    }

                    // There is no sleep after the last attempt; the loop exits and the last error
                    // is thrown.
                    if (attempt == RetryCount)
                        break;

                    int delaySeconds = GetFibonacciDelaySeconds(attempt);
                    // Reports the number of the attempt about to run; for example, after attempt 1
                    // fails it shows 2 of 5, at 10 percent.
                    Report(progress, 10, string.Format(
                        "خطا در دریافت اطلاعات، تلاش مجدد {0} از {1}...",
                        attempt + 1,
                        RetryCount));

                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(delaySeconds));
                }
            }

            throw last ?? new Exception("Upgrade download failed.");
        }

        private static int GetFibonacciDelaySeconds(int attempt)
        {
            // Attempt 1->1s, 2->2s, 3->3s, 4->5s
            if (attempt <= 1) return 1;

            // Trace for attempt 4: the loop moves (a, b) from (1, 1) to (1, 2), then (2, 3), then
            // (3, 5) and returns 5; attempts 2 and 3 return 2 and 3.
            int a = 1;
            int b = 1;
            for (int i = 2; i <= attempt; i++)
            {
                int next = a + b;
                a = b;
                b = next;
            }
            return b;
        }

        /// <summary>Background web pull interval.</summary>
        public static readonly TimeSpan BackgroundInterval = TimeSpan.FromHours(12);
    }

    /// <summary>
    /// Identity of THIS machine for THIS product, persisted locally.
    /// </summary>
    public class LocalDeviceProfile
    {
        /// <summary>
        /// Guid of this machine's registry row, which FindEntry tries before any hardware
        /// comparison.
        /// </summary>
        public string DeviceGuid { get; set; }
        public string CpuId { get; set; }
        public string VolumeSerial { get; set; }
        public string MachineName { get; set; }
        public string MacAddress { get; set; }
        public string FingerprintHash { get; set; }
    }

    /// <summary>
    /// Persists the <see cref="LocalDeviceProfile"/> to <code>%ProgramData%\Chapyar\device.profile</code>.
    /// Uses a fixed local encryption key (not dataBaseInfo.ProductCode).
    /// </summary>
    public static class LocalDeviceProfileStore
    {
        private const string ProfileFolderName = "Renveria";
        private const string ProfileFileName = "device.profile";

        public static string ProfilePath
        {
            get
            {
                // Built on every access from the common application data folder and
                // ProfileFolderName, so all users on the machine share one file.
                string folder = System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    ProfileFolderName);
                return System.IO.Path.Combine(folder, ProfileFileName);
            }
        }

        public static LocalDeviceProfile TryLoad()
        {
            try
            {
                // A missing, empty, undecryptable or invalid file all return null, so matching
                // falls back to hash and components.
                if (!System.IO.File.Exists(ProfilePath)) return null;
                string cipher = System.IO.File.ReadAllText(ProfilePath);
                if (string.IsNullOrEmpty(cipher)) return null;

                string plain = toolsSpace.tools.Decrypt(cipher, "<PROFILE_CIPHER_KEY>", true);
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LocalDeviceProfile>(plain);
            }
            catch
            {
                return null;
            }
        }

        public static bool TrySave(LocalDeviceProfile profile)
        {
            try
            {
                if (profile == null) return false;
                string path = ProfilePath;
                string folder = System.IO.Path.GetDirectoryName(path);
                // Creates the folder on the first save; WriteAllText replaces any existing
                // profile.
                if (!System.IO.Directory.Exists(folder)) System.IO.Directory.CreateDirectory(folder);

                string plain = Newtonsoft.Json.JsonConvert.SerializeObject(profile);
                // Uses the same fixed key as TryLoad, so changing the key in one method means
                // changing it in the other.
                string cipher = toolsSpace.tools.Encrypt(plain, "<PROFILE_CIPHER_KEY>", true);
                System.IO.File.WriteAllText(path, cipher);
                return true;
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[device-registry] Saving local device profile failed: " + ex.Message);
                return false;
            }
        }

        public static bool TrySaveFromFingerprint(string deviceGuid, DeviceFingerprint fingerprint)
        {
            // A null fingerprint saves nothing, but a null guid is still written.
            if (fingerprint == null) return false;
            return TrySave(new LocalDeviceProfile
            {
                DeviceGuid = deviceGuid,
                CpuId = fingerprint.CpuId,
                VolumeSerial = fingerprint.VolumeSerial,
                MachineName = fingerprint.MachineName,
                MacAddress = fingerprint.MacAddress,
                FingerprintHash = fingerprint.FingerprintHash
            });
        }

        public static void TryDelete()
        {
            try
            {
                // Deleting the profile removes only the guid shortcut; the registry row stays and
                // can still match by hash or by components.
                if (System.IO.File.Exists(ProfilePath)) System.IO.File.Delete(ProfilePath);
            }
            catch { /* best effort */ }
        }
    }
}
