// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the tree view on WinForms' TreeView, its nodes
// on TreeNode, and the dragging of nodes between trees through TreeViewDragDropService.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum TreeLineStyle { Solid, Dash, Dot, DashDot, DashDotDot }
    public enum CheckType { None, CheckBox, RadioButton }

    public class RadTreeNode : TreeNode, INotifyPropertyChanged
    {
        private RadTreeNodeCollection nodes;

        public RadTreeNode() { }
        public RadTreeNode(string text) : base(text) { }
        public RadTreeNode(string text, bool expanded) : base(text) { Expanded = expanded; }

        public event PropertyChangedEventHandler PropertyChanged;

        public new RadTreeNodeCollection Nodes { get { return nodes ?? (nodes = new RadTreeNodeCollection(base.Nodes)); } }
        public new RadTreeNode Parent { get { return base.Parent as RadTreeNode; } }
        public new RadTreeView TreeView { get { return base.TreeView as RadTreeView; } }
        public RadTreeViewElement TreeViewElement { get { return TreeView?.TreeViewElement; } }
        public bool Expanded { get { return IsExpanded; } set { if (value) Expand(); else Collapse(); } }
        /// <summary>
        /// Setting false is ignored here, so the node stays selected; in Telerik it clears the
        /// node's selection.
        /// </summary>
        public bool Selected { get { return IsSelected; } set { if (value && base.TreeView != null) base.TreeView.SelectedNode = this; } }
        /// <summary>
        /// Only Checked and Unchecked come out, and setting Indeterminate unchecks the node;
        /// Telerik keeps Indeterminate as a third state.
        /// </summary>
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
        public Font Font { get { return NodeFont; } set { NodeFont = value; } }
        /// <summary>
        /// Only stored and never drawn, unlike Telerik, which shows the image beside the node's
        /// text.
        /// </summary>
        public Image Image { get; set; }
        public object Value { get; set; }
        public object DataBoundItem { get; set; }
        /// <summary>
        /// Only stored: whether boxes show depends on the WinForms CheckBoxes of the whole tree,
        /// and no node ever shows a radio button as in Telerik.
        /// </summary>
        public CheckType CheckType { get; set; }
        public RadTreeNode RootNode { get { RadTreeNode node = this; while (node.Parent != null) node = node.Parent; return node; } }

        public void OnNotifyPropertyChanged(string propertyName) { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
    }

    public class RadTreeNodeCollection : IList<RadTreeNode>
    {
        private readonly TreeNodeCollection inner;

        public RadTreeNodeCollection(TreeNodeCollection inner) { this.inner = inner; }

        public int Count { get { return inner.Count; } }
        public bool IsReadOnly { get { return false; } }
        public RadTreeNode this[int index] { get { return (RadTreeNode)inner[index]; } set { inner.RemoveAt(index); inner.Insert(index, value); } }
        public RadTreeNode this[string key] { get { return inner[key] as RadTreeNode; } }

        public RadTreeNode Add(string text)
        {
            var node = new RadTreeNode(text);
            inner.Add(node);
            return node;
        }

        public void Add(RadTreeNode node) { inner.Add(node); }
        public void AddRange(params RadTreeNode[] nodes) { inner.AddRange(nodes); }
        public void AddRange(IEnumerable<RadTreeNode> nodes) { inner.AddRange(nodes.ToArray()); }
        public void Insert(int index, RadTreeNode node) { inner.Insert(index, node); }
        public bool Remove(RadTreeNode node) { bool had = inner.Contains(node); inner.Remove(node); return had; }
        public void RemoveAt(int index) { inner.RemoveAt(index); }
        public void Clear() { inner.Clear(); }
        public bool Contains(RadTreeNode node) { return inner.Contains(node); }
        public int IndexOf(RadTreeNode node) { return inner.IndexOf(node); }
        public void CopyTo(RadTreeNode[] array, int index) { inner.CopyTo(array, index); }
        public IEnumerator<RadTreeNode> GetEnumerator() { return inner.Cast<RadTreeNode>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; }
    }

    public class RadTreeViewCancelEventArgs : CancelEventArgs
    {
        public RadTreeViewCancelEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; }
    }

    public class RadTreeViewMouseEventArgs : MouseEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Node = node; }
        public RadTreeNode Node { get; }
    }

    public delegate void RadTreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

    public class RadTreeViewDragEventArgs : RadTreeViewEventArgs
    {
        public RadTreeViewDragEventArgs(RadTreeNode node, RadTreeNode targetNode) : base(node) { TargetNode = targetNode; }
        public RadTreeNode TargetNode { get; }
    }

    public class TreeNodeCheckedEventArgs : RadTreeViewEventArgs
    {
        public TreeNodeCheckedEventArgs(RadTreeNode node) : base(node) { }
    }

    public delegate void TreeNodeCheckedEventHandler(object sender, TreeNodeCheckedEventArgs e);

    public class TreeNodeValueChangedEventArgs : RadTreeViewEventArgs
    {
        public TreeNodeValueChangedEventArgs(RadTreeNode node) : base(node) { }
    }

    public class CreateTreeNodeEventArgs : EventArgs
    {
        public RadTreeNode Node { get; set; }
    }

    public delegate void CreateTreeNodeEventHandler(object sender, CreateTreeNodeEventArgs e);

    public class TreeViewContextMenuOpeningEventArgs : CancelEventArgs
    {
        public TreeViewContextMenuOpeningEventArgs(RadTreeNode node, RadContextMenu menu, RadTreeView treeView)
        {
            Node = node;
            Menu = menu;
            TreeView = treeView;
        }
        public RadTreeNode Node { get; }
        public RadContextMenu Menu { get; set; }
        public RadTreeView TreeView { get; }
    }

    public delegate void TreeViewContextMenuOpeningEventHandler(object sender, TreeViewContextMenuOpeningEventArgs e);

    /// <summary>The element of a node, the thing that is dragged and dropped on.</summary>
    public class TreeNodeElement : LightVisualElement
    {
        public TreeNodeElement(RadTreeNode data, RadTreeViewElement treeViewElement) { Data = data; TreeViewElement = treeViewElement; }
        public RadTreeNode Data { get; }
        public RadTreeViewElement TreeViewElement { get; }
    }

    public class RadTreeViewElement : LightVisualElement
    {
        private TreeViewDragDropService dragDropService;

        public RadTreeView TreeView { get { return ElementTree?.Control as RadTreeView; } }
        public TreeViewDragDropService DragDropService { get { return dragDropService ?? (dragDropService = CreateDragDropService()); } }
        public RadTreeNodeCollection Nodes { get { return TreeView?.Nodes; } }
        public RadTreeNode SelectedNode { get { return TreeView?.SelectedNode; } set { if (TreeView != null) TreeView.SelectedNode = value; } }

        protected virtual TreeViewDragDropService CreateDragDropService() { return new TreeViewDragDropService(this); }

        internal TreeNodeElement ElementOf(RadTreeNode node) { return node == null ? null : new TreeNodeElement(node, this); }
    }

    /// <summary>Drags nodes; a drop on a node of the same tree moves the dragged node under it, unless a handler took the drop.</summary>
    public class TreeViewDragDropService : RadDragDropService
    {
        public TreeViewDragDropService(RadTreeViewElement owner) { Owner = owner; }

        public RadTreeViewElement Owner { get; }

        protected RadTreeNode DraggedNode { get { return (Context as TreeNodeElement)?.Data; } }

        protected override void OnPreviewDragOver(RadDragOverEventArgs e)
        {
            var target = e.HitTarget as TreeNodeElement;
            // Only a node of this same tree, and not the dragged node or one below it, accepts the
            // drop here; Telerik also drops between nodes and onto other trees.
            if (target != null && target.TreeViewElement == Owner && DraggedNode != null && !IsUnder(target.Data, DraggedNode))
                e.CanDrop = true;
            base.OnPreviewDragOver(e);
        }

        protected override void OnPreviewDragDrop(RadDropEventArgs e)
        {
            base.OnPreviewDragDrop(e);
            var target = e.HitTarget as TreeNodeElement;
            RadTreeNode dragged = DraggedNode;
            if (e.Handled || target == null || dragged == null || target.TreeViewElement != Owner || IsUnder(target.Data, dragged))
                return;
            // The dragged node always ends up as the target's last child, whatever part of the
            // target the pointer is over, unlike Telerik, which can place it before or after.
            dragged.Remove();
            target.Data.Nodes.Add(dragged);
            e.Handled = true;
        }

        private static bool IsUnder(RadTreeNode node, RadTreeNode ancestor)
        {
            for (RadTreeNode n = node; n != null; n = n.Parent)
                if (n == ancestor)
                    return true;
            return false;
        }

        /// <summary>The nodes a drag carries: the dragged node (the tree selects one node at a time).</summary>
        protected virtual List<RadTreeNode> GetDraggedNodes(RadTreeNode draggedNode)
        {
            var nodes = new List<RadTreeNode>();
            if (draggedNode != null)
                nodes.Add(draggedNode);
            return nodes;
        }
    }

    public class RadTreeView : TreeView, RadControl, ISupportInitialize
    {
        public delegate void RadTreeViewEventHandler(object sender, RadTreeViewEventArgs e);
        public delegate void RadTreeViewCancelEventHandler(object sender, RadTreeViewCancelEventArgs e);
        public delegate void DragEndedHandler(object sender, RadTreeViewDragEventArgs e);

        private RadTreeNodeCollection nodes;
        private RadTreeViewElement treeViewElement;
        private RadTreeNode dropTarget;
        private const string DragFormat = "Telerik.WinControls.UI.RadTreeView.Drag";

        public RadTreeView()
        {
            HideSelection = false;
        }

        public RadTreeViewElement TreeViewElement
        {
            get
            {
                if (treeViewElement == null)
                {
                    treeViewElement = CreateTreeViewElement();
                    RootElement.Children.Add(treeViewElement);
                }
                return treeViewElement;
            }
        }

        protected virtual RadTreeViewElement CreateTreeViewElement() { return new RadTreeViewElement(); }

        public RootRadElement RootElement { get { return ElementTree.RootElement; } }
        public ComponentThemableElementTree ElementTree { get { return ComponentThemableElementTree.Of(this); } }
        public string ThemeName { get; set; }
        public virtual string ThemeClassName { get { return GetType().FullName; } set { } }
        public bool EnableAnalytics { get; set; }
        public new RadTreeNodeCollection Nodes { get { return nodes ?? (nodes = new RadTreeNodeCollection(base.Nodes)); } }
        public new RadTreeNode SelectedNode { get { return base.SelectedNode as RadTreeNode; } set { base.SelectedNode = value; } }
        /// <summary>
        /// At most the one selected node, even with MultiSelect on, which is only stored; Telerik
        /// lets several nodes be selected and lists them all.
        /// </summary>
        public IReadOnlyList<RadTreeNode> SelectedNodes { get { return SelectedNode == null ? new RadTreeNode[0] : new[] { SelectedNode }; } }
        public bool AllowEdit { get { return LabelEdit; } set { LabelEdit = value; } }
        public bool AllowAdd { get; set; }
        public bool AllowRemove { get; set; }
        public bool AllowDragDrop { get { return AllowDrop; } set { AllowDrop = value; } }
        public bool MultiSelect { get; set; }
        public int SpacingBetweenNodes { get; set; }
        /// <summary>
        /// LineStyle and SpacingBetweenNodes are only stored; WinForms draws its own lines and row
        /// spacing.
        /// </summary>
        public TreeLineStyle LineStyle { get; set; }
        public RadContextMenu RadContextMenu { get; set; }
        /// <summary>
        /// Only stored: checking a node never changes its parents or children, while Telerik's
        /// tri-state mode checks the children and sets a parent of mixed children to Indeterminate.
        /// </summary>
        public bool TriStateMode { get; set; }

        public event RadTreeViewEventHandler SelectedNodeChanged;
        public event RadTreeViewCancelEventHandler SelectedNodeChanging;
        public event RadTreeViewMouseEventHandler NodeMouseDown;
        public event RadTreeViewMouseEventHandler NodeMouseDoubleClick;
        public event TreeNodeCheckedEventHandler NodeCheckedChanged;
        public event TreeViewContextMenuOpeningEventHandler ContextMenuOpening;
        public event DragEndedHandler DragEnded;
        public event CreateTreeNodeEventHandler CreateNode;

        /// <summary>The node at the given path of texts, joined by PathSeparator; null when there is none.</summary>
        public RadTreeNode GetNodeByPath(string path) { return GetNodeByPath(path, PathSeparator); }

        public RadTreeNode GetNodeByPath(string path, string separator)
        {
            RadTreeNode node = null;
            RadTreeNodeCollection level = Nodes;
            foreach (string part in (path ?? string.Empty).Split(new[] { separator }, StringSplitOptions.None))
            {
                node = level.FirstOrDefault(n => n.Text == part);
                if (node == null)
                    return null;
                level = node.Nodes;
            }
            return node;
        }

        /// <summary>Makes the nodes of the path that are missing and gives the last one.</summary>
        public RadTreeNode AddNodeByPath(string path) { return AddNodeByPath(path, PathSeparator); }

        public RadTreeNode AddNodeByPath(string path, string separator)
        {
            RadTreeNode node = null;
            RadTreeNodeCollection level = Nodes;
            foreach (string part in (path ?? string.Empty).Split(new[] { separator }, StringSplitOptions.None))
            {
                node = level.FirstOrDefault(n => n.Text == part);
                if (node == null)
                {
                    // The node is made and added before the handler runs, so a node the handler
                    // puts in e.Node is not used, unlike Telerik, where CreateNode lets a handler
                    // supply the node.
                    var e = new CreateTreeNodeEventArgs { Node = new RadTreeNode(part) };
                    node = e.Node;
                    level.Add(node);
                    CreateNode?.Invoke(this, e);
                }
                level = node.Nodes;
            }
            return node;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            var args = new RadTreeViewCancelEventArgs(e.Node as RadTreeNode);
            SelectedNodeChanging?.Invoke(this, args);
            e.Cancel |= args.Cancel;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            SelectedNodeChanged?.Invoke(this, new RadTreeViewEventArgs(e.Node as RadTreeNode));
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            var node = e.Node as RadTreeNode;
            if (node == null)
                return;
            node.OnNotifyPropertyChanged("Checked");
            node.OnNotifyPropertyChanged("CheckState");
            NodeCheckedChanged?.Invoke(this, new TreeNodeCheckedEventArgs(node));
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Button == MouseButtons.Right)
                SelectedNode = e.Node as RadTreeNode;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var node = GetNodeAt(e.Location) as RadTreeNode;
            if (node != null)
                NodeMouseDown?.Invoke(this, new RadTreeViewMouseEventArgs(node, e));
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);
            NodeMouseDoubleClick?.Invoke(this, new RadTreeViewMouseEventArgs(e.Node as RadTreeNode, e));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right)
                return;
            var node = GetNodeAt(e.Location) as RadTreeNode;
            var args = new TreeViewContextMenuOpeningEventArgs(node, RadContextMenu ?? (RadContextMenu = new RadContextMenu()), this);
            ContextMenuOpening?.Invoke(this, args);
            if (!args.Cancel && args.Menu != null && args.Menu.Items.Count > 0)
                args.Menu.Show(this, e.Location);
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            var node = e.Item as RadTreeNode;
            if (!AllowDragDrop || node == null)
                return;
            TreeViewDragDropService service = TreeViewElement.DragDropService;
            if (!service.Start(TreeViewElement.ElementOf(node)))
                return;
            dropTarget = null;
            try
            {
                var data = new DataObject();
                data.SetData(DragFormat, service);
                DoDragDrop(data, DragDropEffects.Move | DragDropEffects.Copy);
            }
            finally
            {
                service.Stop(true);
                DragEnded?.Invoke(this, new RadTreeViewDragEventArgs(node, dropTarget));
            }
        }

        private ISupportDrop HitTarget(DragEventArgs e)
        {
            Point point = PointToClient(new Point(e.X, e.Y));
            var node = GetNodeAt(point) as RadTreeNode;
            return node != null ? (ISupportDrop)TreeViewElement.ElementOf(node) : TreeViewElement;
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            var service = e.Data.GetData(DragFormat) as TreeViewDragDropService;
            if (service != null)
                e.Effect = service.DragOver(HitTarget(e)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            var service = e.Data.GetData(DragFormat) as TreeViewDragDropService;
            if (service == null)
                return;
            ISupportDrop target = HitTarget(e);
            dropTarget = (target as TreeNodeElement)?.Data;
            service.Drop(target, PointToClient(new Point(e.X, e.Y)));
        }

        /// <summary>Every checked node of the tree, at any depth.</summary>
        public IEnumerable<RadTreeNode> CheckedNodes { get { return Flatten(Nodes).Where(n => n.Checked).ToList(); } }
        /// <summary>
        /// KeyboardSearchEnabled, ShowDragHint and ShowDropHint are only stored: no drag or drop
        /// hint is ever drawn here, unlike Telerik.
        /// </summary>
        public bool KeyboardSearchEnabled { get; set; }
        public bool ShowDragHint { get; set; }
        public bool ShowDropHint { get; set; }
        public event TreeNodeValueChangedEventHandler ValueChanged;

        /// <summary>An in-place edit that ends with a new text sets it on the node and raises ValueChanged.</summary>
        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            var node = e.Node as RadTreeNode;
            if (e.CancelEdit || e.Label == null || node == null)
                return;
            e.CancelEdit = true;
            node.Text = e.Label;
            ValueChanged?.Invoke(this, new TreeNodeValueChangedEventArgs(node));
        }

        private static IEnumerable<RadTreeNode> Flatten(IEnumerable<RadTreeNode> nodes)
        {
            foreach (RadTreeNode node in nodes)
            {
                yield return node;
                foreach (RadTreeNode child in Flatten(node.Nodes))
                    yield return child;
            }
        }
    }

    public delegate void TreeNodeValueChangedEventHandler(object sender, TreeNodeValueChangedEventArgs e);
}
