/*
 * Drives a Telerik/WinForms dialog that creates, edits or copies an item (kala) record and the
 * data attached to it. The constructor builds the designer controls, adds a delete column to the
 * two default-list grids, subscribes events and adds a roll tab when that module is active.
 * InitializeForm loads configuration, hides pages, binds every combo and grid to its data set
 * table, and then calls InitFormInUpdateMode. On submit the form checks the required fields and
 * passes control values and private setting fields to Kc.insert or Kc.update. It then stores the
 * default flow, the new default sizes and counts, the roll settings and, in copy mode, the copied
 * related data. ID is shared by these steps, and its value -1 means no record exists yet.
 */
using ChapyarHelper.ChapyarSystem.Enums;
namespace BELNOREL.ChapyarForms;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using PriorityHandler;
using Telerik.WinControls.UI;

public partial class FrmKala : MyRadForm
{
    /// <summary>
    /// These settings have no control in the shown code. Their current values are passed unchanged
    /// into both Kc.insert and Kc.update, so anything that sets them must do so before submit.
    /// </summary>
    private bool _kalaIsOnline;
    private bool _kalaIsEstelam;
    private int _dimensionThresholdPercent;
    private decimal _resolutionThresholdPercent;
    private decimal _dimensionThresholdValue;
    private decimal _resolutionThresholdValue;
    private decimal _defaultBaseResolution;
    private bool _kalaIsPriceShow;
    private bool _kalaShowSize;
    private bool _kalaShowQty;
    private bool _kalaShowArbitraryFile;
    private bool _kalaQtyAllowFloatingPoint;
    private ImageColorModeEnum _kalaColorMode;
    private dimensionGroupType _sizeMode;
    private dimensionGroupType _storeLastDimentionToInsert;
    /// <summary>
    /// Stays null unless AddRollTab builds the roll tab. Submit and LoadRollTab check it for null
    /// before touching the three roll members.
    /// </summary>
    private CheckBox _chkRollBased;
    private farsiTextBox _txtSpoolTitle;
    /// <summary>
    /// Created by AddRollTab before the layout, because RollKalaTabLayout.Create takes it and
    /// places it in the tab.
    /// </summary>
    private ucSelectFlowProcesses _lstRollProcesses;
    private RadButton btnCancel;
    private RadButton btnSubmit;
    private GroupBox gpxInfo;
    private AutoFitComboBox cmxGroups;
    private AutoFitComboBox cmxRaste;
    private farsiTextBox txtDescription;
    private Label label8;
    private farsiTextBox txtName;
    private Label label7;
    private Label label2;
    private Label label1;
    private chapYarDataSet chapYarDataSet;
    private BindingSource groupsBindingSource;
    private groupsTableAdapter groupsTableAdapter;
    private RadPageView mainPageView;
    private RadPageViewPage pageRelateToVahed;
    private Label lblRelateVahed;
    private Label label3;
    private ComboBox cmxVahedType;
    private RadPageViewPage pageRelatetoPriceCalc;
    private RadPageViewPage pageLargeformat;
    private RadPageViewPage pageOffsetAndDigitall;
    private Label label11;
    private Label label10;
    private BindingSource vahedBindingSource;
    private vahedTableAdapter vahedTableAdapter;
    private GroupBox gpxVahed;
    private GroupBox gpxDefaults;
    private farsiTextBox txtHeight;
    private farsiTextBox txtWidth;
    private Label label12;
    private Label label9;
    private BindingSource defaultPaperSizeBindingSource;
    private defaultPaperSizeTableAdapter defaultPaperSizeTableAdapter;
    private farsiTextBox txtAmountInVahed;
    private Label label13;
    private farsiTextBox txtDelay;
    private Label label16;
    private Label label15;
    private farsiTextBox txtDefaultQty;
    private Label lblDefaultQty;
    private ComboBox cmxPriceCalcType;
    private Label label17;
    private BindingSource vahedTypeEnumManagerBindingSource;
    private BindingSource priceCalcTypeEnumManagerBindingSource;
    private GroupBox gpcFormula;
    private ImageList imageList1;
    private Label label21;
    private Label label20;
    private farsiTextBox txtDefaultPass;
    private farsiTextBox txtWeight;
    private RadRadioButton rdbNoItsNotPaper;
    private RadRadioButton rdbYesItsPaper;
    private Label label23;
    private Label label22;
    private RadMultiColumnComboBox cmxRelatedPaper;
    private RadButton btnAddPapaer;
    private BindingSource paperBindingSource;
    private paperTableAdapter paperTableAdapter;
    private Panel pnlPaper;
    private RadButton btnAddGroup;
    private ErrorProvider errorProvider1;
    private Label label24;
    private NumericUpDown nudID;
    private RadButton btnAddVahed;
    private RadButton btnAddDefaultPaperSize;
    private Label lblVahedNameWithAmount;
    private RadPageViewPage pageInitLog;
    private MyRadGridView dgvInitLog;
    private BindingSource storeClassBindingSource;
    private GridViewTemplate gridViewTemplate1;
    private RadDropDownList cmxRelatedVahed;
    private Label label25;
    private farsiTextBox txtPass3time;
    private RadPageViewPage pageCalcTime;
    private Label label26;
    private Label label27;
    private GroupBox groupBox1;
    private farsiTextBox txtFormulaInTime;
    private ObjectListView lvVariablesInTime;
    private OLVColumn olvColumn1;
    private OLVColumn olvColumn2;
    private Label label28;
    private Label label29;
    private Label label30;
    private farsiTextBox txtWeightPasvand;
    private Label label31;
    private Label label32;
    private farsiTextBox txtWeightPasvandOffset;
    private farsiTextBox txtWeightOffset;
    private RadPageViewPage pageSize;
    private BindingSource defaultKalaSizeClassBindingSource;
    private RadCheckBox chxHaveToLogStore;
    private TableLayoutPanel tlpPriceType;
    private GroupBox groupBox32;
    private RadioButton rdbKalaQtyBased;
    private RadioButton rdbAmountInVahedBAsed;
    private RadioButton rdbItsPrice;
    private Label label120;
    private btnHelp btnHelp1;
    private BindingSource rasteTableBindingSource;
    private rasteTableTableAdapter rasteTableTableAdapter;
    private RadPageViewPage radPageViewPage2;
    private GroupBox groupBox2;
    private ucFormula ucFormula1;
    private Panel panel1;
    private Label label18;
    private ComboBox cmbDefault_flow;
    private RadPageView pageViewSizes;
    private RadPageViewPage pageDefaultSize;
    private RadCheckBox chxCustomSize;
    private MyRadGridView dgvDefaultSizeList;
    private RadPageViewPage radPageViewPage4;
    private TableLayoutPanel tableLayoutPanel1;
    private RadCheckBox chkWidth;
    private RadCheckBox chkHeight;
    private RadCheckBox chkCount;
    private Label label19;
    private Label label37;
    private Label label38;
    private Label label39;
    private Label label40;
    private Label label41;
    private farsiTextBox txtMinWidth;
    private farsiTextBox txtMinHeight;
    private farsiTextBox txtMinCount;
    private farsiTextBox txtMaxHeight;
    private farsiTextBox txtMaxWidth;
    private farsiTextBox txtMaxCount;
    private GroupBox groupBox4;
    private RadRadioButton rdbDefaultMeterList;
    private RadRadioButton rdbDefaultCMList;
    private RadButton btnAddDefaultKalaSizeToList;
    private farsiTextBox txtDefaultHeightList;
    private farsiTextBox txtDefaultNameList;
    private farsiTextBox txtDefaultWidthList;
    private Label label33;
    private Label label35;
    private Label label36;
    private GroupBox groupBox3;
    private RadRadioButton rdoBoth;
    private RadRadioButton rdoHeight;
    private RadRadioButton rdoWidth;
    private RadPageViewPage pageDefaultCount;
    private GroupBox groupBox5;
    private RadButton btnAddQTY;
    private farsiTextBox txtDefaultQtyList;
    private Label lblShowDefaultQtyList;
    private Label label43;
    private farsiTextBox txtNameQTY;
    private Label label44;
    private MyRadGridView gvCount;
    private BindingSource defaultKalaSizeClassTedadBindingSource;
    private RadPageViewPage taxSettingsPage;
    private ucPropertyFiller ucPropertyFiller1;
    private ucSelectPicture ucSelectKalaPicture;
    private RadPageViewPage tabLatSettings;
    private TableLayoutPanel tableLayoutPanel2;
    private CheckBox chkIsLatBased;
    private Label lblBaseWidth;
    private Label lblBaseHeight;
    private farsiTextBox txtBaseWidth;
    private farsiTextBox txtBaseHeight;
    private ucKalaLatPreviewer ucKalaLatPreviewer;
    private Label label34;
    private farsiTextBox txtSampleWidth;
    private Label lblSampleWidth;
    private farsiTextBox txtSampleHeight;
    private Label lblSampleHeight;
    private RadLabel radLabel1;
    private RadCheckBox chxCustomQty;
    private TableLayoutPanel tableLayoutPanel4;
    private Label lblSelectKalaPicture;
    private TableLayoutPanel tableLayoutPanel5;
    private Label lblTestLatLabel;
    private GroupBox groupBox6;
    private RadioButton rdoShowSelectedServices;
    private RadioButton rdoShowKalaGroupServices;
    private RadioButton rdoShowRasteServices;
    private Label lblPartnerPriceCalcType;
    private ComboBox cmxPartnerPriceCalcType;
    private BindingSource partnerPriceCalcTypeBindingSource;
    private Panel panel2;
    private RadDropDownList cmxLatType;
    private Label label45;
    private farsiTextBox txtSampleQty;
    private Label lblInputQty;
    private Label lblLatCount;
    private Label lblLatCountLabel;
    private RadCheckBox chxRoundTo;
    private Label label47;
    private farsiTextBox txtRoundToValue;
    private Label lblRoundToConfigShow;
    private Label label48;
    private Label label49;
    private Label lblDimensionRoundToHelp;
    private TableLayoutPanel tableLayoutPanel6;
    private UcStuffTaxSettings ucStuffTaxSettings;
    private MyTableLayoutPanel myTableLayoutPanel1;
    private FlowLayoutPanel flowLayoutPanel1;
    private Label label5;
    private RadRadioButton rdbDefaultCM;
    private RadRadioButton rdbDefaultM;
    private Label label6;
    private RadDropDownList cmxDefaultPaperSizes;
    private FlowLayoutPanel pnlRelateVahed;
    private MyTableLayoutPanel unitContainer;
    private MyTableLayoutPanel myTableLayoutPanel2;
    private FlowLayoutPanel flowLayoutPanel2;
    /// <summary>
    /// Filled by the select call at the start of InitializeForm. Its RoundDimensionModeString and
    /// VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA are read only after that call.
    /// </summary>
    private readonly configurationClass _config = new();

