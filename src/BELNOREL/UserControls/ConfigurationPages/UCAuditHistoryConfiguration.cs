/*
 * A settings page for the change history (audit history): the storage level, how long history is
 * kept, and a note on how much space history currently takes in the database. LoadConfiguration
 * reads the stored level and days into the two combos, works out edit access and fills the size
 * warning. ValidateConfiguration may ask the user through Confirm and put back stored values when
 * the user declines. SaveConfiguration then writes the selection and requests an immediate purge
 * when the retention changed. SelectValues and UpdateControls keep the combo indexes, the
 * custom-days row and the enabled states in step with the stored encoding: 0 none, a positive
 * number of days, -1 all.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms;
using BELNOREL.ExceptionHandling;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// صفحه تنظیمات تاریخچه تغییرات: سطح ذخیره و مدت نگهداری تاریخچه، همراه با هشدار حجم فعلی تاریخچه در دیتابیس.
    /// </summary>
    public class UCAuditHistoryConfiguration : UserControl, IConfigurationPage
    {
        internal const string Caption = "تاریخچه تغییرات";

        /// <summary>
        /// Combo indexes for _level; they must match the item order passed to InitCombo for the
        /// level combo.
        /// </summary>
        private const int LevelIndexDetailed = 0;
        private const int LevelIndexSummary = 1;

        /// <summary>
        /// Combo indexes for _retention, in the same order as its four items; they are positions in
        /// the list, not stored day values.
        /// </summary>
        private const int RetentionIndexNone = 0;
        private const int RetentionIndexPreset = 1;
        private const int RetentionIndexCustom = 2;
        private const int RetentionIndexAll = 3;

        /// <summary>
        /// Choosing the preset item stores 30 days, and a stored 30 is always shown as the preset
        /// item, never as custom 30.
        /// </summary>
        private const int PresetRetentionDays = 30;
        /// <summary>
        /// Starting text of the custom-days box; it only matters until SelectValues loads a stored
        /// custom value.
        /// </summary>
        private const int DefaultCustomDays = 90;
        /// <summary>
        /// Stored retention encoding, kept separate from the combo indexes: 0 keeps nothing, -1
        /// keeps everything, and any positive number keeps that many recent days.
        /// </summary>
        private const int RetentionDaysNone = 0;
        private const int RetentionDaysNoLimit = -1;
        private const int LevelDetailed = 0;
        private const int LevelSummary = 1;

        internal const string ExplanationText =
            "تاریخچه تغییرات ثبت می‌کند چه کسی، چه زمانی و چه چیزی را در برنامه تغییر داده است؛ مثل سفارش‌ها، فاکتورها، اسناد حسابداری و انبار، کالاها، قیمت‌ها و اشخاص. با آن می‌توانید ردپای هر تغییر را پیدا کنید، اشتباه‌ها را پیگیری کنید و اطلاعات حذف‌شده را ببینید. پیشنهاد ما این است که تاریخچه را خاموش نکنید.";
        internal const string LevelHelpText =
            "کامل: همه تغییرات با همه جزئیات ذخیره می‌شود. بیشترین فضا را می‌گیرد.\r\n" +
            "خلاصه: فقط تغییرات مهم (سفارش و فاکتور، اسناد حسابداری و انبار، چک و بانک، کالا و قیمت، اشخاص، کاربران و دسترسی‌ها) با فیلدهای اصلی مثل کالا، تعداد، مبلغ، مشتری، وضعیت و تاریخ ذخیره می‌شود. فضای خیلی کمتری می‌گیرد.";
        /// <summary>
        /// Placeholders are {0} size in GB and {1} row count, both filled by FormatGb and
        /// FormatRows.
        /// </summary>
        internal const string SpaceWarningFormat =
            "تاریخچه فضای دیتابیس را زیاد می‌کند. حجم فعلی تاریخچه: حدود {0} گیگابایت ({1} ردیف). اگر فضا کم دارید، به‌جای خاموش کردن تاریخچه، حالت «خلاصه» یا نگهداری چند روز اخیر را انتخاب کنید. برای خالی کردن فضا می‌توانید به‌صورت دوره‌ای از بخش پشتیبان‌گیری با گزینه «کاهش حجم دیتابیس» بکاپ بگیرید؛ تاریخچه قبلی در یک فایل جداگانه کنار بکاپ نگه داشته و از دیتابیس پاک می‌شود.";
        internal const string ReadOnlyText = "برای تغییر این تنظیمات به دسترسی «تغییر تنظیمات تاریخچه تغییرات» نیاز دارید.";
        /// <summary>
        /// Placeholders are {0} new day count, {1} rows and {2} GB that would be removed.
        /// </summary>
        internal const string ConfirmShorterFormat =
            "با این تغییر، تاریخچه‌های قدیمی‌تر از {0} روز (حدود {1} ردیف، حدود {2} گیگابایت) پاک می‌شوند و قابل بازگشت نیستند. پیشنهاد می‌کنیم قبل از آن بکاپ بگیرید. ادامه می‌دهید؟";
        /// <summary>
        /// Placeholders are {0} rows and {1} GB, which together are all current history.
        /// </summary>
        internal const string ConfirmNoneFormat =
            "با این تغییر، از این به بعد تاریخچه‌ای ذخیره نمی‌شود و همه تاریخچه فعلی (حدود {0} ردیف، حدود {1} گیگابایت) پاک می‌شود و قابل بازگشت نیست. پیشنهاد می‌کنیم قبل از آن بکاپ بگیرید. ادامه می‌دهید؟";
        internal const string ConfirmSummaryText =
            "از این به بعد فقط تغییرات مهم با فیلدهای اصلی ذخیره می‌شود. تاریخچه‌ای که تا الان ذخیره شده دست نمی‌خورد. ادامه می‌دهید؟";

        private readonly TableLayoutPanel _table = new TableLayoutPanel();
        private readonly ComboBox _level = new ComboBox();
        private readonly ComboBox _retention = new ComboBox();
        private readonly farsiTextBox _customDays = new farsiTextBox();
        private readonly Label _customUnit = new Label();
        private readonly FlowLayoutPanel _customRow = new FlowLayoutPanel();
        private readonly Label _customCaption = new Label { Name = "lblAuditHistoryCustomDays", AutoSize = true, Text = "" };
        private readonly Label _levelCaption;
        private readonly Label _sizeWarning;
        private readonly LinkLabel _backupLink = new LinkLabel();
        private readonly Label _readOnlyNote;

        /// <summary>
        /// Stays true until LoadConfiguration checks access, so before loading every control is
        /// editable.
        /// </summary>
        private bool _canEdit = true;

        /// <summary>
        /// گرفتن تایید کاربر؛ به‌صورت پیش‌فرض با کادر پیام پرسیده می‌شود.
        /// </summary>
        public Func<string, bool> Confirm { get; set; } = text => tools.showMessageBox("سوال", text, false, "") == DialogResult.Yes;

        public UCAuditHistoryConfiguration()
        {
            Name = "UCAuditHistoryConfiguration";
            RightToLeft = RightToLeft.Yes;
            Dock = DockStyle.Fill;

            GroupBox group = new GroupBox { Name = "grpAuditHistory", Text = Caption, Dock = DockStyle.Fill, Padding = new Padding(8), RightToLeft = RightToLeft.Yes };
            Panel scroll = new Panel { Name = "pnlAuditHistoryScroll", Dock = DockStyle.Fill, AutoScroll = true, RightToLeft = RightToLeft.Yes };

            _table.Name = "tblAuditHistory";
            _table.Dock = DockStyle.Top;
            _table.AutoSize = true;
            _table.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _table.RightToLeft = RightToLeft.Yes;
            _table.ColumnCount = 2;
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));

            // Rows are added top to bottom in call order, and each AddRow or AddSpanning call
            // takes the next table row.
            AddSpanning(CreateText("lblAuditHistoryExplanation", ExplanationText));

            _levelCaption = CreateCaption("lblAuditHistoryLevel", "سطح تاریخچه:");
            InitCombo(_level, "cmxAuditHistoryLevel", new[] { "کامل", "خلاصه" });
            AddRow(_levelCaption, _level);

            AddSpanning(CreateText("lblAuditHistoryLevelHelp", LevelHelpText));

            InitCombo(_retention, "cmxAuditHistoryRetention", new[] { "اصلا ذخیره نشود", "۳۰ روز اخیر", "دلخواه", "همه تاریخچه ذخیره شود" });
            AddRow(CreateCaption("lblAuditHistoryRetention", "مدت نگهداری:"), _retention);

            _customDays.Name = "txtAuditHistoryCustomDays";
            _customDays.NUMERIC = true;
            _customDays.MONEY = false;
            _customDays.ALLOW_NEGATIVE = false;
            _customDays.MaxScaleDigits = 0;
            _customDays.BorderStyle = BorderStyle.FixedSingle;
            _customDays.Width = 80;
            _customDays.Text = DefaultCustomDays.ToString(CultureInfo.InvariantCulture);

            _customUnit.Name = "lblAuditHistoryCustomUnit";
            _customUnit.AutoSize = true;
            _customUnit.RightToLeft = RightToLeft.Yes;
            _customUnit.Text = "روز";
            _customUnit.Padding = new Padding(0, 4, 0, 0);

            _customRow.Name = "pnlAuditHistoryCustomDays";
            _customRow.AutoSize = true;
            _customRow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _customRow.WrapContents = false;
            _customRow.FlowDirection = FlowDirection.LeftToRight;
            _customRow.RightToLeft = RightToLeft.Yes;
            _customRow.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            _customRow.Margin = new Padding(0);
            _customRow.Controls.Add(_customDays);
            _customRow.Controls.Add(_customUnit);
            AddRow(_customCaption, _customRow);

            // Text starts empty and is filled by LoadConfiguration with the current size, or with
            // dashes if the size query fails.
            _sizeWarning = CreateText("lblAuditHistorySpaceWarning", "");
            AddSpanning(_sizeWarning);

            _backupLink.Name = "lnkAuditHistoryBackup";
            _backupLink.AutoSize = true;
            _backupLink.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            _backupLink.RightToLeft = RightToLeft.Yes;
            _backupLink.Text = "رفتن به پشتیبان‌گیری";
            _backupLink.LinkClicked += (s, e) => OpenBackupForm();
            AddSpanning(_backupLink);

            _readOnlyNote = CreateText("lblAuditHistoryReadOnly", ReadOnlyText);
            _readOnlyNote.ForeColor = Color.DarkRed;
            // Shown only when LoadConfiguration finds the user lacks edit access.
            _readOnlyNote.Visible = false;
            AddSpanning(_readOnlyNote);

            scroll.Controls.Add(_table);
            group.Controls.Add(scroll);
            Controls.Add(group);

            // Runs on every retention index change, including those made by SelectValues. It does
            // not fire when the index stays the same, which is why Load and Validate also call
            // UpdateControls directly.
            _retention.SelectedIndexChanged += (s, e) => UpdateControls();
        }

        /// <summary>
        /// سطح انتخاب شده: صفر کامل و یک خلاصه.
        /// </summary>
        public int SelectedLevel => _level.SelectedIndex == LevelIndexSummary ? 1 : 0;

        /// <summary>
        /// مدت نگهداری انتخاب شده به روز: صفر یعنی اصلا ذخیره نشود، عدد مثبت یعنی همین تعداد روز آخر، منفی یعنی همه تاریخچه.
        /// </summary>
        public int SelectedRetentionDays
        {
            // Turns the combo index back into the stored encoding; the custom branch takes the
            // text box number converted to int without checking its range, which is left to
            // ValidateConfiguration.
            get
            {
                switch (_retention.SelectedIndex)
                {
                    case RetentionIndexNone: return 0;
                    case RetentionIndexPreset: return PresetRetentionDays;
                    case RetentionIndexCustom: return (int)_customDays.decimal_number;
                    // Covers the "all" item and any other index, so an unknown index means no
                    // limit.
                    default: return RetentionDaysNoLimit;
                }
            }
        }

        /// <summary>
        /// آیا کاربر فعلی دسترسی ثبت این تغییرات را دارد.
        /// </summary>
        public bool CanEdit => _canEdit;

        public void LoadConfiguration()
        {
            // A missing stored value loads as detailed level with unlimited retention, the same
            // defaults Validate and Save fall back to.
            int level = ConfigWrapper.Instance.AuditHistoryLevel ?? LevelDetailed;
            int days = ConfigWrapper.Instance.AuditHistoryRetentionDays ?? RetentionDaysNoLimit;
            SelectValues(level, days);

            // Access is worked out on each load, then applied to the note here and to the controls
            // through UpdateControls.
            _canEdit = AuthorizationHelper.CheckAccess(programPartsEnum.وابسته_دسترسی_به_ماژول_تاریخچه_تغییرات,
                accessTypeEnum.تغییر_تنظیمات_تاریخچه_تغییرات, mainDataBase.GlobalUserID, false);
            _readOnlyNote.Visible = !_canEdit;

            // Reading the size can throw. The error is logged and both numbers show as "-" so the
            // page still opens. For example, 1610612736 bytes and 1234567 rows show as 1.5 and
            // 1,234,567.
            try
            {
                AuditHistoryRetention.HistorySize size = AuditHistoryRetention.GetCurrentSize();
                _sizeWarning.Text = string.Format(SpaceWarningFormat, FormatGb(size.Bytes), FormatRows(size.Rows));
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
                _sizeWarning.Text = string.Format(SpaceWarningFormat, "-", "-");
            }

            UpdateControls();
        }

        public bool ValidateConfiguration()
        {
            // Without edit access nothing is checked or asked, since SaveConfiguration will not
            // write anything either.
            if (!_canEdit) return true;

            if (_retention.SelectedIndex == RetentionIndexCustom)
            {
                int customDays = (int)_customDays.decimal_number;
                // Custom days must be 1 to 3650. This is the only case that returns false and
                // keeps the page from saving.
                if (customDays < 1 || customDays > 3650)
                {
                    tools.showMessageBox("خطا", "تعداد روز نگهداری تاریخچه باید بین ۱ و ۳۶۵۰ باشد.", false, "");
                    _customDays.Focus();
                    return false;
                }
            }

            // The comparison is against stored values, not the values shown at load, so repeated
            // validation asks again until a save happens.
            int oldDays = ConfigWrapper.Instance.AuditHistoryRetentionDays ?? RetentionDaysNoLimit;
            int level = ConfigWrapper.Instance.AuditHistoryLevel ?? LevelDetailed;
            int newDays = SelectedRetentionDays;

            string retentionConfirm = BuildRetentionConfirm(oldDays, newDays);
            // A declined retention question does not block saving. It puts the stored retention
            // back and keeps the chosen level. For example, old -1 and new 30 declined returns the
            // combo to the "all" item.
            if (retentionConfirm != null && !Confirm(retentionConfirm))
            {
                SelectValues(SelectedLevel, oldDays);
                newDays = oldDays;
            }

            // The summary question is asked only when history is still being kept, the stored
            // level is detailed and the user picked summary. If declined, the level goes back to
            // stored while the retention chosen so far stays.
            if (newDays != 0 && level == LevelDetailed && SelectedLevel == LevelSummary && !Confirm(ConfirmSummaryText))
            {
                SelectValues(level, newDays);
            }

            // Refreshes enabled states and custom-row visibility after any reverts that left the
            // retention index unchanged.
            UpdateControls();
            return true;
        }

        public void SaveConfiguration()
        {
            if (!_canEdit) return;

            // The level and days are each passed with their stored value and a setter on
            // ConfigWrapper; the stored days are read before this call so the purge check below
            // compares against the old value.
            ConfigurationPageSaveHelper.SaveIfChanged(
                ConfigWrapper.Instance.AuditHistoryLevel ?? LevelDetailed,
                SelectedLevel, v => ConfigWrapper.Instance.AuditHistoryLevel = v);

            int oldDays = ConfigWrapper.Instance.AuditHistoryRetentionDays ?? RetentionDaysNoLimit;
            ConfigurationPageSaveHelper.SaveIfChanged(oldDays, SelectedRetentionDays, v => ConfigWrapper.Instance.AuditHistoryRetentionDays = v);

            // A purge is requested only when retention actually changed, so saving with the same
            // days triggers none.
            if (oldDays != SelectedRetentionDays)
                AuditHistoryRetention.RequestPurgeNow();
        }

        /// <summary>
        /// متن تایید کوتاه‌تر شدن مدت نگهداری یا اصلا ذخیره نکردن. اگر نیازی به تایید نباشد null است.
        /// </summary>
        internal static string BuildRetentionConfirm(int oldDays, int newDays)
        {
            // Asks only when moving to "none" from anything else, or when the new positive limit
            // is tighter. For example, (-1, 30) and (90, 30) ask with the shorter text, (-1, 0)
            // asks with the none text, and (30, 90), (0, 30) and (0, 0) return null.
            bool shorterOrNone = newDays == RetentionDaysNone && oldDays != RetentionDaysNone;
            bool capped = newDays > 0 && (oldDays == RetentionDaysNoLimit || newDays < oldDays);
            if (!shorterOrNone && !capped) return null;

            string rows = "-";
            string gb = "-";
            // The removed amount is an estimate for the new day count. If it fails, the error is
            // logged and the question still shows with "-" in place of the numbers.
            try
            {
                AuditHistoryRetention.HistorySize removed = AuditHistoryRetention.EstimateRemoved(newDays);
                rows = FormatRows(removed.Rows);
                gb = FormatGb(removed.Bytes);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
            }
            return shorterOrNone ? string.Format(ConfirmNoneFormat, rows, gb) : string.Format(ConfirmShorterFormat, newDays.ToString(CultureInfo.InvariantCulture), rows, gb);
        }

        internal static string FormatGb(long bytes)
        {
            // Binary gigabytes with one decimal and invariant digits, so 536870912 bytes gives
            // "0.5".
            return (bytes / (1024.0 * 1024 * 1024)).ToString("0.0", CultureInfo.InvariantCulture);
        }

        internal static string FormatRows(long rows)
        {
            // Group separators under the invariant culture, so 1234567 gives "1,234,567".
            return rows.ToString("N0", CultureInfo.InvariantCulture);
        }

        private void SelectValues(int level, int days)
        {
            // Any level other than summary shows as detailed.
            _level.SelectedIndex = level == LevelSummary ? LevelIndexSummary : LevelIndexDetailed;
            // Decodes stored days into a combo index. For example, 0 gives none, 30 gives the
            // preset, 45 gives custom with "45" in the box, and -1 or any other negative gives
            // "all". A custom value is only written into the box in the custom branch, so the box
            // keeps its previous text otherwise.
            if (days == RetentionDaysNone) _retention.SelectedIndex = RetentionIndexNone;
            else if (days == PresetRetentionDays) _retention.SelectedIndex = RetentionIndexPreset;
            else if (days > 0)
            {
                _retention.SelectedIndex = RetentionIndexCustom;
                _customDays.Text = days.ToString(CultureInfo.InvariantCulture);
            }
            else _retention.SelectedIndex = RetentionIndexAll;
        }

        private void UpdateControls()
        {
            // Custom-days row and caption are visible only for the custom item, whether or not the
            // user can edit.
            bool keepNone = _retention.SelectedIndex == RetentionIndexNone;
            bool custom = _retention.SelectedIndex == RetentionIndexCustom;
            _customRow.Visible = custom;
            _customCaption.Visible = custom;

            _retention.Enabled = _canEdit;
            _customDays.Enabled = _canEdit;
            // هنگام اصلا ذخیره نشود انتخاب سطح بی‌معنی است.
            _level.Enabled = _canEdit && !keepNone;
            _levelCaption.Enabled = !keepNone;
        }

        /// <summary>
        /// The backup form is built by reflection from the entry assembly by type name, and a
        /// missing type or assembly gives a message instead of an error.
        /// </summary>
        private void OpenBackupForm()
        {
            try
            {
                // فرم پشتیبان‌گیری با نام کامل کلاس از اسمبلی اصلی اجرا پیدا و باز می‌شود.
                Type backupForm = Assembly.GetEntryAssembly()?.GetType("mChapyar.frmBackupRestore");
                if (backupForm == null)
                {
                    tools.showMessageBox("پیام", "فرم پشتیبان‌گیری در این برنامه در دسترس نیست.", false, "");
                    return;
                }
                using (Form backup = (Form)Activator.CreateInstance(backupForm))
                {
                    PropertyInfo isBackup = backupForm.GetProperty("isBackup");
                    // The isBackup property is set only if the type has it and it is writable;
                    // otherwise the form opens with its own default.
                    if (isBackup != null && isBackup.CanWrite) isBackup.SetValue(backup, true, null);
                    backup.StartPosition = FormStartPosition.CenterParent;
                    // Shown modally over this page's form and disposed by the using block when it
                    // closes; any failure along the way is only logged.
                    backup.ShowDialog(FindForm());
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
            }
        }

        private void AddRow(Control caption, Control value)
        {
            // RowCount++ gives back the old count, which is the zero-based index of the newly
            // added row.
            int row = _table.RowCount++;
            _table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            _table.Controls.Add(caption, 0, row);
            _table.Controls.Add(value, 1, row);
        }

        private void AddSpanning(Control control)
        {
            int row = _table.RowCount++;
            _table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            _table.Controls.Add(control, 0, row);
            // Spanning both columns lets long text use the full table width instead of the value
            // column only.
            _table.SetColumnSpan(control, 2);
        }

        private static void InitCombo(ComboBox combo, string name, string[] items)
        {
            combo.Name = name;
            // DropDownList stops free typing, and selecting index 0 means each combo starts with a
            // valid selection.
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Width = 200;
            combo.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            combo.RightToLeft = RightToLeft.Yes;
            combo.Items.AddRange(items);
            combo.SelectedIndex = 0;
        }

        private static Label CreateCaption(string name, string text)
        {
            return new Label
            {
                Name = name,
                Text = text,
                AutoSize = true,
                Dock = DockStyle.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.TopLeft,
                Padding = new Padding(0, 6, 0, 0)
            };
        }

        private static Label CreateText(string name, string text)
        {
            return new Label
            {
                Name = name,
                Text = text,
                AutoSize = true,
                MaximumSize = new Size(680, 0),
                Dock = DockStyle.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.TopLeft,
                Margin = new Padding(3, 3, 3, 9)
            };
        }
    }
}
