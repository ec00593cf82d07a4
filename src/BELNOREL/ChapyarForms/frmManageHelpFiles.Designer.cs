namespace BELNOREL.ChapyarForms
{
    partial class frmManageHelpFiles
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
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageHelpFiles));
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn3 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlUploadManagement = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnUploadFile = new Telerik.WinControls.UI.RadButton();
            this.txtForm = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtSubForm = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtTopic = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtLink = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.helpfilesClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnManage = new Telerik.WinControls.UI.RadButton();
            this.btnDownloadAll = new Telerik.WinControls.UI.RadButton();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.btnOpen = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtPath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mainProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.btnRetry = new Telerik.WinControls.UI.RadButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2.SuspendLayout();
            this.pnlUploadManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUploadFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpfilesClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownloadAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRetry)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlUploadManagement);
            this.groupBox2.Controls.Add(this.dgvData);
            this.groupBox2.Controls.Add(this.btnManage);
            this.groupBox2.Controls.Add(this.btnDownloadAll);
            this.groupBox2.Controls.Add(this.btnSearch);
            this.groupBox2.Controls.Add(this.btnOpen);
            this.groupBox2.Controls.Add(this.txtSearch);
            this.groupBox2.Controls.Add(this.txtPath);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(798, 392);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "فیلم\u200Cها";
            // 
            // pnlUploadManagement
            // 
            this.pnlUploadManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlUploadManagement.Controls.Add(this.label6);
            this.pnlUploadManagement.Controls.Add(this.label5);
            this.pnlUploadManagement.Controls.Add(this.label4);
            this.pnlUploadManagement.Controls.Add(this.label3);
            this.pnlUploadManagement.Controls.Add(this.btnUploadFile);
            this.pnlUploadManagement.Controls.Add(this.txtForm);
            this.pnlUploadManagement.Controls.Add(this.txtSubForm);
            this.pnlUploadManagement.Controls.Add(this.txtTopic);
            this.pnlUploadManagement.Controls.Add(this.txtLink);
            this.pnlUploadManagement.Location = new System.Drawing.Point(6, 208);
            this.pnlUploadManagement.Name = "pnlUploadManagement";
            this.pnlUploadManagement.Size = new System.Drawing.Size(464, 178);
            this.pnlUploadManagement.TabIndex = 5;
            this.pnlUploadManagement.Visible = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(421, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "عنوان:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(421, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "لینک:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(421, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "زیرفرم:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(421, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "فرم:";
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUploadFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUploadFile.Image = BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnUploadFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUploadFile.Location = new System.Drawing.Point(339, 147);
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.Size = new System.Drawing.Size(76, 24);
            this.btnUploadFile.TabIndex = 2;
            this.btnUploadFile.Text = "ثبت";
            this.btnUploadFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUploadFile.Click += new System.EventHandler(this.btnUploadFile_Click);
            // 
            // txtForm
            // 
            this.txtForm.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtForm.ALLOW_NEGATIVE = false;
            this.txtForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtForm.Enabled = false;
            this.txtForm.Location = new System.Drawing.Point(3, 6);
            this.txtForm.MaxScaleDigits = 4;
            this.txtForm.MONEY = false;
            this.txtForm.Name = "txtForm";
            this.txtForm.NUMERIC = false;
            this.txtForm.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtForm.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtForm.ReadOnly = true;
            this.txtForm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtForm.SELECT_ALL_ON_FOCUS = true;
            this.txtForm.Size = new System.Drawing.Size(412, 20);
            this.txtForm.TabIndex = 1;
            // 
            // txtSubForm
            // 
            this.txtSubForm.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSubForm.ALLOW_NEGATIVE = false;
            this.txtSubForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubForm.Location = new System.Drawing.Point(3, 32);
            this.txtSubForm.MaxScaleDigits = 4;
            this.txtSubForm.MONEY = false;
            this.txtSubForm.Name = "txtSubForm";
            this.txtSubForm.NUMERIC = false;
            this.txtSubForm.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSubForm.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubForm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSubForm.SELECT_ALL_ON_FOCUS = true;
            this.txtSubForm.Size = new System.Drawing.Size(412, 20);
            this.txtSubForm.TabIndex = 1;
            // 
            // txtTopic
            // 
            this.txtTopic.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTopic.ALLOW_NEGATIVE = false;
            this.txtTopic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTopic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTopic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTopic.Location = new System.Drawing.Point(3, 84);
            this.txtTopic.MaxScaleDigits = 4;
            this.txtTopic.MONEY = false;
            this.txtTopic.Multiline = true;
            this.txtTopic.Name = "txtTopic";
            this.txtTopic.NUMERIC = false;
            this.txtTopic.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTopic.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTopic.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTopic.SELECT_ALL_ON_FOCUS = true;
            this.txtTopic.Size = new System.Drawing.Size(412, 57);
            this.txtTopic.TabIndex = 1;
            // 
            // txtLink
            // 
            this.txtLink.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtLink.ALLOW_NEGATIVE = false;
            this.txtLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtLink.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLink.Location = new System.Drawing.Point(3, 58);
            this.txtLink.MaxScaleDigits = 4;
            this.txtLink.MONEY = false;
            this.txtLink.Name = "txtLink";
            this.txtLink.NUMERIC = false;
            this.txtLink.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtLink.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtLink.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLink.SELECT_ALL_ON_FOCUS = true;
            this.txtLink.Size = new System.Drawing.Size(412, 20);
            this.txtLink.TabIndex = 1;
            this.txtLink.Text = "http://dl.example/dl/help/helpFiles/";
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(6, 176);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowColumnReorder = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.AllowGroup = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "ID";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.AllowGroup = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "FORM";
            gridViewTextBoxColumn1.HeaderText = "فرم";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "FORM";
            gridViewTextBoxColumn2.AllowGroup = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "SUB_FORM";
            gridViewTextBoxColumn2.HeaderText = "زیر فرم";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "SUB_FORM";
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "TOPIC";
            gridViewTextBoxColumn3.HeaderText = "عنوان";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "TOPIC";
            gridViewTextBoxColumn3.Width = 379;
            gridViewTextBoxColumn4.AllowGroup = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "LINK";
            gridViewTextBoxColumn4.HeaderText = "لینک دانلود";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "LINK";
            gridViewTextBoxColumn4.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.AllowGroup = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "ENTRY_DATE";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "ENTRY_DATE";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "ENTRY_DATE";
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.AllowGroup = false;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "MODIFY_DATE";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ فایل";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "MODIFY_DATE";
            gridViewTextBoxColumn5.AllowGroup = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "TYPE_FILE";
            gridViewTextBoxColumn5.HeaderText = "نوع فایل";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "TYPE_FILE";
            gridViewDecimalColumn2.AllowGroup = false;
            gridViewDecimalColumn2.AllowSort = false;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "PROGRESS";
            gridViewDecimalColumn2.HeaderText = "پیشرفت";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "PROGRESS";
            gridViewDecimalColumn2.Width = 161;
            gridViewTextBoxColumn6.AllowGroup = false;
            gridViewTextBoxColumn6.AllowResize = false;
            gridViewTextBoxColumn6.AllowSort = false;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.HeaderText = "ردیف";
            gridViewTextBoxColumn6.IsPinned = true;
            gridViewTextBoxColumn6.Name = "radif";
            gridViewTextBoxColumn6.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewTextBoxColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.Width = 33;
            gridViewImageColumn1.AllowSort = false;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.FieldName = "FILE_TYPE_IMAGE";
            gridViewImageColumn1.HeaderText = "نوع فایل";
            gridViewImageColumn1.IsAutoGenerated = true;
            gridViewImageColumn1.IsPinned = true;
            gridViewImageColumn1.Name = "FILE_TYPE_IMAGE";
            gridViewImageColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewImageColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewImageColumn1.Width = 48;
            gridViewCommandColumn1.DataType = typeof(BELNOREL.ChapyarBT.BUS.HelpFileStatus);
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.FieldName = "STATUS";
            gridViewCommandColumn1.HeaderText = "عملیات";
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn1.Name = "STATUS";
            gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn1.Width = 98;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حذف";
            gridViewCommandColumn2.IsVisible = false;
            gridViewCommandColumn2.Name = "delete";
            gridViewCommandColumn2.VisibleInColumnChooser = false;
            gridViewCommandColumn2.Width = 35;
            gridViewCommandColumn3.EnableExpressionEditor = false;
            gridViewCommandColumn3.HeaderText = "ویرایش";
            gridViewCommandColumn3.IsVisible = false;
            gridViewCommandColumn3.Name = "update";
            gridViewCommandColumn3.VisibleInColumnChooser = false;
            gridViewCommandColumn3.Width = 40;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewDateTimeColumn1,
            gridViewDateTimeColumn2,
            gridViewTextBoxColumn5,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn6,
            gridViewImageColumn1,
            gridViewCommandColumn1,
            gridViewCommandColumn2,
            gridViewCommandColumn3});
            this.dgvData.MasterTemplate.DataSource = this.helpfilesClassBindingSource;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.ShowGroupPanel = false;
            this.dgvData.Size = new System.Drawing.Size(783, 180);
            this.dgvData.TabIndex = 3;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // helpfilesClassBindingSource
            // 
            this.helpfilesClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.helpfilesClass);
            // 
            // btnManage
            // 
            this.btnManage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnManage.Image = BELNOREL.ChapyarForms.Properties.Resources.config1;
            this.btnManage.Location = new System.Drawing.Point(588, 362);
            this.btnManage.Name = "btnManage";
            this.btnManage.Size = new System.Drawing.Size(103, 24);
            this.btnManage.TabIndex = 2;
            this.btnManage.Text = "ورود به مدیریت";
            this.btnManage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnManage.Visible = false;
            this.btnManage.Click += new System.EventHandler(this.btnManage_Click);
            // 
            // btnDownloadAll
            // 
            this.btnDownloadAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownloadAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDownloadAll.Image = BELNOREL.ChapyarForms.Properties.Resources.download_16x16_1;
            this.btnDownloadAll.Location = new System.Drawing.Point(685, 362);
            this.btnDownloadAll.Name = "btnDownloadAll";
            this.btnDownloadAll.Size = new System.Drawing.Size(104, 24);
            this.btnDownloadAll.TabIndex = 2;
            this.btnDownloadAll.Text = "دانلود همه";
            this.btnDownloadAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDownloadAll.Click += new System.EventHandler(this.btnDownloadAll_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Image = BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(6, 150);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(29, 20);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOpen.Image = BELNOREL.ChapyarForms.Properties.Resources.open7;
            this.btnOpen.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpen.Location = new System.Drawing.Point(6, 122);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(29, 22);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(41, 150);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(650, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // txtPath
            // 
            this.txtPath.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPath.ALLOW_NEGATIVE = false;
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPath.Location = new System.Drawing.Point(41, 124);
            this.txtPath.MaxScaleDigits = 4;
            this.txtPath.MONEY = false;
            this.txtPath.Name = "txtPath";
            this.txtPath.NUMERIC = false;
            this.txtPath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPath.ReadOnly = true;
            this.txtPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPath.SELECT_ALL_ON_FOCUS = true;
            this.txtPath.Size = new System.Drawing.Size(650, 20);
            this.txtPath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(786, 100);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(697, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "جستجو:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(697, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "مسیر ذخیره\u200Cسازی:";
            // 
            // mainProgressBar
            // 
            this.mainProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainProgressBar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mainProgressBar.Location = new System.Drawing.Point(53, 6);
            this.mainProgressBar.Name = "mainProgressBar";
            this.mainProgressBar.Size = new System.Drawing.Size(724, 24);
            this.mainProgressBar.TabIndex = 4;
            this.mainProgressBar.Text = "لطفا چند لحظه صبر کنید .. در حال خواندن اطلاعات";
            // 
            // btnRetry
            // 
            this.btnRetry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRetry.Enabled = false;
            this.btnRetry.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRetry.Image = BELNOREL.ChapyarForms.Properties.Resources.refresh3;
            this.btnRetry.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRetry.Location = new System.Drawing.Point(18, 6);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(29, 24);
            this.btnRetry.TabIndex = 2;
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mainProgressBar);
            this.panel1.Controls.Add(this.btnRetry);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 392);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 35);
            this.panel1.TabIndex = 5;
            // 
            // frmManageHelpFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 427);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageHelpFiles";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت فایل\u200Cهای آموزشی";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageHelpFiles_FormClosed);
            this.Load += new System.EventHandler(this.frmManageHelpFiles_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageHelpFiles_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlUploadManagement.ResumeLayout(false);
            this.pnlUploadManagement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUploadFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpfilesClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownloadAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRetry)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        private Telerik.WinControls.UI.RadButton btnOpen;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPath;
        private Telerik.WinControls.UI.RadProgressBar mainProgressBar;
        private Telerik.WinControls.UI.RadButton btnDownloadAll;
        private System.Windows.Forms.BindingSource helpfilesClassBindingSource;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton btnRetry;
        private System.Windows.Forms.Panel pnlUploadManagement;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtForm;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSubForm;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtLink;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadButton btnUploadFile;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTopic;
        private Telerik.WinControls.UI.RadButton btnManage;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private System.Windows.Forms.Panel panel1;
    }
}
