/*
 * Edits one access group: its name, and which rights the group holds in each program section. On
 * load it logs an open_form entry and checks the current user's rights. If they pass, it builds a
 * section tree from accessGroupItems.allNodes, and for an existing group it also loads the name,
 * colours the tree and shows the rights panel. Picking a tree node loads that section's flags into
 * six check boxes, and each user change to a box is written at once through agsc before the tree
 * is repainted. Submit saves only the name. The initiateChckBoxes flag is shared between loading
 * and chx_changed so that loading never writes.
 */
using BELNOREL.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using toolsSpace;

namespace mChapyar
{
    public class frmAccessGroup : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Group record: select fills NAME, and update or insert save the name typed in txtName.
        /// </summary>
        public database_classes.accessGroupClass agc = new database_classes.accessGroupClass();
        /// <summary>
        /// Shared by initiateChxes, traverseEachNode, chx_changed and btnCheck_click. Its select
        /// both loads the flags and returns whether a row exists for the group and section.
        /// </summary>
        public database_classes.accessGroupSubItemsClass agsc = new database_classes.accessGroupSubItemsClass();
        /// <summary>
        /// Per-user layout store; this form keeps only the splitPanel1 width in it.
        /// </summary>
        public database_classes.userFormConfigClass ufcc = new database_classes.userFormConfigClass();
        /// <summary>
        /// Load, InitializeForm and btnSubmit_Click branch on this value. After a successful
        /// insert, btnSubmit_Click replaces it with the new ID.
        /// </summary>
        public int accessGroupID = (-1);
        /// <summary>
        /// Set to true only when btnSubmit_Click saved and is closing; btnCancel_Click sets it back
        /// to false.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// Section key used by initiateChxes and chx_changed. It starts at 0 and is replaced by the
        /// selected node's Tag in trvAccessGroup_AfterSelect.
        /// </summary>
        int permissionID;
        bool initiateChckBoxes = false;

        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.GroupBox gpxMain;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView trvAccessGroup;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gpxAccesses;
        private Telerik.WinControls.UI.RadCheckBox chxAskPassword;
        private Telerik.WinControls.UI.RadCheckBox chxPrint;
        private Telerik.WinControls.UI.RadCheckBox chxDelete;
        private Telerik.WinControls.UI.RadCheckBox chxEdit;
        private Telerik.WinControls.UI.RadCheckBox chxInsert;
        private Telerik.WinControls.UI.RadCheckBox chxAllowUse;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Telerik.WinControls.UI.RadButton btnUnCheckAll;
        private Telerik.WinControls.UI.RadButton btnCheckAll;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.IContainer components = null;

