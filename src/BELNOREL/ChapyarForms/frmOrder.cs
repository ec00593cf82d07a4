/*
 * Collects and edits one purchase or sale order, invoice or pro-forma, in a Telerik-based Windows
 * Forms window, holding all figures in a single orderClass instance, CurrentOrderObject, that is
 * created in the constructor and never replaced. Text box TextChanged handlers push typed
 * discount, VAT, avarez, extra-cost and rounding values into that order and its percent/value
 * helpers. Handlers that take a decimal write order totals back into the text boxes, the status
 * strip and the two embedded item and service user controls. The order type drives PageType,
 * IsForosh, IsKharid and isBargasht, and its setter refreshes the UI. ReCalculateTotal recomputes
 * the item, service and overall totals, then refills the pricing controls.
 */
using System;
using BELNOREL.UserControls;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.ChapyarSystem;
using WelsaNex.Business;
using ChapyarHelper.ToastNotification;
using toolsSpace;
using BELNOREL;
using static BELNOREL.ChapyarBT.BUS.orderItemServicesClass;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using BrightIdeasSoftware;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Elements;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI.Docking;
using tools = toolsSpace.tools;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Transactions;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using System.Management;
using static toolsSpace.tools;

using Microsoft;
using ChapyarHelper.IBussinessObject;

namespace BELNOREL.ChapyarForms
{
    ///<summary>
    ///فرم ثبت فاکتورهای خرید و فروش در سیستم
    ///</summary>
    public partial class frmOrder : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm, IOrderFormDiagnosticsHost
    {
        #region fields
        /// <summary>
        /// Configuration singleton captured once in the constructor; its CONSIDER_VAT flag decides
        /// whether the item-tax display is forced on.
        /// </summary>
        readonly configurationClass config;
        /// <summary>
        /// Row index that the CurrentOrderItem setter writes to; it is refreshed only when
        /// ToBeEditOrderItemID is positive, otherwise the last stored value (initially 0) is
        /// reused.
        /// </summary>
        int thisOrderItemIndex = 0;
        /// <summary>
        /// Backing field for OrderItemMode; assign through the property, because writing this field
        /// directly skips OnChangeOrderItemMode.
        /// </summary>
        private BELNOREL.InsertEditDeleteEum orderItemMode = BELNOREL.InsertEditDeleteEum.none;

        readonly List<Tuple<int, string>> removedKala;
        bool changeSubmitted = true;
        bool clearOrderItemMode = false;
        bool companyExhibitiveNAme = false;
        int currentID = -1;
        bool switchToFactor = false;
        int updatingServiceIndex = -1;
        /// <summary>
        /// Starts as an empty orderClass built with 0, so it is never null after construction.
        /// </summary>
        BELNOREL.ChapyarBT.BUS.orderClass orderSnapshot;
        private BELNOREL.ChapyarBT.BUS.UsingMaterialSanadItemsClass usingMaterialSanadItem;
        private readonly BELNOREL.GlobalLogHelper logger;
        private readonly OrderFormDiagnostics diagnostics;

        /// <summary>
        /// Integer IDs gathered in public lists that start empty; the lists are created with the
        /// form, so callers can add to them without null checks.
        /// </summary>
        public List<int> deletedItems = new List<int>();
        public List<int> deletedOverallServices = new List<int>();
        public List<int> deletedOrderItemService = new List<int>();
        public List<int> deletedFiles = new List<int>();

        /// <summary>
        /// Hidden from the designer so Visual Studio never serializes it into InitializeComponent;
        /// it starts false for every new form.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool submitted = false;

        /// <summary>
        /// The readonly keyword fixes only the reference; entries can still be added and removed,
        /// and keys must be unique as in any Dictionary.
        /// </summary>
        public readonly Dictionary<int, int> ExistingInvoiceMergeSourceOrderIds = new Dictionary<int, int>();
        public readonly List<ExistingInvoiceMergeCharge> ExistingInvoiceMergeCharges = new List<ExistingInvoiceMergeCharge>();
        #endregion