    private dimensionGroupType _defaultDimension = (dimensionGroupType)(-1);
    private bool _isFirstTimeToChangePartnerCalcTypeFlag = true;
    /// <summary>
    /// Sent as-is to insert and update. It stays empty unless other code assigns it.
    /// </summary>
    private string _kalaSummary = "";

    /// <summary>
    /// this flag used to control if need to fill groups dropdown or not
    /// by default this flag are true.
    /// </summary>
    public bool AllowFillGroups = true;

    /// <summary>
    /// Used as the data object for insert, update, updateColumn and KalaInsertRelatedStuff. Its
    /// CutTemplate, Image_path and ImageBytes are written back with the rest of the record.
    /// </summary>
    public kalaClass Kc = new();
    public priceCalcTypeEnumManager Pctemc = new();

    public List<priceCalcTypeEnumManager> Pctemcs = new();
    public vahedTypeEnumManager Vtemc = new();
    public List<vahedTypeEnumManager> Vtemcs = new();

    private decimal previousRoundDimensionToValue = 100m;
    private IContainer components = null;

    /// <summary>
    /// Order matters: the grids must exist from InitializeComponent before columns are added. The
    /// roll page is appended to mainPageView last, after the designer pages.
    /// </summary>
    public FrmKala()
    {
        InitializeComponent();
        // SetDataSource later replaces this with typeof(defaultKalaSizeClass).
        defaultKalaSizeClassBindingSource.DataSource = new List<defaultKalaSizeClass>();

        // The FieldName "id" ties each command cell to the row's id. A second, separate column
        // object is built for dgvDefaultSizeList instead of adding this one twice.
        var deleteCol = new GridViewCommandColumn
                        {
                            Name = "delete",
                            UseDefaultText = true,
                            DefaultText = "",
                            FieldName = "id",
                            HeaderText = "حذف",
                            Image = Properties.Resources.delete,
                            ImageAlignment = ContentAlignment.MiddleCenter
                        };

        gvCount.MasterTemplate.Columns.Add(deleteCol);

        deleteCol = new GridViewCommandColumn
                    {
                        Name = "delete",
                        UseDefaultText = true,
                        DefaultText = "",
                        FieldName = "id",
                        HeaderText = "حذف",
                        Image = Properties.Resources.delete,
                        ImageAlignment = ContentAlignment.MiddleCenter
                    };

        dgvDefaultSizeList.MasterTemplate.Columns.Add(deleteCol);
        SubscribeEvents();
        AddRollTab();
    }

