/*
 * Wraps one set-valued property in a picker that shows either a Telerik dropdown list or a strip
 * of buttons, chosen by CurrentDisplayType, and reports each selection through OnChangeValue as a
 * byte array. Init must run first: it binds the property's SetList to both inner controls, with
 * the dropdown getting an extra placeholder item. It then applies the display mode, clears
 * disabled values and applies the configured font. Disabled values are stored as byte arrays,
 * compared by their unicode string form, and reapplied whenever the button strip is loaded or
 * resized. The layout methods size the picker against a host width found by walking up the parent
 * chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.UserControls
{
    public partial class ucSetPicker : UserControl
    {
        /// <summary>
        /// Values to disable, kept so ReapplyDisabledItems can put them back after the button strip
        /// rebuilds or relays its buttons. AddInvisibleItem rejects duplicates by their unicode
        /// key.
        /// </summary>
        private List<byte[]> lstDisabledValue = new List<byte[]>();
        /// <summary>
        /// Built once from the configured font family and then reused, so a later change to the
        /// configured family is not picked up.
        /// </summary>
        private Font _globalPickerFont;
        /// <summary>
        /// Lets AttachPopupHandlers subscribe only once, because ApplyGlobalFont runs from both
        /// Init and ApplyFillHostLayout.
        /// </summary>
        private bool _popupHandlersAttached;
        /// <summary>
        /// Set only by ApplyFillHostLayout. ApplyButtonStripLayoutForHost uses it to choose between
        /// the property-detail strip layout and the RTL strip layout.
        /// </summary>
        private bool _propertyDetailFormButtonStrip;
        public ucSetPicker()
        {
            InitializeComponent();
            // Setting the property runs RefreshUIBasedPickerMode, so the dropdown starts visible
            // and the button strip hidden.
            this.CurrentDisplayType = displayTypeEnum.DropDownList;
        }
        /// <summary>
        /// Sets each dropdown item's text as it is bound. An Id of 0 or less shows the placeholder
        /// label, image entries show Description (or empty text when it is null), and any other
        /// type shows StringValue. It reads CurrentObjectProperty, which Init assigns before it
        /// sets DataSource.
        /// </summary>
        private void radComboDemo_ItemDataBound(object sender, Telerik.WinControls.UI.ListItemDataBoundEventArgs e)
        {
            Telerik.WinControls.UI.RadListDataItem dataBoundItem = e.NewItem;

            ObjectProperty_SetListVO obj = dataBoundItem.DataBoundItem as ObjectProperty_SetListVO;
            if (obj == null) return;

            // The placeholder made by CreateUndefinedCascadeItem has Id -1, so it always takes
            // this branch.
            if (obj.Id <= 0)
            {
                dataBoundItem.Text = "[نامعین]";
            }
            else if (obj.ObjectType == ObjectTypeEnum.Image)
            {
                if (obj.Description != null)
                    dataBoundItem.Text = obj.Description;
                else
                    dataBoundItem.Text = "";
            }
            else
            {
                dataBoundItem.Text = obj.StringValue;
            }

            // Tests the property's SetType rather than the item's type. The Id check keeps the
            // placeholder text-only even though it carries the same ObjectType.
            if (this.CurrentObjectProperty.SetType == ObjectTypeEnum.Image && obj.Id > 0)
            {
                dataBoundItem.TextImageRelation = TextImageRelation.ImageBeforeText;
                dataBoundItem.Image = obj.SetValue?.ToImageOrDefault();
            }

            ApplyFontToListItem(dataBoundItem);
        }

        private bool HasOleContainerHeader(byte[] imageByteArray)
        {
            byte oleHeaderFirstByte = 21;
            byte oleHeaderSecondByte = 28;
            if (
                imageByteArray[0] == oleHeaderFirstByte &&
                imageByteArray[1] == oleHeaderSecondByte)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The order of steps matters. CurrentObjectProperty is set before DataSource so the
        /// ItemDataBound handler can read SetType. Member names are chosen before binding. The
        /// display mode is applied after binding, and the disabled list is cleared so values from
        /// an earlier property do not carry over.
        /// </summary>
        public void Init(IObjectProperty _objectProperty, displayTypeEnum displayType)
        {
            ucCascadeDropDown1.ValueMember = "Id";

            this.CurrentObjectProperty = _objectProperty;
            // Image sets display ByteValue and switch the strip to image buttons. Text sets
            // display StringValue and clear the strip's autocomplete member.
            if (_objectProperty.SetType == ObjectTypeEnum.Image)
            {
                radDropDownList1.AutoCompleteDisplayMember = "ByteValue";
                radDropDownList1.AutoCompleteValueMember = "Id";
                ucCascadeDropDown1.DisplayMember = "ByteValue";
                ucCascadeDropDown1.AutoCompleteDisplayMember = "ByteValue";
                ucCascadeDropDown1.CurrentControlDataType = ucDropDownButton.ControlDataTypeEnum.Image;
            }
            else
            {
                radDropDownList1.DisplayMember = "StringValue";
                ucCascadeDropDown1.DisplayMember = "StringValue";
                ucCascadeDropDown1.AutoCompleteDisplayMember = "";
                ucCascadeDropDown1.CurrentControlDataType = ucDropDownButton.ControlDataTypeEnum.Text;
            }
            radDropDownList1.ItemDataBound += new Telerik.WinControls.UI.ListItemDataBoundEventHandler(this.radComboDemo_ItemDataBound);
            radDropDownList1.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.None;
            radDropDownList1.AutoCompleteValueMember = "Id";
            // Only the dropdown gets the placeholder; the strip is bound to the raw SetList
            // further down. For example, a SetList with Ids 3, 0 and 7 gives the dropdown [-1
            // placeholder, 3, 7]. Entries with Id 0 or less, and entries that are not
            // ObjectProperty_SetListVO, are dropped.
            BindingList<ObjectProperty_SetListVO> cascadeDropSource = BuildCascadeDataSource(_objectProperty);
            radDropDownList1.DataSource = cascadeDropSource;
            this.radDropDownList1.TabIndex = 0;
            this.radDropDownList1.ThemeName = "ControlDefault";
            radDropDownList1.ValueMember = "Id";
            radDropDownList1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radDropDownList1.ListElement.AutoSizeItems = true;
            radDropDownList1.DefaultItemsCountInDropDown = 20;

            this.CurrentDisplayType = displayType;
            RefreshUIBasedPickerMode();

            ucCascadeDropDown1.DataSource = _objectProperty.SetList;
            // The list is never left null here, so this clear drops any values disabled for the
            // previous property.
            if (lstDisabledValue != null)
                lstDisabledValue.Clear();
            else
                lstDisabledValue = new List<byte[]>();

            EnsureButtonStripLoaded();
            ApplyGlobalFont();
        }

        /// <summary>
        /// Does anything only in button-strip mode. It shows the strip, and builds buttons from the
        /// data source only when none exist yet. It then applies the host layout and reapplies
        /// disabled values so the buttons reflect them.
        /// </summary>
        public void EnsureButtonStripLoaded()
        {
            if (CurrentDisplayType != displayTypeEnum.DropDownButtonStrip)
                return;

            ucCascadeDropDown1.Visible = true;
            radDropDownList1.Visible = false;
            if (ucCascadeDropDown1.ButtonCount == 0)
                ucCascadeDropDown1.UpdateControlFromDataSource();
            ApplyButtonStripLayoutForHost();
            ReapplyDisabledItems();
            LogPickerLayout("EnsureButtonStripLoaded");
        }

        /// <summary>
        /// Asks the strip how tall it must be to wrap its buttons within the host width, falling
        /// back to 26 when the host width is unknown. The width passed to the strip has a floor of
        /// 60: host width 0 gives a strip laid out at 60 by 26. Auto-size is turned off on both
        /// controls and MinimumSize is pinned so the measured height stays.
        /// </summary>
        public void SizeButtonStripToContent()
        {
            if (CurrentDisplayType != displayTypeEnum.DropDownButtonStrip)
                return;

            EnsureButtonStripLoaded();

            int hostW = GetHostContentWidth();
            int prefH = hostW > 0
                ? ucCascadeDropDown1.GetButtonStripHeightForWidth(hostW)
                : 26;

            ucCascadeDropDown1.AutoSize = false;
            ucCascadeDropDown1.AutoSizeMode = AutoSizeMode.GrowOnly;
            ucCascadeDropDown1.Dock = DockStyle.Fill;
            ucCascadeDropDown1.ApplyMeasuredButtonStripLayout(Math.Max(60, hostW), prefH);

            this.AutoSize = false;
            this.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.Dock = DockStyle.Fill;
            this.Height = prefH;
            this.MinimumSize = new System.Drawing.Size(0, prefH);
            ReapplyDisabledItems();
        }

        /// <summary>
        /// Same fill-docking as SizeButtonStripToContent but without measuring. It sets only a
        /// 26-pixel minimum height and leaves the final height to the docking parent.
        /// </summary>
        private void ApplyButtonStripAutoLayout()
        {
            EnsureButtonStripLoaded();
            this.AutoSize = false;
            this.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.Dock = DockStyle.Fill;
            this.MinimumSize = new System.Drawing.Size(0, 26);
            ucCascadeDropDown1.AutoSize = false;
            ucCascadeDropDown1.AutoSizeMode = AutoSizeMode.GrowOnly;
            ucCascadeDropDown1.Dock = DockStyle.Fill;
            ucCascadeDropDown1.MinimumSize = new System.Drawing.Size(0, 26);
            ReapplyDisabledItems();
            LogPickerLayout("ApplyButtonStripAutoLayout");
        }

        /// <summary>
        /// In button-strip mode the preferred size comes from the strip, measured at a width. That
        /// width is the proposed width if positive, else the client width, else Width, with a floor
        /// of 60. For example, a proposed (0,0) with a client width of 300 measures the strip at
        /// (300,0). Dropdown mode uses the base behavior.
        /// </summary>
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            if (CurrentDisplayType != displayTypeEnum.DropDownButtonStrip)
                return base.GetPreferredSize(proposedSize);

            int proposedWidth = proposedSize.Width > 0
                ? proposedSize.Width
                : ClientSize.Width > 0 ? ClientSize.Width : Width;

            System.Drawing.Size preferred = ucCascadeDropDown1.GetPreferredSize(
                new System.Drawing.Size(Math.Max(60, proposedWidth), 0));
            if (PropertyButtonLayoutDebugLog.Enabled)
            {
                PropertyButtonLayoutDebugLog.Write("ucSetPicker.GetPreferredSize",
                    string.Format("proposed={0} result={1} self={2} button={3}",
                        PropertyButtonLayoutDebugLog.Format(proposedSize),
                        PropertyButtonLayoutDebugLog.Format(preferred),
                        PropertyButtonLayoutDebugLog.Describe(this),
                        PropertyButtonLayoutDebugLog.Describe(ucCascadeDropDown1)));
            }
            return preferred;
        }

        /// <summary>
        /// Disabled values are compared by the unicode string of their bytes. A null value yields a
        /// null key, which callers treat as no match.
        /// </summary>
        private static string GetDisabledValueKey(byte[] propertyValue)
        {
            return propertyValue != null ? propertyValue.GetUnicodeString() : null;
        }

        /// <summary>
        /// Matches when the key equals the item's Id as text, or its SetValue decoded as a unicode
        /// string. For example, the bytes of "7" match the item with Id 7.
        /// </summary>
        private static bool MatchesDisabledSetValue(byte[] propertyValue, ObjectProperty_SetListVO vo)
        {
            string key = GetDisabledValueKey(propertyValue);
            if (string.IsNullOrEmpty(key) || vo == null)
                return false;

            if (vo.Id.ToString() == key)
                return true;

            return vo.SetValue != null && vo.SetValue.GetUnicodeString() == key;
        }

        /// <summary>
        /// Tries the list item's Value as text first; with ValueMember set to "Id" this is normally
        /// the Id. The cast fallback covers items whose Value is the set object itself.
        /// </summary>
        private static bool MatchesDisabledRadListItem(byte[] propertyValue, Telerik.WinControls.UI.RadListDataItem listItem)
        {
            if (listItem?.Value == null)
                return false;

            string key = GetDisabledValueKey(propertyValue);
            if (string.IsNullOrEmpty(key))
                return false;

            if (listItem.Value.ToString() == key)
                return true;

            ObjectProperty_SetListVO vo = listItem.Value as ObjectProperty_SetListVO;
            if (vo != null)
                return MatchesDisabledSetValue(propertyValue, vo);

            return false;
        }

        /// <summary>
        /// In dropdown mode it disables every list item that matches. In button-strip mode it hands
        /// the value to the strip.
        /// </summary>
        private void ApplyDisabledItemToUi(byte[] item)
        {
            if (item == null)
                return;

            if (CurrentDisplayType == displayTypeEnum.DropDownList)
            {
                foreach (Telerik.WinControls.UI.RadListDataItem i in radDropDownList1.Items)
                {
                    if (MatchesDisabledRadListItem(item, i))
                        i.Enabled = false;
                }
            }
            else
            {
                ucCascadeDropDown1.ApplyDisabledItem(item);
            }
        }

        public void ReapplyDisabledItems()
        {
            foreach (byte[] item in lstDisabledValue)
            {
                ApplyDisabledItemToUi(item);
            }
        }

        /// <summary>
        /// Returns null when no font family is configured, and every caller then leaves fonts
        /// unchanged. Tahoma gets 8.25 points; any other family gets 9.
        /// </summary>
        private Font GetOrCreateGlobalPickerFont()
        {
            if (_globalPickerFont != null)
                return _globalPickerFont;

            FontFamily family = ConfigWrapper.Instance?.GlobalFontFamily;
            if (family == null) return null;

            float size = string.Equals(family.Name, "Tahoma", StringComparison.OrdinalIgnoreCase)
                ? 8.25f
                : 9f;

            _globalPickerFont = new Font(family, size);
            return _globalPickerFont;
        }

        /// <summary>
        /// Sets the configured family on the picker and the strip through the tools helper. It then
        /// puts the cached font on the Telerik dropdown and hooks popup events so items formatted
        /// later get it too.
        /// </summary>
        private void ApplyGlobalFont()
        {
            FontFamily family = ConfigWrapper.Instance?.GlobalFontFamily;
            if (family == null) return;

            _globalPickerFont = GetOrCreateGlobalPickerFont();
            toolsSpace.tools.SetFont(this, family);
            toolsSpace.tools.SetFont(ucCascadeDropDown1, family);

            ApplyTelerikDropdownFont();
            AttachPopupHandlers();
        }

        /// <summary>
        /// The Telerik control, its elements and existing items each carry their own Font, so each
        /// is set explicitly. Items bound later get the font in ItemDataBound.
        /// </summary>
        private void ApplyTelerikDropdownFont()
        {
            Font font = GetOrCreateGlobalPickerFont();
            if (font == null) return;

            radDropDownList1.Font = font;
            if (radDropDownList1.DropDownListElement != null)
                radDropDownList1.DropDownListElement.Font = font;
            if (radDropDownList1.ListElement != null)
                radDropDownList1.ListElement.Font = font;

            foreach (Telerik.WinControls.UI.RadListDataItem item in radDropDownList1.Items)
                ApplyFontToListItem(item);
        }

        private void ApplyFontToListItem(Telerik.WinControls.UI.RadListDataItem item)
        {
            Font font = GetOrCreateGlobalPickerFont();
            if (font == null || item == null) return;
            item.Font = font;
        }

        private void AttachPopupHandlers()
        {
            if (_popupHandlersAttached)
                return;
            _popupHandlersAttached = true;

            radDropDownList1.PopupOpening += RadDropDownList1_PopupOpening;
            radDropDownList1.VisualListItemFormatting += RadDropDownList1_VisualListItemFormatting;
        }

        /// <summary>
        /// Runs whenever a visual item is formatted, so visual elements created after
        /// ApplyTelerikDropdownFont still get the font.
        /// </summary>
        private void RadDropDownList1_VisualListItemFormatting(object sender, Telerik.WinControls.UI.VisualItemFormattingEventArgs e)
        {
            Font font = GetOrCreateGlobalPickerFont();
            if (font != null && e.VisualItem != null)
                e.VisualItem.Font = font;
        }

        /// <summary>
        /// Reapplies the font just before the popup shows, then asks RadDropDownListManager to keep
        /// the popup within screen bounds, passing 12.
        /// </summary>
        private void RadDropDownList1_PopupOpening(object sender, EventArgs e)
        {
            ApplyTelerikDropdownFont();

            RadDropDownListManager.KeepPopupInScreenBounds(sender, 12);
        }

        /// <summary>
        /// Returns the selected Id as unicode text bytes, or null when nothing is selected. In
        /// dropdown mode the placeholder value -1 or blank text also yields null. For example, a
        /// selected Id of 7 returns "7".GetUnicodeBytes().
        /// </summary>
        public byte[] SelectedValue
        {
            get
            {
                string selectedValue = "";
                if (CurrentDisplayType == displayTypeEnum.DropDownList)
                {
                    if (radDropDownList1.SelectedValue == null) return null;
                    selectedValue = radDropDownList1.SelectedValue.ToString();
                    if (selectedValue == "-1" || string.IsNullOrWhiteSpace(selectedValue)) return null;
                }
                else
                {
                    if (ucCascadeDropDown1.SelectedValue == null) return null;
                    selectedValue = ucCascadeDropDown1.SelectedValue.ToString();
                }

                return selectedValue.GetUnicodeBytes();
            }
            // A null value, or one found in the disabled list, clears the selection: -1 selects
            // the placeholder in the dropdown, and null clears the strip. Otherwise the bytes are
            // decoded and parsed as an int. Bytes of "12" select Id 12; bytes of "abc" fail to
            // parse and clear the selection.
            set
            {
                bool isDisabled = false;
                if (value == null)
                {
                    isDisabled = true;
                }
                else if (lstDisabledValue != null)
                {
                    if (lstDisabledValue.Any(p => p.GetUnicodeString() == value.GetUnicodeString()))
                    {
                        isDisabled = true;
                    }
                }

                if (isDisabled)
                {
                    if (CurrentDisplayType == displayTypeEnum.DropDownList)
                        radDropDownList1.SelectedValue = -1;
                    else
                        ucCascadeDropDown1.SelectedValue = null;
                }
                else
                {
                    string selectedValueString = value.GetUnicodeString();
                    int selectedValue = -1;
                    // TryParse writes 0 on failure, replacing the -1, so the check below still
                    // treats unparsable text as no selection.
                    Int32.TryParse(selectedValueString, out selectedValue);
                    if (selectedValue <= 0)
                    {
                        if (CurrentDisplayType == displayTypeEnum.DropDownList)
                            radDropDownList1.SelectedValue = -1;
                        else
                            ucCascadeDropDown1.SelectedValue = null;
                    }
                    else
                    {
                        if (CurrentDisplayType == displayTypeEnum.DropDownList)
                            radDropDownList1.SelectedValue = selectedValue;
                        else
                            ucCascadeDropDown1.SelectedValue = selectedValue;
                    }

                }
            }
        }
        /// <summary>
        /// Assigned only by Init.
        /// </summary>
        public IObjectProperty CurrentObjectProperty { get; private set; }

        public event ChangeValueDelage OnChangeValue;
        public delegate void ChangeValueDelage(object sender, IObjectProperty obj, Byte[] SelectedValue);

        /// <summary>
        /// Raises OnUserInteraction before OnChangeValue, so a host listening to both sees the
        /// interaction first.
        /// </summary>
        private void RadDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            EnsurePropertyRowSelected();
            if (OnChangeValue != null)
                OnChangeValue(this, this.CurrentObjectProperty, SelectedValue);
        }

        private void UcCascadeDropDown1_SelectedValueChanged(object sender, EventArgs e)
        {
            EnsurePropertyRowSelected();
            if (OnChangeValue != null)
                OnChangeValue(this, this.CurrentObjectProperty, SelectedValue);
        }

        public event EventHandler OnUserInteraction;

        /// <summary>
        /// Only raises OnUserInteraction; the host decides what selecting the row means.
        /// </summary>
        private void EnsurePropertyRowSelected()
        {
            OnUserInteraction?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Stores the value unless it is null, has an empty key, or duplicates a stored key. It is
        /// still applied to the current mode's control even when already stored.
        /// </summary>
        public void AddInvisibleItem(byte[] item)
        {
            if (item == null)
                return;

            string key = GetDisabledValueKey(item);
            if (!string.IsNullOrEmpty(key) && !lstDisabledValue.Any(p => GetDisabledValueKey(p) == key))
            {
                lstDisabledValue.Add(item);
            }

            ApplyDisabledItemToUi(item);
        }

        /// <summary>
        /// Empties the list and re-enables items in both inner controls, whatever the current mode.
        /// </summary>
        public void ClearAllInvisible()
        {
            lstDisabledValue.Clear();
            ucCascadeDropDown1.ClearAllInvisible();
            foreach (Telerik.WinControls.UI.RadListDataItem listItem in radDropDownList1.Items)
            {
                listItem.Enabled = true;
            }
        }
        /// <summary>
        /// The setter refreshes visibility, layout and font on every assignment, even when the
        /// value is unchanged.
        /// </summary>
        public displayTypeEnum CurrentDisplayType
        {
            get { return this._setPickerControlMode; }
            set
            {
                this._setPickerControlMode = value;
                RefreshUIBasedPickerMode();
            }
        }
        private displayTypeEnum _setPickerControlMode;
        /// <summary>
        /// Keeps exactly one inner control visible: the strip in button-strip mode, otherwise the
        /// dropdown.
        /// </summary>
        private void RefreshUIBasedPickerMode()
        {
            bool isButtonStrip = CurrentDisplayType == displayTypeEnum.DropDownButtonStrip;
            ucCascadeDropDown1.Visible = isButtonStrip;
            radDropDownList1.Visible = !ucCascadeDropDown1.Visible;
            if (isButtonStrip)
                ApplyButtonStripLayoutForHost();
            ApplyTelerikDropdownFont();
        }

        private void ApplyButtonStripLayoutForHost()
        {
            if (_propertyDetailFormButtonStrip)
                ucCascadeDropDown1.ApplyPropertyDetailFormButtonStripLayout();
            else
                ucCascadeDropDown1.ApplyRtlButtonStripLayout();
        }

        private void AlignButtonStripToRight()
        {
            if (CurrentDisplayType != displayTypeEnum.DropDownButtonStrip || !ucCascadeDropDown1.Visible)
                return;

            int hostWidth = GetHostContentWidth();
            if (hostWidth <= 0)
                return;

            ucCascadeDropDown1.MaximumSize = new System.Drawing.Size(hostWidth, 0);
            ucCascadeDropDown1.PerformLayout();
            ucCascadeDropDown1.Left = Math.Max(0, hostWidth - ucCascadeDropDown1.Width);
            ucCascadeDropDown1.Top = 0;
        }

        /// <summary>
        /// Builds the dropdown's source list, with the placeholder always first and only
        /// positive-Id set objects after it. A null property or a null SetList returns just the
        /// placeholder.
        /// </summary>
        private static BindingList<ObjectProperty_SetListVO> BuildCascadeDataSource(IObjectProperty objectProperty)
        {
            var source = new BindingList<ObjectProperty_SetListVO>
            {
                CreateUndefinedCascadeItem(objectProperty)
            };

            if (objectProperty?.SetList == null)
                return source;

            foreach (IObjectProperty_SetListVO setItem in objectProperty.SetList)
            {
                if (setItem is ObjectProperty_SetListVO vo && vo.Id > 0)
                    source.Add(vo);
            }

            return source;
        }

        /// <summary>
        /// The placeholder has Id -1 and carries the property's ID and SetType, falling back to 0
        /// and UnKnown when the property is null. The placeholder label serves as both its
        /// Description and its SetValue bytes.
        /// </summary>
        private static ObjectProperty_SetListVO CreateUndefinedCascadeItem(IObjectProperty objectProperty)
        {
            return new ObjectProperty_SetListVO
            {
                Id = -1,
                PropertyID = objectProperty?.ID ?? 0,
                ObjectType = objectProperty?.SetType ?? ObjectTypeEnum.UnKnown,
                Description = "[نامعین]",
                SetValue = "[نامعین]".GetUnicodeBytes()
            };
        }

        /// <summary>
        /// Makes the picker fill its host; ApplyDisplaySize falls back to it when the host width is
        /// unknown. The flag is set before the refresh so the property-detail strip layout is
        /// chosen. The resize handler is removed first and re-added only in dropdown mode, so
        /// repeated calls leave at most one subscription.
        /// </summary>
        public void ApplyFillHostLayout()
        {
            _propertyDetailFormButtonStrip = true;
            RefreshUIBasedPickerMode();
            Margin = Padding.Empty;
            MinimumSize = new System.Drawing.Size(0, 22);
            Dock = DockStyle.Fill;
            Resize -= UcSetPicker_ResizeConstrainWidth;

            if (CurrentDisplayType == displayTypeEnum.DropDownButtonStrip)
            {
                RightToLeft = RightToLeft.Yes;
                MaximumSize = System.Drawing.Size.Empty;
                radDropDownList1.Dock = DockStyle.None;
                radDropDownList1.Visible = false;
                ucCascadeDropDown1.Visible = true;
                ucCascadeDropDown1.RightToLeft = RightToLeft.Yes;
                ucCascadeDropDown1.Margin = Padding.Empty;
                ApplyButtonStripAutoLayout();
                ApplyGlobalFont();
                LogPickerLayout("ApplyFillHostLayout.button");
            }
            else
            {
                // In dropdown mode every resize re-clamps the dropdown to the host width.
                Resize += UcSetPicker_ResizeConstrainWidth;
                AutoSize = false;
                AutoSizeMode = AutoSizeMode.GrowOnly;
                ucCascadeDropDown1.Visible = false;
                ucCascadeDropDown1.Dock = DockStyle.None;
                ucCascadeDropDown1.Size = System.Drawing.Size.Empty;
                radDropDownList1.Visible = true;
                radDropDownList1.Dock = DockStyle.Fill;
                radDropDownList1.Margin = Padding.Empty;
                radDropDownList1.MinimumSize = new System.Drawing.Size(0, 20);
                if (radDropDownList1.Height < 20)
                    radDropDownList1.Height = 20;
                ConstrainToParentWidth();
                ApplyTelerikDropdownFont();
            }
        }

        private void UcSetPicker_ResizeConstrainWidth(object sender, EventArgs e)
        {
            ConstrainToParentWidth();
        }

        /// <summary>
        /// Skipped in button-strip mode, and while the host width is 8 or less. The dropdown width
        /// becomes the smaller of the host width and the direct parent's client width: a host of
        /// 300 with a parent of 250 gives 250.
        /// </summary>
        public void ConstrainToParentWidth()
        {
            if (CurrentDisplayType == displayTypeEnum.DropDownButtonStrip)
                return;

            int hostW = GetHostContentWidth();
            if (hostW <= 8)
                return;

            this.MaximumSize = System.Drawing.Size.Empty;
            if (radDropDownList1.Visible)
            {
                radDropDownList1.MaximumSize = System.Drawing.Size.Empty;
                int target = Math.Min(hostW, (Parent != null ? Parent.ClientSize.Width : hostW));
                if (target > 0)
                    radDropDownList1.Width = target;
                if (radDropDownList1.Height < 20)
                    radDropDownList1.Height = 20;
            }
            if (ucCascadeDropDown1.Visible && ucCascadeDropDown1.Width > hostW)
                ucCascadeDropDown1.Width = hostW;
        }

        /// <summary>
        /// Walks up the ancestors. The first one whose parent is a TableLayoutPanel and has a
        /// positive width wins. A Panel inside a ucProperty inside an outer Panel returns the outer
        /// panel's width. Otherwise it falls back to the direct parent's width, or to its own
        /// client width when there is no parent.
        /// </summary>
        private int GetHostContentWidth()
        {
            for (Control current = Parent; current != null; current = current.Parent)
            {
                if (current.Parent is TableLayoutPanel && current.ClientSize.Width > 0)
                    return current.ClientSize.Width;

                if (current is Panel innerPanel
                    && innerPanel.Parent is ucProperty
                    && innerPanel.Parent.Parent is Panel outerPanel
                    && outerPanel.ClientSize.Width > 0)
                    return outerPanel.ClientSize.Width;
            }

            return Parent?.ClientSize.Width ?? ClientSize.Width;
        }

        /// <summary>
        /// A host width of 0 or less switches to the fill layout. Otherwise the picker and the
        /// dropdown get the fixed width from ResolveDisplayWidth.
        /// </summary>
        public void ApplyDisplaySize(sizeTypeEnum sizeType, int hostContentWidth)
        {
            if (hostContentWidth <= 0)
            {
                ApplyFillHostLayout();
                return;
            }

            int displayWidth = ResolveDisplayWidth(sizeType, hostContentWidth);
            if (displayWidth <= 0) return;

            AutoSize = true;
            Width = displayWidth;
            radDropDownList1.Width = displayWidth;
            radDropDownList1.Size = new System.Drawing.Size(displayWidth, radDropDownList1.Height);
            ApplyTelerikDropdownFont();
        }

        /// <summary>
        /// The usable width is the host width minus 8, with a floor of 80. High has a floor of 180,
        /// Medium a floor of 120, and Low or any other value is clamped to 140–220. A host of 500
        /// gives usable 492, so High 492, Medium 492 and Low 220. A host of 100 gives usable 92, so
        /// High 180, Medium 120 and Low 140.
        /// </summary>
        private static int ResolveDisplayWidth(sizeTypeEnum sizeType, int hostContentWidth)
        {
            int usable = Math.Max(80, hostContentWidth - 8);

            switch (sizeType)
            {
                case sizeTypeEnum.High:
                    return Math.Max(180, usable);
                case sizeTypeEnum.Medium:
                    return Math.Max(120, usable);
                case sizeTypeEnum.Low:
                default:
                    /* Cap long pickers (e.g. lookup lists) to a sane row width */
                    return Math.Max(140, Math.Min(usable, 220));
            }
        }

        /// <summary>
        /// Adds only debug logging, and only in button-strip mode.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (CurrentDisplayType == displayTypeEnum.DropDownButtonStrip)
                LogPickerLayout("OnLayout affected=" + (levent?.AffectedControl?.Name ?? "<null>") + " property=" + levent?.AffectedProperty);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (CurrentDisplayType == displayTypeEnum.DropDownButtonStrip)
                LogPickerLayout("OnSizeChanged");
        }

        /// <summary>
        /// Does nothing unless the layout debug log is enabled and the picker is in button-strip
        /// mode.
        /// </summary>
        private void LogPickerLayout(string source)
        {
            if (!PropertyButtonLayoutDebugLog.Enabled)
                return;
            if (CurrentDisplayType != displayTypeEnum.DropDownButtonStrip)
                return;

            PropertyButtonLayoutDebugLog.Write("ucSetPicker." + source,
                string.Format("self={0} button={1} hostWidth={2} buttonCount={3} propertyDetail={4}",
                    PropertyButtonLayoutDebugLog.Describe(this),
                    PropertyButtonLayoutDebugLog.Describe(ucCascadeDropDown1),
                    GetHostContentWidth(),
                    ucCascadeDropDown1.ButtonCount,
                    _propertyDetailFormButtonStrip));
        }
    }
}
