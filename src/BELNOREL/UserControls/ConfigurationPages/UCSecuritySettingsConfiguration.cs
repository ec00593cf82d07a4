/*
 * Binds the idle-lock settings in the configuration store to a checkbox, a preset-minutes combo
 * and a custom-minutes box. LoadConfiguration reads the stored values and selects the matching
 * combo entry, SaveConfiguration writes back only what changed, and ValidateConfiguration checks
 * the custom value first. The combo holds one entry per PresetMinutes element plus a final custom
 * entry, so a combo index maps straight to an array index. Every visibility and enabled change
 * ends in UpdateTimeoutControlsEnabled, so its rules hold after any event.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using toolsSpace;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCSecuritySettingsConfiguration : UserControl, IConfigurationPage
    {
        /// <summary>
        /// Returned by GetSelectedPresetMinutes for the custom entry or for no selection; no array
        /// element equals it.
        /// </summary>
        private const int CustomMinutesValue = -1;

        private const int DebugFiveSecondsValue = 0;

        private static readonly int[] PresetMinutes = { DebugFiveSecondsValue, 1, 5, 10, 15, 20, 30, 45, 60 };

        public UCSecuritySettingsConfiguration()
        {
            InitializeComponent();
            // The combo is filled before the handlers are attached, so the default selection
            // raises no events; the designer already starts the custom controls hidden.
            InitTimeoutCombo();

            chxIdleTimeoutEnabled.CheckedChanged      += (s, e) => UpdateTimeoutControlsEnabled();
            cmxIdleTimeoutMinutes.SelectedIndexChanged += (s, e) => UpdateCustomMinutesVisibility();
        }

        #region Public properties

        public bool IdleTimeoutEnabled => chxIdleTimeoutEnabled.Checked;

        public int IdleTimeoutMinutes
        {
            get
            {
                int preset = GetSelectedPresetMinutes();
                if (preset != CustomMinutesValue)
                    return preset;

                // Presets come back as stored, including 0. A custom value below 1 is raised to 1:
                // an entry of 0 gives 1.
                int val = (int)txtCustomIdleMinutes.decimal_number;
                return val < 1 ? 1 : val;
            }
        }

        #endregion Public properties

        public void LoadConfiguration()
        {
            // Uses the same fallbacks as SaveConfiguration (enabled, 5 minutes), so an unset store
            // compares equal to an untouched page. A negative stored value also falls back to 5.
            bool enabled = ConfigWrapper.Instance.IdleTimeoutEnabled ?? true;
            int minutes  = ConfigWrapper.Instance.IdleTimeoutMinutes ?? 5;
            if (minutes < 0)
                minutes = 5;

            chxIdleTimeoutEnabled.Checked = enabled;
            SelectMinutes(minutes);
            UpdateTimeoutControlsEnabled();
        }

        public void SaveConfiguration()
        {
            // Each setting is compared against the stored value with the load defaults applied,
            // and the setter is handed over as a lambda.
            ConfigurationPageSaveHelper.SaveIfChanged(
                ConfigWrapper.Instance.IdleTimeoutEnabled ?? true,
                IdleTimeoutEnabled,
                v => ConfigWrapper.Instance.IdleTimeoutEnabled = v);

            ConfigurationPageSaveHelper.SaveIfChanged(
                ConfigWrapper.Instance.IdleTimeoutMinutes ?? 5,
                IdleTimeoutMinutes,
                v => ConfigWrapper.Instance.IdleTimeoutMinutes = v);
        }

        public bool ValidateConfiguration()
        {
            // While the lock is off, any custom value is accepted.
            if (!IdleTimeoutEnabled)
                return true;

            if (GetSelectedPresetMinutes() == CustomMinutesValue)
            {
                int val = (int)txtCustomIdleMinutes.decimal_number;
                if (val < 1)
                {
                    tools.showMessageBox("خطا", "مدت زمان قفل خودکار باید حداقل ۱ دقیقه باشد.", false, "");
                    txtCustomIdleMinutes.Focus();
                    return false;
                }
            }
            return true;
        }

        #region (ComboBox helpers)

        private void InitTimeoutCombo()
        {
            cmxIdleTimeoutMinutes.Items.Clear();
            foreach (int m in PresetMinutes)
            {
                if (m == DebugFiveSecondsValue)
                    cmxIdleTimeoutMinutes.Items.Add("۵ ثانیه (دیباگ)");
                else
                    cmxIdleTimeoutMinutes.Items.Add(m + " دقیقه");
            }
            cmxIdleTimeoutMinutes.Items.Add("سفارشی");

            // The default selection is the entry for 5 minutes, index 2.
            int defaultIndex = Array.IndexOf(PresetMinutes, 5);
            cmxIdleTimeoutMinutes.SelectedIndex = defaultIndex;
        }

        private void SelectMinutes(int minutes)
        {
            int idx = Array.IndexOf(PresetMinutes, minutes);
            if (idx >= 0)
            {
                cmxIdleTimeoutMinutes.SelectedIndex = idx;
                txtCustomIdleMinutes.Text        = minutes.ToString();
            }
            else
            {
                // A value with no preset, such as 7, selects index 9. That is the custom entry
                // added after the nine presets, and the text box keeps the value.
                cmxIdleTimeoutMinutes.SelectedIndex = PresetMinutes.Length;
                txtCustomIdleMinutes.Text           = minutes.ToString();
            }
            UpdateCustomMinutesVisibility();
        }

        private int GetSelectedPresetMinutes()
        {
            int idx = cmxIdleTimeoutMinutes.SelectedIndex;
            // Index 9 (custom) and -1 both fall outside the array.
            if (idx < 0 || idx >= PresetMinutes.Length)
                return CustomMinutesValue;
            return PresetMinutes[idx];
        }

        private void UpdateTimeoutControlsEnabled()
        {
            bool enabled = chxIdleTimeoutEnabled.Checked;
            lblIdleTimeoutMinutes.Enabled = enabled;
            cmxIdleTimeoutMinutes.Enabled = enabled;
            // The custom box is usable only when the lock is on and the custom entry is selected.
            bool customVisible = enabled && GetSelectedPresetMinutes() == CustomMinutesValue;
            txtCustomIdleMinutes.Enabled  = customVisible;
            lblCustomIdleMinutes.Enabled  = txtCustomIdleMinutes.Enabled;
        }

        private void UpdateCustomMinutesVisibility()
        {
            bool isCustom = GetSelectedPresetMinutes() == CustomMinutesValue;
            lblCustomIdleMinutes.Visible = isCustom;
            txtCustomIdleMinutes.Visible = isCustom;
            UpdateTimeoutControlsEnabled();
        }

        #endregion (ComboBox helpers)
    }
}
