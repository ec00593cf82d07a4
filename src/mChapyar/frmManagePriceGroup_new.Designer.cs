namespace mChapyar
{
    partial class frmManagePriceGroup_new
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn5 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn7 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn9 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn11 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn51 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn52 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn53 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn54 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn51 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn55 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn52 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn53 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn56 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn57 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn58 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn59 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn60 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor1 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder4 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder5 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder6 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ucSelectRasteGroup1 = new mChapyar.user_control.ucSelectRasteGroup();
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxPriceCalcType = new System.Windows.Forms.ComboBox();
            this.priceCalcTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxKalaOrService = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmxBuyOrSell = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmxPriceGroup = new System.Windows.Forms.ComboBox();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new mChapyar.chapYarDataSet();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.accountNoColumn = new BrightIdeasSoftware.OLVColumn();
            this.rasteColumn = new BrightIdeasSoftware.OLVColumn();
            this.accountTypeColumn = new BrightIdeasSoftware.OLVColumn();
            this.telColumn = new BrightIdeasSoftware.OLVColumn();
            this.faxColumn = new BrightIdeasSoftware.OLVColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblRelateGroup = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblRelateRaste = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAddPriceGroup = new Telerik.WinControls.UI.RadButton();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.chxHierarchyChangeEnable = new System.Windows.Forms.CheckBox();
            this.dgvPriceGroup = new Telerik.WinControls.UI.RadGridView();
            this.priceGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventoryDataSet = new mChapyar.inventoryDataSet();
            this.priceGroupTableAdapter = new mChapyar.inventoryDataSetTableAdapters.priceGroupTableAdapter();
            this.label10 = new System.Windows.Forms.Label();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.groupsTableAdapter = new mChapyar.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceGroup.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceGroupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn3.DataSource = this.enumBinder1;
            gridViewComboBoxColumn3.DataType = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "RASTE";
            gridViewComboBoxColumn3.HeaderText = "RASTE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "RASTE";
            gridViewComboBoxColumn3.ReadOnly = true;
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn3;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn4.DataSource = this.enumBinder2;
            gridViewComboBoxColumn4.DataType = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.FieldName = "RASTE";
            gridViewComboBoxColumn4.HeaderText = "RASTE";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.Name = "RASTE";
            gridViewComboBoxColumn4.ReadOnly = true;
            gridViewComboBoxColumn4.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn4;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn5.DataSource = this.enumBinder3;
            gridViewComboBoxColumn5.DataType = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn5.DisplayMember = "Description";
            gridViewComboBoxColumn5.FieldName = "RASTE";
            gridViewComboBoxColumn5.HeaderText = "RASTE";
            gridViewComboBoxColumn5.IsAutoGenerated = true;
            gridViewComboBoxColumn5.Name = "RASTE";
            gridViewComboBoxColumn5.ReadOnly = true;
            gridViewComboBoxColumn5.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn5;
            // 
            // enumBinder4
            // 
            this.enumBinder4.Source = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn7.DataSource = this.enumBinder4;
            gridViewComboBoxColumn7.DataType = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn7.DisplayMember = "Description";
            gridViewComboBoxColumn7.FieldName = "RASTE";
            gridViewComboBoxColumn7.HeaderText = "RASTE";
            gridViewComboBoxColumn7.IsAutoGenerated = true;
            gridViewComboBoxColumn7.Name = "RASTE";
            gridViewComboBoxColumn7.ReadOnly = true;
            gridViewComboBoxColumn7.ValueMember = "Value";
            this.enumBinder4.Target = gridViewComboBoxColumn7;
            // 
            // enumBinder5
            // 
            this.enumBinder5.Source = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn9.DataSource = this.enumBinder5;
            gridViewComboBoxColumn9.DataType = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn9.DisplayMember = "Description";
            gridViewComboBoxColumn9.FieldName = "RASTE";
            gridViewComboBoxColumn9.HeaderText = "RASTE";
            gridViewComboBoxColumn9.IsAutoGenerated = true;
            gridViewComboBoxColumn9.Name = "RASTE";
            gridViewComboBoxColumn9.ReadOnly = true;
            gridViewComboBoxColumn9.ValueMember = "Value";
            this.enumBinder5.Target = gridViewComboBoxColumn9;
            // 
            // enumBinder6
            // 
            this.enumBinder6.Source = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn11.DataSource = this.enumBinder6;
            gridViewComboBoxColumn11.DataType = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn11.DisplayMember = "Description";
            gridViewComboBoxColumn11.FieldName = "RASTE";
            gridViewComboBoxColumn11.HeaderText = "RASTE";
            gridViewComboBoxColumn11.IsAutoGenerated = true;
            gridViewComboBoxColumn11.Name = "RASTE";
            gridViewComboBoxColumn11.ReadOnly = true;
            gridViewComboBoxColumn11.ValueMember = "Value";
            this.enumBinder6.Target = gridViewComboBoxColumn11;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ucSelectRasteGroup1);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.cmxPriceCalcType);
            this.groupBox1.Controls.Add(this.cmxKalaOrService);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmxBuyOrSell);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cmxPriceGroup);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(697, 103);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // ucSelectRasteGroup1
            // 
            this.ucSelectRasteGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSelectRasteGroup1.Caption = "";
            this.ucSelectRasteGroup1.CaptionWidth = 50;
            this.ucSelectRasteGroup1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucSelectRasteGroup1.Location = new System.Drawing.Point(50, 47);
            this.ucSelectRasteGroup1.Name = "ucSelectRasteGroup1";
            this.ucSelectRasteGroup1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectRasteGroup1.SelectedGroup = -1;
            this.ucSelectRasteGroup1.SelectedRaste = -1;
            this.ucSelectRasteGroup1.Size = new System.Drawing.Size(249, 20);
            this.ucSelectRasteGroup1.TabIndex = 45;
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(50, 74);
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
            // cmxPriceCalcType
            // 
            this.cmxPriceCalcType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPriceCalcType.DataSource = this.priceCalcTypeEnumManagerBindingSource;
            this.cmxPriceCalcType.DisplayMember = "NAME";
            this.cmxPriceCalcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxPriceCalcType.FormattingEnabled = true;
            this.cmxPriceCalcType.Location = new System.Drawing.Point(371, 74);
            this.cmxPriceCalcType.Name = "cmxPriceCalcType";
            this.cmxPriceCalcType.Size = new System.Drawing.Size(208, 21);
            this.cmxPriceCalcType.TabIndex = 2;
            this.cmxPriceCalcType.ValueMember = "NUMERIC_INDEX";
            // 
            // priceCalcTypeEnumManagerBindingSource
            // 
            this.priceCalcTypeEnumManagerBindingSource.DataSource = typeof(mChapyar.database_classes.priceCalcTypeEnumManager);
            // 
            // cmxKalaOrService
            // 
            this.cmxKalaOrService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxKalaOrService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxKalaOrService.FormattingEnabled = true;
            this.cmxKalaOrService.Items.AddRange(new object[] {
            "کالا",
            "خدمت",
            "کاغذ",
            "لیتوگرافی - زینک",
            "لیتوگرافی - چاپ"});
            this.cmxKalaOrService.Location = new System.Drawing.Point(371, 47);
            this.cmxKalaOrService.Name = "cmxKalaOrService";
            this.cmxKalaOrService.Size = new System.Drawing.Size(208, 21);
            this.cmxKalaOrService.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(585, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "نحوه محاسبه قیمت:";
            // 
            // cmxBuyOrSell
            // 
            this.cmxBuyOrSell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBuyOrSell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxBuyOrSell.FormattingEnabled = true;
            this.cmxBuyOrSell.Items.AddRange(new object[] {
            "[نامعین]",
            "خرید",
            "فروش"});
            this.cmxBuyOrSell.Location = new System.Drawing.Point(371, 20);
            this.cmxBuyOrSell.Name = "cmxBuyOrSell";
            this.cmxBuyOrSell.Size = new System.Drawing.Size(208, 21);
            this.cmxBuyOrSell.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(585, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 13);
            this.label7.TabIndex = 43;
            this.label7.Text = "کالا / خدمت / کاغذ:";
            // 
            // cmxPriceGroup
            // 
            this.cmxPriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPriceGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxPriceGroup.DataSource = this.groupsBindingSource;
            this.cmxPriceGroup.DisplayMember = "name";
            this.cmxPriceGroup.FormattingEnabled = true;
            this.cmxPriceGroup.Location = new System.Drawing.Point(50, 20);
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
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(305, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "رسته:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "نام:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(585, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "فروش یا خرید:";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(11, 74);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 21);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(305, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "گروه قیمت:";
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
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lblRelateGroup);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lblRelateRaste);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(12, 335);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(697, 73);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات بیشتر";
            // 
            // lblRelateGroup
            // 
            this.lblRelateGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRelateGroup.ForeColor = System.Drawing.Color.Blue;
            this.lblRelateGroup.Location = new System.Drawing.Point(50, 42);
            this.lblRelateGroup.Name = "lblRelateGroup";
            this.lblRelateGroup.Size = new System.Drawing.Size(552, 25);
            this.lblRelateGroup.TabIndex = 43;
            this.lblRelateGroup.Text = "[...]";
            this.lblRelateGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(608, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 43;
            this.label9.Text = "گروه مربوطه:";
            // 
            // lblRelateRaste
            // 
            this.lblRelateRaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRelateRaste.ForeColor = System.Drawing.Color.Blue;
            this.lblRelateRaste.Location = new System.Drawing.Point(50, 17);
            this.lblRelateRaste.Name = "lblRelateRaste";
            this.lblRelateRaste.Size = new System.Drawing.Size(552, 25);
            this.lblRelateRaste.TabIndex = 43;
            this.lblRelateRaste.Text = "[...]";
            this.lblRelateRaste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(608, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "رسته مربوطه:";
            // 
            // btnAddPriceGroup
            // 
            this.btnAddPriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPriceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddPriceGroup.Image = global::mChapyar.Properties.Resources.tag1;
            this.btnAddPriceGroup.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPriceGroup.Location = new System.Drawing.Point(575, 414);
            this.btnAddPriceGroup.Name = "btnAddPriceGroup";
            this.btnAddPriceGroup.Size = new System.Drawing.Size(134, 24);
            this.btnAddPriceGroup.TabIndex = 3;
            this.btnAddPriceGroup.Text = "مدیریت گروه‌های قیمت";
            this.btnAddPriceGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddPriceGroup.Click += new System.EventHandler(this.btnAddPriceGroup_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::mChapyar.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(488, 414);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(81, 24);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "چاپ لیست";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chxHierarchyChangeEnable
            // 
            this.chxHierarchyChangeEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chxHierarchyChangeEnable.AutoSize = true;
            this.chxHierarchyChangeEnable.Location = new System.Drawing.Point(462, 312);
            this.chxHierarchyChangeEnable.Name = "chxHierarchyChangeEnable";
            this.chxHierarchyChangeEnable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxHierarchyChangeEnable.Size = new System.Drawing.Size(247, 17);
            this.chxHierarchyChangeEnable.TabIndex = 1;
            this.chxHierarchyChangeEnable.Text = "تغییرات در گروه‌های ارث برده‌شده نیز اعمال شود";
            this.chxHierarchyChangeEnable.UseVisualStyleBackColor = true;
            // 
            // dgvPriceGroup
            // 
            this.dgvPriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPriceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvPriceGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvPriceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvPriceGroup.ForeColor = System.Drawing.Color.Black;
            this.dgvPriceGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvPriceGroup.Location = new System.Drawing.Point(12, 134);
            // 
            // 
            // 
            this.dgvPriceGroup.MasterTemplate.AllowAddNewRow = false;
            this.dgvPriceGroup.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn51.DataType = typeof(int);
            gridViewDecimalColumn51.EnableExpressionEditor = false;
            gridViewDecimalColumn51.FieldName = "id";
            gridViewDecimalColumn51.HeaderText = "شناسه";
            gridViewDecimalColumn51.IsAutoGenerated = true;
            gridViewDecimalColumn51.IsVisible = false;
            gridViewDecimalColumn51.Name = "id";
            gridViewDecimalColumn51.ReadOnly = true;
            gridViewDecimalColumn51.VisibleInColumnChooser = false;
            gridViewDecimalColumn52.DataType = typeof(int);
            gridViewDecimalColumn52.EnableExpressionEditor = false;
            gridViewDecimalColumn52.FieldName = "kindOrService";
            gridViewDecimalColumn52.HeaderText = "کالا یا خدمت؟";
            gridViewDecimalColumn52.IsAutoGenerated = true;
            gridViewDecimalColumn52.IsVisible = false;
            gridViewDecimalColumn52.Name = "kindOrService";
            gridViewDecimalColumn52.ReadOnly = true;
            gridViewDecimalColumn52.VisibleInColumnChooser = false;
            gridViewDecimalColumn53.DataType = typeof(int);
            gridViewDecimalColumn53.EnableExpressionEditor = false;
            gridViewDecimalColumn53.FieldName = "refID";
            gridViewDecimalColumn53.HeaderText = "شناسه کالا یا خدمت";
            gridViewDecimalColumn53.IsAutoGenerated = true;
            gridViewDecimalColumn53.IsVisible = false;
            gridViewDecimalColumn53.Name = "refID";
            gridViewDecimalColumn53.ReadOnly = true;
            gridViewDecimalColumn53.Width = 115;
            gridViewDecimalColumn54.DataType = typeof(int);
            gridViewDecimalColumn54.EnableExpressionEditor = false;
            gridViewDecimalColumn54.FieldName = "priceGroupID";
            gridViewDecimalColumn54.HeaderText = "شناسه گروه قیمت";
            gridViewDecimalColumn54.IsAutoGenerated = true;
            gridViewDecimalColumn54.IsVisible = false;
            gridViewDecimalColumn54.Name = "priceGroupID";
            gridViewDecimalColumn54.ReadOnly = true;
            gridViewTextBoxColumn51.EnableExpressionEditor = false;
            gridViewTextBoxColumn51.FieldName = "groupName";
            gridViewTextBoxColumn51.HeaderText = "گروه قیمت";
            gridViewTextBoxColumn51.IsAutoGenerated = true;
            gridViewTextBoxColumn51.Name = "groupName";
            gridViewTextBoxColumn51.ReadOnly = true;
            gridViewTextBoxColumn51.Width = 79;
            gridViewDecimalColumn55.DataType = typeof(int);
            gridViewDecimalColumn55.EnableExpressionEditor = false;
            gridViewDecimalColumn55.FieldName = "raste";
            gridViewDecimalColumn55.HeaderText = "شناسه رسته";
            gridViewDecimalColumn55.IsAutoGenerated = true;
            gridViewDecimalColumn55.IsVisible = false;
            gridViewDecimalColumn55.Name = "raste";
            gridViewDecimalColumn55.ReadOnly = true;
            gridViewDecimalColumn55.VisibleInColumnChooser = false;
            gridViewDecimalColumn55.Width = 85;
            gridViewTextBoxColumn52.EnableExpressionEditor = false;
            gridViewTextBoxColumn52.FieldName = "kalaServiceGroupName";
            gridViewTextBoxColumn52.HeaderText = "نام گروه کالا یا خدمت";
            gridViewTextBoxColumn52.IsAutoGenerated = true;
            gridViewTextBoxColumn52.IsVisible = false;
            gridViewTextBoxColumn52.Name = "kalaServiceGroupName";
            gridViewTextBoxColumn52.ReadOnly = true;
            gridViewTextBoxColumn52.Width = 112;
            gridViewTextBoxColumn53.EnableExpressionEditor = false;
            gridViewTextBoxColumn53.FieldName = "rasteName";
            gridViewTextBoxColumn53.HeaderText = "رسته";
            gridViewTextBoxColumn53.IsVisible = false;
            gridViewTextBoxColumn53.Name = "rasteName";
            gridViewTextBoxColumn53.Width = 75;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "kalaName";
            gridViewTextBoxColumn1.HeaderText = "نام کالا";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "kalaName";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 214;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "serviceName";
            gridViewTextBoxColumn2.HeaderText = "نام خدمت";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "serviceName";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 208;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "paperName";
            gridViewTextBoxColumn3.HeaderText = "نام کاغذ";
            gridViewTextBoxColumn3.Name = "paperName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 207;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "lithographyName";
            gridViewTextBoxColumn4.HeaderText = "نام لیتوگرافی";
            gridViewTextBoxColumn4.Name = "lithographyName";
            gridViewTextBoxColumn4.Width = 173;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "lithographyPrintName";
            gridViewTextBoxColumn5.HeaderText = "نام لیتوگرافی - چاپ";
            gridViewTextBoxColumn5.Name = "lithographyPrintName";
            gridViewTextBoxColumn5.Width = 184;
            gridViewDecimalColumn56.EnableExpressionEditor = false;
            gridViewDecimalColumn56.FieldName = "buyPrice";
            gridViewDecimalColumn56.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn56.HeaderText = "قیمت خرید";
            gridViewDecimalColumn56.IsAutoGenerated = true;
            gridViewDecimalColumn56.Name = "buyPrice";
            gridViewDecimalColumn56.Width = 94;
            gridViewDecimalColumn57.EnableExpressionEditor = false;
            gridViewDecimalColumn57.FieldName = "buyPercent";
            gridViewDecimalColumn57.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn57.HeaderText = "درصد خرید";
            gridViewDecimalColumn57.IsAutoGenerated = true;
            gridViewDecimalColumn57.Name = "buyPercent";
            gridViewDecimalColumn57.Width = 69;
            gridViewDecimalColumn58.EnableExpressionEditor = false;
            gridViewDecimalColumn58.FieldName = "sellPrice";
            gridViewDecimalColumn58.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn58.HeaderText = "قیمت فروش";
            gridViewDecimalColumn58.IsAutoGenerated = true;
            gridViewDecimalColumn58.Name = "sellPrice";
            gridViewDecimalColumn58.Width = 104;
            gridViewDecimalColumn59.EnableExpressionEditor = false;
            gridViewDecimalColumn59.FieldName = "sellPercent";
            gridViewDecimalColumn59.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn59.HeaderText = "درصد فروش";
            gridViewDecimalColumn59.IsAutoGenerated = true;
            gridViewDecimalColumn59.Name = "sellPercent";
            gridViewDecimalColumn59.Width = 69;
            gridViewDecimalColumn60.DataType = typeof(int);
            gridViewDecimalColumn60.EnableExpressionEditor = false;
            gridViewDecimalColumn60.FieldName = "userID";
            gridViewDecimalColumn60.HeaderText = "شناسه کاربر ثبت‌کننده";
            gridViewDecimalColumn60.IsAutoGenerated = true;
            gridViewDecimalColumn60.IsVisible = false;
            gridViewDecimalColumn60.Name = "userID";
            gridViewDecimalColumn60.ReadOnly = true;
            gridViewDecimalColumn60.VisibleInColumnChooser = false;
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
            gridViewCommandColumn1.AllowHide = false;
            gridViewCommandColumn1.AllowReorder = false;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "قیمت‌دهی پیشرفته";
            gridViewCommandColumn1.Name = "btnAdvancedPricing";
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 104;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "IsAdvanced";
            gridViewCheckBoxColumn2.HeaderText = "پیشرفته؟";
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "IsAdvanced";
            gridViewCheckBoxColumn2.Width = 47;
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDecimalColumn51);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDecimalColumn52);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDecimalColumn53);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDecimalColumn54);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewTextBoxColumn51);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDecimalColumn55);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewTextBoxColumn52);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewTextBoxColumn53);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDecimalColumn56);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDecimalColumn57);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDecimalColumn58);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDecimalColumn59);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDecimalColumn60);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.dgvPriceGroup.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.dgvPriceGroup.MasterTemplate.DataSource = this.priceGroupBindingSource;
            sortDescriptor1.PropertyName = "groupName";
            groupDescriptor1.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvPriceGroup.MasterTemplate.GroupDescriptors.AddRange(new Telerik.WinControls.Data.GroupDescriptor[] {
            groupDescriptor1});
            this.dgvPriceGroup.MasterTemplate.PagingBeforeGrouping = true;
            this.dgvPriceGroup.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvPriceGroup.Name = "dgvPriceGroup";
            this.dgvPriceGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPriceGroup.Size = new System.Drawing.Size(697, 172);
            this.dgvPriceGroup.TabIndex = 1;
            this.dgvPriceGroup.Text = "radGridView1";
            this.dgvPriceGroup.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvPriceGroup_CellFormatting);
            this.dgvPriceGroup.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvPriceGroup_CellEndEdit);
            this.dgvPriceGroup.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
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
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(168, 118);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(541, 13);
            this.label10.TabIndex = 43;
            this.label10.Text = "برای مشاهده قیمت‌های مربوط به گروه‌های قیمت دیگر، بر روی علامت کنار گروه قیمت مرت" +
    "بطش کلیک کنید تا باز شود.";
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(12, 414);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // frmManagePriceGroup_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 450);
            this.Controls.Add(this.btnHelp1);
            this.Controls.Add(this.chxHierarchyChangeEnable);
            this.Controls.Add(this.dgvPriceGroup);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnAddPriceGroup);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label10);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManagePriceGroup_new";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت گروه های قیمت";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManagePriceGroups_FormClosed);
            this.Load += new System.EventHandler(this.frmManagePriceGroups_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManagePriceGroups_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceGroup.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceGroupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private System.Windows.Forms.Label label1;
        private BrightIdeasSoftware.OLVColumn accountNoColumn;
        private BrightIdeasSoftware.OLVColumn rasteColumn;
        private BrightIdeasSoftware.OLVColumn accountTypeColumn;
        private BrightIdeasSoftware.OLVColumn telColumn;
        private BrightIdeasSoftware.OLVColumn faxColumn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblRelateRaste;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmxPriceGroup;
        private mChapyar.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.ComboBox cmxPriceCalcType;
        private System.Windows.Forms.ComboBox cmxKalaOrService;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmxBuyOrSell;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource priceCalcTypeEnumManagerBindingSource;
        private System.Windows.Forms.Label lblRelateGroup;
        private System.Windows.Forms.Label label9;
        private Telerik.WinControls.UI.RadButton btnAddPriceGroup;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private System.Windows.Forms.CheckBox chxHierarchyChangeEnable;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder4;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder5;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder6;
        private Telerik.WinControls.UI.RadGridView dgvPriceGroup;
        private mChapyar.inventoryDataSet inventoryDataSet;
        private System.Windows.Forms.BindingSource priceGroupBindingSource;
        private mChapyar.inventoryDataSetTableAdapters.priceGroupTableAdapter priceGroupTableAdapter;
        private System.Windows.Forms.Label label10;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private user_control.ucSelectRasteGroup ucSelectRasteGroup1;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private System.Windows.Forms.Label label4;

        public database_classes.priceGroupClass c = new database_classes.priceGroupClass();
        public System.Collections.Generic.List<database_classes.priceGroupClass> cs = new System.Collections.Generic.List<database_classes.priceGroupClass>();
        public database_classes.priceCalcTypeEnumManager pctemc = new database_classes.priceCalcTypeEnumManager();
        public System.Collections.Generic.List<database_classes.priceCalcTypeEnumManager> pctemcs = new System.Collections.Generic.List<database_classes.priceCalcTypeEnumManager>();

        public int groupID = -1;
        public int kalaOrServices = -1;

        public database_classes.configurationClass config = new database_classes.configurationClass();
    }
}
