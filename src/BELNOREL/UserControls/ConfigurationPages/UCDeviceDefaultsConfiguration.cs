/*
 * Shows one drop-down of devices per category and maps each selection to a stored device id.
 * LoadConfiguration fills each list from its own query and then selects the stored ids;
 * SaveConfiguration reads the selections back through the DefaultDeviceID properties and hands
 * each to ConfigurationPageSaveHelper.SaveIfChanged. Both methods get the configuration object
 * from ConfigurationPageSaveHelper.GetConfiguration, so LoadConfiguration must run before the
 * lists hold any choices to save.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCDeviceDefaultsConfiguration : UserControl, IConfigurationPage
    {
        public UCDeviceDefaultsConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each getter yields -1 when its list has no selection (SelectedValue is null), so an
        /// empty or unloaded list reports -1 rather than throwing on the int cast.
        /// </summary>
        public int DefaultDeviceIDDesign { get => (int)(cmxDefaultDevice_Design.SelectedValue ?? -1); }
        public int DefaultDeviceIDDigitall { get => (int)(cmxDefaultDevice_Digitall.SelectedValue ?? - 1); }
        public int DefaultDeviceIDLargeFormat { get => (int)(cmxDefaultDevice_largeFormat.SelectedValue ?? - 1); }
        public int DefaultDeviceIDLaser { get => (int)(cmxDefaultDevice_Laser.SelectedValue ?? - 1); }
        public int DefaultDeviceIDOffset { get => (int)(cmxDefaultDevice_Offset.SelectedValue ?? - 1); }
        public int DefaultDeviceIDOther { get => (int)(cmxDefaultDevice_Other.SelectedValue ?? - 1); }

        /// <summary>
        /// The value member "id" is what SelectedValue returns and accepts. The display member
        /// "name" is only the text the user sees.
        /// </summary>
        private void BindDevice(RadDropDownList combo, chapYarDataSet ds)
        {
            combo.DataSource = ds.device;
            combo.DisplayMember = "name";
            combo.ValueMember = "id";
        }
        public void LoadConfiguration()
        {

            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            // One adapter serves all six queries, and each Fill call differs only in its third
            // argument.
            ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter devAdp = new ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter();

            // Each list gets its own dataset. If they shared one device table, every drop-down
            // would be bound to the same rows.
            chapYarDataSet dsDesign = new chapYarDataSet();
            devAdp.Fill(dsDesign.device, true, 5, false, -1, true);
            BindDevice(cmxDefaultDevice_Design, dsDesign);

            chapYarDataSet dsDigitall = new chapYarDataSet();
            devAdp.Fill(dsDigitall.device, true, 1, false, -1, true);
            BindDevice(cmxDefaultDevice_Digitall, dsDigitall);

            chapYarDataSet dsLargeFormat = new chapYarDataSet();
            devAdp.Fill(dsLargeFormat.device, true, 0, false, -1, true);
            BindDevice(cmxDefaultDevice_largeFormat, dsLargeFormat);

            chapYarDataSet dsLaser = new chapYarDataSet();
            devAdp.Fill(dsLaser.device, true, 3, false, -1, true);
            BindDevice(cmxDefaultDevice_Laser, dsLaser);

            chapYarDataSet dsOffset = new chapYarDataSet();
            devAdp.Fill(dsOffset.device, true, 2, false, -1, true);
            BindDevice(cmxDefaultDevice_Offset, dsOffset);

            chapYarDataSet dsOther = new chapYarDataSet();
            devAdp.Fill(dsOther.device, true, 6, false, -1, true);
            BindDevice(cmxDefaultDevice_Other, dsOther);

            // Selections are set only after all lists are bound, so each stored id can be matched
            // to an item in its list.
            cmxDefaultDevice_Design.SelectedValue = config.DEFAULT_DEVICE_ID_DESIGN;
            cmxDefaultDevice_Digitall.SelectedValue = config.DEFAULT_DEVICE_ID_DIGITALL;
            cmxDefaultDevice_largeFormat.SelectedValue = config.DEFAULT_DEVICE_ID_LARGEFORMAT;
            cmxDefaultDevice_Laser.SelectedValue = config.DEFAULT_DEVICE_ID_LASER;
            cmxDefaultDevice_Offset.SelectedValue = config.DEFUALT_DEVICE_OFFSET;
            cmxDefaultDevice_Other.SelectedValue = config.DEFAULT_DEVICE_ID_OTHER;


        }

        /// <summary>
        /// Each call passes the stored value, the page's current value and a setter that writes
        /// into the config object. An unselected list passes -1 here.
        /// </summary>
        public void SaveConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            // DEVICE DEFAULTS
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_DEVICE_ID_LARGEFORMAT, DefaultDeviceIDLargeFormat, v => config.DEFAULT_DEVICE_ID_LARGEFORMAT = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFUALT_DEVICE_OFFSET, DefaultDeviceIDOffset, v => config.DEFUALT_DEVICE_OFFSET = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_DEVICE_ID_DIGITALL, DefaultDeviceIDDigitall, v => config.DEFAULT_DEVICE_ID_DIGITALL = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_DEVICE_ID_DESIGN, DefaultDeviceIDDesign, v => config.DEFAULT_DEVICE_ID_DESIGN = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_DEVICE_ID_LASER, DefaultDeviceIDLaser, v => config.DEFAULT_DEVICE_ID_LASER = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_DEVICE_ID_OTHER, DefaultDeviceIDOther, v => config.DEFAULT_DEVICE_ID_OTHER = v);

        }

        /// <summary>
        /// Every selection is accepted as is, including -1 for an empty list.
        /// </summary>
        public bool ValidateConfiguration()
        {
            return true;
        }
    }
}
