namespace BELNOREL.ChapyarForms
{
    partial class FrmService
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmService));
            this.gpxInfo = new System.Windows.Forms.GroupBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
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
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDefault_flow = new System.Windows.Forms.ComboBox();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmxPartnerPriceCalcType = new System.Windows.Forms.ComboBox();
            this.partnerPriceCalcTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxPriceCalcType = new System.Windows.Forms.ComboBox();
            this.priceCalcTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.rdbKalaQtyBased = new System.Windows.Forms.RadioButton();
            this.rdbItsPrice = new System.Windows.Forms.RadioButton();
            this.gpcFormula = new System.Windows.Forms.GroupBox();
            this.ucFormula1 = new BELNOREL.UserControls.ucFormula();
            this.lblPartnerPriceCalcType = new System.Windows.Forms.Label();
            this.pageOtherProperties = new Telerik.WinControls.UI.RadPageViewPage();
            this.tableLayoutPanel4 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.groupBox1 = new BELNOREL.UserControls.InheritedControls.MyGroupBox();
            this.tableLayoutPanel5 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.rdbNoLock = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.rdbLockToQty = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.rdbLockToWidth = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.rdbLockToHeight = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.rdbLockToSingleArea = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.rdbLockToTotalArea = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.ucStuffTaxSettings = new BELNOREL.UserControls.UcStuffTaxSettings();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDefaultQty = new BELNOREL.Controls.RadFarsiTextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.btnAddVahed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRelatedVahed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partnerPriceCalcTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcTypeEnumManagerBindingSource)).BeginInit();
            this.groupBox32.SuspendLayout();
            this.gpcFormula.SuspendLayout();
            this.pageOtherProperties.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbNoLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLockToQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLockToWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLockToHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLockToSingleArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLockToTotalArea)).BeginInit();
            this.radPageViewPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultQty)).BeginInit();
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
            this.gpxInfo.Size = new System.Drawing.Size(776, 644);
            this.gpxInfo.TabIndex = 0;
            this.gpxInfo.TabStop = false;
            this.gpxInfo.Text = "اطلاعات";
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 7;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.Controls.Add(this.label1, 0, 0);
            this.tlpMain.Controls.Add(this.txtName, 1, 0);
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
            this.tlpMain.Controls.Add(this.label4, 3, 3);
            this.tlpMain.Controls.Add(this.cmbDefault_flow, 4, 3);
            this.tlpMain.Controls.Add(this.radPageView1, 0, 6);
            this.tlpMain.Controls.Add(this.label5, 3, 4);
            this.tlpMain.Controls.Add(this.txtDefaultQty, 4, 4);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 17);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 6;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.Size = new System.Drawing.Size(770, 624);
            this.tlpMain.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(696, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان خدمت:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.AllowedCharacter = "";
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpMain.SetColumnSpan(this.txtName, 5);
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.ErrorMessage = null;
            this.txtName.IsRequired = false;
            this.txtName.Location = new System.Drawing.Point(121, 3);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(569, 20);
            this.txtName.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(696, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "رسته مربوطه:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAddVahed
            // 
            this.btnAddVahed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddVahed.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddVahed.Image = ((System.Drawing.Image)(resources.GetObject("btnAddVahed.Image")));
            this.btnAddVahed.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddVahed.Location = new System.Drawing.Point(461, 62);
            this.btnAddVahed.Name = "btnAddVahed";
            this.btnAddVahed.Size = new System.Drawing.Size(35, 20);
            this.btnAddVahed.TabIndex = 5;
            this.btnAddVahed.Text = "...";
            this.btnAddVahed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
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
            this.cmxRelatedVahed.Location = new System.Drawing.Point(502, 62);
            this.cmxRelatedVahed.Name = "cmxRelatedVahed";
            this.cmxRelatedVahed.SelectNextOnDoubleClick = true;
            this.cmxRelatedVahed.Size = new System.Drawing.Size(188, 20);
            this.cmxRelatedVahed.TabIndex = 4;
            this.cmxRelatedVahed.Text = "انتخاب کنید";
            this.cmxRelatedVahed.ValueMember = "id";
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
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpMain.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(461, 88);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlpMain.SetRowSpan(this.txtDescription, 3);
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(229, 76);
            this.txtDescription.TabIndex = 7;
            // 
            // cmxRaste
            // 
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMain.SetColumnSpan(this.cmxRaste, 2);
            this.cmxRaste.DataSource = this.rasteTableBindingSource;
            this.cmxRaste.DisplayMember = "name";
            this.cmxRaste.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxRaste.FormattingEnabled = true;
            this.cmxRaste.Location = new System.Drawing.Point(461, 29);
            this.cmxRaste.Margin = new System.Windows.Forms.Padding(3, 3, 3, 9);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.Size = new System.Drawing.Size(229, 21);
            this.cmxRaste.TabIndex = 1;
            this.cmxRaste.ValueMember = "id";
            // 
            // rasteTableBindingSource
            // 
            this.rasteTableBindingSource.DataMember = "rasteTable";
            this.rasteTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.label16, 2);
            this.label16.Location = new System.Drawing.Point(364, 65);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "برای چاپ در فاکتور";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(696, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "توضیحات:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(369, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "گروه:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnAddGroup.Image")));
            this.btnAddGroup.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddGroup.Location = new System.Drawing.Point(121, 29);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(92, 27);
            this.btnAddGroup.TabIndex = 3;
            this.btnAddGroup.Text = "جدید";
            this.btnAddGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // cmxGroups
            // 
            this.cmxGroups.DataSource = this.groupsBindingSource;
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxGroups.FormattingEnabled = true;
            this.cmxGroups.Location = new System.Drawing.Point(219, 29);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.Size = new System.Drawing.Size(144, 21);
            this.cmxGroups.TabIndex = 2;
            this.cmxGroups.ValueMember = "id";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(696, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "نام واحد:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(369, 89);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label4.Size = new System.Drawing.Size(86, 18);
            this.label4.TabIndex = 15;
            this.label4.Text = "جریان پیش فرض:";
            this.label4.Visible = false;
            // 
            // cmbDefault_flow
            // 
            this.cmbDefault_flow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDefault_flow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefault_flow.FormattingEnabled = true;
            this.cmbDefault_flow.Location = new System.Drawing.Point(219, 88);
            this.cmbDefault_flow.Name = "cmbDefault_flow";
            this.cmbDefault_flow.Size = new System.Drawing.Size(144, 21);
            this.cmbDefault_flow.TabIndex = 8;
            this.cmbDefault_flow.Visible = false;
            // 
            // radPageView1
            // 
            this.tlpMain.SetColumnSpan(this.radPageView1, 7);
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Controls.Add(this.pageOtherProperties);
            this.radPageView1.Controls.Add(this.radPageViewPage2);
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView1.Location = new System.Drawing.Point(3, 170);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.radPageViewPage1;
            this.radPageView1.Size = new System.Drawing.Size(764, 458);
            this.radPageView1.TabIndex = 10002;
            this.radPageView1.Text = "قیمت دهی";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.tableLayoutPanel2);
            this.radPageViewPage1.ItemSize = new System.Drawing.SizeF(68F, 28F);
            this.radPageViewPage1.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Size = new System.Drawing.Size(743, 410);
            this.radPageViewPage1.Text = "قیمت دهی";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.99999F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Controls.Add(this.cmxPartnerPriceCalcType, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmxPriceCalcType, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label120, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.groupBox32, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.gpcFormula, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblPartnerPriceCalcType, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(743, 410);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cmxPartnerPriceCalcType
            // 
            this.cmxPartnerPriceCalcType.DataSource = this.partnerPriceCalcTypeBindingSource;
            this.cmxPartnerPriceCalcType.DisplayMember = "NAME";
            this.cmxPartnerPriceCalcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxPartnerPriceCalcType.FormattingEnabled = true;
            this.cmxPartnerPriceCalcType.Location = new System.Drawing.Point(218, 3);
            this.cmxPartnerPriceCalcType.Name = "cmxPartnerPriceCalcType";
            this.cmxPartnerPriceCalcType.Size = new System.Drawing.Size(101, 21);
            this.cmxPartnerPriceCalcType.TabIndex = 9;
            this.cmxPartnerPriceCalcType.ValueMember = "NUMERIC_INDEX";
            // 
            // partnerPriceCalcTypeBindingSource
            // 
            this.partnerPriceCalcTypeBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.priceCalcTypeEnumManager);
            // 
            // cmxPriceCalcType
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cmxPriceCalcType, 2);
            this.cmxPriceCalcType.DataSource = this.priceCalcTypeEnumManagerBindingSource;
            this.cmxPriceCalcType.DisplayMember = "NAME";
            this.cmxPriceCalcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxPriceCalcType.FormattingEnabled = true;
            this.cmxPriceCalcType.Location = new System.Drawing.Point(487, 3);
            this.cmxPriceCalcType.Name = "cmxPriceCalcType";
            this.cmxPriceCalcType.Size = new System.Drawing.Size(147, 21);
            this.cmxPriceCalcType.TabIndex = 8;
            this.cmxPriceCalcType.ValueMember = "NUMERIC_INDEX";
            // 
            // priceCalcTypeEnumManagerBindingSource
            // 
            this.priceCalcTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.priceCalcTypeEnumManager);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(640, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 27);
            this.label3.TabIndex = 0;
            this.label3.Text = "نحوه محاسبه قیمت  فروش :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label120.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(640, 323);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(100, 87);
            this.label120.TabIndex = 12;
            this.label120.Text = "پیش‌فرض نحوه محاسبه قیمت واحد خدمت فرمولی:";
            this.label120.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox32
            // 
            this.groupBox32.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.groupBox32, 6);
            this.groupBox32.Controls.Add(this.rdbKalaQtyBased);
            this.groupBox32.Controls.Add(this.rdbItsPrice);
            this.groupBox32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox32.Location = new System.Drawing.Point(3, 326);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(631, 81);
            this.groupBox32.TabIndex = 13;
            this.groupBox32.TabStop = false;
            // 
            // rdbKalaQtyBased
            // 
            this.rdbKalaQtyBased.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbKalaQtyBased.AutoSize = true;
            this.rdbKalaQtyBased.Location = new System.Drawing.Point(217, 43);
            this.rdbKalaQtyBased.Name = "rdbKalaQtyBased";
            this.rdbKalaQtyBased.Size = new System.Drawing.Size(408, 17);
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
            this.rdbItsPrice.Location = new System.Drawing.Point(432, 20);
            this.rdbItsPrice.Name = "rdbItsPrice";
            this.rdbItsPrice.Size = new System.Drawing.Size(193, 17);
            this.rdbItsPrice.TabIndex = 50;
            this.rdbItsPrice.TabStop = true;
            this.rdbItsPrice.Tag = "2";
            this.rdbItsPrice.Text = "همان قیمت واحد ثبت شده در فاکتور";
            this.rdbItsPrice.UseVisualStyleBackColor = true;
            // 
            // gpcFormula
            // 
            this.gpcFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.gpcFormula, 7);
            this.gpcFormula.Controls.Add(this.ucFormula1);
            this.gpcFormula.Enabled = false;
            this.gpcFormula.Location = new System.Drawing.Point(3, 30);
            this.gpcFormula.Name = "gpcFormula";
            this.gpcFormula.Size = new System.Drawing.Size(737, 290);
            this.gpcFormula.TabIndex = 9;
            this.gpcFormula.TabStop = false;
            this.gpcFormula.Text = "تعریف فرمول";
            // 
            // ucFormula1
            // 
            this.ucFormula1.DesignOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.ucFormula1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormula1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucFormula1.Formula = "";
            this.ucFormula1.FormulaFillType = BELNOREL.ChapyarBT.Utils.variable.VariablesFillTypeEnum.Kala;
            this.ucFormula1.FormulaIsVisible = true;
            this.ucFormula1.FormulaLableText = "فرمول :";
            this.ucFormula1.Location = new System.Drawing.Point(3, 18);
            this.ucFormula1.Name = "ucFormula1";
            this.ucFormula1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormula1.Size = new System.Drawing.Size(731, 269);
            this.ucFormula1.TabIndex = 2;
            // 
            // lblPartnerPriceCalcType
            // 
            this.lblPartnerPriceCalcType.AutoSize = true;
            this.lblPartnerPriceCalcType.Location = new System.Drawing.Point(325, 0);
            this.lblPartnerPriceCalcType.Name = "lblPartnerPriceCalcType";
            this.lblPartnerPriceCalcType.Size = new System.Drawing.Size(126, 13);
            this.lblPartnerPriceCalcType.TabIndex = 14;
            this.lblPartnerPriceCalcType.Text = "نحوه محاسبه قیمت خرید :";
            // 
            // pageOtherProperties
            // 
            this.pageOtherProperties.Controls.Add(this.tableLayoutPanel4);
            this.pageOtherProperties.ItemSize = new System.Drawing.SizeF(91F, 28F);
            this.pageOtherProperties.Location = new System.Drawing.Point(10, 37);
            this.pageOtherProperties.Name = "pageOtherProperties";
            this.pageOtherProperties.Size = new System.Drawing.Size(743, 410);
            this.pageOtherProperties.Text = "خصوصیات دیگر";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.56124F));
            this.tableLayoutPanel4.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.29268F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(743, 410);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel5);
            this.groupBox1.Location = new System.Drawing.Point(513, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(227, 165);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "رابطه تعداد خدمت با کالا";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.rdbNoLock, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.rdbLockToQty, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.rdbLockToWidth, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.rdbLockToHeight, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.rdbLockToSingleArea, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.rdbLockToTotalArea, 0, 5);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(221, 144);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // rdbNoLock
            // 
            this.rdbNoLock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbNoLock.Location = new System.Drawing.Point(146, 3);
            this.rdbNoLock.Name = "rdbNoLock";
            this.rdbNoLock.Size = new System.Drawing.Size(72, 18);
            this.rdbNoLock.TabIndex = 0;
            this.rdbNoLock.Text = "بدون رابطه";
            this.rdbNoLock.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbLockToQty
            // 
            this.rdbLockToQty.Location = new System.Drawing.Point(63, 27);
            this.rdbLockToQty.Name = "rdbLockToQty";
            this.rdbLockToQty.Size = new System.Drawing.Size(155, 18);
            this.rdbLockToQty.TabIndex = 0;
            this.rdbLockToQty.TabStop = false;
            this.rdbLockToQty.Text = "تعداد خدمت برابر با تعداد کالا";
            // 
            // rdbLockToWidth
            // 
            this.rdbLockToWidth.Location = new System.Drawing.Point(62, 51);
            this.rdbLockToWidth.Name = "rdbLockToWidth";
            this.rdbLockToWidth.Size = new System.Drawing.Size(156, 18);
            this.rdbLockToWidth.TabIndex = 0;
            this.rdbLockToWidth.TabStop = false;
            this.rdbLockToWidth.Text = "تعداد خدمت برابر با عرض کالا";
            // 
            // rdbLockToHeight
            // 
            this.rdbLockToHeight.Location = new System.Drawing.Point(63, 75);
            this.rdbLockToHeight.Name = "rdbLockToHeight";
            this.rdbLockToHeight.Size = new System.Drawing.Size(155, 18);
            this.rdbLockToHeight.TabIndex = 0;
            this.rdbLockToHeight.TabStop = false;
            this.rdbLockToHeight.Text = "تعداد خدمت برابر با ارتفاع کالا";
            // 
            // rdbLockToSingleArea
            // 
            this.rdbLockToSingleArea.Location = new System.Drawing.Point(33, 99);
            this.rdbLockToSingleArea.Name = "rdbLockToSingleArea";
            this.rdbLockToSingleArea.Size = new System.Drawing.Size(185, 18);
            this.rdbLockToSingleArea.TabIndex = 0;
            this.rdbLockToSingleArea.TabStop = false;
            this.rdbLockToSingleArea.Text = "تعداد خدمت برابر با عرض*ارتفاع کالا";
            // 
            // rdbLockToTotalArea
            // 
            this.rdbLockToTotalArea.Location = new System.Drawing.Point(3, 123);
            this.rdbLockToTotalArea.Name = "rdbLockToTotalArea";
            this.rdbLockToTotalArea.Size = new System.Drawing.Size(215, 18);
            this.rdbLockToTotalArea.TabIndex = 0;
            this.rdbLockToTotalArea.TabStop = false;
            this.rdbLockToTotalArea.Text = "تعداد خدمت برابر با عرض*ارتفاع*تعداد کالا";
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.ucStuffTaxSettings);
            this.radPageViewPage2.ItemSize = new System.Drawing.SizeF(92F, 28F);
            this.radPageViewPage2.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Size = new System.Drawing.Size(743, 410);
            this.radPageViewPage2.Text = "مربوط به مالیات";
            // 
            // ucStuffTaxSettings
            // 
            this.ucStuffTaxSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucStuffTaxSettings.Location = new System.Drawing.Point(0, 0);
            this.ucStuffTaxSettings.Name = "ucStuffTaxSettings";
            this.ucStuffTaxSettings.OfficialStuffId = "0";
            this.ucStuffTaxSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucStuffTaxSettings.Size = new System.Drawing.Size(743, 150);
            this.ucStuffTaxSettings.TabIndex = 0;
            this.ucStuffTaxSettings.UseVatPercentInSettings = false;
            this.ucStuffTaxSettings.VatPercent = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(369, 115);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label5.Size = new System.Drawing.Size(86, 18);
            this.label5.TabIndex = 15;
            this.label5.Text = "مقدار پیش فرض:";
            // 
            // txtDefaultQty
            // 
            this.txtDefaultQty.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDefaultQty.ALLOW_NEGATIVE = false;
            this.txtDefaultQty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDefaultQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDefaultQty.Location = new System.Drawing.Point(219, 115);
            this.txtDefaultQty.MONEY = false;
            this.txtDefaultQty.Name = "txtDefaultQty";
            this.txtDefaultQty.NUMERIC = true;
            this.txtDefaultQty.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDefaultQty.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDefaultQty.SELECT_ALL_ON_FOCUS = true;
            this.txtDefaultQty.SelectionStart = 1;
            this.txtDefaultQty.Size = new System.Drawing.Size(144, 19);
            this.txtDefaultQty.TabIndex = 9;
            this.txtDefaultQty.Text = "0";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(601, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 24);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(693, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(74, 24);
            this.btnSubmit.TabIndex = 17;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // vahedTableAdapter
            // 
            this.vahedTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 4);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 644);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 31);
            this.panel1.TabIndex = 10001;
            // 
            // FrmService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(776, 675);
            this.Controls.Add(this.gpxInfo);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(722, 545);
            this.Name = "FrmService";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ThemeName = "ControlDefault";
            this.gpxInfo.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddVahed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRelatedVahed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.radPageViewPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partnerPriceCalcTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcTypeEnumManagerBindingSource)).EndInit();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.gpcFormula.ResumeLayout(false);
            this.pageOtherProperties.ResumeLayout(false);
            this.pageOtherProperties.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbNoLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLockToQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLockToWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLockToHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLockToSingleArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbLockToTotalArea)).EndInit();
            this.radPageViewPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultQty)).EndInit();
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
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.BindingSource priceCalcTypeEnumManagerBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Telerik.WinControls.UI.RadDropDownList cmxRelatedVahed;
        private Telerik.WinControls.UI.RadButton btnAddVahed;
        private System.Windows.Forms.BindingSource vahedBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.vahedTableAdapter vahedTableAdapter;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.BindingSource rasteTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDefault_flow;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.RadioButton rdbKalaQtyBased;
        private System.Windows.Forms.RadioButton rdbItsPrice;
        private System.Windows.Forms.GroupBox gpcFormula;
        private BELNOREL.UserControls.ucFormula ucFormula1;
        private System.Windows.Forms.Label label5;
        private BELNOREL.Controls.RadFarsiTextBox txtDefaultQty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPartnerPriceCalcType;
        private System.Windows.Forms.ComboBox cmxPartnerPriceCalcType;
        private System.Windows.Forms.BindingSource partnerPriceCalcTypeBindingSource;
        private Telerik.WinControls.UI.RadPageViewPage pageOtherProperties;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel tableLayoutPanel4;
        private BELNOREL.UserControls.InheritedControls.MyGroupBox groupBox1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel tableLayoutPanel5;
        private BELNOREL.UserControls.InheritedControls.MyRadRadioButton rdbNoLock;
        private BELNOREL.UserControls.InheritedControls.MyRadRadioButton rdbLockToQty;
        private BELNOREL.UserControls.InheritedControls.MyRadRadioButton rdbLockToWidth;
        private BELNOREL.UserControls.InheritedControls.MyRadRadioButton rdbLockToHeight;
        private BELNOREL.UserControls.InheritedControls.MyRadRadioButton rdbLockToSingleArea;
        private BELNOREL.UserControls.InheritedControls.MyRadRadioButton rdbLockToTotalArea;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private BELNOREL.UserControls.UcStuffTaxSettings ucStuffTaxSettings;
    }
}
