namespace BELNOREL.ChapyarForms
{
    partial class frmManagePriceGroups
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn5 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn6 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder4 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder5 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder6 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxBuyOrSell = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxPriceGroup = new System.Windows.Forms.ComboBox();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.cmxGroups = new BELNOREL.UserControls.InheritedControls.AutoFitComboBox();
            this.groupsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet1 = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmxRaste = new BELNOREL.UserControls.InheritedControls.AutoFitComboBox();
            this.rasteTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxPriceCalcType = new System.Windows.Forms.ComboBox();
            this.priceCalcTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxKalaOrService = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.rasteEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountNoColumn = new BrightIdeasSoftware.OLVColumn();
            this.rasteColumn = new BrightIdeasSoftware.OLVColumn();
            this.accountTypeColumn = new BrightIdeasSoftware.OLVColumn();
            this.telColumn = new BrightIdeasSoftware.OLVColumn();
            this.faxColumn = new BrightIdeasSoftware.OLVColumn();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.btnAddPriceGroup = new Telerik.WinControls.UI.RadButton();
            this.chxHierarchyChangeEnable = new System.Windows.Forms.CheckBox();
            this.dgvPriceGroup = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.priceGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventoryDataSet = new BELNOREL.ChapyarBT.inventoryDataSet();
            this.priceGroupTableAdapter = new BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.priceGroupTableAdapter();
            this.label10 = new System.Windows.Forms.Label();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.label11 = new System.Windows.Forms.Label();
            this.chxSellPriceIsActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxBuyPercentIsActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSellPercentIsActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxBuyPriceIsActive = new Telerik.WinControls.UI.RadCheckBox();
            this.txtSellPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtBuyPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtSellPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnChangeAllPrice = new Telerik.WinControls.UI.RadButton();
            this.txtBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnBackupRestorePrices = new Telerik.WinControls.UI.RadSplitButton();
            this.btnBackupPrices = new Telerik.WinControls.UI.RadMenuItem();
            this.btnRestorePrices = new Telerik.WinControls.UI.RadMenuItem();
            this.btnChangePriceOverall = new Telerik.WinControls.UI.RadButton();
            this.btnSplitPrint = new Telerik.WinControls.UI.RadSplitButton();
            this.btnPrint = new Telerik.WinControls.UI.RadMenuItem();
            this.btnConvertToExcel = new Telerik.WinControls.UI.RadMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rcpChangeAllPrices = new BELNOREL.UserControls.InheritedControls.MyRadCollapsiblePanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceGroup.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSellPriceIsActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxBuyPercentIsActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSellPercentIsActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxBuyPriceIsActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangeAllPrice)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBackupRestorePrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangePriceOverall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSplitPrint)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcpChangeAllPrices)).BeginInit();
            this.rcpChangeAllPrices.PanelContainer.SuspendLayout();
            this.rcpChangeAllPrices.SuspendLayout();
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
            gridViewComboBoxColumn1.ReadOnly = true;
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "RASTE";
            gridViewComboBoxColumn2.HeaderText = "RASTE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "RASTE";
            gridViewComboBoxColumn2.ReadOnly = true;
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn2;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn3.DataSource = this.enumBinder3;
            gridViewComboBoxColumn3.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "RASTE";
            gridViewComboBoxColumn3.HeaderText = "RASTE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "RASTE";
            gridViewComboBoxColumn3.ReadOnly = true;
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn3;
            // 
            // enumBinder4
            // 
            this.enumBinder4.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn4.DataSource = this.enumBinder4;
            gridViewComboBoxColumn4.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.FieldName = "RASTE";
            gridViewComboBoxColumn4.HeaderText = "RASTE";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.Name = "RASTE";
            gridViewComboBoxColumn4.ReadOnly = true;
            gridViewComboBoxColumn4.ValueMember = "Value";
            this.enumBinder4.Target = gridViewComboBoxColumn4;
            // 
            // enumBinder5
            // 
            this.enumBinder5.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn5.DataSource = this.enumBinder5;
            gridViewComboBoxColumn5.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn5.DisplayMember = "Description";
            gridViewComboBoxColumn5.FieldName = "RASTE";
            gridViewComboBoxColumn5.HeaderText = "RASTE";
            gridViewComboBoxColumn5.IsAutoGenerated = true;
            gridViewComboBoxColumn5.Name = "RASTE";
            gridViewComboBoxColumn5.ReadOnly = true;
            gridViewComboBoxColumn5.ValueMember = "Value";
            this.enumBinder5.Target = gridViewComboBoxColumn5;
            // 
            // enumBinder6
            // 
            this.enumBinder6.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn6.DataSource = this.enumBinder6;
            gridViewComboBoxColumn6.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn6.DisplayMember = "Description";
            gridViewComboBoxColumn6.FieldName = "RASTE";
            gridViewComboBoxColumn6.HeaderText = "RASTE";
            gridViewComboBoxColumn6.IsAutoGenerated = true;
            gridViewComboBoxColumn6.Name = "RASTE";
            gridViewComboBoxColumn6.ReadOnly = true;
            gridViewComboBoxColumn6.ValueMember = "Value";
            this.enumBinder6.Target = gridViewComboBoxColumn6;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.myTableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(819, 113);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 7;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtName, 3, 2);
            this.myTableLayoutPanel1.Controls.Add(this.cmxBuyOrSell, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label3, 2, 2);
            this.myTableLayoutPanel1.Controls.Add(this.cmxPriceGroup, 3, 0);
            this.myTableLayoutPanel1.Controls.Add(this.cmxGroups, 5, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label7, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label5, 4, 1);
            this.myTableLayoutPanel1.Controls.Add(this.cmxRaste, 3, 1);
            this.myTableLayoutPanel1.Controls.Add(this.cmxPriceCalcType, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.cmxKalaOrService, 1, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label8, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label4, 2, 1);
            this.myTableLayoutPanel1.Controls.Add(this.btnSearch, 6, 2);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 3;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(813, 93);
            this.myTableLayoutPanel1.TabIndex = 45;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(710, 3);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "فروش یا خرید:";
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.AllowedCharacter = "";
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel1.SetColumnSpan(this.txtName, 3);
            this.txtName.ErrorMessage = null;
            this.txtName.IsRequired = false;
            this.txtName.Location = new System.Drawing.Point(175, 63);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(249, 20);
            this.txtName.TabIndex = 44;
            // 
            // cmxBuyOrSell
            // 
            this.cmxBuyOrSell.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBuyOrSell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxBuyOrSell.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmxBuyOrSell.FormattingEnabled = true;
            this.cmxBuyOrSell.Items.AddRange(new object[] {
            "[نامعین]",
            "خرید",
            "فروش"});
            this.cmxBuyOrSell.Location = new System.Drawing.Point(496, 3);
            this.cmxBuyOrSell.Name = "cmxBuyOrSell";
            this.cmxBuyOrSell.Size = new System.Drawing.Size(208, 21);
            this.cmxBuyOrSell.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(430, 63);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "نام:";
            // 
            // cmxPriceGroup
            // 
            this.cmxPriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxPriceGroup, 3);
            this.cmxPriceGroup.DataSource = this.groupsBindingSource;
            this.cmxPriceGroup.DisplayMember = "name";
            this.cmxPriceGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxPriceGroup.FormattingEnabled = true;
            this.cmxPriceGroup.Location = new System.Drawing.Point(175, 3);
            this.cmxPriceGroup.Name = "cmxPriceGroup";
            this.cmxPriceGroup.Size = new System.Drawing.Size(249, 21);
            this.cmxPriceGroup.TabIndex = 3;
            this.cmxPriceGroup.ValueMember = "id";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmxGroups
            // 
            this.cmxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroups.DataSource = this.groupsBindingSource1;
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmxGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxGroups.ErrorMessage = null;
            this.cmxGroups.FormattingEnabled = true;
            this.cmxGroups.IsRequired = false;
            this.cmxGroups.Location = new System.Drawing.Point(175, 30);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.Size = new System.Drawing.Size(104, 21);
            this.cmxGroups.TabIndex = 5;
            this.cmxGroups.ValueMember = "id";
            // 
            // groupsBindingSource1
            // 
            this.groupsBindingSource1.DataMember = "groups";
            this.groupsBindingSource1.DataSource = this.chapYarDataSet1;
            // 
            // chapYarDataSet1
            // 
            this.chapYarDataSet1.DataSetName = "chapYarDataSet";
            this.chapYarDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(710, 30);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 43;
            this.label7.Text = "کالا یا خدمت:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(285, 30);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "گروه:";
            // 
            // cmxRaste
            // 
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRaste.DataSource = this.rasteTableBindingSource;
            this.cmxRaste.DisplayMember = "name";
            this.cmxRaste.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmxRaste.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxRaste.ErrorMessage = null;
            this.cmxRaste.FormattingEnabled = true;
            this.cmxRaste.IsRequired = false;
            this.cmxRaste.Location = new System.Drawing.Point(322, 30);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.Size = new System.Drawing.Size(102, 21);
            this.cmxRaste.TabIndex = 4;
            this.cmxRaste.ValueMember = "id";
            // 
            // rasteTableBindingSource
            // 
            this.rasteTableBindingSource.DataMember = "rasteTable";
            this.rasteTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxPriceCalcType
            // 
            this.cmxPriceCalcType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPriceCalcType.DataSource = this.priceCalcTypeEnumManagerBindingSource;
            this.cmxPriceCalcType.DisplayMember = "NAME";
            this.cmxPriceCalcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxPriceCalcType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmxPriceCalcType.FormattingEnabled = true;
            this.cmxPriceCalcType.Location = new System.Drawing.Point(496, 63);
            this.cmxPriceCalcType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.cmxPriceCalcType.Name = "cmxPriceCalcType";
            this.cmxPriceCalcType.Size = new System.Drawing.Size(208, 21);
            this.cmxPriceCalcType.TabIndex = 2;
            this.cmxPriceCalcType.ValueMember = "NUMERIC_INDEX";
            // 
            // priceCalcTypeEnumManagerBindingSource
            // 
            this.priceCalcTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.priceCalcTypeEnumManager);
            // 
            // cmxKalaOrService
            // 
            this.cmxKalaOrService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxKalaOrService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxKalaOrService.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmxKalaOrService.FormattingEnabled = true;
            this.cmxKalaOrService.Items.AddRange(new object[] {
            "کالا",
            "خدمت"});
            this.cmxKalaOrService.Location = new System.Drawing.Point(496, 30);
            this.cmxKalaOrService.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.cmxKalaOrService.Name = "cmxKalaOrService";
            this.cmxKalaOrService.Size = new System.Drawing.Size(208, 21);
            this.cmxKalaOrService.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(710, 63);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "نحوه محاسبه قیمت:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(430, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "گروه قیمت:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(430, 30);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "رسته:";
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(136, 63);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 21);
            this.btnSearch.TabIndex = 6;
            // 
            // rasteEnumManagerBindingSource
            // 
            this.rasteEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.Utils.rasteEnumManager);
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
            // rasteColumn
            // 
            this.rasteColumn.AspectName = "RASTE_STRING";
            this.rasteColumn.DisplayIndex = 1;
            this.rasteColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rasteColumn.Text = "رسته";
            this.rasteColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.rasteColumn.Width = 85;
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
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // btnAddPriceGroup
            // 
            this.btnAddPriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPriceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddPriceGroup.Image = global::BELNOREL.ChapyarForms.Properties.Resources.tag1;
            this.btnAddPriceGroup.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPriceGroup.Location = new System.Drawing.Point(654, 26);
            this.btnAddPriceGroup.Name = "btnAddPriceGroup";
            this.btnAddPriceGroup.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.btnAddPriceGroup.Size = new System.Drawing.Size(162, 28);
            this.btnAddPriceGroup.TabIndex = 3;
            this.btnAddPriceGroup.Text = "مدیریت گروه قیمت (INS)";
            this.btnAddPriceGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // chxHierarchyChangeEnable
            // 
            this.chxHierarchyChangeEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxHierarchyChangeEnable.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.chxHierarchyChangeEnable, 3);
            this.chxHierarchyChangeEnable.Location = new System.Drawing.Point(569, 3);
            this.chxHierarchyChangeEnable.Name = "chxHierarchyChangeEnable";
            this.chxHierarchyChangeEnable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxHierarchyChangeEnable.Size = new System.Drawing.Size(247, 17);
            this.chxHierarchyChangeEnable.TabIndex = 1;
            this.chxHierarchyChangeEnable.Text = "تغییرات در گروه\u200Cهای ارث برده\u200Cشده نیز اعمال شود";
            this.chxHierarchyChangeEnable.UseVisualStyleBackColor = true;
            // 
            // dgvPriceGroup
            // 
            this.dgvPriceGroup.AddSelectUnSelectAllToContextMenu = true;
            this.dgvPriceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvPriceGroup.ChooseColumnName = "MyChooseColumn";
            this.dgvPriceGroup.ChoosedColumnFieldName = "";
            this.dgvPriceGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvPriceGroup.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvPriceGroup.DeleteColumnCommandName = "";
            this.dgvPriceGroup.DeleteColumnName = "isDelete";
            this.dgvPriceGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPriceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvPriceGroup.ForeColor = System.Drawing.Color.Black;
            this.dgvPriceGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvPriceGroup.IsColoringTheRows = false;
            this.dgvPriceGroup.LoadDefaultTempalteAsStartup = true;
            this.dgvPriceGroup.Location = new System.Drawing.Point(3, 149);
            // 
            // 
            // 
            this.dgvPriceGroup.MasterTemplate.AllowAddNewRow = false;
            this.dgvPriceGroup.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "kindOrService";
            gridViewDecimalColumn2.HeaderText = "کالا یا خدمت؟";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "kindOrService";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.VisibleInColumnChooser = false;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "refID";
            gridViewDecimalColumn3.HeaderText = "شناسه کالا یا خدمت";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "refID";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 56;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "rasteName";
            gridViewTextBoxColumn1.HeaderText = "رسته";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "rasteName";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 74;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "priceGroupID";
            gridViewDecimalColumn4.HeaderText = "شناسه گروه قیمت";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "priceGroupID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "groupName";
            gridViewTextBoxColumn2.HeaderText = "گروه قیمت";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "groupName";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 79;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "raste";
            gridViewDecimalColumn5.HeaderText = "شناسه رسته";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "raste";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 85;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "kalaServiceGroupName";
            gridViewTextBoxColumn3.HeaderText = "نام گروه کالا یا خدمت";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "kalaServiceGroupName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 112;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "kalaName";
            gridViewTextBoxColumn4.HeaderText = "نام کالا";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "kalaName";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 214;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "serviceName";
            gridViewTextBoxColumn5.HeaderText = "نام خدمت";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "serviceName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 208;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "buyPrice";
            gridViewDecimalColumn6.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn6.HeaderText = "قیمت خرید";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "buyPrice";
            gridViewDecimalColumn6.Width = 94;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "buyPercent";
            gridViewDecimalColumn7.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn7.HeaderText = "درصد خرید";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "buyPercent";
            gridViewDecimalColumn7.Width = 69;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "sellPrice";
            gridViewDecimalColumn8.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn8.HeaderText = "قیمت فروش";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "sellPrice";
            gridViewDecimalColumn8.Width = 104;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "sellPercent";
            gridViewDecimalColumn9.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn9.HeaderText = "درصد فروش";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.Name = "sellPercent";
            gridViewDecimalColumn9.Width = 69;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "userID";
            gridViewDecimalColumn10.HeaderText = "شناسه کاربر ثبت\u200Cکننده";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "userID";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "isDeleted";
            gridViewCheckBoxColumn1.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "isDeleted";
            gridViewCheckBoxColumn1.ReadOnly = true;
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.DefaultText = "قیمت دهی پیشرفته";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "قیمت دهی پیشرفته";
            gridViewCommandColumn1.IsVisible = false;
            gridViewCommandColumn1.Name = "advancedPricing";
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 120;
            this.dgvPriceGroup.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn1,
            gridViewDecimalColumn4,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10,
            gridViewDateTimeColumn1,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn1,
            gridViewCommandColumn1});
            this.dgvPriceGroup.MasterTemplate.DataSource = this.priceGroupBindingSource;
            this.dgvPriceGroup.MasterTemplate.PagingBeforeGrouping = true;
            this.dgvPriceGroup.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvPriceGroup.Name = "dgvPriceGroup";
            this.dgvPriceGroup.RedTheDeleteOne = false;
            this.dgvPriceGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPriceGroup.RowColoringColumnName = "color";
            this.dgvPriceGroup.ShowChooseColumn = false;
            this.dgvPriceGroup.ShowDeleteColumnCommand = false;
            this.dgvPriceGroup.ShowRowNumber = false;
            this.dgvPriceGroup.Size = new System.Drawing.Size(819, 325);
            this.dgvPriceGroup.SuppressChooseSelectionNotifications = false;
            this.dgvPriceGroup.TabIndex = 1;
            this.dgvPriceGroup.TableName = null;
            this.dgvPriceGroup.Text = "radGridView1";
            this.dgvPriceGroup.ThreeStateChooseColumn = false;
            this.dgvPriceGroup.UniqueColumnName = "id";
            // 
            // priceGroupBindingSource
            // 
            this.priceGroupBindingSource.DataMember = "priceGroup";
            this.priceGroupBindingSource.DataSource = this.inventoryDataSet;
            // 
            // inventoryDataSet
            // 
            this.inventoryDataSet.DataSetName = "inventoryDataSet";
            this.inventoryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // priceGroupTableAdapter
            // 
            this.priceGroupTableAdapter.ClearBeforeFill = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.label10, true);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(-500, 3);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(497, 13);
            this.label10.TabIndex = 43;
            this.label10.Text = "* مهم: توجه داشته باشید که عملیات تجمیعی زیر بر روی جستجویی که در بالا انجام داده\u200Cاید اعمال خواهد شد.";
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 30);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // rasteTableTableAdapter
            // 
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(-74, 25);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "اعمال در همه:";
            // 
            // chxSellPriceIsActive
            // 
            this.chxSellPriceIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chxSellPriceIsActive.Location = new System.Drawing.Point(-18, 195);
            this.chxSellPriceIsActive.Name = "chxSellPriceIsActive";
            this.chxSellPriceIsActive.Size = new System.Drawing.Size(15, 15);
            this.chxSellPriceIsActive.TabIndex = 45;
            this.toolTip1.SetToolTip(this.chxSellPriceIsActive, "فعال");
            // 
            // chxBuyPercentIsActive
            // 
            this.chxBuyPercentIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chxBuyPercentIsActive.Location = new System.Drawing.Point(-18, 129);
            this.chxBuyPercentIsActive.Name = "chxBuyPercentIsActive";
            this.chxBuyPercentIsActive.Size = new System.Drawing.Size(15, 15);
            this.chxBuyPercentIsActive.TabIndex = 45;
            this.toolTip1.SetToolTip(this.chxBuyPercentIsActive, "فعال");
            // 
            // chxSellPercentIsActive
            // 
            this.chxSellPercentIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chxSellPercentIsActive.Location = new System.Drawing.Point(-18, 261);
            this.chxSellPercentIsActive.Name = "chxSellPercentIsActive";
            this.chxSellPercentIsActive.Size = new System.Drawing.Size(15, 15);
            this.chxSellPercentIsActive.TabIndex = 45;
            this.toolTip1.SetToolTip(this.chxSellPercentIsActive, "فعال");
            // 
            // chxBuyPriceIsActive
            // 
            this.chxBuyPriceIsActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chxBuyPriceIsActive.Location = new System.Drawing.Point(-18, 63);
            this.chxBuyPriceIsActive.Name = "chxBuyPriceIsActive";
            this.chxBuyPriceIsActive.Size = new System.Drawing.Size(15, 15);
            this.chxBuyPriceIsActive.TabIndex = 45;
            this.toolTip1.SetToolTip(this.chxBuyPriceIsActive, "فعال");
            // 
            // txtSellPercent
            // 
            this.txtSellPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSellPercent.ALLOW_NEGATIVE = false;
            this.txtSellPercent.AllowedCharacter = "";
            this.txtSellPercent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtSellPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSellPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSellPercent.Enabled = false;
            this.txtSellPercent.ErrorMessage = null;
            this.txtSellPercent.IsRequired = false;
            this.txtSellPercent.Location = new System.Drawing.Point(-43, 282);
            this.txtSellPercent.MaxScaleDigits = 4;
            this.txtSellPercent.MONEY = true;
            this.txtSellPercent.Name = "txtSellPercent";
            this.txtSellPercent.NUMERIC = true;
            this.txtSellPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSellPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSellPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtSellPercent.Size = new System.Drawing.Size(40, 20);
            this.txtSellPercent.TabIndex = 44;
            this.txtSellPercent.Text = "0";
            // 
            // txtBuyPercent
            // 
            this.txtBuyPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBuyPercent.ALLOW_NEGATIVE = false;
            this.txtBuyPercent.AllowedCharacter = "";
            this.txtBuyPercent.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtBuyPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuyPercent.Enabled = false;
            this.txtBuyPercent.ErrorMessage = null;
            this.txtBuyPercent.IsRequired = false;
            this.txtBuyPercent.Location = new System.Drawing.Point(-43, 150);
            this.txtBuyPercent.MaxScaleDigits = 4;
            this.txtBuyPercent.MONEY = true;
            this.txtBuyPercent.Name = "txtBuyPercent";
            this.txtBuyPercent.NUMERIC = true;
            this.txtBuyPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBuyPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtBuyPercent.Size = new System.Drawing.Size(40, 20);
            this.txtBuyPercent.TabIndex = 44;
            this.txtBuyPercent.Text = "0";
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSellPrice.ALLOW_NEGATIVE = false;
            this.txtSellPrice.AllowedCharacter = "";
            this.txtSellPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtSellPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSellPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSellPrice.Enabled = false;
            this.txtSellPrice.ErrorMessage = null;
            this.txtSellPrice.IsRequired = false;
            this.txtSellPrice.Location = new System.Drawing.Point(-75, 216);
            this.txtSellPrice.MaxScaleDigits = 4;
            this.txtSellPrice.MONEY = true;
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.NUMERIC = true;
            this.txtSellPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSellPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSellPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtSellPrice.Size = new System.Drawing.Size(72, 20);
            this.txtSellPrice.TabIndex = 44;
            this.txtSellPrice.Text = "0";
            // 
            // btnChangeAllPrice
            // 
            this.btnChangeAllPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnChangeAllPrice.Enabled = false;
            this.flowLayoutPanel1.SetFlowBreak(this.btnChangeAllPrice, true);
            this.btnChangeAllPrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnChangeAllPrice.Image = global::BELNOREL.ChapyarForms.Properties.Resources.config1;
            this.btnChangeAllPrice.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnChangeAllPrice.Location = new System.Drawing.Point(-73, 308);
            this.btnChangeAllPrice.Name = "btnChangeAllPrice";
            this.btnChangeAllPrice.Size = new System.Drawing.Size(70, 24);
            this.btnChangeAllPrice.TabIndex = 4;
            this.btnChangeAllPrice.Text = "شروع";
            this.btnChangeAllPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnChangeAllPrice, "تغییرات روی جستجوی بالا انجام خواهد شد.");
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBuyPrice.ALLOW_NEGATIVE = false;
            this.txtBuyPrice.AllowedCharacter = "";
            this.txtBuyPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuyPrice.Enabled = false;
            this.txtBuyPrice.ErrorMessage = null;
            this.txtBuyPrice.IsRequired = false;
            this.txtBuyPrice.Location = new System.Drawing.Point(-75, 84);
            this.txtBuyPrice.MaxScaleDigits = 4;
            this.txtBuyPrice.MONEY = true;
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.NUMERIC = true;
            this.txtBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtBuyPrice.Size = new System.Drawing.Size(72, 20);
            this.txtBuyPrice.TabIndex = 44;
            this.txtBuyPrice.Text = "0";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(-72, 242);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(69, 13);
            this.label15.TabIndex = 43;
            this.label15.Text = "درصد فروش:";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(-65, 110);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(62, 13);
            this.label13.TabIndex = 43;
            this.label13.Text = "درصد خرید:";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(-71, 176);
            this.label14.Margin = new System.Windows.Forms.Padding(3);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "قیمت فروش:";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(-64, 44);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 43;
            this.label12.Text = "قیمت خرید:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(-546, 338);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(543, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "برای مشاهده قیمت\u200Cهای مربوط به گروه\u200Cهای قیمت دیگر، بر روی علامت کنار گروه قیمت مرتبطش کلیک کنید تا باز شود.";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 480);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(819, 57);
            this.panel2.TabIndex = 10002;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.chxHierarchyChangeEnable, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnHelp1, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnBackupRestorePrices, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnChangePriceOverall, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnAddPriceGroup, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSplitPrint, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(819, 57);
            this.tableLayoutPanel2.TabIndex = 10002;
            // 
            // btnBackupRestorePrices
            // 
            this.btnBackupRestorePrices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackupRestorePrices.Image = global::BELNOREL.ChapyarForms.Properties.Resources.backup_16x16_1;
            this.btnBackupRestorePrices.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnBackupPrices,
            this.btnRestorePrices});
            this.btnBackupRestorePrices.Location = new System.Drawing.Point(217, 26);
            this.btnBackupRestorePrices.Name = "btnBackupRestorePrices";
            this.btnBackupRestorePrices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBackupRestorePrices.Size = new System.Drawing.Size(126, 28);
            this.btnBackupRestorePrices.TabIndex = 10001;
            this.btnBackupRestorePrices.Text = "پشتیبان قیمت";
            this.btnBackupRestorePrices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnBackupPrices
            // 
            this.btnBackupPrices.Image = global::BELNOREL.ChapyarForms.Properties.Resources.backup_16x16_1;
            this.btnBackupPrices.Name = "btnBackupPrices";
            this.btnBackupPrices.Text = "پشتیبان قیمت";
            this.btnBackupPrices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnRestorePrices
            // 
            this.btnRestorePrices.Image = global::BELNOREL.ChapyarForms.Properties.Resources.restore_16x16_1;
            this.btnRestorePrices.Name = "btnRestorePrices";
            this.btnRestorePrices.Text = "بازیابی قیمت";
            // 
            // btnChangePriceOverall
            // 
            this.btnChangePriceOverall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangePriceOverall.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnChangePriceOverall.Image = global::BELNOREL.ChapyarForms.Properties.Resources.tag1;
            this.btnChangePriceOverall.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnChangePriceOverall.Location = new System.Drawing.Point(349, 26);
            this.btnChangePriceOverall.Name = "btnChangePriceOverall";
            this.btnChangePriceOverall.Size = new System.Drawing.Size(135, 28);
            this.btnChangePriceOverall.TabIndex = 3;
            this.btnChangePriceOverall.Text = "تغییر تجمیعی قیمت";
            this.btnChangePriceOverall.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnSplitPrint
            // 
            this.btnSplitPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSplitPrint.Image = global::BELNOREL.ChapyarForms.Properties.Resources.print1;
            this.btnSplitPrint.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnPrint,
            this.btnConvertToExcel});
            this.btnSplitPrint.Location = new System.Drawing.Point(490, 26);
            this.btnSplitPrint.Name = "btnSplitPrint";
            this.btnSplitPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSplitPrint.Size = new System.Drawing.Size(158, 28);
            this.btnSplitPrint.TabIndex = 10001;
            this.btnSplitPrint.Text = "چاپ لیست (Ctrl + P)";
            this.btnSplitPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::BELNOREL.ChapyarForms.Properties.Resources.print1;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "چاپ لیست (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnConvertToExcel
            // 
            this.btnConvertToExcel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.excel1;
            this.btnConvertToExcel.Name = "btnConvertToExcel";
            this.btnConvertToExcel.Text = "تبدیل به اکسل";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rcpChangeAllPrices, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dgvPriceGroup, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(825, 540);
            this.tableLayoutPanel1.TabIndex = 10004;
            // 
            // rcpChangeAllPrices
            // 
            this.rcpChangeAllPrices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rcpChangeAllPrices.EnableAnimation = false;
            this.rcpChangeAllPrices.HeaderText = "تغییر گروهی قیمت\u200Cها";
            this.rcpChangeAllPrices.IsExpanded = false;
            this.rcpChangeAllPrices.Location = new System.Drawing.Point(3, 122);
            this.rcpChangeAllPrices.Name = "rcpChangeAllPrices";
            this.rcpChangeAllPrices.OwnerBoundsCache = new System.Drawing.Rectangle(3, 122, 819, 126);
            // 
            // rcpChangeAllPrices.PanelContainer
            // 
            this.rcpChangeAllPrices.PanelContainer.Controls.Add(this.flowLayoutPanel1);
            this.rcpChangeAllPrices.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.rcpChangeAllPrices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rcpChangeAllPrices.Size = new System.Drawing.Size(819, 21);
            this.rcpChangeAllPrices.TabIndex = 10005;
            this.rcpChangeAllPrices.Text = "تغییر گروهی قیمت\u200Cها";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label10);
            this.flowLayoutPanel1.Controls.Add(this.label11);
            this.flowLayoutPanel1.Controls.Add(this.label12);
            this.flowLayoutPanel1.Controls.Add(this.chxBuyPriceIsActive);
            this.flowLayoutPanel1.Controls.Add(this.txtBuyPrice);
            this.flowLayoutPanel1.Controls.Add(this.label13);
            this.flowLayoutPanel1.Controls.Add(this.chxBuyPercentIsActive);
            this.flowLayoutPanel1.Controls.Add(this.txtBuyPercent);
            this.flowLayoutPanel1.Controls.Add(this.label14);
            this.flowLayoutPanel1.Controls.Add(this.chxSellPriceIsActive);
            this.flowLayoutPanel1.Controls.Add(this.txtSellPrice);
            this.flowLayoutPanel1.Controls.Add(this.label15);
            this.flowLayoutPanel1.Controls.Add(this.chxSellPercentIsActive);
            this.flowLayoutPanel1.Controls.Add(this.txtSellPercent);
            this.flowLayoutPanel1.Controls.Add(this.btnChangeAllPrice);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel1.TabIndex = 10002;
            // 
            // frmManagePriceGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 540);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManagePriceGroups";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت گروه های قیمت";
            this.ThemeName = "ControlDefault";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceGroup.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSellPriceIsActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxBuyPercentIsActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSellPercentIsActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxBuyPriceIsActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangeAllPrice)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBackupRestorePrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangePriceOverall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSplitPrint)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.rcpChangeAllPrices.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rcpChangeAllPrices)).EndInit();
            this.rcpChangeAllPrices.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private System.Windows.Forms.Label label1;
        private BrightIdeasSoftware.OLVColumn accountNoColumn;
        private BrightIdeasSoftware.OLVColumn rasteColumn;
        private BrightIdeasSoftware.OLVColumn accountTypeColumn;
        private BrightIdeasSoftware.OLVColumn telColumn;
        private BrightIdeasSoftware.OLVColumn faxColumn;
        private BELNOREL.UserControls.InheritedControls.AutoFitComboBox cmxGroups;
        private BELNOREL.UserControls.InheritedControls.AutoFitComboBox cmxRaste;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmxPriceGroup;
        private System.Windows.Forms.Label label4;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private System.Windows.Forms.BindingSource rasteEnumManagerBindingSource;
        private System.Windows.Forms.BindingSource groupsBindingSource1;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet1;
        private System.Windows.Forms.ComboBox cmxPriceCalcType;
        private System.Windows.Forms.ComboBox cmxKalaOrService;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmxBuyOrSell;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource priceCalcTypeEnumManagerBindingSource;
        private Telerik.WinControls.UI.RadButton btnAddPriceGroup;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private System.Windows.Forms.CheckBox chxHierarchyChangeEnable;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder4;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder5;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder6;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvPriceGroup;
        private BELNOREL.ChapyarBT.inventoryDataSet inventoryDataSet;
        private System.Windows.Forms.BindingSource priceGroupBindingSource;
        private BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.priceGroupTableAdapter priceGroupTableAdapter;
        private System.Windows.Forms.Label label10;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.BindingSource rasteTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private System.Windows.Forms.Label label11;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPrice;
        private System.Windows.Forms.Label label12;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSellPercent;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPercent;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSellPrice;
        private Telerik.WinControls.UI.RadButton btnChangeAllPrice;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadCheckBox chxSellPriceIsActive;
        private Telerik.WinControls.UI.RadCheckBox chxBuyPercentIsActive;
        private Telerik.WinControls.UI.RadCheckBox chxSellPercentIsActive;
        private Telerik.WinControls.UI.RadCheckBox chxBuyPriceIsActive;
        private Telerik.WinControls.UI.RadSplitButton btnSplitPrint;
        private Telerik.WinControls.UI.RadMenuItem btnPrint;
        private Telerik.WinControls.UI.RadMenuItem btnConvertToExcel;
        private Telerik.WinControls.UI.RadButton btnChangePriceOverall;
        private Telerik.WinControls.UI.RadSplitButton btnBackupRestorePrices;
        private Telerik.WinControls.UI.RadMenuItem btnBackupPrices;
        private Telerik.WinControls.UI.RadMenuItem btnRestorePrices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyRadCollapsiblePanel rcpChangeAllPrices;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
