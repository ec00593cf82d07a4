using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmManagePaper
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
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewRelation gridViewRelation1 = new Telerik.WinControls.UI.GridViewRelation();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManagePaper));
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.paperBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new chapYarDataSet();
            this.faxColumn = new BrightIdeasSoftware.OLVColumn();
            this.telColumn = new BrightIdeasSoftware.OLVColumn();
            this.accountTypeColumn = new BrightIdeasSoftware.OLVColumn();
            this.accountNoColumn = new BrightIdeasSoftware.OLVColumn();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gpxSearch = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSearchInsertSelect = new Telerik.WinControls.UI.RadButton();
            this.paperTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.paperTableAdapter();
            this.ucFormOperations1 = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
            this.cmxPaperType = new mChapyar.user_control.ucSelectItem();
            this.cmxPaperMaterial = new mChapyar.user_control.ucSelectItem();
            this.ucfldGermaj = new BELNOREL.UserControls.ucFieldControl();
            this.ucwhSize = new BELNOREL.UserControls.ucSelectWidthHeight();
            this.cmxPaperBrand = new mChapyar.user_control.ucSelectItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.gpxSearch.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchInsertSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(6, 93);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsPinned = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 47;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "raste";
            gridViewDecimalColumn2.HeaderText = "شناسه رسته";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "raste";
            gridViewDecimalColumn2.Width = 67;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "rasteName";
            gridViewTextBoxColumn1.HeaderText = "نام رسته";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "rasteName";
            gridViewTextBoxColumn1.Width = 87;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "groupName";
            gridViewTextBoxColumn2.HeaderText = "نام گروه";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "groupName";
            gridViewTextBoxColumn2.Width = 83;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "name";
            gridViewTextBoxColumn3.HeaderText = "نام کاغذ";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "name";
            gridViewTextBoxColumn3.Width = 261;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "paperType";
            gridViewTextBoxColumn4.HeaderText = "نوع";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "paperType";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 82;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "paperMaterial";
            gridViewTextBoxColumn5.HeaderText = "جنس";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "paperMaterial";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 79;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "paperBrandName";
            gridViewTextBoxColumn6.HeaderText = "مارک";
            gridViewTextBoxColumn6.Name = "paperBrandName";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 83;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "germaj";
            gridViewDecimalColumn3.HeaderText = "گرماژ";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "germaj";
            gridViewDecimalColumn3.Width = 60;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "isDeleted";
            gridViewCheckBoxColumn1.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "isDeleted";
            gridViewCheckBoxColumn1.Width = 74;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.Width = 76;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "paperTypeID";
            gridViewDecimalColumn4.HeaderText = "شناسه نوع کاغذ";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "paperTypeID";
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "paperMaterialID";
            gridViewDecimalColumn5.HeaderText = "شناسه جنس کاغذ";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "paperMaterialID";
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "defaultPaperSizeID";
            gridViewDecimalColumn6.HeaderText = "شناسه اندازه پیش\u200Cفرض";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "defaultPaperSizeID";
            gridViewDecimalColumn7.DataType = typeof(float);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "defaultWidth";
            gridViewDecimalColumn7.HeaderText = "عرض پیش\u200Cفرض";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "defaultWidth";
            gridViewDecimalColumn8.DataType = typeof(float);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "defaultHeight";
            gridViewDecimalColumn8.HeaderText = "ارتفاع پیش\u200Cفرض";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "defaultHeight";
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "groupID";
            gridViewDecimalColumn9.HeaderText = "شناسه گروه";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "groupID";
            gridViewTextBoxColumn7.DataType = typeof(int);
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "paperBrandID";
            gridViewTextBoxColumn7.HeaderText = "شناسه مارک";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "paperBrandID";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDecimalColumn3,
            gridViewCheckBoxColumn1,
            gridViewDateTimeColumn1,
            gridViewDateTimeColumn2,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewTextBoxColumn7});
            this.dgvData.MasterTemplate.DataSource = this.paperBindingSource;
            this.dgvData.MasterTemplate.EnableFiltering = true;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Count;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "تعداد: {0}";
            gridViewSummaryItem1.Name = "id";
            this.dgvData.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1}));
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            gridViewRelation1.ChildColumnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridViewRelation1.ChildColumnNames")));
            gridViewRelation1.ParentColumnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridViewRelation1.ParentColumnNames")));
            gridViewRelation1.ParentTemplate = this.dgvData.MasterTemplate;
            gridViewRelation1.RelationName = "paper_kala";
            this.dgvData.Relations.AddRange(new Telerik.WinControls.UI.GridViewRelation[] {
            gridViewRelation1});
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(828, 288);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            // 
            // paperBindingSource
            // 
            this.paperBindingSource.DataMember = "paper";
            this.paperBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // faxColumn
            // 
            this.faxColumn.AspectName = "FAX";
            this.faxColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.faxColumn.Text = "فکس";
            this.faxColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.faxColumn.Width = 84;
            // 
            // telColumn
            // 
            this.telColumn.AspectName = "TEL";
            this.telColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.telColumn.Text = "تلفن";
            this.telColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.telColumn.Width = 88;
            // 
            // accountTypeColumn
            // 
            this.accountTypeColumn.AspectName = "ACCOUNT_TYPE";
            this.accountTypeColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountTypeColumn.Text = "نوع حساب";
            this.accountTypeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountTypeColumn.Width = 98;
            // 
            // accountNoColumn
            // 
            this.accountNoColumn.AspectName = "BANK_ACCOUNT_NO";
            this.accountNoColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountNoColumn.Text = "شماره حساب";
            this.accountNoColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountNoColumn.Width = 109;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(502, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(541, 20);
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
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(755, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن جستجو:";
            // 
            // gpxSearch
            // 
            this.gpxSearch.Controls.Add(this.btnSearch);
            this.gpxSearch.Controls.Add(this.txtSearch);
            this.gpxSearch.Controls.Add(this.label1);
            this.gpxSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxSearch.Location = new System.Drawing.Point(6, 6);
            this.gpxSearch.Name = "gpxSearch";
            this.gpxSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxSearch.Size = new System.Drawing.Size(828, 48);
            this.gpxSearch.TabIndex = 0;
            this.gpxSearch.TabStop = false;
            this.gpxSearch.Text = "جستجو";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gpxSearch, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvData, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucFormOperations1, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(840, 423);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.cmxPaperType);
            this.flowLayoutPanel1.Controls.Add(this.cmxPaperMaterial);
            this.flowLayoutPanel1.Controls.Add(this.ucfldGermaj);
            this.flowLayoutPanel1.Controls.Add(this.ucwhSize);
            this.flowLayoutPanel1.Controls.Add(this.cmxPaperBrand);
            this.flowLayoutPanel1.Controls.Add(this.btnSearchInsertSelect);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(828, 27);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnSearchInsertSelect
            // 
            this.btnSearchInsertSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchInsertSelect.Image = global::mChapyar.Properties.Resources.seachFile1;
            this.btnSearchInsertSelect.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchInsertSelect.Location = new System.Drawing.Point(17, 3);
            this.btnSearchInsertSelect.Name = "btnSearchInsertSelect";
            this.btnSearchInsertSelect.Size = new System.Drawing.Size(94, 21);
            this.btnSearchInsertSelect.TabIndex = 5;
            this.btnSearchInsertSelect.Text = "جستجو / ثبت";
            this.btnSearchInsertSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchInsertSelect.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // paperTableAdapter
            // 
            this.paperTableAdapter.ClearBeforeFill = true;
            // 
            // ucFormOperations1
            // 
            this.ucFormOperations1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucFormOperations1.Location = new System.Drawing.Point(6, 387);
            this.ucFormOperations1.Name = "ucFormOperations1";
            this.ucFormOperations1.ShowBtnAdd = true;
            this.ucFormOperations1.ShowBtnCancel = false;
            this.ucFormOperations1.ShowBtnDelete = true;
            this.ucFormOperations1.ShowBtnEdit = true;
            this.ucFormOperations1.ShowBtnHelp = true;
            this.ucFormOperations1.ShowBtnSubmit = false;
            this.ucFormOperations1.Size = new System.Drawing.Size(828, 30);
            this.ucFormOperations1.TabIndex = 2;
            this.ucFormOperations1.BtnAdd_Clicked += new System.EventHandler(this.btnAdd_Click);
            this.ucFormOperations1.BtnDelete_Clicked += new System.EventHandler(this.btnDelete_Click);
            this.ucFormOperations1.BtnEdit_Clicked += new System.EventHandler(this.btnEdit_Click);
            // 
            // cmxPaperType
            // 
            this.cmxPaperType.Caption = "نوع:";
            this.cmxPaperType.CaptionWidth = 30;
            this.cmxPaperType.HelperValue1 = null;
            this.cmxPaperType.HelperValue2 = null;
            this.cmxPaperType.ListType = mChapyar.user_control.ItemListType.IDNameTable;
            this.cmxPaperType.Location = new System.Drawing.Point(686, 3);
            this.cmxPaperType.MultiSelect = false;
            this.cmxPaperType.Name = "cmxPaperType";
            this.cmxPaperType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPaperType.SearchManageFormRestricted = false;
            this.cmxPaperType.SelectedIndex = -1;
            this.cmxPaperType.SelectedInt = -1;
            this.cmxPaperType.SelectedValue = null;
            this.cmxPaperType.ShowSearchButton = true;
            this.cmxPaperType.Size = new System.Drawing.Size(139, 20);
            this.cmxPaperType.TabIndex = 0;
            this.cmxPaperType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmx_SelectedIndexChanged);
            // 
            // cmxPaperMaterial
            // 
            this.cmxPaperMaterial.Caption = "جنس:";
            this.cmxPaperMaterial.CaptionWidth = 40;
            this.cmxPaperMaterial.HelperValue1 = null;
            this.cmxPaperMaterial.HelperValue2 = null;
            this.cmxPaperMaterial.ListType = mChapyar.user_control.ItemListType.IDNameTable;
            this.cmxPaperMaterial.Location = new System.Drawing.Point(541, 3);
            this.cmxPaperMaterial.MultiSelect = false;
            this.cmxPaperMaterial.Name = "cmxPaperMaterial";
            this.cmxPaperMaterial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPaperMaterial.SearchManageFormRestricted = false;
            this.cmxPaperMaterial.SelectedIndex = -1;
            this.cmxPaperMaterial.SelectedInt = -1;
            this.cmxPaperMaterial.SelectedValue = null;
            this.cmxPaperMaterial.ShowSearchButton = true;
            this.cmxPaperMaterial.Size = new System.Drawing.Size(139, 20);
            this.cmxPaperMaterial.TabIndex = 1;
            this.cmxPaperMaterial.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmx_SelectedIndexChanged);
            // 
            // ucfldGermaj
            // 
            this.ucfldGermaj.ControlType = BELNOREL.UserControls.ucFieldControl.ControlTypeEnum.NumericTextBox;
            this.ucfldGermaj.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucfldGermaj.LeftCaption = "گرم";
            this.ucfldGermaj.LeftWidth = 25;
            this.ucfldGermaj.Location = new System.Drawing.Point(442, 3);
            this.ucfldGermaj.Name = "ucfldGermaj";
            this.ucfldGermaj.RightCaption = "گرماژ:";
            this.ucfldGermaj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucfldGermaj.RightWidth = 35;
            this.ucfldGermaj.ShowLeft = true;
            this.ucfldGermaj.ShowRight = true;
            this.ucfldGermaj.Size = new System.Drawing.Size(93, 21);
            this.ucfldGermaj.TabIndex = 2;
            this.ucfldGermaj.ValueChanged += new System.EventHandler(this.ucfldGermaj_ValueChanged);
            // 
            // ucwhSize
            // 
            this.ucwhSize.CaptionWidth = 45;
            this.ucwhSize.DropDownCaption = "ابعاد:";
            this.ucwhSize.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucwhSize.HeightCaption = "طول:";
            this.ucwhSize.IS_CM = true;
            this.ucwhSize.Location = new System.Drawing.Point(262, 3);
            this.ucwhSize.Name = "ucwhSize";
            this.ucwhSize.ReadOnly_Text = false;
            this.ucwhSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucwhSize.SelectedHeight = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucwhSize.SelectedWidth = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucwhSize.ShowDropDownList = false;
            this.ucwhSize.ShowISCM = false;
            this.ucwhSize.ShowWidthHeight = true;
            this.ucwhSize.Size = new System.Drawing.Size(174, 21);
            this.ucwhSize.TabIndex = 3;
            this.ucwhSize.WidthCaption = "عرض:";
            this.ucwhSize.WidthHeightchanged += new System.EventHandler(this.ucwhSize_WidthHeightchanged);
            // 
            // cmxPaperBrand
            // 
            this.cmxPaperBrand.Caption = "مارک:";
            this.cmxPaperBrand.CaptionWidth = 35;
            this.cmxPaperBrand.HelperValue1 = null;
            this.cmxPaperBrand.HelperValue2 = null;
            this.cmxPaperBrand.ListType = mChapyar.user_control.ItemListType.IDNameTable;
            this.cmxPaperBrand.Location = new System.Drawing.Point(117, 3);
            this.cmxPaperBrand.MultiSelect = false;
            this.cmxPaperBrand.Name = "cmxPaperBrand";
            this.cmxPaperBrand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPaperBrand.SearchManageFormRestricted = false;
            this.cmxPaperBrand.SelectedIndex = -1;
            this.cmxPaperBrand.SelectedInt = -1;
            this.cmxPaperBrand.SelectedValue = null;
            this.cmxPaperBrand.ShowSearchButton = true;
            this.cmxPaperBrand.Size = new System.Drawing.Size(139, 20);
            this.cmxPaperBrand.TabIndex = 4;
            this.cmxPaperBrand.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmx_SelectedIndexChanged);
            // 
            // frmManagePaper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 423);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManagePaper";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت اطلاعات کاغذها";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManagePaper_FormClosed);
            this.Load += new System.EventHandler(this.frmManagePaper_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManagePaper_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.gpxSearch.ResumeLayout(false);
            this.gpxSearch.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchInsertSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BrightIdeasSoftware.OLVColumn faxColumn;
        private BrightIdeasSoftware.OLVColumn telColumn;
        private BrightIdeasSoftware.OLVColumn accountTypeColumn;
        private BrightIdeasSoftware.OLVColumn accountNoColumn;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gpxSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource paperBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.paperTableAdapter paperTableAdapter;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private Telerik.WinControls.UI.RadGridView dgvData;
        private BELNOREL.ChapyarForms.FormHelper.ucFormOperations ucFormOperations1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private mChapyar.user_control.ucSelectItem cmxPaperType;
        private mChapyar.user_control.ucSelectItem cmxPaperMaterial;
        private BELNOREL.UserControls.ucFieldControl ucfldGermaj;
        private BELNOREL.UserControls.ucSelectWidthHeight ucwhSize;
        private mChapyar.user_control.ucSelectItem cmxPaperBrand;
        private Telerik.WinControls.UI.RadButton btnSearchInsertSelect;
    }
}
