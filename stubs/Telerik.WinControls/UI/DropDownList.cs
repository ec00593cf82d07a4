// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the drop-down list. Its element holds the
// items, the binding to a data source and the selection; RadDropDownList shows them in a WinForms ComboBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI.Data
{
    /// <summary>
    /// RadDropDownListElement holds the items, the binding and the selection, and RadDropDownList
    /// copies its items into the ComboBox underneath. The syncing flag stops a selection change
    /// made by one side from being passed back from the other side.
    /// </summary>
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);

    public class PositionChangingCancelEventArgs : CancelEventArgs
    {
        public PositionChangingCancelEventArgs(int position) { Position = position; }
        public int Position { get; }
    }

    public delegate void PositionChangingEventHandler(object sender, PositionChangingCancelEventArgs e);
}

namespace Telerik.WinControls.UI
{
    public enum SuggestMode { Prefix, Contains }
    public enum SizingMode { None, RightBottom, UpDown, UpDownAndRightBottom }

    public class RadListDataItem : LightVisualElement
    {
        public static readonly RadProperty ValueProperty = RadProperty.Register("Value", typeof(object), typeof(RadListDataItem), new RadElementPropertyMetadata(null));
        public static readonly RadProperty SelectedProperty = RadProperty.Register("Selected", typeof(bool), typeof(RadListDataItem), new RadElementPropertyMetadata(false));

        public RadListDataItem() { }
        public RadListDataItem(string text) { Text = text; }
        public RadListDataItem(string text, object value) { Text = text; Value = value; }

        public object Value { get { return GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public bool Selected { get { return Get<bool>(SelectedProperty); } set { SetValue(SelectedProperty, value); } }
        public object DataBoundItem { get; private set; }

        /// <summary>Ties the item to its row of the data source.</summary>
        protected internal virtual void SetDataBoundItem(bool dataBinding, object value) { DataBoundItem = value; }

        public RadDropDownListElement Owner { get; internal set; }
        public int RowIndex { get { return Owner == null ? -1 : Owner.Items.IndexOf(this); } }
        public bool Active { get; set; }
        public bool Checked { get; set; }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
        public int Height { get; set; }

        public override string ToString() { return Text ?? string.Empty; }

        protected override void OnPropertyChanged(RadPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == TextProperty)
                Owner?.OnItemTextChanged();
        }
    }

    public class DescriptionTextListDataItem : RadListDataItem
    {
        public string DescriptionText { get; set; }
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly RadDropDownListElement owner;
        private int updating;

        public RadListDataItemCollection(RadDropDownListElement owner) { this.owner = owner; }

        public event EventHandler CollectionChanged;

        public RadListDataItem Add(string text)
        {
            var item = new RadListDataItem(text);
            Add(item);
            return item;
        }

        public void AddRange(IEnumerable<RadListDataItem> items)
        {
            BeginUpdate();
            foreach (RadListDataItem item in items)
                Add(item);
            EndUpdate();
        }

        public void AddRange(params RadListDataItem[] items) { AddRange((IEnumerable<RadListDataItem>)items); }

        public void AddRange(IEnumerable<string> texts)
        {
            AddRange(texts.Select(t => new RadListDataItem(t)));
        }

        public void BeginUpdate() { updating++; }

        public void EndUpdate()
        {
            if (--updating == 0)
                Changed();
        }

        public RadListDataItem FirstOrDefaultByValue(object value)
        {
            return this.FirstOrDefault(i => RadDropDownListElement.SameValue(i.Value, value));
        }

