/*
 * Manages a three-level tree in which blocks sit at the root, block groups sit under each block,
 * and block items sit under each group, all loaded through the Bus classes when Init is called
 * after construction. Node and value object are cross-linked through Tag: every node's Tag holds
 * its object, and for blocks and groups the object's Tag holds the node back. CurrentFormMode
 * decides which of the two sides is usable, either the tree or the right-hand editor panel. Insert
 * and edit actions from the toolbar or context menu set a mode, Save writes through the matching
 * Bus and refreshes the node, and RefreshForm returns to None. Items are added through other
 * dialogs chosen by the ref type of the parent block's section type, after which the group's
 * children are reloaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BELNOREL.ExceptionManager;
using System.Windows.Forms;
using BELNOREL.UserControls;
using Telerik.WinControls.UI;
using GalrelorHelper.Business.BusinessObject;
using WelsaNex.ValueObject;
using toolsSpace;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmBlockTree : Form
    {
        #region declare
        /// <summary>
        /// Backing field for CurrentFormMode; set it only through that property so panel enabling
        /// and row visibility stay in step with the mode.
        /// </summary>
        BlockformModeEnum _currentFormMode = BlockformModeEnum.None;
        #endregion
        #region enums
        /// <summary>
        /// Modes of the right-hand editor: None leaves the tree usable, and each other value names
        /// what Save will insert or update.
        /// </summary>
        enum BlockformModeEnum
        {
            None=0,
            FmInsertBlock = 1,
            FmUpdateBlock = 2,
            FmInsertBlockGroup=3,
            FmUpdateBlockGroup=4

        }
        #endregion
        #region constructor
        public FrmBlockTree()
        {
            InitializeComponent();
            // Must run after InitializeComponent because it configures designer-created controls
            // such as radTreeView1, mnuInsert and cmxSectionType.
            InitContrls();
        }
        #endregion
        #region private property
     
        /// <summary>
        /// Returns the selected node's Tag only when it is a BlockVO or BlockGroupVO. For item
        /// nodes, untagged nodes or no selection it is null, so SelectedBlock and
        /// SelectedBlockGroup are both null and the callers fall through to their item branch.
        /// </summary>
        private object SelectedValue
        {
            get
            {
                if (radTreeView1.SelectedNode != null)
	            {
                    if(radTreeView1.SelectedNode.Tag != null && radTreeView1.SelectedNode.Tag is BlockVO)
                        return radTreeView1.SelectedNode.Tag as BlockVO;
                    if (radTreeView1.SelectedNode.Tag != null && radTreeView1.SelectedNode.Tag is BlockGroupVO)
                        return radTreeView1.SelectedNode.Tag as BlockGroupVO;

	            }
                
                return null;
            }

        }
               
        /// <summary>
        /// Setter only. When true, the section-type row auto-sizes and the icon row takes 100
        /// percent of the remaining height; when false, both rows become absolute height 0, so a
        /// group edit shows just the name row and the buttons.
        /// </summary>
        private bool ShowSectionTypeControl
        {
            set
            {
                if (value)
                {
                    // Row indexes are looked up with GetRow instead of being hard-coded, so they
                    // follow the controls' cells set in the designer.
                    tableLayoutPanel1.RowStyles[tableLayoutPanel1.GetRow(cmxSectionType)].SizeType = SizeType.AutoSize;
                    tableLayoutPanel1.RowStyles[tableLayoutPanel1.GetRow(ucSelectIcon1)].SizeType = SizeType.Percent;
                    tableLayoutPanel1.RowStyles[tableLayoutPanel1.GetRow(ucSelectIcon1)].Height = 100;

                }
                else
                {
                    tableLayoutPanel1.RowStyles[tableLayoutPanel1.GetRow(cmxSectionType)].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[tableLayoutPanel1.GetRow(cmxSectionType)].Height = 0;
                    tableLayoutPanel1.RowStyles[tableLayoutPanel1.GetRow(ucSelectIcon1)].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.RowStyles[tableLayoutPanel1.GetRow(ucSelectIcon1)].Height = 0;

                }
                // The visibility of the controls and their labels tracks the same flag as the row
                // sizes.
                cmxSectionType.Visible = value;
                lblSectionType.Visible = value;
                lblIcon.Visible = value;
                ucSelectIcon1.Visible = value;
            }
        }
        private BlockVO SelectedBlock
        {
            get
            {
                return SelectedValue as BlockVO;
            }
        }
        private BlockGroupVO SelectedBlockGroup
        {
            get
            {
                return SelectedValue as BlockGroupVO;
            }
        }
        /// <summary>
        /// Parses the combo's SelectedValue, which is NUMERIC_INDEX after BindSectionType, as an
        /// int and casts it; for example, a value of 2 becomes (blockSectionTypeEnum)2. A null or
        /// non-numeric value falls back to Initiator.
        /// </summary>
        public BlockVO.blockSectionTypeEnum CurrentBlockSectionType
        {
            get
            {
                if (cmxSectionType.SelectedValue == null)
                    return BlockVO.blockSectionTypeEnum.Initiator;
                int t = 0;
                if (int.TryParse(cmxSectionType.SelectedValue.ToString(), out t))
                    return (BlockVO.blockSectionTypeEnum)(t);
                else
                    return BlockVO.blockSectionTypeEnum.Initiator;
            }
            set
            {
                // Assigned as an int so it can match the int NUMERIC_INDEX values used as
                // ValueMember.
                cmxSectionType.SelectedValue = (int)value;

            }
        }
        /// <summary>
        /// The editor panel and the tree panel are mutually exclusive. While editing, the tree
        /// cannot be clicked, so the selection that Save reads is the one active when the mode was
        /// entered.
        /// </summary>
        private bool RightFormEnable
        {
            get
            { return pnlRightForm.Enabled; }
            set
            {
                pnlRightForm.Enabled = value;
                pnlTree.Enabled = !value;
            }
        }
        /// <summary>
        /// Setting a mode drives the whole UI: any value but None enables the editor and disables
        /// the tree, and the section-type and icon rows appear only for block insert or update.
        /// </summary>
        BlockformModeEnum CurrentFormMode
        {
            get { return _currentFormMode; }
            set
            {
                _currentFormMode = value;
                RightFormEnable = value != BlockformModeEnum.None;
                ShowSectionTypeControl = value==BlockformModeEnum.FmInsertBlock || value==BlockformModeEnum.FmUpdateBlock;
                if (value == BlockformModeEnum.FmInsertBlock )
                {
                    // Insert mode rebinds the section types with -1 as the excepted block id.
                    // Update mode rebinds in FillFormFromBlockOject with the edited block's id
                    // instead.
                    BindSectionType(-1);
                }
                if (value != BlockformModeEnum.None)
                {
                    txtName.Focus();
                }
            }
        }
      

        #endregion
        #region private methods


        /// <summary>
        /// آماره دهی بخش بندی های بلاک
        /// </summary>
        private void InitContrls()
        {
            // Skips the business-layer binding when the form is hosted in the designer.
            if (this.DesignMode)
                return;
            BindSectionType(-1);
            // Turns off drag-drop and inline editing, overriding the designer's AllowEdit, so
            // names change only through the right-hand panel.
            radTreeView1.AllowDragDrop = false;
            radTreeView1.AllowEdit = false;
            radTreeView1.ItemHeight = 24;
            mnuInsert.Click += MnuInsert_Click;
            // Starts in None, so the tree is enabled, the editor is disabled and the section rows
            // are hidden.
            CurrentFormMode = BlockformModeEnum.None;
        }



        /// <summary>
        /// آماده سازی نوع بخش بندی بلاک 
        /// </summary>
        void BindSectionType(int blockIDExcept)
        {
            // Asks BlockBus for the reserved section types, excluding blockIDExcept, and has the
            // enum manager build the list of the remaining types.
            BlockVO.blockSectionTypeEnumManager d = new BlockVO.blockSectionTypeEnumManager();
            BlockBus b = new BlockBus();
            List<int> notIn = b.GetReservedSectionType(blockIDExcept);
            List<BlockVO.blockSectionTypeEnumManager> list = d.getFrmKalaList(notIn);
            
            // A one-entry list whose NUMERIC_INDEX is -1 is treated as nothing left to add. Before
            // the window handle exists, as in the call from InitContrls, this branch is skipped
            // and that one-entry list is bound instead.
            if (list.Count == 1 && list.FirstOrDefault().NUMERIC_INDEX == -1 && IsHandleCreated)
            {
                tools.showMessageBox("خطا", "نوع دیگری برای ایجاد وجود ندارد، تمام بخش ها اضافه شده");
                // Drops the pending insert back to None, which re-enables the tree.
                RefreshForm();
                
            }
            else
            {
                // With ValueMember set to NUMERIC_INDEX, SelectedValue yields the numeric type
                // that CurrentBlockSectionType parses.
                cmxSectionType.DataSource = list;
                cmxSectionType.ValueMember = "NUMERIC_INDEX";
                cmxSectionType.DisplayMember = "NAME";

            }
        }


        

        /// <summary>
        /// ایجاد نود از آبجکت بلاک
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        RadTreeNode CreateTreeNodeFromItem(BlockVO item)
        {
            // Node names are "Node" plus the Id, so the Id must already be assigned. The two-way
            // Tag link lets Save refresh the node through SelectedBlock.Tag.
            RadTreeNode node = new RadTreeNode();
            node.Expanded = true;
            node.Name = "Node" + item.Id.ToString();
            FillNodeByObject(item, node);
            node.Tag = item;
            item.Tag = node;
            return node;
        }

        /// <summary>
        /// ایجاد نود از آبجکت بلاک گروه
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        RadTreeNode CreateTreeNodeFromItem(BlockGroupVO item)
        {
            // Same two-way link as for blocks; the update branch of Save refreshes the group node
            // through SelectedBlockGroup.Tag.
            RadTreeNode node = new RadTreeNode();
            node.Expanded = true;
            node.Name = "Node" + item.Id.ToString();
            FillNodeByObject(item, node);
            node.Tag = item;
            item.Tag = node;
            return node;
        }
        /// <summary>
        /// ایجاد نود از آبجکت بلاک آیتم
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        RadTreeNode CreateTreeNodeFromItem(BlockItemVO item)
        {
            // Items get only the node-to-object link; they are refreshed by reloading the group's
            // children or by passing the node directly to FillNodeByObject.
            RadTreeNode node = new RadTreeNode();
            node.Expanded = true;
            node.Name = "Node" + item.Id.ToString();
            FillNodeByObject(item, node);
            node.Tag = item;
            return node;
        }

        /// <summary>
        /// پرکردن مشخصات گره بر اساس بلاک
        /// </summary>
        /// <param name="item"></param>
        /// <param name="node"></param>
        void FillNodeByObject(BlockVO item, RadTreeNode node)
        {
            // The text is the title plus the section name in parentheses when one is present; for
            // example, "Main" with section "Header" gives "Main(Header)".
            node.Text = item.Title;
            if (!string.IsNullOrEmpty(item.SectionName))
                node.Text += "(" + item.SectionName + ")";
            node.Image = item.IconImage;
        }
        /// <summary>
        /// پر کردن مشخصات گره بر اساس نوع بلاک آیتم
        /// </summary>
        /// <param name="item"></param>
        /// <param name="node"></param>
        void FillNodeByObject(BlockItemVO item, RadTreeNode node)
        {
            node.Text = item.Title;
        }
        /// <summary>
        /// پر کردن گره بر اساس بلاک گروه
        /// </summary>
        /// <param name="item"></param>
        /// <param name="node"></param>
        void FillNodeByObject(BlockGroupVO item, RadTreeNode node)
        {
            node.Text = item.Title;
        }
        /// <summary>
        /// پر کردن درخت
        /// </summary>
        /// <param name="lstBlock"></param>
        void FillTree(List<BlockVO> lstBlock)
        {
            // A null list leaves the tree as it is, which is empty after Init's Clear.
            if (lstBlock == null)
                return;
            // Each block node is added at the root, then its groups are fetched by block id, and
            // each group's items are loaded using the ref type derived from the block's section
            // type.
            BlockGroupBus bgb = new BlockGroupBus();
            foreach (BlockVO item in lstBlock)
            {
                RadTreeNode node = CreateTreeNodeFromItem(item);
                radTreeView1.Nodes.Add(node);
                List<BlockGroupVO> listBlockGroup=bgb.GetByBlockID(item.Id);
                foreach (BlockGroupVO itemBlockGroup in listBlockGroup)
                {
                    RadTreeNode nodeGroup = CreateTreeNodeFromItem(itemBlockGroup);
                    node.Nodes.Add(nodeGroup);
                    int refType = BlockVO.blockSectionTypeEnumManager.GetRelatedRefType(item.SectionType);
                    FillBlockItemsChild(itemBlockGroup.Id,refType,nodeGroup);
                    // Nodes are created expanded; collapsing the group after its items are added
                    // makes the first view show blocks and groups but not items.
                    nodeGroup.Collapse();
                }
            }
        }
        /// <summary>
        /// Clears the node's children before reloading them by group id and ref type, so the
        /// repeated calls after each insert dialog never duplicate items.
        /// </summary>
        void FillBlockItemsChild(int refID,int refType,RadTreeNode node)
        {
            BlockItemBus bib = new BlockItemBus();
            node.Nodes.Clear();
            List<BlockItemVO> listItem = bib.GetByBlockGrupID(refID, refType);
            foreach (BlockItemVO item in listItem)
            {
                RadTreeNode nodeItem = CreateTreeNodeFromItem(item);
                node.Nodes.Add(nodeItem);
            }
        }
        #endregion
        #region public methods
        /// <summary>
        /// بارگذاری درخت بلاک ها
        /// </summary>
        public System.Exception Init()
        {
            try
            {
                // Clearing first lets Init be called again to reload the whole tree.
                radTreeView1.Nodes.Clear();
                BlockBus bb = new BlockBus();
                List<BlockVO> list =bb.GetByTitle("");
                
                FillTree(list);
                return null;
            }
            catch (Exception ex)
            {
                // Errors are logged and returned instead of thrown; callers get null on success
                // and must check the result.
                ErrorManager.writeError(ex);
                return ex;
            }
        }
      
        #endregion
        #region ui codes
      
 
        /// <summary>
        /// Resets the editor through RefreshForm, so the tree is usable again.
        /// </summary>
        private void MnuInsert_Click(object sender, EventArgs e)
        {
            RefreshForm();
            txtName.Focus();
        }
        void FillNodeByObject(BELNOREL.ChapyarBT.BUS.groupsClass item, RadTreeNode node)
        {
            node.Text = item.NAME;
            node.ForeColor = ColorTranslator.FromHtml(item.Color);
        }
        void UpdateNode(BELNOREL.ChapyarBT.BUS.groupsClass value)
        {
            if (value == null)
                return;
            if (value.Tag != null && value.Tag is RadTreeNode)
            {
                RadTreeNode node = (RadTreeNode)value.Tag;
                FillNodeByObject(value, node);
            }
        }
        private void RadTreeView1_DragEnded(object sender, RadTreeViewDragEventArgs e)
        {
            if (e.Node != null && e.Node.Tag != null && e.Node.Tag is BELNOREL.ChapyarBT.BUS.groupsClass)
            {
                BELNOREL.ChapyarBT.BUS.groupsClass item = (BELNOREL.ChapyarBT.BUS.groupsClass)e.Node.Tag;
                item.INHERI_FROM_ID = 0;
                if (e.Node.Parent != null)
                {
                    if (e.Node.Parent.Tag != null && e.Node.Parent.Tag is BELNOREL.ChapyarBT.BUS.groupsClass)
                    {
                        BELNOREL.ChapyarBT.BUS.groupsClass parent = (BELNOREL.ChapyarBT.BUS.groupsClass)e.Node.Parent.Tag;
                        item.INHERI_FROM_ID = parent.ID;
                    }

                } 
            }
        }

        void UpdateListFromTree(RadTreeNode node = null)
        {
            if (node != null)
            {
                if (node.Tag != null && node.Tag is BELNOREL.ChapyarBT.BUS.groupsClass)
                {
                    BELNOREL.ChapyarBT.BUS.groupsClass item = (BELNOREL.ChapyarBT.BUS.groupsClass)node.Tag;
                    item.Level = node.Level;

                }
                if (node.Nodes != null)
                {
                    foreach (RadTreeNode childNode in node.Nodes)
                    {
                        UpdateListFromTree(childNode);
                    }

                }
            }
            else
            {
                foreach (RadTreeNode rootNode in radTreeView1.Nodes)
                {
                    UpdateListFromTree(rootNode);
                }

            }
        }
        /// <summary>
        /// The menu is rebuilt on every opening. A group under a block gets one insert entry chosen
        /// by the block's ref type, any childless node gets Delete, and every tagged node except
        /// product items gets Edit. A node with a null Tag gets no entries.
        /// </summary>
        private void RadTreeView1_ContextMenuOpening(object sender, TreeViewContextMenuOpeningEventArgs e)
        {
            e.Menu.DropDown.Items.Clear();
            // A right-click on empty space, with no node under the cursor.
            if (e.Node == null)//درج ریشه
            {
             
                RadMenuItem mnuInsertBlock = new RadMenuItem();
                mnuInsertBlock.Name = "mnuInsertBlock";
                mnuInsertBlock.Text = "درج بلاک";
                mnuInsertBlock.Tag = e.Node;
                mnuInsertBlock.Image = Properties.Resources.add;
                mnuInsertBlock.TextImageRelation = TextImageRelation.ImageBeforeText;
                mnuInsert.Click += MnuInsert_Click1;
                e.Menu.DropDown.Items.Add(mnuInsert);
                RadMenuItem mnuOfflineAllChilds = new RadMenuItem();
                mnuOfflineAllChilds.Name = "mnuOfflineAllChilds";
                mnuOfflineAllChilds.Text = "آفلاین کردن گروه به همراه فرزندان";
                mnuOfflineAllChilds.Tag = e.Node;
                mnuOfflineAllChilds.Click += MnuOfflineAllChilds_Click;
                e.Menu.DropDown.Items.Add(mnuOfflineAllChilds);
            }
            else if (e.Node.Tag != null)
            {
                if (e.Node.Tag is BlockGroupVO)
                {

                    // The insert entry is offered only when the parent node holds a BlockVO, which
                    // is how FillTree and Save place groups.
                    if (e.Node.Parent != null && e.Node.Parent.Tag is BlockVO)
                    {
                        BlockVO parentBlockVO = e.Node.Parent.Tag as BlockVO;
                        int refType = BlockVO.blockSectionTypeEnumManager.GetRelatedRefType(parentBlockVO.SectionType);
                        // Product ref type opens the multi-select product picker in
                        // MnuInsertItem_Click.
                        if (refType == (int)refTypeEnum.kala)
                        {
                            RadMenuItem mnuInsertItem = new RadMenuItem();
                            mnuInsertItem.Name = "mnuInsertItem";
                            mnuInsertItem.Text = "درج کالا";
                            mnuInsertItem.Image = Properties.Resources.add;
                            mnuInsertItem.TextImageRelation = TextImageRelation.ImageBeforeText;
                            mnuInsertItem.Tag = e.Node;
                            mnuInsertItem.Click += MnuInsertItem_Click;
                            e.Menu.DropDown.Items.Add(mnuInsertItem);
                        }
                        else if (refType == (int)refTypeEnum.person)
                        {
                            RadMenuItem mnuInsertItem = new RadMenuItem();
                            mnuInsertItem.Name = "mnuInsertItem";
                            mnuInsertItem.Text = "درج مشتریان";
                            mnuInsertItem.Image = Properties.Resources.add;
                            mnuInsertItem.TextImageRelation = TextImageRelation.ImageBeforeText;
                            mnuInsertItem.Tag = e.Node;
                            mnuInsertItem.Click += MnuInsertPersonItem_Click;
                            e.Menu.DropDown.Items.Add(mnuInsertItem);

                        }
                        else if (refType == -1)
                        {
                            RadMenuItem mnuInsertItem = new RadMenuItem();
                            mnuInsertItem.Name = "mnuInsertItem";
                            mnuInsertItem.Text = "درج جزئیات";
                            mnuInsertItem.Image = Properties.Resources.add;
                            mnuInsertItem.TextImageRelation = TextImageRelation.ImageBeforeText;
                            mnuInsertItem.Tag = e.Node;
                            mnuInsertItem.Click += MnuInsertSliderItem_Click;
                            e.Menu.DropDown.Items.Add(mnuInsertItem);

                        }
                       
                    }
                    
                }
                // Delete is offered only for leaves, the same rule DeleteSelectedNode enforces
                // again.
                if (e.Node.Nodes.Count <= 0)
                {
                    RadMenuItem mnuDelete = new RadMenuItem();
                    mnuDelete.Name = "mnuDelete";
                    mnuDelete.Text = "حذف";
                    mnuDelete.Tag = e.Node;
                    mnuDelete.Click += MnuDelete_Click;
                    mnuDelete.Image = Properties.Resources.delete4;
                    mnuDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
                    e.Menu.DropDown.Items.Add(mnuDelete);
                   
                }
                
                // Product items return before Edit is added; they change only through the picker
                // on their group. Person and -1 items continue and are handled by the item branch
                // of UpdateSelectedNode.
                BlockItemVO blockItem = e.Node.Tag as BlockItemVO;
                if (blockItem != null)
                {
                    if (blockItem.RefType==(int)refTypeEnum.kala)
                    {
                        return;
                    }
                }  
                RadMenuItem mnuUpdate = new RadMenuItem();
                mnuUpdate.Name = "mnuUpdate";
                mnuUpdate.Text = "ویرایش";
                mnuUpdate.Tag = e.Node;
                mnuUpdate.Click += MnuUpdate_Click;

                mnuUpdate.Image = Properties.Resources.edit4;
                mnuUpdate.TextImageRelation = TextImageRelation.ImageBeforeText;
                e.Menu.DropDown.Items.Add(mnuUpdate);
            }
        }

        private void MnuOfflineAllChilds_Click(object sender, EventArgs e)
        {
            BulkOnlineOffline(radTreeView1.SelectedNode,false);
        }

        void BulkOnlineOffline(RadTreeNode selectedNode, bool v)
        {
            if (selectedNode == null)
                return;
            BlockGroupVO item = selectedNode.Tag as BlockGroupVO;
            if (item != null)
            {
            }
        }

        /// <summary>
        /// Works on the tree's selected node, expected to be a group whose parent node holds a
        /// BlockVO; that block's section type is passed to the detail dialog.
        /// </summary>
        private void MnuInsertPersonItem_Click(object sender, EventArgs e)
        {

            if (SelectedBlockGroup == null)
                return;
            using (frmManageBlockItemDetail frm = new frmManageBlockItemDetail())
            {
                frm.Init(SelectedBlockGroup.BlockId, SelectedBlockGroup.Id, (int)refTypeEnum.person, (BlockVO.blockSectionTypeEnum)(radTreeView1.SelectedNode.Parent.Tag as BlockVO).SectionType);
                frm.ShowDialog();
                // The children are reloaded after the dialog closes, whatever its result, so
                // anything it saved shows under the group.
                FillBlockItemsChild(SelectedBlockGroup.Id,(int)refTypeEnum.person,radTreeView1.SelectedNode);
            }
        }
        /// <summary>
        /// Same flow as the person handler but with ref type -1 for both the dialog and the reload.
        /// </summary>
        private void MnuInsertSliderItem_Click(object sender, EventArgs e)
        {

            if (SelectedBlockGroup == null)
                return;
            using (frmManageBlockItemDetail frm = new frmManageBlockItemDetail())
            {
                frm.Init(SelectedBlockGroup.BlockId, SelectedBlockGroup.Id, -1, (BlockVO.blockSectionTypeEnum)(radTreeView1.SelectedNode.Parent.Tag as BlockVO).SectionType);
                frm.ShowDialog();
                FillBlockItemsChild(SelectedBlockGroup.Id, -1, radTreeView1.SelectedNode);
            }
        }

        private void MnuInsert_Click1(object sender, EventArgs e)
        {
            RefreshForm();
            txtName.Focus();
        }
        private void MnuUpdate_Click(object sender, EventArgs e)
        {

            UpdateSelectedNode();
            
        }

        /// <summary>
        /// A block enters update-block mode, which rebinds the section types and fills name, icon
        /// and type. A group enters update-group mode with the name only. An item needs its parent
        /// group and grandparent block, and its edit dialog opens only for ref types -1 and person.
        /// </summary>
        private void UpdateSelectedNode()
        {
            if (SelectedBlock != null)
            {
                CurrentFormMode = BlockformModeEnum.FmUpdateBlock;
                FillFormFromBlockOject(SelectedBlock);
                txtName.Focus();
            }
            else if (SelectedBlockGroup != null)
            {
                CurrentFormMode = BlockformModeEnum.FmUpdateBlockGroup;
                FillFormFromBlockGroupOject(SelectedBlockGroup);
                txtName.Focus();

            }
            else
            {
                if (radTreeView1.SelectedNode.Tag != null && radTreeView1.SelectedNode.Tag is BlockItemVO)
                {
                    var SelectedBlockItem = radTreeView1.SelectedNode.Tag as BlockItemVO;
                    if (SelectedBlockItem != null)
                    {
                        if (radTreeView1.SelectedNode.Parent != null)
                        {
                            if (radTreeView1.SelectedNode.Parent.Parent != null)
                            {
                                BlockGroupVO bg = (radTreeView1.SelectedNode.Parent.Tag as BlockGroupVO);
                                if (bg == null)
                                    return;
                                BlockVO bv = radTreeView1.SelectedNode.Parent.Parent.Tag as BlockVO;
                                if (bv == null)
                                    return;

                                // The ref type comes from the grandparent block's section type,
                                // matching what the context menu used to build the insert entry.
                                int refType = BlockVO.blockSectionTypeEnumManager.GetRelatedRefType(bv.SectionType);
                                if (refType == -1 || refType == (int)refTypeEnum.person)
                                {
                                    using (frmBlockItemDetail frm = new frmBlockItemDetail())
                                    {
                                        frm.Init(SelectedBlockItem.Id, -1, bg.Id, bv.Id, (BlockVO.blockSectionTypeEnum)bv.SectionType);
                                        if (frm.ShowDialog() == DialogResult.OK)
                                        {
                                            BlockItemBus bib = new BlockItemBus();
                                            // Reloads the item by id after OK so the node text
                                            // shows what the dialog stored.
                                            SelectedBlockItem = bib.GetEntity(SelectedBlockItem.Id);
                                            FillNodeByObject(SelectedBlockItem, radTreeView1.SelectedNode);
                                        }
                                    }
                                }




                            }
                        }

                    }

                }

            }
        }

        private void MnuDelete_Click(object sender, EventArgs e)
        {
            DeleteSelectedNode();
        }

        /// <summary>
        /// Only leaves can be deleted. After a Yes confirmation, the node's object goes to the Bus
        /// that matches its type and the node is then removed from the tree.
        /// </summary>
        private void DeleteSelectedNode()
        {
            if (radTreeView1.SelectedNode != null)
            {
                if (radTreeView1.SelectedNode.Nodes.Count > 0)
                {
                    tools.showMessageBox("خطا", "نود انتخاب شده دارای فرزند بوده و قابل حذف نمی باشد");
                    return;
                }
                // Any answer but Yes leaves both the data and the tree unchanged.
                if (tools.showMessageBox("سوال", "آیا مایل به خذف گره انتخاب شده می باشید؟") == DialogResult.Yes)
                {
                    if (SelectedBlock != null)
                    {
                        BlockBus b = new BlockBus();
                        b.Delete(SelectedBlock);
                    }
                    else if (SelectedBlockGroup != null)
                    {
                        BlockGroupBus b = new BlockGroupBus();
                        b.Delete(SelectedBlockGroup);
                    }
                    else if (radTreeView1.SelectedNode.Tag != null && radTreeView1.SelectedNode.Tag is BlockItemVO)
                    {
                        var SelectedBlockItem = radTreeView1.SelectedNode.Tag as BlockItemVO;
                        if (SelectedBlockItem != null)
                        {
                            BlockItemBus bib = new BlockItemBus();
                            bib.Delete(SelectedBlockItem);
                        }
                    }
                    radTreeView1.SelectedNode.Remove();
                }
            }

        }

        /// <summary>
        /// Collects the product ids already in the selected group, deduplicates them, and
        /// preselects them in the product picker in multi-select mode. On OK the whole chosen list
        /// goes to InsertUpdate and the group's children are reloaded.
        /// </summary>
        private void MnuInsertItem_Click(object sender, EventArgs e)
        {
            if (SelectedBlockGroup == null)
                return;
            BlockItemBus bib = new BlockItemBus();
            List<int> allProducts = bib.GetRefIDByBlockGrupID(SelectedBlockGroup.Id, (int)refTypeEnum.kala);
            // For example, the existing ids [5, 5, 9] become [5, 9]; a null or empty list is
            // passed on unchanged.
            if (allProducts != null && allProducts.Count > 0)
                allProducts = allProducts.Distinct().ToList();
            using (FrmManageKala frm = new FrmManageKala())
            {
                frm.SelectedKalaIDList = allProducts;
                frm.SelectMode = true;
                frm.SelectedKalaIDList = allProducts;
                frm.OpenForSelectMultipleRow = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bib.InsertUpdate(frm.SelectedKalaIDList, (int)refTypeEnum.kala, SelectedBlockGroup.Id);
                    FillBlockItemsChild(SelectedBlockGroup.Id, (int)refTypeEnum.kala, radTreeView1.SelectedNode);
                }
            }
        }

        /// <summary>
        /// Returns the editor to its idle state: the name is cleared, the mode is None (tree
        /// enabled), no icon is selected, and the section type is Initiator, the same default that
        /// the CurrentBlockSectionType getter falls back to.
        /// </summary>
        void RefreshForm()
        {
            txtName.Clear();
            CurrentFormMode = BlockformModeEnum.None;
            ucSelectIcon1.SelectedID = -1;
            CurrentBlockSectionType= BlockVO.blockSectionTypeEnum.Initiator;
        }
        /// <summary>
        /// Only a null or empty name is rejected. Then the current mode picks the action: insert a
        /// block at the root, insert a group beside or under the selection, or write the form back
        /// into the selected object and refresh its node. RefreshForm then ends the edit.
        /// </summary>
        private void BtnSave_Click_1(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(txtName.Text))
            {
                tools.showMessageBox("خطا", "لطفا نام را وارد کنید");
                txtName.Focus();
                return;
            }
            if (CurrentFormMode == BlockformModeEnum.FmInsertBlock)
            {
                BlockVO value = new BlockVO();
                FillBlockObjectFromForm(value);
                BlockBus bb = new BlockBus();
                value.IsActive = true;
                value.IsDelete = false;
                // Insert returns the new Id, which must be set before CreateTreeNodeFromItem
                // builds the node name from it.
                value.Id = bb.Insert(value);
                RadTreeNode node = CreateTreeNodeFromItem(value);
                radTreeView1.Nodes.Add(node);
                // Selecting the new node raises SelectedNodeChanged, which updates the toolbar
                // buttons for it.
                radTreeView1.SelectedNode = node;
            }
            else if (CurrentFormMode == BlockformModeEnum.FmInsertBlockGroup)
            {
                BlockGroupVO value = new BlockGroupVO();
                FillGroupObjectFromForm(value);
                BlockGroupBus bb = new BlockGroupBus();
                value.IsActive = true;
                value.IsDelete = false;
                value.Id = bb.Insert(value);
                RadTreeNode node = CreateTreeNodeFromItem(value);
                // With a block selected the group goes under it; with a group selected the new
                // group becomes its sibling under the same block.
                if (SelectedBlock != null)
                {
                    radTreeView1.SelectedNode.Nodes.Add(node);
                }
                else if (SelectedBlockGroup != null)
                {
                    radTreeView1.SelectedNode.Parent.Nodes.Add(node);
                }
                radTreeView1.SelectedNode = node;
            }
            else if (CurrentFormMode == BlockformModeEnum.FmUpdateBlock)
            {
                if (SelectedBlock != null)
                {
                    // SelectedBlock is the same object held in the node's Tag, so writing into it
                    // updates the tree's copy before the Bus call.
                    FillBlockObjectFromForm(SelectedBlock);
                    BlockBus bb = new BlockBus();
                    bb.Update(SelectedBlock);
                    // The object's Tag holds the node, set in CreateTreeNodeFromItem.
                    FillNodeByObject(SelectedBlock, SelectedBlock.Tag as RadTreeNode);
                }
            }
            else if (CurrentFormMode == BlockformModeEnum.FmUpdateBlockGroup)
            {
                if (SelectedBlockGroup != null)
                {
                    FillGroupObjectFromForm(SelectedBlockGroup);
                    BlockGroupBus bb = new BlockGroupBus();
                    bb.Update(SelectedBlockGroup);
                    FillNodeByObject(SelectedBlockGroup, SelectedBlockGroup.Tag as RadTreeNode);
                }

            }
            RefreshForm();
        }

        /// <summary>
        /// Groups always get RefId and RefType of -1. BlockId comes from the selected block or from
        /// the selected group's block; with neither selected it keeps the object's initial value.
        /// </summary>
        private void FillGroupObjectFromForm(BlockGroupVO value)
        {
            value.RefId = -1;
            value.RefType = -1;
            {
                if (SelectedBlock != null)
                {
                    value.BlockId = SelectedBlock.Id;
                }
                else if (SelectedBlockGroup != null)
                {
                    value.BlockId = SelectedBlockGroup.BlockId;
                }
            }
            value.Title = txtName.Text;
        }

        private void FillBlockObjectFromForm(BlockVO value)
        {
            value.Title =  txtName.Text;
            value.Icon_id = ucSelectIcon1.SelectedID;
            // The image is copied along with the icon id so the node shows the new icon without a
            // reload.
            value.IconImage = ucSelectIcon1.SelectedImage;
            value.SectionType = (int)CurrentBlockSectionType;
        }
        void FillFormFromBlockOject(BlockVO value)
        {
            // Rebinding comes first because assigning a new DataSource replaces the list;
            // selecting the type before it would be lost. The block's own id is passed as the
            // exception.
            BindSectionType(value.Id);
            txtName.Text = value.Title;
            ucSelectIcon1.SelectedID = value.Icon_id;
            CurrentBlockSectionType = (BlockVO.blockSectionTypeEnum)value.SectionType;
        }
        void FillFormFromBlockGroupOject(BlockGroupVO value)
        {
            txtName.Text = value.Title;

        }


        /// <summary>
        /// Cancel discards the edit by resetting the form; objects change only on Save, so nothing
        /// needs undoing.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        private void RadLabel1_Click(object sender, EventArgs e)
        {

        }

        private void RadTreeView1_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            RefreshDeleteAndEditButton();
        }

        /// <summary>
        /// Delete and Edit appear for any tagged node that is not an item, and New Group only when
        /// a block is selected. Items, untagged nodes and no selection hide all three.
        /// </summary>
        private void RefreshDeleteAndEditButton()
        {
            if (radTreeView1.SelectedNode != null && radTreeView1.SelectedNode.Tag != null && !(radTreeView1.SelectedNode.Tag is BlockItemVO))
            {
                toolDelete.Visible = toolEdit.Visible = radTreeView1.SelectedNode != null;
                toolNewGroup.Visible = SelectedBlock != null;
            }
            else
            {
                toolEdit.Visible = toolNewGroup.Visible = toolDelete.Visible = false;
            }
        }

        /// <summary>
        /// Entering insert mode rebinds the section types, which may cancel the mode at once if
        /// none remain.
        /// </summary>
        private void ToolnewBlock_Click(object sender, EventArgs e)
        {
            CurrentFormMode = BlockformModeEnum.FmInsertBlock;
        }

        /// <summary>
        /// This button is visible only while a block is selected, so the new group attaches under
        /// that block.
        /// </summary>
        private void ToolNewGroup_Click(object sender, EventArgs e)
        {
            CurrentFormMode = BlockformModeEnum.FmInsertBlockGroup;

        }

        /// <summary>
        /// Shares DeleteSelectedNode with the context menu, so the leaf check and the confirmation
        /// apply to both.
        /// </summary>
        private void ToolDelete_Click(object sender, EventArgs e)
        {
            DeleteSelectedNode();
        }

        /// <summary>
        /// Shares UpdateSelectedNode with the context menu's Edit entry.
        /// </summary>
        private void ToolEdit_Click(object sender, EventArgs e)
        {
            UpdateSelectedNode();
        }
        #endregion

        private void ToolExpandAll_Click(object sender, EventArgs e)
        {
            radTreeView1.ExpandAll();
        }

        private void ToolCollapseAll_Click(object sender, EventArgs e)
        {
            radTreeView1.CollapseAll();
        }

       
    }
}
