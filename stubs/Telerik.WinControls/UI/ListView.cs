// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the list view on WinForms' ListView. Each data
// item is shown by a ListViewItem that follows it; the visual items carry the bounds of the rows for hit tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Telerik's ListViewType also has CardsView, which this stub lacks.
    /// </summary>
    public enum ListViewType { ListView, IconsView, DetailsView }
    public enum CheckBoxesPosition { Left, Right, Top, Bottom }

    public class ListViewDataItem : LightVisualElement
    {
        private readonly Dictionary<string, object> cells = new Dictionary<string, object>();
        private readonly string[] initialValues;

        public ListViewDataItem() { }
        public ListViewDataItem(string text) { Text = text; }
        public ListViewDataItem(string text, string[] values) { Text = text; initialValues = values; }
        public ListViewDataItem(object value) { Value = value; Text = Convert.ToString(value); }

        public object Key { get; set; }
        public object Value { get; set; }
        public object DataBoundItem { get; set; }
        public new Size Size { get; set; }
        public RadListView ListView { get; internal set; }
        public bool Selected { get { return ListView != null && ListView.SelectedItems.Contains(this); } set { if (ListView != null) ListView.Select(this, value); } }
        public bool Checked { get { return CheckState == Enumerations.ToggleState.On; } set { CheckState = value ? Enumerations.ToggleState.On : Enumerations.ToggleState.Off; } }
        public Enumerations.ToggleState CheckState { get; set; }
        internal string[] InitialValues { get { return initialValues; } }

        /// <summary>The value shown in a column of the details view.</summary>
        public object this[string column] { get { object v; return cells.TryGetValue(column, out v) ? v : null; } set { cells[column] = value; ListView?.RefreshItem(this); } }

        public object this[int column]
        {
            get { return ListView == null || column >= ListView.Columns.Count ? null : this[ListView.Columns[column].Name]; }
            set { if (ListView != null && column < ListView.Columns.Count) this[ListView.Columns[column].Name] = value; }
        }
    }

    public class ListViewDataItemCollection : Collection<ListViewDataItem>
    {
        private readonly RadListView owner;

        public ListViewDataItemCollection(RadListView owner) { this.owner = owner; }

        public ListViewDataItem Add(string text)
        {
            var item = new ListViewDataItem(text);
            base.Add(item);
            return item;
        }

        public void AddRange(params ListViewDataItem[] items) { foreach (ListViewDataItem item in items) base.Add(item); }
        public void ForEach(Action<ListViewDataItem> action) { foreach (ListViewDataItem item in this.ToList()) action(item); }
        public void AddRange(IEnumerable<ListViewDataItem> items) { foreach (ListViewDataItem item in items) base.Add(item); }

        protected override void InsertItem(int index, ListViewDataItem item) { base.InsertItem(index, item); owner.OnItemAdded(index, item); }
        protected override void SetItem(int index, ListViewDataItem item) { RemoveItem(index); InsertItem(index, item); }
        protected override void RemoveItem(int index) { ListViewDataItem item = this[index]; base.RemoveItem(index); owner.OnItemRemoved(item); }
        protected override void ClearItems() { base.ClearItems(); owner.OnItemsCleared(); }

        /// <summary>A new item with one value a column, in column order.</summary>
        public ListViewDataItem Add(params object[] values)
        {
            var item = new ListViewDataItem(Convert.ToString(values.FirstOrDefault()), values.Select(v => Convert.ToString(v)).ToArray());
            base.Add(item);
            return item;
        }
    }

    public class ListViewDetailColumn
    {
        public ListViewDetailColumn(string name) : this(name, name) { }
        public ListViewDetailColumn(string name, string headerText) { Name = name; HeaderText = headerText; }
        public string Name { get; }
        public string HeaderText { get; set; }
        public float Width { get; set; } = 120;
        public float MinWidth { get; set; }
        public float MaxWidth { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ListViewColumnCollection : Collection<ListViewDetailColumn>
    {
        private readonly RadListView owner;

        public ListViewColumnCollection(RadListView owner) { this.owner = owner; }

        public ListViewDetailColumn this[string name] { get { return this.FirstOrDefault(c => c.Name == name); } }

        public ListViewDetailColumn Add(string name) { return Add(name, name); }

        public ListViewDetailColumn Add(string name, string headerText)
        {
            var column = new ListViewDetailColumn(name, headerText);
            Add(column);
            return column;
        }

        public void AddRange(params ListViewDetailColumn[] columns) { foreach (ListViewDetailColumn c in columns) Add(c); }

        protected override void InsertItem(int index, ListViewDetailColumn item) { base.InsertItem(index, item); owner.RefreshColumns(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.RefreshColumns(); }
        protected override void ClearItems() { base.ClearItems(); owner.RefreshColumns(); }
    }

    public class BaseListViewVisualItem : LightVisualElement
    {
        public ListViewDataItem Data { get; internal set; }
    }

    public class SimpleListViewVisualItem : BaseListViewVisualItem { }
    public class IconListViewVisualItem : BaseListViewVisualItem { }
    public class DetailListViewVisualItem : BaseListViewVisualItem { }
    public class CardListViewVisualItem : BaseListViewVisualItem { }

    public class DetailListViewDataCellElement : LightVisualElement
    {
        public DetailListViewDataCellElement(ListViewDataItem row, ListViewDetailColumn column) { Row = row; Data = column; }
        public ListViewDataItem Row { get; }
        public ListViewDetailColumn Data { get; }
    }

    public class BaseListViewElement : LightVisualElement { }
    public class SimpleListViewElement : BaseListViewElement { }
    public class IconListViewElement : SimpleListViewElement { }
    public class DetailListViewElement : BaseListViewElement { }

    public class RadListViewElement : LightVisualElement
    {
        public BaseListViewElement ViewElement { get; internal set; } = new SimpleListViewElement();
    }

    public class ListViewItemEventArgs : EventArgs
    {
        public ListViewItemEventArgs(ListViewDataItem item) { Item = item; }
        public ListViewDataItem Item { get; }
    }

    public delegate void ListViewItemEventHandler(object sender, ListViewItemEventArgs e);

    public class ListViewItemCancelEventArgs : CancelEventArgs
    {
        public ListViewItemCancelEventArgs(ListViewDataItem item) { Item = item; }
        public ListViewDataItem Item { get; }
    }

    public delegate void ListViewItemCancelEventHandler(object sender, ListViewItemCancelEventArgs e);

    public class ListViewVisualItemEventArgs : EventArgs
    {
        public ListViewVisualItemEventArgs(BaseListViewVisualItem visualItem) { VisualItem = visualItem; }
        public BaseListViewVisualItem VisualItem { get; }
    }

    public delegate void ListViewVisualItemEventHandler(object sender, ListViewVisualItemEventArgs e);

    public class ListViewCellFormattingEventArgs : EventArgs
    {
        public ListViewCellFormattingEventArgs(LightVisualElement cellElement) { CellElement = cellElement; }
        public LightVisualElement CellElement { get; }
    }

    public delegate void ListViewCellFormattingEventHandler(object sender, ListViewCellFormattingEventArgs e);

    public class ListViewCellElementCreatingEventArgs : EventArgs
    {
        public ListViewCellElementCreatingEventArgs(DetailListViewDataCellElement cellElement) { CellElement = cellElement; }
        public DetailListViewDataCellElement CellElement { get; set; }
    }

    public delegate void ListViewCellElementCreatingEventHandler(object sender, ListViewCellElementCreatingEventArgs e);

    public class ListViewColumnCreatingEventArgs : EventArgs
    {
        public ListViewColumnCreatingEventArgs(ListViewDetailColumn column) { Column = column; }
        public ListViewDetailColumn Column { get; set; }
    }

    public delegate void ListViewColumnCreatingEventHandler(object sender, ListViewColumnCreatingEventArgs e);

    public class ListViewItemCreatingEventArgs : EventArgs
    {
        public ListViewItemCreatingEventArgs(ListViewDataItem item) { Item = item; }
        public ListViewDataItem Item { get; set; }
    }

    public delegate void ListViewItemCreatingEventHandler(object sender, ListViewItemCreatingEventArgs e);

    /// <summary>
    /// Unlike Telerik's RadListView, which lays out and draws its own elements, this stub derives
    /// from the WinForms ListView: each ListViewDataItem is mirrored by a ListViewItem kept in
    /// shown, and layout, drawing and hit tests are the WinForms control's.
    /// </summary>
    public class RadListView : ListView, RadControl, ISupportInitialize
    {
        private readonly ImageList images = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        private readonly Dictionary<ListViewDataItem, ListViewItem> shown = new Dictionary<ListViewDataItem, ListViewItem>();
        private ListViewType viewType = ListViewType.ListView;
        private bool allowArbitraryItemHeight;
        private object dataSource;

        public RadListView()
        {
            Items = new ListViewDataItemCollection(this);
            Columns = new ListViewColumnCollection(this);
            RootElement.Children.Add(ListViewElement);
            HideSelection = false;
            MultiSelect = false;
            SmallImageList = images;
            LargeImageList = images;
            View = View.List;
        }

        public new ListViewDataItemCollection Items { get; }
        public new ListViewColumnCollection Columns { get; }
        public RadListViewElement ListViewElement { get; } = new RadListViewElement();
        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public bool AllowEdit { get { return LabelEdit; } set { LabelEdit = value; } }
        public bool AllowRemove { get; set; }
        public bool AllowDragDrop { get { return AllowDrop; } set { AllowDrop = value; } }
        /// <summary>
        /// AllowArbitraryItemWidth, AllowArbitraryItemHeight, CheckBoxesPosition,
        /// KeyboardSearchEnabled, ItemSpacing and GroupIndent are only stored in this stub and the
        /// WinForms list ignores them, while Telerik applies them to layout and keyboard search.
        /// </summary>
        public bool AllowArbitraryItemWidth { get; set; }
        public bool AllowArbitraryItemHeight { get { return allowArbitraryItemHeight; } set { allowArbitraryItemHeight = value; } }
        public bool ShowColumnHeaders { get { return HeaderStyle != ColumnHeaderStyle.None; } set { HeaderStyle = value ? ColumnHeaderStyle.Clickable : ColumnHeaderStyle.None; } }
        public bool ShowCheckBoxes { get { return CheckBoxes; } set { CheckBoxes = value; } }
        public CheckBoxesPosition CheckBoxesPosition { get; set; }
        public bool KeyboardSearchEnabled { get; set; } = true;
        public int ItemSpacing { get; set; }
        public int GroupIndent { get; set; }
        /// <summary>
        /// Unlike Telerik, where this is the size of each item, the stub sets the size of the
        /// shared image list: non-positive sizes are ignored and each side is capped at 256, the
        /// ImageList limit, so 300x40 becomes 256x40.
        /// </summary>
        public Size ItemSize { get { return images.ImageSize; } set { if (value.Width > 0 && value.Height > 0) images.ImageSize = new Size(Math.Min(256, value.Width), Math.Min(256, value.Height)); } }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public ListViewDataItem CurrentItem { get { return FocusedItem?.Tag as ListViewDataItem; } set { ListViewItem i; if (value != null && shown.TryGetValue(value, out i)) i.Focused = true; } }
        public int SelectedIndex { get { return SelectedItem == null ? -1 : Items.IndexOf(SelectedItem); } set { SelectedItem = value >= 0 && value < Items.Count ? Items[value] : null; } }

        public ListViewType ViewType
        {
            get { return viewType; }
            set
            {
                viewType = value;
                View = value == ListViewType.DetailsView ? View.Details : value == ListViewType.IconsView ? View.LargeIcon : View.List;
                ListViewElement.ViewElement = value == ListViewType.DetailsView ? new DetailListViewElement() : value == ListViewType.IconsView ? (BaseListViewElement)new IconListViewElement() : new SimpleListViewElement();
            }
        }

        public ListViewDataItem SelectedItem
        {
            get { return base.SelectedItems.Count == 0 ? null : base.SelectedItems[0].Tag as ListViewDataItem; }
            set
            {
                foreach (ListViewItem i in base.SelectedItems.Cast<ListViewItem>().ToList())
                    i.Selected = false;
                ListViewItem shownItem;
                if (value != null && shown.TryGetValue(value, out shownItem))
                {
                    shownItem.Selected = true;
                    shownItem.Focused = true;
                    shownItem.EnsureVisible();
                }
            }
        }

        public new IReadOnlyList<ListViewDataItem> SelectedItems { get { return base.SelectedItems.Cast<ListViewItem>().Select(i => (ListViewDataItem)i.Tag).ToList(); } }
        public new IReadOnlyList<ListViewDataItem> CheckedItems { get { return Items.Where(i => i.CheckState == Enumerations.ToggleState.On).ToList(); } }

        /// <summary>
        /// Unlike Telerik's binding, the rows are copied once when this is set, so later changes to
        /// the source or to DisplayMember and ValueMember show only after DataSource is set again.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Items.Clear();
                var list = ListBindingHelper.GetList(value) as IEnumerable;
                if (list == null)
                    return;
                foreach (object row in list)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(row);
                    object text = string.IsNullOrEmpty(DisplayMember) ? row : properties.Find(DisplayMember, true)?.GetValue(row);
                    object itemValue = string.IsNullOrEmpty(ValueMember) ? row : properties.Find(ValueMember, true)?.GetValue(row);
                    var item = new ListViewDataItem(Convert.ToString(text)) { Value = itemValue, DataBoundItem = row };
                    foreach (PropertyDescriptor p in properties)
                        item[p.Name] = p.GetValue(row);
                    Items.Add(item);
                }
            }
        }

        public event EventHandler SelectedItemChanged;
        public event ListViewItemEventHandler ItemMouseClick;
        public event ListViewItemEventHandler ItemMouseDoubleClick;
        public event ListViewItemEventHandler ItemRemoved;
        public event ListViewItemCancelEventHandler ItemRemoving;
        public event ListViewItemEventHandler ItemCheckedChanged;
        public event ListViewVisualItemEventHandler VisualItemFormatting;
        public event ListViewCellFormattingEventHandler CellFormatting;
        public event ListViewCellElementCreatingEventHandler CellCreating;
        public event ListViewColumnCreatingEventHandler ColumnCreating;
        public event ListViewItemCreatingEventHandler ItemCreating;

        public ListViewDataItem FindItemByKey(object key) { return Items.FirstOrDefault(i => Equals(i.Key, key) || i.Key != null && key != null && i.Key.ToString() == key.ToString()); }

        public void Select(params ListViewDataItem[] items)
        {
            foreach (ListViewDataItem item in items)
                Select(item, true);
        }

        public void Select(ListViewDataItem item, bool selected)
        {
            ListViewItem shownItem;
            if (shown.TryGetValue(item, out shownItem))
                shownItem.Selected = selected;
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void OnItemAdded(int index, ListViewDataItem item)
        {
            item.ListView = this;
            ItemCreating?.Invoke(this, new ListViewItemCreatingEventArgs(item));
            var shownItem = new ListViewItem { Tag = item };
            shown[item] = shownItem;
            item.RadPropertyChanged += ItemPropertyChanged;
            Fill(item, shownItem);
            base.Items.Insert(Math.Min(index, base.Items.Count), shownItem);
        }

        internal void OnItemRemoved(ListViewDataItem item)
        {
            ListViewItem shownItem;
            if (!shown.TryGetValue(item, out shownItem))
                return;
            item.RadPropertyChanged -= ItemPropertyChanged;
            shown.Remove(item);
            base.Items.Remove(shownItem);
            item.ListView = null;
            ItemRemoved?.Invoke(this, new ListViewItemEventArgs(item));
        }

        internal void OnItemsCleared()
        {
            foreach (ListViewDataItem item in shown.Keys.ToList())
            {
                item.RadPropertyChanged -= ItemPropertyChanged;
                item.ListView = null;
            }
            shown.Clear();
            base.Items.Clear();
        }

        internal void RefreshItem(ListViewDataItem item)
        {
            ListViewItem shownItem;
            if (shown.TryGetValue(item, out shownItem))
                Fill(item, shownItem);
        }

        internal void RefreshColumns()
        {
            base.Columns.Clear();
            foreach (ListViewDetailColumn column in Columns)
            {
                ColumnCreating?.Invoke(this, new ListViewColumnCreatingEventArgs(column));
                base.Columns.Add(column.Name, column.HeaderText, (int)column.Width);
            }
            foreach (KeyValuePair<ListViewDataItem, ListViewItem> pair in shown)
                Fill(pair.Key, pair.Value);
        }

        private void ItemPropertyChanged(object sender, RadPropertyChangedEventArgs e) { RefreshItem((ListViewDataItem)sender); }

        /// <summary>Shows the data item: text, image, colours, font, and in the details view one value per column.</summary>
        private void Fill(ListViewDataItem item, ListViewItem shownItem)
        {
            // VisualItemFormatting gets a new detail visual item on every refresh, whatever the
            // view type, and nothing a handler sets on it is shown, unlike Telerik, where the
            // formatted visual item is the one drawn.
            var visual = new DetailListViewVisualItem { Data = item };
            VisualItemFormatting?.Invoke(this, new ListViewVisualItemEventArgs(visual));
            shownItem.Text = item.Text;
            shownItem.ForeColor = item.ForeColor != Color.Empty ? item.ForeColor : ForeColor;
            shownItem.BackColor = item.BackColor != Color.Empty ? item.BackColor : BackColor;
            if (item.IsLocalValueSet(VisualElement.FontProperty))
                shownItem.Font = item.Font;
            shownItem.Checked = item.CheckState == Enumerations.ToggleState.On;
            if (item.Image != null)
            {
                string key = "img" + item.GetHashCode();
                if (!images.Images.ContainsKey(key))
                    images.Images.Add(key, item.Image);
                shownItem.ImageKey = key;
            }
            shownItem.SubItems.Clear();
            shownItem.Text = item.Text;
            for (int i = 1; i < Columns.Count; i++)
            {
                object value = item[Columns[i].Name] ?? (item.InitialValues != null && i - 1 < item.InitialValues.Length ? item.InitialValues[i - 1] : null);
                var cell = new DetailListViewDataCellElement(item, Columns[i]) { Text = Convert.ToString(value) };
                // Only cell.Text is read back, so a cell element put into CellCreating's args or
                // styling set in CellFormatting has no effect here, unlike Telerik, which uses the
                // replacement cell.
                CellCreating?.Invoke(this, new ListViewCellElementCreatingEventArgs(cell));
                CellFormatting?.Invoke(this, new ListViewCellFormattingEventArgs(cell));
                shownItem.SubItems.Add(cell.Text);
            }
            if (Columns.Count > 0 && item[Columns[0].Name] != null)
                shownItem.Text = Convert.ToString(item[Columns[0].Name]);
        }

        /// <summary>Gives the visual items the current bounds of the rows, for hit tests by point.</summary>
        private void RefreshVisualItems()
        {
            BaseListViewElement view = ListViewElement.ViewElement;
            if (view.Parent != ListViewElement)
            {
                ListViewElement.Children.Clear();
                ListViewElement.Children.Add(view);
            }
            view.Children.Clear();
            foreach (ListViewItem shownItem in base.Items)
            {
                BaseListViewVisualItem visual = viewType == ListViewType.IconsView ? new IconListViewVisualItem() : viewType == ListViewType.DetailsView ? (BaseListViewVisualItem)new DetailListViewVisualItem() : new SimpleListViewVisualItem();
                visual.Data = (ListViewDataItem)shownItem.Tag;
                visual.Bounds = shownItem.Bounds;
                view.Children.Add(visual);
            }
        }

        private ListViewDataItem ItemAt(Point point) { return GetItemAt(point.X, point.Y)?.Tag as ListViewDataItem; }

        /// <summary>
        /// The visual items are rebuilt only on mouse down and on moves with a button held, so at
        /// other times their bounds can be stale, whereas Telerik keeps its visual items current.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) { RefreshVisualItems(); base.OnMouseDown(e); }
        protected override void OnMouseMove(MouseEventArgs e) { if (e.Button != MouseButtons.None) RefreshVisualItems(); base.OnMouseMove(e); }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ListViewDataItem item = ItemAt(e.Location);
            if (item != null)
                ItemMouseClick?.Invoke(this, new ListViewItemEventArgs(item));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ListViewDataItem item = ItemAt(e.Location);
            if (item != null)
                ItemMouseDoubleClick?.Invoke(this, new ListViewItemEventArgs(item));
        }

        /// <summary>
        /// The WinForms control raises SelectedIndexChanged once for the item deselected and once
        /// for the item selected, so moving the selection raises SelectedItemChanged twice here,
        /// the first time with nothing selected, where Telerik raises it once.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedItemChanged?.Invoke(this, e);
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            base.OnItemChecked(e);
            var item = e.Item.Tag as ListViewDataItem;
            if (item == null)
                return;
            var state = e.Item.Checked ? Enumerations.ToggleState.On : Enumerations.ToggleState.Off;
            if (item.CheckState == state)
                return;
            item.CheckState = state;
            ItemCheckedChanged?.Invoke(this, new ListViewItemEventArgs(item));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Delete || !AllowRemove || e.Handled)
                return;
            foreach (ListViewDataItem item in SelectedItems.ToList())
            {
                var removing = new ListViewItemCancelEventArgs(item);
                ItemRemoving?.Invoke(this, removing);
                if (!removing.Cancel)
                    Items.Remove(item);
            }
        }
    }

    public class RadCheckedListBox : RadListView
    {
        public RadCheckedListBox() { CheckBoxes = true; }
    }

    /// <summary>A card of the card view: a text part and an editor part that shows the field of the card.</summary>
    public class CardViewItem : LightVisualElement
    {
        public CardViewItem() { EditorItem = CreateEditorItem(); Children.Add(EditorItem); }

        public CardViewEditorItem EditorItem { get; }
        public ListViewDetailColumn CardField { get; set; }
        public float TextProportionalSize { get; set; } = 0.5f;
        public LayoutItemTextSizeMode TextSizeMode { get; set; }
        private string fieldName;
        /// <summary>The name of the data field the item shows: its card field's name unless set.</summary>
        public string FieldName { get { return fieldName ?? CardField?.Name; } set { fieldName = value; } }

        protected virtual CardViewEditorItem CreateEditorItem() { return new CardViewEditorItem(); }

        /// <summary>Shows the value of the card's field of the item of the card it is in.</summary>
        public virtual void Synchronize()
        {
            // Unlike Telerik's cards view, this stub never creates a CardListViewVisualItem
            // itself, so a value is shown only when a caller has put the card item under one.
            CardListViewVisualItem card = FindAncestor<CardListViewVisualItem>();
            if (card?.Data != null && CardField != null)
                EditorItem.Text = Convert.ToString(card.Data[CardField.Name]);
        }
    }

    public class CardViewEditorItem : LightVisualElement { }
}