    /// <summary>
    /// -1 means no stored record. Submit inserts when it is -1 and updates otherwise, and
    /// InitializeForm builds the initial log grid only in that case.
    /// </summary>
    public int ID { get; set; } = -1;

    /// <summary>
    /// When set, submit copies related data from CopyID to the saved ID, and LoadRollTab shows the
    /// roll settings of CopyID.
    /// </summary>
    public bool CopyMode { get; set; } = false;

    public int CopyID { get; set; } = -1;

    /// <summary>
    /// The configuration must be loaded first, because both the round-mode label and the price-type
    /// radio choice read it. Data sets and bindings are set up before InitFormInUpdateMode so the
    /// combos have rows to select.
    /// </summary>
    private void InitializeForm()
    {
        _config.select(false, true);
        lblRoundToConfigShow.Text = _config.RoundDimensionModeString;

        mainPageView.Pages.Remove(pageCalcTime);
        // Collapses the third row of tlpPriceType to zero height without removing its controls.
        tlpPriceType.RowStyles[2].Height = 0;
        mainPageView.SelectedPage = pageRelateToVahed;

        // Without the module the whole size page is dropped. With it, the three inner pages are
        // taken out of pageViewSizes.Controls instead.
        if (!mySettingClass.isModuleActive(ModulesEnum.انتخاب_ابعاد_پیشفرض_کالا))
        {
            mainPageView.Pages.Remove(pageSize);
        }
        else
        {
            pageViewSizes.Controls.Remove(pageDefaultSize);
            pageViewSizes.Controls.Remove(pageDefaultCount);
            pageViewSizes.Controls.Remove(radPageViewPage4);
        }

        InitDataSets();
        SetDataSource();
        // Checks the radio button that matches the configured value. A value outside these three
        // cases checks none of them here.
        switch (_config.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA)
        {
            case vahedPriceCalcTypeForFormulaEnum.جمع_قیمت_واحد_های_داخلی:
                rdbItsPrice.Checked = true;
                break;
            case vahedPriceCalcTypeForFormulaEnum.براساس_مقدار_ارزش_مبنای_کالا_لحاظ_شود:
                rdbKalaQtyBased.Checked = true;
                break;
            case vahedPriceCalcTypeForFormulaEnum.براساس_مقدار_ارزش_مبنای_واحد_داخلی:
                rdbAmountInVahedBAsed.Checked = true;
                break;
        }

        // GetInt yields null when nothing is stored, so the flow combo is asked for -1 in that
        // case.
        cmbDefault_flow.SelectedValue = GlobalRegisteryClass.GetInt("DefaultFlowID") ?? -1;

        // Falls back to 0 when no value is stored. Submit sends this value to the database as the
        // default base resolution.
        _defaultBaseResolution = GlobalRegisteryClass.GetDecimal("DefaultBaseResolution") ?? 0m;

        InitFormInUpdateMode();
        if (ID == -1)
        {
            InitDgvLog();
        }

        // Called directly with fresh EventArgs so the lat controls match the checkbox state set
        // during loading, even if no change event fired.
        chkIsLatBased_CheckedChanged(chkIsLatBased, new());
        UpdateLatPreview();
    }

