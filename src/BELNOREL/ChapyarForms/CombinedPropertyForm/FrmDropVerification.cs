/*
 * Builds a preview of the nodes that dropping property values onto a pricing configuration would
 * create, and lets the user tick which of them to keep. Open stores the current data, the drop
 * target and the dragged nodes. It turns the dragged nodes into template objects and a list of
 * distinct properties, then builds two candidate lists. One list holds new nodes hung directly
 * under the target, shown in tree_Left. The other holds new nodes hung under every leaf beneath
 * the target, shown in tree_Right. In combined mode, each property becomes one level under the
 * previous property's nodes, in the Priority order set in treeDragedNodes. SelectedNodes reads the
 * ticked new nodes back from both trees.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.SMS;
using BELNOREL.UserControls.InheritedControls;

using ChapyarHelper.ToastNotification;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.CombinedPropertyForm
{
    /// <summary>
    /// این فرم در هنگام دراگ نودها به داخل پیکر بندی های کنونی فراخوانی میشود و کاربر باید انتخاب کند ترکیبی کار کند یا همه فرزندمستقیم ویا همه برگ ها
    /// </summary>
    public class FrmDropVerification : Form
    {
        /// <summary>
        /// Candidates hung under each leaf below the target; rebuilt by every FillTree call and
        /// used by GenerateNode to mark nodes red and checkable in tree_Right.
        /// </summary>
        List<CombinedPropertyVO> lst_newItemAllChild;
        /// <summary>
        /// Candidates hung directly under the target; rebuilt by every FillTree call and used by
        /// GenerateNode to mark nodes blue and checkable in tree_Left.
        /// </summary>
        List<CombinedPropertyVO> lst_newItemSelf;

        private TableLayoutPanel tableLayoutPanel1;
        private FrmCombinedProperty.CombindPopertyPricingTreeView tree_Left;
        private FrmCombinedProperty.CombindPopertyPricingTreeView tree_Right;
        private Panel pnlButton;
        private MyRadButton btnOK;
        private Panel pnlMultiProperty;
        private FrmCombinedProperty.CombindPopertyPricingTreeView treeDragedNodes;
        private Panel panel5;
        private Label label1;
        private Panel panel3;
        private RadioButton rbtn_Simple;
        private RadioButton rbtn_Combined;
        private Panel panel4;
        private MyRadButton btnDown;
        private MyRadButton btnUp;
        private RadContextMenu radContextMenu1;
        private RadContextMenuManager radContextMenuManager1;
        private MyRadButton btnCancel;
        private Label label2;
        private Label label3;

        private readonly bool _isInitialShownFlag;

        /// <summary>
        /// Shows the error toast when OK is pressed with nothing ticked.
        /// </summary>
        readonly ToastManager toastHelper = new ToastManager();

        private System.ComponentModel.IContainer components = null;

        public FrmDropVerification()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Merges the ticked nodes of both trees, left tree first. Only nodes with a checkbox
        /// count, so the ancestor nodes added by ExtendParents are never returned even though they
        /// are shown.
        /// </summary>
        public List<CombinedPropertyVO> SelectedNodes
        {
            get
            {
                // Each Tag is the CombinedPropertyVO that GenerateNode attached to the node.
                var vo1 = tree_Left.CheckedNodes.Where(p => p.CheckType == CheckType.CheckBox).Select(p => p.Tag as CombinedPropertyVO);
                var vo2 = tree_Right.CheckedNodes.Where(p => p.CheckType == CheckType.CheckBox).Select(p => p.Tag as CombinedPropertyVO);

                var SelectedNodes = new List<CombinedPropertyVO>();
                if (vo1.Any())
                    SelectedNodes.AddRange(vo1);
                if (vo2.Any())
                    SelectedNodes.AddRange(vo2);

                return SelectedNodes;
                
            }
        }

        public List<CombinedPropertyVO> DefaultSelection
        {
            get;
            internal set;
        }
        public List<CombinedPropertyVO> CurrentCombinedPropertiesNodeObject
        {
            get; private set;
        }

        public CombinedPropertyVO CurrentTargetObject
        {
            get; private set;
        }

        public List<RadTreeNode> CurrentDragedNode { get; private set; }
        /// <summary>
        /// Every dragged value node: the children of a dragged property node, or a dragged value
        /// node itself; filled by fillInfoFromDragedNodes.
        /// </summary>
        public List<RadTreeNode> CurrentDragedNodesHasValue { get; private set; }
        /// <summary>
        /// One template object per entry of CurrentDragedNodesHasValue, in the same order; the
        /// combined builders clone these.
        /// </summary>
        public List<CombinedPropertyVO> CurrentCombinationListFromDragedNode{get;private set; }
        /// <summary>
        /// Distinct properties of the dragged values, keyed by ID; its Priority values set the
        /// level order in combined mode.
        /// </summary>
        public List<objectPropertyClass> CurrentListOfProperties { get; private set; }
        /// <summary>
        /// Returns the new objects directly when no choice is needed, and otherwise prepares the
        /// trees for the user. A null return means neither shortcut applied, and the choice is left
        /// to the ticks read through SelectedNodes.
        /// </summary>
        public List<CombinedPropertyVO> Open(List<CombinedPropertyVO> currentData, List<RadTreeNode> dragedNodes, int targetCombinedPricingID)
        {
            CurrentDragedNode = dragedNodes;
            CurrentCombinedPropertiesNodeObject = currentData;
            

            // Stays null when the target id is 0 or not in currentData; the builders then treat
            // the new nodes as root-level, with ParentID 0.
            CurrentTargetObject = currentData.FirstOrDefault(p => p.Id == targetCombinedPricingID);

            // Must run before the lines below, because they read CurrentListOfProperties.
            fillInfoFromDragedNodes(dragedNodes);

            // True when the target already has children in the current data, so leaf placement
            // differs from direct placement.
            var isACombined = currentData.Any(p => p.ParentID == targetCombinedPricingID);
            // Values from two or more different properties, such as a colour and a size, can be
            // nested in combined mode.
            var MultiPropertyDragNode = CurrentListOfProperties.Count > 1;
            // The ordering panel and the mode radio buttons only matter when more than one
            // property is dragged.
            pnlMultiProperty.Visible = MultiPropertyDragNode;
            if (!pnlMultiProperty.Visible)
                rbtn_Simple.Checked = true;
            FillTreeDragNode();
            // Both lists are built only in these cases. For a childless target with one property,
            // direct placement is the only outcome and is returned straight away.
            if (isACombined || (MultiPropertyDragNode))
            {
                FillTree(CurrentDragedNode);
                // Shortcut when one placement gives nothing and the other gives exactly one node.
                // For example, with no leaf candidates and one direct candidate, the direct list
                // is returned without asking.
                if (lst_newItemAllChild == null || (!lst_newItemAllChild.Any() && lst_newItemSelf != null && lst_newItemSelf.Count == 1))
                    return lst_newItemSelf;
                else if (lst_newItemSelf == null || (!lst_newItemSelf.Any() && lst_newItemAllChild != null && lst_newItemAllChild.Count == 1))
                    return lst_newItemAllChild;

                // The user has to choose: both lists have entries, or one is empty and the other
                // has more than one.
                return null;
            }
            else
            {
                return getNewSubTreeNodes(dragedNodes,CurrentTargetObject, CreateNewNodeMethod.AddAsDirectChild);
            }
        }

        /// <summary>
        /// Adds to lst, level by level, the ancestors from currentData of any entry whose parent is
        /// not yet in lst. This lets GeneratePricingTree, which starts at ParentID 0, reach the new
        /// nodes. Example: new node 9 under 5, and 5 under root 2. The first pass adds 5, the
        /// second adds 2, and the third finds no parent for 2 and stops.
        /// </summary>
        void ExtendParents(List<CombinedPropertyVO> lst, List<CombinedPropertyVO> currentData)
        {
            while(true)
            {
                // Lazily evaluated, so it is recomputed against the grown list on each pass.
                var withoutParent = lst.Where(p => !lst.Any(q => q.Id == p.ParentID));
                if (withoutParent.Any())
                {
                    // An entry whose parent is not in currentData, such as a root with ParentID 0,
                    // ends the loop once it is the only one left unmatched.
                    var result = currentData.Where(p => withoutParent.Any(q => q.ParentID == p.Id));
                    if (result.Any())
                        lst.AddRange(result);
                    else
                        return;
                }
                else
                    return;
            }
        }

        /// <summary>
        /// Reads the property id, raw value, related value id, property name and display text from
        /// a value node. It returns false, leaving the ref arguments untouched, for any node that
        /// is neither a custom-value node nor a set-list node.
        /// </summary>
        bool GetPropertyIDValueFromPropertyNode(RadTreeNode item, ref int PropertyID, ref byte[] PropertyValue, ref int RelatedPropertyValueID, ref string PropertyName, ref string DisplayValue)
        {
            var nodetype = FrmCombinedProperty.GetNodeType(item);

            objectPropertyClass parentProperty;
            
            // The name comes from the parent node only when that parent holds the property object;
            // otherwise PropertyName keeps the caller's value.
            if (item.Parent != null && (parentProperty = item.Parent.Tag as objectPropertyClass) != null)
            {
                PropertyName = parentProperty.NAME
                    ;
            }


            CombinedPropertyValueForPricingVO customValue;
            if (nodetype == FrmCombinedProperty.NodeTypeEnum.CustomValueNode && (customValue = item.Tag as CombinedPropertyValueForPricingVO) != null)
            {
                PropertyValue = customValue.PropertyValue;
                DisplayValue = customValue.PropertyValue.GetUnicodeString();
                PropertyID = customValue.PropertyID;
                // Custom values are stored negated (Id 7 becomes -7), while set-list entries keep
                // their own Id.
                RelatedPropertyValueID = -1 * customValue.Id;
                return true;
            }

            ObjectProperty_SetListVO SetList;
            if (nodetype == FrmCombinedProperty.NodeTypeEnum.SetListNode && (SetList = item.Tag as ObjectProperty_SetListVO) != null)
            {
                RelatedPropertyValueID = SetList.Id;
                // For set lists, the stored value is the entry Id as text. Id 12 is stored as the
                // Unicode bytes of "12", not as the entry's SetValue.
                PropertyValue = SetList.Id.ToString().GetUnicodeBytes();
                PropertyID = SetList.PropertyID;
                // Custom property types show their description; other types show the decoded
                // SetValue.
                if (SetList.ObjectType == WelsaNex.IValueObjectNS.ObjectTypeEnum.CustomPropertyType)
                {
                    DisplayValue = SetList.Description;
                }
                else
                    DisplayValue = SetList.SetValue.GetUnicodeString();
                return true;
            }

            return false;
        }


        /// <summary>
        /// Builds a parentless template with a fresh Id. ParentID, Code and CombinationValue are
        /// left for the combined builders to set on each clone. Returns null for nodes that are not
        /// value nodes.
        /// </summary>
        CombinedPropertyVO GetObjectFromDragNode(RadTreeNode item)
        {
            var PropertyID = 0;
            var PropertyValue = new byte[] { };
            var RelatedPropertyValueID = 0;
            var PropertyName = "";
            var DisplayValue = "";

            if (GetPropertyIDValueFromPropertyNode(item, ref PropertyID, ref PropertyValue, ref RelatedPropertyValueID, ref PropertyName, ref DisplayValue))
            {
                var newVO = new CombinedPropertyVO();
                newVO.PropertyID = PropertyID;
                newVO.RelatedPropertyValueID = RelatedPropertyValueID;
                newVO.PropertyName = PropertyName;
                newVO.PropertyValue = PropertyValue;
                
                newVO.DisplayValue = DisplayValue;

                newVO.Id = getNewCode();
                return newVO;
            }
            else
                return null;
                
        }

        /// <summary>
        /// A random int taken from a new Guid's hash; it may be negative. Rebuilding the trees
        /// gives every new object a different Id.
        /// </summary>
        private int getNewCode()
        {
            return Guid.NewGuid().GetHashCode();
        }

        /// <summary>
        /// Returns the leaves under parentID, searching the current data plus tempData. If parentID
        /// has no children, it returns that node itself when found. Example: 1 has children 2 and
        /// 3, and 2 has child 4. getAllChilds(1) gives [4, 3], while getAllChilds(3) gives [3]. An
        /// unknown id with no children gives an empty list.
        /// </summary>
        List<CombinedPropertyVO> getAllChilds(int parentID, IEnumerable<CombinedPropertyVO> tempData = null)
        {
            var result = new List<CombinedPropertyVO>();
            var listVo = new List<CombinedPropertyVO>();
            listVo.AddRange(CurrentCombinedPropertiesNodeObject);
            if (tempData != null)
                listVo.AddRange(tempData);
            var childs = listVo.Where(p => p.ParentID == parentID);
            if (childs.Any())
            {
                foreach (var item in childs)
                {
                    // Only leaves are collected; inner nodes are passed through.
                    result.AddRange(getAllChilds(item.Id, tempData));
                }
            }
            else
            {
                var item = listVo.FirstOrDefault(p => p.Id == parentID);
                if (item != null)
                    result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Reports whether adding propertyID and propertyValue under vo would repeat something. On
        /// the first call it looks for an existing child of vo, or a root-level node when vo is
        /// null, with the same property and the same value. It then walks from vo up through its
        /// ancestors, looking for the same property with any value. NeedCheckSibling is false on
        /// the recursive calls, so siblings are checked only at the starting level.
        /// </summary>
        bool CheckRouteHasProperty(int propertyID, CombinedPropertyVO vo, byte[] propertyValue, IEnumerable<CombinedPropertyVO> TempData = null, bool NeedCheckSibling = true)
        {
            var listVo = new List<CombinedPropertyVO>();
            listVo.AddRange(CurrentCombinedPropertiesNodeObject);

            if (TempData != null && TempData.Any())
                listVo.AddRange(TempData);

            if (NeedCheckSibling)
            {
                var parentID = 0;
                if (vo != null)
                    parentID = vo.Id;

                // Values are compared as decoded strings, not byte by byte.
                if (listVo.Any(p => p.ParentID == parentID && p.PropertyID == propertyID && p.PropertyValue.GetUnicodeString() == propertyValue.GetUnicodeString()))
                    return true;
            }

            if (vo != null)
            {

                // On the path, property id alone counts, so one property can appear only once from
                // the root down to a node.
                if (vo.PropertyID == propertyID)
                {
                    return true;
                }
                else
                {
                    var parentObj = listVo.FirstOrDefault(p => p.Id == vo.ParentID);
                    if (parentObj != null)
                    {
                        // The climb ends at a node whose ParentID matches nothing, such as a root.
                        return CheckRouteHasProperty(propertyID, parentObj, propertyValue, TempData, false);
                    }
                    else
                        return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Creates the objects for one dragged value node. AddAsDirectChild makes at most one child
        /// of parent, or a root node when parent is null. AddToLeaf makes one child per leaf under
        /// parent. In both cases, nodes whose path or siblings already hold the same property are
        /// skipped. Every result gets a fresh Id, a Code from GetNewCodeForChild and a
        /// CombinationValue from CalcCombinationValue.
        /// </summary>
        List<CombinedPropertyVO> CreatePriceObjectForInsert(RadTreeNode item,CombinedPropertyVO parent, CreateNewNodeMethod method)
        {
            var result = new List<CombinedPropertyVO>();

            var PropertyID = 0;
            var PropertyValue = new byte[] { };
            var RelatedPropertyValueID = 0;
            var PropertyName = "";
            var DisplayValue = "";

            if (GetPropertyIDValueFromPropertyNode(item, ref PropertyID, ref PropertyValue, ref RelatedPropertyValueID, ref PropertyName, ref DisplayValue))
            {
                //بررسی اینکه والدین آن قبلا این پراپرتی مقدار را داشته باشند یا نه
                if (method == CreateNewNodeMethod.AddAsDirectChild)
                {
                    if (!CheckRouteHasProperty(PropertyID, parent, PropertyValue, null))
                    {
                        var newVO = new CombinedPropertyVO();
                        newVO.PropertyValue = PropertyValue;
                        newVO.PropertyID = PropertyID;
                        newVO.RelatedPropertyValueID = RelatedPropertyValueID;
                        newVO.PropertyName = PropertyName;
                        newVO.DisplayValue = DisplayValue;
                        // Root nodes start their Code and combination value from empty strings.
                        if (parent == null)
                        {
                            newVO.ParentID = 0;
                            newVO.CalcCombinationValue("");
                            newVO.Code = CombinedPropertyVO.GetNewCodeForChild("", newVO.RelatedPropertyValueID);
                        }
                        else
                        {
                            newVO.ParentID = parent.Id;
                            newVO.CalcCombinationValue(parent.CombinationValue);
                            newVO.Code = CombinedPropertyVO.GetNewCodeForChild( parent.Code,newVO.RelatedPropertyValueID);
                        }

                        newVO.Id = getNewCode();
                        result.Add(newVO);
                    }
                }
                else
                {
                    //نود ها هم به همه برگها اعمال میشوند هم به نودهایی که والدی بین ریشه و آن ها قبلا ست نشده است
                    //یعنی باید ابتدا لیست برگ ها را در آورده و سیس روی ایشان چک کرد و افزود
                    var _parentID = 0;
                    if (parent != null)
                        _parentID = parent.Id;
                    // A parent with no children is returned as its own leaf, so the new node then
                    // goes directly under it. With no parent and nothing at root level, the list
                    // is empty and nothing is produced.
                    var leafs = getAllChilds(_parentID);

                    foreach (var leaf in leafs)
                    {
                        // Leaves whose path already has this property are skipped. With leaves A
                        // (Colour:Red) and B (Size:S), dropping Colour:Blue adds a node only under
                        // B.
                        if (CheckRouteHasProperty(PropertyID, leaf, PropertyValue, null))
                            continue;


                        var newVO = new CombinedPropertyVO();
                        newVO.PropertyValue = PropertyValue;
                        newVO.PropertyID = PropertyID;
                        newVO.RelatedPropertyValueID = RelatedPropertyValueID;
                        newVO.PropertyName = PropertyName;
                        newVO.DisplayValue = DisplayValue;

                        newVO.ParentID = leaf.Id;
                        newVO.CalcCombinationValue(leaf.CombinationValue);
                        newVO.Code = CombinedPropertyVO.GetNewCodeForChild(leaf.Code, newVO.RelatedPropertyValueID);
                        newVO.Id = getNewCode();
                        result.Add(newVO);
                    }
                }


            }

            return result;

        }

        /// <summary>
        /// Non-combined builder: each dragged value is placed on its own, independently of the
        /// other dragged values, so values are never nested under each other. A property node
        /// stands for all its child values. Other node types are ignored.
        /// </summary>
        private List<CombinedPropertyVO> getNewSubTreeNodes(List<RadTreeNode> dragedNodes, CombinedPropertyVO targetObject, CreateNewNodeMethod method)
        {
            var result = new List<CombinedPropertyVO>();
            foreach (var dragedNode in dragedNodes)
            {
                var nodetype = FrmCombinedProperty.GetNodeType(dragedNode);

                if (nodetype == FrmCombinedProperty.NodeTypeEnum.CustomValueNode
                    || nodetype == FrmCombinedProperty.NodeTypeEnum.SetListNode)
                {
                    var newObjects = CreatePriceObjectForInsert(dragedNode, targetObject, method);
                    result.AddRange(newObjects);
                }
                else if (nodetype == FrmCombinedProperty.NodeTypeEnum.PropertyNodeForSetList
                    || nodetype == FrmCombinedProperty.NodeTypeEnum.PropertyNodeForOther)
                {
                    // Each child is passed on whole, so children that are not value nodes produce
                    // nothing in CreatePriceObjectForInsert.
                    foreach (var item in dragedNode.Nodes)
                    {
                        var newObjects = CreatePriceObjectForInsert(item, targetObject, method);
                        result.AddRange(newObjects);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Resets and refills the three lists derived from the dragged nodes. It must run before
        /// anything reads CurrentListOfProperties or CurrentCombinationListFromDragedNode.
        /// </summary>
        private void fillInfoFromDragedNodes(List<RadTreeNode> dragedNodes)
        {
            CurrentDragedNodesHasValue = new List<RadTreeNode>();
            CurrentCombinationListFromDragedNode = new List<CombinedPropertyVO>();
            CurrentListOfProperties = new List<objectPropertyClass>();
            foreach (var item in dragedNodes)
            {

                var obj = item.Tag;
                objectPropertyClass property = null;

                // A dragged property node adds every child as a value, whatever its type;
                // GetObjectFromDragNode gives null for children that are not value nodes.
                if ((property = obj as objectPropertyClass) != null)
                {
                    foreach (RadTreeNode childitem in item.Nodes)
                    {
                        CurrentDragedNodesHasValue.Add(childitem);
                        CurrentCombinationListFromDragedNode.Add(GetObjectFromDragNode(childitem));
                    }


                    // Properties are de-duplicated by ID, so dragging two values of one property
                    // yields a single property entry.
                    if (!CurrentListOfProperties.Any(p => p.ID == property.ID))
                        CurrentListOfProperties.Add(property);


                }
                else
                {
                    // A dragged value node is used as it is.
                    CurrentDragedNodesHasValue.Add(item);
                    CurrentCombinationListFromDragedNode.Add(GetObjectFromDragNode(item));

                    obj = item.Tag;
                    ObjectProperty_SetListVO setList = null;
                    if ((setList = obj as ObjectProperty_SetListVO) != null)
                    {
                        if (!CurrentListOfProperties.Any(p => p.ID == setList.PropertyID))
                        {
                            // The property is taken from the parent node when it holds one;
                            // otherwise it is loaded by id through select.
                            var propVo = item.Parent.Tag as objectPropertyClass;
                            if (propVo != null)
                                CurrentListOfProperties.Add(propVo);
                            else
                            {
                                var objProperty = new objectPropertyClass();
                                objProperty.select(setList.PropertyID,false);
                                CurrentListOfProperties.Add(objProperty);
                            }
                        }
                    }
                    else
                    {
                        obj = item.Tag;
                        CombinedPropertyValueForPricingVO customValue = null;
                        if ((customValue = obj as CombinedPropertyValueForPricingVO) != null)
                        {
                            if (!CurrentListOfProperties.Any(p => p.ID == customValue.PropertyID))
                            {
                                var propVo = item.Parent.Tag as objectPropertyClass;
                                if (propVo != null)
                                    CurrentListOfProperties.Add(propVo);
                                else
                                {
                                    var objProperty = new objectPropertyClass();
                                    objProperty.select(customValue.PropertyID, false);
                                    CurrentListOfProperties.Add(objProperty);
                                }
                            }
                        }
                    }


                }


            }
            
        }


        /// <summary>
        /// Combined builder: walks the properties in ascending Priority, and each call to
        /// AddNewCombinedLevel hangs one property's values under the nodes of the level before.
        /// result is shared across the calls. Example: Colour (Red, Blue) then Size (S, M) under
        /// target T gives T/Red, T/Blue, then Red/S, Blue/S, Red/M and Blue/M, which is six
        /// objects.
        /// </summary>
        private List<CombinedPropertyVO> getNewSubTreeNodesCombined(List<RadTreeNode> dragedNodes,CombinedPropertyVO targetObject, CreateNewNodeMethod method)
        {
            // Ties keep their list order, because OrderBy is stable.
            var orderPriority = CurrentListOfProperties.OrderBy(p => p.Priority).Select(p => p.ID).ToList();
            var result = new List<CombinedPropertyVO>();
            for (var i = 0; i < orderPriority.Count; i++)
            {
                
                var ParentPropertyID = orderPriority[i];
                var currentPropertyID = 0;
                if (i > 0)
                {
                    currentPropertyID = orderPriority[i - 1];
                }

                // currentPropertyID is the previous level's property, or 0 for the first level.
                AddNewCombinedLevel(result, targetObject, currentPropertyID, ParentPropertyID, method);
            }
            return result;
        }

        /// <summary>
        /// Adds the dragged values of targetPropertyID as the next level. The new objects are
        /// clones of the templates, each with its own Id, ParentID, Code and combination value. The
        /// parent's Id, Code and CombinationValue default to 0 and empty strings when parentObject
        /// is null.
        /// </summary>
        private void AddNewCombinedLevel(List<CombinedPropertyVO> result, CombinedPropertyVO parentObject,int panretPrpertyID, int targetPropertyID, CreateNewNodeMethod method)
        {
            // Lazily filtered templates for this level's property; a property with no templates
            // adds nothing.
            var currents = CurrentCombinationListFromDragedNode.Where(p => p.PropertyID == targetPropertyID);


            var parentCode = 0;
            var ParentCWiden = "";
            var parentValue = "";
            if (parentObject != null)
            {
                parentCode = parentObject.Id;
                ParentCWiden = parentObject.Code;
                parentValue = parentObject.CombinationValue;
            }

            if (currents.Any())
            {
                if (method == CreateNewNodeMethod.AddAsDirectChild)
                {

                    // Earlier levels already produced nodes, so this level goes under the deepest
                    // of them.
                    if (result.Any())
                    {
                        foreach (var currentItem in currents)
                        {
                            // The deepest nodes are earlier-level entries with no child from an
                            // earlier level. Children of the current property are ignored, so each
                            // value of this level finds the same leaves. For example, Size M still
                            // goes under Red after Size S has been added there.
                            var leaves = result.Where(p => p.PropertyID != targetPropertyID && !result.Any(q => q.ParentID == p.Id && q.PropertyID != targetPropertyID));
                            var tempResult = new List<CombinedPropertyVO>();
                            foreach (var leave in leaves)
                            {

                                var vo = currentItem.Clone() as CombinedPropertyVO;
                                vo.Id = getNewCode();
                                vo.ParentID = leave.Id;
                                vo.Code = CombinedPropertyVO.GetNewCodeForChild(leave.Code, vo.RelatedPropertyValueID);
                                // result is passed as extra data, so nodes made by earlier levels
                                // count as siblings and ancestors.
                                if (CheckRouteHasProperty(vo.PropertyID, leave, vo.PropertyValue, result))
                                    continue;

                                vo.CalcCombinationValue(leave.CombinationValue);
                                tempResult.Add(vo);
                            }
                            result.AddRange(tempResult);

                        }
                    }
                    else
                    {


                        // First level in direct mode: every value goes straight under the target,
                        // or to the root.
                        foreach (var currentItem in currents)
                        {
                            var vo = currentItem.Clone() as CombinedPropertyVO;
                            vo.Id = getNewCode();
                            vo.Code = CombinedPropertyVO.GetNewCodeForChild(ParentCWiden, vo.RelatedPropertyValueID);
                            vo.ParentID = parentCode;

                            // result is still empty here, so only the current data is checked.
                            if (CheckRouteHasProperty(vo.PropertyID, parentObject, vo.PropertyValue, result.Where(p => p.PropertyID != targetPropertyID)))
                                continue;

                            vo.CalcCombinationValue(parentValue);
                            result.Add(vo);

                        }


                    }


                }
                else
                {
                    // Leaf mode: for each value, the leaves under the target are collected from
                    // the current data plus earlier levels. Nodes of the current property are left
                    // out, so its own new nodes never become leaves for its next value.
                    foreach (var currentItem in currents)
                    {
                        // With existing children A and B under target T, the first level gives
                        // A/Red, B/Red, A/Blue and B/Blue. The next level then uses those four as
                        // leaves.
                        var leaves = getAllChilds(parentCode, result.Where(p => p.PropertyID != targetPropertyID));
                        if (leaves.Any())
                        {
                            foreach (var leave in leaves)
                            {
                                var vo = currentItem.Clone() as CombinedPropertyVO;
                                vo.Id = getNewCode();
                                vo.Code = CombinedPropertyVO.GetNewCodeForChild(leave.Code, vo.RelatedPropertyValueID);
                                vo.ParentID = leave.Id;
                                if (CheckRouteHasProperty(vo.PropertyID, leave, vo.PropertyValue, result))
                                    continue;

                                vo.CalcCombinationValue(leave.CombinationValue);
                                result.Add(vo);
                            }
                        }
                        else
                        {

                            
                            // No leaves found, for example a null target with nothing at root
                            // level: the value goes directly under the parent.
                            var vo = currentItem.Clone() as CombinedPropertyVO;
                            vo.Id = getNewCode();
                            vo.Code = CombinedPropertyVO.GetNewCodeForChild(ParentCWiden, vo.RelatedPropertyValueID);
                            vo.ParentID = parentCode;
                            vo.Code = CombinedPropertyVO.GetNewCodeForChild(ParentCWiden, vo.RelatedPropertyValueID);

                            vo.CalcCombinationValue(ParentCWiden);
                            result.Add(vo);

                        }
                    }
                }



            }
        }


        /// <summary>
        /// Recursively creates objects for a node and all its descendants and appends them to
        /// CurrentCombinedPropertiesNodeObject. That is the same list object that was passed to
        /// Open, so the caller's data grows too.
        /// </summary>
        private void generatecombindNode(RadTreeNode combNode, CombinedPropertyVO targetObject, CreateNewNodeMethod method)
        {
            var lst = CreatePriceObjectForInsert(combNode,targetObject, method);

            CurrentCombinedPropertiesNodeObject.AddRange(lst);

            if (combNode.Nodes.Any())
            {
                foreach (var item in combNode.Nodes)
                {
                    generatecombindNode(item,targetObject, method);
                }
            }
        }

        /// <summary>
        /// Rebuilds both candidate lists for the current mode and redraws both trees. Radio changes
        /// and the Up and Down buttons call it again, and SavedSelected keeps the ticks across a
        /// rebuild.
        /// </summary>
        void FillTree(List<RadTreeNode> dragedNodes,bool SavedSelected=false)
        {
            if (rbtn_Combined.Checked)
            {
                lst_newItemSelf = getNewSubTreeNodesCombined(dragedNodes, CurrentTargetObject, CreateNewNodeMethod.AddAsDirectChild);
                lst_newItemAllChild = getNewSubTreeNodesCombined(dragedNodes, CurrentTargetObject, CreateNewNodeMethod.AddToLeaf);
            }
            else
            {
                lst_newItemSelf = getNewSubTreeNodes(dragedNodes, CurrentTargetObject, CreateNewNodeMethod.AddAsDirectChild);
                lst_newItemAllChild = getNewSubTreeNodes(dragedNodes, CurrentTargetObject, CreateNewNodeMethod.AddToLeaf);
            }
            
            
            // Must come after both lists are assigned, because GenerateNode reads the fields to
            // decide colour and checkbox.
            FillTreeFromNewValues(CurrentCombinedPropertiesNodeObject, lst_newItemSelf, lst_newItemAllChild, SavedSelected);
        }

        /// <summary>
        /// Copies the lists before adding ancestors, so lst_newItemSelf and lst_newItemAllChild
        /// keep only the new nodes.
        /// </summary>
        void FillTreeFromNewValues(List<CombinedPropertyVO> currentData, List<CombinedPropertyVO> leftList,List<CombinedPropertyVO>  rightList , bool SavedSelected=false)
        {
            var lstCurrentNodes = new List<CombinedPropertyVO>();
            var rightTree = new List<CombinedPropertyVO>();

            lstCurrentNodes.AddRange(leftList);
            rightTree.AddRange(rightList);

            ExtendParents(lstCurrentNodes, currentData);
            ExtendParents(rightTree, currentData);

            var parentid = 0;
            RadTreeNode parentNode = null;
           

            IEnumerable<string> selectedCode = null;
            IEnumerable<string> selectedCode2 = null;
            // Ticks are remembered by Code rather than Id, because the rebuild above gave every
            // new object a fresh random Id.
            if (SavedSelected)
            {

                selectedCode = tree_Left.CheckedNodes.Select(p => (p.Tag as CombinedPropertyVO).Code).ToList();
                selectedCode2 = tree_Right.CheckedNodes.Select(p => (p.Tag as CombinedPropertyVO).Code).ToList();
            }
            

            tree_Left.Nodes.Clear();
            GeneratePricingTree(tree_Left, lstCurrentNodes, parentid, parentNode, selectedCode);


            tree_Right.Nodes.Clear();
            GeneratePricingTree(tree_Right, rightTree, parentid, parentNode, selectedCode2);

            tree_Left.ExpandAll();
            tree_Right.ExpandAll();
        }

        /// <summary>
        /// Depth-first build that starts at ParentID 0 and attaches every entry whose ParentID
        /// matches the current node's Id. Entries whose parent chain never reaches 0 are not shown.
        /// </summary>
        void GeneratePricingTree(RadTreeView tree, List<CombinedPropertyVO> combinedProperties, int parentid, RadTreeNode parentNode, IEnumerable<string> selectedCode)
        {
            CombinedPropertyVO parentObj = null;
            if (parentNode != null && parentNode.Tag != null && parentNode.Tag is CombinedPropertyVO)
                parentObj = parentNode.Tag as CombinedPropertyVO;

            var childs = combinedProperties.Where(p => p.ParentID == parentid);
            foreach (var item in childs)
            {
                var newnode = GenerateNode(item);
                if (parentNode == null)
                    tree.Nodes.Add(newnode);
                else
                {
                    parentNode.Nodes.Add(newnode);
                    // Only leaves keep the flag image that GenerateNode sets.
                    parentNode.Image = null;
                }

                if (selectedCode != null && selectedCode.Contains(item.Code))
                    newnode.Checked = true;
                GeneratePricingTree(tree, combinedProperties, item.Id, newnode, selectedCode);
            }
        }

        /// <summary>
        /// Labels a node as PropertyName:DisplayValue, or DisplayValue alone when the name is
        /// blank. Only objects found in the candidate lists get a checkbox, so the ancestor nodes
        /// from the current data cannot be ticked.
        /// </summary>
        RadTreeNode GenerateNode(CombinedPropertyVO value)
        {
            var newnode = new RadTreeNode();
            newnode.Text = value.DisplayValue;
            if (!string.IsNullOrWhiteSpace(value.PropertyName))
                newnode.Text = value.PropertyName + ":" + newnode.Text;

            newnode.Tag = value;
            newnode.Image = Resources.flag_16px;

            // The leaf list is tested first, so an object present in both lists would show red.
            if (lst_newItemAllChild!=null && lst_newItemAllChild.Contains(value))
            {
                newnode.ForeColor = Color.Red;
                newnode.CheckType = CheckType.CheckBox;
            }
            else if (lst_newItemSelf != null && lst_newItemSelf.Contains(value))
            {
                newnode.ForeColor = Color.Blue;
                newnode.CheckType = CheckType.CheckBox;
            }

            return newnode;
        }



        /// <summary>
        /// Stays open with an error when nothing is ticked although candidates exist. If there were
        /// no candidates at all, OK closes the form with an empty selection.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (!SelectedNodes.Any() && !NoChoiseForSelect())
            {
                toastHelper.DisplayToastNotification(ToastNotificationType.Error, "خطا", "هیچ نودی انتخاب نشده است", this, 3000, 3);

                return;
            }
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void Rbtn_Simple_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Renumbers Priority as 0, 1, 2 and so on in the current order; for example, priorities 5,
        /// 2 and 9 become 1, 0 and 2. It then draws the properties as one chain, each a child of
        /// the one before. That chain is the nesting order used by getNewSubTreeNodesCombined, and
        /// the Up and Down buttons move properties along it.
        /// </summary>
        void FillTreeDragNode()
        {
            
            var orderpropID = CurrentListOfProperties.OrderBy(p => p.Priority).Select(p => p.ID).ToList();

            for (int i = 0; i < orderpropID.Count; i++)
            {
                CurrentListOfProperties.First(p => p.ID == orderpropID[i]).Priority = i;
            }

            treeDragedNodes.Nodes.Clear();

            RadTreeNode parent = null;
            foreach (var item in CurrentListOfProperties.OrderBy(p=>p.Priority))
            {
                var node = new RadTreeNode();
                node.Text = item.NAME;
                node.Tag = item;
                if (parent != null)
                    parent.Nodes.Add(node);
                else
                    treeDragedNodes.Nodes.Add(node);
                // The next property is nested under this one, so the tree has a single path.
                parent = node;
            }

            treeDragedNodes.ExpandAll();
        }

        /// <summary>
        /// Raised both when Combined is checked and when it is unchecked, so switching modes either
        /// way rebuilds the trees.
        /// </summary>
        private void Rbtn_Combined_CheckedChanged(object sender, EventArgs e)
        {
            FillTree(CurrentDragedNode);
        }

        /// <summary>
        /// Moves the selected property one level up the chain by swapping it with its parent node,
        /// then keeps it selected.
        /// </summary>
        private void BtnUp_Click(object sender, EventArgs e)
        {
            if (treeDragedNodes.SelectedNode == null || treeDragedNodes.SelectedNode.Parent == null)
                return;

            var modifier = treeDragedNodes.SelectedNode;
            var modified = modifier.Parent;
            // SwapNode moves the contents between the two nodes, so after the swap the moved
            // property sits in the parent node.
            SwapNode(modifier, modified);
            treeDragedNodes.SelectedNode = modified;

            // Priorities changed, so the combined nesting is rebuilt, keeping the user's ticks.
            FillTree(CurrentDragedNode, true);

        }

        /// <summary>
        /// Exchanges the Priority values of the two properties and swaps their Tag and Text. The
        /// nodes stay where they are and only their contents move. Example: A with Priority 0 and B
        /// with Priority 1 become A 1 and B 0.
        /// </summary>
        void SwapNode(RadTreeNode a, RadTreeNode b)
        {
            var PropA = a.Tag as objectPropertyClass;
            var PropB = b.Tag as objectPropertyClass;
            var priA = PropA.Priority;
            PropA.Priority = PropB.Priority;
            PropB.Priority = priA;
            
            a.Tag = PropB;
            b.Tag = PropA;

            a.Text = PropB.NAME;
            b.Text = PropA.NAME;
        }
        /// <summary>
        /// Moves the selected property one level down the chain by swapping it with its only child
        /// node.
        /// </summary>
        private void BtnDown_Click(object sender, EventArgs e)
        {
            if (treeDragedNodes.SelectedNode == null || !treeDragedNodes.SelectedNode.Nodes.Any())
                return;

            var modifier = treeDragedNodes.SelectedNode;
            var modified = modifier.Nodes[0];
            SwapNode(modifier, modified);
            treeDragedNodes.SelectedNode = modified;
            FillTree(CurrentDragedNode, true);

        }

        /// <summary>
        /// کسانیکه از من انتخاب شدند پدرم هم انتخاب میشوند
        /// </summary>
        /// <param name="CurrentNode"></param>
        /// <param name="value"></param>
        void BulkSelectParent(RadTreeNode CurrentNode, bool value)
        {
            // The climb stops at the first parent without a checkbox, such as an ancestor added
            // only for context.
            if (CurrentNode.Parent != null && CurrentNode.Parent.CheckType == CheckType.CheckBox)
            {
                if (value)
                {
                    CurrentNode.Parent.Checked = value;
                    BulkSelectParent(CurrentNode.Parent, value);
                }
                else
                {
                    // A parent is unticked only when none of its children are still ticked.
                    if (!CurrentNode.Parent.Nodes.Any(p => p.Checked))
                    {
                        CurrentNode.Parent.Checked = value;
                        BulkSelectParent(CurrentNode.Parent, value);
                    }
                }
            }
        }
        /// <summary>
        /// Wired to both trees. Ticking a node also ticks its checkable ancestors, and unticking it
        /// unticks all its descendants, so a ticked node never sits under an unticked checkable
        /// parent.
        /// </summary>
        private void Tree_Right_NodeCheckedChanged(object sender, TreeNodeCheckedEventArgs e)
        {
            var node = e.Node;
            if (node.Checked)
            {
                BulkSelectParent(node, true);
            }
            else
            {
                BulkSelectChilds(node, false);
            }

        }

        /// <summary>
        /// Walks the whole subtree, setting only the nodes that have checkboxes but still
        /// descending through those that don't.
        /// </summary>
        void BulkSelectChilds(RadTreeNode CurrentNode, bool value)
        {
            if (!CurrentNode.Nodes.Any())
                return;
            foreach (var item in CurrentNode.Nodes)
            {
                if (item.CheckType == CheckType.CheckBox)
                {
                    item.Checked = value;
                }

                BulkSelectChilds(item, value);
            }
        }

        /// <summary>
        /// Rebuilt on every opening for whichever tree raised it. The whole-tree items carry the
        /// tree, and the node items carry the clicked node, which their handlers ignore when it is
        /// null.
        /// </summary>
        private void Tree_Right_ContextMenuOpening(object sender, TreeViewContextMenuOpeningEventArgs e)
        {
            e.Menu.Items.Clear();

            RadMenuItem item1 = new RadMenuItem();
            item1.Text = "انتخاب همه فرزندان";
            item1.Image = Resources.checkAll1;
            item1.Click += ItemMenuSelectAllChilds_Click;
            item1.Tag = e.Node;

            RadMenuItem item2 = new RadMenuItem();
            item2.Text = "عدم انتخاب همه پدران";
            item2.Image = Resources.uncheckAll1;
            item2.Click += ItemMenuUnSelectAllParent_Click;
            item2.Tag = e.Node;

            RadMenuItem item3 = new RadMenuItem();
            item3.Text = "انتخاب همه";
            item3.Image = Resources.checkAll1;
            item3.Click += ItemLeftTreeSelectAllChild_Click;
            item3.Tag = e.TreeView;

            RadMenuItem item4 = new RadMenuItem();
            item4.Text = "عدم انتخاب همه";
            item4.Image = Resources.uncheckAll1;
            item4.Click += ItemLeftTreeUnSelectAllChild_Click;
            item4.Tag = e.TreeView;

            e.Menu.Items.Add(item4);
            e.Menu.Items.Add(item3);

            RadMenuSeparatorItem seperator = new RadMenuSeparatorItem();
            seperator.Name = "radMenuSeparatorItem1";
            seperator.Text = "radMenuSeparatorItem1";
            seperator.TextAlignment = ContentAlignment.MiddleLeft;
            e.Menu.Items.Add(seperator);


            e.Menu.Items.Add(item1);
            e.Menu.Items.Add(item2);

           
        }

        /// <summary>
        /// Unticks the node, then unticks each ancestor that is left with no ticked child.
        /// </summary>
        private void ItemMenuUnSelectAllParent_Click(object sender, EventArgs e)
        {
            RadMenuItem item = sender as RadMenuItem;
            if (item != null)
            {
                var node = item.Tag as RadTreeNode;
                if (node != null)
                {
                    node.Checked = false;
                    BulkSelectParent(node, false);
                }
            }
        }
        /// <summary>
        /// Ticks the node and every checkable node beneath it.
        /// </summary>
        private void ItemMenuSelectAllChilds_Click(object sender, EventArgs e)
        {
            RadMenuItem item = sender as RadMenuItem;
            if (item != null)
            {
                var node = item.Tag as RadTreeNode;
                if (node != null)
                {
                    node.Checked = true;
                    BulkSelectChilds(node, true);
                }
            }
        }

        private void FrmDropVerification_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When there is nothing to offer, the form closes itself as soon as it is shown, with
        /// Abort.
        /// </summary>
        private void FrmDropVerification_Shown(object sender, EventArgs e)
        {
            if (_isInitialShownFlag)
                return;

            if (NoChoiseForSelect())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            }
        }

        /// <summary>
        /// True when both candidate lists are empty; it reads the lists filled by FillTree.
        /// </summary>
        bool NoChoiseForSelect()
        {
            if (!lst_newItemAllChild.Any() && !lst_newItemSelf.Any())
            {
                return true;
            }
            return false;
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// KeyPreview is on, so F2 and Escape reach the form even while a tree has focus. F2 goes
        /// through PerformClick, so the same check as the OK button applies.
        /// </summary>
        private void FrmDropVerification_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                btnOK.PerformClick();
            else if (e.KeyCode == Keys.Escape)
                BtnCancel_Click(null, null);
        }

        private void ItemLeftTreeUnSelectAllChild_Click(object sender, EventArgs e)
        {
            RadMenuItem item = sender as RadMenuItem;
            if (item != null)
            {
                var node = item.Tag as RadTreeView;
                if (node != null)
                {
                    LeftTreeBulkSelect(null, node, false);
                }
            }
        }

        /// <summary>
        /// With a null node it starts at the tree's roots; otherwise it covers the node's
        /// descendants. It recurses through every node, setting only those with checkboxes.
        /// </summary>
        void LeftTreeBulkSelect(RadTreeNode node, RadTreeView tree, bool value)
        {
            if (node == null)
            {
                foreach (var item in tree.Nodes)
                {
                    if (item.CheckType == CheckType.CheckBox)
                        item.Checked = value;
                    LeftTreeBulkSelect(item, tree, value);
                }
            }
            else
            {
                foreach (var item in node.Nodes)
                {
                    if (item.CheckType == CheckType.CheckBox)
                        item.Checked = value;
                    LeftTreeBulkSelect(item, tree, value);
                }
            }
        }
        private void ItemLeftTreeSelectAllChild_Click(object sender, EventArgs e)
        {
            RadMenuItem item = sender as RadMenuItem;
            if (item != null)
            {
                var node = item.Tag as RadTreeView;
                if (node != null)
                {
                    LeftTreeBulkSelect(null, node, true);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns radContextMenu1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Three columns: an auto-sized column 0 for the property-order panel, then the two trees
        /// sharing the rest equally. Under the form's right-to-left layout, column 0 is at the
        /// right edge. Both trees use radContextMenu1 and the same check and menu handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tree_Right = new FrmCombinedProperty.CombindPopertyPricingTreeView();
            this.radContextMenu1 = new RadContextMenu(this.components);
            this.tree_Left = new FrmCombinedProperty.CombindPopertyPricingTreeView();
            this.pnlMultiProperty = new Panel();
            this.treeDragedNodes = new FrmCombinedProperty.CombindPopertyPricingTreeView();
            this.panel5 = new Panel();
            this.label1 = new Label();
            this.panel3 = new Panel();
            this.rbtn_Simple = new RadioButton();
            this.rbtn_Combined = new RadioButton();
            this.panel4 = new Panel();
            this.btnDown = new MyRadButton();
            this.btnUp = new MyRadButton();
            this.pnlButton = new Panel();
            this.btnCancel = new MyRadButton();
            this.btnOK = new MyRadButton();
            this.radContextMenuManager1 = new RadContextMenuManager();
            this.label2 = new Label();
            this.label3 = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Left)).BeginInit();
            this.pnlMultiProperty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeDragedNodes)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUp)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tree_Right, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tree_Left, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlMultiProperty, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(933, 513);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tree_Right
            // 
            this.tree_Right.AllowDragDrop = true;
            this.tree_Right.AllowDrop = true;
            this.tree_Right.BackColor = Color.FromArgb(249, 247, 233);
            this.tree_Right.Cursor = Cursors.Default;
            this.tree_Right.Dock = DockStyle.Fill;
            this.tree_Right.Font = new Font("Segoe UI", 8.25F);
            this.tree_Right.ForeColor = Color.Black;
            this.tree_Right.FullRowSelect = false;
            this.tree_Right.HideSelection = false;
            this.tree_Right.KeyboardSearchEnabled = true;
            this.tree_Right.LineStyle = TreeLineStyle.Solid;
            this.tree_Right.Location = new Point(315, 31);
            this.tree_Right.Margin = new Padding(3, 4, 3, 4);
            this.tree_Right.MultiSelect = true;
            this.tree_Right.Name = "tree_Right";
            this.tree_Right.RadContextMenu = this.radContextMenu1;
            this.tree_Right.RightToLeft = RightToLeft.Yes;
            this.tree_Right.ShowDragHint = false;
            this.tree_Right.ShowDropHint = false;
            this.tree_Right.ShowLines = true;
            this.tree_Right.ShowNodeToolTips = true;
            this.tree_Right.Size = new Size(305, 478);
            this.tree_Right.SpacingBetweenNodes = -1;
            this.tree_Right.TabIndex = 4;
            this.tree_Right.Text = "radTreeView2";
            this.tree_Right.NodeCheckedChanged += new TreeNodeCheckedEventHandler(this.Tree_Right_NodeCheckedChanged);
            this.tree_Right.ContextMenuOpening += new TreeViewContextMenuOpeningEventHandler(this.Tree_Right_ContextMenuOpening);
            // 
            // tree_Left
            // 
            this.tree_Left.AllowDragDrop = true;
            this.tree_Left.AllowDrop = true;
            this.tree_Left.BackColor = Color.FromArgb(249, 247, 233);
            this.tree_Left.Cursor = Cursors.Default;
            this.tree_Left.Dock = DockStyle.Fill;
            this.tree_Left.Font = new Font("Segoe UI", 8.25F);
            this.tree_Left.ForeColor = Color.Black;
            this.tree_Left.FullRowSelect = false;
            this.tree_Left.HideSelection = false;
            this.tree_Left.KeyboardSearchEnabled = true;
            this.tree_Left.LineStyle = TreeLineStyle.Solid;
            this.tree_Left.Location = new Point(3, 31);
            this.tree_Left.Margin = new Padding(3, 4, 3, 4);
            this.tree_Left.MultiSelect = true;
            this.tree_Left.Name = "tree_Left";
            this.tree_Left.RadContextMenu = this.radContextMenu1;
            this.tree_Left.RightToLeft = RightToLeft.Yes;
            this.tree_Left.ShowDragHint = false;
            this.tree_Left.ShowDropHint = false;
            this.tree_Left.ShowLines = true;
            this.tree_Left.ShowNodeToolTips = true;
            this.tree_Left.Size = new Size(306, 478);
            this.tree_Left.SpacingBetweenNodes = -1;
            this.tree_Left.TabIndex = 3;
            this.tree_Left.Text = "radTreeView2";
            this.tree_Left.NodeCheckedChanged += new TreeNodeCheckedEventHandler(this.Tree_Right_NodeCheckedChanged);
            this.tree_Left.ContextMenuOpening += new TreeViewContextMenuOpeningEventHandler(this.Tree_Right_ContextMenuOpening);
            // 
            // pnlMultiProperty
            // 
            this.pnlMultiProperty.Controls.Add(this.treeDragedNodes);
            this.pnlMultiProperty.Controls.Add(this.panel5);
            this.pnlMultiProperty.Controls.Add(this.panel4);
            this.pnlMultiProperty.Dock = DockStyle.Fill;
            this.pnlMultiProperty.Location = new Point(626, 31);
            this.pnlMultiProperty.Margin = new Padding(3, 4, 3, 4);
            this.pnlMultiProperty.Name = "pnlMultiProperty";
            this.pnlMultiProperty.Size = new Size(304, 478);
            this.pnlMultiProperty.TabIndex = 5;
            // 
            // treeDragedNodes
            // 
            this.treeDragedNodes.AllowDragDrop = true;
            this.treeDragedNodes.AllowDrop = true;
            this.treeDragedNodes.BackColor = Color.FromArgb(249, 247, 233);
            this.treeDragedNodes.Cursor = Cursors.Default;
            this.treeDragedNodes.Dock = DockStyle.Fill;
            this.treeDragedNodes.Font = new Font("Segoe UI", 8.25F);
            this.treeDragedNodes.ForeColor = Color.Black;
            this.treeDragedNodes.FullRowSelect = false;
            this.treeDragedNodes.HideSelection = false;
            this.treeDragedNodes.KeyboardSearchEnabled = true;
            this.treeDragedNodes.LineStyle = TreeLineStyle.Solid;
            this.treeDragedNodes.Location = new Point(0, 100);
            this.treeDragedNodes.Margin = new Padding(3, 4, 3, 4);
            this.treeDragedNodes.MultiSelect = true;
            this.treeDragedNodes.Name = "treeDragedNodes";
            this.treeDragedNodes.RightToLeft = RightToLeft.Yes;
            this.treeDragedNodes.ShowDragHint = false;
            this.treeDragedNodes.ShowDropHint = false;
            this.treeDragedNodes.ShowLines = true;
            this.treeDragedNodes.ShowNodeToolTips = true;
            this.treeDragedNodes.Size = new Size(304, 335);
            this.treeDragedNodes.SpacingBetweenNodes = -1;
            this.treeDragedNodes.TabIndex = 5;
            this.treeDragedNodes.Text = "radTreeView2";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.panel3);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(304, 100);
            this.panel5.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(102, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(163, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "نحوه ساخت نودهای جدید  :";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.rbtn_Simple);
            this.panel3.Controls.Add(this.rbtn_Combined);
            this.panel3.Location = new Point(29, 39);
            this.panel3.Margin = new Padding(3, 4, 3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(233, 43);
            this.panel3.TabIndex = 1;
            // 
            // rbtn_Simple
            // 
            this.rbtn_Simple.AutoSize = true;
            this.rbtn_Simple.Location = new Point(146, 4);
            this.rbtn_Simple.Margin = new Padding(3, 4, 3, 4);
            this.rbtn_Simple.Name = "rbtn_Simple";
            this.rbtn_Simple.Size = new Size(50, 20);
            this.rbtn_Simple.TabIndex = 0;
            this.rbtn_Simple.Text = "مجزا";
            this.rbtn_Simple.UseVisualStyleBackColor = true;
            // 
            // rbtn_Combined
            // 
            this.rbtn_Combined.AutoSize = true;
            this.rbtn_Combined.Checked = true;
            this.rbtn_Combined.Location = new Point(31, 4);
            this.rbtn_Combined.Margin = new Padding(3, 4, 3, 4);
            this.rbtn_Combined.Name = "rbtn_Combined";
            this.rbtn_Combined.Size = new Size(64, 20);
            this.rbtn_Combined.TabIndex = 0;
            this.rbtn_Combined.TabStop = true;
            this.rbtn_Combined.Text = "ترکیبی";
            this.rbtn_Combined.UseVisualStyleBackColor = true;
            this.rbtn_Combined.CheckedChanged += new EventHandler(this.Rbtn_Combined_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btnDown);
            this.panel4.Controls.Add(this.btnUp);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 435);
            this.panel4.Margin = new Padding(3, 4, 3, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(304, 43);
            this.panel4.TabIndex = 6;
            // 
            // btnDown
            // 
            this.btnDown.Font = new Font("Tahoma", 8.25F);
            this.btnDown.Image = Resources.down4;
            this.btnDown.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnDown.Location = new Point(175, 11);
            this.btnDown.Name = "btnDown";
            this.btnDown.RightToLeft = RightToLeft.Yes;
            this.btnDown.Size = new Size(29, 24);
            this.btnDown.TabIndex = 0;
            this.btnDown.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDown.Click += new EventHandler(this.BtnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Font = new Font("Tahoma", 8.25F);
            this.btnUp.Image = Resources.up4;
            this.btnUp.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnUp.Location = new Point(223, 11);
            this.btnUp.Name = "btnUp";
            this.btnUp.RightToLeft = RightToLeft.Yes;
            this.btnUp.Size = new Size(29, 24);
            this.btnUp.TabIndex = 0;
            this.btnUp.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnUp.Click += new EventHandler(this.BtnUp_Click);
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Controls.Add(this.btnOK);
            this.pnlButton.Dock = DockStyle.Bottom;
            this.pnlButton.Location = new Point(0, 513);
            this.pnlButton.Margin = new Padding(3, 4, 3, 4);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new Size(933, 41);
            this.pnlButton.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("Tahoma", 8.25F);
            this.btnCancel.Image = Resources.cancel2;
            this.btnCancel.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new Point(728, 4);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = RightToLeft.Yes;
            this.btnCancel.Size = new Size(95, 30);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "انصراف ESC";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new Font("Tahoma", 8.25F);
            this.btnOK.Image = Resources.ok;
            this.btnOK.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnOK.Location = new Point(826, 4);
            this.btnOK.Margin = new Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.RightToLeft = RightToLeft.Yes;
            this.btnOK.Size = new Size(95, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "انتخاب F2";
            this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnOK.Click += new EventHandler(this.BtnOK_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label2.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(315, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(305, 27);
            this.label2.TabIndex = 6;
            this.label2.Text = "روی فرزندان تاثیر دارد";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label3.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(306, 27);
            this.label3.TabIndex = 7;
            this.label3.Text = "روی پدر تاثیر دارد";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmDropVerification
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(933, 554);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnlButton);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frmDropVerification";
            this.RightToLeft = RightToLeft.Yes;
            this.Load += new EventHandler(this.FrmDropVerification_Load);
            this.Shown += new EventHandler(this.FrmDropVerification_Shown);
            this.KeyDown += new KeyEventHandler(this.FrmDropVerification_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tree_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Left)).EndInit();
            this.pnlMultiProperty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeDragedNodes)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUp)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// AddToLeaf hangs new nodes under every leaf below the target; AddAsDirectChild hangs them
        /// under the target itself.
        /// </summary>
        public enum CreateNewNodeMethod
        {
            AddToLeaf,
            AddAsDirectChild
        }
    }
}