        private void Changed()
        {
            if (updating == 0)
                CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, RadListDataItem item) { base.InsertItem(index, item); item.Owner = owner; Changed(); }
        protected override void SetItem(int index, RadListDataItem item) { base.SetItem(index, item); item.Owner = owner; Changed(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { foreach (RadListDataItem i in this) i.Owner = null; base.ClearItems(); Changed(); }
    }

    /// <summary>A list that can be read but not changed.</summary>
    public class ReadOnlyItems<T> : Telerik.WinControls.Data.IReadOnlyCollection<T>
    {
        private readonly IList<T> list;

        public ReadOnlyItems(IList<T> list) { this.list = list; }

        public int Count { get { return list.Count; } }
        public T this[int index] { get { return list[index]; } }
        public bool Contains(T value) { return list.Contains(value); }
        public int IndexOf(T value) { return list.IndexOf(value); }
        public IEnumerator<T> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ListItemDataBoundEventArgs : EventArgs
    {
        public ListItemDataBoundEventArgs(RadListDataItem newItem) { NewItem = newItem; }
        public RadListDataItem NewItem { get; }
    }

    public delegate void ListItemDataBoundEventHandler(object sender, ListItemDataBoundEventArgs args);

    public class ListItemDataBindingEventArgs : EventArgs
    {
        public ListItemDataBindingEventArgs(object dataBoundItem) { DataBoundItem = dataBoundItem; }
        public object DataBoundItem { get; }
        /// <summary>The item made for the row; a handler may give one of its own type.</summary>
        public RadListDataItem NewItem { get; set; }
    }

    public delegate void ListItemDataBindingEventHandler(object sender, ListItemDataBindingEventArgs args);

    public class RadListVisualItem : LightVisualElement
    {
        public RadListDataItem Data { get; set; }
    }

    public class VisualItemFormattingEventArgs : EventArgs
    {
        public VisualItemFormattingEventArgs(RadListVisualItem visualItem) { VisualItem = visualItem; }
        public RadListVisualItem VisualItem { get; }
    }

    public delegate void VisualListItemFormattingEventHandler(object sender, VisualItemFormattingEventArgs args);

    public class RadPopupClosedEventArgs : EventArgs
    {
        public RadPopupClosedEventArgs(RadPopupCloseReason closeReason) { CloseReason = closeReason; }
        public RadPopupCloseReason CloseReason { get; }
    }

    public enum RadPopupCloseReason { Mouse, Keyboard, CloseCalled, AppFocusChange, ParentClosed }

    public delegate void RadPopupClosedEventHandler(object sender, RadPopupClosedEventArgs args);

    public class AutoCompleteSuggestHelper
    {
        public AutoCompleteSuggestHelper(RadDropDownListElement owner) { Owner = owner; }
        public RadDropDownListElement Owner { get; }
        public SuggestMode SuggestMode { get; set; } = SuggestMode.Prefix;
        public RadDropDownListElement DropDownList { get { return Owner; } }

        /// <summary>The items whose text matches what was typed, by the suggest mode.</summary>
        public IEnumerable<RadListDataItem> Suggest(string text)
        {
            text = text ?? string.Empty;
            return Owner.Items.Where(i => SuggestMode == SuggestMode.Contains
                ? i.Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0
                : i.Text.StartsWith(text, StringComparison.CurrentCultureIgnoreCase));
        }
    }

    public class RadListElement : VisualElement
    {
        public bool AutoSizeItems { get; set; }
        public int ItemHeight { get; set; } = 18;
        public SelectionMode SelectionMode { get; set; } = SelectionMode.One;
    }

    public class RadDropDownTextBoxElement : LightVisualElement
    {
        public RadTextBoxItem TextBoxItem { get; } = new RadTextBoxItem();
        public string NullText { get; set; }
    }

    /// <summary>The items, data binding and selection of a drop-down list.</summary>
    public class RadDropDownListElement : LightVisualElement
    {
        private readonly RadListDataItemCollection items;
        private object dataSource;
        private string displayMember = string.Empty, valueMember = string.Empty;
        private int selectedIndex = -1;
        private IBindingList boundList;

        public RadDropDownListElement()
        {
            items = new RadListDataItemCollection(this);
            items.CollectionChanged += (s, e) => OnItemsChanged();
            AutoCompleteSuggest = new AutoCompleteSuggestHelper(this);
        }

        public RadListDataItemCollection Items { get { return items; } }
        public AutoCompleteSuggestHelper AutoCompleteSuggest { get; set; }
        public RadListElement ListElement { get; } = new RadListElement();
        public RadDropDownTextBoxElement TextBox { get; } = new RadDropDownTextBoxElement();
        public RadDropDownTextBoxElement EditableElement { get { return TextBox; } }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public RadDropDownStyle DropDownStyle { get; set; } = RadDropDownStyle.DropDown;
        public string NullText { get; set; }
        public int MaxLength { get; set; }
        public Size DropDownMinSize { get; set; }
        public Size DropDownMaxSize { get; set; }
        public SizingMode DropDownSizingMode { get; set; }
        public int DefaultItemsCountInDropDown { get; set; } = 6;
        public bool SelectNextOnDoubleClick { get; set; }
        public bool IsPopupOpen { get; set; }

        public event EventHandler ItemsChanged;
        public event PositionChangingEventHandler SelectedIndexChanging;
        public event PositionChangedEventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event ListItemDataBoundEventHandler ItemDataBound;
        public event ListItemDataBindingEventHandler ItemDataBinding;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null)
                    boundList.ListChanged -= BoundListChanged;
                dataSource = value;
                boundList = ListBindingHelper.GetList(value) as IBindingList;
                if (boundList != null)
                    boundList.ListChanged += BoundListChanged;
                Bind();
            }
        }

        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; Bind(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; Bind(); } }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= items.Count)
                    value = -1;
                if (value == selectedIndex)
                    return;
                var changing = new PositionChangingCancelEventArgs(value);
                SelectedIndexChanging?.Invoke(this, changing);
                if (changing.Cancel)
                    return;
                if (selectedIndex >= 0 && selectedIndex < items.Count)
                    items[selectedIndex].Selected = false;
                selectedIndex = value;
                if (value >= 0)
                    items[value].Selected = true;
                SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(value));
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public RadListDataItem SelectedItem
        {
            get { return selectedIndex >= 0 && selectedIndex < items.Count ? items[selectedIndex] : null; }
            set { SelectedIndex = value == null ? -1 : items.IndexOf(value); }
        }

        public object SelectedValue
        {
            get { return SelectedItem?.Value; }
            set
            {
                RadListDataItem item = items.FirstOrDefaultByValue(value);
                SelectedIndex = item == null ? -1 : items.IndexOf(item);
            }
        }

        public Telerik.WinControls.Data.IReadOnlyCollection<RadListDataItem> SelectedItems
        {
            get { return new ReadOnlyItems<RadListDataItem>(items.Where(i => i.Selected).ToList()); }
        }

        /// <summary>The first item whose text is the given text, or null.</summary>
        public RadListDataItem FindItemExact(string text, bool caseSensitive)
        {
            return items.FirstOrDefault(i => string.Equals(i.Text, text, caseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase));
        }

        public int FindString(string text)
        {
            return items.ToList().FindIndex(i => i.Text.StartsWith(text ?? string.Empty, StringComparison.CurrentCultureIgnoreCase));
        }

        internal static bool SameValue(object a, object b)
        {
            if (Equals(a, b))
                return true;
            if (a == null || b == null || a is DBNull || b is DBNull)
                return false;
            return a.ToString() == b.ToString();
        }

        internal void OnItemTextChanged() { OnItemsChanged(); }

        protected virtual void OnItemsChanged()
        {
            if (selectedIndex >= items.Count)
                selectedIndex = -1;
            ItemsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex < 0 || e.NewIndex >= items.Count)
            {
                Bind();
                return;
            }
            FillItem(items[e.NewIndex], items[e.NewIndex].DataBoundItem);
            OnItemsChanged();
        }

        /// <summary>Makes one item per row of the data source, its text from DisplayMember and its value from ValueMember.</summary>
        private void Bind()
        {
            if (dataSource == null)
                return;
            object keptValue = SelectedValue;
            int keptIndex = selectedIndex;
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            items.BeginUpdate();
            items.Clear();
            selectedIndex = -1;
            if (list != null)
            {
                foreach (object row in list)
                {
                    var binding = new ListItemDataBindingEventArgs(row);
                    ItemDataBinding?.Invoke(this, binding);
                    RadListDataItem item = binding.NewItem ?? new RadListDataItem();
                    item.SetDataBoundItem(true, row);
                    FillItem(item, row);
                    items.Add(item);
                    ItemDataBound?.Invoke(this, new ListItemDataBoundEventArgs(item));
                }
            }
            items.EndUpdate();
            if (items.Count > 0)
            {
                RadListDataItem kept = keptValue == null ? null : items.FirstOrDefaultByValue(keptValue);
                SelectedIndex = kept != null ? items.IndexOf(kept) : 0;
            }
            else if (keptIndex != -1)
            {
                SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(-1));
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void FillItem(RadListDataItem item, object row)
        {
            object text = Member(row, displayMember);
            item.Text = text == null || text is DBNull ? string.Empty : Convert.ToString(text);
            item.Value = valueMember.Length == 0 ? row : Member(row, valueMember);
        }

        private static object Member(object row, string member)
        {
            if (string.IsNullOrEmpty(member))
                return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? row : property.GetValue(row);
        }

    }

    public class RadDropDownList : ComboBox, RadControl, ISupportInitialize
    {
        private readonly RadDropDownListElement element;
        private bool syncing;

        public RadDropDownList()
        {
            element = CreateDropDownListElement();
            RootElement.Children.Add(element);
            ElementMirror.Bind(this, element);
            element.ItemsChanged += (s, e) => RefreshItems();
            element.SelectedIndexChanging += (s, e) => SelectedIndexChanging?.Invoke(this, e);
            element.SelectedIndexChanged += ElementSelectedIndexChanged;
            element.SelectedValueChanged += (s, e) => { syncing = true; try { OnSelectedValueChanged(e); } finally { syncing = false; } };
            element.ItemDataBound += (s, e) => ItemDataBound?.Invoke(this, e);
            element.ItemDataBinding += (s, e) => ItemDataBinding?.Invoke(this, e);
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }

        protected virtual RadDropDownListElement CreateDropDownListElement() { return new RadDropDownListElement(); }

        public RadDropDownListElement DropDownListElement { get { return element; } }
        public RadListElement ListElement { get { return element.ListElement; } }
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }

        public new RadListDataItemCollection Items { get { return element.Items; } }
        public new object DataSource { get { return element.DataSource; } set { element.DataSource = value; } }
        public new string DisplayMember { get { return element.DisplayMember; } set { element.DisplayMember = value; } }
        public new string ValueMember { get { return element.ValueMember; } set { element.ValueMember = value; } }
        public new object SelectedValue { get { return element.SelectedValue; } set { element.SelectedValue = value; } }
        public new RadListDataItem SelectedItem { get { return element.SelectedItem; } set { element.SelectedItem = value; } }
        public new int SelectedIndex { get { return element.SelectedIndex; } set { element.SelectedIndex = value; } }
        public Telerik.WinControls.Data.IReadOnlyCollection<RadListDataItem> SelectedItems { get { return element.SelectedItems; } }
        /// <summary>Completion of typed text from the items (by prefix: the WinForms combo box's own completion).</summary>
        public new AutoCompleteMode AutoCompleteMode
        {
            get { return element.AutoCompleteMode; }
            set
            {
                element.AutoCompleteMode = value;
                base.AutoCompleteSource = AutoCompleteSource.ListItems;
                base.AutoCompleteMode = value;
            }
        }
        public string AutoCompleteDisplayMember { get; set; }
        public string AutoCompleteValueMember { get; set; }
        public object AutoCompleteDataSource { get; set; }
        public string NullText { get { return element.NullText; } set { element.NullText = value; } }
        public Size DropDownMinSize { get { return element.DropDownMinSize; } set { element.DropDownMinSize = value; } }
        public Size DropDownMaxSize { get { return element.DropDownMaxSize; } set { element.DropDownMaxSize = value; } }
        public SizingMode DropDownSizingMode { get { return element.DropDownSizingMode; } set { element.DropDownSizingMode = value; } }
        public int DefaultItemsCountInDropDown { get { return element.DefaultItemsCountInDropDown; } set { element.DefaultItemsCountInDropDown = value; MaxDropDownItems = Math.Max(1, value); } }
        public bool SelectNextOnDoubleClick { get { return element.SelectNextOnDoubleClick; } set { element.SelectNextOnDoubleClick = value; } }
        public bool AutoSizeItems { get { return element.ListElement.AutoSizeItems; } set { element.ListElement.AutoSizeItems = value; } }
        public bool IsPopupOpen { get { return DroppedDown; } }
        public bool AutoScroll { get; set; }

        public new RadDropDownStyle DropDownStyle
        {
            get { return element.DropDownStyle; }
            set
            {
                element.DropDownStyle = value;
                base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : value == RadDropDownStyle.Simple ? ComboBoxStyle.Simple : ComboBoxStyle.DropDown;
            }
        }

        public new event PositionChangedEventHandler SelectedIndexChanged;
        public event PositionChangingEventHandler SelectedIndexChanging;
        public event ListItemDataBoundEventHandler ItemDataBound;
        public event ListItemDataBindingEventHandler ItemDataBinding;
        public event CancelEventHandler PopupOpening;
        public event EventHandler PopupOpened;
        public event RadPopupClosedEventHandler PopupClosed;
        public event VisualListItemFormattingEventHandler VisualListItemFormatting;

        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void ShowDropDown() { DroppedDown = true; }
        public void CloseDropDown() { DroppedDown = false; }
        public RadListDataItem FindItemExact(string text, bool caseSensitive) { return element.FindItemExact(text, caseSensitive); }
        public new int FindString(string text) { return element.FindString(text); }
        public void BeginInit() { }
        public void EndInit() { }

        private void RefreshItems()
        {
            syncing = true;
            try
            {
                BeginUpdate();
                base.Items.Clear();
                foreach (RadListDataItem item in element.Items)
                {
                    var visual = new RadListVisualItem { Data = item, Text = item.Text, Font = item.Font };
                    // The formatted visual item is dropped and the ComboBox draws the data item
                    // itself, so changes made by handlers are never shown, unlike Telerik, which
                    // applies them to the drawn item.
                    VisualListItemFormatting?.Invoke(this, new VisualItemFormattingEventArgs(visual));
                    base.Items.Add(item);
                }
                EndUpdate();
                base.SelectedIndex = element.SelectedIndex;
            }
            finally { syncing = false; }
        }

        private void ElementSelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            syncing = true;
            try
            {
                if (base.SelectedIndex != e.Position && e.Position < base.Items.Count)
                    base.SelectedIndex = e.Position;
                if (e.Position < 0 && base.DropDownStyle != ComboBoxStyle.DropDownList)
                    Text = string.Empty;
            }
            finally { syncing = false; }
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing)
                element.SelectedIndex = base.SelectedIndex;
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            if (syncing)
                base.OnSelectedValueChanged(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            var opening = new CancelEventArgs();
            PopupOpening?.Invoke(this, opening);
            if (opening.Cancel)
            {
                BeginInvoke(new Action(() => DroppedDown = false));
                return;
            }
            base.OnDropDown(e);
            PopupOpened?.Invoke(this, e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            // The close reason is always Mouse in this stub, unlike Telerik's, which reports why
            // the popup closed.
            PopupClosed?.Invoke(this, new RadPopupClosedEventArgs(RadPopupCloseReason.Mouse));
        }

        /// <summary>Text typed into the box selects the item of that text when the box is left.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (base.DropDownStyle != ComboBoxStyle.DropDownList && (SelectedItem == null || SelectedItem.Text != Text))
            {
                RadListDataItem typed = FindItemExact(Text, false);
                if (typed != null)
                    SelectedItem = typed;
            }
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled)
                element.OnKeyPress(e);
        }

        /// <summary>Kept for the designer; the items are drawn by the ComboBox underneath.</summary>
        public bool EnableAlternatingItemColor { get; set; }
    }

    public class RadListDataItemEventArgs : EventArgs
    {
        public RadListDataItemEventArgs(RadListDataItem item) { Item = item; }
        public RadListDataItem Item { get; }
    }
}
