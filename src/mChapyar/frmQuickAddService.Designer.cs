using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmQuickAddService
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor2 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.gpxMain = new System.Windows.Forms.GroupBox();
            this.chxHavePartner = new System.Windows.Forms.CheckBox();
            this.btnMultiplyQty = new Telerik.WinControls.UI.RadButton();
            this.cmxService = new Telerik.WinControls.UI.RadDropDownList();
            this.serviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.cmxGroups = new Telerik.WinControls.UI.RadDropDownList();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxRaste = new Telerik.WinControls.UI.RadDropDownList();
            this.rasteTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chxShowAll = new Telerik.WinControls.UI.RadCheckBox();
            this.dgvServices = new Telerik.WinControls.UI.RadGridView();
            this.orderItemServicesClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSearchServices = new Telerik.WinControls.UI.RadButton();
            this.btnAddService = new Telerik.WinControls.UI.RadButton();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtOverallPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtVahedPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtVahedPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblVahedPercent = new System.Windows.Forms.Label();
            this.lblVahed = new System.Windows.Forms.Label();
            this.lblPriceCalcType = new System.Windows.Forms.Label();
            this.lblBuyPrice = new System.Windows.Forms.Label();
            this.lblFormula = new System.Windows.Forms.Label();
            this.lblVahedPrice = new System.Windows.Forms.Label();
            this.txtQty = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblQtyInOverallServices = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.pnlPartner = new System.Windows.Forms.Panel();
            this.txtOverallBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnShowPartners = new Telerik.WinControls.UI.RadButton();
            this.cmxPartner = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.lblOverallBuyPrice = new System.Windows.Forms.Label();
            this.txtBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.serviceTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.personTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMultiplyQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddService)).BeginInit();
            this.pnlPartner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPartners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(mChapyar.utils_class.refTypeEnum);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(mChapyar.utils_class.refTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "REF_TYPE";
            gridViewComboBoxColumn1.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "REF_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // gpxMain
            // 
            this.gpxMain.Controls.Add(this.chxHavePartner);
            this.gpxMain.Controls.Add(this.btnMultiplyQty);
            this.gpxMain.Controls.Add(this.cmxService);
            this.gpxMain.Controls.Add(this.cmxGroups);
            this.gpxMain.Controls.Add(this.cmxRaste);
            this.gpxMain.Controls.Add(this.chxShowAll);
            this.gpxMain.Controls.Add(this.dgvServices);
            this.gpxMain.Controls.Add(this.btnSearchServices);
            this.gpxMain.Controls.Add(this.btnAddService);
            this.gpxMain.Controls.Add(this.txtDescription);
            this.gpxMain.Controls.Add(this.label20);
            this.gpxMain.Controls.Add(this.txtOverallPrice);
            this.gpxMain.Controls.Add(this.label23);
            this.gpxMain.Controls.Add(this.txtVahedPercent);
            this.gpxMain.Controls.Add(this.txtVahedPrice);
            this.gpxMain.Controls.Add(this.lblVahedPercent);
            this.gpxMain.Controls.Add(this.lblVahed);
            this.gpxMain.Controls.Add(this.lblPriceCalcType);
            this.gpxMain.Controls.Add(this.lblBuyPrice);
            this.gpxMain.Controls.Add(this.lblFormula);
            this.gpxMain.Controls.Add(this.lblVahedPrice);
            this.gpxMain.Controls.Add(this.txtQty);
            this.gpxMain.Controls.Add(this.lblQtyInOverallServices);
            this.gpxMain.Controls.Add(this.label65);
            this.gpxMain.Controls.Add(this.label66);
            this.gpxMain.Controls.Add(this.label67);
            this.gpxMain.Controls.Add(this.pnlPartner);
            this.gpxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxMain.Location = new System.Drawing.Point(0, 0);
            this.gpxMain.Name = "gpxMain";
            this.gpxMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxMain.Size = new System.Drawing.Size(687, 314);
            this.gpxMain.TabIndex = 0;
            this.gpxMain.TabStop = false;
            // 
            // chxHavePartner
            // 
            this.chxHavePartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxHavePartner.AutoSize = true;
            this.chxHavePartner.Location = new System.Drawing.Point(589, 71);
            this.chxHavePartner.Name = "chxHavePartner";
            this.chxHavePartner.Size = new System.Drawing.Size(57, 17);
            this.chxHavePartner.TabIndex = 26;
            this.chxHavePartner.Text = "واسط:";
            this.chxHavePartner.UseVisualStyleBackColor = true;
            this.chxHavePartner.CheckedChanged += new System.EventHandler(this.chxHavePartner_CheckedChanged);
            // 
            // btnMultiplyQty
            // 
            this.btnMultiplyQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMultiplyQty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMultiplyQty.Image = global::mChapyar.Properties.Resources.multiPly1;
            this.btnMultiplyQty.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMultiplyQty.Location = new System.Drawing.Point(17, 42);
            this.btnMultiplyQty.Name = "btnMultiplyQty";
            this.btnMultiplyQty.Size = new System.Drawing.Size(44, 20);
            this.btnMultiplyQty.TabIndex = 15;
            this.btnMultiplyQty.Text = "...F3";
            this.btnMultiplyQty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnMultiplyQty, "ضرب در تعداد کالا");
            this.btnMultiplyQty.Click += new System.EventHandler(this.RadButton_Click);
            // 
            // cmxService
            // 
            this.cmxService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxService.AutoCompleteDisplayMember = "name";
            this.cmxService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxService.AutoCompleteValueMember = "id";
            this.cmxService.DataSource = this.serviceBindingSource;
            this.cmxService.DisplayMember = "name";
            this.cmxService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxService.Location = new System.Drawing.Point(293, 45);
            this.cmxService.Name = "cmxService";
            this.cmxService.Size = new System.Drawing.Size(290, 19);
            this.cmxService.TabIndex = 6;
            this.cmxService.Text = "انتخاب کنید";
            this.cmxService.ValueMember = "id";
            this.cmxService.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxService_SelectedIndexChanged);
            // 
            // serviceBindingSource
            // 
            this.serviceBindingSource.DataMember = "service";
            this.serviceBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmxGroups
            // 
            this.cmxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroups.AutoCompleteDisplayMember = "name";
            this.cmxGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxGroups.AutoCompleteValueMember = "id";
            this.cmxGroups.DataSource = this.groupsBindingSource;
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxGroups.Location = new System.Drawing.Point(293, 20);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.Size = new System.Drawing.Size(110, 19);
            this.cmxGroups.TabIndex = 3;
            this.cmxGroups.Text = "انتخاب کنید";
            this.cmxGroups.ValueMember = "id";
            this.cmxGroups.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxGroups_SelectedIndexChanged);
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxRaste
            // 
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRaste.AutoCompleteDisplayMember = "NAME";
            this.cmxRaste.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxRaste.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxRaste.DataSource = this.rasteTableBindingSource;
            this.cmxRaste.DisplayMember = "name";
            this.cmxRaste.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRaste.Location = new System.Drawing.Point(462, 20);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.Size = new System.Drawing.Size(121, 19);
            this.cmxRaste.TabIndex = 1;
            this.cmxRaste.Text = "انتخاب کنید";
            this.cmxRaste.ValueMember = "id";
            this.cmxRaste.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRaste_SelectedIndexChanged);
            // 
            // rasteTableBindingSource
            // 
            this.rasteTableBindingSource.DataMember = "rasteTable";
            this.rasteTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chxShowAll
            // 
            this.chxShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxShowAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowAll.Location = new System.Drawing.Point(202, 21);
            this.chxShowAll.Name = "chxShowAll";
            this.chxShowAll.Size = new System.Drawing.Size(85, 17);
            this.chxShowAll.TabIndex = 4;
            this.chxShowAll.Text = "مشاهده همه";
            this.chxShowAll.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAll_ToggleStateChanged);
            // 
            // dgvServices
            // 
            this.dgvServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvServices.AutoSizeRows = true;
            this.dgvServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvServices.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvServices.ForeColor = System.Drawing.Color.Black;
            this.dgvServices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvServices.Location = new System.Drawing.Point(6, 200);
            // 
            // 
            // 
            this.dgvServices.MasterTemplate.AllowAddNewRow = false;
            this.dgvServices.MasterTemplate.AllowColumnChooser = false;
            this.dgvServices.MasterTemplate.AllowDeleteRow = false;
            this.dgvServices.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewDecimalColumn1.Width = 58;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn1.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn1.Width = 91;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn2.HeaderText = "توضیحات";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "DESCRIPTION";
            gridViewTextBoxColumn2.Width = 269;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "جزییات";
            gridViewCommandColumn1.IsVisible = false;
            gridViewCommandColumn1.Name = "DetailsColumn";
            gridViewCommandColumn1.Width = 86;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn3.HeaderText = "مانده‌حساب کل";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn3.Width = 114;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "RASTE";
            gridViewDecimalColumn2.HeaderText = "RASTE";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "RASTE";
            gridViewDecimalColumn2.Width = 61;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "GROUP_ID";
            gridViewDecimalColumn3.HeaderText = "GROUP_ID";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "GROUP_ID";
            gridViewDecimalColumn3.Width = 69;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "SERVICE_ID";
            gridViewDecimalColumn4.HeaderText = "SERVICE_ID";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "SERVICE_ID";
            gridViewDecimalColumn4.Width = 79;
            gridViewTextBoxColumn4.DataType = typeof(mChapyar.database_classes.serviceClass);
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "SERVICE";
            gridViewTextBoxColumn4.HeaderText = "SERVICE";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "SERVICE";
            gridViewTextBoxColumn4.Width = 92;
            gridViewCommandColumn2.AllowResize = false;
            gridViewCommandColumn2.AllowSort = false;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حذف";
            gridViewCommandColumn2.IsPinned = true;
            gridViewCommandColumn2.Name = "delete";
            gridViewCommandColumn2.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn2.VisibleInColumnChooser = false;
            gridViewCommandColumn2.Width = 37;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "SERVICE_NAME";
            gridViewTextBoxColumn5.HeaderText = "نام خدمت";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "SERVICE_NAME";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 125;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "QTY";
            gridViewDecimalColumn5.HeaderText = "تعداد";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "QTY";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 56;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "VAHED_PRICE";
            gridViewDecimalColumn6.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn6.HeaderText = "قیمت واحد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "VAHED_PRICE";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 81;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "VAHED_PERCENT";
            gridViewDecimalColumn7.HeaderText = "درصد";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "VAHED_PERCENT";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.Width = 52;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "OVERALL_PRICE";
            gridViewDecimalColumn8.FormatString = "{0:N0}";
            gridViewDecimalColumn8.HeaderText = "قیمت کل";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "OVERALL_PRICE";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn8.Width = 156;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "RELATED_PARTNER_NAME";
            gridViewTextBoxColumn6.HeaderText = "واسط";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "RELATED_PARTNER_NAME";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 105;
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "REF_ID";
            gridViewDecimalColumn9.HeaderText = "REF_ID";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "REF_ID";
            gridViewDecimalColumn9.VisibleInColumnChooser = false;
            gridViewComboBoxColumn2.DataSource = this.enumBinder1;
            gridViewComboBoxColumn2.DataType = typeof(object);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "REF_TYPE";
            gridViewComboBoxColumn2.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "REF_TYPE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn7.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "GROUP";
            gridViewTextBoxColumn7.HeaderText = "GROUP";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "GROUP";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn8.HeaderText = "GROUP_NAME";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "GROUP_NAME";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.VisibleInColumnChooser = false;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "RELATED_PARTNER_ID";
            gridViewDecimalColumn10.HeaderText = "شناسه همکار واسط";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "RELATED_PARTNER_ID";
            gridViewTextBoxColumn9.DataType = typeof(mChapyar.database_classes.personClass);
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "RELATED_PARTNER";
            gridViewTextBoxColumn9.HeaderText = "RELATED_PARTNER";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "RELATED_PARTNER";
            gridViewTextBoxColumn9.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "HAVE_PARTNER";
            gridViewCheckBoxColumn1.HeaderText = "واسط دارد؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "HAVE_PARTNER";
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "BUY_PRICE";
            gridViewDecimalColumn11.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn11.HeaderText = "قیمت خرید";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.Name = "BUY_PRICE";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn11.Width = 67;
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "OVERALL_BUY_PRICE";
            gridViewDecimalColumn12.FormatString = "{0:N0}";
            gridViewDecimalColumn12.HeaderText = "مجموع قیمت خرید";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.Name = "OVERALL_BUY_PRICE";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewDecimalColumn12.Width = 104;
            this.dgvServices.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewCommandColumn1,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewTextBoxColumn4,
            gridViewCommandColumn2,
            gridViewTextBoxColumn5,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewTextBoxColumn6,
            gridViewDecimalColumn9,
            gridViewComboBoxColumn2,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewDecimalColumn10,
            gridViewTextBoxColumn9,
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn11,
            gridViewDecimalColumn12});
            this.dgvServices.MasterTemplate.DataSource = this.orderItemServicesClassBindingSource;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "ID";
            this.dgvServices.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvServices.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvServices.Name = "dgvServices";
            this.dgvServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvServices.ShowGroupPanel = false;
            this.dgvServices.Size = new System.Drawing.Size(675, 108);
            this.dgvServices.TabIndex = 25;
            this.dgvServices.Text = "radGridView1";
            this.dgvServices.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.dgvServices.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.dgvServices_UserDeletingRow);
            this.dgvServices.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
            // 
            // orderItemServicesClassBindingSource
            // 
            this.orderItemServicesClassBindingSource.DataSource = typeof(mChapyar.database_classes.orderItemServicesClass);
            // 
            // btnSearchServices
            // 
            this.btnSearchServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchServices.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchServices.Location = new System.Drawing.Point(258, 44);
            this.btnSearchServices.Name = "btnSearchServices";
            this.btnSearchServices.Size = new System.Drawing.Size(29, 20);
            this.btnSearchServices.TabIndex = 7;
            this.btnSearchServices.Text = "...";
            this.btnSearchServices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchServices.Click += new System.EventHandler(this.btnSearchServices_Click);
            // 
            // btnAddService
            // 
            this.btnAddService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddService.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddService.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddService.Location = new System.Drawing.Point(67, 174);
            this.btnAddService.Name = "btnAddService";
            this.btnAddService.Size = new System.Drawing.Size(89, 20);
            this.btnAddService.TabIndex = 24;
            this.btnAddService.Text = "افزودن (F4)";
            this.btnAddService.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddService.Click += new System.EventHandler(this.btnAddService_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Location = new System.Drawing.Point(293, 122);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(290, 72);
            this.txtDescription.TabIndex = 12;
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(589, 124);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "توضیحات:";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // txtOverallPrice
            // 
            this.txtOverallPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPrice.ALLOW_NEGATIVE = false;
            this.txtOverallPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPrice.Location = new System.Drawing.Point(67, 150);
            this.txtOverallPrice.MaxScaleDigits = 4;
            this.txtOverallPrice.MONEY = true;
            this.txtOverallPrice.Name = "txtOverallPrice";
            this.txtOverallPrice.NUMERIC = true;
            this.txtOverallPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPrice.ReadOnly = true;
            this.txtOverallPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPrice.Size = new System.Drawing.Size(89, 20);
            this.txtOverallPrice.TabIndex = 23;
            this.txtOverallPrice.Tag = "sell";
            this.txtOverallPrice.Text = "0";
            this.txtOverallPrice.Leave += new System.EventHandler(this.txtOverallPrice_Leave);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(163, 150);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 13);
            this.label23.TabIndex = 22;
            this.label23.Text = "قیمت کل:";
            // 
            // txtVahedPercent
            // 
            this.txtVahedPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPercent.ALLOW_NEGATIVE = false;
            this.txtVahedPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPercent.Location = new System.Drawing.Point(67, 94);
            this.txtVahedPercent.MaxScaleDigits = 4;
            this.txtVahedPercent.MONEY = false;
            this.txtVahedPercent.Name = "txtVahedPercent";
            this.txtVahedPercent.NUMERIC = true;
            this.txtVahedPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPercent.Size = new System.Drawing.Size(89, 20);
            this.txtVahedPercent.TabIndex = 19;
            this.txtVahedPercent.Tag = "sell";
            this.txtVahedPercent.Text = "0";
            this.txtVahedPercent.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtVahedPrice
            // 
            this.txtVahedPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPrice.ALLOW_NEGATIVE = false;
            this.txtVahedPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPrice.Location = new System.Drawing.Point(67, 68);
            this.txtVahedPrice.MaxScaleDigits = 4;
            this.txtVahedPrice.MONEY = true;
            this.txtVahedPrice.Name = "txtVahedPrice";
            this.txtVahedPrice.NUMERIC = true;
            this.txtVahedPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPrice.Size = new System.Drawing.Size(89, 20);
            this.txtVahedPrice.TabIndex = 17;
            this.txtVahedPrice.Tag = "sell";
            this.txtVahedPrice.Text = "0";
            this.txtVahedPrice.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblVahedPercent
            // 
            this.lblVahedPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVahedPercent.AutoSize = true;
            this.lblVahedPercent.Location = new System.Drawing.Point(163, 95);
            this.lblVahedPercent.Name = "lblVahedPercent";
            this.lblVahedPercent.Size = new System.Drawing.Size(66, 13);
            this.lblVahedPercent.TabIndex = 18;
            this.lblVahedPercent.Text = "درصد فروش:";
            // 
            // lblVahed
            // 
            this.lblVahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVahed.ForeColor = System.Drawing.Color.Red;
            this.lblVahed.Location = new System.Drawing.Point(67, 23);
            this.lblVahed.Name = "lblVahed";
            this.lblVahed.Size = new System.Drawing.Size(89, 15);
            this.lblVahed.TabIndex = 20;
            this.lblVahed.Text = "واحد";
            this.lblVahed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblVahed.Visible = false;
            // 
            // lblPriceCalcType
            // 
            this.lblPriceCalcType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceCalcType.ForeColor = System.Drawing.Color.Red;
            this.lblPriceCalcType.Location = new System.Drawing.Point(14, 115);
            this.lblPriceCalcType.Name = "lblPriceCalcType";
            this.lblPriceCalcType.Size = new System.Drawing.Size(228, 15);
            this.lblPriceCalcType.TabIndex = 20;
            this.lblPriceCalcType.Text = "[نحوه محاسبه قیمت]";
            this.lblPriceCalcType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPriceCalcType.Visible = false;
            // 
            // lblBuyPrice
            // 
            this.lblBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuyPrice.AutoSize = true;
            this.lblBuyPrice.Location = new System.Drawing.Point(589, 97);
            this.lblBuyPrice.Name = "lblBuyPrice";
            this.lblBuyPrice.Size = new System.Drawing.Size(85, 13);
            this.lblBuyPrice.TabIndex = 16;
            this.lblBuyPrice.Text = "قیمت واحد خرید:";
            // 
            // lblFormula
            // 
            this.lblFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormula.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblFormula.ForeColor = System.Drawing.Color.Red;
            this.lblFormula.Location = new System.Drawing.Point(15, 130);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFormula.Size = new System.Drawing.Size(247, 15);
            this.lblFormula.TabIndex = 21;
            this.lblFormula.Text = "[فرمول]";
            this.lblFormula.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFormula.Visible = false;
            // 
            // lblVahedPrice
            // 
            this.lblVahedPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVahedPrice.AutoSize = true;
            this.lblVahedPrice.Location = new System.Drawing.Point(163, 69);
            this.lblVahedPrice.Name = "lblVahedPrice";
            this.lblVahedPrice.Size = new System.Drawing.Size(92, 13);
            this.lblVahedPrice.TabIndex = 16;
            this.lblVahedPrice.Text = "قیمت واحد فروش:";
            // 
            // txtQty
            // 
            this.txtQty.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQty.ALLOW_NEGATIVE = false;
            this.txtQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Location = new System.Drawing.Point(67, 42);
            this.txtQty.MaxScaleDigits = 4;
            this.txtQty.MONEY = false;
            this.txtQty.Name = "txtQty";
            this.txtQty.NUMERIC = true;
            this.txtQty.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQty.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQty.SELECT_ALL_ON_FOCUS = true;
            this.txtQty.Size = new System.Drawing.Size(89, 20);
            this.txtQty.TabIndex = 14;
            this.txtQty.Tag = "sell";
            this.txtQty.Text = "1";
            this.txtQty.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblQtyInOverallServices
            // 
            this.lblQtyInOverallServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtyInOverallServices.AutoSize = true;
            this.lblQtyInOverallServices.Location = new System.Drawing.Point(163, 43);
            this.lblQtyInOverallServices.Name = "lblQtyInOverallServices";
            this.lblQtyInOverallServices.Size = new System.Drawing.Size(34, 13);
            this.lblQtyInOverallServices.TabIndex = 13;
            this.lblQtyInOverallServices.Text = "تعداد:";
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(409, 23);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(47, 13);
            this.label65.TabIndex = 2;
            this.label65.Text = "نام گروه:";
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(589, 47);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(56, 13);
            this.label66.TabIndex = 5;
            this.label66.Text = "نام خدمت:";
            // 
            // label67
            // 
            this.label67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(589, 23);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(52, 13);
            this.label67.TabIndex = 0;
            this.label67.Text = "نام رسته:";
            // 
            // pnlPartner
            // 
            this.pnlPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPartner.Controls.Add(this.txtOverallBuyPrice);
            this.pnlPartner.Controls.Add(this.btnShowPartners);
            this.pnlPartner.Controls.Add(this.cmxPartner);
            this.pnlPartner.Controls.Add(this.lblOverallBuyPrice);
            this.pnlPartner.Controls.Add(this.txtBuyPrice);
            this.pnlPartner.Enabled = false;
            this.pnlPartner.Location = new System.Drawing.Point(258, 68);
            this.pnlPartner.Name = "pnlPartner";
            this.pnlPartner.Size = new System.Drawing.Size(325, 49);
            this.pnlPartner.TabIndex = 27;
            // 
            // txtOverallBuyPrice
            // 
            this.txtOverallBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBuyPrice.ALLOW_NEGATIVE = false;
            this.txtOverallBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBuyPrice.Location = new System.Drawing.Point(35, 27);
            this.txtOverallBuyPrice.MaxScaleDigits = 4;
            this.txtOverallBuyPrice.MONEY = true;
            this.txtOverallBuyPrice.Name = "txtOverallBuyPrice";
            this.txtOverallBuyPrice.NUMERIC = true;
            this.txtOverallBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPrice.ReadOnly = true;
            this.txtOverallBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBuyPrice.Size = new System.Drawing.Size(110, 20);
            this.txtOverallBuyPrice.TabIndex = 17;
            this.txtOverallBuyPrice.Tag = "buy";
            this.txtOverallBuyPrice.Text = "0";
            this.txtOverallBuyPrice.Leave += new System.EventHandler(this.txtOverallBuyPrice_Leave);
            // 
            // btnShowPartners
            // 
            this.btnShowPartners.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowPartners.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowPartners.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowPartners.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowPartners.Location = new System.Drawing.Point(0, 1);
            this.btnShowPartners.Name = "btnShowPartners";
            this.btnShowPartners.Size = new System.Drawing.Size(29, 19);
            this.btnShowPartners.TabIndex = 10;
            this.btnShowPartners.Text = "...";
            this.btnShowPartners.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShowPartners.Click += new System.EventHandler(this.btnShowPartners_Click);
            // 
            // cmxPartner
            // 
            this.cmxPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPartner.AutoFilter = true;
            this.cmxPartner.DataSource = this.personBindingSource;
            this.cmxPartner.DisplayMember = "nameCompany";
            // 
            // cmxPartner.NestedRadGridView
            // 
            this.cmxPartner.EditorControl.AutoSizeRows = true;
            this.cmxPartner.EditorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxPartner.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxPartner.EditorControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPartner.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxPartner.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxPartner.EditorControl.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.cmxPartner.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxPartner.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxPartner.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxPartner.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPartner.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn13.DataType = typeof(int);
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "id";
            gridViewDecimalColumn13.HeaderText = "#";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.Name = "id";
            gridViewDecimalColumn13.ReadOnly = true;
            gridViewDecimalColumn13.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "sarfaslCode";
            gridViewTextBoxColumn10.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "sarfaslCode";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "personTypeSTR";
            gridViewTextBoxColumn11.HeaderText = "نوع فرد";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "personTypeSTR";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 86;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "pishvand";
            gridViewTextBoxColumn12.HeaderText = "پیشوند";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "pishvand";
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "name";
            gridViewTextBoxColumn13.HeaderText = "نام";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.Name = "name";
            gridViewTextBoxColumn13.Width = 91;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "companyName";
            gridViewTextBoxColumn14.HeaderText = "نام سازمان";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.Name = "companyName";
            gridViewTextBoxColumn14.Width = 76;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "fixedTel";
            gridViewTextBoxColumn15.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.Name = "fixedTel";
            gridViewTextBoxColumn15.Width = 77;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "personMobiles";
            gridViewTextBoxColumn16.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.Name = "personMobiles";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.Width = 102;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "fax";
            gridViewTextBoxColumn17.HeaderText = "فکس";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "fax";
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "website";
            gridViewTextBoxColumn18.HeaderText = "وب‌سایت";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "website";
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "postalCode";
            gridViewTextBoxColumn19.HeaderText = "کد پستی";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "postalCode";
            gridViewDateTimeColumn1.AllowGroup = false;
            gridViewDateTimeColumn1.AllowResize = false;
            gridViewDateTimeColumn1.AllowSort = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.MinWidth = 0;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.Width = 1;
            gridViewDecimalColumn14.DataType = typeof(int);
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "companyID";
            gridViewDecimalColumn14.HeaderText = "کد سازمان";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.IsVisible = false;
            gridViewDecimalColumn14.Name = "companyID";
            gridViewDecimalColumn15.DataType = typeof(int);
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "creditKind";
            gridViewDecimalColumn15.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.IsVisible = false;
            gridViewDecimalColumn15.Name = "creditKind";
            gridViewDecimalColumn15.VisibleInColumnChooser = false;
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "manualCredit";
            gridViewDecimalColumn16.HeaderText = "اعتبار غیر‌اتوماتیک";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.IsVisible = false;
            gridViewDecimalColumn16.Name = "manualCredit";
            gridViewDecimalColumn17.DataType = typeof(int);
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "priceGroupID";
            gridViewDecimalColumn17.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.IsVisible = false;
            gridViewDecimalColumn17.Name = "priceGroupID";
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "companyTel";
            gridViewTextBoxColumn20.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.Name = "companyTel";
            gridViewTextBoxColumn20.Width = 80;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "address";
            gridViewTextBoxColumn21.HeaderText = "آدرس";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "address";
            gridViewTextBoxColumn21.Width = 113;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn2.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "roundToOneMeter";
            gridViewCheckBoxColumn2.Width = 158;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "companyDuty";
            gridViewTextBoxColumn22.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "companyDuty";
            gridViewDecimalColumn18.DataType = typeof(int);
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "personType";
            gridViewDecimalColumn18.HeaderText = "نوع فرد";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "personType";
            gridViewDecimalColumn18.VisibleInColumnChooser = false;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "description";
            gridViewTextBoxColumn23.HeaderText = "توضیحات";
            gridViewTextBoxColumn23.IsAutoGenerated = true;
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "description";
            gridViewDateTimeColumn2.AllowGroup = false;
            gridViewDateTimeColumn2.AllowResize = false;
            gridViewDateTimeColumn2.AllowSort = false;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.MinWidth = 0;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.Width = 1;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn3.HeaderText = "ارسال پیامک فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn4.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn4.Width = 135;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn5.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn5.Width = 116;
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn6.HeaderText = "ارسال ایمیل فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn7.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn7.Width = 105;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn8.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn8.Width = 124;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "isSeller";
            gridViewCheckBoxColumn9.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "isSeller";
            gridViewCheckBoxColumn9.Width = 72;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "isPartner";
            gridViewCheckBoxColumn10.HeaderText = "همکار؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "isPartner";
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "isDelete";
            gridViewCheckBoxColumn11.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "isDelete";
            gridViewCheckBoxColumn11.Width = 76;
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "companyDescription";
            gridViewTextBoxColumn24.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn24.IsAutoGenerated = true;
            gridViewTextBoxColumn24.IsVisible = false;
            gridViewTextBoxColumn24.Name = "companyDescription";
            gridViewTextBoxColumn24.Width = 95;
            gridViewCheckBoxColumn12.EnableExpressionEditor = false;
            gridViewCheckBoxColumn12.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn12.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn12.IsAutoGenerated = true;
            gridViewCheckBoxColumn12.IsVisible = false;
            gridViewCheckBoxColumn12.MinWidth = 20;
            gridViewCheckBoxColumn12.Name = "companyIsDelete";
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn25.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn25.IsAutoGenerated = true;
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "personCreditKindSTR";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.Width = 75;
            gridViewTextBoxColumn26.EnableExpressionEditor = false;
            gridViewTextBoxColumn26.FieldName = "priceGroupName";
            gridViewTextBoxColumn26.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn26.IsAutoGenerated = true;
            gridViewTextBoxColumn26.IsVisible = false;
            gridViewTextBoxColumn26.Name = "priceGroupName";
            gridViewTextBoxColumn26.Width = 91;
            gridViewTextBoxColumn27.EnableExpressionEditor = false;
            gridViewTextBoxColumn27.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn27.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn27.IsAutoGenerated = true;
            gridViewTextBoxColumn27.IsVisible = false;
            gridViewTextBoxColumn27.Name = "priceGroupDescription";
            gridViewTextBoxColumn28.EnableExpressionEditor = false;
            gridViewTextBoxColumn28.FieldName = "personEmails";
            gridViewTextBoxColumn28.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn28.IsAutoGenerated = true;
            gridViewTextBoxColumn28.IsVisible = false;
            gridViewTextBoxColumn28.Name = "personEmails";
            gridViewTextBoxColumn28.ReadOnly = true;
            gridViewTextBoxColumn28.Width = 94;
            gridViewTextBoxColumn29.EnableExpressionEditor = false;
            gridViewTextBoxColumn29.FieldName = "searchColumn";
            gridViewTextBoxColumn29.HeaderText = "searchColumn";
            gridViewTextBoxColumn29.IsAutoGenerated = true;
            gridViewTextBoxColumn29.IsVisible = false;
            gridViewTextBoxColumn29.Name = "searchColumn";
            gridViewTextBoxColumn29.ReadOnly = true;
            gridViewTextBoxColumn30.EnableExpressionEditor = false;
            gridViewTextBoxColumn30.FieldName = "nameCompany";
            gridViewTextBoxColumn30.HeaderText = "nameCompany";
            gridViewTextBoxColumn30.IsAutoGenerated = true;
            gridViewTextBoxColumn30.IsVisible = false;
            gridViewTextBoxColumn30.Name = "nameCompany";
            gridViewTextBoxColumn30.ReadOnly = true;
            this.cmxPartner.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn13,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn14,
            gridViewDecimalColumn15,
            gridViewDecimalColumn16,
            gridViewDecimalColumn17,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn22,
            gridViewDecimalColumn18,
            gridViewTextBoxColumn23,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewCheckBoxColumn8,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn10,
            gridViewCheckBoxColumn11,
            gridViewTextBoxColumn24,
            gridViewCheckBoxColumn12,
            gridViewTextBoxColumn25,
            gridViewTextBoxColumn26,
            gridViewTextBoxColumn27,
            gridViewTextBoxColumn28,
            gridViewTextBoxColumn29,
            gridViewTextBoxColumn30});
            this.cmxPartner.EditorControl.MasterTemplate.DataSource = this.personBindingSource;
            this.cmxPartner.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPartner.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPartner.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPartner.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPartner.EditorControl.MasterTemplate.ShowFilteringRow = false;
            sortDescriptor2.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor2.PropertyName = "id";
            this.cmxPartner.EditorControl.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor2});
            this.cmxPartner.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.cmxPartner.EditorControl.Name = "NestedRadGridView";
            this.cmxPartner.EditorControl.ReadOnly = true;
            this.cmxPartner.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPartner.EditorControl.ShowGroupPanel = false;
            this.cmxPartner.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPartner.EditorControl.TabIndex = 1;
            this.cmxPartner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPartner.Location = new System.Drawing.Point(35, 1);
            this.cmxPartner.Name = "cmxPartner";
            this.cmxPartner.Size = new System.Drawing.Size(290, 20);
            this.cmxPartner.TabIndex = 9;
            this.cmxPartner.TabStop = false;
            this.cmxPartner.ValueMember = "id";
            this.cmxPartner.SelectedIndexChanged += new System.EventHandler(this.cmxPartner_SelectedIndexChanged);
            // 
            // personBindingSource
            // 
            this.personBindingSource.DataMember = "person";
            this.personBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblOverallBuyPrice
            // 
            this.lblOverallBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOverallBuyPrice.AutoSize = true;
            this.lblOverallBuyPrice.Location = new System.Drawing.Point(151, 28);
            this.lblOverallBuyPrice.Name = "lblOverallBuyPrice";
            this.lblOverallBuyPrice.Size = new System.Drawing.Size(53, 13);
            this.lblOverallBuyPrice.TabIndex = 16;
            this.lblOverallBuyPrice.Text = "هزینه کل:";
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBuyPrice.ALLOW_NEGATIVE = false;
            this.txtBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuyPrice.Location = new System.Drawing.Point(204, 26);
            this.txtBuyPrice.MaxScaleDigits = 4;
            this.txtBuyPrice.MONEY = true;
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.NUMERIC = true;
            this.txtBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtBuyPrice.Size = new System.Drawing.Size(121, 20);
            this.txtBuyPrice.TabIndex = 17;
            this.txtBuyPrice.Tag = "buy";
            this.txtBuyPrice.Text = "0";
            this.txtBuyPrice.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // serviceTableAdapter
            // 
            this.serviceTableAdapter.ClearBeforeFill = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(494, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 24);
            this.btnCancel.TabIndex = 2;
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
            this.btnSubmit.Location = new System.Drawing.Point(592, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(92, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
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
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 314);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(687, 31);
            this.panel1.TabIndex = 10001;
            // 
            // frmQuickAddService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 345);
            this.Controls.Add(this.gpxMain);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmQuickAddService";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و ویرایش سریع خدمت";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQuickAddService_FormClosed);
            this.Load += new System.EventHandler(this.frmQuickAddService_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuickAddService_KeyDown);
            this.gpxMain.ResumeLayout(false);
            this.gpxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMultiplyQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddService)).EndInit();
            this.pnlPartner.ResumeLayout(false);
            this.pnlPartner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPartners)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpxMain;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll;
        private Telerik.WinControls.UI.RadGridView dgvServices;
        private Telerik.WinControls.UI.RadButton btnSearchServices;
        private Telerik.WinControls.UI.RadButton btnAddService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label20;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPrice;
        private System.Windows.Forms.Label label23;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPercent;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPrice;
        private System.Windows.Forms.Label lblVahedPercent;
        private System.Windows.Forms.Label lblPriceCalcType;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.Label lblVahedPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQty;
        private System.Windows.Forms.Label lblQtyInOverallServices;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private Telerik.WinControls.UI.RadDropDownList cmxService;
        private Telerik.WinControls.UI.RadDropDownList cmxGroups;
        private Telerik.WinControls.UI.RadDropDownList cmxRaste;
        private chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private System.Windows.Forms.BindingSource serviceBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter serviceTableAdapter;
        private System.Windows.Forms.BindingSource orderItemServicesClassBindingSource;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private Telerik.WinControls.UI.RadButton btnMultiplyQty;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadButton btnShowPartners;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPartner;
        private System.Windows.Forms.BindingSource personBindingSource;
        private orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPrice;
        private System.Windows.Forms.Label lblOverallBuyPrice;
        private System.Windows.Forms.Label lblBuyPrice;
        private System.Windows.Forms.CheckBox chxHavePartner;
        private System.Windows.Forms.Panel pnlPartner;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private System.Windows.Forms.Label lblVahed;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.BindingSource rasteTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private System.Windows.Forms.Panel panel1;
    }
}
