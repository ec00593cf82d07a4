/*
 * Extends the Telerik drop-down list into a selector that loads key/value rows from a named table
 * through SelectItemHelper and reports the chosen key and text through its own event. A Bind
 * overload clears the old data source, binds Key/Value items, can put an empty entry with key -1
 * first, and then reapplies the shared font. Fonts come from ConfigWrapper's global family: one
 * cached Font is put on the control, its inner list elements, every item and each visual item as
 * it is formatted. Each popup opening reapplies that font and contains-filtering before the popup
 * is sized and placed.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.UserControls
{
    public class UCSelectItem2 : RadDropDownList
    {
        /// <summary>
        /// Cached font from GetOrCreateGlobalDropdownFont, reused while the family, size and style
        /// still match.
        /// </summary>
        private Font _globalDropdownFont;
        /// <summary>
        /// Guards AttachVisualListItemFormatting so the formatting handler is subscribed once even
        /// if the handle is created again.
        /// </summary>
        private bool _visualFormattingAttached;

        /// <summary>
        /// When non-empty, Bind puts an entry with this text first and ClearSelection selects it;
        /// null or empty means no such entry.
        /// </summary>
        private string _EmptySelectedText = null;
        private bool _FilterContain = true;
        /// <summary>
        /// Key given to that leading empty entry, which is also what SelectedKey reports when it is
        /// chosen.
        /// </summary>
        private int EmptyValue = -1;
        private bool _EditTextEnable = true;
        public UCSelectItem2()
        {
            ConfigureControlDefaults();
            // The handlers are attached after the defaults are set, so that setup cannot reach
            // FireChangeItemEvent.
            SelectedIndexChanged += RadDropDownList1_SelectedIndexChanged;
            PopupOpening += RadDropDownList1_PopupOpening;
        }

        private static bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        /// <summary>
        /// The global font is applied when the handle exists, not in the constructor, and never in
        /// the designer.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode())
                return;

            ApplyGlobalFont();
        }

        private void ConfigureControlDefaults()
        {
            AutoCompleteMode = AutoCompleteMode.Suggest;
            DropDownStyle = RadDropDownStyle.DropDownList;
            Margin = new Padding(0);
            MinimumSize = new Size(100, 21);
            Name = "UCSelectItem2";
            RootElement.MinSize = new Size(100, 21);
            Size = new Size(125, 21);
            Text = "انتخاب کنید";
            // These go through the property setters; EditTextEnable = true switches DropDownStyle
            // to DropDown, replacing the value set above.
            FilterContain = true;
            EditTextEnable = true;
        }

        public override string ThemeClassName
        {
            // Reports the base RadDropDownList type name, so the theme styles this subclass like a
            // plain drop-down list; assignments are ignored.
            get => typeof(RadDropDownList).FullName;
            set { }
        }



        private void RadDropDownList1_PopupOpening(object sender, CancelEventArgs e)
        {
            ApplyTelerikDropdownFont();
            ApplyFilterContainMode();
            RadDropDownListManager.ExtendDropDownWidth(sender, 20);
            RadDropDownListManager.KeepPopupInScreenBounds(sender, 12);
            // The second call is posted with BeginInvoke, so it runs after this handler returns
            // and works on the popup as it stands then.
            BeginInvoke(new MethodInvoker(() => RadDropDownListManager.KeepPopupInScreenBounds(sender, 12)));
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (IsDesignMode())
                return;
            // Keeps the inner list elements in line with whatever Font the control receives.
            // ApplyTelerikDropdownFont sets Font and so arrives here too, but this method never
            // sets Font, so nothing loops.
            SyncTelerikDropdownFont(Font);
        }

        private Font GetOrCreateGlobalDropdownFont()
        {
            FontFamily fam = ConfigWrapper.Instance?.GlobalFontFamily;
            if (fam == null)
                return null;
            // Tahoma matched case-insensitively gets 8.25 points and any other family 9; for
            // example a Segoe UI family gives a 9-point regular font.
            float size = fam.Name.ToLower() == "tahoma" ? 8.25f : 9f;
            // Reuse only if the cached font matches on family name, size within 0.01 and regular
            // style; otherwise a new Font replaces the cache.
            if (_globalDropdownFont != null
                && _globalDropdownFont.FontFamily.Name == fam.Name
                && Math.Abs(_globalDropdownFont.Size - size) < 0.01f
                && _globalDropdownFont.Style == FontStyle.Regular)
            {
                return _globalDropdownFont;
            }

            _globalDropdownFont = new Font(fam, size, FontStyle.Regular);
            return _globalDropdownFont;
        }

        private void ApplyGlobalFont()
        {
            FontFamily fam = ConfigWrapper.Instance?.GlobalFontFamily;
            // No configured family means the control keeps its designer font and no formatting
            // handler is attached.
            if (fam == null)
                return;

            _globalDropdownFont = GetOrCreateGlobalDropdownFont();
            tools.SetFont(this, fam, FontStyle.Regular);
            ApplyTelerikDropdownFont();
            AttachVisualListItemFormatting();
        }

        private void ApplyTelerikDropdownFont()
        {
            Font font = GetOrCreateGlobalDropdownFont();
            if (font == null)
                return;

            Font = font;
            SyncTelerikDropdownFont(font);

            // Sets the font on items that already exist; items shown later get it through the
            // VisualListItemFormatting handler.
            foreach (RadListDataItem item in Items)
                ApplyFontToListItem(item);
        }

        private void SyncTelerikDropdownFont(Font font)
        {
            if (font == null)
                return;
            if (DropDownListElement != null)
                DropDownListElement.Font = font;
            if (ListElement != null)
                ListElement.Font = font;
        }

        private void ApplyFontToListItem(RadListDataItem item)
        {
            Font font = GetOrCreateGlobalDropdownFont();
            if (font == null || item == null)
                return;
            item.Font = font;
        }

        private void AttachVisualListItemFormatting()
        {
            if (_visualFormattingAttached)
                return;
            _visualFormattingAttached = true;
            VisualListItemFormatting += UCSelectItem2_VisualListItemFormatting;
        }

        /// <summary>
        /// Runs each time a visual list item is formatted, so recycled or newly created visuals
        /// keep the global font.
        /// </summary>
        private void UCSelectItem2_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs e)
        {
            Font font = GetOrCreateGlobalDropdownFont();
            if (font != null && e.VisualItem != null)
                e.VisualItem.Font = font;
        }

        public delegate void SelectedValueChangeDelegate(int key, string value);

        public event SelectedValueChangeDelegate OnSelectedValueChange;

        private void RadDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            FireChangeItemEvent();
        }

        /// <summary>
        /// Public, so it can also be called outside a selection change; it does nothing when no one
        /// subscribes.
        /// </summary>
        public void FireChangeItemEvent()
        {
            if (OnSelectedValueChange != null)
            {
                OnSelectedValueChange(SelectedKey, SelectedValue);
            }
        }

        /// <summary>
        /// A bound SelectItemHelper gives its Key; otherwise the base SelectedValue is parsed, so
        /// "42" gives 42; no selection, DBNull or non-numeric text gives -1.
        /// </summary>
        public int SelectedKey
        {
            get
            {
                if (SelectedItem != null)
                {
                    if (SelectedItem.DataBoundItem is SelectItemHelper sel) return sel.Key;
                    if (base.SelectedValue != null && base.SelectedValue != DBNull.Value)
                    {
                        if (int.TryParse(base.SelectedValue.ToString(), out int v))
                            return v;
                    }
                }

                return -1;
            }
            // Writes the base SelectedValue, which after Bind is matched against each item's Key
            // because ValueMember is "Key".
            set => base.SelectedValue = value;
        }

        public void ClearSelection()
        {
            // With an empty entry configured, selecting EmptyValue picks that first row; without
            // one, the index is set to -1 so nothing is selected.
            if (!string.IsNullOrEmpty(EmptySelectedText))
            {
                base.SelectedValue = EmptyValue;
            }
            else
                SelectedIndex = -1;
        }
        /// <summary>
        /// Hides the base SelectedValue and returns the display text, not the key: the helper's
        /// Value, else the item text, else "" when nothing is selected.
        /// </summary>
        public string SelectedValue

        {
            get
            {
                if (SelectedItem != null)
                {
                    if (SelectedItem.DataBoundItem is SelectItemHelper sel)
                        return sel.Value;
                    else
                        return SelectedItem.Text ?? "";

                }
                else
                    return "";
            }
        }

        public bool EditTextEnable
        {
            get => _EditTextEnable;
            set
            {
                _EditTextEnable = value;
                // True allows typing into the editor (DropDown); false limits the control to
                // choosing from the list (DropDownList).
                if (value)
                {
                    DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
                }
                else
                    DropDownStyle = RadDropDownStyle.DropDownList;
            }
        }

        public void Bind(TableNameEnum tablename, NameValueCollection conditionList,string orderby="")
        {
            var info = GetColumnInfo(tablename);
            Bind(tablename.ToString(), info.Item1, info.Item2, conditionList,orderby);
        }

        /// <summary>
        /// A condition is added only when ConditionFieldName is non-empty; otherwise the collection
        /// stays empty.
        /// </summary>
        public void Bind(TableNameEnum tablename, string ConditionFieldName = "", string ConditionValue = "", string orderby="")
        {
            var info = GetColumnInfo(tablename);
            NameValueCollection conditionList = new NameValueCollection();
            if (!string.IsNullOrEmpty(ConditionFieldName))
                conditionList.Add(ConditionFieldName, ConditionValue);
            Bind(tablename.ToString(), info.Item1, info.Item2, conditionList, orderby);
        }

        public void Bind(TableNameEnum tablename, string whereCondition,string orderby="")
        {
            var info = GetColumnInfo(tablename);
            Bind(tablename.ToString(), info.Item1, info.Item2, whereCondition,orderby);
        }

        /// <summary>
        /// Maps an enum value to its key and display column names; every listed table currently
        /// gives ("id", "name"), and the enum name itself is used as the table name.
        /// </summary>
        private Tuple<string, string> GetColumnInfo(TableNameEnum tablename)
        {

            switch (tablename)
            {
                case TableNameEnum.kala:
                case TableNameEnum.groups:
                case TableNameEnum.rasteTable:
                case TableNameEnum.store:
                case TableNameEnum.device:
                case TableNameEnum.defaultPaperSize:
                case TableNameEnum.ghateKala:
                case TableNameEnum.users:
                    return new Tuple<string, string>("id", "name");
                case TableNameEnum.person:
                    return new Tuple<string, string>("id", "name");

                default:
                    return null;
            }
        }

        public enum TableNameEnum
        {
            kala,
            groups,
            rasteTable,
            store,
            device, person, defaultPaperSize, ghateKala,
            users
        }

        /// <summary>
        /// Order matters: the old DataSource is cleared and the members set before the new list is
        /// bound, and the font is reapplied last so it reaches the freshly created items.
        /// </summary>
        public void Bind(string tablename, string keyFieldName, string valueFieldName, NameValueCollection conditionList, string orderBy)
        {
            SelectItemHelper helper = new SelectItemHelper();
            DataSource = null; // ✅ پاک کردن DataSource قبلی

            ValueMember = "Key";
            DisplayMember = "Value";

            List<SelectItemHelper> list = helper.GetListForDropDown(tablename, keyFieldName, valueFieldName, conditionList, orderBy);

            if (!string.IsNullOrEmpty(EmptySelectedText))
            {
                // Inserted at index 0 so the empty entry, with key EmptyValue (-1), comes before
                // all loaded rows.
                list.Insert(0, new SelectItemHelper() { Key = EmptyValue, Value = EmptySelectedText });
            }
            DataSource = list;

            // With no rows and no empty entry, the fixed prompt text is shown instead of a blank
            // box.
            if (Items == null || Items.Count == 0)
                Text = "انتخاب کنید";
            ApplyTelerikDropdownFont();
        }

        /// <summary>
        /// Same steps as the overload above, but the filter is passed on as a ready where string
        /// instead of a name/value collection.
        /// </summary>
        public void Bind(string tablename, string keyFieldName, string valueFieldName, string whereCondition, string orderBy)
        {
            SelectItemHelper helper = new SelectItemHelper();
            DataSource = null; // ✅ پاک کردن DataSource قبلی

            ValueMember = "Key";
            DisplayMember = "Value";

            List<SelectItemHelper> list = helper.GetListForDropDown(tablename, keyFieldName, valueFieldName, whereCondition, orderBy);

            if (!string.IsNullOrEmpty(EmptySelectedText))
            {
                list.Insert(0, new SelectItemHelper() { Key = EmptyValue, Value = EmptySelectedText });
            }
            DataSource = list;

            if (Items == null || Items.Count == 0)
                Text = "انتخاب کنید";
            ApplyTelerikDropdownFont();
        }

        public string EmptySelectedText { get => _EmptySelectedText; set => _EmptySelectedText = value; }

        public bool FilterContain
        {
            get
            {
                return _FilterContain;
            }
            set
            {
                _FilterContain = value;
                ApplyFilterContainMode();
            }
        }

        private void ApplyFilterContainMode()
        {
            // Only ever switches to Contains suggest mode; false leaves the current mode as it is,
            // and the call is skipped until the element and its suggest helper exist.
            if (!_FilterContain) return;
            if (DropDownListElement?.AutoCompleteSuggest == null) return;
            DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
        }
        /// <summary>
        /// Plain pass-through to SelectedIndex.
        /// </summary>
        public int SelectInex
        {
            get
            {
                return SelectedIndex;
            }
            set
            {
                SelectedIndex = value;
            }
        }
    }
}
