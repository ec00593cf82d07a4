/*
 * Binds a settings page to the stored configuration: LoadConfiguration fills the lookup lists and
 * then copies the stored values into the controls, the public properties read the current control
 * values back, ValidateConfiguration checks them, and SaveConfiguration writes each property back
 * through ConfigurationPageSaveHelper. Most settings come from the object returned by
 * ConfigurationPageSaveHelper.GetConfiguration, but the online price group, the time range preset
 * and the program currency are read from and written to ConfigWrapper.Instance. The lists must be
 * bound before the stored values are selected, because setting SelectedValue on an unbound list
 * has no matching item. The search buttons open modal management forms and refill the same tables
 * afterwards, so the bound lists show any edits made in them.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using BELNOREL.ChapyarForms;
using BELNOREL.ChapyarForms.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCBasicDefaultsConfiguration : UserControl, IConfigurationPage
    {

        /// <summary>
        /// Each lookup list has its own dataset, which LoadConfiguration replaces. The search
        /// handlers clear and refill these same tables rather than rebinding.
        /// </summary>
        private chapYarDataSet _dsAccessGroup = new chapYarDataSet();
        private chapYarDataSet _dsPriceGroup = new chapYarDataSet();
        private chapYarDataSet _dsOnlinePriceGroup = new chapYarDataSet();
        private chapYarDataSet _dsPishvands = new chapYarDataSet();
        /// <summary>
        /// Maps the filter entries' display text to day counts. The value 0 is the first entry and
        /// the value 1 is the custom entry, for which the list becomes editable.
        /// </summary>
        private readonly Dictionary<string, int> _reportFilterDate = new Dictionary<string, int>();

        public UCBasicDefaultsConfiguration()
        {
            InitializeComponent();
            // The designer has already loaded images from the resource file, and this replaces
            // them with the shared search icon only when that resource is present.
            var imageBmp = BELNOREL.ChapyarForms.Properties.Resources.search1;
            if (imageBmp != null)
            {
                btnSearchAccessGroups.Image = imageBmp;
                btnSearchPriceGroups.Image = imageBmp;
                btnSearchPishvands.Image = imageBmp;
                btnSearchOnlinePriceGroup.Image = imageBmp;
            }

            btnSearchAccessGroups.Click  += btnSearchAccessGroups_Click;
            btnSearchPriceGroups.Click   += btnSearchPriceGroups_Click;
            btnSearchPishvands.Click     += btnSearchPishvands_Click;
            btnSearchOnlinePriceGroup.Click += btnSearchOnlinePriceGroup_Click;
            // The click handlers and the filter handler are wired here in code, not in
            // InitializeComponent.
            cmxDefaultFilterDate.SelectedValueChanged += CmxDefaultFilterDate_SelectedValueChanged;
        }

        void CmxDefaultFilterDate_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null value is treated the same as 1, the custom entry. So the list stays in
            // editable DropDown mode while the user types a day count, and its selected text is
            // cleared so a number can be typed. Any preset value (0, 30, 90, 180) switches back to
            // a fixed DropDownList.
            if ((cmxDefaultFilterDate.SelectedValue ?? 1).Equals(1))
            {
                cmxDefaultFilterDate.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
                cmxDefaultFilterDate.SelectedText = "";
            }
            else
            {
                cmxDefaultFilterDate.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            }
        }

        public string DefaultPassword       => txtDefaultPass.Text;
        public string ReDefaultPassword     => txtReDefaultPass.Text;
        /// <summary>
        /// The lookup getters return -1 when nothing is selected, and this int cast relies on the
        /// bound "id" column holding int values.
        /// </summary>
        public int DefaultAccessGroupID     => (int)(cmxDefaultAccessGroupID.SelectedValue ?? -1);
        public int DefaultPriceGroupID      => (int)(cmxDefaultPriceGroupID.SelectedValue  ?? -1);
        /// <summary>
        /// The prefix is read from Text, not SelectedValue, so it is whatever the list currently
        /// shows.
        /// </summary>
        public string DefaultPishvand       => cmxDefaultPishvand.Text;
        public int LoadNumber               => txtLoadNumber.getNumber();
        public int ScaleDigits              => txtScaleDigits.getNumber();
        public bool AlwaysPrintResid        => chxAlwaysPrintResid.Checked;
        public bool AlwaysAttach            => chxAlwaysAttach.Checked;
        public bool SavePathInNetworkMode   => chxSavePathInNetworkMode.Checked;
        public bool ShowRemainForNotConsiderKalaLogs => chxShowRemainForNotConsiderKalaLogs.Checked;
        public bool SendSmsToMain           => chxSendSmsToMain.Checked;
        public bool SendWelcomeSMS          => chxSendWelcomeSMS.Checked;
        public bool SendTransactionSMS      => chxSendTransactionSMS.Checked;
        public bool SendEmailToMain         => chxSendEmailToMain.Checked;
        public bool SendWelcomeEmail        => chxSendWelcomeEmail.Checked;
        public bool SendTransactionEmail    => chxSendTransactionEmail.Checked;
        public bool SendOrderAddedSMS       => chxSendOrderAddedSMS.Checked;
        public bool SendOrderAddedEmail     => chxSendOrderAddedEmail.Checked;
        /// <summary>
        /// Only the descending button gives 1, and anything else gives 2. If the stored sort type
        /// was neither 1 nor 2, Load leaves both buttons unchecked and a save then stores 2.
        /// </summary>
        public int  AccountSortType         => rdbDescAccountSort.Checked ? 1 : 2;
        public int  DefaultOnlinePriceGroupId => (int)(cmxDefaultOnlinePriceGroup.SelectedValue ?? -1);
        /// <summary>
        /// When a preset is selected this returns its day count. When SelectedValue is null, the
        /// typed text is converted instead. For example, typing 45 gives 45, and non-numeric text
        /// would make Convert throw, which ValidateConfiguration checks for first.
        /// </summary>
        public int  TimeRangePreset         => Convert.ToInt32(cmxDefaultFilterDate.SelectedValue ?? cmxDefaultFilterDate.Text);
        /// <summary>
        /// Falls back to 1 when nothing is selected, although ValidateConfiguration rejects that
        /// case before a save.
        /// </summary>
        public toolsSpace.currencyEnum DefaultProgramCurrency => (toolsSpace.currencyEnum)(cmxDefaultProgramCurrency.SelectedValue ?? 1);

        public void LoadConfiguration()
        {
            var config = ConfigurationPageSaveHelper.GetConfiguration();

            // The adapters fill fresh datasets on every load, so calling LoadConfiguration again
            // does not duplicate rows.
            _dsAccessGroup = new chapYarDataSet();
            var aTable = new accessGroupTableAdapter();
            aTable.Fill(_dsAccessGroup.accessGroup);
            cmxDefaultAccessGroupID.DataSource    = _dsAccessGroup.accessGroup;
            cmxDefaultAccessGroupID.DisplayMember = "name";
            cmxDefaultAccessGroupID.ValueMember   = "id";

            _dsPriceGroup = new chapYarDataSet();
            var gTable = new groupsTableAdapter();
            gTable.FillByGroupType(_dsPriceGroup.groups, (int)groupTypeEnum.price);
            cmxDefaultPriceGroupID.DataSource    = _dsPriceGroup.groups;
            cmxDefaultPriceGroupID.DisplayMember = "name";
            cmxDefaultPriceGroupID.ValueMember   = "id";

            // Uses the same price-group query as the price group list, but gives the online list
            // its own table instance so the two lists are bound to separate data.
            _dsOnlinePriceGroup = new chapYarDataSet();
            gTable.FillByGroupType(_dsOnlinePriceGroup.groups, (int)groupTypeEnum.price);
            cmxDefaultOnlinePriceGroup.DataSource    = _dsOnlinePriceGroup.groups;
            cmxDefaultOnlinePriceGroup.DisplayMember = "name";
            cmxDefaultOnlinePriceGroup.ValueMember   = "id";

            _dsPishvands = new chapYarDataSet();
            var pTable = new pishvandsTableAdapter();
            pTable.Fill(_dsPishvands.pishvands);
            cmxDefaultPishvand.DataSource    = _dsPishvands.pishvands;
            cmxDefaultPishvand.DisplayMember = "name";
            // Both the display and the value of a prefix are its name, matching the name-based
            // Text read in DefaultPishvand.
            cmxDefaultPishvand.ValueMember   = "name";

            var currencyManager = new toolsSpace.currencyEnumManager();
            var currencyList    = currencyManager.getList();
            cmxDefaultProgramCurrency.DataSource    = currencyList;
            cmxDefaultProgramCurrency.DisplayMember = "NAME";
            cmxDefaultProgramCurrency.ValueMember   = "NUMERIC_INDEX";

            _reportFilterDate.Clear();
            _reportFilterDate.Add("[نامعین]", 0);
            _reportFilterDate.Add("30", 30);
            _reportFilterDate.Add("90", 90);
            _reportFilterDate.Add("180", 180);
            _reportFilterDate.Add("دلخواه", 1);
            cmxDefaultFilterDate.DisplayMember = "Key";
            cmxDefaultFilterDate.ValueMember   = "Value";
            // DisplayMember and ValueMember are set before DataSource so the KeyValuePair items
            // show their Key and report their Value as soon as they are bound.
            cmxDefaultFilterDate.DataSource    = new BindingSource(_reportFilterDate, null);

            cmxDefaultAccessGroupID.SelectedValue = config.DEFAULTACCESSGROUPID;
            cmxDefaultPriceGroupID.SelectedValue  = config.DEFAULTPRICEGROUPID;
            cmxDefaultPishvand.Text               = config.DEFAULTPISHVAND;
            txtLoadNumber.Text                    = config.DEFUALTLOADNUMBER.ToString();
            txtScaleDigits.Text                   = config.SCALE_DIGITS.ToString();

            chxSavePathInNetworkMode.Checked      = config.SAVE_PATH_IN_NETWORK_MODE;
            chxAlwaysPrintResid.Checked           = config.ALWAYS_PRINT_RESID;
            chxAlwaysAttach.Checked               = config.ALWAYS_ATTACH;
            // The checkbox is worded as the opposite of the stored flag, so the value is inverted
            // here and inverted again in SaveConfiguration.
            chxShowRemainForNotConsiderKalaLogs.Checked = !config.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS;
            chxSendSmsToMain.Checked              = config.DEFAULTSENDSMSTOMAINJUST;
            chxSendWelcomeSMS.Checked             = config.DEFAULTSENDWELLCOMESMS;
            chxSendTransactionSMS.Checked         = config.DEFAULTSENDTRANSACTIONSMS;
            chxSendEmailToMain.Checked            = config.DEFAULTSENDEMAILTOMAINJUST;
            chxSendWelcomeEmail.Checked           = config.DEFAULTSENDWELLCOMEEMAIL;
            chxSendTransactionEmail.Checked       = config.DEFAULTSENDTRANSACTIONEMAIL;
            chxSendOrderAddedSMS.Checked          = config.DEFAULT_SEND_ORDER_ADDED_SMS;
            chxSendOrderAddedEmail.Checked        = config.DEFAULT_SEND_ORDER_ADDED_EMAIL;
            rdbDescAccountSort.Checked            = config.ACCOUNT_SORT_TYPE == 1;
            rdbAscAccountSort.Checked             = config.ACCOUNT_SORT_TYPE == 2;
            // The stored value, which SaveConfiguration writes as an MD5 hash, is placed in both
            // password boxes. This keeps them equal for validation and lets an unchanged box be
            // recognised on save.
            txtDefaultPass.Text                   = config.DEFAULT_PASSWORD;
            txtReDefaultPass.Text                 = config.DEFAULT_PASSWORD;
            cmxDefaultProgramCurrency.SelectedValue = (int)ConfigWrapper.Instance.DefaultProgramCurrency;

            cmxDefaultOnlinePriceGroup.SelectedValue = ConfigWrapper.Instance.DefaultOnlinePriceGroupId;
            // A stored day count that matches an entry is selected directly. Any other value, for
            // example 45, selects the custom entry (1), which makes the list editable, and then
            // shows the number as text.
            var timeRange = ConfigWrapper.Instance.TimeRangePreset;
            if (_reportFilterDate.ContainsValue(timeRange))
                cmxDefaultFilterDate.SelectedValue = timeRange;
            else
            {
                cmxDefaultFilterDate.SelectedValue = 1;
                cmxDefaultFilterDate.Text          = timeRange.ToString();
            }
        }

        public void SaveConfiguration()
        {
            var config = ConfigurationPageSaveHelper.GetConfiguration();

            // If the box still holds the stored value, that value is kept as it is, so an
            // unchanged password is not hashed a second time. Otherwise the typed text is hashed.
            // For example, typing a new password stores its MD5 hash, not the plain text.
            var newPass = DefaultPassword == config.DEFAULT_PASSWORD
                ? config.DEFAULT_PASSWORD
                : toolsSpace.tools.getMd5Hash(DefaultPassword);

            // Each setting is passed to SaveIfChanged as its stored value, the page's current
            // value and a lambda that writes the new value onto the configuration object.
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTACCESSGROUPID,      DefaultAccessGroupID,      v => config.DEFAULTACCESSGROUPID      = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTPRICEGROUPID,       DefaultPriceGroupID,       v => config.DEFAULTPRICEGROUPID       = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTPISHVAND,           DefaultPishvand,           v => config.DEFAULTPISHVAND           = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTSENDSMSTOMAINJUST,  SendSmsToMain,             v => config.DEFAULTSENDSMSTOMAINJUST  = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTSENDWELLCOMESMS,    SendWelcomeSMS,            v => config.DEFAULTSENDWELLCOMESMS    = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTSENDTRANSACTIONSMS, SendTransactionSMS,        v => config.DEFAULTSENDTRANSACTIONSMS = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTSENDEMAILTOMAINJUST, SendEmailToMain,          v => config.DEFAULTSENDEMAILTOMAINJUST= v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTSENDWELLCOMEEMAIL,  SendWelcomeEmail,          v => config.DEFAULTSENDWELLCOMEEMAIL  = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTSENDTRANSACTIONEMAIL,SendTransactionEmail,     v => config.DEFAULTSENDTRANSACTIONEMAIL = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFUALTLOADNUMBER,         LoadNumber,               v => config.DEFUALTLOADNUMBER         = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_PASSWORD,          newPass,                  v => config.DEFAULT_PASSWORD          = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.SAVE_PATH_IN_NETWORK_MODE, SavePathInNetworkMode,     v => config.SAVE_PATH_IN_NETWORK_MODE = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_SEND_ORDER_ADDED_SMS, SendOrderAddedSMS,     v => config.DEFAULT_SEND_ORDER_ADDED_SMS  = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_SEND_ORDER_ADDED_EMAIL,SendOrderAddedEmail,  v => config.DEFAULT_SEND_ORDER_ADDED_EMAIL = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.ALWAYS_PRINT_RESID,        AlwaysPrintResid,          v => config.ALWAYS_PRINT_RESID        = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.ACCOUNT_SORT_TYPE,         AccountSortType,           v => config.ACCOUNT_SORT_TYPE         = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.ALWAYS_ATTACH,             AlwaysAttach,              v => config.ALWAYS_ATTACH             = v);
            // Inverted again to match the inversion in LoadConfiguration.
            ConfigurationPageSaveHelper.SaveIfChanged(config.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS, !ShowRemainForNotConsiderKalaLogs, v => config.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.SCALE_DIGITS,              ScaleDigits,               v => config.SCALE_DIGITS              = v);
            // These three settings are written to ConfigWrapper.Instance, the same place
            // LoadConfiguration reads them from.
            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.DefaultOnlinePriceGroupId, DefaultOnlinePriceGroupId, v => ConfigWrapper.Instance.DefaultOnlinePriceGroupId = v);
            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.TimeRangePreset, TimeRangePreset,      v => ConfigWrapper.Instance.TimeRangePreset = v);
            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.DefaultProgramCurrency, DefaultProgramCurrency, v => ConfigWrapper.Instance.DefaultProgramCurrency = v);
        }

        /// <summary>
        /// The checks run in order and stop at the first failure. Each failure shows an error
        /// message and returns false, so the later checks run only when the earlier ones pass.
        /// </summary>
        public bool ValidateConfiguration()
        {
            // A missing currency is represented by -1, the same sentinel the lookup getters use.
            if ((int)(cmxDefaultProgramCurrency.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا",
                    "واحد پولی برنامه را مشخص نکرده\u200cاید.");
                return false;
            }
            int customRange;
            // The text is parsed only when no preset is selected, which mirrors the fallback in
            // TimeRangePreset. An entry such as "abc" stops the save here instead of making
            // Convert.ToInt32 throw later.
            if (cmxDefaultFilterDate.SelectedValue == null && !int.TryParse(cmxDefaultFilterDate.Text, out customRange))
            {
                toolsSpace.tools.showMessageBox("خطا",
                    "بازه زمانی پیش\u200cفرض باید عدد باشد");
                return false;
            }
            // The comparison is on the raw text, so it covers both a newly typed password and the
            // stored value loaded into both boxes.
            if (txtDefaultPass.Text != txtReDefaultPass.Text)
            {
                toolsSpace.tools.showMessageBox("خطا",
                    "رمز عبورهای وارد شده در رمز عبور پیش\u200cفرض با هم برابر نیستند");
                return false;
            }
            return true;
        }

        private void btnSearchAccessGroups_Click(object sender, EventArgs e)
        {
            // Opens the access group manager in select mode and waits for it to close.
            using (var frm = new frmManageAccessGroup { selectMode = true })
            {
                frm.ShowDialog();
                var aTable = new accessGroupTableAdapter();
                // The table is refilled whether or not anything was chosen, so changes made in the
                // dialog appear in the bound list.
                _dsAccessGroup.accessGroup.Clear();
                aTable.Fill(_dsAccessGroup.accessGroup);
                // A selectedID of -1 means nothing was chosen, and the current selection is kept.
                if (frm.selectedID != -1)
                    cmxDefaultAccessGroupID.SelectedValue = frm.selectedID;
            }
        }

        private void btnSearchPriceGroups_Click(object sender, EventArgs e)
        {
            // Same steps as the access group search, using the groups manager limited to price
            // groups.
            using (var frm = new frmManageGroups { selectMode = true, type = groupTypeEnum.price })
            {
                frm.ShowDialog();
                var gTable = new groupsTableAdapter();
                _dsPriceGroup.groups.Clear();
                gTable.FillByGroupType(_dsPriceGroup.groups, (int)groupTypeEnum.price);
                if (frm.selectedID != -1)
                    cmxDefaultPriceGroupID.SelectedValue = frm.selectedID;
            }
        }

        private void btnSearchOnlinePriceGroup_Click(object sender, EventArgs e)
        {
            // Opens the same price-group dialog as the price group search, but refreshes and
            // selects in the separate online table and list.
            using (var frm = new frmManageGroups { selectMode = true, type = groupTypeEnum.price })
            {
                frm.ShowDialog();
                var gTable = new groupsTableAdapter();
                _dsOnlinePriceGroup.groups.Clear();
                gTable.FillByGroupType(_dsOnlinePriceGroup.groups, (int)groupTypeEnum.price);
                if (frm.selectedID != -1)
                    cmxDefaultOnlinePriceGroup.SelectedValue = frm.selectedID;
            }
        }

        private void btnSearchPishvands_Click(object sender, EventArgs e)
        {
            // The prefix form returns no selection, so this handler only refreshes the list after
            // the dialog closes.
            using (var frm = new frmPishvands())
            {
                frm.ShowDialog();
                var pTable = new pishvandsTableAdapter();
                _dsPishvands.pishvands.Clear();
                pTable.Fill(_dsPishvands.pishvands);
            }
        }

    }
}