    /// <summary>
    /// Each BindingSource gets a DataMember naming a table of chapYarDataSet and the data set as
    /// its DataSource. Each combo or grid is then bound to its BindingSource.
    /// </summary>
    private void SetDataSource()
    {
        vahedBindingSource.DataMember = "vahed";
        paperBindingSource.DataMember = "paper";
        cmxVahedType.DataSource = vahedTypeEnumManagerBindingSource;


        rasteTableBindingSource.DataMember = "rasteTable";
        rasteTableBindingSource.DataSource = chapYarDataSet;
        cmxRaste.DisplayMember = "name";
        cmxRaste.Name = "cmxRaste";
        cmxRaste.DataSource = rasteTableBindingSource;

        groupsBindingSource.DataSource = chapYarDataSet;
        groupsBindingSource.DataMember = "groups";
        cmxGroups.DisplayMember = "name";
        cmxGroups.ValueMember = "id";
        cmxGroups.DataSource = groupsBindingSource;

        defaultPaperSizeBindingSource.DataMember = "defaultPaperSize";
        cmxDefaultPaperSizes.DataSource = defaultPaperSizeBindingSource;

        defaultPaperSizeBindingSource.DataSource = chapYarDataSet;
        cmxRelatedVahed.DataSource = vahedBindingSource;
        vahedBindingSource.DataSource = chapYarDataSet;


        cmxPriceCalcType.DataSource = priceCalcTypeEnumManagerBindingSource;

        // The partner price combo binds NAME for display and NUMERIC_INDEX as its value. Submit
        // casts that value to int and then to priceCalcTypeEnum.
        cmxPartnerPriceCalcType.DisplayMember = "NAME";
        cmxPartnerPriceCalcType.ValueMember = "NUMERIC_INDEX";
        cmxPartnerPriceCalcType.DataSource = partnerPriceCalcTypeBindingSource;

        cmxRelatedPaper.DataSource = paperBindingSource;
        // The multi-column combo's drop-down grid is bound to the same paper source as the combo
        // itself, so both show the paper table.
        cmxRelatedPaper.EditorControl.MasterTemplate.DataSource = paperBindingSource;
        paperBindingSource.DataSource = chapYarDataSet;
        dgvInitLog.MasterTemplate.DataSource = storeClassBindingSource;

        // Binding a BindingSource to a Type gives an empty list whose columns come from that
        // type's properties, so the log grid starts with storeClass columns and no rows.
        storeClassBindingSource.DataSource = typeof(storeClass);

        dgvDefaultSizeList.MasterTemplate.DataSource = defaultKalaSizeClassBindingSource;
        // This replaces the List set in the constructor. SaveNewDefaultSizes reads rows from this
        // source's List.
        defaultKalaSizeClassBindingSource.DataSource = typeof(defaultKalaSizeClass);

        gvCount.MasterTemplate.DataSource = defaultKalaSizeClassTedadBindingSource;
        defaultKalaSizeClassTedadBindingSource.DataSource = typeof(defaultKalaSizeClass);
    }