        internal const string LegacyVatRequiresItemVatMessage = "ابتدا بایستی سفارش را ویرایش نموده و مبلغ مالیات بر ارزش افزوده سفارش را به آیتم\u200Cها اختصاص دهید.";

        /// <summary>
        /// InitializeComponent must run first, because ucOrderItem1 and the other controls do not
        /// exist before it. CurrentOrderObject is get-only, so this is the only place it can be
        /// assigned. The diagnostics helper gets two lambdas: the first always returns false, and
        /// the second reads the item count lazily each time it is called, giving 0 when the order
        /// or its item list is null. SubscribeEvents comes last, after every field it may touch has
        /// been created.
        /// </summary>
        public frmOrder()
        {
            InitializeComponent();
            config = configurationClass.SingletonInstance;
            removedKala = new List<Tuple<int, string>>();
            usingMaterialSanadItem = new BELNOREL.ChapyarBT.BUS.UsingMaterialSanadItemsClass();
            modifiedItems = new Stack<BELNOREL.ChapyarBT.BUS.orderItemsClass>();
            orderSnapshot = new BELNOREL.ChapyarBT.BUS.orderClass(0);
            CurrentOrderObject = new BELNOREL.ChapyarBT.BUS.orderClass(0);
            logger = new BELNOREL.GlobalLogHelper("frmOrder");
            diagnostics = new OrderFormDiagnostics(this, logger, "frmOrder", () => false, () => CurrentOrderObject?.ORDER_ITEMS?.Count ?? 0);
            ucOrderItem1.CanCommitToBasket = CanCommitCurrentOrderItemToBasket;
            SubscribeEvents(true);
        }

        /// <summary>
        /// Each assignment, even of the same value, calls RefreshUIBasedOnOrderType; writing
        /// currentOrderType directly changes the type without refreshing the UI.
        /// </summary>
        private BELNOREL.ChapyarBT.BUS.orderTypeEnum CurrentOrderType
        {
            get => this.currentOrderType;
            set
            {
                this.currentOrderType = value;
                RefreshUIBasedOnOrderType(value);
            }
        }

        /// <summary>
        /// 1 فروش و پیش فاکتور فروش
        /// 2 خرید و پیش فاکتور خرید
        /// در واقع در چه صفحه ای باید پارامترها جمع آوری بشود
        /// </summary>
        private int PageType
        {
            // Returns 2 only for Kharid and PishFactor_Kharid and 1 for every other order type, so
            // any type outside these two counts as the sales page.
            get
            {
                if (CurrentOrderType == BELNOREL.ChapyarBT.BUS.orderTypeEnum.Kharid
                    || CurrentOrderType == BELNOREL.ChapyarBT.BUS.orderTypeEnum.PishFactor_Kharid)
                    return 2;
                else return 1;
            }
        }

        /// <summary>
        /// Default -1 means no item is being edited by ID; any value above 0 makes CurrentOrderItem
        /// look the item up by ID instead of using the grid's current row.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ToBeEditOrderItemID { get; set; } = -1;

        /// <summary>
        /// Default -1; the shown code never reads it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CopyID { get; set; } = -1;

        /// <summary>
        /// Plain wrapper over currentID, which starts at -1 before any order is loaded.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentID
        {
            get => currentID;
            set => currentID = value;
        }

        /// <summary>
        /// Get-only and set once in the constructor, so every handler below can dereference it
        /// without creating a new order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BELNOREL.ChapyarBT.BUS.orderClass CurrentOrderObject { get; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BELNOREL.InsertEditDeleteEum CurrentFormMode
        {
            get => currentFormMode;
            set => currentFormMode = value;
        }

        /// <summary>
        /// True only for Forosh and PishFactor_Forosh; IsForosh and IsKharid are both false for any
        /// other type.
        /// </summary>
        private bool IsForosh
        {
            get
            {
                return CurrentOrderType == BELNOREL.ChapyarBT.BUS.orderTypeEnum.Forosh
                    || CurrentOrderType == BELNOREL.ChapyarBT.BUS.orderTypeEnum.PishFactor_Forosh;
            }
        }

