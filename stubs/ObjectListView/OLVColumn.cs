// Stand-in for ObjectListView (BrightIdeasSoftware): the column that reads its cell from a model object by aspect
// name or getter, its renderers, delegates and event arguments.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);
    public delegate void AspectPutterDelegate(object rowObject, object newValue);
    public delegate object ImageGetterDelegate(object rowObject);
    public delegate void RowFormatterDelegate(OLVListItem olvItem);
    public delegate bool BooleanCheckStateGetterDelegate(object rowObject);
    public delegate bool BooleanCheckStatePutterDelegate(object rowObject, bool newValue);
    public delegate bool CanExpandGetterDelegate(object model);
    public delegate IEnumerable ChildrenGetterDelegate(object model);
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public class OLVColumn : ColumnHeader
    {
        public OLVColumn()
        {
            IsEditable = true;
            IsVisible = true;
            Hideable = true;
        }

        public OLVColumn(string title, string aspectName) : this()
        {
            Text = title;
            AspectName = aspectName;
        }

        public string AspectName { get; set; }
        public string AspectToStringFormat { get; set; }
        [Browsable(false)] public AspectGetterDelegate AspectGetter { get; set; }
        [Browsable(false)] public AspectPutterDelegate AspectPutter { get; set; }
        [Browsable(false)] public ImageGetterDelegate ImageGetter { get; set; }
        public IRenderer Renderer { get; set; }
        public Rectangle? CellPadding { get; set; }
        public bool WordWrap { get; set; }
        public bool Hideable { get; set; }
        public bool FillsFreeSpace { get; set; }
        public HorizontalAlignment? HeaderTextAlign { get; set; }
        public bool IsEditable { get; set; }
        public bool IsVisible { get; set; }

        /// <summary>The cell value: the getter's, else the aspect of a data row or a (dotted) property path.</summary>
        public object GetValue(object rowObject)
        {
            if (AspectGetter != null)
                return AspectGetter(rowObject);
            if (rowObject == null || string.IsNullOrEmpty(AspectName))
                return null;
            if (rowObject is DataRowView rowView)
                return rowView.Row.Table.Columns.Contains(AspectName) ? rowView[AspectName] : null;
            if (rowObject is DataRow row)
                return row.Table.Columns.Contains(AspectName) ? row[AspectName] : null;
            object value = rowObject;
            foreach (string part in AspectName.Split('.'))
            {
                if (value == null)
                    return null;
                PropertyDescriptor property = TypeDescriptor.GetProperties(value).Find(part, true);
                if (property == null)
                    return null;
                value = property.GetValue(value);
            }
            return value;
        }

        public string GetStringValue(object rowObject)
        {
            object value = GetValue(rowObject);
            if (value == null || value == DBNull.Value)
                return string.Empty;
            return string.IsNullOrEmpty(AspectToStringFormat)
                ? Convert.ToString(value, CultureInfo.CurrentCulture)
                : string.Format(AspectToStringFormat, value);
        }

        public void PutValue(object rowObject, object newValue)
        {
            if (AspectPutter != null)
            {
                AspectPutter(rowObject, newValue);
                return;
            }
            if (rowObject == null || string.IsNullOrEmpty(AspectName))
                return;
            if (rowObject is DataRowView rowView)
            {
                rowView[AspectName] = newValue ?? DBNull.Value;
                return;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(rowObject).Find(AspectName, true);
            if (property != null && !property.IsReadOnly)
            {
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(rowObject, newValue == null || type.IsInstanceOfType(newValue) ? newValue : Convert.ChangeType(newValue, type));
            }
        }
    }

    /// <summary>
    /// Empty in this stub; the library's IRenderer declares the members that draw a row or a cell
    /// and hit-test it, which the list calls while painting.
    /// </summary>
    public interface IRenderer
    {
    }

    public class BaseRenderer : Component, IRenderer
    {
    }

    /// <summary>
    /// Draws nothing here, unlike the library, where ImageRenderer paints the cell's aspect as an
    /// image.
    /// </summary>
    public class ImageRenderer : BaseRenderer
    {
    }

    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; set; }
    }

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(OLVColumn column, Control control, Rectangle cellBounds, OLVListItem item, int subItemIndex)
        {
            Column = column;
            Control = control;
            CellBounds = cellBounds;
            ListViewItem = item;
            SubItemIndex = subItemIndex;
            RowObject = item.RowObject;
            Value = column.GetValue(item.RowObject);
        }

        public OLVColumn Column { get; }
        public Control Control { get; set; }
        public Rectangle CellBounds { get; }
        public OLVListItem ListViewItem { get; }
        public int SubItemIndex { get; }
        public object RowObject { get; }
        public object Value { get; }
        public object NewValue { get; set; }
        public bool Cancel { get; set; }
    }

    public class FormatRowEventArgs : EventArgs
    {
        public ObjectListView ListView { get; internal set; }
        public OLVListItem Item { get; internal set; }
        public int RowIndex { get; internal set; }
        public object Model => Item?.RowObject;
    }

    public class FormatCellEventArgs : FormatRowEventArgs
    {
        public int ColumnIndex { get; internal set; }
        public OLVColumn Column { get; internal set; }
        public ListViewItem.ListViewSubItem SubItem { get; internal set; }
        public object CellValue => Column?.GetValue(Model);
    }

    public class OlvDropEventArgs : EventArgs
    {
        public object DataObject { get; internal set; }
        public SimpleDropSink DropSink { get; internal set; }
        public OLVListItem DropTargetItem { get; internal set; }
        public int DropTargetIndex { get; internal set; }
        public ObjectListView ListView { get; internal set; }
        public Point MouseLocation { get; internal set; }
        public DragDropEffects Effect { get; set; }
        public bool Handled { get; set; }
    }

    public class ModelDropEventArgs : OlvDropEventArgs
    {
        public IList SourceModels => (DataObject as OLVDataObject)?.ModelObjects;
        public object TargetModel => DropTargetItem?.RowObject;
    }

    /// <summary>What a simple drag source hands on: the dragged model objects, and their text.</summary>
    public class OLVDataObject : DataObject
    {
        public OLVDataObject(ObjectListView listView, IList modelObjects)
        {
            ListView = listView;
            ModelObjects = modelObjects;
            var lines = new System.Text.StringBuilder();
            foreach (object model in modelObjects)
            {
                var cells = new System.Collections.Generic.List<string>();
                foreach (ColumnHeader header in listView.Columns)
                    if (header is OLVColumn column)
                        cells.Add(column.GetStringValue(model));
                lines.AppendLine(string.Join("\t", cells));
            }
            // Only plain tab-separated text is put on the data object; the library's OLVDataObject
            // also adds an HTML table of the same rows.
            SetText(lines.Length == 0 ? " " : lines.ToString());
        }

        public ObjectListView ListView { get; }
        public IList ModelObjects { get; }
    }

    /// <summary>The drop target of a list view: raises CanDrop while dragging and Dropped on the drop.</summary>
    public class SimpleDropSink
    {
        public SimpleDropSink()
        {
            CanDropOnItem = true;
        }

        public ObjectListView ListView { get; internal set; }
        public bool AcceptExternal { get; set; }
        public bool CanDropBetween { get; set; }
        public bool CanDropOnBackground { get; set; }
        public bool CanDropOnItem { get; set; }

        internal void Attach(ObjectListView listView)
        {
            ListView = listView;
            listView.AllowDrop = true;
            listView.DragEnter += OnDragOver;
            listView.DragOver += OnDragOver;
            listView.DragDrop += OnDragDrop;
        }

        internal void Detach()
        {
            if (ListView == null)
                return;
            ListView.DragEnter -= OnDragOver;
            ListView.DragOver -= OnDragOver;
            ListView.DragDrop -= OnDragDrop;
            ListView = null;
        }

        private ModelDropEventArgs MakeArgs(DragEventArgs e)
        {
            var args = new ModelDropEventArgs { DataObject = e.Data, DropSink = this, ListView = ListView, Effect = DragDropEffects.None, DropTargetIndex = -1 };
            if (ListView != null)
            {
                args.MouseLocation = ListView.PointToClient(new Point(e.X, e.Y));
                args.DropTargetItem = ListView.GetItemAt(args.MouseLocation.X, args.MouseLocation.Y) as OLVListItem;
                args.DropTargetIndex = args.DropTargetItem?.Index ?? -1;
            }
            return args;
        }

        /// <summary>
        /// A drop on a row passes if either CanDropOnItem or CanDropBetween is set, and the mouse's
        /// position within the row is never tested; the library's SimpleDropSink uses that position
        /// to tell a drop on an item from a drop between items, and draws matching insertion
        /// feedback, which nothing here draws.
        /// </summary>
        private bool Acceptable(DragEventArgs e, ModelDropEventArgs args)
        {
            if (!AcceptExternal && !(e.Data is OLVDataObject data && data.ListView == ListView))
                return false;
            return args.DropTargetItem != null ? CanDropOnItem || CanDropBetween : CanDropOnBackground;
        }

        private void OnDragOver(object sender, DragEventArgs e)
        {
            var args = MakeArgs(e);
            if (Acceptable(e, args))
                ListView.OnCanDrop(args);
            e.Effect = args.Effect;
        }

        private void OnDragDrop(object sender, DragEventArgs e)
        {
            Drop(e);
        }

        public virtual void Drop(DragEventArgs e)
        {
            if (ListView == null || e.Effect == DragDropEffects.None && e.AllowedEffect == DragDropEffects.None)
                return;
            var args = MakeArgs(e);
            if (!Acceptable(e, args))
                return;
            args.Effect = e.Effect;
            ListView.OnDropped(args);
        }
    }
}
