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
        mChapyar.database_classes.configurationClass config = new mChapyar.database_classes.configurationClass();
        public mChapyar.database_classes.kalaClass kc = new mChapyar.database_classes.kalaClass();
        public int ID = -1;
        public bool submitted = false;
        public vahedTypeEnumManager vtemc = new vahedTypeEnumManager();
        public List<vahedTypeEnumManager> vtemcs = new List<vahedTypeEnumManager>();
        public priceCalcTypeEnumManager pctemc = new priceCalcTypeEnumManager();
        public List<priceCalcTypeEnumManager> pctemcs = new List<priceCalcTypeEnumManager>();
        public bool allowFillGroups = true;
        public bool CopyMode = false;
        public int CopyID = -1;
        private System.ComponentModel.IContainer components = null;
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
            this.btnCancel.Click -= new System.EventHandler(this.btnCancel_Click);
            this.btnSubmit.Click -= new System.EventHandler(this.btnSubmit_Click);
            this.nudID.Validating -= new System.ComponentModel.CancelEventHandler(this.nudID_Validating);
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
            InitializeForm();
        }
        /// <summary>
        /// Order matters here: the configuration is loaded first because the price type radio
        /// buttons read from it, and the data sets are filled before initFormInUpdateMode so the
        /// combo boxes have items to select when an existing product is shown.
        /// </summary>
        private void InitializeForm()
        {
            config.select(false, true);
            // The time calculation page is always taken out, so it never shows to the user.
            mainPageView.Pages.Remove(pageCalcTime);
            // Setting the third row to zero height hides that row of the price type layout without
            // removing its controls.
            tlpPriceType.RowStyles[2].Height = 0;
            mainPageView.SelectedPage = pageRelateToVahed;
            // Without the online module the online page is removed and both online checkboxes are
            // hidden, so no online option can be set for the product.
            if (!mySettingClass.isModuleActive(ModulesEnum.آنلاین))
            {
                mainPageView.Pages.Remove(radPageViewPage1); 
                chxIsOnline.Visible = chxIsEstelam.Visible = false;
            }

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
            ColumnGroupsViewDefinition viewDefinition = new ColumnGroupsViewDefinition();
            viewDefinition.ColumnGroups.Add(new GridViewColumnGroup("اطلاعات انبار"));
            viewDefinition.ColumnGroups.Add(new GridViewColumnGroup("موجودی\u200Cها"));
            viewDefinition.ColumnGroups[1].Groups.Add(new GridViewColumnGroup("متراژی"));
            viewDefinition.ColumnGroups[1].Groups.Add(new GridViewColumnGroup("مقداری"));
            viewDefinition.ColumnGroups[1].Groups.Add(new GridViewColumnGroup("ارزش واحد"));
            viewDefinition.ColumnGroups[0].Rows.Add(new GridViewColumnGroupRow());
            // Any column whose name does not contain "initLog" goes under the warehouse details
            // group, so a new warehouse column needs no change here, while a new stock column must
            // be named with "initLog" and added to one of the groups below or it will not appear.
            for (int i = 0; i < dgvInitLog.Columns.Count; i++)
            {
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
            dgvInitLog.ViewDefinition = viewDefinition;

            // The grid gets one row per warehouse from the store list; the connection is opened
            // before reading and closed right after.
            storeClass storeclass = new storeClass();
            storeclass.openConnection();
            storeClassBindingSource.DataSource = storeclass.getList(storeclass.selectAll(0), true);
            // Passing false tells the binding source the list itself changed but the schema did
            // not, so the grid reloads rows and keeps its columns.
            storeClassBindingSource.ResetBindings(false);
            storeclass.closeConnection();
        }

    }
}
