/*
 * Edits one service record: a caller sets ID to edit, sets CopyMode and CopyID to clone, or leaves
 * both at their defaults to create a new one, then shows the form and reads Submitted and ID
 * afterwards. On Load the handler checks access, binds the flow list and calls InitializeForm,
 * which first fills the lookup tables through InitDataSource and then copies either the loaded
 * serviceClass values or the new-record defaults into the controls and private fields.
 * btnSubmit_Click checks the controls in a fixed order, tests any formula, then calls update or
 * insert on Sc and closes. Several settings held in private fields have no control on this form
 * and are only carried from the loaded record back into the save call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ExceptionManager;
using BELNOREL.Tools;
using BELNOREL.ChapyarForms.RelatedUserControls;
using DataTable = System.Data.DataTable;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmService : MyRadForm
    {
        /// <summary>
        /// Set to true only after a save succeeds, and to false by cancel; the caller reads it
        /// after the form closes to know whether anything was written.
        /// </summary>
        public bool Submitted = false;

        /// <summary>
        /// These four flags and the fields below are set only in InitializeForm and passed
        /// unchanged to update or insert, so an edit keeps whatever the stored record already had.
        /// </summary>
        private bool _serviceIsOnline;
        private bool _isEstelam;
        private bool _hidePriceFromSite;
        private bool _showQtyToUser;

        /// <summary>
        /// Derived in InitializeForm as true when either bound is above zero. For example,
        /// CountFrom 0 and CountTo 10 gives true, so a default quantity of 12 is rejected on
        /// submit.
        /// </summary>
        private bool _qtyLimitEnabled;
        private decimal _countFrom;
        private decimal _countTo;

        /// <summary>
        /// Threshold and resolution values are loaded from the record on edit; for a new record
        /// they start at zero and the base resolution comes from the global registry.
        /// </summary>
        private int _dimensionThresholdPercent;
        private decimal _resolutionThresholdPercent;
        private decimal _dimensionThresholdValue;
        private decimal _resolutionThresholdValue;
        private decimal _defaultBaseResolution;
        private ImageColorModeEnum _colorMode;

        /// <summary>
        /// Lets the sales price-calculation choice be copied into the purchase one only once, and
        /// only for a new record; it is cleared after the first copy.
        /// </summary>
        private bool _isFirstTimeToChangePartnerCalcTypeFlag = true;

        /// <summary>
        /// Config.select() runs in the Load handler before InitializeForm reads its formula
        /// default.
        /// </summary>
        public configurationClass Config = new configurationClass();
        /// <summary>
        /// With CopyMode true the record at CopyID is loaded, but ID stays -1, so submit inserts a
        /// new service and then copies related stuff from CopyID.
        /// </summary>
        public int CopyID = -1;
        public bool CopyMode = false;

        /// <summary>
        /// These two flags and the two Load IDs are used only when creating a new record: they
        /// preselect the raste and group combos and can lock them.
        /// </summary>
        public bool EnableRaste = true;
        public bool EnableGroups = true;
        /// <summary>
        /// -1 means a new record; after a successful insert it holds the ID returned by Sc.insert.
        /// </summary>
        public int ID = -1;
        public int LoadRasteID = -1;
        public int LoadGroupID = -1;

        /// <summary>
        /// Pctemc only builds the two lists below; Pctemcs feeds the sales combo and Pctemcpartner
        /// the purchase combo.
        /// </summary>
        public priceCalcTypeEnumManager Pctemc = new priceCalcTypeEnumManager();
        public List<priceCalcTypeEnumManager> Pctemcpartner = new List<priceCalcTypeEnumManager>();

        public List<priceCalcTypeEnumManager> Pctemcs = new List<priceCalcTypeEnumManager>();
        public serviceClass Sc = new serviceClass();

        public FrmService()
        {
            InitializeComponent();
            // Handlers are attached here, after InitializeComponent has created the controls, and
            // detached again in the FormClosed handler.
            SubscribeEvents(true);
        }

        /// <summary>
        /// The two branches mirror each other; any handler added to one branch needs its matching
        /// removal in the other, or it stays attached after close. The purchase combo shares
        /// cmxPriceCalcType_SelectedIndexChanged, which tells the two apart by the sender's name.
        /// </summary>
        private void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                txtName.Validating += txtName_Validating;
                txtName.Validated += control_validated;
                btnAddVahed.Click += btnAddVahed_Click;
                cmxRelatedVahed.Validating += cmxRelatedVahed_Validating;
                cmxRelatedVahed.Validated += control_validated;
                txtDescription.Validated += control_validated;
                cmxRaste.SelectedIndexChanged += cmxRaste_SelectedIndexChanged;
                cmxRaste.Validating += cmxRaste_Validating;
                cmxRaste.Validated += control_validated;
                btnAddGroup.Click += btnAddGroup_Click;
                cmxGroups.Validating += cmxGroups_Validating;
                cmxGroups.Validated += control_validated;
                cmxPartnerPriceCalcType.SelectedIndexChanged += cmxPriceCalcType_SelectedIndexChanged;
                cmxPriceCalcType.SelectedIndexChanged += cmxPriceCalcType_SelectedIndexChanged;
                cmxPriceCalcType.Validating += cmxPriceCalcType_Validating;
                cmxPriceCalcType.Validated += cmxPriceCalcType_Validated;
                btnCancel.Click += btnCancel_Click;
                btnSubmit.Click += btnSubmit_Click;
                FormClosed += frmService_FormClosed;
                Load += frmService_Load;
                KeyDown += frmService_KeyDown;
            }
            else
            {
                txtName.Validating -= txtName_Validating;
                txtName.Validated -= control_validated;
                btnAddVahed.Click -= btnAddVahed_Click;
                cmxRelatedVahed.Validating -= cmxRelatedVahed_Validating;
                cmxRelatedVahed.Validated -= control_validated;
                txtDescription.Validated -= control_validated;
                cmxRaste.SelectedIndexChanged -= cmxRaste_SelectedIndexChanged;
                cmxRaste.Validating -= cmxRaste_Validating;
                cmxRaste.Validated -= control_validated;
                btnAddGroup.Click -= btnAddGroup_Click;
                cmxGroups.Validating -= cmxGroups_Validating;
                cmxGroups.Validated -= control_validated;
                cmxPartnerPriceCalcType.SelectedIndexChanged -= cmxPriceCalcType_SelectedIndexChanged;
                cmxPriceCalcType.SelectedIndexChanged -= cmxPriceCalcType_SelectedIndexChanged;
                cmxPriceCalcType.Validating -= cmxPriceCalcType_Validating;
                cmxPriceCalcType.Validated -= cmxPriceCalcType_Validated;
                btnCancel.Click -= btnCancel_Click;
                btnSubmit.Click -= btnSubmit_Click;
                FormClosed -= frmService_FormClosed;
                Load -= frmService_Load;
                KeyDown -= frmService_KeyDown;
            }
        }

        /// <summary>
        /// Order matters: lookup tables must be filled before SelectedValue is set on the bound
        /// combos, otherwise the stored values have no matching item to select.
        /// </summary>
        private void InitializeForm()
        {
            InitDataSource();

            // Puts the global default into the formula unit-price radio buttons; on edit the
            // record's own setting overrides it further down.
            switch (Config.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA)
            {
                case vahedPriceCalcTypeForFormulaEnum.IT_IS_PRICE:
                    rdbItsPrice.Checked = true;
                    break;
                case vahedPriceCalcTypeForFormulaEnum.COUNT_PRICE_BASED:
                    rdbKalaQtyBased.Checked = true;
                    break;
            }

            // رویداد مربوط به حالات قیمت دهی و نمایش فرمول
            this.cmxPriceCalcType_SelectedIndexChanged(null, null);

            // Initialize Dimension Threshold values
            _dimensionThresholdPercent = 0;
            // Reset before the branch so a new record never keeps values from an earlier load; -1
            // is used when the registry has no base resolution.
            _resolutionThresholdPercent = 0;
            _dimensionThresholdValue = 0;
            _resolutionThresholdValue = 0;
            _defaultBaseResolution = GlobalRegisteryClass.GetDecimal("DefaultBaseResolution") ?? -1;
            _colorMode = ImageColorModeEnum.Undefined;

            // Both editing and copying load a stored record; only the ID passed to select differs.
            if (ID != -1 || CopyMode)
            {
                if (CopyMode)
                    Sc.select(CopyID);
                else
                    Sc.select(ID);

                txtName.Text = Sc.NAME;
                cmxRaste.SelectedValue = Sc.RASTE;
                cmxGroups.SelectedValue = Sc.GROUP_ID;
                // The unit is selected by its display text rather than its id, so it relies on the
                // vahed table already being filled by InitDataSource.
                cmxRelatedVahed.Text = Sc.VAHED_NAME;
                txtDescription.Text = Sc.DESCRIPTION;
                cmxPriceCalcType.SelectedValue = (int)Sc.PRICE_CALC_TYPE;
                cmxPartnerPriceCalcType.SelectedValue = (int)Sc.PARTNER_PRICE_CALC_TYPE;
                // The formula is shown only when either calculation type is FORMULA; otherwise the
                // editor starts empty, and on save the empty text is what gets stored.
                ucFormula1.Formula = Sc.PRICE_CALC_TYPE == priceCalcTypeEnum.FORMULA ||
                                     Sc.PARTNER_PRICE_CALC_TYPE == priceCalcTypeEnum.FORMULA
                                         ? Sc.FORMULA
                                         : "";
                // Stored as a service type enum but kept here as a bool; on save true maps back to
                // ONLINE_SERVICE and false to PHYSICAL_SERVICE.
                _serviceIsOnline = Sc.SERVICE_TYPE == kalaOrServiceTypeEnum.ONLINE_SERVICE;
                _isEstelam = Sc.IS_ESTELAM;
                // The record stores whether the price is shown, so the field holds the inverse and
                // is inverted again on save.
                _hidePriceFromSite = !Sc.IS_PRICE_SHOW;
                _showQtyToUser = Sc.SHOW_QTY_TO_USER;

                // Works only because the Load handler bound cmbDefault_flow to the flow list
                // before calling this method.
                cmbDefault_flow.SelectedValue = Sc.DEFAULTFLOW;
                _countFrom = Sc.CountFrom;
                _countTo = Sc.CountTo;

                _dimensionThresholdPercent = Sc.DimensionThresholdPercent;
                _resolutionThresholdPercent = Sc.ResolutionThresholdPercent;
                _dimensionThresholdValue = Sc.DimensionThresholdValue;
                _resolutionThresholdValue = Sc.ResolutionThresholdValue;
                _defaultBaseResolution = Sc.DefaultBaseResolution;
                _colorMode = Sc.ColorMode;

                txtDefaultQty.Text = Sc.DefaultQty.ToString();
                // Goes through the property setter, which checks the matching radio button.
                LockQtyToProduct = Sc.LockQtyToProduct;

                ucStuffTaxSettings.OfficialStuffId = Sc.OfficialStuffId;
                ucStuffTaxSettings.UseVatPercentInSettings = Sc.UseVatPercentInSettings;
                ucStuffTaxSettings.VatPercent = Sc.VatPercent;

                // Zero in both bounds means no quantity limit, so the limit is treated as off
                // rather than as the range 0 to 0.
                _qtyLimitEnabled = _countFrom > 0 || _countTo > 0;

                switch (Sc.VAHED_PRICE_CALC_TYPE_FOR_FORMULA)
                {
                    case vahedPriceCalcTypeForFormulaEnum.IT_IS_PRICE:
                        rdbItsPrice.Checked = true;
                        break;
                    case vahedPriceCalcTypeForFormulaEnum.COUNT_PRICE_BASED:
                        rdbKalaQtyBased.Checked = true;
                        break;
                }
            }
            else
            {
                // New-record defaults: all site flags off and no quantity limit.
                _serviceIsOnline = false;
                _isEstelam = false;
                _hidePriceFromSite = false;
                _showQtyToUser = false;
                _qtyLimitEnabled = false;
                _countFrom = 0;
                _countTo = 0;

                if(!CopyMode)
                    ucStuffTaxSettings.UseVatPercentInSettings = false;
                // LoadRasteID and LoadGroupID are -1 unless the caller sets them; with -1 the
                // submit checks will ask the user to choose.
                cmxRaste.SelectedValue = LoadRasteID;
                cmxRaste.Enabled = EnableRaste;
                cmxGroups.SelectedValue = LoadGroupID;
                cmxGroups.Enabled = EnableGroups;
                // Restores the unit last used, saved under the form name plus the combo name when
                // the form closed; any failure reading or applying it falls back to 0.
                try
                {
                    cmxRelatedVahed.SelectedValue = RegistryClass.GetInt(Name + "-" + cmxRelatedVahed.Name);
                }
                catch (Exception)
                {
                    cmxRelatedVahed.SelectedValue = 0;
                }
            }

            // Always opens on the pricing page, and tells the tax control that this is a service.
            radPageView1.SelectedPage = radPageViewPage1;
            ucStuffTaxSettings.SetStuffType(StuffTypeEnum.Service);
        }

        /// <summary>
        /// Fills the unit, raste and group tables of the shared dataset, builds the two
        /// price-calculation lists, and loads the formula variables for services.
        /// </summary>
        private void InitDataSource()
        {
            vahedTableAdapter.Fill(chapYarDataSet.vahed);
            // The four bool arguments go straight to FillByExtended.
            rasteTableTableAdapter.FillByExtended(chapYarDataSet.rasteTable, false, false, false, true);

            // Autocomplete uses the same binding source as the drop-down, so typing searches the
            // freshly filled unit list.
            cmxRelatedVahed.AutoCompleteDataSource = vahedBindingSource;
            cmxRelatedVahed.AutoCompleteDisplayMember = "name";
            cmxRelatedVahed.AutoCompleteValueMember = "id";

            // Fills every group first; the call at the end then narrows the table to the selected
            // raste.
            groupsTableAdapter.Fill(chapYarDataSet.groups);

            // The argument picks the sales list (true) or the purchase list (false); each list is
            // bound to its own combo below.
            Pctemcs = Pctemc.getFrmServiceList(true);
            Pctemcpartner = Pctemc.getFrmServiceList(false);

            priceCalcTypeEnumManagerBindingSource.DataSource = Pctemcs;
            // ResetBindings makes the combo pick up the new list object assigned to DataSource.
            priceCalcTypeEnumManagerBindingSource.ResetBindings(false);

            partnerPriceCalcTypeBindingSource.DataSource = Pctemcpartner;
            partnerPriceCalcTypeBindingSource.ResetBindings(false);
            ucFormula1.LoadDataSet(variable.VariablesFillTypeEnum.Service);

            // Called with null arguments because it only reads cmxRaste, reloading the groups for
            // whatever raste is selected now.
            cmxRaste_SelectedIndexChanged(null, null);
        }


        /// <summary>
        /// Maps the six radio buttons to LockQtyToProductEnum and back; it is read on save and set
        /// when a record is loaded.
        /// </summary>
        public LockQtyToProductEnum LockQtyToProduct
        {
            get
            {
                // Checked in display order; if no button is checked the getter falls through to
                // NotLock.
                if (rdbNoLock.IsChecked)
                {
                    return LockQtyToProductEnum.NotLock;
                }
                else if (rdbLockToQty.IsChecked)
                {
                    return LockQtyToProductEnum.QtyEqualsKalaQty;
                }
                else if (rdbLockToWidth.IsChecked)
                {
                    return LockQtyToProductEnum.QtyEqualsKalaWidth;
                }
                else if (rdbLockToHeight.IsChecked)
                {
                    return LockQtyToProductEnum.QtyEqualsKalaHeight;
                }
                else if (rdbLockToSingleArea.IsChecked)
                {
                    return LockQtyToProductEnum.QtyEqualsKalaSingleArea;
                }
                else if (rdbLockToTotalArea.IsChecked)
                {
                    return LockQtyToProductEnum.QtyEqualsKalaTotalArea;
                }
                else
                {
                    return LockQtyToProductEnum.NotLock;
                }
            }
            // Any value not listed, including future enum members, checks the no-lock button.
            set
            {
                switch (value)
                {
                    case LockQtyToProductEnum.NotLock:
                        rdbNoLock.IsChecked = true;
                        break;
                    case LockQtyToProductEnum.QtyEqualsKalaQty:
                        rdbLockToQty.IsChecked = true;
                        break;
                    case LockQtyToProductEnum.QtyEqualsKalaWidth:
                        rdbLockToWidth.IsChecked = true;
                        break;
                    case LockQtyToProductEnum.QtyEqualsKalaHeight:
                        rdbLockToHeight.IsChecked = true;
                        break;
                    case LockQtyToProductEnum.QtyEqualsKalaSingleArea:
                        rdbLockToSingleArea.IsChecked = true;
                        break;
                    case LockQtyToProductEnum.QtyEqualsKalaTotalArea:
                        rdbLockToTotalArea.IsChecked = true;
                        break;
                    default:
                        rdbNoLock.IsChecked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the two unit-price radio buttons; UNDEFINED is returned only if neither is
        /// checked.
        /// </summary>
        private vahedPriceCalcTypeForFormulaEnum GetVahedPriceCalcTypeForFormula()
        {
            if (rdbItsPrice.Checked) return vahedPriceCalcTypeForFormulaEnum.IT_IS_PRICE;
            else if (rdbKalaQtyBased.Checked) return vahedPriceCalcTypeForFormulaEnum.COUNT_PRICE_BASED;
            else return vahedPriceCalcTypeForFormulaEnum.UNDEFINED;
        }

        #region Events
        /// <summary>
        /// Access is checked before anything is loaded: editing needs CanEdit and adding needs
        /// CanAddNew. Any exception is logged and the form is closed.
        /// </summary>
        private void frmService_Load(object sender, EventArgs e)
        {
            try
            {
                // Created before the access checks but only used to fill cmbDefault_flow.
                var flow = new WelsaNex.Business.BusinessObject.FlowBus();

                // Must run before InitializeForm, which reads Config to set the default unit-price
                // radio button.
                Config.select();
                if (ID != -1)
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmService, accessTypeEnum.CanEdit, true))
                    {
                        // BeginInvoke defers the close until the Load handler has returned,
                        // instead of closing the form while it is still loading.
                        BeginInvoke(new MethodInvoker(Close));
                        return;
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmService, accessTypeEnum.CanAddNew, true))
                    {
                        BeginInvoke(new MethodInvoker(Close));
                        return;
                    }
                }
                // DisplayMember and ValueMember are set before DataSource so the combo shows names
                // from the start; InitializeForm then selects a flow by id.
                cmbDefault_flow.DisplayMember = "name";
                cmbDefault_flow.ValueMember = "id";
                cmbDefault_flow.DataSource = flow.GetAll(false, -1);

                InitializeForm();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
                SafeClose();
            }
        }

        /// <summary>
        /// Runs from the button and from F2. Checks run in a fixed order and stop at the first
        /// failure, focusing the offending control. It then tests the formula, the quantity limit
        /// and the config match before writing. Each failure leaves the form open with nothing
        /// saved.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Because the form's AutoValidate is Disable, the Validating handlers run only through
            // this call; it shows their error icons, and its result does not stop the submit, so
            // the checks below decide.
            if (!ValidateChildren())
            {
                // do nothing
            }

            // Whitespace-only names fail here even though txtName_Validating accepts them, since
            // it only tests for an empty string.
            if (String.IsNullOrWhiteSpace(txtName.Text))
            {
                toolsSpace.tools.showMessageBox("خطا",
                                                "نام خدمت را مشخص نکرده‌اید", false);
                txtName.Focus();
            }
            else if (((int?)cmxRaste.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا",
                                                "نام رسته را مشخص نکرده‌اید", false);
                cmxRaste.Focus();
            }
            else if (((int?)cmxGroups.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا",
                                                "نام گروه را مشخص نکرده‌اید", false);
                cmxGroups.Focus();
            }
            else if (((int?)cmxRelatedVahed.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "واحد را مشخص نکرده‌اید",
                                                false);
                cmxRelatedVahed.Focus();
            }
            else if (((int?)cmxPriceCalcType.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا",
                                                "نحوه محاسبه قیمت را مشخص نکرده‌اید",
                                                false);
                cmxPriceCalcType.Focus();
            }
            else if (((int?)cmxPartnerPriceCalcType.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا",
                                                "نحوه محاسبه قیمت خرید " +
                                                " را مشخص نکرده‌اید", false);
                cmxPartnerPriceCalcType.Focus();
            }
            else if ((((int?)cmxPriceCalcType.SelectedValue ?? -1) == 2 ||
                      ((int?)cmxPartnerPriceCalcType.SelectedValue ?? -1) == 2) &&
                     String.IsNullOrWhiteSpace(ucFormula1.Formula))
            {
                toolsSpace.tools.showMessageBox("خطا",
                                                "فرمول را مشخص نکرده‌اید", false);
                ucFormula1.FormulaTextBox.Focus();
            }
            else
            {
                // Only a required formula is test-evaluated; EvaluateFormulaTemplate is expected
                // to throw on a bad formula, with FormulaFunctionException giving its own message
                // and anything else a generic one.
                if (((int?)cmxPriceCalcType.SelectedValue ?? -1) == 2 ||
                    ((int?)cmxPartnerPriceCalcType.SelectedValue ?? -1) == 2)
                {
                    if (!String.IsNullOrWhiteSpace(ucFormula1.Formula))
                    {
                        try
                        {
                            variable.EvaluateFormulaTemplate(ucFormula1.Formula);
                        }
                        catch (FormulaFunctionException ex)
                        {
                            toolsSpace.tools.showMessageBox("خطا",
                                ex.Message,
                                false);
                            ucFormula1.FormulaTextBox.Focus();
                            return;
                        }
                        catch (Exception)
                        {
                            toolsSpace.tools.showMessageBox("خطا",
                                "فرمولی که وارد کرده‌اید اشتباه است. لطفا مجددا بررسی کنید.",
                                false);
                            ucFormula1.FormulaTextBox.Focus();
                            return;
                        }
                    }
                }

                // Skipped when the limit is off. For example, bounds 5 and 3 fail here, and with
                // bounds 1 to 10 a default quantity of 0 fails the next check.
                if (_qtyLimitEnabled && _countFrom > _countTo)
                {
                    toolsSpace.tools.showMessageBox("خطا", "بازه محدودیت تعداد نامعتبر است", false);
                    txtDefaultQty.Focus();
                }
                else if (_qtyLimitEnabled &&
                    (txtDefaultQty.decimal_number > _countTo || txtDefaultQty.decimal_number < _countFrom))
                {
                    toolsSpace.tools.showMessageBox("خطا", "تعدادپیش فرض در بازه محدوده مجاز نیست", false);
                    txtDefaultQty.Focus();
                }
                else
                {
                    // بررسی میکنیم که فرمول با تنظیمات واحد برابر است یا خیر
                    if (!FormulaIsMatchWithConfig(ucFormula1.Formula))
                    {
                        return;
                    }
                    // Copies of the carried-over fields; the count bounds are sent as 0 when the
                    // limit is off.
                    int dimensionThresholdPercent = _dimensionThresholdPercent;
                    decimal resolutionThresholdPercent = _resolutionThresholdPercent;
                    decimal countFrom = _qtyLimitEnabled ? _countFrom : 0;
                    decimal countTo = _qtyLimitEnabled ? _countTo : 0;
                    decimal dimensionThresholdValue = _dimensionThresholdValue;
                    decimal resolutionThresholdValue = _resolutionThresholdValue;
                    decimal defaultBaseResolution = _defaultBaseResolution;

                    if (ID != -1)
                    {
                        // Updates the existing row. The formula is saved with every space removed,
                        // so "a + b" is stored as "a+b".
                        Sc.update(ID, txtName.Text, (int?)cmxRaste.SelectedValue ?? -1,
                                  (int)cmxGroups.SelectedValue,
                                  ((priceCalcTypeEnum?)cmxPriceCalcType.SelectedValue ?? priceCalcTypeEnum.UNDEFINED),
                                  ((priceCalcTypeEnum?)cmxPartnerPriceCalcType.SelectedValue ?? priceCalcTypeEnum.UNDEFINED),
                                  cmxRelatedVahed.Text, ucFormula1.Formula.Replace(" ", ""),
                                  txtDescription.Text,
                                  (_serviceIsOnline
                                       ? kalaOrServiceTypeEnum.ONLINE_SERVICE
                                       : kalaOrServiceTypeEnum.PHYSICAL_SERVICE),
                                  _isEstelam,
                                  GetVahedPriceCalcTypeForFormula(),
                                  (int?)cmxRelatedVahed.SelectedValue ?? -1, !_hidePriceFromSite, countFrom, countTo, dimensionThresholdPercent, resolutionThresholdPercent, _colorMode, txtDefaultQty.decimal_number, _showQtyToUser, defaultBaseResolution, resolutionThresholdValue, dimensionThresholdValue, LockQtyToProduct, ucStuffTaxSettings.OfficialStuffId, ucStuffTaxSettings.UseVatPercentInSettings, ucStuffTaxSettings.VatPercent, false);
                    }
                    else
                    {
                        // Inserts a new row, also used for copies, and keeps the returned ID for
                        // the steps below.
                        ID = Sc.insert(txtName.Text, (int?)cmxRaste.SelectedValue ?? -1,
                                       (int)cmxGroups.SelectedValue,
                                       ((priceCalcTypeEnum?)cmxPriceCalcType.SelectedValue ?? priceCalcTypeEnum.UNDEFINED),
                                       ((priceCalcTypeEnum?)cmxPartnerPriceCalcType.SelectedValue ?? priceCalcTypeEnum.UNDEFINED),
                                       cmxRelatedVahed.Text, ucFormula1.Formula.Replace(" ", ""),
                                       txtDescription.Text,
                                       (_serviceIsOnline
                                            ? kalaOrServiceTypeEnum.ONLINE_SERVICE
                                            : kalaOrServiceTypeEnum.PHYSICAL_SERVICE),
                                       _isEstelam,
                                       GetVahedPriceCalcTypeForFormula(),
                                       (int?)cmxRelatedVahed.SelectedValue ?? -1, !_hidePriceFromSite, countFrom, countTo, dimensionThresholdPercent, resolutionThresholdPercent, _colorMode, txtDefaultQty.decimal_number, _showQtyToUser, defaultBaseResolution, resolutionThresholdValue, dimensionThresholdValue, LockQtyToProduct, ucStuffTaxSettings.OfficialStuffId, ucStuffTaxSettings.UseVatPercentInSettings, ucStuffTaxSettings.VatPercent, -1, false);

                        // ایجاد گروه های قیمتی برای سرویس جدید
                        var gpriceB = new priceGroupClass();
                        // For each group of the serviceOptions type, one priceGroupClass row is
                        // inserted for the new service.
                        var groupB = new groupsClass();
                        groupB.openConnection();
                        var groups = groupB.getList(groupB.selectRelToGroupType(groupTypeEnum.serviceOptions));
                        groupB.closeConnection();
                        foreach (groupsClass g in groups)
                        {
                            gpriceB.insert(2, ID, g.ID, 0, 0, 0, 0);
                        }
                    }

                    // The default flow is written through a separate column update, after both the
                    // update and insert paths, using the ID now held.
                    Sc.updateColumn(ID, serviceEnum.default_flow.ToString(),
                        cmbDefault_flow.SelectedValue);

                    // If the ID is still -1 here, the form stays open and Submitted remains false.
                    if (ID != -1)
                    {
                        if (CopyMode)
                        {
                            // In copy mode, related stuff from CopyID is copied onto the new ID
                            // after the insert.
                            var k = new kalaClass();
                            k.KalaInsertRelatedStuff(ID, true, mainDataBase.GlobalUserID, refTypeEnum.Service, CopyID, true, true, true, true, true);
                        }
                        Submitted = true;
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the formula matches the configuration; on a mismatch the user is
        /// asked, and only a Yes answer lets the save continue.
        /// </summary>
        private bool FormulaIsMatchWithConfig(string formula)
        {
            if (!variable.checkformulaIsMatchWithConfig(formula))
            {
                DialogResult resualt = toolsSpace.tools.showMessageBox("سوال", "تنظیمات زیر یک متر با متغیری که شما انتخاب کرده اید تطابق ندارد ادامه میدهید؟", false);
                if (resualt == System.Windows.Forms.DialogResult.Yes)
                    return true;
                else
                    return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Reloads the group table for the selected raste; ClearBeforeFill on the adapter drops the
        /// previous rows first. Nothing happens while nothing is selected.
        /// </summary>
        private void cmxRaste_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxRaste.SelectedValue != null)
            {
                groupsTableAdapter.FillByRaste(chapYarDataSet.groups,
                                               (int)(cmxRaste.SelectedValue), 2);
            }
        }

        /// <summary>
        /// Enables the formula editor when either combo is set to FORMULA, and disables it
        /// otherwise. Calls from InitializeForm and from the purchase combo pass a sender whose
        /// name does not match, so only a change in the sales combo reaches the copy step below.
        /// </summary>
        private void cmxPriceCalcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxPriceCalcType.SelectedValue != null &&
                (int)cmxPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.FORMULA)
            {
                gpcFormula.Enabled = true;
            }
            else if (cmxPartnerPriceCalcType.SelectedValue != null &&
                (int)cmxPartnerPriceCalcType.SelectedValue == (int)priceCalcTypeEnum.FORMULA)
            {
                gpcFormula.Enabled = true;
            }
            else
                gpcFormula.Enabled = false;

            if ((sender as ComboBox)?.Name == cmxPriceCalcType.Name)
            {
                // On a new record the first sales choice is also applied to the purchase combo,
                // which also reruns this handler through its own event; later changes leave the
                // purchase choice alone.
                if (CheckIfNeedToChangePartnerCalcTypeBasedPriceCalcType())
                {
                    cmxPartnerPriceCalcType.SelectedValue = cmxPriceCalcType.SelectedValue ?? -1;
                    _isFirstTimeToChangePartnerCalcTypeFlag = false;
                }
            }

        }

        /// <summary>
        /// True only for a new record that has not yet had this copy made.
        /// </summary>
        private bool CheckIfNeedToChangePartnerCalcTypeBasedPriceCalcType()
        {
            return ID == -1 && _isFirstTimeToChangePartnerCalcTypeFlag;
        }

        /// <summary>
        /// Opens the group editor with the current raste and then reloads the groups for that
        /// raste, so a group added in the dialog shows up at once.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            using (var form = new frmGroups())
            {
                if (cmxRaste.SelectedValue != null)
                    form.raste = (rasteEnum)cmxRaste.SelectedValue;
                form.ShowDialog();

                if (cmxRaste.SelectedValue != null)
                {
                    groupsTableAdapter.FillByRaste(chapYarDataSet.groups,
                                                   (int)(cmxRaste.SelectedValue), 2);
                }
            }
        }

        /// <summary>
        /// Also reached from Escape; closing runs FormClosed, which still saves the unit choice.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Submitted = false;
            Close();
        }

        /// <summary>
        /// Setting e.Cancel only makes ValidateChildren report failure; the red icon stays until
        /// control_validated clears it.
        /// </summary>
        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            bool isError = false;
            if (String.IsNullOrEmpty(((TextBox) sender).Text))
            {
                isError = true;
                errorProvider1.SetError((TextBox) sender, "پر کردن این فیلد اجباری است");
            }
            e.Cancel = isError;
        }

        /// <summary>
        /// Both an empty combo and the -1 value count as no selection.
        /// </summary>
        private void cmxRaste_Validating(object sender, CancelEventArgs e)
        {
            bool isError = false;
            if (cmxRaste.SelectedValue == null || (int) cmxRaste.SelectedValue == -1)
            {
                isError = true;
                errorProvider1.SetError(cmxRaste, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = isError;
        }

        /// <summary>
        /// Only a missing selection is flagged here; the -1 case is caught by the submit check
        /// instead.
        /// </summary>
        private void cmxGroups_Validating(object sender, CancelEventArgs e)
        {
            bool isError = false;
            if (cmxGroups.SelectedValue == null)
            {
                isError = true;
                errorProvider1.SetError(cmxGroups, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = isError;
        }

        /// <summary>
        /// Flags a missing sales type and, separately, an empty formula whenever either combo's
        /// value is 2; the formula icon is set on the formula text box, not on this combo.
        /// </summary>
        private void cmxPriceCalcType_Validating(object sender, CancelEventArgs e)
        {
            bool isError = false;
            if (cmxPriceCalcType.SelectedValue == null || (int) cmxPriceCalcType.SelectedValue == -1)
            {
                isError = true;
                errorProvider1.SetError(cmxPriceCalcType, "لطفا مقدار معتبری وارد نمایید");
            }
            if ((((int?)cmxPriceCalcType.SelectedValue ?? -1) == 2 ||
                    ((int?)cmxPartnerPriceCalcType.SelectedValue ?? -1) == 2) &&
                ucFormula1.Formula == "")
            {
                isError = true;
                errorProvider1.SetError(ucFormula1.FormulaTextBox,
                                        "فرمول مورد نظر را مشخص کنید، این فیلد نمی تواند خالی باشد");
            }
            e.Cancel = isError;
        }

        /// <summary>
        /// Clears both icons this combo's Validating may have set, since control_validated would
        /// clear only the combo's own.
        /// </summary>
        private void cmxPriceCalcType_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError(cmxPriceCalcType, "");
            errorProvider1.SetError(ucFormula1.FormulaTextBox, "");
        }

        /// <summary>
        /// Shared by several controls; clears the error icon of whichever control raised it.
        /// </summary>
        private void control_validated(object sender, EventArgs e)
        {
            errorProvider1.SetError((Control) sender, "");
        }

        /// <summary>
        /// Reloads the unit table after the unit dialog closes so new or renamed units appear in
        /// the drop-down.
        /// </summary>
        private void btnAddVahed_Click(object sender, EventArgs e)
        {
            using (var form = new frmManageVahed())
            {
                form.ShowDialog();

                vahedTableAdapter.Fill(chapYarDataSet.vahed);
            }
        }

        /// <summary>
        /// Tests the typed text rather than the selected id, so any text passes here; submit still
        /// requires a selected value.
        /// </summary>
        private void cmxRelatedVahed_Validating(object sender, CancelEventArgs e)
        {
            bool isError = false;
            if (cmxRelatedVahed.Text == "")
            {
                isError = true;
                errorProvider1.SetError(cmxRelatedVahed, "لطفا مقدار معتبری وارد نمایید");
            }
            e.Cancel = isError;
        }

        /// <summary>
        /// The form's KeyPreview is on, so these keys are seen before the focused control; null
        /// arguments are fine because the handlers ignore them.
        /// </summary>
        private void frmService_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit_Click(null, null);
            }
        }

        private void frmService_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the selected unit id, or -1 when none is selected, under the same key
            // InitializeForm reads for the next new service.
            RegistryClass.SetRegistry(Name + "-" + cmxRelatedVahed.Name, cmxRelatedVahed.SelectedValue ?? -1);
            SubscribeEvents(false);
        }

        #endregion
    }
}
