namespace BELNOREL.ChapyarForms
{
    partial class FrmManageService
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageService));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor2 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.accountNoColumn = new BrightIdeasSoftware.OLVColumn();
            this.ClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountTypeColumn = new BrightIdeasSoftware.OLVColumn();
            this.telColumn = new BrightIdeasSoftware.OLVColumn();
            this.faxColumn = new BrightIdeasSoftware.OLVColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnUpPriority = new Telerik.WinControls.UI.RadButton();
            this.btnSortPriority = new Telerik.WinControls.UI.RadButton();
            this.btnDownPriority = new Telerik.WinControls.UI.RadButton();
            this.btnDownPriorityService = new Telerik.WinControls.UI.RadButton();
            this.btnUpPriorityService = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.cmxProperty = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmxGroups = new BELNOREL.UserControls.ucSelectItem();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxJustShowIsNotDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.cmxRaste = new BELNOREL.UserControls.ucSelectItem();
            this.pnlWarning = new System.Windows.Forms.Panel();
            this.lblWarning = new System.Windows.Forms.Label();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.ucPropertyGridView();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.segmentedRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnGoToLast = new Telerik.WinControls.UI.RadButton();
            this.btnPricing = new Telerik.WinControls.UI.RadDropDownButton();
            this.mnuSimplePricing = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadMenuItem();
            this.mnuAdvancedPricing = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadMenuItem();
            this.mnuPropertyPricing = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadMenuItem();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.radDropDownButton1 = new Telerik.WinControls.UI.RadDropDownButton();
            this.btnAddProperty = new Telerik.WinControls.UI.RadMenuItem();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnGoToFirst = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvSelectedServices = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSaveMappedServices = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSortPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriorityService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriorityService)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).BeginInit();
            this.pnlWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            this.dgvData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoToLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoToFirst)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedServices.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveMappedServices)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "RASTE";
            gridViewComboBoxColumn1.HeaderText = "RASTE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "RASTE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum);
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn2.HeaderText = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn2;
            // 
            // accountNoColumn
            // 
            this.accountNoColumn.AspectName = "BANK_ACCOUNT_NO";
            this.accountNoColumn.DisplayIndex = 3;
            this.accountNoColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountNoColumn.Text = "شماره حساب";
            this.accountNoColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountNoColumn.Width = 109;
            // 
            // ClassBindingSource
            // 
            this.ClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.serviceClass);
            // 
            // accountTypeColumn
            // 
            this.accountTypeColumn.AspectName = "ACCOUNT_TYPE";
            this.accountTypeColumn.DisplayIndex = 4;
            this.accountTypeColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountTypeColumn.Text = "نوع حساب";
            this.accountTypeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountTypeColumn.Width = 98;
            // 
            // telColumn
            // 
            this.telColumn.AspectName = "TEL";
            this.telColumn.DisplayIndex = 5;
            this.telColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.telColumn.Text = "تلفن";
            this.telColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.telColumn.Width = 88;
            // 
            // faxColumn
            // 
            this.faxColumn.AspectName = "FAX";
            this.faxColumn.DisplayIndex = 6;
            this.faxColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.faxColumn.Text = "فکس";
            this.faxColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.faxColumn.Width = 84;
            // 
            // btnUpPriority
            // 
            this.btnUpPriority.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnUpPriority.AutoSize = true;
            this.btnUpPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpPriority.Image = global::BELNOREL.ChapyarForms.Properties.Resources.up4;
            this.btnUpPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpPriority.Location = new System.Drawing.Point(280, 3);
            this.btnUpPriority.MinimumSize = new System.Drawing.Size(20, 24);
            this.btnUpPriority.Name = "btnUpPriority";
            this.btnUpPriority.RootElement.MinSize = new System.Drawing.Size(20, 24);
            this.btnUpPriority.Size = new System.Drawing.Size(20, 24);
            this.btnUpPriority.TabIndex = 10003;
            this.btnUpPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnUpPriority, "بالابردن اولویت نمایش");
            this.btnUpPriority.Click += new System.EventHandler(this.btnUpPriority_Click);
            // 
            // btnSortPriority
            // 
            this.btnSortPriority.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSortPriority.AutoSize = true;
            this.btnSortPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSortPriority.Image = global::BELNOREL.ChapyarForms.Properties.Resources.sort_16;
            this.btnSortPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSortPriority.Location = new System.Drawing.Point(189, 3);
            this.btnSortPriority.MinimumSize = new System.Drawing.Size(20, 24);
            this.btnSortPriority.Name = "btnSortPriority";
            this.btnSortPriority.RootElement.MinSize = new System.Drawing.Size(20, 24);
            this.btnSortPriority.Size = new System.Drawing.Size(20, 24);
            this.btnSortPriority.TabIndex = 10005;
            this.btnSortPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnSortPriority, "بازنشانی اولیه اولویت‌های سیستم تا بتوانید دوباره اولویت دهیک نید. بازنشانی بر اساس همین چیزی که الان نمایش داده می‌شود انجام خواهد شد.");
            this.btnSortPriority.Click += new System.EventHandler(this.btnSortPriority_Click);
            // 
            // btnDownPriority
            // 
            this.btnDownPriority.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDownPriority.AutoSize = true;
            this.btnDownPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDownPriority.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down4;
            this.btnDownPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownPriority.Location = new System.Drawing.Point(254, 3);
            this.btnDownPriority.MinimumSize = new System.Drawing.Size(20, 24);
            this.btnDownPriority.Name = "btnDownPriority";
            this.btnDownPriority.RootElement.MinSize = new System.Drawing.Size(20, 24);
            this.btnDownPriority.Size = new System.Drawing.Size(20, 24);
            this.btnDownPriority.TabIndex = 10004;
            this.btnDownPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnDownPriority, "پایین آوردن اولویت نمایش");
            this.btnDownPriority.Click += new System.EventHandler(this.btnDownPriority_Click);
            // 
            // btnDownPriorityService
            // 
            this.btnDownPriorityService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownPriorityService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDownPriorityService.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down4;
            this.btnDownPriorityService.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownPriorityService.Location = new System.Drawing.Point(3, 473);
            this.btnDownPriorityService.Name = "btnDownPriorityService";
            this.btnDownPriorityService.Size = new System.Drawing.Size(27, 30);
            this.btnDownPriorityService.TabIndex = 10005;
            this.btnDownPriorityService.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnDownPriorityService, "پایین آوردن اولویت نمایش");
            this.btnDownPriorityService.Click += new System.EventHandler(this.btnDownPriorityService_Click);
            // 
            // btnUpPriorityService
            // 
            this.btnUpPriorityService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpPriorityService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpPriorityService.Image = global::BELNOREL.ChapyarForms.Properties.Resources.up4;
            this.btnUpPriorityService.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpPriorityService.Location = new System.Drawing.Point(36, 473);
            this.btnUpPriorityService.Name = "btnUpPriorityService";
            this.btnUpPriorityService.Size = new System.Drawing.Size(27, 30);
            this.btnUpPriorityService.TabIndex = 10006;
            this.btnUpPriorityService.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnUpPriorityService, "بالابردن اولویت نمایش");
            this.btnUpPriorityService.Click += new System.EventHandler(this.btnUpPriorityService_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlWarning, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvData, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1197, 566);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Location = new System.Drawing.Point(308, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(886, 94);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myTableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(880, 74);
            this.panel2.TabIndex = 0;
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.ColumnCount = 5;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.btnSearch, 4, 1);
            this.myTableLayoutPanel1.Controls.Add(this.cmxProperty, 3, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label6, 2, 1);
            this.myTableLayoutPanel1.Controls.Add(this.cmxGroups, 4, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtSearch, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.chxJustShowIsNotDelete, 1, 1);
            this.myTableLayoutPanel1.Controls.Add(this.cmxRaste, 2, 0);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 2;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(880, 74);
            this.myTableLayoutPanel1.TabIndex = 8;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(151, 37);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(120, 3, 3, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 24);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmxProperty
            // 
            this.cmxProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxProperty.DropDownMinSize = new System.Drawing.Size(300, 0);
            this.cmxProperty.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "مشاهده فقط فعال‌ها";
            radListDataItem2.Text = "فقط حذف‌شده‌ها";
            radListDataItem3.Text = "فقط عدم نمایش‌ها";
            radListDataItem4.Text = "مشاهده همه";
            this.cmxProperty.Items.Add(radListDataItem1);
            this.cmxProperty.Items.Add(radListDataItem2);
            this.cmxProperty.Items.Add(radListDataItem3);
            this.cmxProperty.Items.Add(radListDataItem4);
            this.cmxProperty.Location = new System.Drawing.Point(344, 37);
            this.cmxProperty.Name = "cmxProperty";
            this.cmxProperty.Size = new System.Drawing.Size(182, 20);
            this.cmxProperty.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(810, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن جستجو:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(532, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "خصوصیت :";
            // 
            // cmxGroups
            // 
            this.cmxGroups.AutoSize = true;
            this.cmxGroups.Caption = "گروه:";
            this.cmxGroups.CaptionWidth = 50;
            this.cmxGroups.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            this.cmxGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxGroups.HelperValue1 = null;
            this.cmxGroups.HelperValue2 = null;
            this.cmxGroups.ListType = BELNOREL.UserControls.ItemListType.Groups;
            this.cmxGroups.Location = new System.Drawing.Point(147, 0);
            this.cmxGroups.Margin = new System.Windows.Forms.Padding(0);
            this.cmxGroups.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmxGroups.MultiSelect = false;
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxGroups.SearchManageFormRestricted = false;
            this.cmxGroups.ShowSearchButton = true;
            this.cmxGroups.Size = new System.Drawing.Size(194, 34);
            this.cmxGroups.TabIndex = 3;
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(596, 3);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(208, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // chxJustShowIsNotDelete
            // 
            this.chxJustShowIsNotDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxJustShowIsNotDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxJustShowIsNotDelete.Location = new System.Drawing.Point(653, 37);
            this.chxJustShowIsNotDelete.Name = "chxJustShowIsNotDelete";
            this.chxJustShowIsNotDelete.Size = new System.Drawing.Size(151, 17);
            this.chxJustShowIsNotDelete.TabIndex = 4;
            this.chxJustShowIsNotDelete.Text = "فقط مشاهده حذف نشده‌ها";
            this.chxJustShowIsNotDelete.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // cmxRaste
            // 
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRaste.AutoSize = true;
            this.cmxRaste.Caption = "رسته:";
            this.cmxRaste.CaptionWidth = 50;
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxRaste, 2);
            this.cmxRaste.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            this.cmxRaste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxRaste.HelperValue1 = null;
            this.cmxRaste.HelperValue2 = null;
            this.cmxRaste.ListType = BELNOREL.UserControls.ItemListType.Raste;
            this.cmxRaste.Location = new System.Drawing.Point(341, 0);
            this.cmxRaste.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmxRaste.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmxRaste.MultiSelect = false;
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxRaste.SearchManageFormRestricted = false;
            this.cmxRaste.ShowSearchButton = true;
            this.cmxRaste.Size = new System.Drawing.Size(232, 34);
            this.cmxRaste.TabIndex = 2;
            this.cmxRaste.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRaste_SelectedIndexChanged);
            // 
            // pnlWarning
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlWarning, 2);
            this.pnlWarning.Controls.Add(this.lblWarning);
            this.pnlWarning.Location = new System.Drawing.Point(3, 3);
            this.pnlWarning.Name = "pnlWarning";
            this.pnlWarning.Size = new System.Drawing.Size(1102, 48);
            this.pnlWarning.TabIndex = 8;
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWarning.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.Yellow;
            this.lblWarning.Location = new System.Drawing.Point(0, 0);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWarning.Size = new System.Drawing.Size(1102, 48);
            this.lblWarning.TabIndex = 1;
            this.lblWarning.Text = resources.GetString("lblWarning.Text");
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "";
            this.dgvData.Controls.Add(this.radWaitingBar1);
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "";
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = false;
            this.dgvData.Location = new System.Drawing.Point(308, 157);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه خدمت";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 90;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "NAME";
            gridViewTextBoxColumn1.HeaderText = "نام";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsPinned = true;
            gridViewTextBoxColumn1.Name = "NAME";
            gridViewTextBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewTextBoxColumn1.Width = 159;
            gridViewComboBoxColumn3.DataSource = this.enumBinder1;
            gridViewComboBoxColumn3.DataType = typeof(object);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.EnableExpressionEditor = false;
            gridViewComboBoxColumn3.FieldName = "RASTE";
            gridViewComboBoxColumn3.HeaderText = "RASTE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.IsVisible = false;
            gridViewComboBoxColumn3.Name = "RASTE";
            gridViewComboBoxColumn3.ReadOnly = true;
            gridViewComboBoxColumn3.ValueMember = "Value";
            gridViewComboBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "RASTE_STRING";
            gridViewTextBoxColumn2.HeaderText = "رسته";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "RASTE_STRING";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 92;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "GROUP_ID";
            gridViewDecimalColumn2.HeaderText = "شناسه گروه";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "GROUP_ID";
            gridViewDecimalColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn3.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "GROUP";
            gridViewTextBoxColumn3.HeaderText = "GROUP";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "GROUP";
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn4.HeaderText = "گروه";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "GROUP_NAME";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 95;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "PRIORITY";
            gridViewDecimalColumn3.HeaderText = "اولویت نمایش";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "PRIORITY";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewDecimalColumn3.Width = 81;
            gridViewComboBoxColumn4.DataSource = this.enumBinder2;
            gridViewComboBoxColumn4.DataType = typeof(object);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.EnableExpressionEditor = false;
            gridViewComboBoxColumn4.FieldName = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn4.HeaderText = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.IsVisible = false;
            gridViewComboBoxColumn4.Name = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn4.ValueMember = "Value";
            gridViewComboBoxColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "ENTRY_DATE_PERSIAN";
            gridViewTextBoxColumn5.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "ENTRY_DATE_PERSIAN";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 119;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "PRICE_CALC_TYPE_STRING";
            gridViewTextBoxColumn6.HeaderText = "نحوه محاسبه قیمت";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "PRICE_CALC_TYPE_STRING";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 115;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "vahedName";
            gridViewTextBoxColumn7.HeaderText = "نام واحد";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "vahedName";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "formula";
            gridViewTextBoxColumn8.HeaderText = "فرمول";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "FORMULA";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "description";
            gridViewTextBoxColumn9.HeaderText = "توضیحات";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "DESCRIPTION";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "IS_DELETED";
            gridViewCheckBoxColumn1.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "isDeleted";
            gridViewCheckBoxColumn1.ReadOnly = true;
            gridViewCheckBoxColumn1.Width = 64;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "ENTRY_DATE";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "ENTRY_DATE";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "MODIFY_DATE";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "MODIFY_DATE";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "MODIFY_DATE_PERSIAN";
            gridViewTextBoxColumn10.HeaderText = "تاریخ آخرین تغییر";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "MODIFY_DATE_PERSIAN";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 134;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "USER_ID";
            gridViewDecimalColumn4.HeaderText = "شناسه کاربر ثبت کننده";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "USER_ID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "USER_NAME";
            gridViewTextBoxColumn11.HeaderText = "نام کاربر ثبت کننده";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "USER_NAME";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 99;
            gridViewTextBoxColumn12.DataType = typeof(BELNOREL.ChapyarBT.BUS.usersClass);
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "USER";
            gridViewTextBoxColumn12.HeaderText = "USER";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "USER";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn2.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "IS_ONLINE";
            gridViewCheckBoxColumn2.HeaderText = "آنلاین";
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "IS_ONLINE";
            gridViewCommandColumn1.DefaultText = "ثبت خصوصیات";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "ثبت خصوصیات";
            gridViewCommandColumn1.Name = "Serviceobjectproperty";
            gridViewCommandColumn1.Width = 120;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.FieldName = "ServicesExpand";
            gridViewCommandColumn2.HeaderText = "مشخصات بیشتر";
            gridViewCommandColumn2.Name = "ServicesExpand";
            gridViewCommandColumn2.Width = 122;
            gridViewCheckBoxColumn3.FieldName = "showQtyToUser";
            gridViewCheckBoxColumn3.HeaderText = "نمایش تعداد به کاربر";
            gridViewCheckBoxColumn3.Name = "showQtyToUser";
            gridViewCheckBoxColumn4.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn4.FieldName = "HasCombinedProperty";
            gridViewCheckBoxColumn4.HeaderText = "قیمت دهی ترکیبی";
            gridViewCheckBoxColumn4.Name = "HasCombinedProperty";
            gridViewCheckBoxColumn4.ReadOnly = true;
            gridViewCheckBoxColumn5.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn5.FieldName = "HasAdvancedPrincg";
            gridViewCheckBoxColumn5.HeaderText = "قیمت دهی پیشرفته";
            gridViewCheckBoxColumn5.Name = "HasAdvancedPrincg";
            gridViewCheckBoxColumn5.ReadOnly = true;
            gridViewCheckBoxColumn6.FieldName = "HasProperty";
            gridViewCheckBoxColumn6.HeaderText = "HasProperty";
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.Name = "HasProperty";
            gridViewCheckBoxColumn6.VisibleInColumnChooser = false;
            gridViewImageColumn1.FieldName = "HasProperty";
            gridViewImageColumn1.HeaderText = "دارای خصوصیت؟";
            gridViewImageColumn1.Name = "HasPropertyImage";
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "officialStuffId";
            gridViewTextBoxColumn13.HeaderText = "شناسه عمومی/اختصاصی خدمت";
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "officialStuffId";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewCheckBoxColumn7.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "useVatPercentInSettings";
            gridViewCheckBoxColumn7.HeaderText = "درصد مالیات از تنظیمات خوانده شود؟";
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "useVatPercentInSettings";
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "vatPercent";
            gridViewDecimalColumn5.HeaderText = "درصد مالیات";
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "vatPercent";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewComboBoxColumn3,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewDecimalColumn3,
            gridViewComboBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewCheckBoxColumn1,
            gridViewDateTimeColumn1,
            gridViewDateTimeColumn2,
            gridViewTextBoxColumn10,
            gridViewDecimalColumn4,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewCheckBoxColumn2,
            gridViewCommandColumn1,
            gridViewCommandColumn2,
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewImageColumn1,
            gridViewTextBoxColumn13,
            gridViewCheckBoxColumn7,
            gridViewDecimalColumn5});
            this.dgvData.MasterTemplate.DataSource = this.ClassBindingSource;
            sortDescriptor1.PropertyName = "PRIORITY";
            this.dgvData.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.Size = new System.Drawing.Size(886, 309);
            this.dgvData.TabIndex = 1;
            this.dgvData.TableName = "service";
            this.dgvData.Text = "radGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            this.dgvData.RowRestored += new Telerik.WinControls.UI.GridViewRowEventHandler(this.dgvData_RowRestored);
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.DgvData_CellFormatting);
            this.dgvData.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvData_RowFormatting);
            this.dgvData.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.DgvData_CellEditorInitialized);
            this.dgvData.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvData.CellValidating += new Telerik.WinControls.UI.CellValidatingEventHandler(this.DgvData_CellValidating);
            this.dgvData.RowSourceNeeded += new Telerik.WinControls.UI.GridViewRowSourceNeededEventHandler(this.dgvData_RowSourceNeeded);
            this.dgvData.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.DgvData_CellClick);
            this.dgvData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellValueChanged);
            this.dgvData.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.dgvData_CommandCellClick);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            this.dgvData.Click += new System.EventHandler(this.DgvData_Click);
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radWaitingBar1.Location = new System.Drawing.Point(323, 108);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(140, 140);
            this.radWaitingBar1.TabIndex = 4;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.Visible = false;
            this.radWaitingBar1.WaitingIndicators.Add(this.segmentedRingWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 20;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            ((Telerik.WinControls.UI.RadWaitingBarElement)(this.radWaitingBar1.GetChildAt(0))).WaitingSpeed = 20;
            ((Telerik.WinControls.UI.WaitingBarContentElement)(this.radWaitingBar1.GetChildAt(0).GetChildAt(0))).WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)(this.radWaitingBar1.GetChildAt(0).GetChildAt(0).GetChildAt(0))).Dash = false;
            // 
            // segmentedRingWaitingBarIndicatorElement1
            // 
            this.segmentedRingWaitingBarIndicatorElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.segmentedRingWaitingBarIndicatorElement1.Name = "segmentedRingWaitingBarIndicatorElement1";
            this.segmentedRingWaitingBarIndicatorElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnHelp1, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(308, 472);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(886, 91);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox2, 2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(880, 49);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات بیشتر";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ClassBindingSource, "DESCRIPTION", true));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(852, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(552, 25);
            this.label3.TabIndex = 43;
            this.label3.Text = "[...]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1418, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "توضیحات:";
            // 
            // btnGoToLast
            // 
            this.btnGoToLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoToLast.AutoSize = true;
            this.btnGoToLast.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnGoToLast.Image = global::BELNOREL.ChapyarForms.Properties.Resources.double_down_16;
            this.btnGoToLast.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGoToLast.Location = new System.Drawing.Point(215, 3);
            this.btnGoToLast.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnGoToLast.Name = "btnGoToLast";
            this.btnGoToLast.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnGoToLast.Size = new System.Drawing.Size(33, 24);
            this.btnGoToLast.TabIndex = 10009;
            this.btnGoToLast.Text = "آخرین";
            this.btnGoToLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGoToLast.Click += new System.EventHandler(this.btnGoToLast_Click);
            // 
            // btnPricing
            // 
            this.btnPricing.AutoSize = true;
            this.btnPricing.Image = global::BELNOREL.ChapyarForms.Properties.Resources.calc1;
            this.btnPricing.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.mnuSimplePricing,
            this.mnuAdvancedPricing,
            this.mnuPropertyPricing});
            this.btnPricing.Location = new System.Drawing.Point(412, 3);
            this.btnPricing.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnPricing.Name = "btnPricing";
            this.btnPricing.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnPricing.Size = new System.Drawing.Size(72, 24);
            this.btnPricing.TabIndex = 10007;
            this.btnPricing.Text = "قیمت دهی";
            this.btnPricing.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // mnuSimplePricing
            // 
            this.mnuSimplePricing.Name = "mnuSimplePricing";
            this.mnuSimplePricing.PermissionNeeded = default(BELNOREL.ChapyarBT.BUS.PermissionListEnum);
            this.mnuSimplePricing.Text = "قیمت دهی معمولی";
            this.mnuSimplePricing.Click += new System.EventHandler(this.MnuSimplePricing_Click);
            // 
            // mnuAdvancedPricing
            // 
            this.mnuAdvancedPricing.Name = "mnuAdvancedPricing";
            this.mnuAdvancedPricing.PermissionNeeded = default(BELNOREL.ChapyarBT.BUS.PermissionListEnum);
            this.mnuAdvancedPricing.Text = "قیمت دهی پیشرفته";
            this.mnuAdvancedPricing.Click += new System.EventHandler(this.MnuAdvancedPricing_Click);
            // 
            // mnuPropertyPricing
            // 
            this.mnuPropertyPricing.Name = "mnuPropertyPricing";
            this.mnuPropertyPricing.PermissionNeeded = default(BELNOREL.ChapyarBT.BUS.PermissionListEnum);
            this.mnuPropertyPricing.Text = "قیمت دهی مبتنی بر خصوصیت";
            this.mnuPropertyPricing.Click += new System.EventHandler(this.MnuPropertyPricing_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 62);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(34, 26);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.AutoSize = true;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAdd.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.btnAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(771, 3);
            this.btnAdd.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnAdd.Size = new System.Drawing.Size(66, 24);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "افزودن (INS)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(341, 8);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 10002;
            this.label5.Text = "تغییر اولویت:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.AutoSize = true;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDelete.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(703, 3);
            this.btnDelete.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnDelete.Size = new System.Drawing.Size(62, 24);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "حذف (DEL)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnEdit.AutoSize = true;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEdit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.edit4;
            this.btnEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(633, 3);
            this.btnEdit.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnEdit.Size = new System.Drawing.Size(64, 24);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "ویرایش (F2)";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // radDropDownButton1
            // 
            this.radDropDownButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.radDropDownButton1.AutoSize = true;
            this.radDropDownButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radDropDownButton1.Image = global::BELNOREL.ChapyarForms.Properties.Resources.operation_16x16_1;
            this.radDropDownButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radDropDownButton1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnAddProperty});
            this.radDropDownButton1.Location = new System.Drawing.Point(490, 3);
            this.radDropDownButton1.MinimumSize = new System.Drawing.Size(0, 24);
            this.radDropDownButton1.Name = "radDropDownButton1";
            this.radDropDownButton1.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.radDropDownButton1.Size = new System.Drawing.Size(54, 24);
            this.radDropDownButton1.TabIndex = 10006;
            this.radDropDownButton1.Text = "عملیات";
            this.radDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.radDropDownButton1.Visible = false;
            // 
            // btnAddProperty
            // 
            this.btnAddProperty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddProperty.Name = "btnAddProperty";
            this.btnAddProperty.Text = "ثبت خصوصیات مرتبط";
            this.btnAddProperty.Click += new System.EventHandler(this.BtnAddProperty_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.AutoSize = true;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::BELNOREL.ChapyarForms.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(550, 3);
            this.btnPrint.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnPrint.Size = new System.Drawing.Size(77, 24);
            this.btnPrint.TabIndex = 10001;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnGoToFirst
            // 
            this.btnGoToFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoToFirst.AutoSize = true;
            this.btnGoToFirst.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnGoToFirst.Image = global::BELNOREL.ChapyarForms.Properties.Resources.double_up_16;
            this.btnGoToFirst.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGoToFirst.Location = new System.Drawing.Point(306, 3);
            this.btnGoToFirst.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnGoToFirst.Name = "btnGoToFirst";
            this.btnGoToFirst.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnGoToFirst.Size = new System.Drawing.Size(29, 24);
            this.btnGoToFirst.TabIndex = 10008;
            this.btnGoToFirst.Text = "اولین";
            this.btnGoToFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnGoToFirst.Click += new System.EventHandler(this.btnGoToFirst_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.btnUpPriorityService, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnDownPriorityService, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.dgvSelectedServices, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label4, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnSaveMappedServices, 4, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 57);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel4, 3);
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.97052F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.029479F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(299, 506);
            this.tableLayoutPanel4.TabIndex = 5;
            // 
            // dgvSelectedServices
            // 
            this.dgvSelectedServices.AddSelectUnSelectAllToContextMenu = false;
            this.dgvSelectedServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSelectedServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvSelectedServices.ChooseColumnName = "MyChooseColumn";
            this.dgvSelectedServices.ChoosedColumnFieldName = "";
            this.tableLayoutPanel4.SetColumnSpan(this.dgvSelectedServices, 5);
            this.dgvSelectedServices.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvSelectedServices.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvSelectedServices.DeleteColumnCommandName = "";
            this.dgvSelectedServices.DeleteColumnName = "isDelete";
            this.dgvSelectedServices.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvSelectedServices.ForeColor = System.Drawing.Color.Black;
            this.dgvSelectedServices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvSelectedServices.IsColoringTheRows = false;
            this.dgvSelectedServices.LoadDefaultTempalteAsStartup = true;
            this.dgvSelectedServices.Location = new System.Drawing.Point(3, 3);
            // 
            // 
            // 
            this.dgvSelectedServices.MasterTemplate.AllowAddNewRow = false;
            this.dgvSelectedServices.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "ID";
            gridViewTextBoxColumn14.HeaderText = "#";
            gridViewTextBoxColumn14.Name = "id";
            gridViewTextBoxColumn14.Width = 25;
            gridViewTextBoxColumn15.AllowSort = false;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "Title";
            gridViewTextBoxColumn15.HeaderText = "نام";
            gridViewTextBoxColumn15.Name = "name";
            gridViewTextBoxColumn15.Width = 170;
            gridViewTextBoxColumn16.AllowSort = false;
            gridViewTextBoxColumn16.DataType = typeof(int);
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "Priority";
            gridViewTextBoxColumn16.HeaderText = "اولویت";
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "Priority";
            gridViewTextBoxColumn16.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            this.dgvSelectedServices.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16});
            this.dgvSelectedServices.MasterTemplate.EnableGrouping = false;
            sortDescriptor2.PropertyName = "Priority";
            this.dgvSelectedServices.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor2});
            this.dgvSelectedServices.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dgvSelectedServices.Name = "dgvSelectedServices";
            this.dgvSelectedServices.ReadOnly = true;
            this.dgvSelectedServices.RedTheDeleteOne = false;
            this.dgvSelectedServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvSelectedServices.RowColoringColumnName = "color";
            this.dgvSelectedServices.ShowChooseColumn = false;
            this.dgvSelectedServices.ShowDeleteColumnCommand = false;
            this.dgvSelectedServices.ShowGroupPanel = false;
            this.dgvSelectedServices.Size = new System.Drawing.Size(297, 464);
            this.dgvSelectedServices.TabIndex = 3;
            this.dgvSelectedServices.TableName = null;
            this.dgvSelectedServices.ThreeStateChooseColumn = false;
            this.dgvSelectedServices.UniqueColumnName = "id";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(69, 481);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 10008;
            this.label4.Text = "تغییر اولویت:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSaveMappedServices
            // 
            this.btnSaveMappedServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveMappedServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSaveMappedServices.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSaveMappedServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveMappedServices.Location = new System.Drawing.Point(160, 473);
            this.btnSaveMappedServices.Name = "btnSaveMappedServices";
            this.btnSaveMappedServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSaveMappedServices.Size = new System.Drawing.Size(140, 30);
            this.btnSaveMappedServices.TabIndex = 10009;
            this.btnSaveMappedServices.Text = "تایید (Ctrl+F2)";
            this.btnSaveMappedServices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveMappedServices.Click += new System.EventHandler(this.btnSaveMappedServices_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.radDropDownButton1);
            this.flowLayoutPanel1.Controls.Add(this.btnPricing);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.btnGoToFirst);
            this.flowLayoutPanel1.Controls.Add(this.btnUpPriority);
            this.flowLayoutPanel1.Controls.Add(this.btnDownPriority);
            this.flowLayoutPanel1.Controls.Add(this.btnGoToLast);
            this.flowLayoutPanel1.Controls.Add(this.btnSortPriority);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(43, 58);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(840, 30);
            this.flowLayoutPanel1.TabIndex = 44;
            // 
            // FrmManageService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 566);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "FrmManageService";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت خدمات";
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageService_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageService_FormClosed);
            this.Load += new System.EventHandler(this.frmManageService_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageService_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSortPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriorityService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriorityService)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).EndInit();
            this.pnlWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.dgvData.ResumeLayout(false);
            this.dgvData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoToLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGoToFirst)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedServices.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveMappedServices)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private BrightIdeasSoftware.OLVColumn accountNoColumn;
        private System.Windows.Forms.BindingSource ClassBindingSource;
        private BrightIdeasSoftware.OLVColumn accountTypeColumn;
        private BrightIdeasSoftware.OLVColumn telColumn;
        private BrightIdeasSoftware.OLVColumn faxColumn;
        private BELNOREL.ChapyarForms.RelatedUserControls.ucPropertyGridView dgvData;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.RadCheckBox chxJustShowIsNotDelete;
        private System.Windows.Forms.ToolTip toolTip1;
        private BELNOREL.UserControls.ucSelectItem cmxGroups;
        private BELNOREL.UserControls.ucSelectItem cmxRaste;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadDropDownButton btnPricing;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadMenuItem mnuSimplePricing;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadMenuItem mnuAdvancedPricing;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadMenuItem mnuPropertyPricing;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadButton btnSortPriority;
        private Telerik.WinControls.UI.RadButton btnDownPriority;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnUpPriority;
        private Telerik.WinControls.UI.RadDropDownButton radDropDownButton1;
        private Telerik.WinControls.UI.RadMenuItem btnAddProperty;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvSelectedServices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlWarning;
        private System.Windows.Forms.Label lblWarning;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement segmentedRingWaitingBarIndicatorElement1;
        private Telerik.WinControls.UI.RadDropDownList cmxProperty;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadButton btnUpPriorityService;
        private Telerik.WinControls.UI.RadButton btnDownPriorityService;
        private System.Windows.Forms.Label label4;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSaveMappedServices;
        private Telerik.WinControls.UI.RadButton btnGoToFirst;
        private Telerik.WinControls.UI.RadButton btnGoToLast;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
