/*
 * Edits combined-property pricing for one record. A RadTreeView lists the record's properties and
 * their values. A DataTreeListView shows a tree of CombinedPropertyVO nodes with buy and sell
 * prices per price group. Open loads the nodes and prices, binds them through a DataTable, then
 * builds the property tree. Dropping values onto the tree list adds nodes after
 * FrmDropVerification approves them. Grid edits stay in the DataTable until CommitPrice copies
 * them onto the node objects, so CommitPrice must run before any refresh or save. Interval and
 * stair pricing goes to IntervalMultiGroupManager, keyed by node id, and dirty flags drive the
 * save prompt on closing.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using GalrelorHelper.Business.BusinessObject;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using BELNOREL.ExceptionManager;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.ToastNotification;
using WelsaNex.ValueObject;
using NLog;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using toolsSpace;
using ByteArrayExtension = BELNOREL.ByteArrayExtension;
using ObjectExtensions = BELNOREL.ObjectExtensions;

#endregion

namespace BELNOREL.ChapyarForms.CombinedPropertyForm
{
    public partial class FrmCombinedProperty : MyRadForm
    {
        /// <summary>
        /// Signature of the OnDragDropNode events raised by the nested drag-drop service, element
        /// and tree view classes when nodes are dropped onto another tree: the dragged nodes, the
        /// node or nodes under the drop point, and the tree that received the drop.
        /// </summary>
        public delegate void DragDropNodeDelegate(
            List<RadTreeNode> DragedNodes, List<RadTreeNode> TargetNodes,
            RadTreeViewElement TargetTree);

        /// <summary>
        /// Predicate the nested drag-drop classes call while nodes are dragged over a target, to
        /// decide whether a drop is allowed there; the form's own CheckForIsValidDragDropMethod has
        /// the same signature.
        /// </summary>
        public delegate bool IsValidDragDropDelegate(List<RadTreeNode> DragedNodes, RadTreeNode TargetNode,
            RadTreeViewElement TargetTree);


        /// <summary>
        /// Chooses whether RefreshTreeListData lists every node or only nodes with a non-zero price
        /// in the current price field; the second mode also shows each row's full combination text
        /// instead of its own segment.
        /// </summary>
        private enum DisplayDataType
        {
            ShowAllData = 0,
            ShowOnlyHasPricingValue = 1,
        }


        /// <summary>
        /// Kind of a left-tree node, worked out by GetNodeType from the node's Tag and parent; it
        /// decides which toolbar buttons, context menu items and drag starts are offered.
        /// </summary>
        public enum NodeTypeEnum
        {
            /// <summary>
            /// Root node with no parent and no recognised Tag, created by CreateParentNode.
            /// </summary>
            HeadNode = 0,
            /// <summary>
            /// Property whose OBJECT_TYPE is SetList; its children are the fixed set-list entries.
            /// </summary>
            PropertyNodeForSetList = 1,
            /// <summary>
            /// Any other property; its children are values the user types in.
            /// </summary>
            PropertyNodeForOther = 2,
            /// <summary>
            /// A fixed entry whose Tag is an ObjectProperty_SetListVO.
            /// </summary>
            SetListNode = 3,
            /// <summary>
            /// Any node with a parent and none of the Tags above, including a freshly added value
            /// node whose Tag is still empty.
            /// </summary>
            CustomValueNode = 4,
        }

        /// <summary>
        /// Loads, saves and deletes the CombinedPropertyVO nodes; SaveChilds creates a separate
        /// instance only for value-id lookups.
        /// </summary>
        private readonly CombinedPropertyBus _combinedBus = new CombinedPropertyBus();

        /// <summary>
        /// Loads and saves the values typed under non-set-list properties in the left tree.
        /// </summary>
        private readonly CombinedPropertyValueForPricingBus _combinedPopertyValueBus =
            new CombinedPropertyValueForPricingBus();

        /// <summary>
        /// Reads the stored per-group prices that LoadPricingList attaches to each node.
        /// </summary>
        private readonly combinedPropertyPricingBus _combinedPricingBus = new combinedPropertyPricingBus();
        private readonly ToastManager _toastHelper = new ToastManager();

        /// <summary>
        /// Backing field; starts at ShowAllData, the enum's zero value.
        /// </summary>
        private DisplayDataType _currentDisplayDataType;
        /// <summary>
        /// Starts at UnKnown so that the first assignment of SellPrice counts as a change and runs
        /// the refresh and column retargeting.
        /// </summary>
        private CombinedPropertyPricingVO.PriceFieldEnum _currentPriceField = CombinedPropertyPricingVO.PriceFieldEnum.UnKnown;
        /// <summary>
        /// Table bound to treeListView1. Each row mirrors one CombinedPropertyVO by id, with one
        /// decimal column per group and price field. Created once and reused: rows are cleared and
        /// refilled, columns are added only by InitDataTable.
        /// </summary>
        private readonly DataTable _currentDataTable = new DataTable();

        /// <summary>
        /// Set by any change to nodes or prices and cleared only after a full save through
        /// SaveAllDataAndReturnResult.
        /// </summary>
        private bool _saveNeedPricing;
        /// <summary>
        /// Set by changes to the left tree's values; cleared by either save button.
        /// </summary>
        private bool _saveNeedProperty;

        /// <summary>
        /// Used with the two buses below by InitIntervalInfo to read one node's intervals, stuff
        /// templates and templates.
        /// </summary>
        private readonly IntervalPricingClass intervalBus = new IntervalPricingClass();
        /// <summary>
        /// Owns the interval and stair pages for the combined-pricing ref type. Node ids are its
        /// ref ids, so saving a node must report the new id back through UpdateRefID.
        /// </summary>
        private readonly IntervalMultiGroupManager IntervalManager = new IntervalMultiGroupManager();

        private readonly StuffPriceTemplateBus stufftemplateBus =
            new StuffPriceTemplateBus();

        private readonly TemplatePricingBus templateBus = new TemplatePricingBus();

        /// <summary>
        /// Price groups bound to the group menu and handed to IntervalManager, filled by
        /// BindPriceGroup; CurrentGroupList, which drives the table columns, is loaded separately.
        /// </summary>
        private List<groupsClass> CurrentGroupist;
        private List<objectPropertyClass> CurrentPropertyList;
        /// <summary>
        /// Raised while a selection handler runs so it is not re-entered and FormatCell skips
        /// styling meanwhile; both are cleared in finally blocks.
        /// </summary>
        private bool _bypassFormatCell;
        private bool _bypassSelectedIndexChanged;
        private bool _dragDropStarted;
        /// <summary>
        /// Guard that lets StopTreeListDropSink unbind only once even though both FormClosing and
        /// FormClosed call it.
        /// </summary>
        private bool _treeListDropSinkStopped;

        /// <summary>
        /// Maps each left-tree value object to its tree node. Its keys are exactly what
        /// SaveLeftTree writes, so adding or deleting a value must update it together with the
        /// tree.
        /// </summary>
        private readonly Dictionary<CombinedPropertyValueForPricingVO, RadTreeNode> dicCombinedValue =
            new Dictionary<CombinedPropertyValueForPricingVO, RadTreeNode>();

        /// <summary>
        /// Visible column per price group id. UpdateBuyPriceColumnVisible points each column's
        /// AspectName at the group's buy or sell field, so one column per group shows whichever
        /// price is current.
        /// </summary>
        private readonly Dictionary<int, OLVColumn> _dicColumnByPriceGroup = new Dictionary<int, OLVColumn>();
        private readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();


        /// <summary>
        /// Wires handlers and the interval pages before any record is loaded. Open must be called
        /// afterwards to fill the form. InitInterval runs here, so the price-group menu and default
        /// group already exist when Open binds data.
        /// </summary>
        public FrmCombinedProperty()
        {
            InitializeComponent();

            FormClosed += FrmCombinedProperty_FormClosed;

            // Subscribes the tree-list handlers; closing undoes this through StopTreeListDropSink.
            BindTreeListEvent(true);

            InitDragDrop(true);
            radTreeView1.ContextMenuOpening += RadTreeView1_ContextMenuOpening;
            InitTreeList();

            InitInterval();

            InitTooltip();
        }


        /// <summary>
        /// Switching field rebuilds the table rows from the node objects and retargets the columns;
        /// assigning the current value does nothing. Because the rebuild discards unsaved cells,
        /// callers commit first, as UpdateCurrentPriceField does.
        /// </summary>
        public CombinedPropertyPricingVO.PriceFieldEnum CurrentPriceField
        {
            get => _currentPriceField;
            set
            {
                if (!(_currentPriceField == value))
                {
                    _currentPriceField = value;
                    RefreshTreeListData();
                    UpdateFormByCurrentPriceField(value);
                }
            }
        }

        /// <summary>
        /// On a real change, grid prices are committed before RefreshTreeListData clears the table.
        /// The two menu checks are set on every assignment, so they stay mutually exclusive even
        /// when the value is unchanged.
        /// </summary>
        private DisplayDataType CurrentDisplayDataType
        {
            get => _currentDisplayDataType;
            set
            {
                if (!(_currentDisplayDataType == value))
                {
                    _currentDisplayDataType = value;
                    CommitPrice();
                    RefreshTreeListData();
                }

                mnuShowAllNode.Checked = CurrentDisplayDataType == DisplayDataType.ShowAllData;
                mnuShowOnlyPicingValue.Checked = CurrentDisplayDataType == DisplayDataType.ShowOnlyHasPricingValue;
            }
        }

        /// <summary>
        /// Attaches the Persian tooltips to the four bulk-change buttons and the aggregate pricing
        /// button.
        /// </summary>
        private void InitTooltip()
        {
            MyToolTip.SetToolTip(btnAggreagatePricing,"تغییر قیمت تجمیعی خصوصیات انتخاب شده");
            MyToolTip.SetToolTip(btnAllInvisible,"عدم نمایش خصوصیات انتخاب شده");
            MyToolTip.SetToolTip(btnAllVisible,"نمایش خصوصیات انتخاب شده");
            MyToolTip.SetToolTip(btnAllAddToItem,"تغییر نوع محاسبه به واحد برای خصوصیات انتخاب شده");
            MyToolTip.SetToolTip(btnAllAddToOrder,"تغییر نوع محاسبه به کل برای خصوصیات انتخاب شده");
            
        }

        /// <summary>
        /// Loads nodes and prices first, which also builds and binds the table and loads interval
        /// data, and only then records the ref id and type. LoadPricingList therefore works from
        /// its arguments. CreateParentNode and InitPropertyTree run last because they read the
        /// stored ref and the selected record.
        /// </summary>
        public void Open(refTypeEnum refType, int refID)
        {
            LoadPricingList(refType, refID);

            CurrentRefID = refID;
            CurrentRefType = refType;
            var title = "";

            // For Kala or Service the matching business object is loaded and the other cleared;
            // CreateParentNode reads NAME from whichever matches CurrentRefType.
            if (refType == refTypeEnum.Kala)
            {
                var kalaBus = new kalaClass();
                kalaBus.select(refID);
                CurrentKalaObject = kalaBus;
                CurrentService = null;

                title = kalaBus.NAME;
            }
            else if (refType == refTypeEnum.Service)
            {
                var serviceBus = new serviceClass();
                serviceBus.select(refID);
                CurrentKalaObject = null;
                CurrentService = serviceBus;
                title = serviceBus.NAME;
            }
            else
            {
                title = "خصوصیات";
            }



            // Clears the left tree and adds the head node. InitPropertyTree appends property nodes
            // under Nodes[0], so the head must exist first.
            CreateParentNode();
            InitPropertyTree();
        }

        /// <summary>
        /// Keeps the two menu checks, the dropdown caption and the grid columns in line with the
        /// chosen field. For UnKnown both checks clear and the caption asks the user to choose.
        /// </summary>
        private void UpdateFormByCurrentPriceField(CombinedPropertyPricingVO.PriceFieldEnum value)
        {
            tool_ShowBuyPrice.Checked = value == CombinedPropertyPricingVO.PriceFieldEnum.BuyPrice;
            tool_ShowSellPrice.Checked = value == CombinedPropertyPricingVO.PriceFieldEnum.SellPrice;

            if (value == CombinedPropertyPricingVO.PriceFieldEnum.SellPrice)
            {
                tool_SelectPriceType.Text = tool_ShowSellPrice.Text;
            }
            else if (value == CombinedPropertyPricingVO.PriceFieldEnum.BuyPrice)
            {
                tool_SelectPriceType.Text = tool_ShowBuyPrice.Text;
            }
            else tool_SelectPriceType.Text = "قیمت فروش/خرید؟";

            UpdateBuyPriceColumnVisible(value);
        }

        /// <summary>
        /// Tells IntervalManager that a node known by an in-memory id now has its database id, so
        /// the interval entries keyed by the old id follow it.
        /// </summary>
        private void UpdateRefID(int nodeID, int id)
        {
            IntervalManager.UpdateRefID(nodeID, id);
        }

        /// <summary>
        /// Column visibility is not changed here. Each group's single column is pointed at its buy
        /// or sell field, e.g. group 7 with SellPrice gives AspectName Group_7_Sell. A group in
        /// CurrentGroupList with no entry in _dicColumnByPriceGroup makes the lookup throw.
        /// </summary>
        private void UpdateBuyPriceColumnVisible(CombinedPropertyPricingVO.PriceFieldEnum value)
        {
            var lstVisibleNames = new List<string>();
            foreach (groupsClass group in CurrentGroupList)
            {
                OLVColumn column = _dicColumnByPriceGroup[group.ID];
                column.AspectName = GetColumnName(group, value);
            }
        }

        /// <summary>
        /// Refreshes the bulk controls from the checked rows, or the selected rows when none are
        /// checked. With none, the path labels are hidden and the bulk panel is disabled. With
        /// exactly one, its path is shown twice, once with ' &gt; ' separators and once as values
        /// only. Each bulk button is disabled when every chosen row already has that state.
        /// </summary>
        private void UpdateDisableEnableToolsBasedOnSelectedPrcingNode()
        {
            // Deleting and dropping onto the selection both need at least one chosen tree-list
            // row.
            tool_DeletcPicingNode.Enabled = tool_SimulateDragDrop2.Enabled = CheckAnyPricingNodeIsSelected();

            IEnumerable<DataRowView> currentSelectedNodes = GetCurrentSelectedNodes();

            // Materialised once so the repeated Any, Count, First and All calls below do not
            // enumerate CheckedObjects again.
            var enumerable = currentSelectedNodes as DataRowView[] ?? currentSelectedNodes.ToArray();
            if (!enumerable.Any())
            {
                lblPath.Text = "";
                lblPath.Visible = false;
                lblPathValue.Text = "";
                lblPathValue.Visible = false;
                pnlAggreagteOperation.Enabled = false;
                return;
            }

            pnlAggreagteOperation.Enabled = true;
            if (enumerable.Count() == 1)
            {
                int id = (int)enumerable.First()["ID"];
                CombinedPropertyVO success2 = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == id);
                if (success2 != null)
                {
                    lblPath.Visible = true;
                    lblPath.Text = GetNodePath(success2);
                    lblPathValue.Visible = true;
                    lblPathValue.Text = GetNodePath(success2, true);
                }
            }
            else
            {
                lblPath.Visible = false;
                lblPathValue.Visible = false;
            }


            // All returns true on an empty set, but that case returned above. The calculation type
            // is compared through AddTypeTextMapper's display text, so the rows must carry text
            // from that same mapper.
            bool allisInvisible = enumerable.All(p => Convert.ToBoolean(p["Invisible"]));
            bool allIsVavisible = enumerable.All(p => !Convert.ToBoolean(p["Invisible"]));
            bool allIsAddToUnit = enumerable.All(p => p["AddTypeText"].ToString() == CombinedPropertyVO.AddTypeTextMapper[CombinedPropertyCalculationType.Unit]);
            bool allIsAddToOrder = enumerable.All(p => p["AddTypeText"].ToString() == CombinedPropertyVO.AddTypeTextMapper[CombinedPropertyCalculationType.Order]);

            btnAllInvisible.Enabled = !allisInvisible;
            btnAllVisible.Enabled = !allIsVavisible;
            btnAllAddToItem.Enabled = !allIsAddToUnit;
            btnAllAddToOrder.Enabled = !allIsAddToOrder;
        }

        /// <summary>
        /// Commits grid prices first because the property setter rebuilds the rows from the node
        /// objects.
        /// </summary>
        private void UpdateCurrentPriceField(CombinedPropertyPricingVO.PriceFieldEnum priceFieldEnum)
        {
            CommitPrice();
            CurrentPriceField = priceFieldEnum;
        }

        /// <summary>
        /// Deletes the chosen rows with all their descendants. If stored records already use any of
        /// these ids, the user must confirm, and No stops here. A second confirmation follows when
        /// any chosen node has direct children. The pricing flag is set once the method gets past
        /// the first question.
        /// </summary>
        private void DeletePricingItem()
        {
            var combinedIDS = new List<int>();
            IEnumerable<DataRowView> currentSelectedNodes = GetCurrentSelectedNodes();
            if (currentSelectedNodes != null && currentSelectedNodes.Any())
            {
                foreach (DataRowView node in currentSelectedNodes)
                {
                    // Reads the column as 'id'. DataRow name lookup falls back to a
                    // case-insensitive match, so this is the same column that other code reads as
                    // 'ID'.
                    combinedIDS.Add((int)node["id"]);
                }
            }
            else return;


            var refIDBUS = new CombinedPropertyRefIDPricingBus();
            // Finds stored usages of any of the chosen node ids.
            List<CombinedPropertyRefIDPricingVO> lstRefID = refIDBUS.GetByCombinedID(combinedIDS);
            if (lstRefID.Any())
            {
                if (tools.showMessageBox("سوال", "از این ترکیب قبلا در قیمت دهی استفاده شده و تعدادی سند مبتنی بر این ترکیب ذخیره است. آیا مایل به حذف آن می باشید؟",
                      false, "", RightToLeft.Yes) == DialogResult.No)
                    return;

            }


            var doDelete = true;
            var hasChild = false;
            // Only direct children are looked for here; the delete itself still removes every
            // descendant through getAllChildIDs.
            foreach (int item in combinedIDS)
            {
                if (CurrentCombinedPropertiesNodeObject.Any(p => p.ParentID == item))
                {
                    hasChild = true;
                    break;
                }
            }
            if (hasChild)
            {
                DialogResult result = tools.showMessageBox("سوال", "در صورت حذف تمامی فرزندان این نود نیز حذف می شوند. آیا مایل به ادامه هستید؟",
                      false, "", RightToLeft.Yes);
                if (result == DialogResult.Yes)
                {
                    doDelete = true;
                }
                else
                {
                    doDelete = false;
                }
            }

            if (doDelete)
                DeletePricingNode(combinedIDS);


            _saveNeedPricing = true;
        }

        /// <summary>
        /// Saves one level of nodes depth-first and returns every id it saved. Each node's
        /// in-memory id is kept before Save replaces it, because its children still point at that
        /// id through ParentID. They are then found by the old id and saved with the new id and
        /// code as parent. Example: a root held as 15 and saved as 120 has its children with
        /// ParentID 15 saved with ParentID 120.
        /// </summary>
        private List<int> SaveChilds(IEnumerable<CombinedPropertyVO> nodes, int parentId, string parentCode)
        {
            var bus = new CombinedPropertyBus();
            var retId = new List<int>();

            foreach (CombinedPropertyVO item in nodes)
            {

                var nodeId = item.Id;
                item.ParentID = parentId;
                item.RefID = CurrentRefID;
                item.RefType = (int)CurrentRefType;

                // Resolves the value's id for this property. GetNewCodeForChild builds the node
                // code from the parent's code and this id, so each code depends on the whole chain
                // above it.
                item.RelatedPropertyValueID = bus.GetPropertyIDByValue(item.PropertyID, item.PropertyValue);
                item.Code = CombinedPropertyVO.GetNewCodeForChild(parentCode, item.RelatedPropertyValueID);
                item.Id = _combinedBus.Save(item);

                // Runs while the old id is still known, so IntervalManager re-keys this node's
                // interval data before it saves.
                UpdateRefID(nodeId, item.Id);
                retId.Add(item.Id);

                // Filters the full list by the old id. Children still hold that id because a
                // node's ParentID is rewritten only when its own level is saved.
                var childs = CurrentCombinedPropertiesNodeObject.Where(p => p.ParentID == nodeId);
                if (childs.Any()) retId.AddRange(SaveChilds(childs, item.Id, item.Code));
            }

            return retId;
        }

        /// <summary>
        /// Order matters. Property values are written first, then nodes from the roots (ParentID 0
        /// or less) down. DeleteOtherID then removes stored nodes for this ref whose ids were not
        /// returned. IntervalManager saves last, after UpdateRefID has given it the new ids.
        /// </summary>
        private void SaveToDatabase()
        {
            SaveLeftTree();
            List<int> retIds = SaveChilds(CurrentCombinedPropertiesNodeObject.Where(p => p.ParentID <= 0), 0, "");
            _combinedBus.DeleteOtherID(retIds, CurrentRefID, CurrentRefType);
            IntervalManager.SaveToDatabas();
            _toastHelper.DisplayToastNotification(ToastNotificationType.Success, "پیام", "ذخیره با موفقیت انجام شد", this, 3000);
        }

        /// <summary>
        /// Writes every value object registered in dicCombinedValue for the current ref; does
        /// nothing when the dictionary is empty.
        /// </summary>
        private void SaveLeftTree()
        {

            if (dicCombinedValue.Any())
            {
                _combinedPopertyValueBus.Save(dicCombinedValue.Keys, CurrentRefID, (int)CurrentRefType);
            }
        }


        /// <summary>
        /// Replaces the menu only for custom value nodes, with one delete item whose Tag carries
        /// the node for itemMenuPropertyValuesDelete_Click; other node types keep the default menu.
        /// </summary>
        private void RadTreeView1_ContextMenuOpening(object sender, TreeViewContextMenuOpeningEventArgs e)
        {
            NodeTypeEnum type = GetNodeType(e.Node);
            if (type == NodeTypeEnum.CustomValueNode)
            {
                e.Menu.Items.Clear();
                var itemMenudelete = new RadMenuItem { Text = "حذف", Image = Resources.delete };
                itemMenudelete.Click += itemMenuPropertyValuesDelete_Click;
                itemMenudelete.Tag = e.Node;
                e.Menu.Items.Add(itemMenudelete);
            }
        }


        /// <summary>
        /// Saves only the left tree's values and clears the property flag; nodes and prices wait
        /// for the pricing save.
        /// </summary>
        private void Tool_SaveAll_Click(object sender, EventArgs e)
        {
            SaveLeftTree();
            _saveNeedProperty = false;
        }

        /// <summary>
        /// Shows the test-case dialog modally for the current ref id and type and disposes it when
        /// it closes.
        /// </summary>
        private void tool_TestPricing_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmCombinedPropertyTestCaseForPricing())
            {
                frm.Open(CurrentRefID, CurrentRefType);
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// Removes the image from the parent of each node as the tree creates it.
        /// </summary>
        private void Tree_Pricing_CreateNode(object sender, CreateTreeNodeEventArgs e)
        {
            e.Node.Parent.Image = null;
        }


        private void FrmCombinedProperty_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// True when at least one row is checked or selected, using the same rule as
        /// GetCurrentSelectedNodes.
        /// </summary>
        private bool CheckAnyPricingNodeIsSelected()
        {
            IEnumerable<DataRowView> currentSelectedNodes = GetCurrentSelectedNodes();
            return currentSelectedNodes != null && currentSelectedNodes.Any();
        }

        /// <summary>
        /// Builds a node's path by recursing up ParentID links until a parent is not in the list.
        /// By default each level is SelfCombinationValue with braces removed, joined by ' &gt; '.
        /// With appendOnlyValue, each level is DisplayValue joined by a space. Example: a root 'A'
        /// whose child shows '{B}' gives 'A &gt; B'.
        /// </summary>
        private string GetNodePath(CombinedPropertyVO vo, bool appendOnlyValue = false)
        {
            CombinedPropertyVO parentVO = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == vo.ParentID);

            var parentStr = "";
            string currentStr = vo.SelfCombinationValue.Replace("{", "").Replace("}", "");
            if (appendOnlyValue) currentStr = vo.DisplayValue;
            if (parentVO != null)
            {

                parentStr = GetNodePath(parentVO, appendOnlyValue);
            }

            // An empty parent string, from no parent or from a parent with empty text, leaves the
            // current text with no separator.
            if (parentStr != "")
            {
                if (appendOnlyValue) return parentStr + " " + currentStr;
                else return parentStr + " > " + currentStr;

            }
            return currentStr;
        }

        private void Tool_DeletePricing_Click(object sender, EventArgs e)
        {
            DeletePricingItem();
        }

        /// <summary>
        /// Buy is chosen only when the clicked item is tagged 'buy' and is checked when the handler
        /// runs. Any other click, including unchecking the buy item, selects SellPrice.
        /// </summary>
        private void Tool_ShowPrice_Click(object sender, EventArgs e)
        {
            var menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                Debug.Assert(menuItem.Tag != null, "menuItem.Tag != null");
                CombinedPropertyPricingVO.PriceFieldEnum value = ((bool)(menuItem.Tag?.ToString() == "buy") && menuItem.Checked) ? CombinedPropertyPricingVO.PriceFieldEnum.BuyPrice : CombinedPropertyPricingVO.PriceFieldEnum.SellPrice;
                UpdateCurrentPriceField(value);
            }
        }

        private void Tool_DeletcPicingNode_Click(object sender, EventArgs e)
        {
            DeletePricingItem();
        }


        /// <summary>
        /// Errors from the save are reported through ErrorManager instead of escaping the click
        /// handler.
        /// </summary>
        private void tool_SavePricing_Click(object sender, EventArgs e)
        {
            try
            {
                SaveAllDataAndReturnResult();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        /// <summary>
        /// Commits grid prices, then asks IntervalManager to save its open editors. If that returns
        /// false, this returns false before anything is written, and the dirty flags stay set. Only
        /// on true are nodes and values written and both flags cleared. FormClosing treats false as
        /// a failed save.
        /// </summary>
        private bool SaveAllDataAndReturnResult()
        {
            CommitPrice();
            bool hasChanged = IntervalManager.SaveAllUC(true);
            if (!hasChanged) return false;

            SaveToDatabase();
            _saveNeedPricing = false;
            _saveNeedProperty = false;
            return true;
        }

        /// <summary>
        /// Swaps the selected node with its parent. The node takes the parent's place, the parent
        /// becomes its child, and the node's former children move up under the old parent. Roots
        /// (ParentID 0) and nodes whose parent is not in the list are left alone.
        /// </summary>
        private void Tool_Swap_Click(object sender, EventArgs e)
        {
            var row = treeListView1.SelectedObject as DataRowView;
            if (row != null)
            {
                var id = (int)row["id"];
                CombinedPropertyVO selfNode = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == id);
                if (selfNode == null || selfNode.ParentID == 0) return;

                CombinedPropertyVO parentNode = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == selfNode.ParentID);
                if (parentNode == null) return;


                // Refused when a node beside the parent already has the same property and value as
                // the selected node, since the node is about to become their sibling.
                IEnumerable<CombinedPropertyVO> nodeswithSameParent = CurrentCombinedPropertiesNodeObject.Where(p => p.ParentID == parentNode.ParentID);
                foreach (CombinedPropertyVO item in nodeswithSameParent)
                {
                    if (item.PropertyID == selfNode.PropertyID && ByteArrayExtension.GetUnicodeString(item.PropertyValue) == ByteArrayExtension.GetUnicodeString(selfNode.PropertyValue))
                    {
                        _toastHelper.DisplayToastNotification(ToastNotificationType.Error, "خطا", "امکان این جا به جایی وجود ندارد", this, 1000);
                        return;
                    }
                }


                // Refused when another child of the parent uses the same property. Those children
                // stay under the parent, which moves below the node, so the property would appear
                // twice on one path.
                IEnumerable<CombinedPropertyVO> childNodes = CurrentCombinedPropertiesNodeObject.Where(p => p.ParentID == parentNode.Id);
                foreach (CombinedPropertyVO item in childNodes)
                {
                    if (item == selfNode)
                    {

                    }
                    else if (item.PropertyID == selfNode.PropertyID)
                    {
                        _toastHelper.DisplayToastNotification(ToastNotificationType.Error, "خطا", "امکان این جا به جایی وجود ندارد", this, 1000);
                        return;
                    }
                }


                // ToList fixes the set before their ParentIDs are rewritten; the table loop below
                // still needs these children after the change.
                IEnumerable<CombinedPropertyVO> selfNodeChilds = CurrentCombinedPropertiesNodeObject.Where(p => p.ParentID == selfNode.Id).ToList();
                if (selfNodeChilds.Any())
                {
                    foreach (CombinedPropertyVO item in selfNodeChilds)
                    {
                        item.ParentID = parentNode.Id;
                    }
                }

                // Order is required: the node takes the parent's ParentID before the parent is
                // pointed at the node. Example: grandparent 1, parent 2, node 3 gives node 3 under
                // 1 and parent 2 under 3.
                selfNode.ParentID = parentNode.ParentID;
                parentNode.ParentID = selfNode.Id;

                // Mirrors the new ParentIDs into the bound rows; the tree list builds its
                // hierarchy from the parentID column.
                for (var i = 0; i < _currentDataTable.Rows.Count; i++)
                {
                    var curId = (int)_currentDataTable.Rows[i]["id"];
                    if (curId == selfNode.Id)
                    {
                        _currentDataTable.Rows[i]["parentID"] = selfNode.ParentID;
                    }
                    else if (curId == parentNode.Id)
                    {
                        _currentDataTable.Rows[i]["parentID"] = parentNode.ParentID;
                    }
                    else
                    {
                        CombinedPropertyVO currentVO = selfNodeChilds.FirstOrDefault(p => p.Id == curId);
                        if (currentVO != null)
                        {
                            _currentDataTable.Rows[i]["parentID"] = currentVO.ParentID;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prompts when either dirty flag is set or IntervalManager reports unsaved changes. Yes
        /// saves, and the close is cancelled if the save returns false. Cancel keeps the form open;
        /// any other answer closes without saving. The drop sink is torn down only when the close
        /// goes ahead.
        /// </summary>
        private void FrmCombinedProperty_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((_saveNeedPricing || _saveNeedProperty) || IntervalManager.CheckHasChangedToSave())
            {
                DialogResult result = tools.showMessageBox("سوال*", "تغییرات را ذخیره نکرده اید . آیا قبل از بستن مایل به ذخیره تغییرات می باشید",
                       false, "", RightToLeft.Yes);
                if (result == DialogResult.Yes)
                {
                    if (!SaveAllDataAndReturnResult())
                    {
                        e.Cancel = true;
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            
            if(!e.Cancel) StopTreeListDropSink();
        }

        /// <summary>
        /// Second call to StopTreeListDropSink; its guard flag makes it do nothing when FormClosing
        /// already ran it.
        /// </summary>
        private void FrmCombinedProperty_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopTreeListDropSink();
        }

        /// <summary>
        /// Any finished cell edit marks prices dirty. The value stays in the DataTable until
        /// CommitPrice copies it to the node.
        /// </summary>
        private void TreeListView1_CellEditFinished(object sender, CellEditEventArgs e)
        {
            _saveNeedPricing = true;
        }

        /// <summary>
        /// Adds the selected left-tree nodes as new roots by passing a null target list, which
        /// AddToPricingNode turns into target id 0. A single selected other-type property with no
        /// values only triggers a warning; the drop still runs.
        /// </summary>
        private void Tool_SimulateDragDropAtNode0_Click(object sender, EventArgs e)
        {
            if (!radTreeView1.SelectedNodes.Any()) return;
            if (radTreeView1.SelectedNodes.Count == 1)
            {
                if (GetNodeType(radTreeView1.SelectedNode) == NodeTypeEnum.PropertyNodeForOther
                    && !(radTreeView1.SelectedNode.Nodes.Count > 0))
                    tools.showMessageBox("خطا", "برای این ویژگی می بایست مقدار تعریف شود", false, "", RightToLeft.Yes);
            }

            SimulateDrop(null);
        }

        /// <summary>
        /// Checked rows take priority over selected rows. With neither, an empty list is returned,
        /// never null.
        /// </summary>
        private IEnumerable<DataRowView> GetCurrentSelectedNodes()
        {
            if (treeListView1.CheckedObjects?.Count > 0)
            {

                return treeListView1.CheckedObjects.Cast<DataRowView>();
            }
            else if (treeListView1.SelectedObjects?.Count > 0)
            {
                return treeListView1.SelectedObjects.Cast<DataRowView>();
            }
            else return new List<DataRowView>();
        }

        /// <summary>
        /// Adds the selected left-tree nodes under every chosen tree-list row. With no chosen rows
        /// the target list is empty, and AddToPricingNode falls back to the root.
        /// </summary>
        private void Tool_SimulateDragDrop_Click(object sender, EventArgs e)
        {
            IEnumerable<DataRowView> currentSelectedNodes = GetCurrentSelectedNodes();
            if (!radTreeView1.SelectedNodes.Any()) return;
            if (radTreeView1.SelectedNodes.Count == 1)
            {
                if (GetNodeType(radTreeView1.SelectedNode) == NodeTypeEnum.PropertyNodeForOther
                    && !(radTreeView1.SelectedNode.Nodes.Count > 0))
                    tools.showMessageBox("خطا", "برای این ویژگی می بایست مقدار تعریف شود", false, "", RightToLeft.Yes);
            }

            var lstTarget = new List<int>();
            if (currentSelectedNodes != null)
            {

                foreach (DataRowView node in currentSelectedNodes)
                {
                    lstTarget.Add((int)node["id"]);
                }
            }
            SimulateDrop(lstTarget);
        }

        /// <summary>
        /// Collects every selected left-tree node and adds them together under each target id.
        /// </summary>
        private void SimulateDrop(List<int> lstTarget)
        {
            var lstNodes = new List<RadTreeNode>();
            foreach (RadTreeNode item in radTreeView1.SelectedNodes)
            {
                lstNodes.Add(item);
            }
            AddToPricingNode(lstNodes, lstTarget);
        }

        /// <summary>
        /// Blank input or input that is not an integer becomes 0 before the value is stored, so the
        /// decimal price columns never get unparsable text. Text such as '12.5' also fails
        /// int.TryParse and is stored as 0.
        /// </summary>
        private void treeListView1_CellEditFinishing(object sender, CellEditEventArgs e)
        {
            var value = 0;

            if (e.NewValue.ToString() == "")
            {
                e.NewValue = 0;
            }
            else if (!int.TryParse(e.NewValue.ToString(), out value))
            {
                e.NewValue = 0;
            }
        }

        /// <summary>
        /// Maps the single selected row back to its node object through the ID column. Returns null
        /// when nothing is selected or the id is no longer in the list.
        /// </summary>
        private CombinedPropertyVO GetSelectedObject()
        {
            var row = treeListView1.SelectedObject as DataRowView;
            if (row != null)
            {
                var id = (int)row["ID"];
                return CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == id);
            }

            return null;
        }

        /// <summary>
        /// Blocks editing for nodes whose PricingType is not the enum's zero value. Uc_DragDrop
        /// zeroes the grid prices of nodes that move into interval or stair pricing.
        /// </summary>
        private void TreeListView1_CellEditStarting(object sender, CellEditEventArgs e)
        {
            var row = e.ListViewItem.RowObject as DataRowView;
            if (row != null)
            {
                var id = (int)row["ID"];
                CombinedPropertyVO vo = CurrentCombinedPropertiesNodeObject.FirstOrDefault(c => c.Id == id);
                if (vo != null)
                {
                    if ((int)vo.PricingType != 0)
                        e.Cancel = true;
                }
            }
        }

        #region TreeListView1

        /// <summary>
        /// Calls SaveAllUC(false) on the open interval editors, then focuses the entry that belongs
        /// to this node's id.
        /// </summary>
        private void treeListView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CombinedPropertyVO vo = GetSelectedObject();
            if (vo != null)
            {
                IntervalManager.SaveAllUC(false);
                IntervalManager.FocusByRefID(vo.Id);
            }
        }

        /// <summary>
        /// Checking a row changes the chosen set, so the bulk controls are recomputed; errors go to
        /// ErrorManager instead of escaping the UI event.
        /// </summary>
        private void treeListView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                UpdateDisableEnableToolsBasedOnSelectedPrcingNode();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        #endregion


        /// <summary>
        /// false applies the Unit calculation type and true applies Order; the four handlers here
        /// repeat the btnAll handlers further down.
        /// </summary>
        private void btnAll_AddToVahedPrice_Click(object sender, EventArgs e)
        {
            UpdateAll_AddType(false);
        }

        private void btnAll_Hide_Click(object sender, EventArgs e)
        {
            UpdateAll_Invisible(true);
        }

        private void btnAll_Show_Click(object sender, EventArgs e)
        {
            UpdateAll_Invisible(false);
        }

        private void btnAll_AddToTotal_Click(object sender, EventArgs e)
        {
            UpdateAll_AddType(true);
        }

        /// <summary>
        /// Opens the aggregate price dialog for the chosen rows; each node found is given a fresh
        /// CombinedPropertyBus as its BussinessObject first. On submit, grid edits are committed so
        /// UpdateAdvancedPricing starts from current prices. The table is then rebuilt from the
        /// objects, and the same ids are checked again because the rebuild reset every 'choosed'
        /// cell.
        /// </summary>
        private void BtnAll_AggreagatePricing_Click(object sender, EventArgs e)
        {
            var ids = new List<int>();

            using (var frm = new frmChangePriceOverall())
            {
                IEnumerable<DataRowView> currentSelectedNodes = GetCurrentSelectedNodes();
                List<DataRowView> enumerable = currentSelectedNodes.ToList();

                // Returns before the dialog is shown when nothing is chosen; the using block still
                // disposes it.
                if (!enumerable.Any()) return;

                var lstCombined = new List<CombinedPropertyVO>();
                foreach (int id in enumerable.Select(row => (int)row["id"]))
                {
                    ids.Add(id);
                    CombinedPropertyVO combinedPropertyVO = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == id);
                    if (combinedPropertyVO != null)
                    {
                        combinedPropertyVO.BussinessObject = new CombinedPropertyBus();
                        lstCombined.Add(combinedPropertyVO);
                    }
                }


                var helper = new AggreagateOperationHelper(AggreagateOperationHelper.AggreagateRefTypeEnum.CombinedPricing) { CombinedList = lstCombined };

                frm.Init(helper);
                frm.ShowDialog();

                if (frm.Submitted)
                {
                    CommitPrice();
                    helper.UpdateAdvancedPricing();
                    RefreshTreeListData();

                    // Re-checks rows by comparing the string form of each saved id with each row's
                    // ID.
                    for (var i = 0; i < treeListView1.Items.Count; i++)
                    {
                        object item = ((OLVListItem)treeListView1.Items[i]).RowObject;
                        if (ids.Any(p => p.ToString().Equals((item as DataRowView)?["ID"].ToString())))
                        {
                            treeListView1.CheckObject(item);
                        }
                    }
                }

                // Set whether or not the dialog was submitted.
                _saveNeedPricing = true;
            }



        }


        /// <summary>
        /// Toggles the check; mnuShowOnlyPicingValue_CheckedChanged acts only when the item becomes
        /// checked.
        /// </summary>
        private void mnuShowOnlyPicingValue_Click(object sender, EventArgs e)
        {
            mnuShowOnlyPicingValue.Checked = !mnuShowOnlyPicingValue.Checked;
        }

        /// <summary>
        /// Toggles the check; mnuShowAllNode_CheckedChanged acts only when the item becomes
        /// checked.
        /// </summary>
        private void mnuShowAllNode_Click(object sender, EventArgs e)
        {
            mnuShowAllNode.Checked = !mnuShowAllNode.Checked;
        }

        /// <summary>
        /// Goes through the CurrentDisplayDataType setter, which commits, rebuilds and unchecks the
        /// other item.
        /// </summary>
        private void mnuShowOnlyPicingValue_CheckedChanged(object sender, EventArgs e)
        {
            if (mnuShowOnlyPicingValue.Checked) CurrentDisplayDataType = DisplayDataType.ShowOnlyHasPricingValue;
        }

        /// <summary>
        /// Rebuilds the table from the node objects and expands every row. In non-zero-only mode
        /// the rows are filtered and show their full combination text. Otherwise every node is
        /// listed with its own segment only. Grid values not yet committed are discarded, so
        /// callers commit first.
        /// </summary>
        private void RefreshTreeListData()
        {
            bool check = CurrentDisplayDataType == DisplayDataType.ShowOnlyHasPricingValue;
            FillDataTableRowsFromList(check, check);
            treeListView1.ExpandAll();
        }

        private void mnuShowAllNode_CheckedChanged(object sender, EventArgs e)
        {
            if (mnuShowAllNode.Checked) CurrentDisplayDataType = DisplayDataType.ShowAllData;
        }

        private void btnAllInvisible_Click(object sender, EventArgs e)
        {
            UpdateAll_Invisible(true);
        }
        private void btnAllVisible_Click(object sender, EventArgs e)
        {
            UpdateAll_Invisible(false);
        }
        private void btnAllAddToItem_Click(object sender, EventArgs e)
        {
            UpdateAll_AddType(false);
        }
        private void btnAllAddToOrder_Click(object sender, EventArgs e)
        {
            UpdateAll_AddType(true);

        }


        /// <summary>
        /// Set by Open; used by saves, the property tree and the dialogs opened from this form.
        /// </summary>
        public int CurrentRefID { get; private set; }

        public refTypeEnum CurrentRefType { get; private set; }

        /// <summary>
        /// Filled only when the ref type is Kala; CreateParentNode reads its NAME.
        /// </summary>
        public kalaClass CurrentKalaObject { get; private set; }

        public serviceClass CurrentService { get; private set; }

        /// <summary>
        /// Price groups that define the table's price columns and grid columns, loaded once by
        /// InitDataTable.
        /// </summary>
        public List<groupsClass> CurrentGroupList { get; private set; }

        /// <summary>
        /// In-memory node list. The bound table is a view of it, and every lookup by id goes
        /// through it. Replaced on each LoadPricingList.
        /// </summary>
        public List<CombinedPropertyVO> CurrentCombinedPropertiesNodeObject { get; private set; }

        /// <summary>
        /// Applies the calculation type to each chosen row, marks prices dirty and refreshes the
        /// bulk buttons. With no rows, nothing is marked.
        /// </summary>
        private void UpdateAll_AddType(bool addToOrder)
        {
            IEnumerable<DataRowView> currentSelectedNodes = GetCurrentSelectedNodes();
            List<DataRowView> enumerable = currentSelectedNodes.ToList();
            if (enumerable != null && enumerable.Any())
            {

                foreach (DataRowView row in enumerable)
                {
                    var id = (int)row["id"];
                    Update_AddType(row, id, addToOrder);
                }
                _saveNeedPricing = true;
                UpdateDisableEnableToolsBasedOnSelectedPrcingNode();
            }
        }

        /// <summary>
        /// Sets AddType on the node and copies its display text into the row only when the text
        /// differs. Rows with no matching node are left as they are.
        /// </summary>
        private void Update_AddType(DataRowView row, int id, bool addToOrder)
        {
            CombinedPropertyVO vo = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == id);
            if (vo != null)
            {
                vo.AddType = addToOrder ? CombinedPropertyCalculationType.Order : CombinedPropertyCalculationType.Unit;
                if (row["AddTypeText"].ToString() != vo.AddTypeText)
                {
                    row["AddTypeText"] = vo.AddTypeText;
                }
            }
        }

        /// <summary>
        /// Applies visibility to each chosen row, marks prices dirty and refreshes the bulk
        /// buttons. With no rows, nothing is marked.
        /// </summary>
        private void UpdateAll_Invisible(bool invisible)
        {
            IEnumerable<DataRowView> currentSelectedNodes = GetCurrentSelectedNodes();
            List<DataRowView> enumerable = currentSelectedNodes.ToList();
            if (enumerable != null && enumerable.Any())
            {

                foreach (DataRowView row in enumerable)
                {
                    Update_Invisible(row, invisible);
                }
                _saveNeedPricing = true;
                UpdateDisableEnableToolsBasedOnSelectedPrcingNode();
            }
        }

        /// <summary>
        /// Sets Invisible on the node and writes it to the row only when it differs; FormatCell
        /// then shades invisible rows grey.
        /// </summary>
        private void Update_Invisible(DataRowView row, bool invisible)
        {
            var id = (int)row["id"];
            CombinedPropertyVO vo = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == id);
            if (vo != null)
            {
                vo.Invisible = invisible;
                if ((bool)row["Invisible"] != vo.Invisible)
                {
                    row["Invisible"] = vo.Invisible;
                }
            }
        }

        /// <summary>
        /// Designer pattern: on explicit disposal, disposes the component container, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-created controls; radTreeView1 holds properties and values, treeListView1 the
        /// pricing nodes.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel3;
        private RadDock radDock1;
        private ToolWindow toolWindow2;
        private DocumentContainer documentContainer2;
        private DocumentTabStrip documentTabStrip1;
        private DocumentWindow documentWindow2;
        private Panel panel1;
        private RadTreeView radTreeView1;
        private Panel panel2;
        private ToolStrip toolStrip1;
        private ToolStripButton tool_AddNewCustomValue;
        private RadContextMenu cxMenuCombinedPricing;
        private RadContextMenuManager radContextMenuManager1;
        private RadContextMenu cxMenuPropertyValues;
        private RadMenuItem radMenuItem1;
        private ToolStripButton tool_DeleteCustomValue;
        private ToolStripButton tool_EditCustomPropertyValue;
        private ToolStripButton tool_AddProperty;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tool_SaveAll;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton tool_TestPricing;
        private DataTreeListView treeListView1;
        private OLVColumn SelfCombinationValue;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tool_DeletePricing;
        private Panel panel4;
        private ToolStrip toolStrip2;
        private ToolStripButton tool_DeletcPicingNode;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tool_SavePricing;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripDropDownButton tool_SelectPriceType;
        private ToolStripMenuItem tool_ShowBuyPrice;
        private ToolStripMenuItem tool_ShowSellPrice;
        private ToolStripButton tool_Swap;
        private Label lblPath;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStripDropDownButton tool_SimulateDragDrop;
        private ToolStripMenuItem tool_SimulateDragDrop2;
        private ToolStripMenuItem tool_SimulateDragDropAtNode0;
        private ucFormOperations ucFormOperations1;
        private OLVColumn AddTypeText;
        private RadSplitContainer radSplitContainer1;
        private ToolTabStrip toolTabStrip1;
        private DocumentWindow documentWindow1;
        private DocumentWindow documentWindow3;
        private ToolTabStrip toolTabStrip3;
        private ToolWindow toolWindow1;
        private MyRadPageView mpageInterval;
        private TableLayoutPanel tableLayoutPanel2;
        private MyRadPageView mpageStair;
        private ToolStrip toolStrip3;
        private ToolStripDropDownButton mnuPriceGroupList;
        private Label lbl_StairCaption;
        private Label lbl_IntervalCaption;
        private Label lblPathValue;
        private MyRadButton btnAggreagatePricing;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem mnuShowOnlyPicingValue;
        private ToolStripMenuItem mnuShowAllNode;
        private Panel pnlAggreagteOperation;
        private MyRadButton btnAllAddToOrder;
        private MyRadButton btnAllAddToItem;
        private MyRadButton btnAllVisible;
        private MyRadButton btnAllInvisible;


        private int _CurrentPriceGroupID;

        /// <summary>
        /// Setting the id updates the group menu checks and captions. When no menu item carries
        /// this group id, the captions fall back to their plain text. It does not load the group
        /// into IntervalManager; callers do that separately.
        /// </summary>
        public int CurrentPriceGroupID
        {
            get => _CurrentPriceGroupID;
            set
            {
                _CurrentPriceGroupID = value;
                var success = UpdateCheckeItemByGroupID(value);
                if (!success)
                {
                    mnuPriceGroupList.Text = "انتخاب گروه قیمت";
                    lbl_StairCaption.Text = "پلکانی";
                    lbl_IntervalCaption.Text = "بازه ای";
                }
            }
        }

        /// <summary>
        /// Builds the price-group menu and gives the groups and both page views to IntervalManager.
        /// It then subscribes to the manager's remove, drop and save-as events. A page view with
        /// only one page gets another tab, and both are set to want a new tab. The starting group
        /// is the configured default when positive, otherwise the first group. With neither,
        /// CurrentPriceGroupID stays 0.
        /// </summary>
        public void InitInterval()
        {
            BindPriceGroup();
            IntervalManager.SetRefIds(refTypeEnum.CombinedPricing, CurrentGroupist, mpageInterval, mpageStair);

            IntervalManager.OnRemovedItemEvent += Uc_OnRemoveItem;
            IntervalManager.OnDgvDragDrop += Uc_DragDrop;
            IntervalManager.OnSaveAs += IntervalManager_OnSaveAs;

            if (mpageInterval.Pages.Count == 1) mpageInterval.AddTab();
            mpageInterval.NeedNewTab = true;
            if (mpageStair.Pages.Count == 1) mpageStair.AddTab();
            mpageStair.NeedNewTab = true;
            if (configurationClass.SingletonInstance.DEFAULTPRICEGROUPID > 0)
            {
                CurrentPriceGroupID = configurationClass.SingletonInstance.DEFAULTPRICEGROUPID;
            }
            else if (CurrentGroupist.Any())
            {
                CurrentPriceGroupID = CurrentGroupist.First().ID;
            }

            // Shows every strip button on both page views by inverting None. A failing cast of the
            // first child is ignored so the constructor still finishes.
            try
            {
                ((RadPageViewStripElement)mpageInterval.GetChildAt(0)).StripButtons =
                    ~StripViewButtons.None;
                ((RadPageViewStripElement)mpageStair.GetChildAt(0)).StripButtons =
                    ~StripViewButtons.None;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For a saved node (positive id), reads its stuff templates, templates and intervals for
        /// the combined-pricing ref type. Afterwards all three lists are non-null, and empty when
        /// nothing was read or the id is not positive.
        /// </summary>
        private void InitIntervalInfo(CombinedPropertyVO property)
        {
            if (property.Id > 0)
            {
                var refIDs = new List<int> { property.Id };
                property.ListStuffTemplate = stufftemplateBus.GetByPriceGroup(
                    refTypeEnum.CombinedPricing, refIDs, -1, true);
                property.ListTemplate = templateBus.SelectByRefIDRefType(refIDs,
                    (int)refTypeEnum.CombinedPricing);
                property.ListInterval = intervalBus.getList(
                    intervalBus.SelectByRefIDS(refTypeEnum.CombinedPricing, refIDs));
            }

            if (property.ListInterval == null) property.ListInterval = new List<IntervalPricingClass>();
            if (property.ListStuffTemplate == null)
                property.ListStuffTemplate = new List<StuffPriceTemplateVO>();
            if (property.ListTemplate == null) property.ListTemplate = new List<TemplatePricingVO>();
        }

        /// <summary>
        /// Checks the menu item whose group id matches and unchecks all others, returning whether a
        /// match was found. Example: value 3 with groups 1, 3 and 5 checks only the second item and
        /// puts its name in three captions. Items without a group Tag are unchecked.
        /// </summary>
        private bool UpdateCheckeItemByGroupID(int value)
        {
            var isFind = false;
            foreach (ToolStripMenuItem item in mnuPriceGroupList.DropDownItems)
            {
                if (item.Tag is groupsClass group)
                {
                    if (group.ID == value)
                    {
                        isFind = true;
                        item.Checked = true;
                        mnuPriceGroupList.Text = "انتخاب گروه قیمت (" + group.NAME + ")";
                        lbl_StairCaption.Text = "پلکانی (" + group.NAME + ")";
                        lbl_IntervalCaption.Text = "بازه ای (" + group.NAME + ")";
                    }
                    else
                    {
                        item.Checked = false;
                    }
                }
                else item.Checked = false;
            }

            return isFind;
        }

        /// <summary>
        /// After a save-as in the interval editors, nodes the manager no longer holds fall back to
        /// simple pricing.
        /// </summary>
        private void IntervalManager_OnSaveAs(object sender, EventArgs e)
        {
            RefreshAllPriceType();
        }

        /// <summary>
        /// Every node id with no interval or stair data in IntervalManager is set to Simple, and
        /// each such update also marks prices dirty.
        /// </summary>
        private void RefreshAllPriceType()
        {
            foreach (int id in CurrentCombinedPropertiesNodeObject.Select(p => p.Id))
            {
                if (!IntervalManager.CheckForHasRefID(id))
                    SetPriceTypeByRefID(id, CombinedPropertyVO.PricingTypeEnum.Simple);
            }
        }

        /// <summary>
        /// Loads interval data for every loaded node id, or an empty id list when there are none,
        /// then shows the current price group.
        /// </summary>
        private void LoadIntervalFromDatabase()
        {
            var lstRefID = new List<int>();

            if (CurrentCombinedPropertiesNodeObject != null && CurrentCombinedPropertiesNodeObject.Any())
                lstRefID =
                    CurrentCombinedPropertiesNodeObject.Select(p => p.Id).ToList();

            IntervalManager.LoadFromDatabase(lstRefID);
            IntervalManager.LoadPriceGroup(CurrentPriceGroupID);
        }

        /// <summary>
        /// Reloads the price groups and rebuilds the dropdown with one check-on-click item per
        /// group, tagged with its group. Old items are cleared first so repeated calls do not
        /// duplicate them.
        /// </summary>
        private void BindPriceGroup()
        {
            var bus = new groupsClass();
            CurrentGroupist =
                bus.getList(bus.selectRelToGroupType(groupTypeEnum.PersonPrice));

            mnuPriceGroupList.DropDownItems.Clear();

            foreach (groupsClass group in CurrentGroupist)
            {
                var itemGroup = new ToolStripMenuItem();
                itemGroup.Text = group.NAME;
                itemGroup.CheckOnClick = true;
                itemGroup.Tag = group;
                itemGroup.CheckedChanged += mnuPriceGroupItem_CheckedChanged;
                mnuPriceGroupList.DropDownItems.Add(itemGroup);
            }
        }

        /// <summary>
        /// When a different group is checked, the open editors are saved first. If SaveAllUC
        /// returns false, the menu is reset to the current group. Otherwise the new group becomes
        /// current and IntervalManager loads it. When an item is unchecked and the manager's last
        /// group is -1, the item is checked again.
        /// </summary>
        private void mnuPriceGroupItem_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem item && item.Checked && item.Tag is groupsClass group)
            {
                if (CurrentPriceGroupID != group.ID)
                {
                    bool hasChanged = IntervalManager.SaveAllUC(true);
                    if (hasChanged)
                        _saveNeedPricing = true;
                    if (!hasChanged)
                    {
                        UpdateCheckeItemByGroupID(CurrentPriceGroupID);
                    }
                    else
                    {
                        CurrentPriceGroupID = group.ID;
                        IntervalManager.LoadPriceGroup(CurrentPriceGroupID);
                    }
                }
            }
            else
            {
                if (sender is ToolStripMenuItem selectedItem && !selectedItem.Checked &&
                    selectedItem.Tag is groupsClass selectedGroup)
                {
                    if (IntervalManager.LastPersonPriceGroupID == -1)
                    {
                        selectedItem.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a drop from the tree list onto an interval or stair grid, recognised by the
        /// plain string 'TreeListView' that TreeListView1_MouseDown drags. Every buy and sell cell
        /// of each chosen row is zeroed, and the row is added to the grid with its full path. Its
        /// node switches to Interval or Stair pricing by the grid type, with its stored prices
        /// zeroed. Drops from other sources are ignored.
        /// </summary>
        private void Uc_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(string)))
            {
                var serializedText = e.Data.GetData(typeof(string)).ToString();
                if (serializedText == "TreeListView")
                {
                    var uc = sender as UCIntervalPricingNewGrid;
                    if (uc != null)
                    {
                        var lstCombinedid = new List<int>();
                        var selectedDataRowViewList = new List<object>();


                        // Same rule as GetCurrentSelectedNodes: checked rows first, otherwise
                        // selected rows.
                        if (treeListView1.CheckedObjects?.Count > 0)
                        {
                            selectedDataRowViewList.AddRange(
                                treeListView1.CheckedObjects.Cast<object>());
                        }
                        else if (treeListView1.SelectedObjects?.Count > 0)
                        {
                            selectedDataRowViewList.AddRange(
                                treeListView1.SelectedObjects.Cast<object>());
                        }

                        foreach (DataRowView gridRow in selectedDataRowViewList)
                        {
                            var combinedid = (int)gridRow["id"];
                            lstCombinedid.Add(combinedid);
                            foreach (groupsClass grp in CurrentGroupList)
                            {
                                var columnName = GetColumnName(grp, CombinedPropertyPricingVO.PriceFieldEnum.SellPrice);

                                // Zero is written as text; the decimal column converts it on
                                // assignment.
                                gridRow[columnName] = "0";

                                columnName = GetColumnName(grp, CombinedPropertyPricingVO.PriceFieldEnum.BuyPrice);
                                gridRow[columnName] = "0";
                            }
                        }

                        foreach (int combinedid in lstCombinedid)
                        {
                            CombinedPropertyVO combinedVO = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == combinedid);
                            if (combinedVO != null)
                            {
                                var displayValue = GetNodePath(combinedVO);
                                uc.AddRecord(combinedid, displayValue);

                                if (uc.CurrentType == AdvancedPricingTypeEnum.Interval)
                                    combinedVO.PricingType = CombinedPropertyVO.PricingTypeEnum.Interval;
                                else combinedVO.PricingType = CombinedPropertyVO.PricingTypeEnum.Stair;

                                if (combinedVO.ListOfPricingValue != null)
                                {
                                    foreach (CombinedPropertyPricingVO pricingVO in combinedVO.ListOfPricingValue)
                                    {
                                        pricingVO.SellPrice = 0;
                                        pricingVO.BuyPrice = 0;
                                    }
                                }
                            }
                        }

                        _saveNeedPricing = true;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for an id not in the list; otherwise sets the pricing type and marks prices
        /// dirty.
        /// </summary>
        private void SetPriceTypeByRefID(int RefID, CombinedPropertyVO.PricingTypeEnum pricingType)
        {
            CombinedPropertyVO vo = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == RefID);
            if (vo != null)
            {
                vo.PricingType = pricingType;
                _saveNeedPricing = true;
            }
        }

        /// <summary>
        /// Raised by IntervalManager when an entry is removed; a node with no remaining entry in
        /// the manager goes back to simple pricing.
        /// </summary>
        private void Uc_OnRemoveItem(int RefID)
        {
            _saveNeedPricing = true;
            if (!IntervalManager.CheckForHasRefID(RefID))
                SetPriceTypeByRefID(RefID, CombinedPropertyVO.PricingTypeEnum.Simple);
        }


        /// <summary>
        /// true lets nodes be dragged from the left tree, starting each drag from NodeMouseDown;
        /// false does nothing.
        /// </summary>
        private void InitDragDrop(bool isBind)
        {
            if (isBind)
            {
                radTreeView1.AllowDragDrop = true;
                radTreeView1.NodeMouseDown += RadTreeView1_NodeMouseDown;
            }
        }

        private bool CheckForIsValidDragDropMethod(List<RadTreeNode> DragedNodes, RadTreeNode TargetNode,
            RadTreeViewElement TargetTree)
        {
            return true;
        }

        /// <summary>
        /// Walks from the node up through its parents. Returns true at the first node whose Tag is
        /// a CombinedPropertyVO with this property id, and false once the root is passed.
        /// </summary>
        private bool CheckRouteHasProperty(int propertyID, RadTreeNode node)
        {
            var propertyVO = node.Tag as CombinedPropertyVO;
            if (propertyVO != null && (propertyVO.PropertyID == propertyID))
            {
                return true;
            }
            if (node.Parent != null)
            {
                return CheckRouteHasProperty(propertyID, node.Parent);
            }

            return false;
        }

        /// <summary>
        /// Starts a drag of the pressed node with Copy or Move allowed; an other-type property with
        /// no values cannot be dragged. The data object carries the RadTreeNode, which
        /// TreeListView1_CanDrop looks for by its type name.
        /// </summary>
        private void RadTreeView1_NodeMouseDown(object sender, RadTreeViewMouseEventArgs e)
        {
            if (GetNodeType(e.Node) == NodeTypeEnum.PropertyNodeForOther
                && !(e.Node.Nodes.Count > 0)) return;

            radTreeView1.DoDragDrop(e.Node, DragDropEffects.Copy | DragDropEffects.Move);
        }


        /// <summary>
        /// Loads the ref's nodes and all its stored prices with one call each, then gives each node
        /// the prices whose CombinedPropertyID matches; nodes with none keep their current
        /// ListOfPricingValue. The table is then built and bound, and interval data loaded for the
        /// node ids.
        /// </summary>
        private void LoadPricingList(refTypeEnum refType, int refID)
        {
            CurrentCombinedPropertiesNodeObject = _combinedBus.GetByRefIDRefType(refID, (int)refType);
            List<CombinedPropertyPricingVO> lstPricing = _combinedPricingBus.GetByRefIDRefType(refID, (int)refType);
            foreach (CombinedPropertyVO item in CurrentCombinedPropertiesNodeObject)
            {
                IEnumerable<CombinedPropertyPricingVO> complstPricing = lstPricing.Where(p => p.CombinedPropertyID == item.Id);
                if (complstPricing.Any()) item.ListOfPricingValue =
                    complstPricing.ToList();
            }

            InitialBindingTreeListView();
            LoadIntervalFromDatabase();
        }


        /// <summary>
        /// Searches depth-first from parentNode, including itself, for nodes tagged with a
        /// CombinedPropertyVO of this property whose value decodes to strValue. Returns every match
        /// in pre-order.
        /// </summary>
        private List<RadTreeNode> FindChildByValue(RadTreeNode parentNode, int PropertyID, string strValue)
        {
            var lst = new List<RadTreeNode>();
            var nodeInfo = parentNode.Tag as CombinedPropertyVO;
            if (nodeInfo != null)
            {
                if (nodeInfo.PropertyID == PropertyID &&
                    ByteArrayExtension.GetUnicodeString(nodeInfo.PropertyValue) == strValue) lst.Add(parentNode);
            }

            if (parentNode.Nodes.Any())
            {
                foreach (RadTreeNode childNode in parentNode.Nodes)
                {
                    lst.AddRange(FindChildByValue(childNode, PropertyID, strValue));
                }
            }

            return lst;
        }

        /// <summary>
        /// Offers only a delete item, carrying the node in its Tag for ItemMenuPricingDelete_Click.
        /// </summary>
        private void Tree_Pricing_ContextMenuOpening(object sender, TreeViewContextMenuOpeningEventArgs e)
        {
            e.Menu.Items.Clear();
            var itemMenudelete = new RadMenuItem { Text = "حذف", Image = Resources.delete };
            itemMenudelete.Click += ItemMenuPricingDelete_Click;
            itemMenudelete.Tag = e.Node;
            e.Menu.Items.Add(itemMenudelete);
        }

        /// <summary>
        /// Deletes the node's CombinedPropertyVO by id, after confirming when the tree node has
        /// children. DeletePricingNode finds descendants through ParentID, not through the tree's
        /// child nodes.
        /// </summary>
        private void ItemMenuPricingDelete_Click(object sender, EventArgs e)
        {
            if (sender is RadMenuItem menuItem && menuItem.Tag is RadTreeNode node &&
                node.Tag is CombinedPropertyVO nodeInfo)
            {
                var doDelete = true;
                if (node.Nodes.Any())
                {
                    DialogResult result = tools.showMessageBox("سوال", "در صورت حذف تمامی فرزندان این نود نیز حذف می شوند. آیا مایل به ادامه هستید؟",
                          false, "", RightToLeft.Yes);
                    if (result == DialogResult.Yes)
                    {
                        doDelete = true;
                    }
                    else
                    {
                        doDelete = false;
                    }
                }

                if (doDelete)
                    DeletePricingNode(nodeInfo.Id);
            }
        }

        /// <summary>
        /// Copies the ids first, then deletes each one with its descendants. An id already removed
        /// as a descendant of an earlier one removes nothing more from the list or table.
        /// </summary>
        private void DeletePricingNode(IEnumerable<int> combinedID)
        {
            foreach (int item in combinedID.ToList())
            {
                DeletePricingNode(item);
            }
        }

        /// <summary>
        /// Removes the node and all its descendants from the objects and from the table. Intervals
        /// and templates are cleaned of every removed id. The table is walked backwards so RemoveAt
        /// does not skip rows.
        /// </summary>
        private void DeletePricingNode(int combinedID)
        {
            // Holds the node first, then its descendants, deepest first, as getAllChildIDs returns
            // them; e.g. 1 → 2 → 3 gives [1, 3, 2].
            var deletedIDS = new List<int> { combinedID };
            deletedIDS.AddRange(getAllChildIDs(combinedID));
            CurrentCombinedPropertiesNodeObject.RemoveAll(p => deletedIDS.Contains(p.Id));


            // Walks backwards so that RemoveAt does not shift rows that are still to be checked.
            for (var i = _currentDataTable.Rows.Count - 1; i >= 0; i--)
            {
                var curId = (int)_currentDataTable.Rows[i]["id"];
                if (deletedIDS.Contains(curId)) _currentDataTable.Rows.RemoveAt(i);
            }

            foreach (int deletedID in deletedIDS) IntervalManager.DeleteRefIDFromAllTemplate(deletedID);
            _saveNeedPricing = true;
        }

        /// <summary>
        /// Collects every descendant of parentID by recursing into each direct child before adding
        /// the direct children themselves. Example: 1 → 2 → 3 gives [3, 2] for parent 1. Returns an
        /// empty list for a leaf.
        /// </summary>
        private IEnumerable<int> getAllChildIDs(int parentID)
        {
            IEnumerable<int> iDS =
                CurrentCombinedPropertiesNodeObject.Where(p => p.ParentID == parentID)
                    .Select(p => p.Id);
            var lstIDs = new List<int>();
            if (iDS.Any())
            {
                foreach (int id in iDS)
                {
                    lstIDs.AddRange(getAllChildIDs(id));
                }
            }

            if (iDS != null && iDS.Any()) lstIDs.AddRange(iDS);
            return lstIDs;
        }


        /// <summary>
        /// Reads the ref's stored values and properties, then adds one tree node per property
        /// except Int properties. With no properties it can warn and open the property manager,
        /// returning false. Set-list properties get no stored values because CreatePropertyNode
        /// fills them from their set list. Returns whether any non-Int property exists.
        /// </summary>
        private bool InitPropertyTree(bool showMessageIfNotData = true)
        {
            List<CombinedPropertyValueForPricingVO> lstPropertyValue =
                _combinedPopertyValueBus.ListByRefIDRefType(CurrentRefID, (int)CurrentRefType);


            var hasOneValidProperty = false;
            var bus = new objectPropertyClass();
            CurrentPropertyList = bus.getList(bus.selectOfRefTypeRefID(CurrentRefType, CurrentRefID));
            if (!CurrentPropertyList.Any())
            {
                if (showMessageIfNotData)
                {
                    tools.showMessageBox("خطا", "برای رکوردهای انتخاب شده هیچ خصوصیتی تعریف نشده است. ابتدا می بایست خصوصیات مرتبط را انتخاب نمایید",
                      false, "", RightToLeft.Yes);
                    Tool_AddProperty_Click(null, null);
                }

                return false;
            }


            foreach (objectPropertyClass property in CurrentPropertyList)
            {

                if (property.OBJECT_TYPE == ObjectTypeEnum.Int) continue;
                hasOneValidProperty = true;
                var PropValue = new List<CombinedPropertyValueForPricingVO>();
                if (property.OBJECT_TYPE != ObjectTypeEnum.SetList
                    && lstPropertyValue.Any())
                {
                    PropValue = lstPropertyValue.Where(p => p.PropertyID == property.ID).ToList();
                }
                CreatePropertyNode(property, PropValue);
            }

            return hasOneValidProperty;
        }

        /// <summary>
        /// Clears the whole left tree and adds an expanded head node titled with the loaded
        /// record's NAME, or a generic caption for other ref types. Must run after Open has loaded
        /// CurrentKalaObject or CurrentService.
        /// </summary>
        private void CreateParentNode()
        {
            var title = "";

            if (CurrentRefType == refTypeEnum.Kala)
            {
                title = CurrentKalaObject.NAME;
            }
            else if (CurrentRefType == refTypeEnum.Service)
            {
                title = CurrentService.NAME;
            }
            else
            {
                title = "خصوصیات";
            }
            radTreeView1.Nodes.Clear();
            var head = new RadTreeNode();

            head.Expanded = true;
            head.Name = "Node_Head";
            head.Text = title;
            radTreeView1.Nodes.Add(head);
        }

        /// <summary>
        /// Edit and delete need a custom value node, adding a value needs an other-type property
        /// node, and sending to pricing works on anything but the head node. GetNodeType reads the
        /// node's Tag, so a node must be selected.
        /// </summary>
        private void RefreshPropertyToolBarBasedOnSelectedNode()
        {
            NodeTypeEnum type = GetNodeType(radTreeView1.SelectedNode);
            tool_EditCustomPropertyValue.Enabled =
                tool_DeleteCustomValue.Enabled = type == NodeTypeEnum.CustomValueNode;
            tool_AddNewCustomValue.Enabled = type == NodeTypeEnum.PropertyNodeForOther;
            tool_SimulateDragDrop.Enabled = type != NodeTypeEnum.HeadNode;
        }

        /// <summary>
        /// Adds a property node under the head node and links property and node both ways through
        /// their Tags. A set-list property gets one child per entry: the description for Int
        /// entries, the string value otherwise. Any other property gets one child per stored value,
        /// each registered in dicCombinedValue so it is saved. A null value list adds no children.
        /// </summary>
        private void CreatePropertyNode(objectPropertyClass property, IEnumerable<CombinedPropertyValueForPricingVO> lst)
        {
            var propertyNode = new RadTreeNode();
            propertyNode.Expanded = true;
            propertyNode.Name = "Node_Property" + property.ID;
            propertyNode.Text = property.NAME;
            propertyNode.Tag = property;
            property.Tag = propertyNode;
            radTreeView1.Nodes[0].Nodes.Add(propertyNode);

            if (property.OBJECT_TYPE == ObjectTypeEnum.SetList)
            {
                var busSetList = new ObjectProperty_SetListBus();
                List<ObjectProperty_SetListVO> list = busSetList.GetByPropertyID(property.ID) ??
                                                      new List<ObjectProperty_SetListVO>();
                foreach (ObjectProperty_SetListVO setList in list)
                {
                    string strValue = setList.StringValue;
                    if (setList.ObjectType == ObjectTypeEnum.Int)
                    {
                        strValue = setList.Description;
                    }

                    var setListNode = new RadTreeNode();
                    setListNode.Expanded = true;
                    setListNode.Name = "Node_SetList" + setList.Id;
                    setListNode.Text = strValue;
                    setListNode.Tag = setList;
                    propertyNode.Nodes.Add(setListNode);
                }
            }
            else if (lst != null)
            {
                foreach (CombinedPropertyValueForPricingVO item in lst)
                {
                    var propertyValueNode = new RadTreeNode();
                    // Built by string concatenation, so property 4 with two existing children
                    // gives 'Node_PropertyValue421', not a sum.
                    propertyValueNode.Name = "Node_PropertyValue" + property.ID + propertyNode.Nodes.Count + 1;
                    propertyValueNode.Text = ByteArrayExtension.GetUnicodeString(item.PropertyValue);
                    propertyNode.Nodes.Add(propertyValueNode);

                    propertyValueNode.Tag = item;
                    // Dictionary.Add throws if the same value object is added twice.
                    dicCombinedValue.Add(item, propertyValueNode);
                }
            }
        }

        /// <summary>
        /// Edits a custom value. When pricing nodes already use the old value, the user must
        /// confirm; the new bytes are then copied onto each of those nodes so they follow the edit.
        /// Datetime values are edited inline and finished in RadTreeView1_ValueChanged. Other types
        /// go through frmInputText, validated against siblings by Frm_OnValidating.
        /// </summary>
        private void Tool_EditCustomPropertyValue_Click(object sender, EventArgs e)
        {
            NodeTypeEnum type = GetNodeType(radTreeView1.SelectedNode);
            if (type == NodeTypeEnum.CustomValueNode)
            {
                if (radTreeView1.SelectedNode != null && radTreeView1.SelectedNode.Tag is CombinedPropertyValueForPricingVO vo
                    && radTreeView1.SelectedNode.Parent.Tag is objectPropertyClass objectProperty)
                {
                    var isValid = true;
                    IEnumerable<CombinedPropertyVO> lstCombinedValue =
                        FindCombinedNode(vo.PropertyID, vo.PropertyValue);
                    bool hasAnyCombinedRefIDInPricingSection = lstCombinedValue != null && lstCombinedValue.Any();
                    if (hasAnyCombinedRefIDInPricingSection)
                    {

                        if (tools.showMessageBox("سوال", "از این مقدار در قیمت دهی استفاده شده است. در صورت  ویرایش قیمت دهی های تعریف شده برای مقدار جدید در نظر گرفته می شوند . آیا مایل به ادامه هستید؟",
                              false, "", RightToLeft.Yes) != DialogResult.Yes)
                        {
                            isValid = false;
                        }
                    }
                    if (isValid)
                    {
                        _saveNeedProperty = true;
                        if (objectProperty.OBJECT_TYPE == ObjectTypeEnum.Datetime)
                        {
                            radTreeView1.SelectedNode.BeginEdit();
                        }
                        else
                        {
                            string p1 = objectProperty.NAME;
                            var p2 = (int)controlTypeEnum.Property;
                            string p3 = "";
                            string p4 = "";

                            using (var frm = new frmInputText(p1, (controlTypeEnum)p2, null, p3, p4,
                                vo.PropertyValue, objectProperty))
                            {
                                frm.OnValidating += Frm_OnValidating;
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    vo.PropertyValue = frm.ByteValue;

                                    // lstCombinedValue is evaluated lazily, but it compares
                                    // against the old byte array passed to FindCombinedNode, not
                                    // vo.PropertyValue, so it still finds the nodes that held the
                                    // old value.
                                    if (hasAnyCombinedRefIDInPricingSection)
                                    {
                                        foreach (CombinedPropertyVO combinedVO in lstCombinedValue)
                                        {
                                            combinedVO.PropertyValue = vo.PropertyValue;
                                        }
                                    }
                                    radTreeView1.SelectedNode.Text = frm.Result;
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Matches nodes by property id and by value compared as decoded Unicode text, not by array
        /// identity. The result is lazy and reflects the list as it is when enumerated.
        /// </summary>
        private IEnumerable<CombinedPropertyVO> FindCombinedNode(int propertyID, byte[] propertyValue)
        {
            return CurrentCombinedPropertiesNodeObject.Where(p => p.PropertyID == propertyID && ByteArrayExtension.GetUnicodeString(p.PropertyValue) == ByteArrayExtension.GetUnicodeString(propertyValue));
        }

        /// <summary>
        /// Validation callback for frmInputText. Byte arrays are decoded as Unicode text and
        /// anything else uses ToString; the text is then checked against the selected node's
        /// siblings.
        /// </summary>
        private ValidationResult Frm_OnValidating(object value, controlTypeEnum type)
        {
            RadTreeNode currentSelectedNode = radTreeView1.SelectedNode;
            var strToValidate = "";
            if (value is byte[]) strToValidate = ByteArrayExtension.GetUnicodeString((byte[])value);
            else strToValidate = value.ToString();

            return CheckValidation(strToValidate, currentSelectedNode);
        }

        /// <summary>
        /// Only custom value nodes are checked. A value is invalid when a sibling under the same
        /// property has the same text ignoring case, e.g. 'abc' clashes with 'ABC'. The node being
        /// edited is skipped so it can keep its own text.
        /// </summary>
        private ValidationResult CheckValidation(string strValue, RadTreeNode validatedNode)
        {
            var result = new ValidationResult();
            result.IsValid = true;
            result.Message = "";

            NodeTypeEnum type = GetNodeType(validatedNode);
            if (type == NodeTypeEnum.CustomValueNode)
            {
                foreach (RadTreeNode node in validatedNode.Parent.Nodes)
                {
                    if (node == validatedNode) continue;
                    if (node.Text.ToUpper() == strValue.ToUpper())
                    {
                        result.IsValid = false;
                        result.Message = "مقدار وارد شده تکراری می باشد";
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the selected custom value nodes, or the single selected node when fewer than two
        /// are multi-selected. Values still used by pricing nodes are kept, and the user is warned
        /// once for the whole batch; other node types are ignored. Removed values leave
        /// dicCombinedValue and are no longer among those SaveLeftTree writes.
        /// </summary>
        private void ToolDeletePropertyValue_Click(object sender, EventArgs e)
        {
            var deleteNodeList = new List<RadTreeNode>();
            if (radTreeView1.SelectedNodes != null && radTreeView1.SelectedNodes.Count > 1)
            {
                foreach (RadTreeNode node in radTreeView1.SelectedNodes)
                {
                    deleteNodeList.Add(node);
                }
            }
            else if (radTreeView1.SelectedNode != null) deleteNodeList.Add(radTreeView1.SelectedNode);

            var isMessageSended = false;
            foreach (RadTreeNode node in deleteNodeList)
            {
                NodeTypeEnum type = GetNodeType(node);
                if (type == NodeTypeEnum.CustomValueNode)
                {
                    var vo = node.Tag as CombinedPropertyValueForPricingVO;
                    if (vo != null)
                    {
                        IEnumerable<CombinedPropertyVO> combinedPricingNode =
                            FindCombinedNode(vo.PropertyID, vo.PropertyValue);
                        if (combinedPricingNode != null && combinedPricingNode.Any())
                        {
                            if (!isMessageSended) tools.showMessageBox("خطا", "ابتدا می بایست قیمت دهی ترکیبی استفاده از این مقادیر را حذف نمایید",
                                  false, "", RightToLeft.Yes);
                            isMessageSended = true;
                        }
                        else
                        {
                            dicCombinedValue.Remove(vo);
                            node.Remove();
                            _saveNeedProperty = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a blank child under the selected property node and selects it. Datetime values are
        /// typed inline and get their value object in RadTreeView1_ValueChanged. Other types use
        /// frmInputText: on OK a new value object is created and registered in dicCombinedValue, on
        /// cancel the blank node is removed.
        /// </summary>
        private void Tool_AddNewValue_Click(object sender, EventArgs e)
        {
            if (radTreeView1.SelectedNode != null && radTreeView1.SelectedNode.Tag is objectPropertyClass property)
            {
                var data = new RadTreeNode();
                data.Expanded = true;
                // Same string concatenation as the name in CreatePropertyNode.
                data.Name = "Node_PropertyValue" + property.ID + radTreeView1.SelectedNode.Nodes.Count + 1;
                data.Text = "";
                radTreeView1.SelectedNode.Nodes.Add(data);
                radTreeView1.SelectedNode = data;

                if (property.OBJECT_TYPE == ObjectTypeEnum.Datetime)
                {
                    data.BeginEdit();
                    _saveNeedProperty = true;
                }
                else
                {
                    using (var frm = new frmInputText(property.NAME, controlTypeEnum.Property, null, "", "", null,
                        property))
                    {
                        frm.OnValidating += Frm_OnValidating;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            var newVO = new CombinedPropertyValueForPricingVO();
                            data.Tag = newVO;
                            data.Text = frm.Result;
                            newVO.PropertyValue = frm.ByteValue;
                            newVO.PropertyID = property.ID;
                            // The new object's id is the hash code of the current time.
                            newVO.Id = (int)DateTime.Now.GetHashCode();
                            dicCombinedValue.Add(newVO, data);

                            radTreeView1.SelectedNode = data.Parent;
                            _saveNeedProperty = true;
                        }
                        else
                        {
                            radTreeView1.SelectedNode = data.Parent;
                            data.Remove();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-enables the left toolbar buttons for the new selection.
        /// </summary>
        private void RadTreeView1_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
           
            RefreshPropertyToolBarBasedOnSelectedNode();
        }

        /// <summary>
        /// Classifies by Tag first: a property gives a set-list or other property node, and a
        /// set-list entry gives a set-list node. A missing parent means the head node only after
        /// that. Every other node counts as a custom value node, whatever its Tag. A null node
        /// throws on the Tag read.
        /// </summary>
        public static NodeTypeEnum GetNodeType(RadTreeNode node)
        {
            if (node.Tag is objectPropertyClass property)
            {
                if (property.OBJECT_TYPE == ObjectTypeEnum.SetList) return NodeTypeEnum.PropertyNodeForSetList;
                return NodeTypeEnum.PropertyNodeForOther;
            }

            if (node.Tag is ObjectProperty_SetListVO)
            {
                return NodeTypeEnum.SetListNode;
            }

            if (node.Parent == null) return NodeTypeEnum.HeadNode;
            return NodeTypeEnum.CustomValueNode;
        }

        /// <summary>
        /// Returns the property id carried by a property, set-list or value node's Tag; 0 for the
        /// head node or an untagged node.
        /// </summary>
        public static int GetPropertyIDFromNode(RadTreeNode node)
        {
            if (node.Tag is objectPropertyClass property)
            {
                return property.ID;
            }

            if (node.Tag is ObjectProperty_SetListVO setList)
            {
                return setList.PropertyID;
            }

            if (node.Tag is CombinedPropertyValueForPricingVO valueVO)
            {
                return valueVO.PropertyID;
            }

            return 0;
        }

        /// <summary>
        /// Runs after inline edits of custom values. A duplicate among siblings shows the message
        /// and reopens the editor. A valid edit of an existing value rewrites the bytes on the
        /// value and on every pricing node that used the old value. A node with no value object
        /// yet, such as a new Datetime value, gets one, which is registered in dicCombinedValue
        /// before the parent is selected.
        /// </summary>
        private void RadTreeView1_ValueChanged(object sender, TreeNodeValueChangedEventArgs e)
        {
            NodeTypeEnum type = GetNodeType(e.Node);
            if (type == NodeTypeEnum.CustomValueNode)
            {
                ValidationResult result = CheckValidation(e.Node.Text, e.Node);
                if (!result.IsValid)
                {
                    tools.showMessageBox("خطا", result.Message, false, "", RightToLeft.Yes);
                    radTreeView1.SelectedNode.BeginEdit();
                }
                else
                {
                    if (e.Node.Tag is CombinedPropertyValueForPricingVO vo)
                    {
                        // The matches are listed before any of their values change.
                        foreach (CombinedPropertyVO combinedVO in FindCombinedNode(vo.PropertyID, vo.PropertyValue).ToList())
                            combinedVO.PropertyValue = ByteArrayExtension.GetUnicodeBytes(e.Node.Text);
                        vo.PropertyValue = ByteArrayExtension.GetUnicodeBytes(e.Node.Text);
                    }
                    else
                    {
                        var newVO = new CombinedPropertyValueForPricingVO();
                        e.Node.Tag = newVO;
                        newVO.PropertyValue = ByteArrayExtension.GetUnicodeBytes(e.Node.Text);
                        if (e.Node.Parent.Tag is objectPropertyClass property) newVO.PropertyID = property.ID;
                        newVO.Id = DateTime.Now.GetHashCode();
                        dicCombinedValue.Add(newVO, e.Node);
                        radTreeView1.SelectedNode = e.Node.Parent;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a value node from its context menu unless a pricing node still uses the value. A
        /// node with no value object, such as an empty new one, is removed without that check.
        /// </summary>
        private void itemMenuPropertyValuesDelete_Click(object sender, EventArgs e)
        {
            if (sender is RadMenuItem menuItem && menuItem.Tag is RadTreeNode node)
            {
                if (node.Tag is CombinedPropertyValueForPricingVO vo)
                {
                    IEnumerable<CombinedPropertyVO> combinedPricingNode = FindCombinedNode(vo.PropertyID, vo.PropertyValue);
                    if (combinedPricingNode != null && combinedPricingNode.Any())
                    {
                        tools.showMessageBox("خطا", "ابتدا می بایست قیمت دهی ترکیبی استفاده از این مقادیر را حذف نمایید",
                              false, "", RightToLeft.Yes);
                        return;
                    }
                    dicCombinedValue.Remove(vo);
                }
                node.Remove();
                _saveNeedProperty = true;
            }
        }

        /// <summary>
        /// Opens the property manager with the ref's current table properties pre-selected; the
        /// connection is closed even if loading fails. After OK, newly selected properties are
        /// loaded and added to the tree; Int properties join CurrentPropertyList but get no node.
        /// For each deselected property, every pricing node using one of its values is deleted with
        /// its descendants before the property node goes.
        /// </summary>
        private void Tool_AddProperty_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmManageObjectProperty(CurrentRefType, CurrentRefID, true))
            {
                var tablePropertyBus = new tablePropertyClass();
                try
                {
                    tablePropertyBus.openConnection();
                    List<tablePropertyClass> lstTableProperty =
                        tablePropertyBus.getList(tablePropertyBus.selectWithRefType(CurrentRefType, CurrentRefID, false), true);
                    frm.SelectedPropertyIDs = lstTableProperty.Select(x => x.PROPERTY_ID).ToList();
                }
                finally
                {
                    tablePropertyBus.closeConnection();
                }

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Both are lazy queries over lists changed below. Added properties join
                    // CurrentPropertyList before removedProperties is read, but they are in
                    // SelectedPropertyIDs, so they are never counted as removed.
                    IEnumerable<objectPropertyClass> removedProperties =
                        CurrentPropertyList.Where(p => !frm.SelectedPropertyIDs.Contains(p.ID));
                    IEnumerable<int> addedPropertyIDs =
                        frm.SelectedPropertyIDs.Where(p => !CurrentPropertyList.Any(q => q.ID == p));

                    if (addedPropertyIDs.Any())
                    {
                        var valueBus = new CombinedPropertyValueForPricingBus();
                        foreach (int propertyID in addedPropertyIDs)
                        {
                            var property = new objectPropertyClass();
                            // A property id that cannot be selected is skipped.
                            if (!property.select(propertyID, false)) continue;

                            CurrentPropertyList.Add(property);
                            if (property.OBJECT_TYPE == ObjectTypeEnum.Int) continue;

                            IEnumerable<CombinedPropertyValueForPricingVO> lstValue = null;
                            if (property.OBJECT_TYPE != ObjectTypeEnum.SetList)
                            {
                                lstValue = valueBus.ListByRefIDRefTypeProperty(CurrentRefID, (int)CurrentRefType, propertyID);
                            }
                            CreatePropertyNode(property, lstValue);
                        }
                    }

                    if (removedProperties.Any())
                    {
                        // Walks backwards because each pass removes item i from the list the query
                        // re-reads; earlier indexes stay valid.
                        for (int i = removedProperties.Count() - 1; i >= 0; i--)
                        {
                            objectPropertyClass removedProperty = removedProperties.ToList()[i];
                            RadTreeNode propertyNode = FindPropertyNodeByPropertyID(removedProperty.ID);
                            if (propertyNode == null) continue;

                            foreach (RadTreeNode valueNode in propertyNode.Nodes)
                            {
                                var propertyID = 0;
                                byte[] propertyValue = null;
                                if (valueNode.Tag is CombinedPropertyValueForPricingVO valueVO)
                                {
                                    propertyID = valueVO.PropertyID;
                                    propertyValue = valueVO.PropertyValue;
                                }
                                else if (valueNode.Tag is ObjectProperty_SetListVO setListVO)
                                {
                                    propertyID = setListVO.PropertyID;
                                    propertyValue = setListVO.SetValue;
                                }

                                IEnumerable<CombinedPropertyVO> combinedNodes = FindCombinedNode(propertyID, propertyValue);
                                if (combinedNodes != null && combinedNodes.Any())
                                {
                                    foreach (CombinedPropertyVO combinedVO in combinedNodes.ToList())
                                    {
                                        DeletePricingNode(combinedVO.Id);
                                    }
                                }
                            }

                            propertyNode.Remove();
                            CurrentPropertyList.Remove(removedProperty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks only at the head node's direct children; returns null when none carries this
        /// property.
        /// </summary>
        private RadTreeNode FindPropertyNodeByPropertyID(int PropertyID)
        {
            foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
            {
                if (node.Tag is objectPropertyClass property && property.ID == PropertyID)
                {
                    return node;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the table, then binds it as a self-referencing tree: rows link by id and
        /// parentID, and rows whose parentID is 0 are roots. Setting CurrentPriceField to SellPrice
        /// here counts as a change from UnKnown, so the rows are refilled and each column is
        /// pointed at its group's sell field.
        /// </summary>
        private void InitialBindingTreeListView()
        {
            InitDataTable();
            treeListView1.KeyAspectName = "id";
            treeListView1.ParentKeyAspectName = "parentID";
            treeListView1.RootKeyValue = 0;
            treeListView1.ShowKeyColumns = false;
            treeListView1.DataSource = _currentDataTable;
            treeListView1.ExpandAll();
            CurrentPriceField = CombinedPropertyPricingVO.PriceFieldEnum.SellPrice;
            tool_ShowSellPrice.Checked = true;
        }

        /// <summary>
        /// Adds the fixed columns, then a decimal buy column and a decimal sell column per price
        /// group, named by GetColumnName. Only one visible grid column per group is created, bound
        /// to the buy field until UpdateBuyPriceColumnVisible retargets it. Runs once per form,
        /// since the table keeps its columns and DataColumnCollection.Add rejects a name already
        /// present.
        /// </summary>
        private void InitDataTable()
        {
            // Backs the row check boxes through the getter and putter set in InitTreeList.
            _currentDataTable.Columns.Add("choosed", typeof(bool));
            _currentDataTable.Columns.Add("id", typeof(int));
            _currentDataTable.Columns.Add("parentID", typeof(int));
            _currentDataTable.Columns.Add("CombinationValue", typeof(string));
            _currentDataTable.Columns.Add("AddTypeText", typeof(string));
            _currentDataTable.Columns.Add("Invisible", typeof(bool));

            var bus = new groupsClass();
            CurrentGroupList = bus.getList(bus.selectRelToGroupType(groupTypeEnum.PersonPrice));
            foreach (groupsClass group in CurrentGroupList)
            {
                string buyColumnName = GetColumnName(group, CombinedPropertyPricingVO.PriceFieldEnum.BuyPrice);
                _currentDataTable.Columns.Add(buyColumnName, typeof(decimal));

                var column = new OLVColumn();
                column.AspectName = buyColumnName;
                column.Text = group.NAME;
                column.AspectToStringFormat = "{0:0.##}";
                column.Width = 100;
                column.Hideable = true;
                treeListView1.AllColumns.Add(column);
                treeListView1.Columns.Add(column);

                string sellColumnName = GetColumnName(group, CombinedPropertyPricingVO.PriceFieldEnum.SellPrice);
                _currentDataTable.Columns.Add(sellColumnName, typeof(decimal));
                // Dictionary.Add throws if two groups share an id.
                _dicColumnByPriceGroup.Add(group.ID, column);
            }

            RefreshTreeListData();
        }

        /// <summary>
        /// Lets the tree list accept drops from outside, between rows and on the background. Check
        /// state lives in each row's 'choosed' cell rather than in the control, so rebuilding the
        /// rows clears it. Errors in the getter or putter are logged and count as unchecked.
        /// </summary>
        private void InitTreeList()
        {
            treeListView1.AllowDrop = true;
            var dropSink = (SimpleDropSink)treeListView1.DropSink;
            dropSink.AcceptExternal = true;
            dropSink.CanDropBetween = true;
            dropSink.CanDropOnBackground = true;

            treeListView1.BooleanCheckStateGetter = rowObject =>
            {
                try
                {
                    if (rowObject is DataRowView row)
                    {
                        return Convert.ToBoolean(row["choosed"]);
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "BooleanCheckStateGetter");
                    return false;
                }
            };

            treeListView1.BooleanCheckStatePutter = (rowObject, newValue) =>
            {
                try
                {
                    if (rowObject is DataRowView row)
                    {
                        row["choosed"] = newValue;
                    }
                    return newValue;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "BooleanCheckStatePutter");
                    return false;
                }
            };
        }

        /// <summary>
        /// Builds the column name for a group and field: group 7 gives 'Group_7_Sell' for SellPrice
        /// and 'Group_7_Buy' for BuyPrice or any other value, including UnKnown.
        /// </summary>
        private static string GetColumnName(groupsClass item, CombinedPropertyPricingVO.PriceFieldEnum field)
        {
            string name = "Group_" + item.ID;
            if (field == CombinedPropertyPricingVO.PriceFieldEnum.SellPrice) return name + "_Sell";
            return name + "_Buy";
        }

        /// <summary>
        /// Closes any open cell editor, clears the rows and refills them from the node list. With
        /// showOnlyNonZero, nodes without a non-zero price in the current field are skipped, and a
        /// kept node whose parent was skipped is shown as a root so it stays visible. Example:
        /// parent 10 with zero prices and a priced child 11 gives one row, 11, with parentID 0.
        /// </summary>
        private void FillDataTableRowsFromList(bool showFullCombination = false, bool showOnlyNonZero = false)
        {
            treeListView1.FinishCellEdit();
            _currentDataTable.Rows.Clear();

            var lstVisible = new List<CombinedPropertyVO>();
            foreach (CombinedPropertyVO vo in CurrentCombinedPropertiesNodeObject)
            {
                if (showOnlyNonZero && !vo.CheckHasNonZeroPricing(CurrentPriceField == CombinedPropertyPricingVO.PriceFieldEnum.SellPrice)) continue;
                lstVisible.Add(vo);
            }

            foreach (CombinedPropertyVO item in lstVisible)
            {
                DataRow newRow = _currentDataTable.NewRow();
                bool hasNotAnyParent = item.ParentID > 0 && !lstVisible.Any(p => p.Id == item.ParentID);
                FillDataRowFromCombinedObject(newRow, item, showFullCombination, hasNotAnyParent);
                _currentDataTable.Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Copies one node into a row: ids, display text (full combination or own segment),
        /// calculation text, visibility and both prices per group from GetPriceByGroupID. The check
        /// cell always starts false. hasNotAnyParent forces parentID 0 so the tree list treats the
        /// row as a root.
        /// </summary>
        private DataRow FillDataRowFromCombinedObject(DataRow newRow, CombinedPropertyVO item, bool showFullCombination, bool hasNotAnyParent = false)
        {
            newRow["choosed"] = false;
            newRow["id"] = item.Id;
            newRow["parentID"] = item.ParentID;
            if (hasNotAnyParent) newRow["parentID"] = 0;
            if (showFullCombination) newRow["CombinationValue"] = item.CombinationValue;
            else newRow["CombinationValue"] = item.SelfCombinationValue;
            newRow["AddTypeText"] = item.AddTypeText;
            newRow["Invisible"] = item.Invisible;

            foreach (groupsClass group in CurrentGroupList)
            {
                var columnName = GetColumnName(group, CombinedPropertyPricingVO.PriceFieldEnum.SellPrice);
                newRow[columnName] = item.GetPriceByGroupID(group.ID, CombinedPropertyPricingVO.PriceFieldEnum.SellPrice);
                columnName = GetColumnName(group, CombinedPropertyPricingVO.PriceFieldEnum.BuyPrice);
                newRow[columnName] = item.GetPriceByGroupID(group.ID, CombinedPropertyPricingVO.PriceFieldEnum.BuyPrice);
            }

            return newRow;
        }

        /// <summary>
        /// Copies every group's sell and buy price from each table row back onto its node through
        /// SetPriceByGroupID. Rows whose id is no longer in the list are skipped. Nodes hidden by
        /// the non-zero filter have no row, so they keep the prices they already hold.
        /// </summary>
        private void CommitPrice()
        {
            for (var i = 0; i < _currentDataTable.Rows.Count; i++)
            {
                var id = (int)_currentDataTable.Rows[i]["id"];
                CombinedPropertyVO vo = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == id);
                if (vo == null) continue;

                foreach (groupsClass group in CurrentGroupList)
                {
                    var columnName = GetColumnName(group, CombinedPropertyPricingVO.PriceFieldEnum.SellPrice);
                    var price = (decimal)_currentDataTable.Rows[i][columnName];
                    vo.SetPriceByGroupID(group.ID, price, CombinedPropertyPricingVO.PriceFieldEnum.SellPrice);

                    columnName = GetColumnName(group, CombinedPropertyPricingVO.PriceFieldEnum.BuyPrice);
                    price = (decimal)_currentDataTable.Rows[i][columnName];
                    vo.SetPriceByGroupID(group.ID, price, CombinedPropertyPricingVO.PriceFieldEnum.BuyPrice);
                }
            }
        }

        /// <summary>
        /// Unbinds once; later calls return at once.
        /// </summary>
        private void StopTreeListDropSink()
        {
            if (_treeListDropSinkStopped) return;
            _treeListDropSinkStopped = true;
            BindTreeListEvent(false);
        }

        /// <summary>
        /// true subscribes the tree-list handlers and re-arms StopTreeListDropSink. false
        /// unsubscribes the same set, returning early if the control is already disposed. It then
        /// sends the drop sink a drop with no allowed effects and turns the simple drop sink off,
        /// logging any error.
        /// </summary>
        private void BindTreeListEvent(bool bind)
        {
            if (bind)
            {
                _treeListDropSinkStopped = false;
                treeListView1.CanDrop += TreeListView1_CanDrop;
                treeListView1.CellEditFinished += TreeListView1_CellEditFinished;
                treeListView1.CellEditFinishing += treeListView1_CellEditFinishing;
                treeListView1.CellEditStarting += TreeListView1_CellEditStarting;
                treeListView1.Dropped += TreeListView1_Dropped;
                treeListView1.FormatCell += treeListView1_FormatCell;
                treeListView1.MouseDoubleClick += treeListView1_MouseDoubleClick;
                treeListView1.MouseDown += TreeListView1_MouseDown;
                treeListView1.MouseClick += TreeListView1_MouseClick;
                treeListView1.SelectionChanged += TreeListView1_SelectionChanged;
            }
            else
            {
                if (treeListView1 == null || treeListView1.IsDisposed) return;
                treeListView1.CanDrop -= TreeListView1_CanDrop;
                treeListView1.CellEditFinished -= TreeListView1_CellEditFinished;
                treeListView1.CellEditFinishing -= treeListView1_CellEditFinishing;
                treeListView1.CellEditStarting -= TreeListView1_CellEditStarting;
                treeListView1.Dropped -= TreeListView1_Dropped;
                treeListView1.FormatCell -= treeListView1_FormatCell;
                treeListView1.MouseDoubleClick -= treeListView1_MouseDoubleClick;
                treeListView1.MouseDown -= TreeListView1_MouseDown;
                treeListView1.MouseClick -= TreeListView1_MouseClick;
                treeListView1.SelectionChanged -= TreeListView1_SelectionChanged;

                try
                {
                    var dropSink = treeListView1.DropSink as SimpleDropSink;
                    if (dropSink != null)
                    {
                        // The drop needs a data object; when the clipboard holds none, a single
                        // space is placed there so GetDataObject returns one.
                        IDataObject dataObject = Clipboard.GetDataObject();
                        if (dataObject == null) Clipboard.SetDataObject(" ");
                        dataObject = Clipboard.GetDataObject();
                        dropSink.Drop(new DragEventArgs(dataObject, 0, 0, 0, DragDropEffects.None, DragDropEffects.None));
                    }

                    treeListView1.IsSimpleDropSink = false;
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                }
            }
        }

        /// <summary>
        /// Recomputes the bulk controls on a selection change unless nothing is selected or a
        /// handler is already running. The bypass flags are raised for the call and always cleared
        /// in finally.
        /// </summary>
        private void TreeListView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                logger.Debug("TreeListView1_SelectionChanged");
                if (treeListView1.SelectedObject == null || _bypassSelectedIndexChanged) return;
                _bypassSelectedIndexChanged = true;
                _bypassFormatCell = true;
                UpdateDisableEnableToolsBasedOnSelectedPrcingNode();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
            finally
            {
                _bypassSelectedIndexChanged = false;
                _bypassFormatCell = false;
            }
        }

        /// <summary>
        /// Schedules CheckObject on the control's thread 100 ms after the click, skipping it if the
        /// control has gone by then. The bypass flags are cleared in finally straight away, so they
        /// do not cover the delayed call.
        /// </summary>
        private void TreeListView1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                logger.Debug("TreeListView1_MouseClick");
                if (treeListView1.SelectedObject == null || _bypassSelectedIndexChanged) return;
                _bypassSelectedIndexChanged = true;
                _bypassFormatCell = true;
                // A period of -1 makes the timer fire once; BeginInvoke moves the work from the
                // timer thread to the control's thread.
                var timer = new System.Threading.Timer(state =>
                {
                    if (treeListView1.IsDisposed || !treeListView1.IsHandleCreated) return;
                    treeListView1.BeginInvoke(new MethodInvoker(CheckObject));
                }, null, 100, -1);
            }
            finally
            {
                _bypassSelectedIndexChanged = false;
                _bypassFormatCell = false;
            }
        }

        /// <summary>
        /// Parameterless form for MethodInvoker; with Ctrl held it toggles the selected row.
        /// </summary>
        private void CheckObject()
        {
            CheckObject(true);
        }

        /// <summary>
        /// Without Ctrl, all rows are unchecked and only the selected row is checked. With Ctrl,
        /// the selected row is toggled, or just checked when toggleCurrentlySelected is false,
        /// keeping the others. ModifierKeys must equal Ctrl alone, so Ctrl with Shift counts as no
        /// Ctrl.
        /// </summary>
        private void CheckObject(bool toggleCurrentlySelected)
        {
            if (ModifierKeys != Keys.Control)
            {
                UncheckAll();
            }

            if (treeListView1.SelectedObject == null) return;

            if (ModifierKeys != Keys.Control)
            {
                treeListView1.CheckObject(treeListView1.SelectedObject);
            }
            else if (ModifierKeys == Keys.Control)
            {
                if (toggleCurrentlySelected) treeListView1.ToggleCheckObject(treeListView1.SelectedObject);
                else treeListView1.CheckObject(treeListView1.SelectedObject);
            }
        }

        /// <summary>
        /// Styles each row once, on its first cell: bold when the node has children, red text when
        /// its pricing is not Simple, light grey background when invisible. Skipped while a
        /// selection handler holds _bypassFormatCell; errors are logged.
        /// </summary>
        private void treeListView1_FormatCell(object sender, FormatCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > 0 || _bypassFormatCell) return;

                var row = e.Item.RowObject as DataRowView;
                if (row != null && row.Row["ID"] is int id)
                {
                    // Each call builds a new Font from the item's current one.
                    if (CurrentCombinedPropertiesNodeObject.Any(p => p.ParentID == id))
                        e.Item.Font = new Font(e.Item.Font, FontStyle.Bold);
                    else e.Item.Font = new Font(e.Item.Font, FontStyle.Regular);

                    CombinedPropertyVO vo = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Id == id);
                    if (vo != null)
                    {
                        if (vo.PricingType == CombinedPropertyVO.PricingTypeEnum.Simple) e.Item.ForeColor = Color.Black;
                        else e.Item.ForeColor = Color.Red;

                        if (vo.Invisible) e.Item.BackColor = Color.LightGray;
                        else e.Item.BackColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }

        /// <summary>
        /// Unchecks every top-level object, and UncheckRecursive walks down through GetChildren so
        /// nested rows are unchecked too.
        /// </summary>
        private void UncheckAll()
        {
            foreach (object item in treeListView1.Objects)
            {
                UncheckRecursive(item);
            }
        }

        private void UncheckRecursive(object o)
        {
            treeListView1.UncheckObject(o);
            var children = treeListView1.GetChildren(o);
            foreach (object child in children)
            {
                UncheckRecursive(child);
            }
        }

        /// <summary>
        /// A single left press with no cell edit in progress arms a one-shot 300 ms timer. If the
        /// left button is still down when it fires, the row is checked, keeping others under Ctrl.
        /// If the selected node has no interval or stair entry in the manager's current group, a
        /// drag carrying the string 'TreeListView' starts for Uc_DragDrop. A press released sooner
        /// is left to normal click handling.
        /// </summary>
        private void TreeListView1_MouseDown(object sender, MouseEventArgs e)
        {
            logger.Debug("TreeListView1_MouseDown: \n" + ObjectExtensions.Dump(e));
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && !treeListView1.IsCellEditing)
            {
                logger.Debug("Start the timer");
                new System.Threading.Timer(_ =>
                {
                    if (treeListView1.IsDisposed || !treeListView1.IsHandleCreated) return;
                    treeListView1.BeginInvoke(new MethodInvoker(() =>
                    {
                        if (treeListView1.IsDisposed || !treeListView1.IsHandleCreated) return;
                        logger.Debug(string.Format("Check mouse buttons: {0}", MouseButtons == MouseButtons.Left));
                        if (MouseButtons == MouseButtons.Left)
                        {
                            logger.Debug("start drag");
                            treeListView1.BeginInvoke(new MethodInvoker(() =>
                            {
                                if (treeListView1.IsDisposed || !treeListView1.IsHandleCreated) return;
                                CheckObject(false);
                            }));

                            CombinedPropertyVO vo = GetSelectedObject();
                            logger.Debug("Selected Object: " + ObjectExtensions.Dump(vo));
                            // Nodes already present in the current group's interval or stair data
                            // are not dragged to a grid again.
                            if (vo != null && !IntervalManager.CheckForHasRefIDInPriceGroup(vo.Id, IntervalManager.CurrentPriceGroupID))
                            {
                                logger.Debug("Do drag...");
                                treeListView1.DoDragDrop("TreeListView", DragDropEffects.Copy | DragDropEffects.Move);
                                _dragDropStarted = true;
                            }
                        }
                    }));
                }, null, 300, -1);
            }
        }

        /// <summary>
        /// Asks FrmDropVerification which new nodes to create for these left-tree nodes under the
        /// target. A non-null result from Open is used without showing the dialog. Otherwise OK
        /// returns the user's choice, Abort shows a message and returns null, and any other close
        /// returns the dialog's default selection.
        /// </summary>
        private List<CombinedPropertyVO> Verify(List<RadTreeNode> dragedNodes, int targetCombinedPricingID)
        {
            using (var frm = new FrmDropVerification())
            {
                List<CombinedPropertyVO> result = frm.Open(CurrentCombinedPropertiesNodeObject, dragedNodes, targetCombinedPricingID);
                if (result != null) return result;

                DialogResult dialogResult = frm.ShowDialog();
                if (dialogResult == DialogResult.OK) return frm.SelectedNodes;
                if (dialogResult == DialogResult.Abort)
                {
                    tools.showMessageBox("پیغام", "امکان اضافه کردن این آیتم وجود ندارد", false, "", RightToLeft.Yes);
                    return null;
                }

                return frm.DefaultSelection;
            }
        }

        /// <summary>
        /// Adds verified new nodes under each target id, where 0 stands for the root when no target
        /// is given. A node whose Code already exists is not added, and its children in the same
        /// batch are re-pointed to the existing node. Each inserted node gets a row, with full
        /// combination text when the non-zero filter is on. Duplicates are reported in one toast
        /// per target.
        /// </summary>
        private void AddToPricingNode(List<RadTreeNode> dragedNodes, List<int> targetCombinedIDList)
        {
            if (targetCombinedIDList == null) targetCombinedIDList = new List<int>();
            if (!targetCombinedIDList.Any()) targetCombinedIDList.Add(0);

            foreach (int targetID in targetCombinedIDList)
            {
                List<CombinedPropertyVO> lstNewNodes = Verify(dragedNodes, targetID);
                if (lstNewNodes == null) continue;

                var duplicateCount = 0;
                var insertedCount = 0;
                foreach (CombinedPropertyVO item in lstNewNodes)
                {
                    // Duplicates are detected by Code alone. Re-pointing reaches only children
                    // later in lstNewNodes, so parents must come before their children there.
                    CombinedPropertyVO existNode = CurrentCombinedPropertiesNodeObject.FirstOrDefault(p => p.Code == item.Code);
                    if (existNode != null)
                    {
                        duplicateCount++;
                        foreach (CombinedPropertyVO child in lstNewNodes.Where(p => p.ParentID == item.Id))
                        {
                            child.ParentID = existNode.Id;
                        }
                    }
                    else
                    {
                        CurrentCombinedPropertiesNodeObject.Add(item);
                        DataRow newRow = _currentDataTable.NewRow();
                        FillDataRowFromCombinedObject(newRow, item, CurrentDisplayDataType == DisplayDataType.ShowOnlyHasPricingValue);
                        _currentDataTable.Rows.Add(newRow);
                        insertedCount++;
                    }
                }

                if (duplicateCount > 0)
                {
                    _toastHelper.DisplayToastNotification(ToastNotificationType.Warning, "پیام", string.Format("تعداد {0} نود به دلیل تکراری بودن درج نشد", duplicateCount), this, 3000);
                }
            }

            treeListView1.ExpandAll();
            _saveNeedPricing = true;
        }

        /// <summary>
        /// A drop on a row targets that row's id; a drop on the background targets the root. When
        /// several left-tree nodes are selected, the whole selection is added, not just the dragged
        /// one. Data that is not a RadTreeNode gives an empty node list.
        /// </summary>
        private void TreeListView1_Dropped(object sender, OlvDropEventArgs e)
        {
            logger.Debug("TreeListView1_Dropped");
            var lstTarget = new List<int>();
            var targetRow = e.DropTargetItem?.RowObject as DataRowView;
            if (targetRow != null)
            {
                lstTarget.Add((int)targetRow["id"]);
            }

            // The format name is the dragged object's full type name, as placed by DoDragDrop in
            // RadTreeView1_NodeMouseDown.
            object data = ((DataObject)e.DataObject).GetData("Telerik.WinControls.UI.RadTreeNode");
            var lstNodes = new List<RadTreeNode>();
            if (data is RadTreeNode dragedNode)
            {
                if (radTreeView1.SelectedNodes != null && radTreeView1.SelectedNodes.Count > 1)
                {
                    foreach (RadTreeNode node in radTreeView1.SelectedNodes)
                    {
                        lstNodes.Add(node);
                    }
                }
                else lstNodes.Add(dragedNode);
            }

            AddToPricingNode(lstNodes, lstTarget);
        }

        /// <summary>
        /// Only left-tree nodes may be dropped, always as a copy; any other data is refused.
        /// </summary>
        private void TreeListView1_CanDrop(object sender, OlvDropEventArgs e)
        {
            if (((DataObject)e.DataObject).GetDataPresent("Telerik.WinControls.UI.RadTreeNode"))
            {
                e.Handled = true;
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Handled = false;
                e.Effect = DragDropEffects.None;
            }
        }


        #region Instend From RadTreeView has dragdrop

        /// <summary>
        /// Drag-drop service for a RadTreeView. While nodes are dragged over another tree it shows
        /// red placeholder children. On a drop into that tree it raises OnDragDropNode with the
        /// dragged and target nodes instead of moving them; drops within the owning tree keep the
        /// base behaviour.
        /// </summary>
        private class CombinedPropertyPricingTreeDragDropService : TreeViewDragDropService
        {
            /// <summary>
            /// Optional predicate. When null, CanDrop is set true only when the hit target is
            /// another tree's own element, not one of its nodes.
            /// </summary>
            public IsValidDragDropDelegate CheckForIsValidDragDrop;
            private RadTreeNode draggedNode;

            private readonly RadTreeViewElement owner;


            public CombinedPropertyPricingTreeDragDropService(
                RadTreeViewElement owner) : base(owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Placeholders currently shown; ManageTempNode trims it to those under the current
            /// target or its parent.
            /// </summary>
            private readonly List<RadTreeNode> lst_TempNode = new List<RadTreeNode>();

            public event DragDropNodeDelegate OnDragDropNode;

            private RadTreeNode getTempChild(RadTreeNode node)
            {
                if (node == null) return null;
                foreach (RadTreeNode item in node.Nodes)
                {
                    if (CheckIsTempNode(item)) return item;
                }

                return null;
            }

            /// <summary>
            /// Placeholders are recognised by the string Tag 'TempNode'.
            /// </summary>
            private bool CheckIsTempNode(RadTreeNode node)
            {
                return node != null && (node.Tag != null) && (node.Tag.ToString() == "TempNode");
            }

            /// <summary>
            /// Removes every placeholder except exceptionNode from its tree, then stops tracking
            /// all of them, including the one kept.
            /// </summary>
            public void RemoveAllTempNodes(RadTreeNode exceptionNode)
            {
                for (var i = lst_TempNode.Count - 1; i >= 0; i--)
                {
                    if (lst_TempNode[i] != exceptionNode) lst_TempNode[i].Remove();
                }

                lst_TempNode.Clear();
            }

            /// <summary>
            /// Hovering a placeholder changes nothing. On a foreign tree, a target with children
            /// gets a placeholder under itself and under its parent; a target without children gets
            /// one only under its parent. Tracked placeholders under neither the target nor its
            /// parent are removed.
            /// </summary>
            private void ManageTempNode(RadTreeViewElement ownerTree, RadTreeViewElement targetTree,
                RadTreeNode CurrentTargetNode)
            {
                if (CurrentTargetNode != null && CheckIsTempNode(CurrentTargetNode))
                    return;

                RadTreeNode mainTempNode = null;

                RadTreeNode tempNode = null;
                if (CurrentTargetNode != null && (targetTree != ownerTree) && CurrentTargetNode.Nodes.Any())
                {
                    mainTempNode = AddTempNode(CurrentTargetNode);
                    tempNode = AddTempNode(CurrentTargetNode.Parent);
                }
                else if (CurrentTargetNode != null)
                {
                    tempNode = AddTempNode(CurrentTargetNode.Parent);
                }

                for (int i = lst_TempNode.Count - 1; i >= 0; i--)
                {
                    if (lst_TempNode[i].Parent != CurrentTargetNode &&
                        (CurrentTargetNode == null || (lst_TempNode[i].Parent != CurrentTargetNode.Parent)))
                    {
                        lst_TempNode[i].Remove();
                        lst_TempNode.RemoveAt(i);
                    }
                }

                if (mainTempNode != null) lst_TempNode.Add(mainTempNode);
                if (tempNode != null) lst_TempNode.Add(tempNode);
            }

            /// <summary>
            /// Adds a placeholder under parentNode unless it is null, already has one, or belongs
            /// to the owning tree; returns null in those cases.
            /// </summary>
            private RadTreeNode AddTempNode(RadTreeNode parentNode)
            {
                if (parentNode == null ||
                    getTempChild(parentNode) != null)
                    return null;
                if (parentNode.TreeViewElement == owner)
                    return null;


                var tempNode = new RadTreeNode();
                tempNode.Tag = "TempNode";
                tempNode.Text = "درج به عنوان فرزند جدید";
                tempNode.ForeColor = Color.Red;
                parentNode.Nodes.Add(tempNode);

                return tempNode;
            }

            private void RemoveTempNode(RadTreeNode node)
            {
                RadTreeNode tempNode = getTempChild(node);

                if (tempNode != null) node.Nodes.Remove(tempNode);
            }

            /// <summary>
            /// Records the node whose element started the drag, after removing any placeholder left
            /// under the previously dragged node. Context is read as a TreeNodeElement.
            /// </summary>
            protected override void PerformStart()
            {
                base.PerformStart();

                var element = Context as TreeNodeElement;

                if (draggedNode != null)
                {
                    RemoveTempNode(draggedNode);
                }

                draggedNode = element.Data;
            }

            /// <summary>
            /// Forgets the dragged node when the drag ends.
            /// </summary>
            protected override void PerformStop()
            {
                base.PerformStop();

                draggedNode = null;
            }

            /// <summary>
            /// Decides CanDrop through the predicate, or the foreign-tree rule when there is none.
            /// It then updates the placeholders for the node under the cursor before the base
            /// handling.
            /// </summary>
            protected override void OnPreviewDragOver(RadDragOverEventArgs e)
            {
                var treeNodeTarget = e.HitTarget as TreeNodeElement;

                RadTreeViewElement targetTree = treeNodeTarget == null ? e.HitTarget as RadTreeViewElement : (treeNodeTarget).TreeViewElement;

                List<RadTreeNode> dragedNodes = GetDraggedNodes(draggedNode);
                RadTreeNode targetNode = null;
                if (treeNodeTarget != null)
                    targetNode = treeNodeTarget.Data;


                if (CheckForIsValidDragDrop != null)
                    e.CanDrop = CheckForIsValidDragDrop(dragedNodes, targetNode, targetTree);
                else
                {
                    var treeViewTarget = e.HitTarget as RadTreeViewElement;
                    if (treeViewTarget != null && treeViewTarget != owner)
                    {
                        e.CanDrop = true;
                    }
                }

                ManageTempNode(Owner, targetTree, targetNode);

                base.OnPreviewDragOver(e);
            }

            /// <summary>
            /// Always marks the drop handled. A drop on the owning tree uses the base handling; a
            /// drop outside any tree does nothing. Otherwise the hit node, if any, becomes the
            /// target, all other placeholders are removed, and OnDragDropNode is raised.
            /// </summary>
            protected override void OnPreviewDragDrop(RadDropEventArgs e)
            {
                e.Handled = true;

                var treeNodeTarget = e.HitTarget as TreeNodeElement;

                var targetTree = treeNodeTarget == null ? e.HitTarget as RadTreeViewElement : (treeNodeTarget).TreeViewElement;

                if (targetTree == owner)
                {
                    base.OnPreviewDragDrop(e);
                }
                else
                {
                    if (targetTree == null)
                    {
                        return;
                    }

                    List<RadTreeNode> dragedNodes = GetDraggedNodes(draggedNode);
                    var targetNodes = new List<RadTreeNode>();
                    if (treeNodeTarget != null)
                    {
                        targetNodes.Add(treeNodeTarget.Data);
                        RemoveAllTempNodes(treeNodeTarget.Data);
                    }

                    if (OnDragDropNode != null) OnDragDropNode(dragedNodes, targetNodes, targetTree);
                }
            }

            /// <summary>
            /// Every drag is allowed to start.
            /// </summary>
            protected override void OnPreviewDragStart(PreviewDragStartEventArgs e)
            {
                e.CanStart = true;
                base.OnPreviewDragStart(e);
            }
        }

        /// <summary>
        /// RadTreeView whose element uses the custom drag-drop service and relays its drop event
        /// and validity check. The element's predicate is always wired to this class, so with no
        /// CheckForIsValidDragDrop set here the answer is false and drops over nodes are refused.
        /// </summary>
        public class CombindPopertyPricingTreeView : RadTreeView
        {
            public IsValidDragDropDelegate CheckForIsValidDragDrop;

            /// <summary>
            /// Reuses the standard RadTreeView theme.
            /// </summary>
            public override string ThemeClassName => typeof(RadTreeView).FullName;

            protected override RadTreeViewElement CreateTreeViewElement()
            {
                var result = new CombinedPropertyPricingTreeViewElement();
                result.OnDragDropNode += Value_OnDragDropNode;
                result.CheckForIsValidDragDrop = CheckForIsValidDragDropMethod;
                return result;
            }

            private bool CheckForIsValidDragDropMethod(List<RadTreeNode> DragedNodes, RadTreeNode TargetNode,
                RadTreeViewElement TargetTree)
            {
                if (CheckForIsValidDragDrop != null)
                    return CheckForIsValidDragDrop(DragedNodes, TargetNode, TargetTree);
                return false;
            }

            private void Value_OnDragDropNode(List<RadTreeNode> DragedNodes, List<RadTreeNode> TargetNodes,
                RadTreeViewElement TargetTree)
            {
                if (OnDragDropNode != null) OnDragDropNode(DragedNodes, TargetNodes, TargetTree);
            }

            public event DragDropNodeDelegate OnDragDropNode;
        }

        /// <summary>
        /// Tree view element that creates the custom drag-drop service and relays its events. A
        /// missing predicate here also answers false.
        /// </summary>
        private class CombinedPropertyPricingTreeViewElement : RadTreeViewElement
        {
            public IsValidDragDropDelegate CheckForIsValidDragDrop;

            /// <summary>
            /// Themed as a plain RadTreeViewElement.
            /// </summary>
            protected override Type ThemeEffectiveType => typeof(RadTreeViewElement);

            protected override TreeViewDragDropService CreateDragDropService()
            {
                var result = new CombinedPropertyPricingTreeDragDropService(this);
                result.OnDragDropNode += Value_OnDragDropNode;
                result.CheckForIsValidDragDrop = CheckForIsValidDragDropMethod;
                return result;
            }

            private bool CheckForIsValidDragDropMethod(List<RadTreeNode> DragedNodes, RadTreeNode TargetNode,
                RadTreeViewElement TargetTree)
            {
                if (CheckForIsValidDragDrop != null)
                    return CheckForIsValidDragDrop(DragedNodes, TargetNode, TargetTree);
                return false;
            }

            private void Value_OnDragDropNode(List<RadTreeNode> DragedNodes, List<RadTreeNode> TargetNodes,
                RadTreeViewElement TargetTree)
            {
                if (OnDragDropNode != null) OnDragDropNode(DragedNodes, TargetNodes, TargetTree);
            }

            public event DragDropNodeDelegate OnDragDropNode;
        }

        #endregion


    }
}
