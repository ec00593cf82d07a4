// Stand-in for ObjectListView (BrightIdeasSoftware): ObjectListView, FastObjectListView and DataListView, list views
// that show model objects through their OLVColumns over the WinForms ListView, with check boxes, cell editing,
// drag and drop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode
        {
            None,
            SingleClick,
            DoubleClick,
            F2Only
        }

        private List<object> objects = new List<object>();
        private SimpleDropSink dropSink;
        private TextBox editor;
        private CellEditEventArgs editArgs;
        private bool building;

        public ObjectListView()
        {
            View = View.Details;
            FullRowSelect = true;
            AllColumns = new List<OLVColumn>();
            CellEditActivation = CellEditActivateMode.None;
        }

        public event CellEditEventHandler CellEditStarting;
        public event CellEditEventHandler CellEditFinishing;
        public event CellEditEventHandler CellEditFinished;
        public event EventHandler<FormatRowEventArgs> FormatRow;
        public event EventHandler<FormatCellEventArgs> FormatCell;
        public event EventHandler<OlvDropEventArgs> CanDrop;
        public event EventHandler<OlvDropEventArgs> Dropped;
        public event EventHandler SelectionChanged;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<OLVColumn> AllColumns { get; }
        /// <summary>
        /// EmptyListMsg is only stored here; the library paints it over an empty list.
        /// </summary>
        public string EmptyListMsg { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        public CellEditActivateMode CellEditActivation { get; set; }
        public bool BypassSelectionChange { get; set; }
        /// <summary>
        /// Only stored here; in the library, setting BaseSmallImageList sets the underlying
        /// SmallImageList.
        /// </summary>
        public ImageList BaseSmallImageList { get; set; }
        [Browsable(false)] public RowFormatterDelegate RowFormatter { get; set; }
        [Browsable(false)] public BooleanCheckStateGetterDelegate BooleanCheckStateGetter { get; set; }
        [Browsable(false)] public BooleanCheckStatePutterDelegate BooleanCheckStatePutter { get; set; }

        /// <summary>The list keeps real items; a designer's virtual mode is only remembered.</summary>
        public new bool VirtualMode { get; set; }

        public bool IsCellEditing => editor != null;

        [Browsable(false)]
        public virtual IEnumerable Objects
        {
            get { return objects; }
            set { SetObjects(value); }
        }

        public virtual void SetObjects(IEnumerable collection)
        {
            objects = collection == null ? new List<object>() : collection.Cast<object>().ToList();
            BuildList();
        }

        /// <summary>The model objects in the order they are shown.</summary>
        protected virtual IEnumerable<object> ShownObjects()
        {
            return objects;
        }

        /// <summary>Rebuilds the rows from the model objects, keeping the selection.</summary>
        public virtual void BuildList()
        {
            var selected = SelectedObjects.Cast<object>().ToList();
            building = true;
            BeginUpdate();
            try
            {
                if (BooleanCheckStateGetter != null)
                    CheckBoxes = true;
                Items.Clear();
                int index = 0;
                foreach (object model in ShownObjects())
                {
                    var item = MakeItem(model);
                    Items.Add(item);
                    FormatItem(item, index++);
                    item.Selected = selected.Contains(model);
                }
            }
            finally
            {
                EndUpdate();
                building = false;
            }
        }

        protected virtual string FirstCellPrefix(object model)
        {
            return string.Empty;
        }

        private OLVListItem MakeItem(object model)
        {
            var item = new OLVListItem(model);
            var columns = Columns.Cast<ColumnHeader>().ToList();
            for (int i = 0; i < columns.Count; i++)
            {
                string text = columns[i] is OLVColumn column ? column.GetStringValue(model) : string.Empty;
                if (i == 0)
                {
                    item.Text = FirstCellPrefix(model) + text;
                    if (columns[i] is OLVColumn first && first.ImageGetter != null)
                    {
                        object image = first.ImageGetter(model);
                        if (image is int imageIndex)
                            item.ImageIndex = imageIndex;
                        else if (image is string key)
                            item.ImageKey = key;
                    }
                }
                else
                {
                    item.SubItems.Add(text);
                }
            }
            if (BooleanCheckStateGetter != null)
                item.Checked = BooleanCheckStateGetter(model);
            return item;
        }

        private void FormatItem(OLVListItem item, int index)
        {
            RowFormatter?.Invoke(item);
            FormatRow?.Invoke(this, new FormatRowEventArgs { ListView = this, Item = item, RowIndex = index });
            if (FormatCell == null)
                return;
            for (int i = 0; i < Columns.Count; i++)
            {
                FormatCell(this, new FormatCellEventArgs
                {
                    ListView = this, Item = item, RowIndex = index, ColumnIndex = i,
                    Column = Columns[i] as OLVColumn, SubItem = i < item.SubItems.Count ? item.SubItems[i] : null
                });
            }
        }

        public OLVListItem ModelToItem(object model)
        {
            return Items.Cast<OLVListItem>().FirstOrDefault(i => Equals(i.RowObject, model));
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object SelectedObject
        {
            get { return SelectedItems.Count == 1 ? ((OLVListItem)SelectedItems[0]).RowObject : null; }
            set
            {
                foreach (OLVListItem item in Items)
                    item.Selected = value != null && Equals(item.RowObject, value);
                ModelToItem(value)?.EnsureVisible();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IList SelectedObjects
        {
            get { return new ArrayList(SelectedItems.Cast<OLVListItem>().Select(i => i.RowObject).ToList()); }
            set
            {
                var wanted = value == null ? new List<object>() : value.Cast<object>().ToList();
                foreach (OLVListItem item in Items)
                    item.Selected = wanted.Contains(item.RowObject);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IList CheckedObjects
        {
            get { return new ArrayList(Items.Cast<OLVListItem>().Where(i => i.Checked).Select(i => i.RowObject).ToList()); }
            set
            {
                var wanted = value == null ? new List<object>() : value.Cast<object>().ToList();
                foreach (OLVListItem item in Items)
                    item.Checked = wanted.Contains(item.RowObject);
            }
        }

        public void CheckObject(object model)
        {
            SetChecked(model, true);
        }

        public void UncheckObject(object model)
        {
            SetChecked(model, false);
        }

        public void ToggleCheckObject(object model)
        {
            var item = ModelToItem(model);
            if (item != null)
                item.Checked = !item.Checked;
        }

        private void SetChecked(object model, bool value)
        {
            CheckBoxes = true;
            var item = ModelToItem(model);
            if (item != null)
                item.Checked = value;
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            if (!building && BooleanCheckStatePutter != null && e.Item is OLVListItem item)
                BooleanCheckStatePutter(item.RowObject, item.Checked);
            base.OnItemChecked(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Raised on every index change outside BuildList; the library's SelectionChanged fires
            // once per user action, after the selection has settled.
            if (!building)
                SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool IsSimpleDragSource { get; set; }

        public bool IsSimpleDropSink
        {
            get { return dropSink != null; }
            set
            {
                if (value == IsSimpleDropSink)
                    return;
                DropSink = value ? new SimpleDropSink() : null;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SimpleDropSink DropSink
        {
            get { return dropSink; }
            set
            {
                dropSink?.Detach();
                dropSink = value;
                dropSink?.Attach(this);
            }
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (IsSimpleDragSource && SelectedItems.Count > 0)
                DoDragDrop(new OLVDataObject(this, SelectedObjects), DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link);
        }

        internal void OnCanDrop(OlvDropEventArgs args)
        {
            CanDrop?.Invoke(this, args);
        }

        internal void OnDropped(OlvDropEventArgs args)
        {
            Dropped?.Invoke(this, args);
            if (args.Handled)
                BuildList();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (CellEditActivation == CellEditActivateMode.SingleClick)
                StartCellEdit(e.Location);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (CellEditActivation == CellEditActivateMode.DoubleClick)
                StartCellEdit(e.Location);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F2 && CellEditActivation != CellEditActivateMode.None && SelectedItems.Count > 0)
            {
                var bounds = SelectedItems[0].Bounds;
                StartCellEdit(new Point(bounds.X + 1, bounds.Y + 1));
            }
        }

        /// <summary>Opens a text box over the cell at the point, unless CellEditStarting cancels.</summary>
        private void StartCellEdit(Point location)
        {
            FinishCellEdit();
            var hit = HitTest(location);
            if (!(hit.Item is OLVListItem item) || hit.SubItem == null)
                return;
            int index = item.SubItems.IndexOf(hit.SubItem);
            if (index < 0 || index >= Columns.Count || !(Columns[index] is OLVColumn column) || !column.IsEditable)
                return;
            // Every editor here is a TextBox holding the formatted text, so NewValue reaches
            // PutValue as a string; the library picks the editor by the type of the cell value,
            // such as a check box, number spinner, date picker or enum combo.
            var box = new TextBox { Bounds = hit.SubItem.Bounds, Text = column.GetStringValue(item.RowObject), RightToLeft = RightToLeft };
            var args = new CellEditEventArgs(column, box, hit.SubItem.Bounds, item, index);
            CellEditStarting?.Invoke(this, args);
            if (args.Cancel)
                return;
            editor = box;
            editArgs = args;
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) FinishCellEdit();
                else if (e.KeyCode == Keys.Escape) CancelCellEdit();
            };
            editor.Leave += (s, e) => FinishCellEdit();
            Controls.Add(editor);
            editor.Focus();
        }

        public void CancelCellEdit()
        {
            CloseEditor();
        }

        /// <summary>Writes the edited value back to the model, after CellEditFinishing may change or cancel it.</summary>
        public void FinishCellEdit()
        {
            if (editor == null)
                return;
            var args = editArgs;
            args.NewValue = editor.Text;
            CloseEditor();
            CellEditFinishing?.Invoke(this, args);
            if (args.Cancel)
                return;
            args.Column.PutValue(args.RowObject, args.NewValue);
            args.ListViewItem.SubItems[args.SubItemIndex].Text = args.Column.GetStringValue(args.RowObject);
            CellEditFinished?.Invoke(this, args);
        }

        private void CloseEditor()
        {
            var box = editor;
            editor = null;
            editArgs = null;
            if (box != null)
            {
                Controls.Remove(box);
                box.Dispose();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// Adds nothing to ObjectListView here, so it builds real items; the library's
    /// FastObjectListView runs in virtual mode over its own data source.
    /// </summary>
    public class FastObjectListView : ObjectListView
    {
    }

    /// <summary>A list view whose rows are the items of a data source (a DataTable, DataView, binding source or list).</summary>
    public class DataListView : ObjectListView
    {
        private object dataSource;
        private string dataMember = string.Empty;
        private IBindingList boundList;

        public DataListView()
        {
            AutoGenerateColumns = true;
        }

        public bool AutoGenerateColumns { get; set; }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? string.Empty; Rebind(); }
        }

        private void Rebind()
        {
            if (boundList != null)
                boundList.ListChanged -= OnListChanged;
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList;
            boundList = list as IBindingList;
            if (boundList != null)
                boundList.ListChanged += OnListChanged;
            if (list != null && AutoGenerateColumns && Columns.Count == 0)
            {
                foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(dataSource, dataMember, null))
                {
                    var column = new OLVColumn(property.DisplayName, property.Name);
                    AllColumns.Add(column);
                    Columns.Add(column);
                }
            }
            SetObjects(list);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            SetObjects((IList)sender);
        }
    }
}
