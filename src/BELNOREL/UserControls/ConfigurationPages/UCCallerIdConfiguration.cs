/*
 * Shows the caller ID settings and lets the user edit them. LoadConfiguration copies the stored
 * configuration into the controls, and the read-only properties turn the current control state
 * back into typed values. SaveConfiguration passes those values to ConfigurationPageSaveHelper one
 * setting at a time. The server flag is written to the registry instead of the configuration. Two
 * handlers re-run the enable rules whenever the active checkbox or the device selection changes.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.Tools;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// صفحه تنظیمات CallerID.
    /// </summary>
    public partial class UCCallerIdConfiguration : UserControl, IConfigurationPage
    {
        public UCCallerIdConfiguration()
        {
            InitializeComponent();
        }

        public string PishShomare => txtPishShomare.Text;
        public bool CallerIdIsActive => chxCallerIDIsActive.Checked;
        /// <summary>
        /// Maps the DLL radio to 1 and anything else to 2. These are the same codes
        /// LoadConfiguration tests against CALLERID_READTYPE.
        /// </summary>
        public int CallerIdReadType => rdbReadFromDll.Checked ? 1 : 2;
        public int CallerIdAutoCloseDelay => txtAutoCloseDelay.getNumber();
        public bool IsCallerIdServer => chxIsCallerIDServer.Checked;
        /// <summary>
        /// With no device selected, SelectedValue is null, so -1 is cast to the enum instead.
        /// </summary>
        public CallerIDDeviceTypeEnum CallerIdDeviceType =>
            (CallerIDDeviceTypeEnum)(cmxCallerIDDeviceType.SelectedValue ?? (object)(-1));

        public void LoadConfiguration()
        {
            configurationClass cfg = ConfigurationPageSaveHelper.GetConfiguration();

            // The data source must be bound before the SelectedValue assignment below, so the
            // stored device type can be matched against an item's NUMERIC_INDEX.
            cmxCallerIDDeviceType.DataSource = new callerIDDeviceTypeEnumManager().getList();

            txtPishShomare.Text = cfg.PISH_SHOMARE;
            chxCallerIDIsActive.Checked = cfg.CALLER_ID_IS_ACTIVE;
            // If the stored read type is neither 1 nor 2, both radios end up unchecked, and a
            // later save records 2.
            rdbReadFromDll.Checked = (cfg.CALLERID_READTYPE == 1);
            rdbReadFromAccess.Checked = (cfg.CALLERID_READTYPE == 2);
            txtAutoCloseDelay.Text = cfg.CALLER_ID_AUTO_CLOSE_DELAY.ToString();
            chxIsCallerIDServer.Checked = cfg.IS_CALLER_ID_SERVER;

            cmxCallerIDDeviceType.SelectedValue = (int)cfg.CALLER_ID_DEVICE_TYPE;

            // Runs only after every control holds its loaded value, so the enabled state matches
            // the loaded settings.
            ApplyCallerIdEnabledState();
            ApplyCallerIdReadTypeEnabledState();
        }

        /// <summary>
        /// Each call hands over the stored value, the value now in the controls, and a setter that
        /// writes into the shared configuration object.
        /// </summary>
        public void SaveConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            // پیش شماره
            ConfigurationPageSaveHelper.SaveIfChanged(
                config.PISH_SHOMARE,
                PishShomare,
                v => config.PISH_SHOMARE = v);

            // فعال/غیرفعال بودن CallerID
            ConfigurationPageSaveHelper.SaveIfChanged(
                config.CALLER_ID_IS_ACTIVE,
                CallerIdIsActive,
                v => config.CALLER_ID_IS_ACTIVE = v);

            // نحوه خواندن CallerID
            ConfigurationPageSaveHelper.SaveIfChanged(
                config.CALLERID_READTYPE,
                CallerIdReadType,
                v => config.CALLERID_READTYPE = v);

            // مدت زمان بسته‌شدن خودکار پاپ‌آپ
            ConfigurationPageSaveHelper.SaveIfChanged(
                config.CALLER_ID_AUTO_CLOSE_DELAY,
                CallerIdAutoCloseDelay,
                v => config.CALLER_ID_AUTO_CLOSE_DELAY = v);

            // نوع دستگاه کالرآی‌دی
            ConfigurationPageSaveHelper.SaveIfChanged(
                config.CALLER_ID_DEVICE_TYPE,
                CallerIdDeviceType,
                v => config.CALLER_ID_DEVICE_TYPE = v);

            // اتصال دستگاه به این کامپیوتر (در سمت کلاینت ثبت رجیستری)
            RegistryClass.SetRegistry(RegistryVariables.IS_CALLER_ID_SERVER, IsCallerIdServer);
        }

        /// <summary>
        /// Always returns true, so nothing on this page can block a save.
        /// </summary>
        public bool ValidateConfiguration()
        {
            return true;
        }

        #region State rules (from UI side)

        private void chxCallerID_ISActive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            ApplyCallerIdEnabledState();
        }

        private void cmxCallerIDDeviceType_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            ApplyCallerIdReadTypeEnabledState();
        }

        /// <summary>
        /// The active checkbox enables or disables every label and input on the page. The read-type
        /// group is handled separately because it also depends on the device selection.
        /// </summary>
        private void ApplyCallerIdEnabledState()
        {
            bool isActive = chxCallerIDIsActive.Checked;

            lblPishShomare.Enabled = isActive;
            txtPishShomare.Enabled = isActive;
            lblPopupDuration.Enabled = isActive;
            txtAutoCloseDelay.Enabled = isActive;
            lblSecondUnit.Enabled = isActive;
            chxIsCallerIDServer.Enabled = isActive;
            lblDevice.Enabled = isActive;
            cmxCallerIDDeviceType.Enabled = isActive;
            lblReadType.Enabled = isActive;

            if (isActive)
                ApplyCallerIdReadTypeEnabledState();
            else
                gpxCallerIDReadType.Enabled = false;
        }

        private void ApplyCallerIdReadTypeEnabledState()
        {
            // The group is enabled only when the selected device's value is 0. With no selection
            // the value is -1, which keeps it disabled.
            gpxCallerIDReadType.Enabled = ((int)(cmxCallerIDDeviceType.SelectedValue ?? (object)(-1)) == 0);
        }

        #endregion
    }
}