        public frmAccessGroup()
        {
            InitializeComponent();
        }
        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even when a child control
        /// has focus.
        /// </summary>
        private void frmAccessGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                // Both handlers ignore their arguments, so passing null is fine here.
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit_Click(null, null);
            }
        }
        /// <summary>
        /// Searches all levels for the Name key set in createSubNodes.
        /// </summary>
        TreeNode findTreeNode(int id)
        {
            var found = trvAccessGroup.Nodes.Find("node" + id, true);
            // This takes the first match and throws if no node has that key. The key "node" + ID
            // must stay unique across the whole tree.
            return found[0];
        }
        /// <summary>
        /// Adds the node at the root or under its parent, then recurses depth-first into CHILDREN.
        /// For example, root ID 3 with child ID 7 gives "node3" at the top, and "node7" is then
        /// found under it.
        /// </summary>
        void createSubNodes(database_classes.accessGroupNode node)
        {
            // A section with this name is skipped, and its whole subtree is skipped with it.
            if (node.NODE_NAME == "لیتوگرافی") return;
            //'main node
            if (node.PARENT == null)
            {
                TreeNode newNode = new TreeNode(node.NODE_NAME);
                newNode.Tag = node.ID;
                newNode.Name = "node" + node.ID;
                trvAccessGroup.Nodes.Add(newNode);
            }
            else
            {
                TreeNode newNode = new TreeNode(node.NODE_NAME);
                newNode.Tag = node.ID;
                newNode.Name = "node" + node.ID;
                // The parent must already be in the tree. Recursion adds each node before its
                // children, so only top-level order matters here.
                findTreeNode(node.PARENT.ID).Nodes.Add(newNode);
            }
            foreach (var item in node.CHILDREN)
            {
                createSubNodes(item);
            }
        }
        private void frmAccessGroup_Load(object sender, EventArgs e)
        {
            // The open is logged before the rights check, so a denied user still leaves an open
            // entry, and later a close entry from FormClosed.
            database_classes.userBehaviourLogStatic.insert(Properties.Settings.Default.userID, database_classes.behaviourTypeEnum.open_form, this.Name, "");
            if (accessGroupID != -1)
            {
                // Editing needs edit rights on this section and adding needs insert rights. A user
                // without them is still let in if their user type matches the one checked here.
                if (!database_classes.accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.گروههای_دسترسی,
                    database_classes.accessTypeEnum.edit, true))
                {
                    database_classes.usersClass uc = new database_classes.usersClass();
                    uc.select(Properties.Settings.Default.userID, false, false);
                    if (uc.USER_TYPE != BELNOREL.ChapyarBT.BUS.userTypeEnum.مدیر_سیستم)
                    {
                        // The close is posted rather than called directly, so it runs after Load
                        // returns. The return skips the tree building.
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
            }
            else
            {
                // Same fallback as the edit branch, but it tests insert rights because no group
                // exists yet.
                if (!database_classes.accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.گروههای_دسترسی,
                    database_classes.accessTypeEnum.insert, true))
                {
                    database_classes.usersClass uc = new database_classes.usersClass();
                    uc.select(Properties.Settings.Default.userID, false, false);
                    if (uc.USER_TYPE != BELNOREL.ChapyarBT.BUS.userTypeEnum.مدیر_سیستم)
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
            }
            // Reached only when the rights check passed or the user type matched.
            InitializeForm();
        }
        /// <summary>
        /// Restores the panel width first, then builds the whole tree. Colouring and box loading
        /// need both the tree and a real group ID, so they run only when editing.
        /// </summary>
        void InitializeForm()
        {
            loadControlProperties();
            foreach (var node in database_classes.accessGroupItems.allNodes)
            {
                createSubNodes(node);
            }
            // An ID of -1 means a new group. The rights panel and the check-all buttons stay
            // hidden until the group is saved and reopened with an ID.
            if (accessGroupID != -1)
            {
                // Loads the stored row so NAME is filled before it is shown.
                agc.select(accessGroupID, false);
                txtName.Text = agc.NAME;
                paintTRV();
                // No node has been selected yet, so this reads the section key permissionID still
                // holds, 0 by default.
                initiateChxes();
                gpxAccesses.Visible = btnCheckAll.Visible = btnUnCheckAll.Visible = true;
                // This restores the height for editing, within the 407 pixel maximum size.
                this.Height = 406;
            }
            else
                this.Height = this.Height - (gpxAccesses.Height + 5);
        }
        /// <summary>
        /// Counterpart of the save in frmAccessGroup_FormClosed. The key is user ID, form Name,
        /// panel Name and the width property name, and the value is stored as text and parsed back
        /// here.
        /// </summary>
        void loadControlProperties()
        {
            // The width is restored only when a saved value exists for this user, form and panel.
            // Otherwise the designer width stays.
            if (ufcc.select(Properties.Settings.Default.userID, this.Name, splitPanel1.Name,
                BELNOREL.ChapyarForms.UtilLib.propertyNames.width.ToString()))
                splitPanel1.Width = Convert.ToInt32(ufcc.PROPERTY_VALUE);
        }
        /// <summary>
        /// Shows the stored flags for the current group and section. It then shows only the boxes
        /// that the section's permissions row marks as visible.
        /// </summary>
        void initiateChxes()
        {
            // This flag stays set while the boxes load the stored values. Without it, each
            // assignment would fire chx_changed and write the values back to the database.
            initiateChckBoxes = true;
            agsc.select(accessGroupID, permissionID, false);
            chxAllowUse.Checked = agsc.ALLOW_USE;
            chxInsert.Checked = agsc.ALLOW_INSERT;
            chxEdit.Checked = agsc.ALLOW_EDIT;
            chxDelete.Checked = agsc.ALLOW_DELETE;
            chxPrint.Checked = agsc.ALLOW_PRINT;
            chxAskPassword.Checked = agsc.ASK_PASSWORD;
            // The flag is cleared before the Visible changes below. Changing visibility does not
            // alter the check state, so no save is triggered.
            initiateChckBoxes = false;
            // Reads the visibility flags for the same section, so a box the section does not offer
            // is hidden.
            database_classes.permissionsClass pc = new database_classes.permissionsClass();
            pc.select(permissionID);
            chxAllowUse.Visible = pc.ALLOW_USE_VISIBLE;
            chxEdit.Visible = pc.EDIT_VISIBLE;
            chxInsert.Visible = pc.INSERT_VISIBLE;
            chxDelete.Visible = pc.DELETE_VISIBLE;
            chxPrint.Visible = pc.PRINT_VISIBLE;
            chxAskPassword.Visible = pc.ASK_PASSWORD_VISIBLE;
        }
        /// <summary>
        /// Nothing is pending when the selection moves, because chx_changed already saved each
        /// change.
        /// </summary>
        private void trvAccessGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node Tag holds the section ID assigned in createSubNodes.
            permissionID = Convert.ToInt32(e.Node.Tag);
            initiateChxes();
        }
        /// <summary>
        /// Also reached through F2. ValidateChildren runs txtName_Validating, which is the only
        /// check on the name.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // AutoValidate is disabled on the form, so the name is checked only here.
            if (!this.ValidateChildren(ValidationConstraints.Enabled))
            {
                return;
            }
            // The update path keeps the existing ID, so an edit always closes after saving the
            // name.
            if (accessGroupID != -1)
            {
                agc.update(accessGroupID, txtName.Text);
            }
            else
            {
                // The returned ID becomes this form's ID. If the insert returns -1, the form stays
                // open and submitted stays false.
                accessGroupID = agc.insert(txtName.Text);
            }
            if (accessGroupID != -1)
            {
                submitted = true;
                this.Close();
            }
        }
        /// <summary>
        /// Setting Cancel makes ValidateChildren return false, which stops btnSubmit_Click before
        /// any save.
        /// </summary>
        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            bool error = false;
            if (string.IsNullOrEmpty(txtName.Text))
            {
                errorProvider1.SetError(txtName, "پرکردن این فیلد اجباری است");
                error = true;
            }
            // Any non-empty text passes, even whitespace only.
            e.Cancel = error;
        }
        /// <summary>
        /// Depth-first painter. grantedAncestor is the nearest ancestor found granted in this pass.
        /// For A granted, then child B, then grandchild C with neither granted: A turns red, B
        /// turns black with the walk stopping at A, and C turns black with B re-blackened and the
        /// walk stopping at A.
        /// </summary>
        void traverseEachNode(TreeNode node, TreeNode grantedAncestor = null)
        {
            // A section counts as granted when a sub-item row exists for this group, whatever its
            // flags are. That section and all its ancestors turn red.
            bool granted = agsc.select(accessGroupID, Convert.ToInt32(node.Tag), false);
            if (granted)
            {
                node.ForeColor = System.Drawing.Color.Red;
                TreeNode p = node.Parent;
                while (p != null)
                {
                    p.ForeColor = System.Drawing.Color.Red;
                    p = p.Parent;
                }
            }
            else
            {
                node.ForeColor = System.Drawing.Color.Black;

                // This flag is not reset between levels. Once a red child is found at one level,
                // all higher ancestors keep their current color.
                bool createdRedParentNodes = false;
                TreeNode p = node.Parent;
                while (p != null)
                {
                    // From the nearest granted ancestor up, the sections stay red.
                    if (p == grantedAncestor) break;
                    // Only the direct children of p are checked, and those not yet painted in this
                    // pass still have their earlier colour.
                    foreach (TreeNode item in p.Nodes)
                    {
                        if (item.ForeColor == System.Drawing.Color.Red)
                        {
                            createdRedParentNodes = true;
                            break;
                        }
                    }
                    if (!createdRedParentNodes) p.ForeColor = System.Drawing.Color.Black;
                    p = p.Parent;
                }
            }
            // Children are painted after their parent, so a granted child can turn an ancestor
            // back to red after it was blackened.
            foreach (TreeNode item in node.Nodes)
            {
                // A granted node becomes the stop point for its subtree; otherwise the earlier
                // stop point is passed down.
                traverseEachNode(item, granted ? node : grantedAncestor);
            }
        }
        /// <summary>
        /// Each root starts with no granted ancestor, and every node costs one agsc.select.
        /// </summary>
        void paintTRV()
        {
            foreach (TreeNode item in trvAccessGroup.Nodes)
            {
                traverseEachNode(item);
            }
        }
        /// <summary>
        /// All six boxes raise this through CheckStateChanged. One change rewrites all six flags
        /// for the current group and section.
        /// </summary>
        private void chx_changed(object sender, EventArgs e)
        {
            if (!initiateChckBoxes)
            {
                // If the name is empty, the change is not saved, but the clicked box keeps its new
                // state on screen.
                if (txtName.Text == "")
                {
                    tools.showMessageBox("خطا", "لطفا نام گروه را وارد کنید، تغییرات شما ذخیره نخواهد شد", false);
                    return;
                }
                // A hidden box is saved as false even if it is still checked from an earlier
                // section. This keeps rights the section does not offer out of the record.
                agsc.insertOrUpdate(accessGroupID, permissionID, chxAllowUse.Visible && chxAllowUse.Checked,
                    chxInsert.Visible && chxInsert.Checked, chxEdit.Visible && chxEdit.Checked, chxDelete.Visible && chxDelete.Checked,
                    chxPrint.Visible && chxPrint.Checked, chxAskPassword.Visible && chxAskPassword.Checked);
                // Repaints so the tree shows that a row now exists for this section.
                paintTRV();
            }
        }
        private void frmAccessGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The panel width is saved on every close, including cancel and the early close when
            // access is denied.
            ufcc.updateOrInsert(Properties.Settings.Default.userID, this.Name, splitPanel1.Name,
                 BELNOREL.ChapyarForms.UtilLib.propertyNames.width.ToString(), splitPanel1.Width.ToString());
            // The close entry is written after the width is saved.
            database_classes.userBehaviourLogStatic.insert(Properties.Settings.Default.userID, database_classes.behaviourTypeEnum.close_form, this.Name, "");
        }
        /// <summary>
        /// Close raises FormClosed, so the width and the close log are saved on cancel too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }
        /// <summary>
        /// Both check-all buttons share this handler and differ only by their Tag.
        /// </summary>
        private void btnCheck_click(object sender, EventArgs e)
        {
            database_classes.permissionsClass pc = new database_classes.permissionsClass();
            // The connection is opened for the list query and closed once the list is built.
            pc.openConnection();
            // Only rows whose parentID column is -1 are updated. Rows with any other parent are
            // left unchanged.
            List<database_classes.permissionsClass> list = pc.getList(
                pc.selectRelToColumn(database_classes.permissionsEnum.parentID.ToString(), -1, "", ""));
            pc.closeConnection();

            // The Tag set on each button picks the mode: "1" grants and "0" revokes. Granting
            // gives only the rights the section shows, and the password flag is always saved as
            // false in both modes.
            bool check = Convert.ToInt32(((Telerik.WinControls.RadControl)sender).Tag) == 1 ? true : false;
            foreach (var item in list)
            {
                agsc.insertOrUpdate(accessGroupID, item.ID, check ? item.ALLOW_USE_VISIBLE : false, check ? item.INSERT_VISIBLE : false,
                                    check ? item.EDIT_VISIBLE : false, check ? item.DELETE_VISIBLE : false,
                                    check ? item.PRINT_VISIBLE : false, false);

            }
            // Repaints the tree and reloads the boxes for the current section. initiateChxes holds
            // its guard, so reloading does not write again.
            paintTRV();
            initiateChxes();
        }
        /// <summary>
        /// components owns errorProvider1, so disposing it releases the provider together with the
        /// form.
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
        /// Sets up the layout and wiring. The rights panel and both check-all buttons start hidden.
        /// The check-all buttons carry Tag "1" or "0", all six boxes feed chx_changed, and the
        /// maximum size is 556 by 407.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.gpxMain = new System.Windows.Forms.GroupBox();
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUnCheckAll = new Telerik.WinControls.UI.RadButton();
            this.btnCheckAll = new Telerik.WinControls.UI.RadButton();
            this.gpxAccesses = new System.Windows.Forms.GroupBox();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chxAskPassword = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrint = new Telerik.WinControls.UI.RadCheckBox();
            this.chxDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.chxEdit = new Telerik.WinControls.UI.RadCheckBox();
            this.chxInsert = new Telerik.WinControls.UI.RadCheckBox();
            this.chxAllowUse = new Telerik.WinControls.UI.RadCheckBox();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.trvAccessGroup = new System.Windows.Forms.TreeView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.gpxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnCheckAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).BeginInit();
            this.gpxAccesses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAllowUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(378, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::mChapyar.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(472, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(73, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // gpxMain
            // 
            this.gpxMain.Controls.Add(this.txtName);
            this.gpxMain.Controls.Add(this.label1);
            this.gpxMain.Controls.Add(this.btnUnCheckAll);
            this.gpxMain.Controls.Add(this.btnCheckAll);
            this.gpxMain.Controls.Add(this.gpxAccesses);
            this.gpxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxMain.Location = new System.Drawing.Point(0, 0);
            this.gpxMain.Name = "gpxMain";
            this.gpxMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxMain.Size = new System.Drawing.Size(548, 342);
            this.gpxMain.TabIndex = 0;
            this.gpxMain.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(73, 20);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(436, 20);
            this.txtName.TabIndex = 0;
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(518, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام:";
            // 
            // btnUnCheckAll
            // 
            this.btnUnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnCheckAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUnCheckAll.ForeColor = System.Drawing.Color.Red;
            this.btnUnCheckAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnCheckAll.Location = new System.Drawing.Point(220, 314);
            this.btnUnCheckAll.Name = "btnUnCheckAll";
            this.btnUnCheckAll.Size = new System.Drawing.Size(168, 20);
            this.btnUnCheckAll.TabIndex = 3;
            this.btnUnCheckAll.Tag = "0";
            this.btnUnCheckAll.Text = "غیرفعال کردن همه بخش\u200Cها";
            this.btnUnCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnUnCheckAll.Visible = false;
            this.btnUnCheckAll.Click += new System.EventHandler(this.btnCheck_click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCheckAll.ForeColor = System.Drawing.Color.Green;
            this.btnCheckAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckAll.Location = new System.Drawing.Point(394, 314);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(145, 20);
            this.btnCheckAll.TabIndex = 2;
            this.btnCheckAll.Tag = "1";
            this.btnCheckAll.Text = "فعالسازی همه بخش\u200Cها";
            this.btnCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCheckAll.Visible = false;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheck_click);
            // 
            // gpxAccesses
            // 
            this.gpxAccesses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxAccesses.Controls.Add(this.radSplitContainer1);
            this.gpxAccesses.Location = new System.Drawing.Point(6, 46);
            this.gpxAccesses.Name = "gpxAccesses";
            this.gpxAccesses.Size = new System.Drawing.Size(536, 265);
            this.gpxAccesses.TabIndex = 1;
            this.gpxAccesses.TabStop = false;
            this.gpxAccesses.Text = "دسترسی\u200Cها";
            this.gpxAccesses.Visible = false;
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer1.Location = new System.Drawing.Point(3, 17);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(530, 245);
            this.radSplitContainer1.TabIndex = 3;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.panel1);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel1.Size = new System.Drawing.Size(302, 245);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.07480317F, 0F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(39, 0);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chxAskPassword);
            this.panel1.Controls.Add(this.chxPrint);
            this.panel1.Controls.Add(this.chxDelete);
            this.panel1.Controls.Add(this.chxEdit);
            this.panel1.Controls.Add(this.chxInsert);
            this.panel1.Controls.Add(this.chxAllowUse);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 245);
            this.panel1.TabIndex = 0;
            // 
            // chxAskPassword
            // 
            this.chxAskPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxAskPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAskPassword.Location = new System.Drawing.Point(64, 118);
            this.chxAskPassword.Name = "chxAskPassword";
            this.chxAskPassword.Size = new System.Drawing.Size(232, 17);
            this.chxAskPassword.TabIndex = 5;
            this.chxAskPassword.Text = "درخواست کلمه عبور برای ورود به این قسمت";
            this.chxAskPassword.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // chxPrint
            // 
            this.chxPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrint.Location = new System.Drawing.Point(256, 95);
            this.chxPrint.Name = "chxPrint";
            this.chxPrint.Size = new System.Drawing.Size(40, 17);
            this.chxPrint.TabIndex = 4;
            this.chxPrint.Text = "چاپ";
            this.chxPrint.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // chxDelete
            // 
            this.chxDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxDelete.Location = new System.Drawing.Point(252, 72);
            this.chxDelete.Name = "chxDelete";
            this.chxDelete.Size = new System.Drawing.Size(44, 17);
            this.chxDelete.TabIndex = 3;
            this.chxDelete.Text = "حذف";
            this.chxDelete.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // chxEdit
            // 
            this.chxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxEdit.Location = new System.Drawing.Point(243, 49);
            this.chxEdit.Name = "chxEdit";
            this.chxEdit.Size = new System.Drawing.Size(53, 17);
            this.chxEdit.TabIndex = 2;
            this.chxEdit.Text = "ویرایش";
            this.chxEdit.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // chxInsert
            // 
            this.chxInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxInsert.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxInsert.Location = new System.Drawing.Point(246, 26);
            this.chxInsert.Name = "chxInsert";
            this.chxInsert.Size = new System.Drawing.Size(50, 17);
            this.chxInsert.TabIndex = 1;
            this.chxInsert.Text = "افزودن";
            this.chxInsert.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // chxAllowUse
            // 
            this.chxAllowUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxAllowUse.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAllowUse.Location = new System.Drawing.Point(146, 3);
            this.chxAllowUse.Name = "chxAllowUse";
            this.chxAllowUse.Size = new System.Drawing.Size(150, 17);
            this.chxAllowUse.TabIndex = 0;
            this.chxAllowUse.Text = "اجازه استفاده از این قسمت";
            this.chxAllowUse.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.trvAccessGroup);
            this.splitPanel2.Location = new System.Drawing.Point(306, 0);
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel2.Size = new System.Drawing.Size(224, 245);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.07480314F, 0F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(-39, 0);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // trvAccessGroup
            // 
            this.trvAccessGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvAccessGroup.Location = new System.Drawing.Point(0, 0);
            this.trvAccessGroup.Name = "trvAccessGroup";
            this.trvAccessGroup.RightToLeftLayout = true;
            this.trvAccessGroup.Size = new System.Drawing.Size(224, 245);
            this.trvAccessGroup.TabIndex = 0;
            this.trvAccessGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvAccessGroup_AfterSelect);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 6);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSubmit);
            this.panel2.Controls.Add(this.btnHelp1);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 342);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(548, 35);
            this.panel2.TabIndex = 10001;
            // 
            // frmAccessGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(548, 377);
            this.Controls.Add(this.gpxMain);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(556, 407);
            this.Name = "frmAccessGroup";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سطح دسترسی";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAccessGroup_FormClosed);
            this.Load += new System.EventHandler(this.frmAccessGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccessGroup_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.gpxMain.ResumeLayout(false);
            this.gpxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnCheckAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).EndInit();
            this.gpxAccesses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAllowUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