        private bool IsKharid
        {
            get
            {
                return CurrentOrderType == BELNOREL.ChapyarBT.BUS.orderTypeEnum.Kharid
                    || CurrentOrderType == BELNOREL.ChapyarBT.BUS.orderTypeEnum.PishFactor_Kharid;
            }
        }

        private BELNOREL.InsertEditDeleteEum OrderItemMode
        {
            get => this.orderItemMode;
            set
            {
                this.orderItemMode = value;
                OnChangeOrderItemMode(value);
            }
        }

        /// <summary>
        /// Looks up the item by ID when ToBeEditOrderItemID is above 0, giving null if no item has
        /// that ID. Otherwise it casts the binding source's Current with as, which gives null when
        /// nothing is selected or the row is not an orderItemsClass. Callers such as
        /// Order_OnChangedOVERALL_ITEMS_PPRICES pass the result on without checking for null.
        /// </summary>
        private BELNOREL.ChapyarBT.BUS.orderItemsClass CurrentOrderItem
        {
            get
            {
                if (ToBeEditOrderItemID > 0)
                    return this.CurrentOrderObject.ORDER_ITEMS.FirstOrDefault(p => p.ID == ToBeEditOrderItemID);
                else
                    return this.orderItemsBindingSource.Current as BELNOREL.ChapyarBT.BUS.orderItemsClass;
            }
            // Unlike the getter, the setter never consults the binding source; with no edit ID it
            // replaces the item at the stored thisOrderItemIndex.
            set
            {
                if (ToBeEditOrderItemID > 0)
                    thisOrderItemIndex = CurrentOrderObject.ORDER_ITEMS.FindIndex(oi => oi.ID == ToBeEditOrderItemID);
                CurrentOrderObject.ORDER_ITEMS[thisOrderItemIndex] = value;
            }
        }

        ///<summary>
        /// برای سفارشات بازگشت بررسی می کند و باید باشد که برگشت باشد
        ///</summary>
        private bool isBargasht
        {
            // True only for the two pro-forma types, PishFactor_Kharid and PishFactor_Forosh,
            // going by the enum values tested.
            get { return CurrentOrderType == BELNOREL.ChapyarBT.BUS.orderTypeEnum.PishFactor_Kharid || CurrentOrderType == BELNOREL.ChapyarBT.BUS.orderTypeEnum.PishFactor_Forosh; }
        }

        /// <summary>
        /// شماره نشست فعلی
        /// </summary>
        private Guid SessionID
        {
            get => sessionID;
            set
            {
                sessionID = value;
            }
        }

        /// <summary>
        /// ایتدم هایی که موجودی تغییر کرده برای نمایش به کاربر
        /// </summary>
        private readonly Stack<BELNOREL.ChapyarBT.BUS.orderItemsClass> modifiedItems;

        /// <summary>
        /// شماره نشست
        /// </summary>
        private Guid sessionID;
        private BELNOREL.ChapyarBT.BUS.orderTypeEnum currentOrderType;
        private BELNOREL.InsertEditDeleteEum currentFormMode;

        /// <summary>
        /// Forwards to the order's own DiscountHelper, so assigning through this property replaces
        /// the helper held by CurrentOrderObject.
        /// </summary>
        private PercentValueHelper OveralDiscountHelper
        {
            get
            {
                return this.CurrentOrderObject.DiscountHelper;
            }
            set
            {
                this.CurrentOrderObject.DiscountHelper = value;
            }
        }

        private PercentValueHelper OveralVatHelper
        {
            get => this.CurrentOrderObject.VatPercentHelper;
            set => this.CurrentOrderObject.VatPercentHelper = value;
        }


        private PercentValueHelper OveralAvarezHelper
        {
            get => CurrentOrderObject.AvarezPercentHelper;
            set => CurrentOrderObject.AvarezPercentHelper = value;
        }

