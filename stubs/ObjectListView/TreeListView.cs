// Stand-in for ObjectListView (BrightIdeasSoftware): TreeListView and DataTreeListView, list views whose rows form a
// tree; the first column shows the depth and a +/- glyph that expands or collapses a row when clicked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class TreeListView : ObjectListView
    {
        private const string Indent = "    ";
        private readonly HashSet<object> expanded = new HashSet<object>();
        private readonly Dictionary<object, int> depths = new Dictionary<object, int>();
        private List<object> roots = new List<object>();

        public TreeListView()
        {
            TreeModel = new Tree(this);
        }

        [Browsable(false)] public CanExpandGetterDelegate CanExpandGetter { get; set; }
        [Browsable(false)] public ChildrenGetterDelegate ChildrenGetter { get; set; }
        [Browsable(false)] public TreeRenderer TreeColumnRenderer { get; set; }
        [Browsable(false)] public Tree TreeModel { get; }

        [Browsable(false)]
        public virtual IEnumerable Roots
        {
            get { return roots; }
            set { SetObjects(value); }
        }

        public override IEnumerable Objects
        {
            get { return ShownObjects().ToList(); }
            set { SetObjects(value); }
        }

        public override void SetObjects(IEnumerable collection)
        {
            roots = collection == null ? new List<object>() : collection.Cast<object>().ToList();
            BuildList();
        }

        public virtual bool CanExpand(object model)
        {
            return CanExpandGetter != null ? CanExpandGetter(model) : GetChildren(model).Cast<object>().Any();
        }

        public virtual IEnumerable GetChildren(object model)
        {
            return ChildrenGetter?.Invoke(model) ?? new object[0];
        }

        public bool IsExpanded(object model)
        {
            return expanded.Contains(model);
        }

        public void Expand(object model)
        {
            if (model != null && CanExpand(model) && expanded.Add(model))
                BuildList();
        }

        public void Collapse(object model)
        {
            if (model != null && expanded.Remove(model))
                BuildList();
        }

        public void ExpandAll()
        {
            var pending = new Stack<object>(roots);
            var seen = new HashSet<object>();
            while (pending.Count > 0)
            {
                object model = pending.Pop();
                if (!seen.Add(model) || !CanExpand(model))
                    continue;
                expanded.Add(model);
                foreach (object child in GetChildren(model))
                    pending.Push(child);
            }
            BuildList();
        }

        public void CollapseAll()
        {
            expanded.Clear();
            BuildList();
        }

        protected override IEnumerable<object> ShownObjects()
        {
            depths.Clear();
            var shown = new List<object>();
            foreach (object root in roots)
                AddShown(root, 0, shown);
            return shown;
        }

        private void AddShown(object model, int depth, List<object> shown)
        {
            if (depths.ContainsKey(model))
                return;
            depths[model] = depth;
            shown.Add(model);
            if (!expanded.Contains(model))
                return;
            foreach (object child in GetChildren(model))
                AddShown(child, depth + 1, shown);
        }

        /// <summary>
        /// The tree shape is drawn as text: four spaces per level, then "− ", "+ " or two spaces.
        /// The library's TreeRenderer draws lines and glyphs instead, and IsShowGlyphs and
        /// IsShowLines are ignored here.
        /// </summary>
        protected override string FirstCellPrefix(object model)
        {
            depths.TryGetValue(model, out int depth);
            string glyph = CanExpand(model) ? (expanded.Contains(model) ? "− " : "+ ") : "  ";
            return string.Concat(Enumerable.Repeat(Indent, depth)) + glyph;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            var hit = HitTest(e.Location);
            if (hit.Item is OLVListItem item && hit.SubItem != null && item.SubItems.IndexOf(hit.SubItem) == 0)
            {
                depths.TryGetValue(item.RowObject, out int depth);
                int glyphWidth = TextRenderer.MeasureText(string.Concat(Enumerable.Repeat(Indent, depth)) + "+ ", Font).Width;
                int offset = RightToLeft == RightToLeft.Yes && RightToLeftLayout ? hit.SubItem.Bounds.Right - e.X : e.X - hit.SubItem.Bounds.Left;
                if (offset <= glyphWidth + 16 && CanExpand(item.RowObject))
                {
                    if (expanded.Contains(item.RowObject)) Collapse(item.RowObject);
                    else Expand(item.RowObject);
                    return;
                }
            }
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Right (Left when right-to-left) or plus only expands, and the opposite key or minus only
        /// collapses. In the library, these arrows also move the selection to the first child or to
        /// the parent when there is nothing to expand or collapse.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            object model = SelectedObject;
            bool rightToLeft = RightToLeft == RightToLeft.Yes;
            if (model != null && (e.KeyCode == (rightToLeft ? Keys.Left : Keys.Right) || e.KeyCode == Keys.Add))
                Expand(model);
            else if (model != null && (e.KeyCode == (rightToLeft ? Keys.Right : Keys.Left) || e.KeyCode == Keys.Subtract))
                Collapse(model);
            base.OnKeyDown(e);
        }

        /// <summary>The tree behind the list.</summary>
        public class Tree
        {
            private readonly TreeListView owner;

            public Tree(TreeListView owner)
            {
                this.owner = owner;
            }

            /// <summary>Reads the children of the model again.</summary>
            public void RebuildChildren(object model)
            {
                owner.BuildList();
            }
        }

        /// <summary>The renderer of the tree column.</summary>
        public class TreeRenderer : BaseRenderer
        {
            public TreeRenderer()
            {
                IsShowGlyphs = true;
                IsShowLines = true;
            }

            public bool IsShowGlyphs { get; set; }
            public bool IsShowLines { get; set; }
        }
    }

    /// <summary>A tree list over a data source whose rows point at their parent row by key.</summary>
    public class DataTreeListView : TreeListView
    {
        private object dataSource;
        private string dataMember = string.Empty;
        private IBindingList boundList;
        private List<object> rows = new List<object>();

        public DataTreeListView()
        {
            AutoGenerateColumns = true;
            ShowKeyColumns = true;
            CanExpandGetter = model => ChildrenOf(model).Any();
            ChildrenGetter = model => ChildrenOf(model).ToList();
        }

        public bool AutoGenerateColumns { get; set; }
        public string KeyAspectName { get; set; }
        public string ParentKeyAspectName { get; set; }
        public object RootKeyValue { get; set; }
        public bool ShowKeyColumns { get; set; }

        public string RootKeyValueString
        {
            get { return Convert.ToString(RootKeyValue); }
            set { RootKeyValue = value; }
        }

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

        private object Aspect(object row, string name)
        {
            return new OLVColumn(null, name).GetValue(row);
        }

        private static bool SameKey(object a, object b)
        {
            if (a == null || a == DBNull.Value)
                return b == null || b == DBNull.Value || (b is string s && s.Length == 0);
            if (b == null || b == DBNull.Value)
                return a is string s2 && s2.Length == 0;
            return Equals(a, b) || string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
        }

        private IEnumerable<object> ChildrenOf(object model)
        {
            object key = Aspect(model, KeyAspectName);
            return rows.Where(r => SameKey(Aspect(r, ParentKeyAspectName), key) && !ReferenceEquals(r, model));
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
                    if (!ShowKeyColumns && (property.Name == KeyAspectName || property.Name == ParentKeyAspectName))
                        continue;
                    var column = new OLVColumn(property.DisplayName, property.Name);
                    AllColumns.Add(column);
                    Columns.Add(column);
                }
            }
            LoadRows(list);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            LoadRows((IList)sender);
        }

        private void LoadRows(IList list)
        {
            rows = list == null ? new List<object>() : list.Cast<object>().ToList();
            SetObjects(rows.Where(r => SameKey(Aspect(r, ParentKeyAspectName), RootKeyValue)).ToList());
        }
    }
}
