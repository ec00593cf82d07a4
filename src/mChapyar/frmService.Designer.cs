namespace mChapyar
{
    partial class frmService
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
            this.gpxInfo = new System.Windows.Forms.GroupBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.chxIsPriceShow = new Telerik.WinControls.UI.RadCheckBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.rdbKalaQtyBased = new System.Windows.Forms.RadioButton();
            this.rdbItsPrice = new System.Windows.Forms.RadioButton();
            this.label120 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gpcFormula = new System.Windows.Forms.GroupBox();
            this.ucFormula1 = new BELNOREL.UserControls.ucFormula();
            this.chxIsEstelam = new Telerik.WinControls.UI.RadCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxPriceCalcType = new System.Windows.Forms.ComboBox();
            this.priceCalcTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxIsOnline = new Telerik.WinControls.UI.RadCheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnAddVahed = new Telerik.WinControls.UI.RadButton();
            this.cmxRelatedVahed = new Telerik.WinControls.UI.RadDropDownList();
            this.vahedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxRaste = new System.Windows.Forms.ComboBox();
            this.rasteTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnAddGroup = new Telerik.WinControls.UI.RadButton();
            this.cmxGroups = new System.Windows.Forms.ComboBox();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.vahedTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.vahedTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpxInfo.SuspendLayout();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsPriceShow)).BeginInit();
            this.groupBox32.SuspendLayout();
            this.gpcFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsEstelam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddVahed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRelatedVahed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gpxInfo
            // 
            this.gpxInfo.Controls.Add(this.tlpMain);
            this.gpxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxInfo.Location = new System.Drawing.Point(0, 0);
            this.gpxInfo.Name = "gpxInfo";
            this.gpxInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxInfo.Size = new System.Drawing.Size(716, 547);
            this.gpxInfo.TabIndex = 0;
            this.gpxInfo.TabStop = false;
            this.gpxInfo.Text = "اطلاعات";
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 7;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.chxIsPriceShow, 4, 5);
            this.tlpMain.Controls.Add(this.groupBox32, 1, 8);
            this.tlpMain.Controls.Add(this.label120, 0, 8);
            this.tlpMain.Controls.Add(this.label1, 0, 0);
            this.tlpMain.Controls.Add(this.gpcFormula, 0, 7);
            this.tlpMain.Controls.Add(this.chxIsEstelam, 4, 6);
            this.tlpMain.Controls.Add(this.label3, 0, 5);
            this.tlpMain.Controls.Add(this.cmxPriceCalcType, 1, 5);
            this.tlpMain.Controls.Add(this.txtName, 1, 0);
            this.tlpMain.Controls.Add(this.chxIsOnline, 4, 4);
            this.tlpMain.Controls.Add(this.label7, 0, 1);
            this.tlpMain.Controls.Add(this.btnAddVahed, 2, 2);
            this.tlpMain.Controls.Add(this.cmxRelatedVahed, 1, 2);
            this.tlpMain.Controls.Add(this.txtDescription, 1, 3);
            this.tlpMain.Controls.Add(this.cmxRaste, 1, 1);
            this.tlpMain.Controls.Add(this.label16, 3, 2);
            this.tlpMain.Controls.Add(this.label2, 0, 3);
            this.tlpMain.Controls.Add(this.label8, 3, 1);
            this.tlpMain.Controls.Add(this.btnAddGroup, 5, 1);
            this.tlpMain.Controls.Add(this.cmxGroups, 4, 1);
            this.tlpMain.Controls.Add(this.label15, 0, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 17);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 9;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMain.Size = new System.Drawing.Size(710, 527);
            this.tlpMain.TabIndex = 12;
            // 
            // chxIsPriceShow
            // 
            this.chxIsPriceShow.AutoSize = false;
            this.tlpMain.SetColumnSpan(this.chxIsPriceShow, 2);
            this.chxIsPriceShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chxIsPriceShow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsPriceShow.Location = new System.Drawing.Point(33, 137);
            this.chxIsPriceShow.Name = "chxIsPriceShow";
            this.chxIsPriceShow.Size = new System.Drawing.Size(254, 20);
            this.chxIsPriceShow.TabIndex = 14;
            this.chxIsPriceShow.Text = "قیمت خدمت در سایت نمایش داده نشود.";
            this.chxIsPriceShow.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsPriceShow_ToggleStateChanged);
            // 
            // groupBox32
            // 
            this.tlpMain.SetColumnSpan(this.groupBox32, 6);
            this.groupBox32.Controls.Add(this.rdbKalaQtyBased);
            this.groupBox32.Controls.Add(this.rdbItsPrice);
            this.groupBox32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox32.Location = new System.Drawing.Point(3, 450);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(569, 74);
            this.groupBox32.TabIndex = 13;
            this.groupBox32.TabStop = false;
            // 
            // rdbKalaQtyBased
            // 
            this.rdbKalaQtyBased.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbKalaQtyBased.AutoSize = true;
            this.rdbKalaQtyBased.Location = new System.Drawing.Point(146, 43);
            this.rdbKalaQtyBased.Name = "rdbKalaQtyBased";
            this.rdbKalaQtyBased.Size = new System.Drawing.Size(417, 17);
            this.rdbKalaQtyBased.TabIndex = 49;
            this.rdbKalaQtyBased.Tag = "1";
            this.rdbKalaQtyBased.Text = "قیمت واحد بر اساس تعداد سرویس محاسبه شود (قیمت کل تقسیم بر تعداد سرویس)";
            this.rdbKalaQtyBased.UseVisualStyleBackColor = true;
            // 
            // rdbItsPrice
            // 
            this.rdbItsPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbItsPrice.AutoSize = true;
            this.rdbItsPrice.Checked = true;
            this.rdbItsPrice.Location = new System.Drawing.Point(374, 20);
            this.rdbItsPrice.Name = "rdbItsPrice";
            this.rdbItsPrice.Size = new System.Drawing.Size(189, 17);
            this.rdbItsPrice.TabIndex = 50;
            this.rdbItsPrice.TabStop = true;
            this.rdbItsPrice.Tag = "2";
            this.rdbItsPrice.Text = "همان قیمت واحد ثبت شده در فاکتور";
            this.rdbItsPrice.UseVisualStyleBackColor = true;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label120.Location = new System.Drawing.Point(578, 447);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(129, 80);
            this.label120.TabIndex = 12;
            this.label120.Text = "پیش‌فرض نحوه محاسبه قیمت واحد خدمت فرمولی:";
            this.label120.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(578, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان خدمت:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpcFormula
            // 
            this.gpcFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMain.SetColumnSpan(this.gpcFormula, 7);
            this.gpcFormula.Controls.Add(this.ucFormula1);
            this.gpcFormula.Enabled = false;
            this.gpcFormula.Location = new System.Drawing.Point(3, 189);
            this.gpcFormula.Name = "gpcFormula";
            this.gpcFormula.Size = new System.Drawing.Size(704, 255);
            this.gpcFormula.TabIndex = 9;
            this.gpcFormula.TabStop = false;
            this.gpcFormula.Text = "تعریف فرمول";
            // 
            // ucFormula1
            // 
            this.ucFormula1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormula1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucFormula1.Formula = "";
            this.ucFormula1.FormulaFillType = BELNOREL.ChapyarBT.Utils.variable.VariablesFillTypeEnum.All;
            this.ucFormula1.Location = new System.Drawing.Point(3, 17);
            this.ucFormula1.Name = "ucFormula1";
            this.ucFormula1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormula1.Size = new System.Drawing.Size(698, 235);
            this.ucFormula1.TabIndex = 2;
            // 
            // chxIsEstelam
            // 
            this.chxIsEstelam.AutoSize = false;
            this.tlpMain.SetColumnSpan(this.chxIsEstelam, 2);
            this.chxIsEstelam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chxIsEstelam.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsEstelam.Location = new System.Drawing.Point(33, 163);
            this.chxIsEstelam.Name = "chxIsEstelam";
            this.chxIsEstelam.Size = new System.Drawing.Size(254, 20);
            this.chxIsEstelam.TabIndex = 10;
            this.chxIsEstelam.Text = "قیمت اینترنتی این خدمت باید استعلام شود.";
            this.chxIsEstelam.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsEstelam_ToggleStateChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(578, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 26);
            this.label3.TabIndex = 0;
            this.label3.Text = "نحوه محاسبه قیمت:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmxPriceCalcType
            // 
            this.tlpMain.SetColumnSpan(this.cmxPriceCalcType, 2);
            this.cmxPriceCalcType.DataSource = this.priceCalcTypeEnumManagerBindingSource;
            this.cmxPriceCalcType.DisplayMember = "NAME";
            this.cmxPriceCalcType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxPriceCalcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxPriceCalcType.FormattingEnabled = true;
            this.cmxPriceCalcType.Location = new System.Drawing.Point(343, 137);
            this.cmxPriceCalcType.Name = "cmxPriceCalcType";
            this.cmxPriceCalcType.Size = new System.Drawing.Size(229, 21);
            this.cmxPriceCalcType.TabIndex = 8;
            this.cmxPriceCalcType.ValueMember = "NUMERIC_INDEX";
            this.cmxPriceCalcType.SelectedIndexChanged += new System.EventHandler(this.cmxPriceCalcType_SelectedIndexChanged);
            this.cmxPriceCalcType.Validating += new System.ComponentModel.CancelEventHandler(this.cmxPriceCalcType_Validating);
            this.cmxPriceCalcType.Validated += new System.EventHandler(this.cmxPriceCalcType_Validated);
            // 
            // priceCalcTypeEnumManagerBindingSource
            // 
            this.priceCalcTypeEnumManagerBindingSource.DataSource = typeof(mChapyar.database_classes.priceCalcTypeEnumManager);
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpMain.SetColumnSpan(this.txtName, 5);
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Location = new System.Drawing.Point(33, 3);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(539, 20);
            this.txtName.TabIndex = 0;
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            this.txtName.Validated += new System.EventHandler(this.control_validated);
            // 
            // chxIsOnline
            // 
            this.chxIsOnline.AutoSize = false;
            this.tlpMain.SetColumnSpan(this.chxIsOnline, 2);
            this.chxIsOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chxIsOnline.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsOnline.Location = new System.Drawing.Point(33, 107);
            this.chxIsOnline.Name = "chxIsOnline";
            this.chxIsOnline.Size = new System.Drawing.Size(254, 24);
            this.chxIsOnline.TabIndex = 11;
            this.chxIsOnline.Text = "این خدمت اینترنتی است.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(578, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 26);
            this.label7.TabIndex = 0;
            this.label7.Text = "رسته مربوطه:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAddVahed
            // 
            this.btnAddVahed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddVahed.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddVahed.Image = global::mChapyar.Properties.Resources.search1;
            this.btnAddVahed.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddVahed.Location = new System.Drawing.Point(343, 55);
            this.btnAddVahed.Name = "btnAddVahed";
            this.btnAddVahed.Size = new System.Drawing.Size(29, 20);
            this.btnAddVahed.TabIndex = 5;
            this.btnAddVahed.Text = "...";
            this.btnAddVahed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddVahed.Click += new System.EventHandler(this.btnAddVahed_Click);
            // 
            // cmxRelatedVahed
            // 
            this.cmxRelatedVahed.AutoCompleteDisplayMember = "name";
            this.cmxRelatedVahed.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmxRelatedVahed.AutoCompleteValueMember = "id";
            this.cmxRelatedVahed.AutoSize = false;
            this.cmxRelatedVahed.DataSource = this.vahedBindingSource;
            this.cmxRelatedVahed.DisplayMember = "name";
            this.cmxRelatedVahed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxRelatedVahed.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxRelatedVahed.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRelatedVahed.Location = new System.Drawing.Point(378, 55);
            this.cmxRelatedVahed.Name = "cmxRelatedVahed";
            this.cmxRelatedVahed.SelectNextOnDoubleClick = true;
            this.cmxRelatedVahed.Size = new System.Drawing.Size(194, 20);
            this.cmxRelatedVahed.TabIndex = 4;
            this.cmxRelatedVahed.Text = "انتخاب کنید";
            this.cmxRelatedVahed.ValueMember = "id";
            this.cmxRelatedVahed.Validating += new System.ComponentModel.CancelEventHandler(this.cmxRelatedVahed_Validating);
            this.cmxRelatedVahed.Validated += new System.EventHandler(this.control_validated);
            // 
            // vahedBindingSource
            // 
            this.vahedBindingSource.DataMember = "vahed";
            this.vahedBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpMain.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(343, 81);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tlpMain.SetRowSpan(this.txtDescription, 2);
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(229, 50);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.Validated += new System.EventHandler(this.control_validated);
            // 
            // cmxRaste
            // 
            this.tlpMain.SetColumnSpan(this.cmxRaste, 2);
            this.cmxRaste.DataSource = this.rasteTableBindingSource;
            this.cmxRaste.DisplayMember = "name";
            this.cmxRaste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxRaste.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxRaste.FormattingEnabled = true;
            this.cmxRaste.Location = new System.Drawing.Point(343, 29);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.Size = new System.Drawing.Size(229, 21);
            this.cmxRaste.TabIndex = 1;
            this.cmxRaste.ValueMember = "id";
            this.cmxRaste.SelectedIndexChanged += new System.EventHandler(this.cmxRaste_SelectedIndexChanged);
            this.cmxRaste.Validating += new System.ComponentModel.CancelEventHandler(this.cmxRaste_Validating);
            this.cmxRaste.Validated += new System.EventHandler(this.control_validated);
            // 
            // rasteTableBindingSource
            // 
            this.rasteTableBindingSource.DataMember = "rasteTable";
            this.rasteTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.label16, 2);
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(93, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(244, 26);
            this.label16.TabIndex = 6;
            this.label16.Text = "برای چاپ در فاکتور";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(578, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 26);
            this.label2.TabIndex = 0;
            this.label2.Text = "توضیحات:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(293, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 26);
            this.label8.TabIndex = 0;
            this.label8.Text = "گروه:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddGroup.Image = global::mChapyar.Properties.Resources.add;
            this.btnAddGroup.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddGroup.Location = new System.Drawing.Point(33, 29);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(54, 20);
            this.btnAddGroup.TabIndex = 3;
            this.btnAddGroup.Text = "جدید";
            this.btnAddGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // cmxGroups
            // 
            this.cmxGroups.DataSource = this.groupsBindingSource;
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxGroups.FormattingEnabled = true;
            this.cmxGroups.Location = new System.Drawing.Point(93, 29);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.Size = new System.Drawing.Size(194, 21);
            this.cmxGroups.TabIndex = 2;
            this.cmxGroups.ValueMember = "id";
            this.cmxGroups.Validating += new System.ComponentModel.CancelEventHandler(this.cmxGroups_Validating);
            this.cmxGroups.Validated += new System.EventHandler(this.control_validated);
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(578, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(129, 26);
            this.label15.TabIndex = 0;
            this.label15.Text = "نام واحد:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(550, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 24);
            this.btnCancel.TabIndex = 16;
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
            this.btnSubmit.Location = new System.Drawing.Point(642, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(74, 24);
            this.btnSubmit.TabIndex = 17;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // vahedTableAdapter
            // 
            this.vahedTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 4);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // rasteTableTableAdapter
            // 
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 547);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(716, 31);
            this.panel1.TabIndex = 10001;
            // 
            // frmService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(716, 578);
            this.Controls.Add(this.gpxInfo);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(722, 545);
            this.Name = "frmService";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmService_FormClosed);
            this.Load += new System.EventHandler(this.frmService_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmService_KeyDown);
            this.gpxInfo.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsPriceShow)).EndInit();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.gpcFormula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chxIsEstelam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddVahed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRelatedVahed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpxInfo;
        private Telerik.WinControls.UI.RadButton btnAddGroup;
        private System.Windows.Forms.ComboBox cmxGroups;
        private System.Windows.Forms.ComboBox cmxRaste;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label8;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmxPriceCalcType;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.BindingSource priceCalcTypeEnumManagerBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private System.Windows.Forms.GroupBox gpcFormula;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Telerik.WinControls.UI.RadDropDownList cmxRelatedVahed;
        private Telerik.WinControls.UI.RadButton btnAddVahed;
        private System.Windows.Forms.BindingSource vahedBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.vahedTableAdapter vahedTableAdapter;
        private Telerik.WinControls.UI.RadCheckBox chxIsEstelam;
        private Telerik.WinControls.UI.RadCheckBox chxIsOnline;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.RadioButton rdbKalaQtyBased;
        private System.Windows.Forms.RadioButton rdbItsPrice;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.BindingSource rasteTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private Telerik.WinControls.UI.RadCheckBox chxIsPriceShow;
        private BELNOREL.UserControls.ucFormula ucFormula1;
        private System.Windows.Forms.Panel panel1;
    }
}