        /// <summary>
        /// Focused separates user typing from programmatic text updates. Only when the user types
        /// is the 100 limit checked and the helper switched to percent-driven calculation; an
        /// invalid entry returns early and leaves the helper unchanged. A programmatic write skips
        /// both steps and assigns the percent directly. For example, a user typing 15 makes the
        /// helper percent-driven with Percent 15, while code writing 120 sets Percent to 120 with
        /// no message.
        /// </summary>
        private void TxtAvarezPercent_TextChanged(object sender, EventArgs e)
        {
            if (txtAvarezPercent.Focused)
            {
                var percent = this.txtAvarezPercent.decimal_number;
                if (percent > 100)
                {
                    tools.showMessageBox("خطا", "مقدار واردشده مجاز نیست");
                    this.txtAvarezPercent.Focus();
                    return;
                }

                this.OveralAvarezHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
            }

            this.OveralAvarezHelper.Percent = this.txtAvarezPercent.decimal_number;
        }

        /// <summary>
        /// When the user types here, the helper becomes value-driven. The chained assignment gives
        /// OVERALL_AVAREZ_PRICE the text box number itself, not a value read back from the helper;
        /// typing 2500 stores 2500 in both.
        /// </summary>
        private void TxtAvarezPrice_TextChanged(object sender, EventArgs e)
        {
            if (txtAvarezPrice.Focused)
            {
                this.OveralAvarezHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Value;
            }
            CurrentOrderObject.OVERALL_AVAREZ_PRICE = this.OveralAvarezHelper.Value = this.txtAvarezPrice.decimal_number;
        }

        /// <summary>
        /// Same rule as the avarez percent handler: check the limit and switch to percent-driven
        /// calculation only on user input, and return before touching the helper when the entry is
        /// above 100.
        /// </summary>
        private void TxtVatPercent_TextChanged(object sender, EventArgs e)
        {
            if (txtVatPercent.Focused)
            {
                var percent = this.txtVatPercent.decimal_number;
                if (percent > 100)
                {
                    tools.showMessageBox("خطا", "مقدار واردشده مجاز نیست");
                    this.txtVatPercent.Focus();
                    return;
                }

                this.OveralVatHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
            }

            this.OveralVatHelper.Percent = this.txtVatPercent.decimal_number;
        }

        /// <summary>
        /// Stores the typed value in OVERALL_NEW_VAT_PRICE through the same chained assignment,
        /// while the VAT display handler below compares against OVERALL_VAT_PRICE.
        /// </summary>
        private void TxtVatPrice_TextChanged(object sender, EventArgs e)
        {
            if (txtVatPrice.Focused)
            {
                this.OveralVatHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Value;
            }

            CurrentOrderObject.OVERALL_NEW_VAT_PRICE = this.OveralVatHelper.Value = this.txtVatPrice.decimal_number;
        }

        /// <summary>
        /// Same pattern for the overall discount: a user entry above 100 is rejected before the
        /// helper's calculation field or percent changes.
        /// </summary>
        private void txtOverallDiscountPercent_TextChanged(object sender, EventArgs e)
        {
            if (txtOverallDiscountPercent.Focused)
            {
                var percent = this.txtOverallDiscountPercent.decimal_number;
                if (percent > 100)
                {
                    tools.showMessageBox("خطا", "مقدار واردشده مجاز نیست");
                    this.txtOverallDiscountPercent.Focus();
                    return;
                }

                this.OveralDiscountHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
            }

            this.OveralDiscountHelper.Percent = this.txtOverallDiscountPercent.decimal_number;
        }

        /// <summary>
        /// Unlike the avarez and VAT amount handlers, this one updates only the helper and writes
        /// no OVERALL_ field of the order directly.
        /// </summary>
        private void TxtDiscount_TextChanged(object sender, EventArgs e)
        {
            if (txtDiscount.Focused)
            {
                this.OveralDiscountHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Value;
            }

            this.OveralDiscountHelper.Value = this.txtDiscount.decimal_number;
        }

        /// <summary>
        /// Copies the number straight into EZAFAT_PRICE with no range check or focus test.
        /// </summary>
        private void TxtEzafatPrice_TextChanged(object sender, EventArgs e)
        {
            this.CurrentOrderObject.EZAFAT_PRICE = this.txtEzafatPrice.decimal_number;
        }

