/*
 * Configuration page that lets the user choose a default raste and, for each of six raste kinds, a
 * default group. LoadConfiguration fills every dropdown from the database through table adapters,
 * binds it with name as the shown text and id as the value, and then selects the ids stored in the
 * configuration object. The read-only properties turn each dropdown's selected id into an int,
 * falling back to -1. SaveConfiguration hands each of those values, the stored value and a setter
 * to ConfigurationPageSaveHelper.SaveIfChanged. The dropdowns have no data source until
 * LoadConfiguration runs, so it must be called before the properties or SaveConfiguration give
 * anything other than -1.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.UI;
using chapYarDataSetTableAdapters = BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCRasteGroupDefaultsConfiguration : System.Windows.Forms.UserControl, IConfigurationPage
    {
        /// <summary>
        /// Builds only the designer layout; the seven dropdowns stay unbound here.
        /// </summary>
        public UCRasteGroupDefaultsConfiguration()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns the value taken from the id column of the selected raste row. When nothing is
        /// selected, SelectedValue is null and the result is -1. The six group properties below
        /// follow the same pattern for their own dropdowns.
        /// </summary>
        public int DefaultRaste
        {
            get
            {
                return (int?)cmxDefaultRaste.SelectedValue ?? -1;
            }
        }

        public int DefaultGroupIDForDesign
        {
            get
            {
                return (int?)cmxDefaultGroupForDesign.SelectedValue ?? -1;
            }
        }

        public int DefaultGroupIDForDigitall
        {
            get
            {
                return (int?)cmxDefaultGroupForDigitall.SelectedValue ?? -1;
            }
        }

        public int DefaultGroupIDForLargeFormat
        {
            get
            {
                return (int?)cmxDefaultGroupForLargeFormat.SelectedValue ?? -1;
            }
        }

        public int DefaultGroupIDForLaser
        {
            get
            {
                return (int?)cmxDefaultGroupForLaser.SelectedValue ?? -1;
            }
        }

        public int DefaultGroupIDForOffset
        {
            get
            {
                return (int?)cmxDefaultGroupForOffset.SelectedValue ?? -1;
            }
        }

        public int DefaultGroupIDForSayer
        {
            get
            {
                return (int?)cmxDefaultGroupForSayer.SelectedValue ?? -1;
            }
        }

        
        public void LoadConfiguration()
        {
            BELNOREL.ChapyarBT.BUS.configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();
            //لود کردن لیست رسته\گروه
            chapYarDataSet _CurrentChapYarDataSet = new chapYarDataSet();
            // Each load builds new datasets, so reopening the page queries the database again
            // instead of reusing earlier rows.
            chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapterinstance = new chapYarDataSetTableAdapters.rasteTableTableAdapter();
            rasteTableTableAdapterinstance.FillByExtended(_CurrentChapYarDataSet.rasteTable, false, false, false, true);
            // DataSource, DisplayMember and ValueMember are all set before SelectedValue is
            // assigned further down, so the stored id can be matched against the id column.
            cmxDefaultRaste.DataSource = _CurrentChapYarDataSet.rasteTable;
            cmxDefaultRaste.DisplayMember = "name";
            cmxDefaultRaste.ValueMember = "id";

            // One groups adapter runs all six queries. Each dropdown gets its own dataset, so
            // every dropdown binds to a separate groups table.
            BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupTableAdapter = new chapYarDataSetTableAdapters.groupsTableAdapter();
            ///گروه طراحی
            chapYarDataSet design = new chapYarDataSet();
            // FillByRaste gets a different first argument for each dropdown (5 here, then 1, 0, 3,
            // 2 and 6), and the second argument is 2 in every call. Changing a first argument
            // changes which groups that dropdown lists.
            groupTableAdapter.FillByRaste(design.groups, 5, 2);
            cmxDefaultGroupForDesign.DataSource = design.groups;
            cmxDefaultGroupForDesign.DisplayMember = "name";
            cmxDefaultGroupForDesign.ValueMember = "id";

            ///گروه عکاسی دیجیتال
            chapYarDataSet digital = new chapYarDataSet();
            groupTableAdapter.FillByRaste(digital.groups, 1, 2);
            cmxDefaultGroupForDigitall.DataSource = digital.groups;
            cmxDefaultGroupForDigitall.DisplayMember = "name";
            cmxDefaultGroupForDigitall.ValueMember = "id";


            ///گروه عکاسی لارج فرمت
            chapYarDataSet largeFormat = new chapYarDataSet();
            groupTableAdapter.FillByRaste(largeFormat.groups, 0, 2);
            cmxDefaultGroupForLargeFormat.DataSource = largeFormat.groups;
            cmxDefaultGroupForLargeFormat.DisplayMember = "name";
            cmxDefaultGroupForLargeFormat.ValueMember = "id";

            chapYarDataSet laser = new chapYarDataSet();
            groupTableAdapter.FillByRaste(laser.groups, 3, 2);
            cmxDefaultGroupForLaser.DataSource = laser.groups;
            cmxDefaultGroupForLaser.DisplayMember = "name";
            cmxDefaultGroupForLaser.ValueMember = "id";

            
            chapYarDataSet offset = new chapYarDataSet();
            groupTableAdapter.FillByRaste(offset.groups, 2, 2);
            cmxDefaultGroupForOffset.DataSource = offset.groups;
            cmxDefaultGroupForOffset.DisplayMember = "name";
            cmxDefaultGroupForOffset.ValueMember = "id";

            
            chapYarDataSet other = new chapYarDataSet();
            groupTableAdapter.FillByRaste(other.groups, 6, 2);
            cmxDefaultGroupForSayer.DataSource = other.groups;
            cmxDefaultGroupForSayer.DisplayMember = "name";
            cmxDefaultGroupForSayer.ValueMember = "id";

            // Selections are applied only after all seven dropdowns are bound, because
            // SelectedValue is looked up among the rows of each data source.
            cmxDefaultRaste.SelectedValue = config.DEFAULT_RASTE;
            cmxDefaultGroupForDesign.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DESIGN;
            cmxDefaultGroupForDigitall.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DIGITALL;
            cmxDefaultGroupForLargeFormat.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
            cmxDefaultGroupForLaser.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LASER;
            cmxDefaultGroupForOffset.SelectedValue = config.DEFAULT_GROUP_ID_FOR_OFFSET;
            cmxDefaultGroupForSayer.SelectedValue = config.DEFAULT_GROUP_ID_FOR_SAYER;
        }

        public void SaveConfiguration()
        {
            // Reads the configuration again here rather than keeping the instance used by
            // LoadConfiguration. For each setting it passes the stored value, the page's current
            // value and a lambda that writes to the matching config field. For example, an empty
            // laser dropdown passes -1 as the second argument next to DEFAULT_GROUP_ID_FOR_LASER.
            BELNOREL.ChapyarBT.BUS.configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_RASTE, DefaultRaste, v => config.DEFAULT_RASTE = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT, DefaultGroupIDForLargeFormat, v => config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_GROUP_ID_FOR_OFFSET, DefaultGroupIDForOffset, v => config.DEFAULT_GROUP_ID_FOR_OFFSET = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_GROUP_ID_FOR_DIGITALL, DefaultGroupIDForDigitall, v => config.DEFAULT_GROUP_ID_FOR_DIGITALL = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_GROUP_ID_FOR_LASER, DefaultGroupIDForLaser, v => config.DEFAULT_GROUP_ID_FOR_LASER = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_GROUP_ID_FOR_DESIGN, DefaultGroupIDForDesign, v => config.DEFAULT_GROUP_ID_FOR_DESIGN = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_GROUP_ID_FOR_SAYER, DefaultGroupIDForSayer, v => config.DEFAULT_GROUP_ID_FOR_SAYER = v);
        }

        /// <summary>
        /// Always returns true; no selection is checked here, including a -1 from an empty
        /// dropdown.
        /// </summary>
        public bool ValidateConfiguration()
        {
            return true;
        }
    }
}
