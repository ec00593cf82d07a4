/*
 * Exposes the sync connection settings and a few flags as static properties backed by the
 * executable's appSettings section, plus helpers for decimal formatting. Getters go through
 * ReadSetting, which reads the cached ConfigurationManager view and turns a missing key into an
 * empty string. Setters go through AddUpdateAppSettings, which writes the config file and
 * refreshes the section so the next read sees the new value. The password is stored encrypted and
 * decrypted on read.
 */
using System;
using System.Configuration;

namespace BELNOREL
{
    public static class AppConfiguration
    {
        /// <summary>
        /// Member names double as appSettings keys through ToString(). Renaming a member changes
        /// its key, and values already saved under the old name stop being found.
        /// </summary>
        public enum SyncCredentialEnum
        {
            SyncUser,
            SyncPassword,
            SyncDBName,
            SyncHost,
            SyncAPI,
            InstanceName,
            SyncNoCache,
            ServerSideFirst,
        }

        /// <summary>
        /// Read and write app settings file
        /// </summary>

        public static string SyncUsername
        {
            get { return ReadSetting(SyncCredentialEnum.SyncUser.ToString()); }
            set { AddUpdateAppSettings(SyncCredentialEnum.SyncUser.ToString(), value); }
        }
        public static string SyncPassword
        {
            get
            {
                var password = ReadSetting(SyncCredentialEnum.SyncPassword.ToString());
                // An absent or empty stored value yields an empty string without calling Decrypt.
                return !string.IsNullOrEmpty(password) ? StringCipher.Decrypt(password) : "" ;
            }
            set { AddUpdateAppSettings(SyncCredentialEnum.SyncPassword.ToString(),StringCipher.Encrypt(value)); }
        }
        public static string SyncDatabase
        {
            get { return ReadSetting(SyncCredentialEnum.SyncDBName.ToString()); }
            set { AddUpdateAppSettings(SyncCredentialEnum.SyncDBName.ToString(), value); }
        }
        public static string SyncAPI
        {
            get { return ReadSetting(SyncCredentialEnum.SyncAPI.ToString()); }
            set { AddUpdateAppSettings(SyncCredentialEnum.SyncAPI.ToString(), value); }
        }
        public static string SyncHost
        {
            get { return ReadSetting(SyncCredentialEnum.SyncHost.ToString()); }
            set { AddUpdateAppSettings(SyncCredentialEnum.SyncHost.ToString(), value); }
        }

        public static string SyncInstanceName
        {
            get { return ReadSetting(SyncCredentialEnum.InstanceName.ToString()); }
            set { AddUpdateAppSettings(SyncCredentialEnum.InstanceName.ToString(), value); }
        }

        public static bool SyncNoCache
        {
            get { return ReadSetting(SyncCredentialEnum.SyncNoCache.ToString()).ToBoolean(); }
            // bool.ToString() stores "True" or "False".
            set { AddUpdateAppSettings(SyncCredentialEnum.SyncNoCache.ToString(), value.ToString()); }
        }

        public static bool ServerSideFirst
        {
            get { return ReadSetting(SyncCredentialEnum.ServerSideFirst.ToString()).ToBoolean(); }
            set { AddUpdateAppSettings(SyncCredentialEnum.ServerSideFirst.ToString(), value.ToString()); }
        }
        public static bool StdOutFile
        {
            get
            {
                string v = ReadSetting("StdOutFile");
                // Unlike the other flags, a missing or blank value counts as true. The flag stays
                // on until the key holds something that ToBoolean reads as false.
                return string.IsNullOrWhiteSpace(v) || v.ToBoolean();
            }
            set { AddUpdateAppSettings("StdOutFile", value.ToString()); }
        }

        public static string ReadSetting(string key)
        {
            try
            {
                var appSettings = ConfigurationManager.AppSettings;
                // The indexer returns null for an absent key. Mapping that to an empty string lets
                // callers skip null checks.
                return appSettings[key] ?? "";
            }
            catch (ConfigurationErrorsException)
            {
                throw;
            }
        }
        public static void AddUpdateAppSettings(string key, string value)
        {
            try
            {
                var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var settings = configFile.AppSettings.Settings;
                // A new key is added and an existing one overwritten, so each key keeps a single
                // entry.
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }
                // Save writes only changed settings. RefreshSection then drops the cached section,
                // so ReadSetting returns the new value instead of the one loaded earlier.
                configFile.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (ConfigurationErrorsException)
            {
                throw;
            }
        }

        public static IFormatProvider DecimalFormat
        {
            // A new instance is built per call with "." as the separator, so parsing and
            // formatting with it ignore the current culture's separator.
            get => new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = "." };
        }

        /// <summary>
        /// Example: 2 gives "F2", which renders 3.14159 as 3.14 and 3 as 3.00.
        /// </summary>
        public static string GetFixedDecimalFormat(int digitsAfterDecimal = 0)
            => string.Format("F{0}", digitsAfterDecimal);

        public static string GetOptionalDecimalFormat(int digitsAfterDecimal = 2)
        {
            // Example: 2 gives "0.##", so 3.1 prints as 3.1, 3.14159 as 3.14, and 3 as 3 with no
            // trailing zeros.
            return "0." + new string('#', digitsAfterDecimal);
        }


    }
}