        /// <summary>
        /// int.TryParse sets tmpResult to 0 on failure, so the else branch must write 100
        /// explicitly: "1000" stores 1000, while "" or "abc" stores 100. Any parseable integer,
        /// including 0 or a signed value such as "-5", is stored as is.
        /// </summary>
        private void cmxRoundUntil_TextChanged(object sender, EventArgs e)
        {
            var tmpResult = 100;
            if (int.TryParse(this.cmxRoundUntil.Text, out tmpResult))
                this.CurrentOrderObject.PRICE_ROUND_UNTIL = tmpResult;
            else
                this.CurrentOrderObject.PRICE_ROUND_UNTIL = 100;

        }


        /// <summary>
        /// Ignores newValue and reads AVAREZ_PERCENT from the order, writing the text on every
        /// call.
        /// </summary>
        private void CurrentOrderObject_OnChangedOVERALL_AVAREZ_Percent(decimal newValue)
        {
            this.txtAvarezPercent.Text = this.CurrentOrderObject.AVAREZ_PERCENT.ToString();
        }

        /// <summary>
        /// Passes the VAT amount to the overall-service control on every call, but rewrites
        /// txtVatPrice only when the numbers differ; if the box already shows 1500 and the order
        /// holds 1500, the text is left alone.
        /// </summary>
        private void CurrentOrderObject_OnChange_OVERALL_VAT_PRICE1(decimal newValue)
        {
            this.ucOrderItemServiceGet_Overal.VatPrice = this.CurrentOrderObject.OVERALL_VAT_PRICE;
            if (this.txtVatPrice.decimal_number != this.CurrentOrderObject.OVERALL_VAT_PRICE)
            {
                this.txtVatPrice.Text = this.CurrentOrderObject.OVERALL_VAT_PRICE.ToString();
            }
        }

        /// <summary>
        /// Writes the discount percent unconditionally, unlike the amount handlers, which compare
        /// first.
        /// </summary>
        private void CurrentOrderObject_OnChangedOVERALL_DISCOUNTPercent(decimal newValue)
        {
            this.txtOverallDiscountPercent.Text = this.CurrentOrderObject.DISCOUNT_PERCENT.ToString();
        }

        /// <summary>
        /// Rewrites txtDiscount only when its number differs from OVERALL_DISCOUNT, so a matching
        /// value typed by the user is not reformatted.
        /// </summary>
        private void CurrentOrderObject_OnChangedOVERALL_DISCOUNT(decimal newValue)
        {
            if (this.txtDiscount.decimal_number != this.CurrentOrderObject.OVERALL_DISCOUNT)
                this.txtDiscount.Text = this.CurrentOrderObject.OVERALL_DISCOUNT.ToString();
        }

        /// <summary>
        /// Same compare-before-write guard for the avarez amount.
        /// </summary>
        private void CurrentOrderObject_OnChangedOVERALL_AVAREZ_PRICE(decimal newValue)
        {
            if (this.txtAvarezPrice.decimal_number != this.CurrentOrderObject.OVERALL_AVAREZ_PRICE)
                this.txtAvarezPrice.Text = this.CurrentOrderObject.OVERALL_AVAREZ_PRICE.ToString();
        }


        /// <summary>
        /// The service control gets VAT_PERCENT read from the order, while the text box shows the
        /// passed newValue.
        /// </summary>
        private void CurrentOrderObject_OnChange_VatPercent(decimal newValue)
        {
            this.ucOrderItemServiceGet_Overal.VatPercent = this.CurrentOrderObject.VAT_PERCENT;
            this.txtVatPercent.Text = newValue.ToString();
        }

        /// <summary>
        /// Keeps the overall-service control and the order-item control on the same extra-cost
        /// value as the order.
        /// </summary>
        private void CurrentOrderObject_OnChangedEZAFAT_PRICE(decimal newValue)
        {
            this.ucOrderItemServiceGet_Overal.EzafatPrice = CurrentOrderObject.EZAFAT_PRICE;
            this.ucOrderItem1.EzafatPrice = CurrentOrderObject.EZAFAT_PRICE;
        }

