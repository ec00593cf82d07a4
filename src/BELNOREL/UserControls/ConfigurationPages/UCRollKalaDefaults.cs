/*
 * Settings page for roll item defaults: the default consumption steps per flow in a
 * ucSelectFlowProcesses selector, the default spool title and whether roll length is shown.
 * LoadConfiguration reads the step ids from RollKalaStore and the other two values from
 * ConfigWrapper, keeping each as a baseline. SaveConfiguration compares against those baselines,
 * writes only changed config values, and collects the names of changed fields for
 * GetChangedFieldNames. It always saves the selected step ids and then makes the saved values the
 * new baselines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// صفحه تنظیمات پیش‌فرض‌های کالای رول: مراحل مصرف پیش‌فرض به تفکیک جریان، عنوان پیش‌فرض شماره (دوک یا رول)
    /// و نمایش متراژ طول.
    /// </summary>
    public class UCRollKalaDefaults : UserControl, IConfigurationPage, IConfigurationChangeReporter
    {
        // برچسب فیلد عنوان پیش‌فرض شماره در صفحه تنظیمات.
        private const string TitleFieldName = "عنوان پیش‌فرض شماره (دوک یا رول)";

        /// <summary>
        /// Receives the loaded step ids and later reports both the selection and which steps
        /// changed against the baseline.
        /// </summary>
        private readonly ucSelectFlowProcesses _processes = new ucSelectFlowProcesses();
        private readonly TextBox _title = new TextBox();
        private readonly CheckBox _showLength = new CheckBox();

        // فهرست بارگیری‌شده یا آخرین ذخیره موفق.
        private List<int> _loaded = new List<int>();
        /// <summary>
        /// Starting baselines match the controls' starting values, so a save without a prior load
        /// sees no title or length change.
        /// </summary>
        private string _loadedTitle = "رول";
        private bool _loadedShowLength = true;

        // نام تغییرات شناسایی‌شده در آخرین ذخیره.
        private List<string> _changedFieldNames = new List<string>();

        public UCRollKalaDefaults()
        {
            // چیدمان کل صفحه چپ به راست است؛ فقط کنترل‌های متن فارسی داخل آن راست به چپ هستند.
            RightToLeft = RightToLeft.No;
            Dock = DockStyle.Fill;

            Label lblIntro = new Label();
            lblIntro.AutoSize = true;
            lblIntro.Dock = DockStyle.Right;
            lblIntro.RightToLeft = RightToLeft.Yes;
            lblIntro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblIntro.Text = "مراحل مصرف پیش‌فرض، به تفکیک جریان";
            lblIntro.Padding = new Padding(8);

            // عنوان و کادر متن عنوان داخل یک جدول کنار یکدیگر چیده می‌شوند.
            Label lblTitle = new Label();
            lblTitle.Name = "lblDefaultSpoolTitle";
            lblTitle.AutoSize = true;
            lblTitle.Dock = DockStyle.None;
            lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            lblTitle.RightToLeft = RightToLeft.Yes;
            lblTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblTitle.Text = TitleFieldName;
            lblTitle.Padding = new Padding(0, 6, 0, 0);

            _title.Name = "txtDefaultSpoolTitle";
            _title.Width = 180;
            // Titles longer than 50 characters can't be typed.
            _title.MaxLength = 50;
            _title.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            _title.RightToLeft = RightToLeft.Yes;
            _title.Text = "رول";

            TableLayoutPanel titleRow = new TableLayoutPanel();
            titleRow.Name = "pnlDefaultSpoolTitle";
            titleRow.Dock = DockStyle.Top;
            titleRow.AutoSize = true;
            titleRow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            titleRow.ColumnCount = 2;
            titleRow.RowCount = 1;
            titleRow.RightToLeft = RightToLeft.Yes;
            titleRow.Padding = new Padding(8, 0, 8, 8);
            titleRow.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            titleRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            titleRow.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            titleRow.Controls.Add(lblTitle, 0, 0);
            titleRow.Controls.Add(_title, 1, 0);

            _showLength.Name = "chkShowRollLengthMeter";
            _showLength.AutoSize = true;
            _showLength.Dock = DockStyle.None;
            _showLength.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            _showLength.RightToLeft = RightToLeft.Yes;
            _showLength.Text = "نمایش متراژ طول";
            _showLength.Checked = true;
            _showLength.Margin = new Padding(0, 6, 0, 0);

            // چک‌باکس نمایش متراژ در ردیف دوم جدول و در هر دو ستون قرار می‌گیرد.
            titleRow.RowCount = 2;
            titleRow.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            titleRow.Controls.Add(_showLength, 0, 1);
            titleRow.SetColumnSpan(_showLength, 2);

            Controls.Add(_processes);
            Controls.Add(lblIntro);
            Controls.Add(titleRow);
        }

        public void LoadConfiguration()
        {
            RollKalaStore store = new RollKalaStore();
            _loaded = store.GetDefaultConsumerIds();
            _processes.LoadSelection(_loaded);
            // The stored title goes through ResolveSpoolTitle with null as the first argument, and
            // the result is both shown and kept as the baseline for the save comparison.
            _loadedTitle = RollKalaSnapshot.ResolveSpoolTitle(null, ConfigWrapper.Instance.DefaultSpoolTitle);
            _title.Text = _loadedTitle;
            _loadedShowLength = ConfigWrapper.Instance.ShowRollLengthMeter;
            _showLength.Checked = _loadedShowLength;
        }

        public void SaveConfiguration()
        {
            // تغییرات مراحل مصرف پیش از ذخیره، نسبت به فهرست بارگیری‌شده گرفته می‌شود.
            _changedFieldNames = _processes.DescribeChanges(_loaded);

            // A null or blank title is saved as the default word, and the comparison is ordinal,
            // so any difference in case or spacing counts as a change.
            string title = (_title.Text ?? "").Trim();
            if (title.Length == 0) title = "رول";
            if (!string.Equals(title, _loadedTitle ?? "", StringComparison.Ordinal))
            {
                ConfigWrapper.Instance.DefaultSpoolTitle = title;
                _changedFieldNames.Add(TitleFieldName);
            }
            if (_showLength.Checked != _loadedShowLength)
            {
                ConfigWrapper.Instance.ShowRollLengthMeter = _showLength.Checked;
                // The checkbox's own caption is used as the reported field name.
                _changedFieldNames.Add(_showLength.Text);
            }

            List<int> consumerIds = _processes.SelectedFlowProcessIds;
            RollKalaStore store = new RollKalaStore();
            // Step ids are written on every save, changed or not.
            store.SaveDefaultConsumers(consumerIds);
            // Baselines move to the saved values, so a second save with no edits reports only what
            // DescribeChanges finds against the new list.
            _loaded = consumerIds;
            _loadedTitle = title;
            _loadedShowLength = _showLength.Checked;
            // Puts the trimmed or defaulted title back into the box so the user sees what was
            // stored.
            _title.Text = title;
        }

        /// <summary>
        /// Returns the same list built by the last SaveConfiguration, and it is empty before any
        /// save.
        /// </summary>
        public System.Collections.Generic.IList<string> GetChangedFieldNames()
        {
            return _changedFieldNames;
        }

        /// <summary>
        /// Nothing on this page is checked, so saving is never blocked.
        /// </summary>
        public bool ValidateConfiguration()
        {
            return true;
        }
    }
}