    /// <summary>
    /// Submitted is set to false so the caller can tell a cancel from a save after the form closes.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        Submitted = false;
        Close();
    }

    /// <summary>
    /// Checks the required fields, then inserts the item (ID -1 or a copy) or updates it, saves
    /// its default flow, new default sizes and roll settings, and closes with Submitted set.
    /// </summary>
    private void btnSubmit_Click(object sender, System.EventArgs e)
    {
        ValidateChildren();
        // An empty selection (null) becomes -1, and the next checks treat -1 as not chosen.
        int raste = (int?)cmxRaste.SelectedValue ?? -1;
        // Checks run in this order. The first one that fails shows its message, focuses its
        // control and returns, so nothing is saved.
        if (string.IsNullOrWhiteSpace(txtName.Text))
        {
            toolsSpace.tools.showMessageBox("خطا", "نام کالا را مشخص نکرده‌اید", false);
            txtName.Focus();
            return;
        }
        if (raste == -1)
        {
            toolsSpace.tools.showMessageBox("خطا", "نام رسته را مشخص نکرده‌اید", false);
            cmxRaste.Focus();
            return;
        }
        if (((int?)cmxGroups.SelectedValue ?? -1) == -1)
        {
            toolsSpace.tools.showMessageBox("خطا", "نام گروه را مشخص نکرده‌اید", false);
            cmxGroups.Focus();
            return;
        }
        if (((int?)cmxRelatedVahed.SelectedValue ?? -1) == -1)
        {
            toolsSpace.tools.showMessageBox("خطا", "واحد را مشخص نکرده‌اید", false);
            cmxRelatedVahed.Focus();
            return;
        }
        // Both the customer and the partner price type must be chosen, but the focus always goes
        // to cmxPriceCalcType.
        if (cmxPriceCalcType.SelectedValue == null || cmxPartnerPriceCalcType.SelectedValue == null)
        {
            toolsSpace.tools.showMessageBox("خطا", "نحوه محاسبه قیمت را مشخص نکرده‌اید", false);
            cmxPriceCalcType.Focus();
            return;
        }
        var priceCalcType = (priceCalcTypeEnum)(int)cmxPriceCalcType.SelectedValue;
        var partnerPriceCalcType = (priceCalcTypeEnum)(int)cmxPartnerPriceCalcType.SelectedValue;
        // A formula is required when either price type is formula. For example, a fixed price type
        // paired with a formula partner type still needs ucFormula1 filled.
        bool hasFormula = priceCalcType == priceCalcTypeEnum.formula || partnerPriceCalcType == priceCalcTypeEnum.formula;
        if (hasFormula && string.IsNullOrWhiteSpace(ucFormula1.Formula))
        {
            toolsSpace.tools.showMessageBox("خطا", "فرمول را مشخص نکرده‌اید", false);
            return;
        }
        // When FormulaIsMatchWithConfig returns false, the save stops here without a message from
        // this method.
        if (hasFormula && !FormulaIsMatchWithConfig(ucFormula1.Formula))
            return;

        // The weight fields of the large-format page serve raste 0 and those of the offset page
        // raste 2, as InitFormInUpdateMode reads them back.
        decimal weight = raste == 0 ? txtWeight.decimal_number : raste == 2 ? txtWeightOffset.decimal_number : 0;
        // Any raste other than 0 or 2 stores weight 0 and an empty suffix.
        string weightPasvand = raste == 0 ? txtWeightPasvand.Text : raste == 2 ? txtWeightPasvandOffset.Text : "";
        // The group radio wins over the raste radio. With neither checked, the selected-item mode
        // is used.
        ServiceShowTypeEnum serviceShowType = rdoShowKalaGroupServices.Checked ? ServiceShowTypeEnum.kalaGroup
            : rdoShowRasteServices.Checked ? ServiceShowTypeEnum.raste : ServiceShowTypeEnum.selectedItem;
        kalaOrServiceTypeEnum kalaType = _kalaIsOnline ? kalaOrServiceTypeEnum.online : kalaOrServiceTypeEnum.notOnline;
        // Null when Kc has no cut template, and that null is passed on to insert or update.
        byte[] cutTemplate = Kc.CutTemplate?.ToByteArray();

        if (ID == -1)
        {
            // The nudID value is passed as the numeric id, and the return value becomes ID. The
            // unit flag is 2 for cm and 1 otherwise. An unset paper or paper size becomes -1. The
            // formula is sent without spaces, so "a * b" is stored as "a*b", and an empty string
            // is sent when no price type uses a formula. An unset lat type falls back to
            // LatTypeEnum.Lat.
            ID = Kc.insert((int)nudID.Value, txtName.Text, raste, (int)cmxGroups.SelectedValue, (int?)cmxRelatedPaper.SelectedValue ?? -1,
                txtDescription.Text, (vahedTypeEnum)(int)cmxVahedType.SelectedValue, (int)cmxRelatedVahed.SelectedValue, cmxRelatedVahed.Text,
                txtAmountInVahed.decimal_number, rdbDefaultCM.IsChecked ? 2 : 1, (int?)cmxDefaultPaperSizes.SelectedValue ?? -1,
                txtWidth.decimal_number, txtHeight.decimal_number, txtDefaultQty.decimal_number, (int)txtDelay.decimal_number,
                priceCalcType, partnerPriceCalcType, txtDefaultPass.decimal_number, weight, weightPasvand, rdbYesItsPaper.IsChecked,
                hasFormula ? ucFormula1.Formula.Replace(" ", "") : "", txtPass3time.decimal_number, txtFormulaInTime.Text,
                false, kalaType, _kalaIsEstelam, chxCustomSize.Checked, chxCustomQty.Checked, chxHaveToLogStore.Checked,
                GetVahedPriceCalcTypeForFormula(), false, _kalaIsPriceShow,
                txtMinWidth.decimal_number, txtMaxWidth.decimal_number, txtMinHeight.decimal_number, txtMaxHeight.decimal_number,
                txtMinCount.decimal_number, txtMaxCount.decimal_number, SizeMode, Kc.Image_path, Kc.ImageBytes, chkIsLatBased.Checked,
                (float)txtBaseHeight.decimal_number, (float)txtBaseWidth.decimal_number, _dimensionThresholdPercent, _resolutionThresholdPercent,
                _kalaColorMode, cutTemplate, _kalaShowArbitraryFile, _kalaShowSize, _kalaShowQty, serviceShowType, _defaultBaseResolution,
                _resolutionThresholdValue, _dimensionThresholdValue, _kalaQtyAllowFloatingPoint, _kalaSummary,
                (LatTypeEnum)(int)(cmxLatType.SelectedValue ?? (int)LatTypeEnum.Lat), RoundDimensionTo, ucStuffTaxSettings.OfficialStuffId,
                ucStuffTaxSettings.UseVatPercentInSettings, ucStuffTaxSettings.VatPercent);
        }
        else
        {
            // Takes the same values as insert, except that the numeric id from nudID and the two
            // literal false flags are not passed. The existing ID identifies the row.
            Kc.update(ID, txtName.Text, raste, (int)cmxGroups.SelectedValue, (int?)cmxRelatedPaper.SelectedValue ?? -1,
                txtDescription.Text, (vahedTypeEnum)(int)cmxVahedType.SelectedValue, (int)cmxRelatedVahed.SelectedValue, cmxRelatedVahed.Text,
                txtAmountInVahed.decimal_number, rdbDefaultCM.IsChecked ? 2 : 1, (int?)cmxDefaultPaperSizes.SelectedValue ?? -1,
                txtWidth.decimal_number, txtHeight.decimal_number, txtDefaultQty.decimal_number, (int)txtDelay.decimal_number,
                priceCalcType, partnerPriceCalcType, txtDefaultPass.decimal_number, weight, weightPasvand, rdbYesItsPaper.IsChecked,
                hasFormula ? ucFormula1.Formula.Replace(" ", "") : "", txtPass3time.decimal_number, txtFormulaInTime.Text,
                kalaType, _kalaIsEstelam, chxCustomSize.Checked, chxCustomQty.Checked, chxHaveToLogStore.Checked,
                GetVahedPriceCalcTypeForFormula(), _kalaIsPriceShow,
                txtMinWidth.decimal_number, txtMaxWidth.decimal_number, txtMinHeight.decimal_number, txtMaxHeight.decimal_number,
                txtMinCount.decimal_number, txtMaxCount.decimal_number, SizeMode, Kc.Image_path, Kc.ImageBytes, chkIsLatBased.Checked,
                (float)txtBaseHeight.decimal_number, (float)txtBaseWidth.decimal_number, _dimensionThresholdPercent, _resolutionThresholdPercent,
                _kalaColorMode, cutTemplate, _kalaShowArbitraryFile, _kalaShowSize, _kalaShowQty, serviceShowType, _defaultBaseResolution,
                _resolutionThresholdValue, _dimensionThresholdValue, _kalaQtyAllowFloatingPoint, _kalaSummary,
                (LatTypeEnum)(int)(cmxLatType.SelectedValue ?? (int)LatTypeEnum.Lat), RoundDimensionTo, ucStuffTaxSettings.OfficialStuffId,
                ucStuffTaxSettings.UseVatPercentInSettings, ucStuffTaxSettings.VatPercent);
        }
        // If insert returned -1, nothing else is saved and the form stays open with Submitted
        // unchanged.
        if (ID == -1)
            return;

        // The default flow is written as a separate column update after the main save. An empty
        // selection stores -1.
        Kc.updateColumn(ID, kalaEnum.default_flow.ToString(), cmbDefault_flow.SelectedValue ?? -1);
        // Sizes and counts use the same class but are stored with the abad and tedad types
        // respectively.
        SaveNewDefaultSizes(defaultKalaSizeClassBindingSource, defaultKalaSizeTypeEnum.abad);
        SaveNewDefaultSizes(defaultKalaSizeClassTedadBindingSource, defaultKalaSizeTypeEnum.tedad);
        // Roll settings are saved only when the roll tab was built, using the checkbox, the spool
        // title and the selected process ids.
        if (_chkRollBased != null)
            new RollKalaStore().SaveKala(ID, _chkRollBased.Checked, _txtSpoolTitle.Text, _lstRollProcesses.SelectedFlowProcessIds);
        // In copy mode the related data of CopyID is attached to the newly saved ID. The trailing
        // true flags are passed unchanged to KalaInsertRelatedStuff.
        if (CopyMode)
            Kc.KalaInsertRelatedStuff(ID, true, mainDataBase.GlobalUserID, refTypeEnum.kala1, CopyID, true, true, true, true, true);

        Submitted = true;
        Close();
    }

    /// <summary>Rows added to a default size list in this form (id -1) are stored for the item.</summary>
    private void SaveNewDefaultSizes(BindingSource source, defaultKalaSizeTypeEnum type)
    {
        // Only defaultKalaSizeClass rows with ID -1 are inserted. Other rows are skipped, so edits
        // or removals of rows that already have an ID are not written here. ID is passed both as
        // the owner and as the reference with refTypeEnum.kala1.
        foreach (object item in source.List)
            if (item is defaultKalaSizeClass size && size.ID == -1)
                new defaultKalaSizeClass().insert(ID, size.WIDTH, size.HEIGHT, size.IS_CM, size.QTY, size.ENTRY_DATE, size.NAME, type, ID, refTypeEnum.kala1);
    }

    /// <summary>The roll tab is added only while the roll module is active.</summary>
    private void AddRollTab()
    {
        // When the module is inactive the three roll fields stay null, and later roll steps are
        // skipped.
        if (!RollMoveCoordinator.ModuleIsActive())
            return;
        _lstRollProcesses = new ucSelectFlowProcesses();
        RollKalaTabLayout layout = RollKalaTabLayout.Create(_lstRollProcesses);
        // The layout's controls are kept in fields so that LoadRollTab and submit can read and
        // fill them.
        _chkRollBased = layout.RollBased;
        _txtSpoolTitle = layout.SpoolTitle;
        var page = new RadPageViewPage { Text = "مصرف رول", Name = "pageRoll" };
        page.Controls.Add(layout.Table);
        mainPageView.Pages.Add(page);
    }

    /// <summary>Shows the roll settings of the item, or of the copied item.</summary>
    private void LoadRollTab()
    {
        if (_chkRollBased == null)
            return;
        // In copy mode the source item's roll settings are shown, so saving the copy stores them
        // under the new ID.
        int kalaId = CopyMode ? CopyID : ID;
        // A record with id -1 has nothing stored, so an empty snapshot is used instead of a
        // lookup.
        RollKalaSnapshot snapshot = kalaId == -1 ? new RollKalaSnapshot() : new RollKalaStore().GetKala(kalaId);
        _chkRollBased.Checked = snapshot.IsRollBased;
        // A null spool title is shown as an empty box.
        _txtSpoolTitle.Text = snapshot.SpoolTitle ?? "";
        _lstRollProcesses.LoadSelection(snapshot.ConsumerFlowProcessIds);
    }
}