        /// <summary>
        /// Shows OVERALL_PRICE with a fixed zero-decimal format in the text box and as money in the
        /// status strip, then passes the raw decimal to both user controls.
        /// </summary>
        private void CurrentOrderObject_OnChange_OVERALL_PRICE(decimal newValue)
        {
            this.txtOverallOrderPrice.Text = this.CurrentOrderObject.OVERALL_PRICE.ToString(BELNOREL.AppConfiguration.GetFixedDecimalFormat(0));
            this.lblOverallOrderPriceInStatusStrip.Text = CurrentOrderObject.OVERALL_PRICE.numberToMoney(BELNOREL.AppConfiguration.GetFixedDecimalFormat(0));
            this.ucOrderItem1.OverallOrderPrice = CurrentOrderObject.OVERALL_PRICE;
            this.ucOrderItemServiceGet_Overal.OverallOrderPrice = CurrentOrderObject.OVERALL_PRICE;
        }

        /// <summary>
        /// Recomputes item totals, then service totals, then the overall figures, and only
        /// afterwards copies the finished order into the pricing controls, so the form never shows
        /// a half-updated total.
        /// </summary>
        public void ReCalculateTotal()
        {
            CurrentOrderObject.CalcOveral_OrderItemPrice();
            CurrentOrderObject.CalcOveral_ServicePrice();
            CurrentOrderObject.CalcOveral();
            FillPricingControlsForm(CurrentOrderObject);
        }
        /// <summary>
        /// Sends ROUNDTO_PRICE to the rounding text box and to both user controls so all three show
        /// the same rounding amount.
        /// </summary>
        private void CurrentOrderObject_OnChange_Kasr100(decimal newValue)
        {
            this.txtKasr100.Text = this.CurrentOrderObject.ROUNDTO_PRICE.ToString();
            this.ucOrderItemServiceGet_Overal.Kasr100 = CurrentOrderObject.ROUNDTO_PRICE;
            this.ucOrderItem1.Kasr100 = CurrentOrderObject.ROUNDTO_PRICE;
        }

        /// <summary>
        /// Refreshes the net and tax boxes, then gives the service control a new OrderItemPrice
        /// built from the orderService reference type, the order type, CurrentOrderItem (which may
        /// be null) and the order.
        /// </summary>
        private void Order_OnChangedOVERALL_ITEMS_PPRICES(decimal newValue)
        {
            RefreshOverallItemsPricesDisplay();
            this.ucOrderItemServiceGet_Overal.SetCurrentPriceObject(new OrderItemPrice(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderService, CurrentOrderObject.ORDER_TYPE, CurrentOrderItem, CurrentOrderObject));
        }

        /// <summary>
        /// Returns 0 for a null order, a null item list or an empty one. Otherwise it adds each
        /// item's VatPrice plus the VatPrice of its services and designs, skipping lists that are
        /// null. For example, an item with VatPrice 90, services of 10 and 5 and no designs gives
        /// 105, and two such items give 210.
        /// </summary>
        private static decimal GetOrderItemsVatForDisplay(BELNOREL.ChapyarBT.BUS.orderClass order)
        {
            if (order?.ORDER_ITEMS == null || !order.ORDER_ITEMS.Any())
                return 0;

            var vat = 0m;
            foreach (var item in order.ORDER_ITEMS)
            {
                vat += item.VatPrice;
                if (item.ORDER_ITEM_SERVICES != null)
                    vat += item.ORDER_ITEM_SERVICES.Sum(s => s.VatPrice);
                if (item.ORDER_ITEM_DESIGNS != null)
                    vat += item.ORDER_ITEM_DESIGNS.Sum(d => d.VatPrice);
            }

            return vat;
        }

