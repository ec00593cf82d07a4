/*
 * Edits one access group: its name and, per permission, six flags shown as check boxes over a
 * permission tree. Load checks the user's access, then initializeForm fills the tree from
 * CurrentPermissionList and colors it from CurrentAccessGroupSubList. A new group (accessGroupID
 * of -1) only gets a name, written by btnSubmit_Click. An existing group shows the tree, and each
 * check box change is written at once, then the rows are reloaded and the tree recolored. The
 * initiateChckBoxes flag keeps check box changes made in code from being written back, and closing
 * stores the splitter width and any changed name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;

using WelsaNex.Business.Accounting;
using ChapyarHelper.ToastNotification;
using WelsaNex.ValueObject;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class frmAccessGroup : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Set once in initializeForm; while true, insert, edit and delete are shown unchecked and
        /// written as false for every permission the helper reports as locked.
        /// </summary>
        bool temporaryConclusionPermissionLockActive = false;

        public frmAccessGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys first. F2 calls the submit handler even
        /// when its button is hidden, so in edit mode it renames the group and closes the form.
        /// </summary>
        private void frmAccessGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (Tools.KeyTools.IsKey(Keys.Escape, e))
            {
                this.btnCancel_Click(null, null);
            }
            else if (Tools.KeyTools.IsKey(Keys.F2, e) )
            {
                this.btnSubmit_Click(null, null);
            }
        }

        /// <summary>
        /// Loaded with the group in initializeForm; it supplies the name and performs the insert
        /// and update.
        /// </summary>
        public accessGroupClass agc = new accessGroupClass();
        /// <summary>
        /// Used both to read one permission row in initiateChxes and to write rows in chx_changed.
        /// </summary>
        public accessGroupSubItemsClass agsc = new accessGroupSubItemsClass();
        public userFormConfigClass ufcc = new userFormConfigClass();
        permissionsClass currentpermissionClass = new permissionsClass();

        /// <summary>
        /// -1 means a new group. After a successful insert it holds the new ID.
        /// </summary>
        public int accessGroupID = -1;
        /// <summary>
        /// Set true only after a save that leaves a valid ID, and false on cancel.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// The name as loaded; FormClosing writes txtName only when its text differs from this.
        /// </summary>
        string accessGroupName = string.Empty;
        /// <summary>
        /// Set while initiateChxes assigns the check boxes, so the CheckStateChanged events they
        /// raise skip the write in chx_changed.
        /// </summary>
        bool initiateChckBoxes = false;

        /// <summary>
        /// Loaded once in InitData; every search filters this list instead of querying again.
        /// </summary>
        List<permissionsClass> CurrentPermissionList = new List<permissionsClass>();

        /// <summary>
        /// This group's stored rows, reloaded after each write; node colors are looked up here by
        /// PERMISSION_ID.
        /// </summary>
        List<accessGroupSubItemsClass> CurrentAccessGroupSubList = new List<accessGroupSubItemsClass>();

        /// <summary>
        /// Marks nodes whose row has ALLOW_USE, along with all of their ancestors. Equality with
        /// this color is also how the tree tells that a node is already marked.
        /// </summary>
        private Color SelectedColor { get; set; } = System.Drawing.ColorTranslator.FromHtml("#ff23ab2e");

        /// <summary>
        /// Parents are styled before their children, so a child that still allows use colors its
        /// ancestors again after a parent has been reset.
        /// </summary>
        void RefreshSubTree(TreeNode node)
        {
            this.SetNodeApereance(node);

            foreach (TreeNode df in node.Nodes)
            {
                RefreshSubTree(df);
            }
        }

        /// <summary>
        /// Editing needs edit access and creating needs insert access; a user of type مدیر passes
        /// either way. Close is posted with BeginInvoke so it runs after Load returns, and the
        /// return skips initializeForm.
        /// </summary>
        private void frmAccessGroup_Load(object sender, EventArgs e)
        {
            if (accessGroupID != -1)
            {
                 btnSubmit.Visible= btnCancel.Visible = false;
                if (!AuthorizationHelper.CheckAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.دسترسی__گروه_کاربری, accessTypeEnum.ویرایش, mainDataBase.GlobalUserID, true))
                {
                    usersClass uc = new usersClass();
                    uc.select(mainDataBase.GlobalUserID);
                    if (uc.USER_TYPE != (int)userTypeEnum.مدیر)
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
            }
            else
            {
                btnSubmit.Visible = btnCancel.Visible = true;
                if (!AuthorizationHelper.CheckAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.دسترسی__گروه_کاربری, accessTypeEnum.ثبت, mainDataBase.GlobalUserID, true))
                {
                    usersClass uc = new  usersClass();
                    uc.select(mainDataBase.GlobalUserID);
                    if (uc.USER_TYPE != (int)userTypeEnum.مدیر)
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
            }
            initializeForm();
        }

        /// <summary>
        /// Empty or whitespace text returns the full list itself. Otherwise it keeps items whose
        /// NAME contains the text (case-sensitive), then adds missing parents one level per pass.
        /// Example: match C, whose parent is B, whose parent is root A. Pass 1 adds B, pass 2 adds
        /// A, and pass 3 finds no parent to add and stops. No match gives an empty tree.
        /// </summary>
        List<permissionsClass> getFilteredNodes(string txt)
        {

            if (string.IsNullOrWhiteSpace(txt))
                return CurrentPermissionList;
            var res = new List<permissionsClass>();
            var nodes = CurrentPermissionList.Where(p => p.NAME.Contains(txt));
            if (nodes.Any())
                res.AddRange(nodes);
            else
                return res;
            while (true)
            {
                var edgeNode = res.Where(p => CurrentPermissionList.Any(q => q.ID == p.PARENT_ID) && !res.Any(q => q.ID==p.PARENT_ID));
                if (!edgeNode.Any())
                    break;
                res.AddRange(CurrentPermissionList.Where(p => edgeNode.Any(q => q.PARENT_ID == p.ID)));
            }
            return res;
        }

        /// <summary>
        /// Loads permissions and this group's rows, then builds the unfiltered tree.
        /// </summary>
        void InitData()
        {
            CurrentPermissionList = currentpermissionClass
                .getList(
                currentpermissionClass.selectAll());
            CurrentAccessGroupSubList = agsc.getList(agsc.selectByAccessGroupID(accessGroupID));

            Filter("");
        }

        /// <summary>
        /// Only items with PARENT_ID of 0 or less start a branch. An item whose parent is absent
        /// from the list never appears.
        /// </summary>
        void Filter(string txt)
        {

            trvAccessGroup.Nodes.Clear();

            var nodes = getFilteredNodes(txt);
            var roots = nodes.Where(p => p.PARENT_ID <= 0);

            foreach (var root in roots)
            {
                createNodes(null, root, nodes);
            }
        }


        void createNodes(TreeNode parentNode, permissionsClass item, List<permissionsClass> allNodes)
        {
            // The node is attached before it is styled because SetColorForRout and
            // SetNodeApereance walk up through Parent; children are built after that.
            var newNode = generateNode(item);
            if (parentNode == null)
            {
                trvAccessGroup.Nodes.Add(newNode);
            }
            else
            {
                parentNode.Nodes.Add(newNode);
            }

            SetNodeApereance(newNode);

            //treenode add child
            var childs = allNodes.Where(p => p.PARENT_ID == item.ID);
            foreach (var child in childs)
            {
                createNodes(newNode, child, allNodes);
            }
        }

        TreeNode generateNode(permissionsClass item)
        {
            // In debug mode the ID is prefixed, e.g. "12 - name".
            var text = (DebugHelper.DebugMode ? item.ID.ToString() + " - " : "") + item.NAME;
            var node = new TreeNode(text);
            // Tag is how getSelectedPermission and SetNodeApereance map a node back to its
            // permission.
            node.Tag = item;
            node.NodeFont = GetAccessTreeNodeFont(FontStyle.Regular);
            node.Name = "node" + item.ID.ToString();
            return node;
        }


        void SetNodeApereance(TreeNode treenode)
        {
            //Change Color And Font
            var tagElem = treenode.Tag;
            // If the row allows use, the node and its ancestors turn bold and colored. If not, the
            // node goes back to black regular, and a parent that is still colored is re-checked
            // against its own row, which can reset further ancestors.
            if (tagElem is permissionsClass pc)
            {
                accessGroupSubItemsClass apg = CurrentAccessGroupSubList.FirstOrDefault(p => p.PERMISSION_ID == pc.ID);
                if (apg != null && apg.ALLOW_USE)
                {
                    SetColorForRout(treenode, SelectedColor);
                }
                else
                {
                    treenode.ForeColor = Color.Black;
                    treenode.NodeFont = GetAccessTreeNodeFont(FontStyle.Regular);
                    if (treenode.ForeColor == Color.Black
                        && treenode.Parent != null
                        && treenode.Parent.ForeColor == SelectedColor)
                    {
                        SetNodeApereance(treenode.Parent);
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as RefreshSubTree; the bulk handler runs it over every root.
        /// </summary>
        void RefreshTreeApereance(TreeNode node)
        {
            SetNodeApereance(node);
            foreach (TreeNode df in node.Nodes)
            {
                RefreshTreeApereance(df);
            }
        }
        /// <summary>
        /// Builds a new Font from the tree's font each time it is called, so the style follows the
        /// configured family.
        /// </summary>
        Font GetAccessTreeNodeFont(FontStyle style)
        {
            return new Font(this.trvAccessGroup.Font, style);
        }


        /// <summary>
        /// Runs before InitData so that node fonts built from the tree font use the configured
        /// family.
        /// </summary>
        void ApplyAccessTreeFont()
        {
            tools.SetFont(trvAccessGroup, BELNOREL.ChapyarBT.ConfigWrapper.Instance.GlobalFontFamily, FontStyle.Regular);
        }
        //go to top and set color
        void SetColorForRout(TreeNode node, Color color)
        {
            node.ForeColor = color;
            node.NodeFont = GetAccessTreeNodeFont(FontStyle.Bold);
            // Climbing stops at an ancestor that already has the color, because an earlier call
            // already marked everything above it.
            if (node.Parent != null && node.Parent.ForeColor != color)
            {
                SetColorForRout(node.Parent, color);
            }
        }


        /// <summary>
        /// Order matters: the lock flag must be set before InitData and before initiateChxes read
        /// it. A lock or a pending permanent conclusion hides submit and disables editing.
        /// </summary>
        private void initializeForm()
        {
            loadControlProperties();
            this.ApplyAccessTreeFont();
            temporaryConclusionPermissionLockActive = AccYearConclusionHelper.EnsureTemporaryConclusionPermissionLockForCurrentDb();
            InitData();
            if (temporaryConclusionPermissionLockActive
                || AccYearConclusionHelper.IsCurrentDbPendingPermanentConclusion())
            {
                this.btnSubmit.Visible = false;
                this.btnUnCheckAll.Enabled = this.btnCheckAll.Enabled = false;
                this.chxAllowUse.Enabled = this.chxInsert.Enabled = this.chxEdit.Enabled = this.chxDelete.Enabled =
                    this.chxPrint.Enabled = this.chxAskPassword.Enabled = false;
                this.txtName.ReadOnly = true;
            }

            if (accessGroupID != -1)
            {
                agc.select(accessGroupID);
                txtName.Text = agc.NAME;
                accessGroupName = agc.NAME;
                initiateChxes();
                this.gpxAccesses.Visible = this.btnCheckAll.Visible = this.btnUnCheckAll.Visible = true;
            }
            else
                this.Height -= this.gpxAccesses.Height + 5;
        }

        /// <summary>
        /// Applies a stored width only when select finds a row for this user, form and panel;
        /// FormClosed writes that row.
        /// </summary>
        void loadControlProperties()
        {
            //width
            if (ufcc.select(mainDataBase.GlobalUserID, this.Name, splitPanel1.Name, UtilLib.propertyNames.width.ToString()))
                splitPanel1.Width = Convert.ToInt32(ufcc.PROPERTY_VALUE);
        }

        void initiateChxes()
        {
            initiateChckBoxes = true;
            // With no node selected this is the placeholder with ID -1.
            permissionsClass tol = getSelectedPermission;
            bool isTemporaryConclusionLockedPermission = IsTemporaryConclusionLockedPermission(tol.ID);
            
            agsc.select(accessGroupID, tol.ID);
            chxAllowUse.Checked = agsc.ALLOW_USE;
            // Locked permissions always show insert, edit and delete unchecked, whatever is
            // stored.
            chxInsert.Checked = !isTemporaryConclusionLockedPermission && agsc.ALLOW_INSERT;
            chxEdit.Checked = !isTemporaryConclusionLockedPermission && agsc.ALLOW_EDIT;
            chxDelete.Checked = !isTemporaryConclusionLockedPermission && agsc.ALLOW_DELETE;
            chxPrint.Checked = agsc.ALLOW_PRINT;
            chxAskPassword.Checked = agsc.ASK_PASSWORD;

            // Each permission decides which flags apply to it; chx_changed writes hidden flags as
            // false.
            chxAllowUse.Visible = tol.ALLOW_USE_VISIBLE;
            chxEdit.Visible = tol.EDIT_VISIBLE;
            chxInsert.Visible = tol.INSERT_VISIBLE;
            chxDelete.Visible = tol.DELETE_VISIBLE;
            chxPrint.Visible = tol.PRINT_VISIBLE;
            chxAskPassword.Visible = tol.ASK_PASSWORD_VISIBLE;

            chxInsert.Enabled = !isTemporaryConclusionLockedPermission;
            chxEdit.Enabled = !isTemporaryConclusionLockedPermission;
            chxDelete.Enabled = !isTemporaryConclusionLockedPermission;
            this.initiateChckBoxes = false;
        }

        /// <summary>
        /// Returns a new placeholder with ID -1 when nothing is selected or the Tag holds something
        /// else.
        /// </summary>
        permissionsClass getSelectedPermission
        {
            get
            {
                if (trvAccessGroup.SelectedNode != null && trvAccessGroup.SelectedNode.Tag is permissionsClass tol)
                {
                    return tol;
                }
                return new permissionsClass
                {
                    ID = -1
                };
            }
        }

        bool IsTemporaryConclusionLockedPermission(int permissionId)
        {
            // True only if the lock was active at load and the helper locks this particular
            // permission.
            return temporaryConclusionPermissionLockActive && AccYearConclusionHelper.IsTemporaryConclusionLockedPermission(permissionId);
        }

        void ReapplyTemporaryConclusionPermissionLock()
        {
            // Runs after each write in chx_changed and btnCheck_click, but only when the lock was
            // active at load.
            if (temporaryConclusionPermissionLockActive)
                AccYearConclusionHelper.ApplyTemporaryConclusionPermissionLock();
        }

        static void NotifyAccessGroupPermissionsChanged()
        {
            // Called after every successful change to this group's permission rows.
            FormPrewarmResetNotifier.RequestReset();
        }

        private void trvAccessGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            initiateChxes();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The access type checked depends on the mode: edit for an existing group, insert for
            // a new one.
            if (AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(
                programPartsEnum.دسترسی__گروه_کاربری,
                accessGroupID != -1 ? accessTypeEnum.ویرایش : accessTypeEnum.ثبت))
            {
                tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.", false, "", RightToLeft.Yes);
                return;
            }

            // AutoValidate is disabled on the form, so txtName_Validating runs only here.
            if (this.ValidateChildren(ValidationConstraints.Enabled) == false)
            {
                return;
            }

            if (accessGroupID != -1)
            {
                agc.update(accessGroupID, txtName.Text);
            }
            else
            {
                // If the insert returns -1, the form stays open and submitted stays false.
                accessGroupID = agc.insert(txtName.Text);
            }
            if (accessGroupID != -1)
            {
                submitted = true;
                this.Close();
            }
        }

        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            bool Cancel = false;

            // A name of only spaces passes, since only null or empty text is rejected.
            if (string.IsNullOrEmpty(this.txtName.Text))
            {
                errorProvider1.SetError(this.txtName, "پرکردن این فیلد اجباری است");
                Cancel = true;
            }

            e.Cancel = Cancel;
        }

        private void chx_changed(object sender, EventArgs e)
        {
            if (!(initiateChckBoxes))
            {
                if (AccYearConclusionHelper.IsCurrentDbPendingPermanentConclusion())
                {
                    tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.", false, "", RightToLeft.Yes);
                    // Reloading the check boxes from the stored row puts back the state the user
                    // just changed.
                    initiateChxes();
                    return;
                }

                if (txtName.Text == "")
                {
                    // Returns without reverting, so the box keeps its new state on screen but
                    // nothing is stored.
                    tools.showMessageBox("خطا", "لطفا نام گروه را وارد کنید، تغییرات شما ذخیره نخواهد شد", false, "", RightToLeft.Yes);
                    return;
                }
                if (trvAccessGroup.SelectedNode == null)
                    return;
                permissionsClass tol = getSelectedPermission;
                bool isTemporaryConclusionLockedPermission = IsTemporaryConclusionLockedPermission(tol.ID);
                // All six flags are written together from the current boxes. Example: use checked,
                // insert hidden, rest unchecked, which writes true followed by five falses.
                int rsltInt = agsc.insertOrUpdate(accessGroupID, tol.ID, chxAllowUse.Visible && chxAllowUse.Checked, !isTemporaryConclusionLockedPermission && chxInsert.Visible && chxInsert.Checked, !isTemporaryConclusionLockedPermission && chxEdit.Visible && chxEdit.Checked, !isTemporaryConclusionLockedPermission && chxDelete.Visible && chxDelete.Checked, chxPrint.Visible && chxPrint.Checked, chxAskPassword.Visible && chxAskPassword.Checked);
                ReapplyTemporaryConclusionPermissionLock();
                // The write is followed by reloading rows, recoloring the selected subtree and
                // refreshing the boxes, so screen and stored state match.
                CurrentAccessGroupSubList = agsc.getList(agsc.selectByAccessGroupID(accessGroupID));
                RefreshSubTree(trvAccessGroup.SelectedNode);
                initiateChxes();
                NotifyAccessGroupPermissionsChanged();
            }
        }

        private void frmAccessGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved per user on every close and read back by loadControlProperties.
            ufcc.updateOrInsert(mainDataBase.GlobalUserID, this.Name, splitPanel1.Name, UtilLib.propertyNames.width.ToString(), splitPanel1.Width.ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;

            this.Close();
        }


        private void btnCheck_click(object sender, EventArgs e)
        {
            if (AccYearConclusionHelper.IsCurrentDbPendingPermanentConclusion())
            {
                tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.", false, "", RightToLeft.Yes);
                return;
            }

            // Both buttons share this handler: check-all has Tag "1" and sets every flag on,
            // uncheck-all has Tag "0" and sets them off.
            var check = Convert.ToInt32(((Telerik.WinControls.RadControl)sender).Tag) == 1;
            var isAllOk = currentpermissionClass.BulckSetActive(accessGroupID, check);
            // Rows and colors are refreshed only on success; the check boxes are reloaded either
            // way.
            if (isAllOk)
            {
                ReapplyTemporaryConclusionPermissionLock();
                CurrentAccessGroupSubList = agsc.getList(agsc.selectByAccessGroupID(accessGroupID));
                foreach (TreeNode df in this.trvAccessGroup.Nodes)
                {
                    RefreshTreeApereance(df);
                }

                NotifyAccessGroupPermissionsChanged();

                toastHelper.DisplayToastNotification(ToastNotificationType.Success, "پیام", "عملیات با موفقیت انجام شد", this, 3000);
            }
            else
            {
                toastHelper.DisplayToastNotification(ToastNotificationType.Error, "خطا", "خطا در انجام عملیات", this, 3000);
            }

            initiateChxes();
        }
        private ToastManager toastHelper = new ToastManager();
        private void frmAccessGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs on every close path, including Cancel and Escape. Errors are logged rather
                // than rethrown, so the form still closes.
                if (AccYearConclusionHelper.IsCurrentDbPendingPermanentConclusion())
                    return;

                if (txtName.Text != accessGroupName)
                {
                    agc.update(accessGroupID, txtName.Text);
                }
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(ex);
            }

        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // The tree is rebuilt on every keystroke. A search expands everything so matches are
            // visible; clearing it collapses the tree again.
            this.Filter(txtSearch.Text);

            if (string.IsNullOrWhiteSpace(txtSearch.Text))
                this.trvAccessGroup.CollapseAll();
            else
                this.trvAccessGroup.ExpandAll();
        }
    }
}
