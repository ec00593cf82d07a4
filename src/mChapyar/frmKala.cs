/*
 * Lets a user create, copy or edit one kala record and its list of default sizes. On Load the
 * opening is logged and access is checked, then InitializeForm loads the configuration, fills the
 * lookup tables and enum lists through initDataSets, and initFormInUpdateMode either proposes the
 * next free code or reads an existing kala into the controls; a new kala also gets the opening
 * stock grid from initDGVLog. Selection handlers keep dependent parts in step: the groups and
 * pages follow the raste, the price type follows the vahed type, and the formula row follows the
 * price type. Submit checks the required choices, updates or inserts through the shared kalaClass
 * field, stores newly added sizes and closes with submitted set. The public fields ID, CopyMode
 * and CopyID are read during Load, and submitted is meant to be read by the caller afterwards.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.UserControls.InheritedControls;
using mChapyar.database_classes;
using mChapyar.Properties;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using toolsSpace;
using Telerik.WinControls.UI;
using vahedPriceCalcTypeForFormulaEnum = BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum;

namespace mChapyar
{
    public partial class frmKala : Telerik.WinControls.UI.RadForm
    {
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.GroupBox gpxInfo;
        private System.Windows.Forms.ComboBox cmxGroups;
        private System.Windows.Forms.ComboBox cmxRaste;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label8;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private Telerik.WinControls.UI.RadPageView mainPageView;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateToVahed;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmxVahedType;
        private Telerik.WinControls.UI.RadPageViewPage pageRelatetoPriceCalc;
        private Telerik.WinControls.UI.RadPageViewPage pageLargeformat;
        private Telerik.WinControls.UI.RadPageViewPage pageOffsetAndDigitall;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.BindingSource vahedBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.vahedTableAdapter vahedTableAdapter;
        private System.Windows.Forms.GroupBox gpxVahed;
        private System.Windows.Forms.GroupBox gpxDefaults;
        private Telerik.WinControls.UI.RadRadioButton rdbDefaultM;
        private Telerik.WinControls.UI.RadRadioButton rdbDefaultCM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeight;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidth;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.BindingSource defaultPaperSizeBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter defaultPaperSizeTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAmountInVahed;
        private System.Windows.Forms.Label label13;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDelay;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDefaultQty;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmxPriceCalcType;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.BindingSource vahedTypeEnumManagerBindingSource;
        private System.Windows.Forms.BindingSource priceCalcTypeEnumManagerBindingSource;
        private System.Windows.Forms.GroupBox gpcFormula;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDefaultPass;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWeight;
        private Telerik.WinControls.UI.RadRadioButton rdbNoItsNotPaper;
        private Telerik.WinControls.UI.RadRadioButton rdbYesItsPaper;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxRelatedPaper;
        private Telerik.WinControls.UI.RadButton btnAddPapaer;
        private System.Windows.Forms.BindingSource paperBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.paperTableAdapter paperTableAdapter;
        private System.Windows.Forms.Panel pnlPaper;
        private System.Windows.Forms.Panel pnlMetricDefaults;
        private System.Windows.Forms.Panel pnlQuantitativeDefaults;
        private Telerik.WinControls.UI.RadButton btnAddGroup;
        private System.Windows.Forms.Panel pnlRelateVahed;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown nudID;
        private Telerik.WinControls.UI.RadButton btnAddVahed;
        private Telerik.WinControls.UI.RadButton btnAddDefaultPaperSize;
        private System.Windows.Forms.Label lblVahedNameWithAmount;
        private Telerik.WinControls.UI.RadPageViewPage pageInitLog;
        private Telerik.WinControls.UI.RadGridView dgvInitLog;
        private System.Windows.Forms.BindingSource storeClassBindingSource;
        private Telerik.WinControls.UI.GridViewTemplate gridViewTemplate1;
        private Telerik.WinControls.UI.RadDropDownList cmxRelatedVahed;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPaperSizes;
        private System.Windows.Forms.Label label25;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPass3time;
        private Telerik.WinControls.UI.RadPageViewPage pageCalcTime;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFormulaInTime;
        private BrightIdeasSoftware.ObjectListView lvVariablesInTime;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWeightPasvand;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWeightPasvandOffset;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWeightOffset;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDefaultQtyList;
        private System.Windows.Forms.Label lblShowDefaultQtyList;
        private System.Windows.Forms.Label label34;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDefaultHeightList;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDefaultWidthList;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private Telerik.WinControls.UI.RadGridView dgvDefaultSizeList;
        private Telerik.WinControls.UI.RadButton btnAddDefaultKalaSizeToList;
        private Telerik.WinControls.UI.RadRadioButton rdbDefaultMeterList;
        private Telerik.WinControls.UI.RadRadioButton rdbDefaultCMList;
        private System.Windows.Forms.BindingSource defaultKalaSizeClassBindingSource;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDefaultNameList;
        private System.Windows.Forms.Label label33;
        private Telerik.WinControls.UI.RadCheckBox chxIsEstelam;
        private Telerik.WinControls.UI.RadCheckBox chxIsOnline;
        private Telerik.WinControls.UI.RadCheckBox chxCustomSize;
        private Telerik.WinControls.UI.RadCheckBox chxHaveToLogStore;
        private System.Windows.Forms.TableLayoutPanel tlpPriceType;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.RadioButton rdbKalaQtyBased;
        private System.Windows.Forms.RadioButton rdbAmountInVahedBAsed;
        private System.Windows.Forms.RadioButton rdbItsPrice;
        private System.Windows.Forms.Label label120;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.BindingSource rasteTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadCheckBox chxIsPriceShow;
        private BELNOREL.UserControls.ucFormula ucFormula1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Filled by config.select in InitializeForm; its VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA
        /// value chooses which vahed price radio button starts checked.
        /// </summary>
        mChapyar.database_classes.configurationClass config = new mChapyar.database_classes.configurationClass();
        /// <summary>
        /// Shared record for the whole form: initFormInUpdateMode loads the highest code or the
        /// shown kala into it, and btnSubmit_Click calls update or insert on this same instance.
        /// </summary>
        public mChapyar.database_classes.kalaClass kc = new mChapyar.database_classes.kalaClass();
        /// <summary>
        /// -1 marks a new kala; any other value is the code of the kala being edited. After a
        /// successful insert it holds the value returned by kc.insert, which is also the key the
        /// default sizes are stored under.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// Set to true only after a save that leaves ID other than -1, and to false on cancel, so a
        /// caller can tell after the form closes whether anything was stored.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// Source object whose getList builds the list bound to the vahed type combo box.
        /// </summary>
        public vahedTypeEnumManager vtemc = new vahedTypeEnumManager();
        /// <summary>
        /// Replaced by a new list in initDataSets and then used as the DataSource of
        /// vahedTypeEnumManagerBindingSource.
        /// </summary>
        public List<vahedTypeEnumManager> vtemcs = new List<vahedTypeEnumManager>();
        /// <summary>
        /// Same role for the price calculation types, whose list comes from getFrmKalaList.
        /// </summary>
        public priceCalcTypeEnumManager pctemc = new priceCalcTypeEnumManager();
        public List<priceCalcTypeEnumManager> pctemcs = new List<priceCalcTypeEnumManager>();
        /// <summary>
        /// When false, cmxRaste_SelectedIndexChanged still updates the page tabs but skips filling
        /// the groups table; initFormInUpdateMode clears it around setting the raste and fills the
        /// groups itself.
        /// </summary>
        public bool allowFillGroups = true;
        /// <summary>
        /// With ID left at -1, CopyMode makes initFormInUpdateMode load the kala whose code is
        /// CopyID, while the code box keeps the next free code, so submit inserts a new kala
        /// carrying the copied values.
        /// </summary>
        public bool CopyMode = false;
        public int CopyID = -1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls; nothing is read or loaded until the Load event, so ID and the
        /// copy fields can still be set after construction.
        /// </summary>
        public frmKala()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Detaches every handler the designer attaches, so the form can be set up or torn down
        /// without handlers firing during programmatic changes. Each line must name the same method
        /// the designer used, or the removal silently does nothing and the handler stays attached.
        /// </summary>
        public void unregisterEvents()
        {
            // Each -= builds a new delegate to the same method on this instance, and delegate
            // equality matches it to the attached one, so the original delegate does not need to
            // be kept.
            this.btnCancel.Click -= new System.EventHandler(this.btnCancel_Click);
            this.btnSubmit.Click -= new System.EventHandler(this.btnSubmit_Click);
            this.nudID.Validating -= new System.ComponentModel.CancelEventHandler(this.nudID_Validating);
            // control_validated is attached to many controls, so it has to be removed from each of
            // them on its own line.
            this.nudID.Validated -= new System.EventHandler(this.control_validated);
            this.btnAddGroup.Click -= new System.EventHandler(this.btnAddGroup_Click);
            this.btnAddGroup.Validated -= new System.EventHandler(this.control_validated);
            this.cmxGroups.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxGroups_Validating);
            this.cmxGroups.Validated -= new System.EventHandler(this.control_validated);
            this.cmxRaste.SelectedIndexChanged -= new System.EventHandler(this.cmxRaste_SelectedIndexChanged);
            this.cmxRaste.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxRaste_Validating);
            this.cmxRaste.Validated -= new System.EventHandler(this.control_validated);
            this.txtDelay.Validated -= new System.EventHandler(this.control_validated);
            this.txtDescription.Validated -= new System.EventHandler(this.control_validated);
            this.txtName.Validating -= new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            this.txtName.Validated -= new System.EventHandler(this.control_validated);
            this.chxIsEstelam.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsEstelam_ToggleStateChanged);
            this.chxIsOnline.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsOnline_ToggleStateChanged);
            this.mainPageView.Validated -= new System.EventHandler(this.control_validated);
            this.cmxDefaultPaperSizes.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged);
            this.cmxDefaultPaperSizes.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxDefaultPaperSizes_Validating);
            this.cmxDefaultPaperSizes.Validated -= new System.EventHandler(this.control_validated);
            this.txtHeight.Validated -= new System.EventHandler(this.control_validated);
            this.btnAddDefaultPaperSize.Click -= new System.EventHandler(this.btnAddDefaultPaperSize_Click);
            this.btnAddDefaultPaperSize.Validated -= new System.EventHandler(this.control_validated);
            this.txtWidth.Validated -= new System.EventHandler(this.control_validated);
            this.txtDefaultQty.TextChanged -= new System.EventHandler(this.txtDefaultQty_TextChanged);
            this.txtDefaultQty.Validated -= new System.EventHandler(this.control_validated);
            this.cmxVahedType.SelectedIndexChanged -= new System.EventHandler(this.cmxVahedType_SelectedIndexChanged);
            this.cmxVahedType.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxVahedType_Validating);
            this.cmxVahedType.Validated -= new System.EventHandler(this.control_validated);
            this.cmxRelatedVahed.SelectedIndexChanged -= new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRelatedVahed_SelectedIndexChanged);
            this.cmxRelatedVahed.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxRelatedVahed_Validating);
            this.cmxRelatedVahed.Validated -= new System.EventHandler(this.control_validated);
            this.btnAddVahed.Click -= new System.EventHandler(this.btnAddVahed_Click);
            this.btnAddVahed.Validated -= new System.EventHandler(this.control_validated);
            // txtAmountInVahed shares the TextChanged handler of txtDefaultQty, so removing it
            // here must name txtDefaultQty_TextChanged, not a handler of its own.
            this.txtAmountInVahed.TextChanged -= new System.EventHandler(this.txtDefaultQty_TextChanged);
            this.txtAmountInVahed.Validating -= new System.ComponentModel.CancelEventHandler(this.txtAmountInVahed_Validating);
            this.txtAmountInVahed.Validated -= new System.EventHandler(this.control_validated);
            this.cmxPriceCalcType.SelectedIndexChanged -= new System.EventHandler(this.cmxPriceCalcType_SelectedIndexChanged);
            this.cmxPriceCalcType.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxPriceCalcType_Validating);
            this.cmxPriceCalcType.Validated -= new System.EventHandler(this.cmxPriceCalcType_Validated);
            // txtPass3time reuses the pass validator of txtDefaultPass, so both controls are
            // detached from the same method.
            this.txtPass3time.Validating -= new System.ComponentModel.CancelEventHandler(this.txtDefaultPass_Validating);
            this.txtPass3time.Validated -= new System.EventHandler(this.control_validated);
            this.txtDefaultPass.Validating -= new System.ComponentModel.CancelEventHandler(this.txtDefaultPass_Validating);
            this.txtDefaultPass.Validated -= new System.EventHandler(this.control_validated);
            this.txtWeightPasvand.Validated -= new System.EventHandler(this.control_validated);
            this.txtWeight.Validated -= new System.EventHandler(this.control_validated);
            this.cmxRelatedPaper.Validating -= new System.ComponentModel.CancelEventHandler(this.cmxRelatedPaper_Validating);
            this.cmxRelatedPaper.Validated -= new System.EventHandler(this.control_validated);
            this.btnAddPapaer.Click -= new System.EventHandler(this.btnAddPapaer_Click);
            this.rdbYesItsPaper.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbYesItsPaper_ToggleStateChanged);
            this.dgvInitLog.CellEndEdit -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvInitLog_CellEndEdit);

            this.btnAddDefaultKalaSizeToList.Click -= new System.EventHandler(this.btnAddDefaultKalaSizeToList_Click);
            this.txtDefaultQtyList.TextChanged -= new System.EventHandler(this.txtDefaultQtyList_TextChanged);
            // The list name box reuses the product name validator, so it is detached from
            // txtName_Validating.
            this.txtDefaultNameList.Validating -= new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            this.txtDefaultNameList.Validated -= new System.EventHandler(this.control_validated);
            this.chxIsPriceShow.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsPriceShow_ToggleStateChanged);

            // The form's own Load, KeyDown and FormClosed handlers are removed as well, so if this
            // runs before the form is shown, frmKala_Load, and with it the access check and
            // InitializeForm, no longer runs.
            this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmKala_FormClosed);
            this.Load -= new System.EventHandler(this.frmKala_Load);
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.frmKala_KeyDown);
        }
        /// <summary>
        /// Logs the opening before the rights check, so an attempt that is then refused is still
        /// recorded.
        /// </summary>
        private void frmKala_Load(object sender, EventArgs e)
        {
            // The user ID comes from the application settings and the form is identified by its
            // Name, with an empty detail text.
            mChapyar.database_classes.userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");
            // ID of -1 means a new product, so insert rights are checked; any other ID means an
            // existing product, so edit rights are checked.
            if (ID != -1)
            {
                if (!accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.مدیریت_کالا, mChapyar.database_classes.accessTypeEnum.edit, true))
                {
                    // Close is queued with BeginInvoke rather than called directly, because
                    // closing a form from inside its own Load handler is not allowed; the return
                    // stops InitializeForm from running on a form that is about to close.
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }
            else
            {
                if (!accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.مدیریت_کالا, mChapyar.database_classes.accessTypeEnum.insert, true))
                {
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }
            // Reached only when the access check for the current mode has passed.
            InitializeForm();
        }
        /// <summary>
        /// Order matters here: the configuration is loaded first because the price type radio
        /// buttons read from it, and the data sets are filled before initFormInUpdateMode so the
        /// combo boxes have items to select when an existing product is shown.
        /// </summary>
        private void InitializeForm()
        {
            // Must come before the switch below, which reads
            // VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA from this loaded configuration.
            config.select(false, true);
            // The time calculation page is always taken out, so it never shows to the user.
            mainPageView.Pages.Remove(pageCalcTime);
            // Setting the third row to zero height hides that row of the price type layout without
            // removing its controls.
            tlpPriceType.RowStyles[2].Height = 0;
            // The form always opens on the vahed page, whichever page was selected before.
            mainPageView.SelectedPage = pageRelateToVahed;
            // Without the online module the online page is removed and both online checkboxes are
            // hidden, so no online option can be set for the product.
            if (!mySettingClass.isModuleActive(ModulesEnum.آنلاین))
            {
                mainPageView.Pages.Remove(radPageViewPage1); 
                chxIsOnline.Visible = chxIsEstelam.Visible = false;
            }

            // initDataSets ends by calling the price type handler, which sets the third row height
            // again from the selected price type, so the zero set above holds only while no
            // formula price is selected.
            initDataSets();

            // The radio button follows the stored configuration; a value outside the three listed
            // cases leaves all three unchecked.
            switch (config.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA)
            {
                case vahedPriceCalcTypeForFormulaEnum.itsPrice:
                    rdbItsPrice.Checked = true;
                    break;
                case vahedPriceCalcTypeForFormulaEnum.kalaQtyBased:
                    rdbKalaQtyBased.Checked = true;
                    break;
                case vahedPriceCalcTypeForFormulaEnum.amountInVahedBased:
                    rdbAmountInVahedBAsed.Checked = true;
                    break;
                default:
                    break;
            }
            // Runs after the configuration based choice above, so for an existing or copied kala
            // the kala's own stored choice replaces it.
            initFormInUpdateMode();
            // Applied after all controls are filled so that every control, including those added
            // during setup, gets the font.
            tools.setFont(this, "Tahoma");
            // The opening stock grid is prepared only for a new product, since opening stock per
            // warehouse is entered only when the product is first created.
            if (ID == -1) { initDGVLog(); }
        }

        /// <summary>
        /// Builds a two level header for the opening stock grid: warehouse details on one side, and
        /// stock split into metric, quantity and unit value groups on the other.
        /// </summary>
        private void initDGVLog()
        {
            // Group 0 holds the warehouse columns in a single row; group 1 holds three subgroups
            // added in the order metric, quantity, unit value, and the Groups indexes used below
            // depend on that order of Add calls.
            ColumnGroupsViewDefinition viewDefinition = new ColumnGroupsViewDefinition();
            viewDefinition.ColumnGroups.Add(new GridViewColumnGroup("اطلاعات انبار"));
            viewDefinition.ColumnGroups.Add(new GridViewColumnGroup("موجودی\u200Cها"));
            viewDefinition.ColumnGroups[1].Groups.Add(new GridViewColumnGroup("متراژی"));
            viewDefinition.ColumnGroups[1].Groups.Add(new GridViewColumnGroup("مقداری"));
            viewDefinition.ColumnGroups[1].Groups.Add(new GridViewColumnGroup("ارزش واحد"));
            // This row has to exist before the loop adds columns to Rows[0].
            viewDefinition.ColumnGroups[0].Rows.Add(new GridViewColumnGroupRow());
            // Any column whose name does not contain "initLog" goes under the warehouse details
            // group, so a new warehouse column needs no change here, while a new stock column must
            // be named with "initLog" and added to one of the groups below or it will not appear.
            for (int i = 0; i < dgvInitLog.Columns.Count; i++)
            {
                // For example, a column named initLog_qty is skipped here and placed in the
                // quantity subgroup below, while every column without that text lands in the
                // warehouse row.
                if (!dgvInitLog.Columns[i].Name.Contains("initLog")) viewDefinition.ColumnGroups[0].Rows[0].Columns.Add(dgvInitLog.Columns[i]);
            }
            viewDefinition.ColumnGroups[1].Groups[0].Rows.Add(new GridViewColumnGroupRow());
            // Columns are looked up by name, so renaming a column in the designer breaks these
            // lines.
            viewDefinition.ColumnGroups[1].Groups[0].Rows[0].Columns.Add(dgvInitLog.Columns["initLog_width"]);
            viewDefinition.ColumnGroups[1].Groups[0].Rows[0].Columns.Add(dgvInitLog.Columns["initLog_height"]);
            viewDefinition.ColumnGroups[1].Groups[0].Rows[0].Columns.Add(dgvInitLog.Columns["initLog_metraj"]);
            viewDefinition.ColumnGroups[1].Groups[1].Rows.Add(new GridViewColumnGroupRow());
            viewDefinition.ColumnGroups[1].Groups[1].Rows[0].Columns.Add(dgvInitLog.Columns["initLog_qty"]);
            viewDefinition.ColumnGroups[1].Groups[2].Rows.Add(new GridViewColumnGroupRow());
            viewDefinition.ColumnGroups[1].Groups[2].Rows[0].Columns.Add(dgvInitLog.Columns["initLog_vahedPrice"]);
            // The layout takes effect only when it is assigned to the grid, after all groups and
            // rows are populated.
            dgvInitLog.ViewDefinition = viewDefinition;

            // The grid gets one row per warehouse from the store list; the connection is opened
            // before reading and closed right after.
            storeClass storeclass = new storeClass();
            storeclass.openConnection();
            storeClassBindingSource.DataSource = storeclass.getList(storeclass.selectAll(0), true);
            // Passing false tells the binding source the list itself changed but the schema did
            // not, so the grid reloads rows and keeps its columns.
            storeClassBindingSource.ResetBindings(false);
            // The connection is opened only for the duration of this one list read.
            storeclass.closeConnection();
        }

        /// <summary>
        /// The lists of the form are filled once: papers, default paper sizes, units, trades and
        /// the two enum lists; the groups follow the chosen trade.
        /// </summary>
        private void initDataSets()
        {
            // Each fill replaces the rows of its table in chapYarDataSet. The raste table has to
            // be filled before cmxRaste_SelectedIndexChanged is called below, because that handler
            // reads the selected raste.
            paperTableAdapter.Fill(chapYarDataSet.paper);
            defaultPaperSizeTableAdapter.FillByExtendedRow(chapYarDataSet.defaultPaperSize);
            vahedTableAdapter.Fill(chapYarDataSet.vahed);
            rasteTableTableAdapter.FillByExtended(chapYarDataSet.rasteTable, false, false, false, true);

            // The list is rebuilt and the binding source is pointed at the new instance, so vtemcs
            // and the combo box always refer to the same list.
            vtemcs = vtemc.getList();
            vahedTypeEnumManagerBindingSource.DataSource = vtemcs;
            vahedTypeEnumManagerBindingSource.ResetBindings(false);

            pctemcs = pctemc.getFrmKalaList();
            priceCalcTypeEnumManagerBindingSource.DataSource = pctemcs;
            priceCalcTypeEnumManagerBindingSource.ResetBindings(false);

            // The formula control loads its own data here, before initFormInUpdateMode assigns any
            // formula text to it.
            ucFormula1.LoadDataSet();
            // Both handlers are called directly with null arguments, which they do not use, so the
            // groups, the page tabs and the formula row match the first selections before the user
            // changes anything. When no raste is selected, the raste handler returns without doing
            // anything.
            cmxRaste_SelectedIndexChanged(null, null);
            cmxPriceCalcType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// A new kala gets the next free code; an existing one, or the one copied, is read and
        /// shown. A copy keeps the new code.
        /// </summary>
        private void initFormInUpdateMode()
        {
            if (ID == -1)
            {
                // Example: if the highest stored code is 57, kc.ID becomes 57 and the code box
                // shows 58; the box stays editable, and nudID_Validating rejects a code that is
                // already in use.
                kc.selectMaxID();
                nudID.Value = kc.ID + 1;
                nudID.Enabled = true;
            }
            if (ID != -1 || CopyMode)
            {
                // This select replaces the fields of kc, so it comes after the next code has been
                // read; in copy mode the code box keeps that next code.
                kc.select(CopyMode ? CopyID : ID, true, false);
                if (!CopyMode)
                {
                    // Only an edited kala shows its own code and locks the box, which also makes
                    // nudID_Validating skip its checks.
                    nudID.Value = kc.ID;
                    nudID.Enabled = false;
                }
                txtName.Text = kc.NAME;
                // The groups of the trade are filled once the group is known, so the fill of the
                // trade's handler is held back meanwhile.
                allowFillGroups = false;
                cmxRaste.SelectedValue = kc.RASTE;
                allowFillGroups = true;
                // Filled directly with the kala's raste, so the groups list already holds the
                // kala's group when its SelectedValue is set on the next line.
                groupsTableAdapter.FillByRaste(chapYarDataSet.groups, kc.RASTE, 2);
                cmxGroups.SelectedValue = kc.GROUP_ID;
                txtDescription.Text = kc.DESCRIPTION;
                txtDelay.Text = kc.DELIVERY_DELAY.ToString();
                // Enum values are cast to int because the combo boxes hold int values.
                cmxVahedType.SelectedValue = (int)kc.VAHED_TYPE;
                cmxRelatedVahed.SelectedValue = kc.VAHED_ID;
                txtAmountInVahed.Text = kc.AMOUNT_IN_VAHED.ToString();
                txtDefaultQty.Text = kc.DEFAULT_QTY.ToString();
                // A stored 2 checks rdbDefaultCM, matching the "? 2 : 1" coding used on submit;
                // any other stored value leaves that button unchecked.
                rdbDefaultCM.IsChecked = kc.DEFAULT_METRAJ == 2;
                cmxDefaultPaperSizes.SelectedValue = kc.DEFAULT_PAPER_SIZE_ID;
                txtWidth.Text = kc.DEFAULT_WIDTH.ToString();
                txtHeight.Text = kc.DEFAULT_HEIGHT.ToString();
                cmxPriceCalcType.SelectedValue = (int)kc.PRICE_CALC_TYPE;
                // A stored formula is shown only when the price type is formula_based; otherwise
                // the formula control is cleared.
                ucFormula1.Formula = kc.PRICE_CALC_TYPE == priceCalcTypeEnum.formula_based ? kc.FORMULA : "";
                txtDefaultPass.Text = kc.PASS.ToString();
                txtPass3time.Text = kc.PASS3_TIME.ToString();
                txtFormulaInTime.Text = kc.TIME_FORMULA;
                // One weight is stored; large format shows it on its page, offset and digital on theirs.
                if (kc.RASTE == (int)BELNOREL.ChapyarBT.Utils.rasteEnum.largeFormat)
                {
                    txtWeight.Text = kc.WEIGHT.ToString();
                    txtWeightPasvand.Text = kc.WEIGHT_PASVAND;
                }
                else
                {
                    txtWeightOffset.Text = kc.WEIGHT.ToString();
                    txtWeightPasvandOffset.Text = kc.WEIGHT_PASVAND;
                }
                // Both buttons are set explicitly, so neither keeps its earlier state.
                rdbYesItsPaper.IsChecked = kc.IS_PAPER;
                rdbNoItsNotPaper.IsChecked = !kc.IS_PAPER;
                cmxRelatedPaper.SelectedValue = kc.PAPER_ID;
                chxIsOnline.Checked = kc.KALA_TYPE == kalaOrServiceTypeEnum.online;
                chxIsEstelam.Checked = kc.IS_ESTELAM;
                chxIsPriceShow.Checked = kc.IS_PRICE_SHOW;
                // Estelam and price show can be changed only while the kala is marked online.
                chxIsEstelam.Enabled = chxIsPriceShow.Enabled = chxIsOnline.Checked;
                chxCustomSize.Checked = kc.CUSTOM_SIZE;
                chxHaveToLogStore.Checked = kc.HAVE_TO_LOG_STORE;
                // A stored value outside these three cases leaves the configuration based choice
                // from InitializeForm checked.
                switch (kc.VAHED_PRICE_CALC_TYPE_FOR_FORMULA)
                {
                    case vahedPriceCalcTypeForFormulaEnum.itsPrice: rdbItsPrice.Checked = true; break;
                    case vahedPriceCalcTypeForFormulaEnum.kalaQtyBased: rdbKalaQtyBased.Checked = true; break;
                    case vahedPriceCalcTypeForFormulaEnum.amountInVahedBased: rdbAmountInVahedBAsed.Checked = true; break;
                }

                defaultKalaSizeClass dksc = new defaultKalaSizeClass();
                dksc.openConnection();
                // Sizes are read for the source kala, CopyID in copy mode. On submit only entries
                // whose ID is -1 are inserted, so an entry loaded here is stored for the copy only
                // if it carries ID -1.
                defaultKalaSizeClassBindingSource.DataSource = dksc.getList(dksc.selectRelToColumn(defaultKalaSizeEnum.kalaID.ToString(), CopyMode ? CopyID : ID));
                defaultKalaSizeClassBindingSource.ResetBindings(false);
                dksc.closeConnection();

                // Opening stock is entered only when a kala is first made.
                if (!CopyMode)
                    mainPageView.Pages.Remove(pageInitLog);
            }
            else
            {
                // A new kala starts with price show on, and the estelam and price show boxes are
                // enabled only if online is already checked.
                chxIsPriceShow.Checked = true;
                chxIsEstelam.Enabled = chxIsPriceShow.Enabled = chxIsOnline.Checked;
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Runs the Validating handlers of enabled controls so that error marks appear. Its
            // result is not used; the checks below alone decide whether anything is saved.
            ValidateChildren(ValidationConstraints.Enabled);
            // A missing selection becomes -1 through ?? before the cast, and -1 means none in
            // every check below.
            int raste = (int)(cmxRaste.SelectedValue ?? -1);
            // The checks run in this order, and the first one that fails shows its message,
            // focuses its control and saves nothing.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                toolsSpace.tools.showMessageBox("خطا", "نام کالا را مشخص نکرده‌اید", false);
                txtName.Focus();
            }
            else if (raste == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "نام رسته را مشخص نکرده‌اید", false);
                cmxRaste.Focus();
            }
            else if ((int)(cmxGroups.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "نام گروه را مشخص نکرده‌اید", false);
                cmxGroups.Focus();
            }
            else if ((int)(cmxRelatedVahed.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "واحد را مشخص نکرده‌اید", false);
                cmxRelatedVahed.Focus();
            }
            else if ((int)(cmxPriceCalcType.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "نحوه محاسبه قیمت را مشخص نکرده‌اید", false);
                cmxPriceCalcType.Focus();
            }
            else if ((int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.formula_based && string.IsNullOrWhiteSpace(ucFormula1.Formula))
            {
                toolsSpace.tools.showMessageBox("خطا", "فرمول را مشخص نکرده‌اید", false);
                ucFormula1.FormulaTextBox.Focus();
            }
            else
            {
                priceCalcTypeEnum priceCalcType = (priceCalcTypeEnum)(int)cmxPriceCalcType.SelectedValue;
                // Spaces are stripped before storing, so "a * 2" is saved as "a*2"; any other
                // price type stores an empty formula.
                string formula = priceCalcType == priceCalcTypeEnum.formula_based ? ucFormula1.Formula.Replace(" ", "") : "";
                bool largeFormat = raste == (int)BELNOREL.ChapyarBT.Utils.rasteEnum.largeFormat;
                // Only the weight boxes of the page shown for the raste are read: large format
                // uses its own page, and every other raste uses the offset page.
                decimal weight = largeFormat ? txtWeight.decimal_number : txtWeightOffset.decimal_number;
                string weightPasvand = largeFormat ? txtWeightPasvand.Text : txtWeightPasvandOffset.Text;
                // With no vahed type selected, this becomes the enum value -1 instead of throwing.
                BELNOREL.ChapyarBT.BUS.vahedTypeEnum vahedType = (BELNOREL.ChapyarBT.BUS.vahedTypeEnum)(int)(cmxVahedType.SelectedValue ?? -1);
                kalaOrServiceTypeEnum kalaType = chxIsOnline.Checked ? kalaOrServiceTypeEnum.online : kalaOrServiceTypeEnum.notOnline;
                // -1 stands for no paper; it is also sent when the kala is marked as a paper but
                // no paper is selected.
                int paperID = rdbYesItsPaper.IsChecked ? (int)(cmxRelatedPaper.SelectedValue ?? -1) : -1;
                if (ID != -1)
                {
                    // rdbDefaultCM maps to 2 and anything else to 1, the same coding
                    // initFormInUpdateMode reads back.
                    kc.update(ID, txtName.Text, raste, (int)cmxGroups.SelectedValue, paperID, txtDescription.Text, vahedType,
                        (int)cmxRelatedVahed.SelectedValue, cmxRelatedVahed.Text, txtAmountInVahed.decimal_number, rdbDefaultCM.IsChecked ? 2 : 1,
                        (int)(cmxDefaultPaperSizes.SelectedValue ?? -1), txtWidth.decimal_number, txtHeight.decimal_number, txtDefaultQty.decimal_number,
                        (int)txtDelay.decimal_number, priceCalcType, txtDefaultPass.decimal_number, weight, weightPasvand, rdbYesItsPaper.IsChecked,
                        formula, txtPass3time.decimal_number, txtFormulaInTime.Text, kalaType, chxIsEstelam.Checked, chxCustomSize.Checked,
                        chxHaveToLogStore.Checked, getVahedPriceCalcTypeForFormula(), chxIsPriceShow.Checked);
                }
                else
                {
                    // Inserts under the code shown in nudID and keeps the returned value in ID;
                    // the two extra false arguments are fixed for every insert from this form.
                    ID = kc.insert((int)nudID.Value, txtName.Text, raste, (int)cmxGroups.SelectedValue, paperID, txtDescription.Text, vahedType,
                        (int)cmxRelatedVahed.SelectedValue, cmxRelatedVahed.Text, txtAmountInVahed.decimal_number, rdbDefaultCM.IsChecked ? 2 : 1,
                        (int)(cmxDefaultPaperSizes.SelectedValue ?? -1), txtWidth.decimal_number, txtHeight.decimal_number, txtDefaultQty.decimal_number,
                        (int)txtDelay.decimal_number, priceCalcType, txtDefaultPass.decimal_number, weight, weightPasvand, rdbYesItsPaper.IsChecked,
                        formula, txtPass3time.decimal_number, txtFormulaInTime.Text, false, kalaType, chxIsEstelam.Checked, chxCustomSize.Checked,
                        chxHaveToLogStore.Checked, getVahedPriceCalcTypeForFormula(), false, chxIsPriceShow.Checked);
                }
                // After an update, ID is already set. After an insert that returns -1, the form
                // stays open and submitted stays false.
                if (ID != -1)
                {
                    // Sizes added to the list in this form (id -1) are stored for the kala.
                    foreach (object item in defaultKalaSizeClassBindingSource.List)
                    {
                        defaultKalaSizeClass size = item as defaultKalaSizeClass;
                        if (size != null && size.ID == -1)
                            new defaultKalaSizeClass().insert(ID, size.WIDTH, size.HEIGHT, size.IS_CM, size.QTY, size.ENTRY_DATE, size.NAME);
                    }
                    submitted = true;
                    // submitted is set before Close, so the caller sees it as soon as the form has
                    // closed.
                    Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is saved, and submitted tells the caller that the form was dismissed.
            submitted = false;
            Close();
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            using (frmGroups f = new frmGroups())
            {
                // When no raste is chosen, -1 is passed as the raste.
                f.raste = (BELNOREL.ChapyarBT.Utils.rasteEnum)(int)(cmxRaste.SelectedValue ?? -1);
                f.ShowDialog();
                // The groups table is filled again after the dialog so that groups added there
                // appear; when no raste is chosen, nothing is refilled.
                if (cmxRaste.SelectedValue != null)
                    groupsTableAdapter.FillByRaste(chapYarDataSet.groups, (int)cmxRaste.SelectedValue, 2);
            }
        }

        private void btnAddVahed_Click(object sender, EventArgs e)
        {
            using (BELNOREL.ChapyarForms.frmManageVahed frm = new BELNOREL.ChapyarForms.frmManageVahed())
            {
                frm.ShowDialog();
                // Refilled after the dialog closes so that units added or changed there show up in
                // the vahed lists.
                vahedTableAdapter.Fill(chapYarDataSet.vahed);
            }
        }

        private void btnAddDefaultPaperSize_Click(object sender, EventArgs e)
        {
            using (frmDefaultPaperSize f = new frmDefaultPaperSize())
            {
                f.ShowDialog();
                // Refilled after the dialog closes so that new default paper sizes can be picked.
                defaultPaperSizeTableAdapter.FillByExtendedRow(chapYarDataSet.defaultPaperSize);
            }
        }

        private void btnAddPapaer_Click(object sender, EventArgs e)
        {
            using (frmPaper f = new frmPaper())
            {
                f.ShowDialog();
                // Refilled after the dialog closes so that new papers appear in cmxRelatedPaper.
                paperTableAdapter.Fill(chapYarDataSet.paper);
            }
        }

        private void rdbYesItsPaper_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The paper panel is shown only while the kala is marked as a paper.
            pnlPaper.Visible = rdbYesItsPaper.IsChecked;
        }

        /// <summary>
        /// The groups follow the trade, and each trade shows its own page: large format its page,
        /// offset and digital theirs.
        /// </summary>
        private void cmxRaste_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns unless an int value is selected, so a call made while nothing is selected,
            // such as the direct call from initDataSets, changes nothing.
            if (cmxRaste.SelectedValue == null || !(cmxRaste.SelectedValue is int))
                return;
            int raste = (int)cmxRaste.SelectedValue;
            if (allowFillGroups)
                groupsTableAdapter.FillByRaste(chapYarDataSet.groups, raste, 2);
            // Collapsing hides the page's tab; a raste other than large format, offset or digital
            // hides both pages.
            pageLargeformat.Item.Visibility = raste == (int)BELNOREL.ChapyarBT.Utils.rasteEnum.largeFormat ? Telerik.WinControls.ElementVisibility.Visible : Telerik.WinControls.ElementVisibility.Collapsed;
            pageOffsetAndDigitall.Item.Visibility = raste == (int)BELNOREL.ChapyarBT.Utils.rasteEnum.offset || raste == (int)BELNOREL.ChapyarBT.Utils.rasteEnum.digital ? Telerik.WinControls.ElementVisibility.Visible : Telerik.WinControls.ElementVisibility.Collapsed;
        }

        private void cmxVahedType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns unless an int value is selected, so a change to an empty selection leaves
            // the panel and the price type as they are.
            if (cmxVahedType.SelectedValue == null || !(cmxVahedType.SelectedValue is int))
                return;
            int id = (int)cmxVahedType.SelectedValue;
            // The related vahed panel is hidden for the Initiator type and shown for every other
            // type.
            pnlRelateVahed.Visible = id != (int)BELNOREL.ChapyarBT.BUS.vahedTypeEnum.Initiator;
            // Metric and quantity vahed types set the matching price type, which runs
            // cmxPriceCalcType_SelectedIndexChanged when the selection changes; other types leave
            // the price type as it is.
            if (id == (int)BELNOREL.ChapyarBT.BUS.vahedTypeEnum.metric_based)
                cmxPriceCalcType.SelectedValue = (int)priceCalcTypeEnum.metric_based;
            else if (id == (int)BELNOREL.ChapyarBT.BUS.vahedTypeEnum.quantity_based)
                cmxPriceCalcType.SelectedValue = (int)priceCalcTypeEnum.quantity_based;
        }

        /// <summary>
        /// The formula row of the price layout shows only for a formula price.
        /// </summary>
        private void cmxPriceCalcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any value that is not an int, null included, counts as not formula.
            bool formula = cmxPriceCalcType.SelectedValue is int && (int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.formula_based;
            gpcFormula.Visible = formula;
            // For example, choosing formula_based gives the row height 100 and shows the formula
            // box, while any other choice sets the height to 0 and hides it.
            tlpPriceType.RowStyles[2].Height = formula ? 100 : 0;
        }

        private void txtDefaultQty_TextChanged(object sender, EventArgs e)
        {
            // Shared by txtDefaultQty and txtAmountInVahed, so the label updates while either box
            // is typed in; with no vahed selected, the label is left as it was.
            if (cmxRelatedVahed.SelectedValue != null)
            {
                vahedClass vc = new vahedClass();
                // The vahed is read from the database on every text change to get its name.
                vc.select((int)cmxRelatedVahed.SelectedValue, false);
                // Example: an amount in vahed of 12 and a default qty of 5 show the vahed name
                // followed by (60).
                lblVahedNameWithAmount.Text = vc.NAME + " (" + (txtAmountInVahed.decimal_number * txtDefaultQty.decimal_number).ToString() + ")";
            }
        }

        #region Validations
        private void control_validated(object sender, EventArgs e)
        {
            // One handler serves many controls and clears the error mark of whichever control has
            // just passed validation.
            errorProvider1.SetError((Control)sender, "");
        }

        private void nudID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            // Only a new kala's code is checked: zero is not a code, and a code in use is taken.
            if (nudID.Enabled)
            {
                if (nudID.Value == 0)
                {
                    stopIt = true;
                    errorProvider1.SetError(nudID, "مقدار صفر معتبر نیست");
                }
                else if (new mChapyar.database_classes.kalaClass().select((int)nudID.Value, false, false))
                {
                    stopIt = true;
                    errorProvider1.SetError(nudID, "این کد وجود دارد");
                }
            }
            // Setting Cancel keeps the focus on the control while the check fails.
            e.Cancel = stopIt;
        }

        private void txtName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            // Also attached to txtDefaultNameList; the sender is cast to TextBox, so the same
            // check serves every box it is attached to. Text made only of spaces passes here,
            // while submit rejects it for the kala name.
            if (String.IsNullOrEmpty(((TextBox)sender).Text))
            {
                stopIt = true;
                errorProvider1.SetError((Control)sender, "پر کردن این فیلد اجباری است");
            }
            e.Cancel = stopIt;
        }

        private void cmxRaste_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            // -1 counts as no raste, the same value btnSubmit_Click treats as missing.
            if (cmxRaste.SelectedValue == null || (int)cmxRaste.SelectedValue == -1)
            {
                stopIt = true;
                errorProvider1.SetError(cmxRaste, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = stopIt;
        }

        private void cmxGroups_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            // Only a null selection is rejected; unlike the raste check, -1 is not tested here.
            if (cmxGroups.SelectedValue == null)
            {
                stopIt = true;
                errorProvider1.SetError(cmxGroups, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = stopIt;
        }

        private void cmxVahedType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            // -1 counts as no vahed type, the value btnSubmit_Click casts to when nothing is
            // selected.
            if (cmxVahedType.SelectedValue == null || (int)cmxVahedType.SelectedValue == -1)
            {
                stopIt = true;
                errorProvider1.SetError(cmxVahedType, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = stopIt;
        }

        private void cmxRelatedVahed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            // Only a null selection is rejected here, while submit also treats -1 as missing.
            if (cmxRelatedVahed.SelectedValue == null)
            {
                stopIt = true;
                errorProvider1.SetError(cmxRelatedVahed, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = stopIt;
        }

        private void cmxDefaultPaperSizes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            // Only a null selection is rejected, while submit sends -1 for a missing paper size.
            if (cmxDefaultPaperSizes.SelectedValue == null)
            {
                stopIt = true;
                errorProvider1.SetError(cmxDefaultPaperSizes, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = stopIt;
        }

        private void txtAmountInVahed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            // Zero and negative amounts fail; 0.5 passes, since only <= 0 is tested.
            if (txtAmountInVahed.decimal_number <= 0)
            {
                stopIt = true;
                errorProvider1.SetError(txtAmountInVahed, "حداقل تعداد در واحد یک می باشد");
            }
            e.Cancel = stopIt;
        }

        private void cmxPriceCalcType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            if (cmxPriceCalcType.SelectedValue == null || (int)cmxPriceCalcType.SelectedValue == -1)
            {
                stopIt = true;
                errorProvider1.SetError(cmxPriceCalcType, "لطفا مقدار معتبری وارد نمایید");
            }
            // Uses ?? -1 so that a null selection, already flagged above, does not throw here; an
            // empty formula is flagged on the formula text box.
            if ((int)(cmxPriceCalcType.SelectedValue ?? -1) == (int)priceCalcTypeEnum.formula_based && ucFormula1.Formula == "")
            {
                stopIt = true;
                errorProvider1.SetError(ucFormula1.FormulaTextBox, "فرمول مورد نظر را مشخص کنید، این فیلد نمی تواند خالی باشد");
            }
            e.Cancel = stopIt;
        }

        private void cmxPriceCalcType_Validated(object sender, EventArgs e)
        {
            // Clears both marks the Validating handler may have set, including the one on the
            // formula text box.
            errorProvider1.SetError(cmxPriceCalcType, "");
            errorProvider1.SetError(ucFormula1.FormulaTextBox, "");
        }

        /// <summary>
        /// The pass counts are needed for offset and digital kalas only.
        /// </summary>
        private void txtDefaultPass_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            // Shared by txtDefaultPass and txtPass3time. Example: for an offset raste, -1 fails
            // and 0 passes; for large format, any value passes.
            int raste = (int)(cmxRaste.SelectedValue ?? -1);
            if ((raste == (int)BELNOREL.ChapyarBT.Utils.rasteEnum.offset || raste == (int)BELNOREL.ChapyarBT.Utils.rasteEnum.digital)
                && ((farsiTextBox)sender).decimal_number < 0)
            {
                stopIt = true;
                errorProvider1.SetError((Control)sender, "مقدار معتبری وارد کنید");
            }
            e.Cancel = stopIt;
        }

        private void cmxRelatedPaper_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool stopIt = false;
            // Only a kala marked as a paper needs one; -1 from ?? stands for no paper selected.
            if (rdbYesItsPaper.IsChecked && (int)(cmxRelatedPaper.SelectedValue ?? -1) == -1)
            {
                stopIt = true;
                errorProvider1.SetError(cmxRelatedPaper, "مقدار معتبری وارد کنید");
            }
            e.Cancel = stopIt;
        }
        #endregion
    }
}
