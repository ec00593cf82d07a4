using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmManageStockTaking
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageStockTaking));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            mChapyar.user_control.DerivedControl.StuffGridViewColumn stuffGridViewColumn1 = new mChapyar.user_control.DerivedControl.StuffGridViewColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvStockTaking = new mChapyar.user_control.DerivedControl.MyRadGridView();
            this.stockTakingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventoryDataSet = new BELNOREL.ChapyarBT.inventoryDataSet();
            this.rcpSearch = new mChapyar.user_control.DerivedControl.MyRadCollapsiblePanel();
            this.cmxStore = new mChapyar.user_control.ucSelectItem();
            this.cmxStockTakingEnumeration = new mChapyar.user_control.ucSelectItem();
            this.ucSelectRasteGroup1 = new BELNOREL.UserControls.ucSelectRasteGroup();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rcpEspecialOperation = new mChapyar.user_control.DerivedControl.MyRadCollapsiblePanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLoadAllStuff = new Telerik.WinControls.UI.RadButton();
            this.btnLoadWithCurrentStuffBalance = new Telerik.WinControls.UI.RadButton();
            this.btnZeroAll = new Telerik.WinControls.UI.RadButton();
            this.btnZeoPrices = new Telerik.WinControls.UI.RadButton();
            this.btnLoadLastPrice = new Telerik.WinControls.UI.RadButton();
            this.btnLoadAveragePrice = new Telerik.WinControls.UI.RadButton();
            this.pnlFormOperation = new System.Windows.Forms.Panel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSaveTemporary = new Telerik.WinControls.UI.RadButton();
            this.btnEndStockTaking = new Telerik.WinControls.UI.RadButton();
            this.btnAccept = new Telerik.WinControls.UI.RadButton();
            this.stockTakingTableAdapter = new BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.StockTakingTableAdapter();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.lblStatusNotification = new Telerik.WinControls.UI.RadLabelElement();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTaking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTaking.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockTakingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcpSearch)).BeginInit();
            this.rcpSearch.PanelContainer.SuspendLayout();
            this.rcpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcpEspecialOperation)).BeginInit();
            this.rcpEspecialOperation.PanelContainer.SuspendLayout();
            this.rcpEspecialOperation.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadAllStuff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadWithCurrentStuffBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZeroAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZeoPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadLastPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadAveragePrice)).BeginInit();
            this.pnlFormOperation.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveTemporary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEndStockTaking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgvStockTaking, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.rcpSearch, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rcpEspecialOperation, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlFormOperation, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(803, 391);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dgvStockTaking
            // 
            this.dgvStockTaking.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockTaking.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvStockTaking.ChooseColumnName = "MyChooseColumn";
            this.dgvStockTaking.ChoosedIDs = ((System.Collections.Generic.List<int>)(resources.GetObject("dgvStockTaking.ChoosedIDs")));
            this.dgvStockTaking.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvStockTaking.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvStockTaking.ForeColor = System.Drawing.Color.Black;
            this.dgvStockTaking.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvStockTaking.Location = new System.Drawing.Point(3, 158);
            // 
            // 
            // 
            this.dgvStockTaking.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvStockTaking.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "Id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "Id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "enumerationID";
            gridViewDecimalColumn3.HeaderText = "دوره شمارش";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "enumerationID";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn3.Width = 80;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "stuffID";
            gridViewDecimalColumn5.HeaderText = "شناسه جنس";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "stuffID";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.VisibleInColumnChooser = false;
            gridViewDecimalColumn5.Width = 71;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "stuffType";
            gridViewDecimalColumn6.HeaderText = "نوع جنس";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "stuffType";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "storeName";
            gridViewTextBoxColumn1.HeaderText = "نام انبار";
            gridViewTextBoxColumn1.Name = "storeName";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 86;
            stuffGridViewColumn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            stuffGridViewColumn1.DataType = typeof(int);
            stuffGridViewColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            stuffGridViewColumn1.EnableExpressionEditor = false;
            stuffGridViewColumn1.FieldName = "stuffUniqueID";
            stuffGridViewColumn1.FilteringMode = Telerik.WinControls.UI.GridViewFilteringMode.DisplayMember;
            stuffGridViewColumn1.HeaderText = "کالا";
            stuffGridViewColumn1.Name = "stuffUniqueID";
            stuffGridViewColumn1.Width = 138;
            gridViewDecimalColumn7.DataType = typeof(float);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "actualQty";
            gridViewDecimalColumn7.HeaderText = "تعداد واقعی";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "actualQty";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.VisibleInColumnChooser = false;
            gridViewDecimalColumn7.Width = 77;
            gridViewDecimalColumn8.DataType = typeof(float);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "countedQty";
            gridViewDecimalColumn8.HeaderText = "تعداد شمارش شده";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "countedQty";
            gridViewDecimalColumn8.Width = 103;
            gridViewDecimalColumn9.DataType = typeof(float);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "actualWidth";
            gridViewDecimalColumn9.HeaderText = "عرض واقعی";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "actualWidth";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.VisibleInColumnChooser = false;
            gridViewDecimalColumn9.Width = 80;
            gridViewDecimalColumn10.DataType = typeof(float);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "countedWidth";
            gridViewDecimalColumn10.HeaderText = "عرض اندازه‌گیری شده";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "countedWidth";
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            gridViewDecimalColumn10.Width = 120;
            gridViewDecimalColumn11.DataType = typeof(float);
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "actualHeight";
            gridViewDecimalColumn11.HeaderText = "ارتفاع واقعی";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "actualHeight";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn11.VisibleInColumnChooser = false;
            gridViewDecimalColumn11.Width = 82;
            gridViewDecimalColumn12.DataType = typeof(float);
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "countedHeight";
            gridViewDecimalColumn12.HeaderText = "ارتفاع اندازه‌گیری شده";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "countedHeight";
            gridViewDecimalColumn12.VisibleInColumnChooser = false;
            gridViewDecimalColumn12.Width = 111;
            gridViewDecimalColumn13.DataType = typeof(float);
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "actualMetraj";
            gridViewDecimalColumn13.HeaderText = "متراژ واقعی";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.Name = "actualMetraj";
            gridViewDecimalColumn13.ReadOnly = true;
            gridViewDecimalColumn13.VisibleInColumnChooser = false;
            gridViewDecimalColumn13.Width = 73;
            gridViewDecimalColumn14.DataType = typeof(float);
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "countedMetraj";
            gridViewDecimalColumn14.HeaderText = "متراژ اندازه گیری شده";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.Name = "countedMetraj";
            gridViewDecimalColumn14.Width = 114;
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "buyPrice";
            gridViewDecimalColumn15.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn15.HeaderImage = ((System.Drawing.Image)(resources.GetObject("gridViewDecimalColumn13.HeaderImage")));
            gridViewDecimalColumn15.HeaderText = "قیمت خرید";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.Name = "buyPrice";
            gridViewDecimalColumn15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            gridViewDecimalColumn15.Width = 101;
            gridViewDecimalColumn16.DataType = typeof(int);
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "status";
            gridViewDecimalColumn16.HeaderText = "وضعیت";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.IsVisible = false;
            gridViewDecimalColumn16.Name = "status";
            gridViewDecimalColumn16.ReadOnly = true;
            gridViewDecimalColumn16.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "stuffName";
            gridViewTextBoxColumn2.HeaderText = "stuffName";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "stuffName";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.VisibleInColumnChooser = false;
            gridViewDecimalColumn17.DataType = typeof(int);
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "stuffVahedType";
            gridViewDecimalColumn17.HeaderText = "stuffVahedType";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.IsVisible = false;
            gridViewDecimalColumn17.Name = "stuffVahedType";
            gridViewDecimalColumn17.ReadOnly = true;
            gridViewDecimalColumn17.VisibleInColumnChooser = false;
            gridViewDecimalColumn18.DataType = typeof(int);
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "stuffPriceCalcType";
            gridViewDecimalColumn18.HeaderText = "stuffPriceCalcType";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "stuffPriceCalcType";
            gridViewDecimalColumn18.ReadOnly = true;
            gridViewDecimalColumn18.VisibleInColumnChooser = false;
            gridViewDecimalColumn19.DataType = typeof(int);
            gridViewDecimalColumn19.EnableExpressionEditor = false;
            gridViewDecimalColumn19.FieldName = "storeID";
            gridViewDecimalColumn19.HeaderText = "شناسه انبار";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.IsVisible = false;
            gridViewDecimalColumn19.Name = "storeID";
            gridViewDecimalColumn19.ReadOnly = true;
            gridViewDecimalColumn19.VisibleInColumnChooser = false;
            gridViewDecimalColumn20.DataType = typeof(int);
            gridViewDecimalColumn20.EnableExpressionEditor = false;
            gridViewDecimalColumn20.FieldName = "stuffRaste";
            gridViewDecimalColumn20.HeaderText = "رسته";
            gridViewDecimalColumn20.IsAutoGenerated = true;
            gridViewDecimalColumn20.IsVisible = false;
            gridViewDecimalColumn20.Name = "stuffRaste";
            gridViewDecimalColumn20.ReadOnly = true;
            gridViewDecimalColumn20.VisibleInColumnChooser = false;
            gridViewDecimalColumn21.DataType = typeof(int);
            gridViewDecimalColumn21.EnableExpressionEditor = false;
            gridViewDecimalColumn21.FieldName = "stuffGroupID";
            gridViewDecimalColumn21.HeaderText = "گروه";
            gridViewDecimalColumn21.IsAutoGenerated = true;
            gridViewDecimalColumn21.IsVisible = false;
            gridViewDecimalColumn21.Name = "stuffGroupID";
            gridViewDecimalColumn21.ReadOnly = true;
            gridViewDecimalColumn21.VisibleInColumnChooser = false;
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvStockTaking.MasterTemplate.Columns.Add(stuffGridViewColumn1);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn12);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn13);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn14);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn15);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn16);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn17);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn18);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn19);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn20);
            this.dgvStockTaking.MasterTemplate.Columns.Add(gridViewDecimalColumn21);
            this.dgvStockTaking.MasterTemplate.DataSource = this.stockTakingBindingSource;
            this.dgvStockTaking.MasterTemplate.EnableFiltering = true;
            this.dgvStockTaking.MasterTemplate.ShowFilteringRow = false;
            this.dgvStockTaking.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvStockTaking.Name = "dgvStockTaking";
            this.dgvStockTaking.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvStockTaking.ShowChooseColumn = false;
            this.dgvStockTaking.Size = new System.Drawing.Size(797, 186);
            this.dgvStockTaking.TabIndex = 0;
            this.dgvStockTaking.Text = "radGridView1";
            this.dgvStockTaking.UniqueColumnName = "id";
            this.dgvStockTaking.UserAddedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.dgvStockTaking_UserAddedRow);
            this.dgvStockTaking.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvStockTaking_CellValueChanged);
            // 
            // stockTakingBindingSource
            // 
            this.stockTakingBindingSource.DataMember = "StockTaking";
            this.stockTakingBindingSource.DataSource = this.inventoryDataSet;
            // 
            // inventoryDataSet
            // 
            this.inventoryDataSet.DataSetName = "inventoryDataSet";
            this.inventoryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rcpSearch
            // 
            this.rcpSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rcpSearch.EnableAnimation = false;
            this.rcpSearch.HeaderText = "جستجو";
            this.rcpSearch.HorizontalHeaderAlignment = Telerik.WinControls.UI.RadHorizontalAlignment.Center;
            this.rcpSearch.Location = new System.Drawing.Point(3, 3);
            this.rcpSearch.Name = "rcpSearch";
            this.rcpSearch.OwnerBoundsCache = new System.Drawing.Rectangle(3, 3, 589, 62);
            // 
            // rcpSearch.PanelContainer
            // 
            this.rcpSearch.PanelContainer.Controls.Add(this.cmxStore);
            this.rcpSearch.PanelContainer.Controls.Add(this.cmxStockTakingEnumeration);
            this.rcpSearch.PanelContainer.Controls.Add(this.ucSelectRasteGroup1);
            this.rcpSearch.PanelContainer.Controls.Add(this.btnSearch);
            this.rcpSearch.PanelContainer.Controls.Add(this.txtSearch);
            this.rcpSearch.PanelContainer.Controls.Add(this.label2);
            this.rcpSearch.PanelContainer.Controls.Add(this.label1);
            this.rcpSearch.PanelContainer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rcpSearch.PanelContainer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rcpSearch.PanelContainer.Size = new System.Drawing.Size(778, 59);
            this.rcpSearch.Size = new System.Drawing.Size(797, 82);
            this.rcpSearch.TabIndex = 1;
            // 
            // cmxStore
            // 
            this.cmxStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStore.Caption = "انبار:";
            this.cmxStore.CaptionWidth = 40;
            this.cmxStore.HelperValue1 = null;
            this.cmxStore.HelperValue2 = null;
            this.cmxStore.ListType = mChapyar.user_control.ItemListType.Store;
            this.cmxStore.Location = new System.Drawing.Point(361, 8);
            this.cmxStore.Name = "cmxStore";
            this.cmxStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxStore.SearchManageFormRestricted = false;
            this.cmxStore.SelectedIndex = -1;
            this.cmxStore.SelectedInt = -1;
            this.cmxStore.SelectedValue = null;
            this.cmxStore.ShowSearchButton = false;
            this.cmxStore.Size = new System.Drawing.Size(161, 20);
            this.cmxStore.TabIndex = 5;
            this.cmxStore.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxStore_SelectedIndexChanged);
            // 
            // cmxStockTakingEnumeration
            // 
            this.cmxStockTakingEnumeration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStockTakingEnumeration.Caption = "";
            this.cmxStockTakingEnumeration.CaptionWidth = 50;
            this.cmxStockTakingEnumeration.HelperValue1 = null;
            this.cmxStockTakingEnumeration.HelperValue2 = null;
            this.cmxStockTakingEnumeration.ListType = mChapyar.user_control.ItemListType.StockTakingEnumeration;
            this.cmxStockTakingEnumeration.Location = new System.Drawing.Point(528, 8);
            this.cmxStockTakingEnumeration.Name = "cmxStockTakingEnumeration";
            this.cmxStockTakingEnumeration.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxStockTakingEnumeration.SearchManageFormRestricted = false;
            this.cmxStockTakingEnumeration.SelectedIndex = -1;
            this.cmxStockTakingEnumeration.SelectedInt = -1;
            this.cmxStockTakingEnumeration.SelectedValue = null;
            this.cmxStockTakingEnumeration.ShowSearchButton = true;
            this.cmxStockTakingEnumeration.Size = new System.Drawing.Size(165, 20);
            this.cmxStockTakingEnumeration.TabIndex = 4;
            this.cmxStockTakingEnumeration.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxStockTakingEnumeration_SelectedIndexChanged);
            // 
            // ucSelectRasteGroup1
            // 
            this.ucSelectRasteGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSelectRasteGroup1.Caption = "رسته:";
            this.ucSelectRasteGroup1.CaptionWidth = 40;
            this.ucSelectRasteGroup1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucSelectRasteGroup1.Location = new System.Drawing.Point(199, 35);
            this.ucSelectRasteGroup1.Name = "ucSelectRasteGroup1";
            this.ucSelectRasteGroup1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectRasteGroup1.SelectedGroup = -1;
            this.ucSelectRasteGroup1.SelectedRaste = -1;
            this.ucSelectRasteGroup1.Size = new System.Drawing.Size(323, 20);
            this.ucSelectRasteGroup1.TabIndex = 3;
            this.ucSelectRasteGroup1.SelectedRasteChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ucSelectRasteGroup1_SelectedRasteChanged);
            this.ucSelectRasteGroup1.SelectedGroupChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ucSelectRasteGroup1_SelectedGroupChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(598, 61);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(95, 21);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "شروع جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(528, 34);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(165, 21);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(699, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "دوره شمارش:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(699, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن جستجو:";
            // 
            // rcpEspecialOperation
            // 
            this.rcpEspecialOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rcpEspecialOperation.EnableAnimation = false;
            this.rcpEspecialOperation.HeaderText = "عملیات خاص";
            this.rcpEspecialOperation.HorizontalHeaderAlignment = Telerik.WinControls.UI.RadHorizontalAlignment.Center;
            this.rcpEspecialOperation.Location = new System.Drawing.Point(3, 91);
            this.rcpEspecialOperation.Name = "rcpEspecialOperation";
            this.rcpEspecialOperation.OwnerBoundsCache = new System.Drawing.Rectangle(3, 3, 589, 62);
            // 
            // rcpEspecialOperation.PanelContainer
            // 
            this.rcpEspecialOperation.PanelContainer.Controls.Add(this.flowLayoutPanel1);
            this.rcpEspecialOperation.PanelContainer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rcpEspecialOperation.PanelContainer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rcpEspecialOperation.PanelContainer.Size = new System.Drawing.Size(795, 38);
            this.rcpEspecialOperation.Size = new System.Drawing.Size(797, 61);
            this.rcpEspecialOperation.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnLoadAllStuff);
            this.flowLayoutPanel1.Controls.Add(this.btnLoadWithCurrentStuffBalance);
            this.flowLayoutPanel1.Controls.Add(this.btnZeroAll);
            this.flowLayoutPanel1.Controls.Add(this.btnZeoPrices);
            this.flowLayoutPanel1.Controls.Add(this.btnLoadLastPrice);
            this.flowLayoutPanel1.Controls.Add(this.btnLoadAveragePrice);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(795, 38);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // btnLoadAllStuff
            // 
            this.btnLoadAllStuff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadAllStuff.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadAllStuff.Image = global::mChapyar.Properties.Resources.Load_32_1;
            this.btnLoadAllStuff.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadAllStuff.Location = new System.Drawing.Point(661, 3);
            this.btnLoadAllStuff.Name = "btnLoadAllStuff";
            this.btnLoadAllStuff.Size = new System.Drawing.Size(131, 32);
            this.btnLoadAllStuff.TabIndex = 3;
            this.btnLoadAllStuff.Text = "افزودن همه کالاها";
            this.btnLoadAllStuff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadAllStuff.TextWrap = true;
            this.btnLoadAllStuff.Click += new System.EventHandler(this.btnLoadAllStuff_Click);
            // 
            // btnLoadWithCurrentStuffBalance
            // 
            this.btnLoadWithCurrentStuffBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadWithCurrentStuffBalance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadWithCurrentStuffBalance.Image = global::mChapyar.Properties.Resources.Load_32_1;
            this.btnLoadWithCurrentStuffBalance.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadWithCurrentStuffBalance.Location = new System.Drawing.Point(524, 3);
            this.btnLoadWithCurrentStuffBalance.Name = "btnLoadWithCurrentStuffBalance";
            this.btnLoadWithCurrentStuffBalance.Size = new System.Drawing.Size(131, 32);
            this.btnLoadWithCurrentStuffBalance.TabIndex = 3;
            this.btnLoadWithCurrentStuffBalance.Text = "بارگزاری با موجودی کنونی انبار";
            this.btnLoadWithCurrentStuffBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadWithCurrentStuffBalance.TextWrap = true;
            this.btnLoadWithCurrentStuffBalance.Click += new System.EventHandler(this.btnLoadWithCurrentStuffBalance_Click);
            // 
            // btnZeroAll
            // 
            this.btnZeroAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZeroAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnZeroAll.Image = global::mChapyar.Properties.Resources.Zero_32_1;
            this.btnZeroAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZeroAll.Location = new System.Drawing.Point(424, 3);
            this.btnZeroAll.Name = "btnZeroAll";
            this.btnZeroAll.Size = new System.Drawing.Size(94, 32);
            this.btnZeroAll.TabIndex = 3;
            this.btnZeroAll.Text = "صفر کردن شمارش‌ها";
            this.btnZeroAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZeroAll.TextWrap = true;
            this.btnZeroAll.Click += new System.EventHandler(this.btnZeroAll_Click);
            // 
            // btnZeoPrices
            // 
            this.btnZeoPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZeoPrices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnZeoPrices.Image = global::mChapyar.Properties.Resources.Zero_32_1;
            this.btnZeoPrices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZeoPrices.Location = new System.Drawing.Point(324, 3);
            this.btnZeoPrices.Name = "btnZeoPrices";
            this.btnZeoPrices.Size = new System.Drawing.Size(94, 32);
            this.btnZeoPrices.TabIndex = 3;
            this.btnZeoPrices.Text = "صفر کردن قیمت‌ها";
            this.btnZeoPrices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnZeoPrices.TextWrap = true;
            this.btnZeoPrices.Click += new System.EventHandler(this.btnZeoPrices_Click);
            // 
            // btnLoadLastPrice
            // 
            this.btnLoadLastPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadLastPrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadLastPrice.ForeColor = System.Drawing.Color.Blue;
            this.btnLoadLastPrice.Image = global::mChapyar.Properties.Resources.priceTag_32_1;
            this.btnLoadLastPrice.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadLastPrice.Location = new System.Drawing.Point(210, 3);
            this.btnLoadLastPrice.Name = "btnLoadLastPrice";
            this.btnLoadLastPrice.Size = new System.Drawing.Size(108, 32);
            this.btnLoadLastPrice.TabIndex = 3;
            this.btnLoadLastPrice.Text = "بارگزاری آخرین قیمت خرید";
            this.btnLoadLastPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadLastPrice.TextWrap = true;
            this.btnLoadLastPrice.Click += new System.EventHandler(this.btnLoadLastPrice_Click);
            // 
            // btnLoadAveragePrice
            // 
            this.btnLoadAveragePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadAveragePrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadAveragePrice.ForeColor = System.Drawing.Color.Red;
            this.btnLoadAveragePrice.Image = global::mChapyar.Properties.Resources.priceTag_32_1;
            this.btnLoadAveragePrice.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadAveragePrice.Location = new System.Drawing.Point(89, 3);
            this.btnLoadAveragePrice.Name = "btnLoadAveragePrice";
            this.btnLoadAveragePrice.Size = new System.Drawing.Size(115, 32);
            this.btnLoadAveragePrice.TabIndex = 3;
            this.btnLoadAveragePrice.Text = "بارگزاری قیمت خرید میانگین";
            this.btnLoadAveragePrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadAveragePrice.TextWrap = true;
            this.btnLoadAveragePrice.Click += new System.EventHandler(this.btnLoadAveragePrice_Click);
            // 
            // pnlFormOperation
            // 
            this.pnlFormOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFormOperation.Controls.Add(this.btnHelp1);
            this.pnlFormOperation.Controls.Add(this.flowLayoutPanel2);
            this.pnlFormOperation.Location = new System.Drawing.Point(3, 350);
            this.pnlFormOperation.Name = "pnlFormOperation";
            this.pnlFormOperation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlFormOperation.Size = new System.Drawing.Size(797, 38);
            this.pnlFormOperation.TabIndex = 2;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "راهنما (F1)";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 0);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(80, 35);
            this.btnHelp1.TabIndex = 10000;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnSaveTemporary);
            this.flowLayoutPanel2.Controls.Add(this.btnEndStockTaking);
            this.flowLayoutPanel2.Controls.Add(this.btnAccept);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(382, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(415, 38);
            this.flowLayoutPanel2.TabIndex = 10001;
            // 
            // btnSaveTemporary
            // 
            this.btnSaveTemporary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTemporary.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSaveTemporary.Image = global::mChapyar.Properties.Resources.save1;
            this.btnSaveTemporary.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveTemporary.Location = new System.Drawing.Point(324, 3);
            this.btnSaveTemporary.Name = "btnSaveTemporary";
            this.btnSaveTemporary.Size = new System.Drawing.Size(88, 32);
            this.btnSaveTemporary.TabIndex = 3;
            this.btnSaveTemporary.Text = "ذخیره موقت";
            this.btnSaveTemporary.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveTemporary.TextWrap = true;
            this.btnSaveTemporary.Click += new System.EventHandler(this.btnSaveTemporary_Click);
            // 
            // btnEndStockTaking
            // 
            this.btnEndStockTaking.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEndStockTaking.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEndStockTaking.Image = global::mChapyar.Properties.Resources.Folder_32_1;
            this.btnEndStockTaking.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEndStockTaking.Location = new System.Drawing.Point(192, 3);
            this.btnEndStockTaking.Name = "btnEndStockTaking";
            this.btnEndStockTaking.Size = new System.Drawing.Size(126, 32);
            this.btnEndStockTaking.TabIndex = 3;
            this.btnEndStockTaking.Text = "پایان عملیات انبارگردانی";
            this.btnEndStockTaking.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEndStockTaking.TextWrap = true;
            this.btnEndStockTaking.Click += new System.EventHandler(this.btnEndStockTaking_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAccept.Image = global::mChapyar.Properties.Resources.ok;
            this.btnAccept.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAccept.Location = new System.Drawing.Point(13, 3);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(173, 32);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "اطلاعات بالا مورد تایید است\r\nشروع عملیات";
            this.btnAccept.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAccept.TextWrap = true;
            this.btnAccept.Visible = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // stockTakingTableAdapter
            // 
            this.stockTakingTableAdapter.ClearBeforeFill = true;
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblStatusNotification});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 391);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radStatusStrip1.Size = new System.Drawing.Size(803, 28);
            this.radStatusStrip1.TabIndex = 1;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // lblStatusNotification
            // 
            this.lblStatusNotification.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblStatusNotification.Image = global::mChapyar.Properties.Resources.save1;
            this.lblStatusNotification.Name = "lblStatusNotification";
            this.radStatusStrip1.SetSpring(this.lblStatusNotification, false);
            this.lblStatusNotification.Text = "عملیات در حال انجام";
            this.lblStatusNotification.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblStatusNotification.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblStatusNotification.TextWrap = true;
            this.lblStatusNotification.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // frmManageStockTaking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 419);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.radStatusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageStockTaking";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انبارگردانی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageStockTaking_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageStockTaking_FormClosed);
            this.Load += new System.EventHandler(this.frmManageStockTaking_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTaking.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockTaking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockTakingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).EndInit();
            this.rcpSearch.PanelContainer.ResumeLayout(false);
            this.rcpSearch.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcpSearch)).EndInit();
            this.rcpSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.rcpEspecialOperation.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rcpEspecialOperation)).EndInit();
            this.rcpEspecialOperation.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadAllStuff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadWithCurrentStuffBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZeroAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnZeoPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadLastPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadAveragePrice)).EndInit();
            this.pnlFormOperation.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveTemporary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEndStockTaking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private user_control.DerivedControl.MyRadCollapsiblePanel rcpSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private user_control.DerivedControl.MyRadCollapsiblePanel rcpEspecialOperation;
        private System.Windows.Forms.Panel pnlFormOperation;
        private Telerik.WinControls.UI.RadButton btnEndStockTaking;
        private Telerik.WinControls.UI.RadButton btnLoadWithCurrentStuffBalance;
        private Telerik.WinControls.UI.RadButton btnZeroAll;
        private BELNOREL.UserControls.ucSelectRasteGroup ucSelectRasteGroup1;
        private Telerik.WinControls.UI.RadButton btnSaveTemporary;
        private user_control.DerivedControl.MyRadGridView dgvStockTaking;
        private System.Windows.Forms.Label label2;
        private user_control.ucSelectItem cmxStockTakingEnumeration;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private inventoryDataSet inventoryDataSet;
        private System.Windows.Forms.BindingSource stockTakingBindingSource;
        private BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.StockTakingTableAdapter stockTakingTableAdapter;
        private Telerik.WinControls.UI.RadButton btnLoadAllStuff;
        private user_control.ucSelectItem cmxStore;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement lblStatusNotification;
        private Telerik.WinControls.UI.RadButton btnLoadAveragePrice;
        private Telerik.WinControls.UI.RadButton btnLoadLastPrice;
        private Telerik.WinControls.UI.RadButton btnZeoPrices;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Telerik.WinControls.UI.RadButton btnAccept;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
