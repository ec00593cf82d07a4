using System.Drawing;
using System.Windows.Forms;
using BELNOREL.UserControls.InheritedControls;
using Telerik.WinControls.UI;

namespace mChapyar
{
    /// <summary>
    /// چیدمان فرم کالا: مشخصات اصلی بالا، صفحه‌های واحد، قیمت‌گذاری، لارج فرمت، افست و دیجیتال، ابعاد پیش‌فرض، آنلاین و موجودی اول دوره،
    /// و دکمه‌های ثبت و انصراف پایین فرم. رویدادها همان‌هایی است که unregisterEvents جدا می‌کند.
    /// </summary>
    partial class frmKala
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.groupsBindingSource = new BindingSource(this.components);
            this.vahedBindingSource = new BindingSource(this.components);
            this.defaultPaperSizeBindingSource = new BindingSource(this.components);
            this.paperBindingSource = new BindingSource(this.components);
            this.rasteTableBindingSource = new BindingSource(this.components);
            this.vahedTypeEnumManagerBindingSource = new BindingSource(this.components);
            this.priceCalcTypeEnumManagerBindingSource = new BindingSource(this.components);
            this.storeClassBindingSource = new BindingSource(this.components);
            this.defaultKalaSizeClassBindingSource = new BindingSource(this.components);
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.vahedTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.vahedTableAdapter();
            this.defaultPaperSizeTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter();
            this.paperTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.paperTableAdapter();
            this.rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.btnCancel = new RadButton();
            this.btnSubmit = new RadButton();
            this.btnAddGroup = new RadButton();
            this.btnAddVahed = new RadButton();
            this.btnAddDefaultPaperSize = new RadButton();
            this.btnAddPapaer = new RadButton();
            this.btnAddDefaultKalaSizeToList = new RadButton();
            this.nudID = new NumericUpDown();
            this.txtName = new farsiTextBox();
            this.cmxRaste = new ComboBox();
            this.cmxGroups = new ComboBox();
            this.txtDescription = new farsiTextBox();
            this.txtDelay = new farsiTextBox();
            this.chxHaveToLogStore = new RadCheckBox();
            this.chxCustomSize = new RadCheckBox();
            this.mainPageView = new RadPageView();
            this.pageRelateToVahed = new RadPageViewPage();
            this.pageRelatetoPriceCalc = new RadPageViewPage();
            this.pageLargeformat = new RadPageViewPage();
            this.pageOffsetAndDigitall = new RadPageViewPage();
            this.pageCalcTime = new RadPageViewPage();
            this.radPageViewPage1 = new RadPageViewPage();
            this.pageInitLog = new RadPageViewPage();
            this.cmxVahedType = new ComboBox();
            this.pnlRelateVahed = new Panel();
            this.cmxRelatedVahed = new RadDropDownList();
            this.txtAmountInVahed = new farsiTextBox();
            this.txtDefaultQty = new farsiTextBox();
            this.lblVahedNameWithAmount = new Label();
            this.tlpPriceType = new TableLayoutPanel();
            this.cmxPriceCalcType = new ComboBox();
            this.gpcFormula = new GroupBox();
            this.ucFormula1 = new BELNOREL.UserControls.ucFormula();
            this.rdbItsPrice = new RadioButton();
            this.rdbKalaQtyBased = new RadioButton();
            this.rdbAmountInVahedBAsed = new RadioButton();
            this.cmxDefaultPaperSizes = new RadDropDownList();
            this.txtWidth = new farsiTextBox();
            this.txtHeight = new farsiTextBox();
            this.rdbDefaultCM = new RadRadioButton();
            this.rdbDefaultM = new RadRadioButton();
            this.txtWeight = new farsiTextBox();
            this.txtWeightPasvand = new farsiTextBox();
            this.txtDefaultPass = new farsiTextBox();
            this.txtPass3time = new farsiTextBox();
            this.rdbYesItsPaper = new RadRadioButton();
            this.rdbNoItsNotPaper = new RadRadioButton();
            this.pnlPaper = new Panel();
            this.cmxRelatedPaper = new RadMultiColumnComboBox();
            this.txtWeightOffset = new farsiTextBox();
            this.txtWeightPasvandOffset = new farsiTextBox();
            this.txtFormulaInTime = new farsiTextBox();
            this.chxIsOnline = new RadCheckBox();
            this.chxIsEstelam = new RadCheckBox();
            this.chxIsPriceShow = new RadCheckBox();
            this.txtDefaultNameList = new farsiTextBox();
            this.txtDefaultWidthList = new farsiTextBox();
            this.txtDefaultHeightList = new farsiTextBox();
            this.txtDefaultQtyList = new farsiTextBox();
            this.rdbDefaultCMList = new RadRadioButton();
            this.rdbDefaultMeterList = new RadRadioButton();
            this.lblShowDefaultQtyList = new Label();
            this.dgvDefaultSizeList = new RadGridView();
            this.dgvInitLog = new RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // chapYarDataSet and its binding sources
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.rasteTableBindingSource.DataMember = "rasteTable";
            this.rasteTableBindingSource.DataSource = this.chapYarDataSet;
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            this.vahedBindingSource.DataMember = "vahed";
            this.vahedBindingSource.DataSource = this.chapYarDataSet;
            this.defaultPaperSizeBindingSource.DataMember = "defaultPaperSize";
            this.defaultPaperSizeBindingSource.DataSource = this.chapYarDataSet;
            this.paperBindingSource.DataMember = "paper";
            this.paperBindingSource.DataSource = this.chapYarDataSet;
            this.storeClassBindingSource.DataSource = typeof(mChapyar.database_classes.storeClass);
            this.defaultKalaSizeClassBindingSource.DataSource = typeof(mChapyar.database_classes.defaultKalaSizeClass);
            this.groupsTableAdapter.ClearBeforeFill = true;
            this.vahedTableAdapter.ClearBeforeFill = true;
            this.defaultPaperSizeTableAdapter.ClearBeforeFill = true;
            this.paperTableAdapter.ClearBeforeFill = true;
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            this.errorProvider1.ContainerControl = this;
            // 
            // main fields
            // 
            this.nudID.Name = "nudID";
            this.nudID.Maximum = int.MaxValue;
            this.nudID.Validating += new System.ComponentModel.CancelEventHandler(this.nudID_Validating);
            this.nudID.Validated += new System.EventHandler(this.control_validated);
            this.txtName.Name = "txtName";
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            this.txtName.Validated += new System.EventHandler(this.control_validated);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmxRaste.DisplayMember = "name";
            this.cmxRaste.ValueMember = "id";
            this.cmxRaste.DataSource = this.rasteTableBindingSource;
            this.cmxRaste.SelectedIndexChanged += new System.EventHandler(this.cmxRaste_SelectedIndexChanged);
            this.cmxRaste.Validating += new System.ComponentModel.CancelEventHandler(this.cmxRaste_Validating);
            this.cmxRaste.Validated += new System.EventHandler(this.control_validated);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.ValueMember = "id";
            this.cmxGroups.DataSource = this.groupsBindingSource;
            this.cmxGroups.Validating += new System.ComponentModel.CancelEventHandler(this.cmxGroups_Validating);
            this.cmxGroups.Validated += new System.EventHandler(this.control_validated);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Text = "+";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            this.btnAddGroup.Validated += new System.EventHandler(this.control_validated);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Multiline = true;
            this.txtDescription.Size = new Size(300, 60);
            this.txtDescription.Validated += new System.EventHandler(this.control_validated);
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Validated += new System.EventHandler(this.control_validated);
            this.chxHaveToLogStore.Name = "chxHaveToLogStore";
            this.chxHaveToLogStore.Text = "ثبت در انبار";
            this.chxCustomSize.Name = "chxCustomSize";
            this.chxCustomSize.Text = "ابعاد دلخواه";
            // 
            // pageRelateToVahed
            // 
            this.cmxVahedType.Name = "cmxVahedType";
            this.cmxVahedType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmxVahedType.DisplayMember = "NAME";
            this.cmxVahedType.ValueMember = "NUMERIC_INDEX";
            this.cmxVahedType.DataSource = this.vahedTypeEnumManagerBindingSource;
            this.cmxVahedType.SelectedIndexChanged += new System.EventHandler(this.cmxVahedType_SelectedIndexChanged);
            this.cmxVahedType.Validating += new System.ComponentModel.CancelEventHandler(this.cmxVahedType_Validating);
            this.cmxVahedType.Validated += new System.EventHandler(this.control_validated);
            this.cmxRelatedVahed.Name = "cmxRelatedVahed";
            this.cmxRelatedVahed.DisplayMember = "name";
            this.cmxRelatedVahed.ValueMember = "id";
            this.cmxRelatedVahed.DataSource = this.vahedBindingSource;
            this.cmxRelatedVahed.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRelatedVahed_SelectedIndexChanged);
            this.cmxRelatedVahed.Validating += new System.ComponentModel.CancelEventHandler(this.cmxRelatedVahed_Validating);
            this.cmxRelatedVahed.Validated += new System.EventHandler(this.control_validated);
            this.btnAddVahed.Name = "btnAddVahed";
            this.btnAddVahed.Text = "+";
            this.btnAddVahed.Click += new System.EventHandler(this.btnAddVahed_Click);
            this.btnAddVahed.Validated += new System.EventHandler(this.control_validated);
            this.txtAmountInVahed.Name = "txtAmountInVahed";
            this.txtAmountInVahed.TextChanged += new System.EventHandler(this.txtDefaultQty_TextChanged);
            this.txtAmountInVahed.Validating += new System.ComponentModel.CancelEventHandler(this.txtAmountInVahed_Validating);
            this.txtAmountInVahed.Validated += new System.EventHandler(this.control_validated);
            this.txtDefaultQty.Name = "txtDefaultQty";
            this.txtDefaultQty.TextChanged += new System.EventHandler(this.txtDefaultQty_TextChanged);
            this.txtDefaultQty.Validated += new System.EventHandler(this.control_validated);
            this.lblVahedNameWithAmount.Name = "lblVahedNameWithAmount";
            this.lblVahedNameWithAmount.AutoSize = true;
            this.pnlRelateVahed.Name = "pnlRelateVahed";
            this.pnlRelateVahed.AutoSize = true;
            this.pnlRelateVahed.Controls.Add(Row(new Label { Text = "واحد مرتبط", AutoSize = true }, this.cmxRelatedVahed, this.btnAddVahed,
                new Label { Text = "مقدار در واحد", AutoSize = true }, this.txtAmountInVahed,
                new Label { Text = "تعداد پیش‌فرض", AutoSize = true }, this.txtDefaultQty, this.lblVahedNameWithAmount));
            this.pageRelateToVahed.Name = "pageRelateToVahed";
            this.pageRelateToVahed.Text = "واحد";
            this.pageRelateToVahed.Controls.Add(Row(new Label { Text = "نوع واحد", AutoSize = true }, this.cmxVahedType, this.pnlRelateVahed));
            // 
            // pageRelatetoPriceCalc: row 0 the price type, row 1 how a formula kala's unit price is taken, row 2 the formula
            // 
            this.cmxPriceCalcType.Name = "cmxPriceCalcType";
            this.cmxPriceCalcType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmxPriceCalcType.DisplayMember = "NAME";
            this.cmxPriceCalcType.ValueMember = "NUMERIC_INDEX";
            this.cmxPriceCalcType.DataSource = this.priceCalcTypeEnumManagerBindingSource;
            this.cmxPriceCalcType.SelectedIndexChanged += new System.EventHandler(this.cmxPriceCalcType_SelectedIndexChanged);
            this.cmxPriceCalcType.Validating += new System.ComponentModel.CancelEventHandler(this.cmxPriceCalcType_Validating);
            this.cmxPriceCalcType.Validated += new System.EventHandler(this.cmxPriceCalcType_Validated);
            this.ucFormula1.Name = "ucFormula1";
            this.gpcFormula.Name = "gpcFormula";
            this.gpcFormula.Text = "فرمول";
            this.gpcFormula.Dock = DockStyle.Fill;
            this.gpcFormula.Controls.Add(this.ucFormula1);
            this.rdbItsPrice.Name = "rdbItsPrice";
            this.rdbItsPrice.Text = "جمع قیمت واحدهای داخلی";
            this.rdbItsPrice.AutoSize = true;
            this.rdbKalaQtyBased.Name = "rdbKalaQtyBased";
            this.rdbKalaQtyBased.Text = "براساس مقدار ارزش مبنای کالا";
            this.rdbKalaQtyBased.AutoSize = true;
            this.rdbAmountInVahedBAsed.Name = "rdbAmountInVahedBAsed";
            this.rdbAmountInVahedBAsed.Text = "براساس مقدار ارزش مبنای واحد داخلی";
            this.rdbAmountInVahedBAsed.AutoSize = true;
            this.tlpPriceType.Name = "tlpPriceType";
            this.tlpPriceType.Dock = DockStyle.Fill;
            this.tlpPriceType.ColumnCount = 1;
            this.tlpPriceType.RowCount = 3;
            this.tlpPriceType.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpPriceType.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpPriceType.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tlpPriceType.Controls.Add(Row(new Label { Text = "نوع محاسبه قیمت", AutoSize = true }, this.cmxPriceCalcType), 0, 0);
            this.tlpPriceType.Controls.Add(Row(this.rdbItsPrice, this.rdbKalaQtyBased, this.rdbAmountInVahedBAsed), 0, 1);
            this.tlpPriceType.Controls.Add(this.gpcFormula, 0, 2);
            this.pageRelatetoPriceCalc.Name = "pageRelatetoPriceCalc";
            this.pageRelatetoPriceCalc.Text = "قیمت‌گذاری";
            this.pageRelatetoPriceCalc.Controls.Add(this.tlpPriceType);
            // 
            // pageLargeformat
            // 
            this.cmxDefaultPaperSizes.Name = "cmxDefaultPaperSizes";
            this.cmxDefaultPaperSizes.DisplayMember = "name";
            this.cmxDefaultPaperSizes.ValueMember = "id";
            this.cmxDefaultPaperSizes.DataSource = this.defaultPaperSizeBindingSource;
            this.cmxDefaultPaperSizes.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged);
            this.cmxDefaultPaperSizes.Validating += new System.ComponentModel.CancelEventHandler(this.cmxDefaultPaperSizes_Validating);
            this.cmxDefaultPaperSizes.Validated += new System.EventHandler(this.control_validated);
            this.btnAddDefaultPaperSize.Name = "btnAddDefaultPaperSize";
            this.btnAddDefaultPaperSize.Text = "+";
            this.btnAddDefaultPaperSize.Click += new System.EventHandler(this.btnAddDefaultPaperSize_Click);
            this.btnAddDefaultPaperSize.Validated += new System.EventHandler(this.control_validated);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Validated += new System.EventHandler(this.control_validated);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Validated += new System.EventHandler(this.control_validated);
            this.rdbDefaultCM.Name = "rdbDefaultCM";
            this.rdbDefaultCM.Text = "سانتی‌متر";
            this.rdbDefaultM.Name = "rdbDefaultM";
            this.rdbDefaultM.Text = "متر";
            this.rdbDefaultM.IsChecked = true;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Validated += new System.EventHandler(this.control_validated);
            this.txtWeightPasvand.Name = "txtWeightPasvand";
            this.txtWeightPasvand.Validated += new System.EventHandler(this.control_validated);
            this.pageLargeformat.Name = "pageLargeformat";
            this.pageLargeformat.Text = "لارج فرمت";
            this.pageLargeformat.Controls.Add(Row(new Label { Text = "اندازه کاغذ پیش‌فرض", AutoSize = true }, this.cmxDefaultPaperSizes, this.btnAddDefaultPaperSize,
                new Label { Text = "عرض", AutoSize = true }, this.txtWidth, new Label { Text = "ارتفاع", AutoSize = true }, this.txtHeight,
                Row(this.rdbDefaultCM, this.rdbDefaultM),
                new Label { Text = "وزن", AutoSize = true }, this.txtWeight, new Label { Text = "پسوند وزن", AutoSize = true }, this.txtWeightPasvand));
            // 
            // pageOffsetAndDigitall
            // 
            this.txtDefaultPass.Name = "txtDefaultPass";
            this.txtDefaultPass.Validating += new System.ComponentModel.CancelEventHandler(this.txtDefaultPass_Validating);
            this.txtDefaultPass.Validated += new System.EventHandler(this.control_validated);
            this.txtPass3time.Name = "txtPass3time";
            this.txtPass3time.Validating += new System.ComponentModel.CancelEventHandler(this.txtDefaultPass_Validating);
            this.txtPass3time.Validated += new System.EventHandler(this.control_validated);
            this.rdbYesItsPaper.Name = "rdbYesItsPaper";
            this.rdbYesItsPaper.Text = "کاغذ است";
            this.rdbYesItsPaper.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbYesItsPaper_ToggleStateChanged);
            this.rdbNoItsNotPaper.Name = "rdbNoItsNotPaper";
            this.rdbNoItsNotPaper.Text = "کاغذ نیست";
            this.rdbNoItsNotPaper.IsChecked = true;
            this.cmxRelatedPaper.Name = "cmxRelatedPaper";
            this.cmxRelatedPaper.DisplayMember = "name";
            this.cmxRelatedPaper.ValueMember = "id";
            this.cmxRelatedPaper.DataSource = this.paperBindingSource;
            this.cmxRelatedPaper.Validating += new System.ComponentModel.CancelEventHandler(this.cmxRelatedPaper_Validating);
            this.cmxRelatedPaper.Validated += new System.EventHandler(this.control_validated);
            this.btnAddPapaer.Name = "btnAddPapaer";
            this.btnAddPapaer.Text = "+";
            this.btnAddPapaer.Click += new System.EventHandler(this.btnAddPapaer_Click);
            this.pnlPaper.Name = "pnlPaper";
            this.pnlPaper.AutoSize = true;
            this.pnlPaper.Visible = false;
            this.pnlPaper.Controls.Add(Row(new Label { Text = "کاغذ مرتبط", AutoSize = true }, this.cmxRelatedPaper, this.btnAddPapaer));
            this.txtWeightOffset.Name = "txtWeightOffset";
            this.txtWeightPasvandOffset.Name = "txtWeightPasvandOffset";
            this.pageOffsetAndDigitall.Name = "pageOffsetAndDigitall";
            this.pageOffsetAndDigitall.Text = "افست و دیجیتال";
            this.pageOffsetAndDigitall.Controls.Add(Row(new Label { Text = "تعداد پاس", AutoSize = true }, this.txtDefaultPass,
                new Label { Text = "زمان هر سه پاس", AutoSize = true }, this.txtPass3time, Row(this.rdbYesItsPaper, this.rdbNoItsNotPaper), this.pnlPaper,
                new Label { Text = "وزن", AutoSize = true }, this.txtWeightOffset, new Label { Text = "پسوند وزن", AutoSize = true }, this.txtWeightPasvandOffset));
            // 
            // pageCalcTime
            // 
            this.txtFormulaInTime.Name = "txtFormulaInTime";
            this.pageCalcTime.Name = "pageCalcTime";
            this.pageCalcTime.Text = "محاسبه زمان";
            this.pageCalcTime.Controls.Add(Row(new Label { Text = "فرمول زمان", AutoSize = true }, this.txtFormulaInTime));
            // 
            // radPageViewPage1: online, and the default sizes of the kala
            // 
            this.chxIsOnline.Name = "chxIsOnline";
            this.chxIsOnline.Text = "نمایش آنلاین";
            this.chxIsOnline.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsOnline_ToggleStateChanged);
            this.chxIsEstelam.Name = "chxIsEstelam";
            this.chxIsEstelam.Text = "استعلام قیمت";
            this.chxIsEstelam.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsEstelam_ToggleStateChanged);
            this.chxIsPriceShow.Name = "chxIsPriceShow";
            this.chxIsPriceShow.Text = "نمایش قیمت";
            this.chxIsPriceShow.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsPriceShow_ToggleStateChanged);
            this.txtDefaultNameList.Name = "txtDefaultNameList";
            this.txtDefaultNameList.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            this.txtDefaultNameList.Validated += new System.EventHandler(this.control_validated);
            this.txtDefaultWidthList.Name = "txtDefaultWidthList";
            this.txtDefaultHeightList.Name = "txtDefaultHeightList";
            this.txtDefaultQtyList.Name = "txtDefaultQtyList";
            this.txtDefaultQtyList.TextChanged += new System.EventHandler(this.txtDefaultQtyList_TextChanged);
            this.rdbDefaultCMList.Name = "rdbDefaultCMList";
            this.rdbDefaultCMList.Text = "سانتی‌متر";
            this.rdbDefaultMeterList.Name = "rdbDefaultMeterList";
            this.rdbDefaultMeterList.Text = "متر";
            this.rdbDefaultMeterList.IsChecked = true;
            this.lblShowDefaultQtyList.Name = "lblShowDefaultQtyList";
            this.lblShowDefaultQtyList.AutoSize = true;
            this.btnAddDefaultKalaSizeToList.Name = "btnAddDefaultKalaSizeToList";
            this.btnAddDefaultKalaSizeToList.Text = "افزودن به لیست";
            this.btnAddDefaultKalaSizeToList.Click += new System.EventHandler(this.btnAddDefaultKalaSizeToList_Click);
            this.dgvDefaultSizeList.Name = "dgvDefaultSizeList";
            this.dgvDefaultSizeList.Size = new Size(700, 200);
            this.dgvDefaultSizeList.MasterTemplate.DataSource = this.defaultKalaSizeClassBindingSource;
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Text = "آنلاین و ابعاد پیش‌فرض";
            this.radPageViewPage1.Controls.Add(Row(this.chxIsOnline, this.chxIsEstelam, this.chxIsPriceShow, this.chxCustomSize,
                new Label { Text = "عنوان", AutoSize = true }, this.txtDefaultNameList, new Label { Text = "عرض", AutoSize = true }, this.txtDefaultWidthList,
                new Label { Text = "ارتفاع", AutoSize = true }, this.txtDefaultHeightList, Row(this.rdbDefaultCMList, this.rdbDefaultMeterList),
                new Label { Text = "تعداد", AutoSize = true }, this.txtDefaultQtyList, this.lblShowDefaultQtyList, this.btnAddDefaultKalaSizeToList, this.dgvDefaultSizeList));
            // 
            // pageInitLog: opening stock per store, grouped by initDGVLog
            // 
            this.dgvInitLog.Name = "dgvInitLog";
            this.dgvInitLog.Size = new Size(700, 220);
            this.dgvInitLog.MasterTemplate.AutoGenerateColumns = false;
            this.dgvInitLog.Columns.Add(new GridViewTextBoxColumn { Name = "name", FieldName = "NAME", HeaderText = "انبار", ReadOnly = true });
            this.dgvInitLog.Columns.Add(new GridViewDecimalColumn { Name = "initLog_width", HeaderText = "عرض" });
            this.dgvInitLog.Columns.Add(new GridViewDecimalColumn { Name = "initLog_height", HeaderText = "ارتفاع" });
            this.dgvInitLog.Columns.Add(new GridViewDecimalColumn { Name = "initLog_metraj", HeaderText = "متراژ" });
            this.dgvInitLog.Columns.Add(new GridViewDecimalColumn { Name = "initLog_qty", HeaderText = "مقدار" });
            this.dgvInitLog.Columns.Add(new GridViewDecimalColumn { Name = "initLog_vahedPrice", HeaderText = "ارزش واحد" });
            this.dgvInitLog.MasterTemplate.DataSource = this.storeClassBindingSource;
            this.dgvInitLog.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvInitLog_CellEndEdit);
            this.pageInitLog.Name = "pageInitLog";
            this.pageInitLog.Text = "موجودی اول دوره";
            this.pageInitLog.Controls.Add(this.dgvInitLog);
            // 
            // mainPageView
            // 
            this.mainPageView.Name = "mainPageView";
            this.mainPageView.Dock = DockStyle.Fill;
            this.mainPageView.Pages.Add(this.pageRelateToVahed);
            this.mainPageView.Pages.Add(this.pageRelatetoPriceCalc);
            this.mainPageView.Pages.Add(this.pageLargeformat);
            this.mainPageView.Pages.Add(this.pageOffsetAndDigitall);
            this.mainPageView.Pages.Add(this.pageCalcTime);
            this.mainPageView.Pages.Add(this.radPageViewPage1);
            this.mainPageView.Pages.Add(this.pageInitLog);
            this.mainPageView.Validated += new System.EventHandler(this.control_validated);
            // 
            // buttons
            // 
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Text = "ثبت";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmKala
            // 
            Panel top = Row(new Label { Text = "شماره کالا", AutoSize = true }, this.nudID, new Label { Text = "نام کالا", AutoSize = true }, this.txtName,
                new Label { Text = "رسته", AutoSize = true }, this.cmxRaste, new Label { Text = "گروه", AutoSize = true }, this.cmxGroups, this.btnAddGroup,
                new Label { Text = "توضیحات", AutoSize = true }, this.txtDescription, new Label { Text = "مدت تحویل (روز)", AutoSize = true }, this.txtDelay,
                this.chxHaveToLogStore);
            top.Dock = DockStyle.Top;
            Panel buttons = Row(this.btnSubmit, this.btnCancel);
            buttons.Dock = DockStyle.Bottom;
            this.Controls.Add(this.mainPageView);
            this.Controls.Add(top);
            this.Controls.Add(buttons);
            this.ClientSize = new Size(800, 600);
            this.KeyPreview = true;
            this.Name = "frmKala";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "کالا";
            this.FormClosed += new FormClosedEventHandler(this.frmKala_FormClosed);
            this.Load += new System.EventHandler(this.frmKala_Load);
            this.KeyDown += new KeyEventHandler(this.frmKala_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>یک ردیف راست‌به‌چپ از کنترل‌ها</summary>
        private static FlowLayoutPanel Row(params Control[] controls)
        {
            FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, RightToLeft = RightToLeft.Yes, FlowDirection = FlowDirection.RightToLeft };
            row.Controls.AddRange(controls);
            return row;
        }
    }
}
