/*
 * Drives a stock-document form that records goods moving into or out of a store, as a header plus
 * a list of kala log rows. Load checks add or edit permission, reads the configuration and server
 * time, loads an existing document's rows in edit mode, and binds klcList to the grid before
 * filling the store list and kala picker. Picking a kala loads it into kc and sets default sizes.
 * Edits to width, height, area or quantity keep area and size in step and recompute the total
 * price through updatePrice. Add-to-list builds an in-memory row from kc and the text boxes.
 * Submit writes the header and every row inside one transaction and then closes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.Utils;
using toolsSpace;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Transactions = System.Transactions;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ExceptionManager;
using WelsaNex.ValueObject;
using BELNOREL.UserControls;
using Telerik.WinControls;

namespace BELNOREL.ChapyarForms
{
    public partial class frmSanadAnbar : RelatedUserControls.MyRadForm
    {
        #region چگونه حل شد
        /// <summary>
        /// When true, the document is saved as an opening document: out rows are refused and each
        /// row gets the global accounting year as its reference with an Opening reference type.
        /// </summary>
        public bool IsOpening { get; set; }

        /// <summary>
        /// Wraps id: -1 means a new document; any other value is the document to edit. It must be
        /// set before Load runs, because Load picks the permission and the load path from it.
        /// </summary>
        public int ID { get { return id; }  set { id = value; } }
        /// <summary>
        /// Used as a helper for loading, deleting and inserting the document's rows rather than as
        /// one row.
        /// </summary>
        public kalaLogClass klc = new kalaLogClass();
        /// <summary>
        /// The rows of the document. Load makes it the grid binding source's data source, so rows
        /// added or removed through that binding source are the ones btnSubmit_Click saves.
        /// </summary>
        public List<kalaLogClass> klcList = new List<kalaLogClass>();
        /// <summary>
        /// Header record; select, update, insert and updateColumn are all called on this one
        /// instance.
        /// </summary>
        public sanadAnbarClass sac = new sanadAnbarClass();
        /// <summary>
        /// Filled in Load by config.select before initForm, because the kala picker, the default
        /// store and the price calculation all read it; disposed in FormClosed.
        /// </summary>
        configurationClass config = new configurationClass();
        rasteEnumManager rem = new rasteEnumManager();
        List<rasteEnumManager> rems = new List<rasteEnumManager>();
        /// <summary>
        /// Holds the kala last chosen in the picker. btnAddToList_Click reads its AMOUNT_IN_VAHED
        /// and price calc types, so a row is built from whatever kala was selected most recently.
        /// </summary>
        kalaClass kc = new kalaClass();
        #endregion

        #region variables
        /// <summary>
        /// Guard read by updatePrice; updateOverallKalaPriceSingle clears it while a calculation
        /// runs.
        /// </summary>
        bool allowCalcPrices = true;
        bool allowChangeRaste = true;
        bool allowChangeGroup = true;
        /// <summary>
        /// Cleared while txt_TextChanged writes width and height from the area, so those writes do
        /// not recompute the area.
        /// </summary>
        bool allowChangeWidthAndHeight = true;
        /// <summary>
        /// Cleared while txt_TextChanged writes the area from width and height, so that write does
        /// not overwrite width and height.
        /// </summary>
        bool allowChangeMetrajMoraba = true;
        bool allowChangeTxtsInItem = true;
        int id = -1;
        #endregion

        #region constructor
        /// <summary>
        /// Restores the grid's saved column layout right after the controls are built; FormClosed
        /// saves it back.
        /// </summary>
        public frmSanadAnbar()
        {
            InitializeComponent();
            LoadLayout();

        }
        #endregion

        #region Functions
        /// <summary>
        /// Entry point for every price refresh; does nothing while allowCalcPrices is false.
        /// </summary>
        public void updatePrice()
        {
            // update overallPrice if allowed
            if (allowCalcPrices)
                updateOverallKalaPriceSingle();
        }

        /// <summary>
        /// Shows the selected kala's stock in the selected store, or hides the stock box when the
        /// kala is not store-logged and the configuration does not ask for it. With no kala
        /// selected (-1) it returns without changing anything, so the box keeps its previous state.
        /// </summary>
        void updateKalaStoreRemainCount()
        {
            if (ucSelectKala1.SelectedStuffID != -1)
            {
                kalaClass lKala = new kalaClass();
                // Loads a fresh kala object here instead of using kc, because the store-change
                // event also calls this method.
                lKala.select(ucSelectKala1.SelectedStuffID, true, false);
                if (lKala.HAVE_TO_LOG_STORE || config.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS)
                {
                    gpxKalaRemain.Visible = true;
                    kalaLogClass lKlcSum = new kalaLogClass();
                    // A missing store selection is passed as -1. The -1 arguments and default
                    // dates are sent for the remaining filters.
                    lKlcSum.GetStoreKalaRemainQuantity(cmxStore.SelectedValue == null ? -1 : (int)cmxStore.SelectedValue, ucSelectKala1.SelectedStuffID, -1, -1, new DateTime(), new DateTime());
                    // Quantity is shown only for unit-counted kala and area only for area-measured
                    // kala, each rounded to 2 places, with "---" for the other, e.g. a count of
                    // 12.346 shows as 12.35 followed by the unit name.
                    lblRemainQty.Text = lKala.VAHED_TYPE == vahedTypeEnum.Vahed ? Math.Round(lKlcSum.SUM_VAHED_QTY, 2).ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + " " + lKala.VAHED_NAME : "---";
                    lblRemainMetrajMoraba.Text = lKala.VAHED_TYPE == vahedTypeEnum.Metraj ? Math.Round(lKlcSum.SUM_QTY_MULTIPLY_METRAJ, 2).ToString(AppConfiguration.GetOptionalDecimalFormat(2)) : "---";
                }
                else
                {
                    gpxKalaRemain.Visible = false;
                }
            }
        }

        /// <summary>
        /// Data sources must be filled before the controls are set, because the default store can
        /// only be selected once the store list is loaded.
        /// </summary>
        void initForm()
        {
            initDatasource();
            initControls();
        }

        private void initControls()
        {
            // Selects the configured default store. This raises cmxStore_SelectedIndexChanged,
            // which refreshes the stock display.
            cmxStore.SelectedValue = config.DEFAULTSTOREID;

            ucSelectKala1.ShowAll = config.SHOW_ALL_KALA;
        }

        void initDatasource()
        {
            //stores
            this.storeTableAdapter.FillByExtendedRow(this.chapYarDataSet.store);

            //raste
            rems = rem.getList(-1);
            // The list is rebound and ResetBindings is called so any bound control rereads it.
            rasteEnumManagerBindingSource.DataSource = rems;
            rasteEnumManagerBindingSource.ResetBindings(false);

            // Needs config already read, which Load does before calling initForm.
            ucSelectKala1.LoadDataSet(config);

        }

        /// <summary>
        /// Shows how the selected kala's price is computed. The formula label is filled from
        /// kc.FORMULA only for the formula type, so kc must already hold the selected kala.
        /// </summary>
        public void updateKalaDetailsBasedPriceCalcType(priceCalcTypeEnum priceCalcTypeEnum)
        {
            if (priceCalcTypeEnum == priceCalcTypeEnum.formula)
            {
                lblFormulaInKala.Visible = true;
                lblFormulaInKala.Text = kc.FORMULA;
            }
            else
            {
                lblFormulaInKala.Visible = false;
                lblFormulaInKala.Text = "";
            }
            lblPriceCalcType.Visible = true;
            lblPriceCalcType.Text = "محاسبه قیمت بر اساس: ";
            // Appends the name of the calculation type to the caption. Other enum values leave the
            // caption with no type name.
            switch (priceCalcTypeEnum)
            {
                case priceCalcTypeEnum.metraj:
                    lblPriceCalcType.Text += "متراژ";
                    break;
                case priceCalcTypeEnum.tedad:
                    lblPriceCalcType.Text += "تعداد";
                    break;
                case priceCalcTypeEnum.formula:
                    lblPriceCalcType.Text += "فرمول";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Computes the line's total price for the selected kala from unit price, width, height,
        /// unit (cm or m), the round-up-to-one-meter option and quantity. Every other charge is
        /// passed as zero, and the result is rounded to 2 decimals into the read-only total box.
        /// </summary>
        private void updateOverallKalaPriceSingle()
        {
            // محاسبه قیمت با فرمول
            if (ucSelectKala1.SelectedStuffID != -1)
            {
                // While allowCalcPrices is false, updatePrice skips recalculation, so nothing can
                // start a nested price calculation during this call. The flag is set back to true
                // when the calculation ends, even if getOverallPrice throws.
                allowCalcPrices = false;
                try
                {
                orderClass oc = new orderClass(0);
                decimal overallPrice = oc.getOverallPrice(ucSelectKala1.SelectedStuffID /* کدکالای رزرو شده*/
                    , StuffTypeEnum.Kala /*شناسه کالا*/
                    , txtVahedPriceInOrderItem.decimal_number /*قیمت واحد*/
                    , rdbCM.IsChecked /*دامنه اعداد عرض*/
                    , txtWidth.decimal_number /*عرض کالای رزرو شده*/
                    , txtHeight.decimal_number /*ارتفاغ کالای رزرو شده*/ 
                    , chxRoundToOneMeter.Checked/*یک متر اضافه شود*/
                    , 100/*دامنه اعداد عرضی انتخاب شده لیبل تیک*/
                    , txtQtyKala.decimal_number /*تعداد*/
                    , 0/*درصد مهمان نوازی*/
                    , txtOverallPriceInOrderItem.decimal_number/*مبلغ مهمان نوازی*/
                    , 0/*ترخیص*/
                    , 0/*بارگیری و تحویل*/
                    , txtOverallPriceInOrderItem.decimal_number/*قیمت نهایی کالا * تعداد*/
                    , 0/*تخفیف سفارشی*/
                    , 0/*جمع مبالغ تحویل و مهمان و ترحیص و تخفیف سفارشی*/
                    , 0/*مالیات بر ارزش افزوده*/
                    , 0/*جمع کل با مالیات بر ارزش افزوده*/
                    , 0/*درصد تغییر قیمت مهمان نوازی*/
                    , 0/*تغییر قیمت مهمان نوازی مبلغ*/
                    , 0/*درصد تغییر قیمت ترحیص و تحویل*/
                    , 0/*تغییر قیمت بارگیری و تحویل و ترخیص مبلغ*/
                    , 0/*جمع تغیییر قیمت سفارش*/
                    , 0/*جمع کل با مالیات بر ارزش افزوده و با تغییرات سفارش*/
                    , txtQtyKala.decimal_number/*تعداد کالا که در واحد سفارش قید می شود. در صورتی که تحویل به دو ترتیب داشته باشیم. مثلا با متراژ و تعداد پس همین تعداد متراژ که در گزارش نمایش داده می شود و هر موقع صورت حساب چاپ شد ایتم جزعییات صورت حساب برای نمایش تعدادی است که در واحد سفارش و همین متراژحاصل شده  ثبت خواهد شد*/
                    , config, null);
                // Writing the total box does not fire txt_TextChanged, because that box has no
                // TextChanged handler.
                txtOverallPriceInOrderItem.Text = Math.Round(overallPrice, 2).ToString();
                }
                finally
                {
                    allowCalcPrices = true;
                }
            }

        }

        /// <summary>
        /// Called from the constructor; the empty string is the layout key that FormClosed also
        /// uses when saving.
        /// </summary>
        void LoadLayout()
        {

            dgvData.LoadLayout("");
        }
        #endregion

        #region events
        /// <summary>
        /// Any failure is logged and the form closes, so the user never sees a half-filled form.
        /// </summary>
        private void frmSanadAnbar_Load(object sender, EventArgs e)
        {
            try
            {
                // Check Permissions
                if (ID != -1)
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.anbar_sanad_anbar, accessTypeEnum.edit, mainDataBase.GlobalUserID, true))
                    {
                        // Close is posted with BeginInvoke so it runs after Load has returned
                        // rather than inside it.
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.anbar_sanad_anbar, accessTypeEnum.add, mainDataBase.GlobalUserID, true))
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }

                // select config
                config.select(selectLogo: false);

                // entry date
                DateTime lServerDate = dataBaseUtils.get_server_current_dateTime("frmKalaEntry");
                // New documents default to the current server date and time, not the local clock.
                fadpEntryDate.SelectedDateTime = lServerDate;
                // Builds a four-digit "HHmm" string for the "00:00" mask, e.g. 9:05 gives "0905",
                // shown as 09:05.
                txtEntryTime.Text = (lServerDate.Hour < 10 ? "0" + lServerDate.Hour : lServerDate.Hour.ToString()) + (lServerDate.Minute < 10 ? "0" + lServerDate.Minute : lServerDate.Minute.ToString());

                // if it is edit mode
                if (ID != -1)
                {
                    // select sanadAnbar
                    sac.select(ID);

                    // select list of klc
                    klcList = klc.getList(klc.selectRelToColumn(kalaLogEnum.sanadAnbarID.ToString(), ID, null, null), true);

                    // set date and description
                    lServerDate = sac.ENTRY_DATE;
                    // In edit mode the saved header date and time replace the server time set
                    // above.
                    fadpEntryDate.SelectedDateTime = lServerDate;
                    txtEntryTime.Text = (lServerDate.Hour < 10 ? "0" + lServerDate.Hour : lServerDate.Hour.ToString()) + (lServerDate.Minute < 10 ? "0" + lServerDate.Minute : lServerDate.Minute.ToString());
                    txtDescription.Text = sac.DESCRIPTION;
                }

                // Bound after the edit branch so the grid shows the loaded rows, or an empty list
                // for a new document.
                kalaLogClassBindingSource.DataSource = klcList;
                kalaLogClassBindingSource.ResetBindings(false);

                // Runs last, because it depends on config, which was read above.
                initForm();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ExceptionHandling.classEnum.frmSanadAnbar, ExceptionHandling.subErrors.frmSanadAnbar_frmSanadAnbar_Load, ex, true);
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }
        /// <summary>
        /// Saves the grid layout under the same key LoadLayout reads, then releases the
        /// configuration object.
        /// </summary>
        private void frmSanadAnbar_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvData.SaveLayout("");
            config.Dispose();
        }
        private void btnSearchStores_Click(object sender, EventArgs e)
        {
            using (frmManageStore lFrmManageStore = new frmManageStore())
            {
                lFrmManageStore.SelectMode = true;
                lFrmManageStore.ShowDialog();
                // The store picked in the dialog is assigned whatever the dialog returns,
                // including when it is closed without a choice.
                cmxStore.SelectedValue = lFrmManageStore.SelectedID;
            }

        }
        /// <summary>
        /// Handles the picker's SelectedKalaChanged event. It loads the kala into kc and fills the
        /// size, unit and quantity boxes from its defaults. Each of those text writes fires
        /// txt_TextChanged, which recomputes the area and price.
        /// </summary>
        private void cmxKala_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // select selected kala for select VAHED_NAME and default setting's
            if (ucSelectKala1.SelectedStuffID != -1)
            {
                kc.select(ucSelectKala1.SelectedStuffID, true, false);

                // set controls according to values of kala
                rdbCM.IsChecked = (kc.DEFAULT_METRAJ == 2);
                // DEFAULT_METRAJ 2 selects centimeters; any other value selects meters.
                rdbMeter.IsChecked = !(kc.DEFAULT_METRAJ == 2);
                txtWidth.Text = kc.DEFAULT_WIDTH.ToString();
                txtHeight.Text = kc.DEFAULT_HEIGHT.ToString();
                // A default quantity of zero or less is replaced by 1.
                txtQtyKala.Text = (kc.DEFAULT_QTY > 0 ? kc.DEFAULT_QTY : 1).ToString();
                // Shows the unit name with the total count for the current quantity, e.g.
                // AMOUNT_IN_VAHED 12 and quantity 2 give the name followed by "(24)".
                lblVahed.Text = kc.VAHED_NAME + "(" + (kc.AMOUNT_IN_VAHED * txtQtyKala.decimal_number) + ")";
                if (kc.RASTE == 0)
                    lblVahed.Visible = false;
                else
                    lblVahed.Visible = true;

                updateKalaStoreRemainCount();
                // Called after kc.select, because the formula label reads kc.FORMULA.
                updateKalaDetailsBasedPriceCalcType(kc.PRICE_CALC_TYPE);
            }
        }
        /// <summary>
        /// Shared TextChanged handler for width, height, area, quantity and unit price. The box's
        /// Tag selects the sync: "wh" boxes recompute the area, the "m2" box rewrites width and
        /// height, and boxes with an empty Tag only trigger a price update.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!allowChangeTxtsInItem)
                    return;

                // allowCalcPrices is changed in this section

                if (sender is TextBox)
                {
                    TextBox lSnd = (TextBox)sender;
                    if (lSnd.Tag != null)
                    {
                        // change metrajMoraba according to width and Height textBox
                        if (lSnd.Tag.ToString() == "wh" && allowChangeWidthAndHeight)
                        {
                            // In centimeter mode both sides are divided by 100 first, e.g. 150 cm
                            // by 200 cm gives 1.5 × 2 = 3.00 m².
                            decimal lWidth = rdbCM.IsChecked ? txtWidth.decimal_number / 100 : txtWidth.decimal_number;
                            decimal hHeight = rdbCM.IsChecked ? txtHeight.decimal_number / 100 : txtHeight.decimal_number;
                            // The flag stops the area box's own TextChanged from rewriting width
                            // and height while the area is being set from them.
                            allowChangeMetrajMoraba = false;
                            txtMetrajMoraba.Text = Math.Round((lWidth * hHeight), 2).ToString();
                            allowChangeMetrajMoraba = true;
                        }

                        //change width and Height according to metrajMorbaa
                        if ((((sender != null ? (TextBox)sender : new TextBox()).Tag != null ? (TextBox)sender : new TextBox()).Tag ?? "").ToString() == "m2" && allowChangeMetrajMoraba)
                        {
                            // An area typed directly is stored as width equal to the area and
                            // height 1, so width times height still equals it. The flag stops
                            // those two writes from recomputing the area.
                            allowChangeWidthAndHeight = false;
                            txtWidth.Text = txtMetrajMoraba.Text;
                            txtHeight.Text = "1";
                            allowChangeWidthAndHeight = true;
                        }
                    }
                    // Runs for every tagged or untagged box, including the nested events raised
                    // above.
                    updatePrice();
                }
            }
            catch (Exception ex)
            {
                // Very large entries can overflow decimal arithmetic. The user is asked to fix the
                // numbers, and allowCalcPrices is set back to true so later edits still update the
                // price.
                if (ex is StackOverflowException || ex is OverflowException)
                {
                    tools.showMessageBox("خطا", "اعداد وارد شده بزرگ هستند، لطفا تصحیح کنید");
                    allowCalcPrices = true;
                }
                else
                {
                    ErrorManager.writeError(ExceptionHandling.classEnum.frmKalaEntry, ExceptionHandling.subErrors.frmKalaEntry_txt_TextChanged, ex, true);
                }
            }
        }
        /// <summary>
        /// Both unit options share one handler: switching the unit reruns the width sync so the
        /// area is recomputed in the new unit.
        /// </summary>
        private void rdbMeter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txt_TextChanged(txtWidth, null);
        }
        /// <summary>
        /// Rounding below one meter only affects the price, so only the price is recomputed.
        /// </summary>
        private void chxRoundToOneMeter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            updatePrice();
        }
        /// <summary>
        /// Checks for a store, a kala, a positive quantity and, for opening documents, an in
        /// movement. It then adds one row to the grid list. Nothing is written to the database
        /// until submit.
        /// </summary>
        private void btnAddToList_Click(object sender, EventArgs e)
        {
            try
            {
                if ((cmxStore.SelectedValue == null ? -1 : (int)cmxStore.SelectedValue) == -1)
                {
                    tools.showMessageBox("خطا", "انبار را انتخاب نکرده‌اید");
                    return;
                }

                if (ucSelectKala1.SelectedStuffID == -1)
                {
                    tools.showMessageBox("خطا", "کالا را وارد نکرده‌اید");
                    return;
                }

                if (txtQtyKala.decimal_number <= 0)
                {
                    tools.showMessageBox("خطا", "تعداد را بیشتر از صفر انتخاب کنید");
                    txtQtyKala.Focus();
                    return;
                }

                if (IsOpening && rdbOut.IsChecked)
                {
                    tools.showMessageBox("خطا", "در حالت افتتاحیه مجاز به زدن خروجی نیستید.");
                    return;
                }

                // Joins the picked date's short form with the masked time text and parses the
                // result with Convert.ToDateTime.
                DateTime lEntryDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
                // Only the in or the out side of a row is filled, depending on the direction
                // option; the other side stays zero.
                decimal in_width = 0, in_height = 0, in_metrajMoraba = 0, in_vahedQty = 0, in_amountInVahed = 0, in_overallQty = 0, in_vahedPrice = 0, in_overallPrice = 0;
                decimal out_width = 0, out_height = 0, out_metrajMoraba = 0, out_vahedQty = 0, out_amountInVahed = 0, out_overallQty = 0, out_vahedPrice = 0, out_overallPrice = 0;
                MathOperationTypeEnum lInOperationType = MathOperationTypeEnum.None, lOutOperationType = MathOperationTypeEnum.None;
                decimal lInDefaultVahedRatio = 0, lOutDefaultVahedRatio = 0;
                decimal lInQtyByDefaultVahed = 0, lOutQtyByDefaultVahed = 0;

                if (rdbIn.IsChecked)
                {
                    // ورودی
                    in_width = rdbCM.IsChecked ? txtWidth.decimal_number / 100 : txtWidth.decimal_number;
                    in_height = rdbCM.IsChecked ? txtHeight.decimal_number / 100 : txtHeight.decimal_number;
                    in_metrajMoraba = txtMetrajMoraba.decimal_number;
                    in_vahedQty = txtQtyKala.decimal_number;
                    in_amountInVahed = kc.AMOUNT_IN_VAHED;
                    // Total count is the per-unit amount times the quantity, e.g. 12 per unit × 3
                    // units = 36. The same value becomes the quantity in the default unit, with
                    // Multiply as the operation.
                    in_overallQty = (kc.AMOUNT_IN_VAHED * in_vahedQty);
                    in_vahedPrice = txtVahedPriceInOrderItem.decimal_number;
                    in_overallPrice = txtOverallPriceInOrderItem.decimal_number;
                    lInDefaultVahedRatio =  lInDefaultVahedRatio = kc.AMOUNT_IN_VAHED;

                    lInOperationType = MathOperationTypeEnum.Multiply;
                    lInQtyByDefaultVahed = in_overallQty;
                }
                else
                {
                    // خروجی
                    out_width = rdbCM.IsChecked ? txtWidth.decimal_number / 100 : txtWidth.decimal_number;
                    out_height = rdbCM.IsChecked ? txtHeight.decimal_number / 100 : txtHeight.decimal_number;
                    out_metrajMoraba = txtMetrajMoraba.decimal_number;
                    out_vahedQty = txtQtyKala.decimal_number;
                    out_amountInVahed = kc.AMOUNT_IN_VAHED;
                    out_overallQty = (kc.AMOUNT_IN_VAHED * out_vahedQty);
                    out_vahedPrice = txtVahedPriceInOrderItem.decimal_number;
                    out_overallPrice = txtOverallPriceInOrderItem.decimal_number;
                    lOutDefaultVahedRatio = lOutDefaultVahedRatio = kc.AMOUNT_IN_VAHED;
                    lOutOperationType = MathOperationTypeEnum.Multiply;
                    lOutQtyByDefaultVahed = out_overallQty;
                }

                // Non-opening rows get -1 as the reference and Unknown as the type.
                int lAccYearId = -1;
                refTypeEnum lRef_Type = refTypeEnum.Unknown;
                if (IsOpening)
                {
                    lAccYearId = mainDataBase.GlobalAccYearID;
                    lRef_Type = refTypeEnum.Opening;
                }

                // Out rows (out total quantity above zero) take the kala's PRICE_CALC_TYPE; in
                // rows take PARTNER_PRICE_CALC_TYPE.
                kalaLogClass lKlc = new kalaLogClass(-1, // id
                    -1, //kala_log_id
                    ucSelectKala1.SelectedStuffID, //kala_id
                    cmxStore.SelectedValue == null ? -1 : (int)cmxStore.SelectedValue, //storeid
                    lAccYearId, //ref_id
                    lRef_Type, //ref_type
                    in_width, //in_width
                    in_height, //in_height
                    in_metrajMoraba, //in_metraj_moraba
                    in_vahedQty, //in_vahed_qty
                    in_amountInVahed, //in_amount_in_vahed
                    in_overallQty,//in_overall_qty
                    in_vahedPrice,//in_vahed_price
                    in_overallPrice,// in_overall_price
                    out_width, //out_width
                    out_height, //out_height
                    out_metrajMoraba, //out_metraj_moraba
                    out_vahedQty, //out_vahed_qty
                    out_amountInVahed, //out_amount_in_vahed
                    out_overallQty, //out_overall_qty
                    out_vahedPrice, //out_vahed_price
                    out_overallPrice, //out_overall_price
                    lEntryDate, //entry_date
                    mainDataBase.GlobalAccYearID,
                    -1, // UserID
                    StuffTypeEnum.Kala,
                    ucSelectKala1.SelectedStuff.VAHED_ID,
                    ucSelectKala1.SelectedStuffID,
                    lInDefaultVahedRatio,
                    lOutDefaultVahedRatio,
                    lInOperationType,
                    lOutOperationType,
                    lInQtyByDefaultVahed,
                    lOutQtyByDefaultVahed,
                    "",
                    out_overallQty > 0 ? kc.PRICE_CALC_TYPE : kc.PARTNER_PRICE_CALC_TYPE,
                    -1);
                // Loads the kala and store details onto the row. Submit later reads lKlc.KALA to
                // choose the price calc type.
                lKlc.KALA.select(ucSelectKala1.SelectedStuffID, true, false);
                lKlc.STORE.select(cmxStore.SelectedValue == null ? -1 : (int)cmxStore.SelectedValue, false);

                // Adding through the binding source appends to klcList, its data source, and
                // refreshes the grid.
                kalaLogClassBindingSource.Add(lKlc);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ExceptionHandling.classEnum.frmSanadAnbar, ExceptionHandling.subErrors.frmSanadAnbar_btnSubmit_Click, ex, true);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form from any control. Esc, F2 and F4 with no
        /// modifier keys run cancel, submit and add-to-list.
        /// </summary>
        private void frmSanadAnbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                btnCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2 && !e.Control && !e.Shift && !e.Alt)
            {
                btnSubmit_Click(null, null);
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Shift && !e.Alt)
            {
                btnAddToList_Click(null, null);
            }
        }
        /// <summary>
        /// Saves the document inside one transaction. In edit mode it updates the header, deletes
        /// all of the document's rows and reinserts every row in klcList. In add mode it inserts a
        /// new header and stores the IsOpening flag. It then inserts the rows.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if ((cmxStore.SelectedValue == null ? -1 : (int)cmxStore.SelectedValue) == -1)
            {
                tools.showMessageBox("خطا", "انبار را انتخاب نکرده‌اید");
                return;
            }
            if (!klcList.Any())
            {
                tools.showMessageBox("خطا", "هیچ رکوردی اضافه نشده است.");
                return;
            }

            DateTime lEntryDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
            // The original id is kept so a failed save can restore it.
            int lId = id;

            try
            {
                // The transaction uses ReadCommitted isolation with a 10-second timeout. If
                // Complete is not reached, none of the header or row changes are kept.
                using (Transactions.TransactionScope lCommited = dataBaseUtils.getTransaction(Transactions.TransactionScopeOption.Required, Transactions.IsolationLevel.ReadCommitted, TimeSpan.FromSeconds(10)))
                {
                    // if it is add, id is -1 and otherwise it should be edited.
                    if (id != -1)
                    {
                        // edit sanadAnbar
                        sac.update(id, lEntryDate, txtDescription.Text, StuffTypeEnum.Kala);

                        // delete related klcs
                        klc.deleteRelToColumn(kalaLogEnum.sanadAnbarID.ToString(), id, false);
                    }
                    else
                    {
                        // insert sanadAnbar
                        id = sac.insert(-1, refTypeEnum.Unknown, txtDescription.Text, StuffTypeEnum.Kala, lEntryDate);
                        // The id just returned by insert is used to store the opening flag on the
                        // new header.
                        sac.updateColumn(this.id, sanadAnbarEnum.IsOpening.ToString(), IsOpening);
                    }

                    foreach (kalaLogClass lKlc in klcList)
                    {
                        // Every row is written under the document id with the form's description.
                        // A row with an in unit price above zero gets the kala's
                        // PARTNER_PRICE_CALC_TYPE, otherwise PRICE_CALC_TYPE.
                        klc.insert(id,
                            lKlc.KALA_ID,
                            lKlc.STOREID,
                            lKlc.REF_ID,
                            lKlc.REF_TYPE,
                            lKlc.IN_WIDTH,
                            lKlc.IN_HEIGHT,
                            lKlc.IN_METRAJ_MORABA,
                            lKlc.IN_VAHED_QTY,
                            lKlc.IN_AMOUNT_IN_VAHED,
                            lKlc.IN_OVERALL_QTY,
                            lKlc.IN_VAHED_PRICE,
                            lKlc.IN_OVERALL_PRICE,
                            lKlc.OUT_WIDTH,
                            lKlc.OUT_HEIGHT,
                            lKlc.OUT_METRAJ_MORABA,
                            lKlc.OUT_VAHED_QTY,
                            lKlc.OUT_AMOUNT_IN_VAHED,
                            lKlc.OUT_OVERALL_QTY,
                            lKlc.OUT_VAHED_PRICE,
                            lKlc.OUT_OVERALL_PRICE,
                            -1,
                            StuffTypeEnum.Kala,
                            -1,
                            lKlc.SELECTED_VAHED_ID,
                            lKlc.KALA_ID,
                            lKlc.IN_DEFAULT_VAHED_RATIO,
                            lKlc.OUT_DEFAULT_VAHED_RATIO,
                            lKlc.IN_DEFAULT_VAHED_OPERATION_TYPE,
                            lKlc.OUT_DEFAULT_VAHED_OPERATION_TYPE,
                            lKlc.IN_QTY_BY_DEFAULT_VAHED,
                            lKlc.OUT_QTY_BY_DEFAULT_VAHED,
                            txtDescription.Text,
                            lKlc.IN_VAHED_PRICE > 0 ? lKlc.KALA.PARTNER_PRICE_CALC_TYPE : lKlc.KALA.PRICE_CALC_TYPE,
                            lKlc.ENTRY_DATE,
                            -1);
                    }

                    lCommited.Complete();
                }
                // A saved id above zero before the save means an edit, which selects the "edited"
                // wording over "registered".
                tools.showMessageBox("پیام", "سند انبار به شماره " + id + (lId > 0 ? " با موفقیت ویرایش شد" : " با موفقیت به ثبت رسید") );
                this.Close();
            }
            catch (Exception ex)
            {
                // The insert may already have set id before the transaction rolled back. Restoring
                // it makes a retry insert again instead of updating a header that was never kept.
                id = lId;
                GlobalLogHelper.AddExceptionLog(ex, DateTime.MinValue, "btnSubmit_Click");
                tools.showMessageBox("خطا", "خطایی رخ داد. لطفا دوباره تلاش کنید.");
            }
        }
        /// <summary>
        /// Stock depends on both kala and store, so changing the store refreshes the stock display
        /// too.
        /// </summary>
        private void cmxStore_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            updateKalaStoreRemainCount();
        }
        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                // Grid cell elements can be reused for other cells, so the local DrawText value is
                // cleared before the delete cell is styled.
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);

                switch (e.Column.Name)
                {
                    case "delete":
                        // Only the delete column gets the centered delete image on its command
                        // button.
                        GridCommandCellElement lGcce = e.CellElement as GridCommandCellElement;
                        lGcce.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        lGcce.CommandButton.Image = Properties.Resources.delete;
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ExceptionHandling.classEnum.frmSanadAnbar, ExceptionHandling.subErrors.frmSanadAnbar_radGridView_kalaLogs_CellFormatting, ex, true);
            }
        }
        /// <summary>
        /// Header-row clicks are ignored. A confirmed click in the delete column removes the
        /// binding source's current item, which also removes it from klcList, and refreshes the
        /// grid.
        /// </summary>
        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Check that if row is header row, do not do anything
                if (e.Row is GridViewTableHeaderRowInfo) return;
                switch (e.Column.Name)
                {
                    case "delete":
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
                        {
                            kalaLogClassBindingSource.RemoveCurrent();
                            dgvData.TableElement.Update(GridUINotifyAction.Delete);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ExceptionHandling.classEnum.frmSanadAnbar, ExceptionHandling.subErrors.frmSanadAnbar_radGridView_kalaLogs_CellClick, ex, true);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