        /// <summary>
        /// Shows item prices net of VAT: with OVERALL_ITEMS_PPRICES 1105 and a VAT sum of 105, the
        /// tax box shows 105 and the prices box shows 1000, both in the optional two-decimal
        /// format.
        /// </summary>
        private void RefreshOverallItemsPricesDisplay()
        {
            if (CurrentOrderObject == null)
                return;

            var decimalFormat = BELNOREL.AppConfiguration.GetOptionalDecimalFormat(2);
            var vatSum = GetOrderItemsVatForDisplay(CurrentOrderObject);
            this.txtOverallItemsTax.Text = vatSum.ToString(decimalFormat);
            this.txtOverallItemsPrices.Text = (CurrentOrderObject.OVERALL_ITEMS_PPRICES - vatSum).ToString(decimalFormat);
            ApplyOverallItemsTaxDisplayLayout();
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, CONSIDER_VAT alone is enough; otherwise the
        /// order must be non-null with a VAT sum above 0, so a zero or negative sum hides the
        /// display.
        /// </summary>
        private bool ShouldShowOrderItemsTaxDisplay()
        {
            return config.CONSIDER_VAT || CurrentOrderObject != null && GetOrderItemsVatForDisplay(CurrentOrderObject) > 0;
        }

        #region controls
        /// <summary>
        /// Designer container for components; the control fields below are created and laid out by
        /// InitializeComponent, which the constructor calls first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.ucObjectPropertyView ucPropertyPricing1;
        private Telerik.WinControls.UI.RadPageView mainPageView;
        private Telerik.WinControls.UI.RadPageViewPage pageOrderDetails;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private System.Windows.Forms.GroupBox gpxReqDetails;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadPageViewPage pageItems;
        private Telerik.WinControls.UI.RadPageViewPage pageConfirm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadRadioButton rdbIsFactor;
        private Telerik.WinControls.UI.RadRadioButton rdbIsPishFactor;
        private System.Windows.Forms.Label lblPersonName;
        private System.Windows.Forms.Label label5;
        private BELNOREL.ChapyarForms.RelatedUserControls.PersonSelectorComboBox cmxCustomer;
        private Telerik.WinControls.UI.RadButton btnSearchPersons;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private BELNOREL.UserControls.ucCommentText txtDescriptionInOrder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadButton btnAddKeyWord;
        private Telerik.WinControls.UI.RadListView rlvTags;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox8;
        private Telerik.WinControls.UI.RadCheckBox chxTransfeeItSelf;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtdeliverymoreDetails;
        private System.Windows.Forms.Label label48;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryTel;
        private System.Windows.Forms.Label label47;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryName;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox groupBox9;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtEzafatPrice;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// Receives OVERALL_PRICE formatted with no decimals whenever the overall price handler
        /// runs.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallOrderPrice;
        private System.Windows.Forms.Label label50;
        /// <summary>
        /// Shows the order's ROUNDTO_PRICE; nothing in the shown code reads it back.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtKasr100;
        private System.Windows.Forms.Label label51;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallItemsPrices;
        /// <summary>
        /// Holds the VAT summed over items, services and designs, while txtOverallItemsPrices holds
        /// the total minus that sum.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallItemsTax;
        private System.Windows.Forms.Label lblOverallItemsTax;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.BindingSource serviceBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter serviceTableAdapter;
        /// <summary>
        /// Its Current row is the item CurrentOrderItem returns when ToBeEditOrderItemID is not
        /// positive.
        /// </summary>
        private System.Windows.Forms.BindingSource orderItemsBindingSource;
        private System.Windows.Forms.NumericUpDown nudFactorID;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryAddress;
        private System.Windows.Forms.Label lblDeliveryAddress;
        private System.Windows.Forms.Label label57;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet1;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter usersTableAdapter;
        private Telerik.WinControls.UI.RadButton btnNextPhase_Order;
        private Telerik.WinControls.UI.RadButton btnRefresh_Order;
        private System.Windows.Forms.ContextMenuStrip cmsOrderItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditOrderItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteOrderItem;
        private BrightIdeasSoftware.ImageRenderer imageRenderer1;
        private System.Windows.Forms.ImageList imageList1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVatPrice;
        private System.Windows.Forms.Label lblVat;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVatPercent;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvOrderItems;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.RadPageViewPage pageOrderServices;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox3;
        private UCServiceGridView ucServiceGridView;
        private Telerik.WinControls.UI.RadButton btnNextPhaseInOverallService;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallOrderServicesPrice;
        private System.Windows.Forms.Label lblOverallOrderservicesPrice;
        private System.Windows.Forms.BindingSource orderItemServicesClassBindingSource1;
        private Telerik.WinControls.UI.RadTextBoxControl txtKeyword;
        private Telerik.WinControls.UI.RadCheckBox chxPrintFactor;
        private System.Windows.Forms.Label lblFormColor;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder4;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderItemCaption;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDiscount;
        private System.Windows.Forms.Label label24;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip2;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadLabelElement lblOverallItemPriceInStatusStrip;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        /// <summary>
        /// Status-strip copy of the overall price, formatted with numberToMoney.
        /// </summary>
        private Telerik.WinControls.UI.RadLabelElement lblOverallOrderPriceInStatusStrip;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label lblAccountForDoneOrders;
        private System.Windows.Forms.Label lblAccount;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private System.Windows.Forms.BindingSource personBindingSource;
        private BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter personTableAdapter;
        private System.Windows.Forms.Label label68;
        /// <summary>
        /// Its text sets PRICE_ROUND_UNTIL, and any text that does not parse as an integer falls
        /// back to 100.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cmxRoundUntil;
        private Telerik.WinControls.UI.RadButton btnSendCompanyToExhibition;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtExhibitiveName;
        private System.Windows.Forms.Label label16;
        private Telerik.WinControls.UI.RadDropDownList cmxAcceptType;
        private System.Windows.Forms.Label label19;
        private Telerik.WinControls.UI.RadButton btnShowAcceptTypes;
        private System.Windows.Forms.BindingSource idNameTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter idNameTableTableAdapter;
        private Telerik.WinControls.UI.RadDropDownList cmxDeliveryType;
        private Telerik.WinControls.UI.RadButton btnShowDeliveryTypes;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.BindingSource idNameTableBindingSource1;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseRelatedOrderServices;
        private Telerik.WinControls.UI.RadCheckBox chxPrintGardeshKar;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallDiscountPercent;
        private System.Windows.Forms.Label lblVatPercent;
        private System.Windows.Forms.Label label73;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox6;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label58;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAvarezPrice;
        private System.Windows.Forms.Label lblAvarez;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAvarezPercent;
        private System.Windows.Forms.Label lblAvarezPercent;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadCheckBox chxConsiderTaxAsHazine;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderPersonTel;
        private System.Windows.Forms.Label label59;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder6;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder7;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder8;
        private Telerik.WinControls.UI.RadCommandBar radCommandBar1;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement1;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement1;
        private Telerik.WinControls.UI.CommandBarButton barbtnSubmitItem;
        private Telerik.WinControls.UI.CommandBarButton barbtnCancelItem;
        private Telerik.WinControls.UI.CommandBarButton barbtnAddItem;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.CommandBarLabel barlblNotification;
        private System.Windows.Forms.Label lblRelatedGroups;
        private System.Windows.Forms.Label lblRelatedGroupIdentifier;
        /// <summary>
        /// Receives VAT amount and percent, extra cost, rounding, overall price and a price object
        /// from the order-change handlers.
        /// </summary>
        private BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices.UCOrderItemServiceGet ucOrderItemServiceGet_Overal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// The constructor gives it CanCommitToBasket before any events are subscribed; the
        /// handlers keep its extra cost, rounding and overall price in step with the order.
        /// </summary>
        private BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.UCOrderItem ucOrderItem1;
        private System.Windows.Forms.BindingSource keywordBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.keywordTableAdapter keywordTableAdapter;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadSplitButton btnSubmit_main;
        private Telerik.WinControls.UI.RadMenuItem btnDropDownPreview;
        private Telerik.WinControls.UI.RadMenuItem btnDropDownSubmit;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel3;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private BELNOREL.UserControls.UCDatePicker fadpFactorDate;
        private BELNOREL.UserControls.UCDatePicker fadpEntryDate;
        #endregion
    }
}
