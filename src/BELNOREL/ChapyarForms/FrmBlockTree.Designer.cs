namespace BELNOREL.ChapyarForms
{
    partial class FrmBlockTree
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.RadTreeNode radTreeNode1 = new Telerik.WinControls.UI.RadTreeNode();
            Telerik.WinControls.UI.RadTreeNode radTreeNode2 = new Telerik.WinControls.UI.RadTreeNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBlockTree));
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.radContextMenu1 = new Telerik.WinControls.UI.RadContextMenu(this.components);
            this.mnuDelete = new Telerik.WinControls.UI.RadMenuItem();
            this.pnlRightForm = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmxSectionType = new System.Windows.Forms.ComboBox();
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSectionType = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlTree = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.mnuInsert = new Telerik.WinControls.UI.RadMenuItem();
            this.toolnewBlock = new System.Windows.Forms.ToolStripButton();
            this.toolNewGroup = new System.Windows.Forms.ToolStripButton();
            this.toolEdit = new System.Windows.Forms.ToolStripButton();
            this.toolDelete = new System.Windows.Forms.ToolStripButton();
            this.toolExpandAll = new System.Windows.Forms.ToolStripButton();
            this.toolCollapseAll = new System.Windows.Forms.ToolStripButton();
            this.ucSelectIcon1 = new BELNOREL.UserControls.UCSelectIcon();
            this.btnCancel = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnSave = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.pnlRightForm.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlTree.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            this.SuspendLayout();
            // 
            // radTreeView1
            // 
            this.radTreeView1.AllowAdd = true;
            this.radTreeView1.AllowEdit = true;
            this.radTreeView1.BackColor = System.Drawing.SystemColors.Control;
            this.radTreeView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radTreeView1.ForeColor = System.Drawing.Color.Black;
            this.radTreeView1.Location = new System.Drawing.Point(0, 25);
            this.radTreeView1.Name = "radTreeView1";
            radTreeNode1.Expanded = true;
            radTreeNode1.Name = "Node1";
            radTreeNode2.Expanded = true;
            radTreeNode2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            radTreeNode2.Name = "Node2";
            radTreeNode2.Text = "Node2";
            radTreeNode1.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode2});
            radTreeNode1.Text = "Node1";
            this.radTreeView1.Nodes.AddRange(new Telerik.WinControls.UI.RadTreeNode[] {
            radTreeNode1});
            this.radTreeView1.RadContextMenu = this.radContextMenu1;
            this.radTreeView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(480, 333);
            this.radTreeView1.SpacingBetweenNodes = -1;
            this.radTreeView1.TabIndex = 1;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.DragEnded += new Telerik.WinControls.UI.RadTreeView.DragEndedHandler(this.RadTreeView1_DragEnded);
            this.radTreeView1.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeView.RadTreeViewEventHandler(this.RadTreeView1_SelectedNodeChanged);
            this.radTreeView1.ContextMenuOpening += new Telerik.WinControls.UI.TreeViewContextMenuOpeningEventHandler(this.RadTreeView1_ContextMenuOpening);
            // 
            // radContextMenu1
            // 
            this.radContextMenu1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuInsert,
            this.mnuDelete});
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Text = "حذف";
            // 
            // pnlRightForm
            // 
            this.pnlRightForm.Controls.Add(this.tableLayoutPanel1);
            this.pnlRightForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRightForm.Location = new System.Drawing.Point(0, 0);
            this.pnlRightForm.Name = "pnlRightForm";
            this.pnlRightForm.Padding = new System.Windows.Forms.Padding(20, 25, 0, 0);
            this.pnlRightForm.Size = new System.Drawing.Size(260, 358);
            this.pnlRightForm.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cmxSectionType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIcon, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucSelectIcon1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblSectionType, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(240, 333);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // cmxSectionType
            // 
            this.cmxSectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxSectionType.FormattingEnabled = true;
            this.cmxSectionType.Location = new System.Drawing.Point(3, 30);
            this.cmxSectionType.Name = "cmxSectionType";
            this.cmxSectionType.Size = new System.Drawing.Size(197, 21);
            this.cmxSectionType.TabIndex = 3;
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.AllowedCharacter = "";
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.ErrorMessage = null;
            this.txtName.IsRequired = false;
            this.txtName.Location = new System.Drawing.Point(3, 3);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(197, 21);
            this.txtName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(206, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام";
            // 
            // lblIcon
            // 
            this.lblIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIcon.AutoSize = true;
            this.lblIcon.Location = new System.Drawing.Point(206, 54);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(31, 13);
            this.lblIcon.TabIndex = 4;
            this.lblIcon.Text = "آیکون";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 304);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(197, 26);
            this.panel3.TabIndex = 6;
            // 
            // lblSectionType
            // 
            this.lblSectionType.AutoSize = true;
            this.lblSectionType.Location = new System.Drawing.Point(206, 27);
            this.lblSectionType.Name = "lblSectionType";
            this.lblSectionType.Size = new System.Drawing.Size(31, 13);
            this.lblSectionType.TabIndex = 2;
            this.lblSectionType.Text = "بخش";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlTree);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlRightForm);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(744, 358);
            this.splitContainer1.SplitterDistance = 480;
            this.splitContainer1.TabIndex = 3;
            // 
            // pnlTree
            // 
            this.pnlTree.Controls.Add(this.radTreeView1);
            this.pnlTree.Controls.Add(this.toolStrip1);
            this.pnlTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTree.Location = new System.Drawing.Point(0, 0);
            this.pnlTree.Name = "pnlTree";
            this.pnlTree.Size = new System.Drawing.Size(480, 358);
            this.pnlTree.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolnewBlock,
            this.toolNewGroup,
            this.toolEdit,
            this.toolDelete,
            this.toolExpandAll,
            this.toolCollapseAll});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(480, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mnuInsert
            // 
            this.mnuInsert.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.mnuInsert.Name = "mnuInsert";
            this.mnuInsert.Text = "درج";
            this.mnuInsert.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // toolnewBlock
            // 
            this.toolnewBlock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolnewBlock.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add_root_node_24_2;
            this.toolnewBlock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolnewBlock.Name = "toolnewBlock";
            this.toolnewBlock.Size = new System.Drawing.Size(23, 22);
            this.toolnewBlock.Text = "درج بلاک";
            this.toolnewBlock.Click += new System.EventHandler(this.ToolnewBlock_Click);
            // 
            // toolNewGroup
            // 
            this.toolNewGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNewGroup.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add_subnode_32;
            this.toolNewGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNewGroup.Name = "toolNewGroup";
            this.toolNewGroup.Size = new System.Drawing.Size(23, 22);
            this.toolNewGroup.Text = "درج گروه";
            this.toolNewGroup.Visible = false;
            this.toolNewGroup.Click += new System.EventHandler(this.ToolNewGroup_Click);
            // 
            // toolEdit
            // 
            this.toolEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolEdit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.edit4;
            this.toolEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEdit.Name = "toolEdit";
            this.toolEdit.Size = new System.Drawing.Size(23, 22);
            this.toolEdit.Text = "ویرایش";
            this.toolEdit.Visible = false;
            this.toolEdit.Click += new System.EventHandler(this.ToolEdit_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolDelete.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.toolDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Size = new System.Drawing.Size(23, 22);
            this.toolDelete.Text = "حذف";
            this.toolDelete.Visible = false;
            this.toolDelete.Click += new System.EventHandler(this.ToolDelete_Click);
            // 
            // toolExpandAll
            // 
            this.toolExpandAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolExpandAll.Image = global::BELNOREL.ChapyarForms.Properties.Resources.expandall;
            this.toolExpandAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExpandAll.Name = "toolExpandAll";
            this.toolExpandAll.Size = new System.Drawing.Size(23, 22);
            this.toolExpandAll.Text = "باز کردن همه نود ها";
            this.toolExpandAll.Click += new System.EventHandler(this.ToolExpandAll_Click);
            // 
            // toolCollapseAll
            // 
            this.toolCollapseAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCollapseAll.Image = global::BELNOREL.ChapyarForms.Properties.Resources.collapseall;
            this.toolCollapseAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCollapseAll.Name = "toolCollapseAll";
            this.toolCollapseAll.Size = new System.Drawing.Size(23, 22);
            this.toolCollapseAll.Text = "بستن همه گره ها";
            this.toolCollapseAll.Click += new System.EventHandler(this.ToolCollapseAll_Click);
            // 
            // ucSelectIcon1
            // 
            this.ucSelectIcon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectIcon1.Location = new System.Drawing.Point(3, 57);
            this.ucSelectIcon1.Name = "ucSelectIcon1";
            this.ucSelectIcon1.SelectedID = 0;
            this.ucSelectIcon1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("ucSelectIcon1.SelectedImage")));
            this.ucSelectIcon1.Size = new System.Drawing.Size(197, 241);
            this.ucSelectIcon1.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(45, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Size = new System.Drawing.Size(73, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSave.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(119, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(73, 24);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ذخیره";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click_1);
            // 
            // FrmBlockTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(744, 358);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FrmBlockTree";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت درختی بلاک ها";
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.pnlRightForm.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlTree.ResumeLayout(false);
            this.pnlTree.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private System.Windows.Forms.Panel pnlRightForm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblIcon;
        private Telerik.WinControls.UI.RadContextMenu radContextMenu1;
        private Telerik.WinControls.UI.RadMenuItem mnuInsert;
        private Telerik.WinControls.UI.RadMenuItem mnuDelete;
        private BELNOREL.UserControls.UCSelectIcon ucSelectIcon1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel3;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSave;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnCancel;
        private System.Windows.Forms.Label lblSectionType;
        private System.Windows.Forms.ComboBox cmxSectionType;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolnewBlock;
        private System.Windows.Forms.ToolStripButton toolNewGroup;
        private System.Windows.Forms.ToolStripButton toolEdit;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.Panel pnlTree;
        private System.Windows.Forms.ToolStripButton toolExpandAll;
        private System.Windows.Forms.ToolStripButton toolCollapseAll;
    }
}
