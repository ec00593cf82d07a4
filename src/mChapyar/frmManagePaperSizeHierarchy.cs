/*
 * Keeps a tree of paper sizes in step with database rows that are read and written through
 * PaperSizeHierarchyClass. fillTree rebuilds the tree from rows ordered by id and puts each row's
 * id in its node's Tag; selecting a node loads that record into the detail panel. The root and
 * child buttons switch to insert mode by disabling the tree, and btnSubmit_Click reads that
 * Enabled state and AddRoot to choose between inserting a root, inserting a child or updating.
 * Each branch first checks for a name clash by building a "|"-joined path and looking it up in the
 * tree. Deleting removes the matching rows by path prefix and then drops the node.
 */
using PaperSizeHierarchyEnum = BELNOREL.ChapyarBT.BUS.PaperSizeHierarchyEnum;
using BELNOREL.UserControls.InheritedControls;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar
{
    /// <summary>
    /// The form has two modes. In edit mode the tree is enabled and submit updates the selected
    /// record. In insert mode the tree is locked and submit adds a root or a child of the selected
    /// node.
    /// </summary>
    public class frmManagePaperSizeHierarchy : RadForm
    {
        /// <summary>
        /// Set to true by btnAddRootNode_Click and to false by btnAddChildNode_Click;
        /// btnSubmit_Click reads it only while the tree is disabled.
        /// </summary>
        public bool AddRoot = false;

		private System.Windows.Forms.GroupBox gpxMain;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.GroupBox gpxDetail;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		/// <summary>
		/// Each node's Tag holds the int id of its row. The designer sets PathSeparator to "|", and
		/// GetNodeByPath and every built path rely on it. Enabled also serves as the insert/edit
		/// flag.
		/// </summary>
		private RadTreeView rtvSizes;
		private RadButton btnAddRootNode;
		private RadButton btnDeleteNode;
		private RadButton btnAddChildNode;
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Its dropdown's SelectedInt is saved as the paper size id on insert and update, and its
		/// WidthHeightchanged event rewrites txtName.
		/// </summary>
		private BELNOREL.UserControls.ucSelectWidthHeight ucSelectWidthHeight1;
		private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private RadButton btnSubmit;
		private RadButton btnCancel_2;
		private BELNOREL.ChapyarForms.FormHelper.ucFormOperations ucFormOperations1;
		/// <summary>
		/// Holds toolTip1, which is created against this container, so Dispose frees both.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the tree is filled later, in the Load handler.
        /// </summary>
        public frmManagePaperSizeHierarchy()
        {
            InitializeComponent();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void frmManagePaperSizeHierarchy_KeyDown(object sender, KeyEventArgs e)
        {
           

        }

        /// <summary>
        /// Wired to the Cancel button of ucFormOperations1 and closes the form without saving
        /// anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ucSelectWidthHeight1_WidthHeightchanged(object sender, EventArgs e)
        {
            // The name is rebuilt from the chosen dimensions every time they change; txtName is
            // read-only, so this is the only way it gets text.
            txtName.Text = "اندازه " + this.ucSelectWidthHeight1.SelectedWidth + " در " + this.ucSelectWidthHeight1.SelectedHeight;
        }

        /// <summary>
        /// Any exception thrown while saving is passed to errorHandler.writeError and not rethrown,
        /// so the form stays open in whatever mode it had reached.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // A width or height of zero is refused before any database work.
                if (this.ucSelectWidthHeight1.SelectedWidth == 0 || this.ucSelectWidthHeight1.SelectedHeight == 0)
                {
                    toolsSpace.tools.showMessageBox("خطا",  "آندازه صفر قابل قبول نیست", false);
                    return;
                }

                // When a root is being added this may be null, and the root branch never reads it.
                RadTreeNode rtn = rtvSizes.SelectedNode;
                PaperSizeHierarchyClass PSHC = new PaperSizeHierarchyClass();
				// The tree is disabled only in insert mode (GoToInsertMode), so its Enabled state
				// tells adding apart from editing.
				if (!rtvSizes.Enabled)
				{/*Saving State*/
					if (AddRoot)
					{
						// A root's path is the separator followed by the name; the same "|Name"
						// form is what the duplicate check looks up with GetNodeByPath, so both
						// must match.
						string path = rtvSizes.PathSeparator + txtName.Text;
						if(ContainPath(path)){
							toolsSpace.tools.showMessageBox("خطا", "این گره از قبل در جای مناسب درج شده است", false);
							return;
						}
						
						// For a root the parent id is -1 and the level is 0. The id returned by
						// insert becomes the new node's Tag, so later selects, updates and
						// duplicate checks can find the row.
						int paper_size_hierarchy_id = PSHC.insert(ucSelectWidthHeight1.DropDownList.SelectedInt, ucSelectWidthHeight1.SelectedWidth, ucSelectWidthHeight1.SelectedHeight, txtName.Text, "", -1, 0, path, "", false);
						RadTreeNode rtnNew = new RadTreeNode(txtName.Text);
						rtnNew.Tag = paper_size_hierarchy_id;
						rtnNew.Image = mChapyar.Properties.Resources.paper_16x16_1;
						rtnNew.ForeColor = System.Drawing.Color.Red;
						rtnNew.Font = new System.Drawing.Font("Tahoma", (float)8.25);

						// The red colour, image and Tahoma font match what fillTree gives rows
						// whose parent id is -1, so the node looks the same after a reload.
						rtvSizes.Nodes.Add(rtnNew);
					}
					else
					{
						// The new child's path is the parent's FullPath plus separator plus name;
						// a sibling with the same name yields the same path and is rejected.
						string path = rtn.FullPath +rtvSizes.PathSeparator+ txtName.Text;
						if (ContainPath(path))
						{
							toolsSpace.tools.showMessageBox("خطا", "این گره از قبل در جای مناسب درج شده است", false);
							return;
						}

						// The hierarchy stored for a child is the parent's full path, while path
						// adds the child's own name.
						string hier = "";
						if (rtn != null)
						{
							hier = rtn.FullPath;
						}

						// The parent id comes from the selected node's Tag and its level from
						// rtn.Level plus one, so the new row sits one level under the node selected when
						// insert mode began.
						int paper_size_hierarchy_id = PSHC.insert(ucSelectWidthHeight1.DropDownList.SelectedInt, ucSelectWidthHeight1.SelectedWidth, ucSelectWidthHeight1.SelectedHeight, txtName.Text, "", (int)rtn.Tag, rtn.Level + 1, path, hier, false);
						// Child nodes get no image and default styling, as non-root rows do in
						// fillTree.
						RadTreeNode rtnNew = new RadTreeNode(txtName.Text);
						rtnNew.Tag = paper_size_hierarchy_id;
						rtnNew.ForeColor = System.Drawing.Color.Black;
						rtnNew.Font = new System.Drawing.Font("Tahoma", 8.25f);
						rtn.Nodes.Add(rtnNew);
					}

				}
				else
				{/*Editing State*/
					// In edit mode with no node selected, submit does nothing and shows no
					// message.
					if (rtn == null)
					{
						return;
					}

					//Validating
					string parentFullPath = "";
					if (rtn.Parent != null)
					{
						parentFullPath = rtn.Parent.FullPath;
					}
					// The path a renamed node would have: a root gives "|NewName", a child gives
					// its parent's path plus "|NewName".
					string path =parentFullPath+ rtvSizes.PathSeparator + txtName.Text;

			
					
					// A node found at that path is a clash only if it is a different record;
					// renaming a node to its own current name finds the node itself and is
					// allowed.
					if(rtvSizes.GetNodeByPath(path)!=null)
					{
						//مسیر که ساخته شد با مسیر مورد نظر تفاوت دارد پس حتما از گره های دیگر است
						if ((int)rtvSizes.GetNodeByPath(path).Tag != (int)rtn.Tag)
						{
							toolsSpace.tools.showMessageBox("خطا", "این گره از قبل در جای مناسب وجود دارد", false);
							return;
						}
					}

					// The update is made before rtn.Text changes, so rtn.FullPath still holds
					// the old name and the path under the new name is passed instead.
					PSHC.update((int)rtn.Tag, ucSelectWidthHeight1.DropDownList.SelectedInt, ucSelectWidthHeight1.SelectedWidth, ucSelectWidthHeight1.SelectedHeight, txtName.Text, "", path, false);

					// Renaming the node after a successful update keeps the tree text equal to the
					// stored NAME, so later path checks see the new name.
					rtn.Text = txtName.Text;
					toolsSpace.tools.showMessageBox("پیام", "تغییرات اعمال شد", false);

				}


                // Returning to edit mode re-enables the tree, then the details are reloaded from
                // the selected node's record.
                GoToEditMode();
                // Passing null arguments works because the handler reads only
                // rtvSizes.SelectedNode. This refreshes the panel from the database rather than
                // from what was typed.
                radTreeView1_SelectedNodeChanged(null, null);
            }
            catch (Exception msg)
            {
                errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.btnSubmit_Click, msg, true, "", false, false);
            }
        }

        /// <summary>
        /// The tree is built before the size control loads its dataset. Any selection change during
        /// filling is handled by radTreeView1_SelectedNodeChanged's own error handling.
        /// </summary>
        private void frmManagePaperSizeHierarchy_Load(object sender, EventArgs e)
        {
            fillTree();
			this.ucSelectWidthHeight1.LoadDataset();
        }

        /// <summary>
        /// Runs on every selection change and when called directly after submit or cancel. It also
        /// leaves insert mode. The user cannot change the selection in insert mode anyway, because
        /// the tree is disabled.
        /// </summary>
        private void radTreeView1_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            try
            {
                // With nothing selected the detail panel stays disabled, as it starts in the
                // designer.
                if (rtvSizes.SelectedNode == null)
                {
                    this.gpxDetail.Enabled = false;
                    return;
                }

                GoToEditMode();

                RadTreeNode rtn = rtvSizes.SelectedNode;
                // The cast relies on every node having an int Tag, which fillTree and both insert
                // branches set.
                InitDetails((int)rtn.Tag);
            }
            catch (Exception msg)
            {
                errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.radTreeView1_SelectedNodeChanged, msg, true, "", false, false);
            }
        }

        /// <summary>
        /// Loads the record with this id and fills the detail panel; errors are logged and rethrown
        /// to the caller's handler.
        /// </summary>
        private void InitDetails(int tag)
        {
            try
            {
                PaperSizeHierarchyClass PSHC = new PaperSizeHierarchyClass();
                // select fills this same object's properties, which the overload then copies into
                // the controls.
                PSHC.select(tag);
                InitDetails(PSHC);


            }
            catch (Exception msg)
            {
                errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.InitDetails, msg, false, "", false, false);
                throw;
            }
        }

        private void InitDetails(PaperSizeHierarchyClass pshc)
        {
            try
            {
                // The dropdown is set first and the stored NAME is written after it. If changing
                // the dropdown raises WidthHeightchanged, the stored name still overwrites the
                // rebuilt one.
                ucSelectWidthHeight1.DropDownList.SelectedValue = pshc.PAPER_SIZE_ID;
                txtName.Text = pshc.NAME;


            }
            catch (Exception msg)
            {
                errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.InitDetails, msg, false, "", false, false);
                throw;
            }
        }

		/// <summary>
		/// True when a node already exists at the given separator-joined path.
		/// </summary>
		public bool ContainPath(string _path)
		{
			try
			{
				// The lookup splits the path on rtvSizes.PathSeparator, so the path must be built
				// with that same separator.
				RadTreeNode rtn=rtvSizes.GetNodeByPath(_path);
                    return rtn != null;
			}
			catch (Exception msg)
			{
				errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.ContainPath, msg, false, "", false, false);
				throw;
			}
		}

		/// <summary>
		/// Clears the dimension selection before a new entry is entered.
		/// </summary>
		public void ClearDetail()
		{
			try
			{
				// Resets the dropdown to -1 so that a new entry does not start from the size of
				// the node that was last shown.
				ucSelectWidthHeight1.DropDownList.SelectedValue = -1;
			}
			catch (Exception msg)
			{
				errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.ClearDetail, msg, false, "", false, false);
				throw;
			}
		}

        /// <summary>
        /// Switches to insert mode for a top-level entry; AddRoot steers btnSubmit_Click to the
        /// root branch.
        /// </summary>
        private void btnAddRootNode_Click(object sender, EventArgs e)
        {
            try
            {
                ClearDetail();
                AddRoot = true;
                GoToInsertMode();
            }
            catch (Exception msg)
            {
                errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.btnAddRootNode_Click, msg, true, "", false, false);
            }
        }

        /// <summary>
        /// Locks the tree so the selection that picked the parent cannot change while adding.
        /// </summary>
        private void GoToInsertMode()
        {
            try
            {
                // Disabling the tree is the signal btnSubmit_Click uses for insert mode. It also
                // stops the selection, which supplies the parent of a child, from changing.
                this.rtvSizes.Enabled = false;
                this.gpxDetail.Enabled = true;
                this.btnSubmit.Text = "افزودن";
                this.btnSubmit.Image = mChapyar.Properties.Resources.add;
                // The cancel button is visible only in insert mode, and GoToEditMode hides it
                // again.
                this.btnCancel_2.Visible = true;
            }
            catch (Exception msg)
            {                
                errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.GoToInsertMode, msg, false, "", false, false);
                throw;
            }
        }

        /// <summary>
        /// Clears the nodes first so that calling it again does not duplicate them. The connection
        /// is opened only around the list query, and rows come back ordered by id ascending. An
        /// exception here is not caught locally.
        /// </summary>
        public void fillTree()
        {
            rtvSizes.Nodes.Clear();
            PaperSizeHierarchyClass PSHC = new PaperSizeHierarchyClass();
            PSHC.openConnection();
            List<PaperSizeHierarchyClass> list = PSHC.getList(PSHC.selectRelToColumn(""
                                                                                    , null
                                                                                    , PaperSizeHierarchyEnum.id.ToString()+" ASC "
                                                                                    , "")
                                                                                    );
            PSHC.closeConnection();
            foreach (PaperSizeHierarchyClass item in list)
            {
                // AddNodeByPath builds any missing ancestors from HIERARCHY; rows are read in
                // ascending id order so each node gets its own Tag once the path reaches it.
                RadTreeNode rtn = rtvSizes.AddNodeByPath(item.HIERARCHY);
                // Setting Tag after AddNodeByPath gives the node built for this row's path its own
                // id, and rows are handled in ascending id order.
                rtn.Tag = item.ID ;
                rtn.Font = new System.Drawing.Font("Tahoma", (float)8.25);
				// A parent id of -1 marks a root, matching the -1 passed on insert of a root node.
				if (item.PARENT_ID == -1)
				{
				    rtn.ForeColor = System.Drawing.Color.Red;
                    rtn.Image = mChapyar.Properties.Resources.paper_16x16_1;
				}
	
            }
                    
        }

        /// <summary>
        /// Re-enabling the tree makes the next submit take the editing branch, and the button
        /// caption and image change to show editing.
        /// </summary>
        private void GoToEditMode()
        {
            try
            {
                this.rtvSizes.Enabled = true;
                this.gpxDetail.Enabled = true;
                this.btnSubmit.Text = "ویرایش";
                this.btnSubmit.Image = mChapyar.Properties.Resources.edit4;

                this.btnCancel_2.Visible = false;
            }
            catch (Exception msg)
            {
                
                errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.GoToEditMode, msg, false, "", false, false);
                throw;
            }
        }

        /// <summary>
        /// The user is asked to confirm; only a DialogResult.Yes answer deletes anything. With no
        /// selection an error message is shown instead.
        /// </summary>
        private void btnDeleteNode_Click(object sender, EventArgs e)
        {
            try
            {
                RadTreeNode RTN = rtvSizes.SelectedNode;
                if (RTN == null)
                {
                    toolsSpace.tools.showMessageBox("خطا", "هیچ اندازه‌ای انتخاب نشده است", false);
                    return;
                }
                else
                {
                    if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این اندازه هستید؟ توجه کنید که تمام فرزندان آن نیز حذف خواهند شد", false) == DialogResult.Yes)
                    {
                        PaperSizeHierarchyClass PSHS = new PaperSizeHierarchyClass();
                        int id = (int)RTN.Tag;

                        // Rows are removed by path prefix, which takes the node's descendants with
                        // it, and then the node and its subtree leave the tree.
                        PSHS.deleteByStartWithPAth(RTN.FullPath, false);
                        // Remove takes the node and all its child nodes out of the tree, matching
                        // the prefix delete of the rows under the node's full path.
                        RTN.Remove();

                    }
                }
            }
            catch (Exception msg)
            {                
                errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.btnDeleteNode_Click, msg, true, "", false, false);
            }
        }

        /// <summary>
        /// A child needs a selected parent, so insert mode is refused without one.
        /// </summary>
        private void btnAddChildNode_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.rtvSizes.SelectedNode == null)
                {
                    toolsSpace.tools.showMessageBox("خطا", "حتما باید یک سطر انتخاب شده باشد تا بتوانید فرزندی به آن اضافه کنید", false);
                    return;
                }
                ClearDetail();
                AddRoot = false;
                GoToInsertMode();
            }
            catch (Exception msg)
            {                
                errorHandler.writeError(classEnum.frmManagePaperSizeHierarchy, subErrors.btnAddChildNode_Click, msg, false, "", false, false);
                throw;
            }
        }

        /// <summary>
        /// Leaves insert mode without saving and shows the selected node's details again.
        /// </summary>
        private void btnCancel_2_Click(object sender, EventArgs e)
        {
            GoToEditMode();
            radTreeView1_SelectedNodeChanged(null, null);
        }

		private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
		{

		}


		/// <summary>
		/// Frees the designer container when disposing explicitly, then lets the base form release
		/// its own resources.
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
		/// Builds the layout and wires the events. Among its settings, gpxDetail starts disabled,
		/// txtName is read-only, and the tree's PathSeparator is "|"; the path checks and
		/// GetNodeByPath lookups depend on that separator.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gpxMain = new System.Windows.Forms.GroupBox();
			this.gpxDetail = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.btnCancel_2 = new Telerik.WinControls.UI.RadButton();
			this.btnSubmit = new Telerik.WinControls.UI.RadButton();
			this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
			this.ucSelectWidthHeight1 = new BELNOREL.UserControls.ucSelectWidthHeight();
			this.label1 = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnAddChildNode = new Telerik.WinControls.UI.RadButton();
			this.btnDeleteNode = new Telerik.WinControls.UI.RadButton();
			this.rtvSizes = new Telerik.WinControls.UI.RadTreeView();
			this.btnAddRootNode = new Telerik.WinControls.UI.RadButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ucFormOperations1 = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
			this.gpxMain.SuspendLayout();
			this.gpxDetail.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnCancel_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnAddChildNode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnDeleteNode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rtvSizes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAddRootNode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// gpxMain
			// 
			this.gpxMain.Controls.Add(this.gpxDetail);
			this.gpxMain.Controls.Add(this.splitter1);
			this.gpxMain.Controls.Add(this.panel1);
			this.gpxMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpxMain.Location = new System.Drawing.Point(0, 0);
			this.gpxMain.Name = "gpxMain";
			this.gpxMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gpxMain.Size = new System.Drawing.Size(607, 363);
			this.gpxMain.TabIndex = 0;
			this.gpxMain.TabStop = false;
			this.gpxMain.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// gpxDetail
			// 
			this.gpxDetail.Controls.Add(this.tableLayoutPanel2);
			this.gpxDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpxDetail.Enabled = false;
			this.gpxDetail.Location = new System.Drawing.Point(3, 17);
			this.gpxDetail.MinimumSize = new System.Drawing.Size(200, 0);
			this.gpxDetail.Name = "gpxDetail";
			this.gpxDetail.Size = new System.Drawing.Size(348, 343);
			this.gpxDetail.TabIndex = 2;
			this.gpxDetail.TabStop = false;
			this.gpxDetail.Text = "مشخصات";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.btnCancel_2, 2, 3);
			this.tableLayoutPanel2.Controls.Add(this.btnSubmit, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.txtName, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.ucSelectWidthHeight1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.label1, 0, 2);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 5;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(342, 323);
			this.tableLayoutPanel2.TabIndex = 3;
			// 
			// btnCancel_2
			// 
			this.btnCancel_2.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnCancel_2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnCancel_2.Image = global::mChapyar.Properties.Resources.cancel2;
			this.btnCancel_2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnCancel_2.Location = new System.Drawing.Point(96, 86);
			this.btnCancel_2.Name = "btnCancel_2";
			this.btnCancel_2.Size = new System.Drawing.Size(93, 21);
			this.btnCancel_2.TabIndex = 14;
			this.btnCancel_2.Text = "انصراف";
			this.btnCancel_2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnCancel_2.Click += new System.EventHandler(this.btnCancel_2_Click);
			// 
			// btnSubmit
			// 
			this.btnSubmit.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnSubmit.Image = global::mChapyar.Properties.Resources.edit4;
			this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSubmit.Location = new System.Drawing.Point(196, 86);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(93, 21);
			this.btnSubmit.TabIndex = 13;
			this.btnSubmit.Text = "ویرایش";
			this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			// 
			// txtName
			// 
			this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
			this.txtName.ALLOW_NEGATIVE = false;
			this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel2.SetColumnSpan(this.txtName, 2);
			this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtName.Location = new System.Drawing.Point(95, 61);
			this.txtName.MaxScaleDigits = 4;
			this.txtName.MONEY = false;
			this.txtName.Multiline = true;
			this.txtName.Name = "txtName";
			this.txtName.NUMERIC = false;
			this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
			this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtName.ReadOnly = true;
			this.txtName.SELECT_ALL_ON_FOCUS = true;
			this.txtName.Size = new System.Drawing.Size(194, 19);
			this.txtName.TabIndex = 2;
			// 
			// ucSelectWidthHeight1
			// 
			this.ucSelectWidthHeight1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.ucSelectWidthHeight1.CaptionWidth = 50;
			this.tableLayoutPanel2.SetColumnSpan(this.ucSelectWidthHeight1, 3);
			this.ucSelectWidthHeight1.DropDownCaption = "ابعاد:";
			this.ucSelectWidthHeight1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ucSelectWidthHeight1.HeightCaption = "طول:";
			this.ucSelectWidthHeight1.IS_CM = true;
			this.ucSelectWidthHeight1.Location = new System.Drawing.Point(95, 3);
			this.ucSelectWidthHeight1.Name = "ucSelectWidthHeight1";
			this.ucSelectWidthHeight1.ReadOnly_Text = false;
			this.ucSelectWidthHeight1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tableLayoutPanel2.SetRowSpan(this.ucSelectWidthHeight1, 2);
			this.ucSelectWidthHeight1.SelectedHeight = 0;
			this.ucSelectWidthHeight1.SelectedWidth = 0;
			this.ucSelectWidthHeight1.ShowDropDownList = true;
			this.ucSelectWidthHeight1.ShowWidthHeight = true;
			this.ucSelectWidthHeight1.Size = new System.Drawing.Size(244, 52);
			this.ucSelectWidthHeight1.TabIndex = 0;
			this.ucSelectWidthHeight1.WidthCaption = "عرض:";
			this.ucSelectWidthHeight1.WidthHeightchanged += new System.EventHandler(this.ucSelectWidthHeight1_WidthHeightchanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(295, 58);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 25);
			this.label1.TabIndex = 1;
			this.label1.Text = "عنوان:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// splitter1
			// 
			this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(351, 17);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 343);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tableLayoutPanel1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(354, 17);
			this.panel1.MinimumSize = new System.Drawing.Size(200, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(250, 343);
			this.panel1.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.btnAddChildNode, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnDeleteNode, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.rtvSizes, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnAddRootNode, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(250, 343);
			this.tableLayoutPanel1.TabIndex = 2;
			this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
			// 
			// btnAddChildNode
			// 
			this.btnAddChildNode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAddChildNode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnAddChildNode.Image = global::mChapyar.Properties.Resources.node_select_child_16x16_1;
			this.btnAddChildNode.Location = new System.Drawing.Point(133, 3);
			this.btnAddChildNode.Name = "btnAddChildNode";
			this.btnAddChildNode.Size = new System.Drawing.Size(54, 21);
			this.btnAddChildNode.TabIndex = 5;
			this.btnAddChildNode.Text = "فرزند";
			this.btnAddChildNode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.btnAddChildNode, "ایجاد گره فرزند برای گره انتخاب‌شده");
			this.btnAddChildNode.Click += new System.EventHandler(this.btnAddChildNode_Click);
			// 
			// btnDeleteNode
			// 
			this.btnDeleteNode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDeleteNode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnDeleteNode.Image = global::mChapyar.Properties.Resources.delete;
			this.btnDeleteNode.Location = new System.Drawing.Point(73, 3);
			this.btnDeleteNode.Name = "btnDeleteNode";
			this.btnDeleteNode.Size = new System.Drawing.Size(54, 21);
			this.btnDeleteNode.TabIndex = 4;
			this.btnDeleteNode.Text = "حذف";
			this.btnDeleteNode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.btnDeleteNode, "حذف گره انتخاب شده (فرزندها هم حذف خواهند شد)");
			this.btnDeleteNode.Click += new System.EventHandler(this.btnDeleteNode_Click);
			// 
			// rtvSizes
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.rtvSizes, 4);
			this.rtvSizes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtvSizes.Location = new System.Drawing.Point(3, 30);
			this.rtvSizes.MinimumSize = new System.Drawing.Size(200, 0);
			this.rtvSizes.Name = "rtvSizes";
			this.rtvSizes.PathSeparator = "|";
			// 
			// 
			// 
			this.rtvSizes.RootElement.MinSize = new System.Drawing.Size(200, 0);
			this.rtvSizes.Size = new System.Drawing.Size(244, 310);
			this.rtvSizes.SpacingBetweenNodes = -1;
			this.rtvSizes.TabIndex = 2;
			this.rtvSizes.Text = "radTreeView1";
			this.rtvSizes.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeView.RadTreeViewEventHandler(this.radTreeView1_SelectedNodeChanged);
			// 
			// btnAddRootNode
			// 
			this.btnAddRootNode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAddRootNode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnAddRootNode.Image = global::mChapyar.Properties.Resources.node_select_root_16x16_1;
			this.btnAddRootNode.Location = new System.Drawing.Point(193, 3);
			this.btnAddRootNode.Name = "btnAddRootNode";
			this.btnAddRootNode.Size = new System.Drawing.Size(54, 21);
			this.btnAddRootNode.TabIndex = 3;
			this.btnAddRootNode.Text = "ریشه";
			this.btnAddRootNode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.btnAddRootNode, "ایجاد گره ریشه");
			this.btnAddRootNode.Click += new System.EventHandler(this.btnAddRootNode_Click);
			// 
			// ucFormOperations1
			// 
			this.ucFormOperations1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ucFormOperations1.Location = new System.Drawing.Point(0, 363);
			this.ucFormOperations1.Name = "ucFormOperations1";
			this.ucFormOperations1.ShowBtnAdd = false;
			this.ucFormOperations1.ShowBtnCancel = true;
			this.ucFormOperations1.ShowBtnDelete = false;
			this.ucFormOperations1.ShowBtnEdit = false;
			this.ucFormOperations1.ShowBtnHelp = true;
			this.ucFormOperations1.ShowBtnSubmit = false;
			this.ucFormOperations1.Size = new System.Drawing.Size(607, 30);
			this.ucFormOperations1.TabIndex = 5;
			this.ucFormOperations1.BtnCancel_Clicked += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmManagePaperSizeHierarchy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(607, 393);
			this.Controls.Add(this.gpxMain);
			this.Controls.Add(this.ucFormOperations1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.KeyPreview = true;
			this.Name = "frmManagePaperSizeHierarchy";
			this.RootElement.ApplyShapeToControl = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "مدیریت سلسله مراتب اندازه‌های کاغذ";
			this.Load += new System.EventHandler(this.frmManagePaperSizeHierarchy_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManagePaperSizeHierarchy_KeyDown);
			this.gpxMain.ResumeLayout(false);
			this.gpxDetail.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnCancel_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnAddChildNode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnDeleteNode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rtvSizes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAddRootNode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
    }
}
