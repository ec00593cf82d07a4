/*
 * Keeps an on/off flag for startup prewarming of each catalog target, keyed by the target enum's
 * ToString name, and stores the whole set as JSON in one registry value through RegistryClass.
 * Load returns catalog defaults when the stored text is empty, "-1", fails to parse or gives no
 * known flags. Otherwise it fills in every catalog target the stored data lacks. Two stored shapes
 * are read: an object with an EnabledTargets property, or a flat object whose properties are
 * target names. Save always writes the wrapped shape.
 */
using System;
using System.Collections.Generic;
using BELNOREL.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BELNOREL.ChapyarBT
{
    public sealed class FormPrewarmUserSettings
    {
        private const string RegistryKey = "FormPrewarmSettings";

        public Dictionary<string, bool> EnabledTargets { get; set; }

        public static FormPrewarmUserSettings CreateDefaults()
        {
            FormPrewarmUserSettings settings = new FormPrewarmUserSettings
            {
                EnabledTargets = new Dictionary<string, bool>()
            };

            for (int i = 0; i < FormPrewarmCatalog.All.Length; i++)
            {
                FormPrewarmTargetInfo item = FormPrewarmCatalog.All[i];
                // The key is the enum member's name, so a renamed member no longer matches its
                // stored flag and gets the catalog default on the next Load.
                settings.EnabledTargets[item.Target.ToString()] = item.DefaultStartupPrewarmEnabled;
            }

            return settings;
        }

        public bool IsStartupPrewarmEnabled(FormPrewarmTarget target)
        {
            EnsureEnabledTargets();
            string key = target.ToString();
            bool enabled;

            // A target missing from the dictionary falls back to its catalog default, not to
            // false.
            if (EnabledTargets.TryGetValue(key, out enabled))
            {
                return enabled;
            }

            return FormPrewarmCatalog.GetDefaultStartupPrewarmEnabled(target);
        }

        public void SetStartupPrewarmEnabled(FormPrewarmTarget target, bool enabled)
        {
            EnsureEnabledTargets();
            EnabledTargets[target.ToString()] = enabled;
        }

        public static FormPrewarmUserSettings Load()
        {
            try
            {
                object raw = RegistryClass.GetRegistry(RegistryKey);
                string json = raw == null ? null : Convert.ToString(raw);

                // The text "-1" is handled the same way as a missing value.
                if (string.IsNullOrWhiteSpace(json) || json == "-1")
                {
                    return CreateDefaults();
                }

                FormPrewarmUserSettings settings = DeserializeStoredSettings(json);
                if (settings == null)
                {
                    return CreateDefaults();
                }

                settings.EnsureEnabledTargets();
                settings.MergeMissingCatalogDefaults();

                return settings;
            }
            catch
            {
                return CreateDefaults();
            }
        }

        public void Save()
        {
            EnsureEnabledTargets();
            // Serializes the whole object, so the stored JSON is always the wrapped EnabledTargets
            // form; the flat form is only ever read.
            RegistryClass.SetRegistry(RegistryKey, JsonConvert.SerializeObject(this));
        }

        public static string GetDisplayName(FormPrewarmTarget target)
        {
            return FormPrewarmCatalog.GetDisplayName(target);
        }

        private void EnsureEnabledTargets()
        {
            if (EnabledTargets == null)
            {
                EnabledTargets = new Dictionary<string, bool>();
            }
        }

        private void MergeMissingCatalogDefaults()
        {
            for (int i = 0; i < FormPrewarmCatalog.All.Length; i++)
            {
                FormPrewarmTargetInfo item = FormPrewarmCatalog.All[i];
                string key = item.Target.ToString();
                if (!EnabledTargets.ContainsKey(key))
                {
                    EnabledTargets[key] = item.DefaultStartupPrewarmEnabled;
                }
            }
        }

        private static FormPrewarmUserSettings DeserializeStoredSettings(string json)
        {
            JObject root = JObject.Parse(json);

            // A JSON null for EnabledTargets still passes this check and deserializes to a null
            // dictionary, which Load then replaces through EnsureEnabledTargets.
            if (root["EnabledTargets"] != null)
            {
                return root.ToObject<FormPrewarmUserSettings>();
            }

            FormPrewarmUserSettings settings = new FormPrewarmUserSettings
            {
                EnabledTargets = new Dictionary<string, bool>()
            };

            for (int i = 0; i < FormPrewarmCatalog.All.Length; i++)
            {
                string key = FormPrewarmCatalog.All[i].Target.ToString();
                // Flat form: only properties named after catalog targets are read and any others
                // are ignored. A value that can't be read as bool throws here, and Load then
                // returns defaults for every target.
                JToken value = root[key];
                if (value == null || value.Type == JTokenType.Null)
                {
                    continue;
                }

                settings.EnabledTargets[key] = value.Value<bool>();
            }

            // Returning null when no target name matched makes Load use defaults instead of an
            // empty dictionary.
            return settings.EnabledTargets.Count > 0 ? settings : null;
        }
    }
}
