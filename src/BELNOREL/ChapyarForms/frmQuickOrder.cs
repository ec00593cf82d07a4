/*
 * Holds the state and setup for a Windows Forms quick-order screen. The state covers the current
 * order, the current item and price objects, running totals, deletion lists and many designer
 * controls. The constructor builds the controls, then the interval-pricing helper, the logger and
 * the diagnostics object, then subscribes events and attaches a tooltip binder to the formula
 * label. Diagnostics reads the hidden-prewarm flag and the order's item count through delegates,
 * so it always sees live values, and the IsHiddenPrewarm setter asks it to refresh on each real
 * change. Debug-only helpers flatten order items and their combined pricing lists into log lines.
 * A bind/unbind switch attaches or detaches the text-change handlers of the rounding, avarez and
 * discount controls.
 */
#region using directives

using WelsaNex.IValueObjectNS;
using ChapyarHelper.ToastNotification;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarForms;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickOrder : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm, IPrewarmRefreshable, BELNOREL.IChapyarForms.IPrewarmReplacementRequester, BELNOREL.IChapyarForms.IPrewarmHiddenLoadAware, BELNOREL.IChapyarForms.IPrewarmHiddenStateAware, IOrderFormDiagnosticsHost
    {
        private const string KalaAndServiceBaseTitle = "کالا و خدمت";

        /// <summary>
        /// Starts null; the diagnostic logger reads its Quantity and StuffQty only behind null
        /// checks and falls back to 0 for each.
        /// </summary>
        private ChapyarBT.OrderItemPrice CurrentPriceObject = null;
        /// <summary>
        /// Starts as an empty instance rather than null, so code reading it before any selection
        /// gets an object.
        /// </summary>
        private ChapyarBT.BUS.kalaClass CurrentKalaObject = new BELNOREL.ChapyarBT.BUS.kalaClass();
        bool allowCalcPrices = true;
        bool allowChangeRaste = true;
        bool allowChangeGroup = true;
        /// <summary>
        /// Its value is written into every debug diagnostic line, next to pageMode and the
        /// price-event flag.
        /// </summary>
        bool allowUpdateOrderItem = true;
        bool isBargasht = false;
        public int pageType = 1;
        /// <summary>
        /// Defaults to 1, the same starting value as pageType, and is also reported in the debug
        /// diagnostic line.
        /// </summary>
        public int pageMode { get; set; } = 1;
        bool forceClose = false;
        decimal curOverallPrice = 0;
        decimal currondAmount = 0;
        decimal curDiscountAmount = 0;
        decimal curOverallVat = 0;
        decimal curOverallAvarez = 0;
        decimal _QtyKala = 0;
        /// <summary>
        /// Starts at -1 rather than 0, the same initial value used below for vahedBuyPrice,
        /// overallBuyPrice, _orderItemIndex, ID, personID and acceptType.
        /// </summary>
        int curPersonID = -1;
        private decimal vahedBuyPrice { get; set; } = -1;
        private decimal overallBuyPrice = -1;
        /// <summary>
        /// Created with argument 0. The diagnostics item-count delegate reads its ORDER_ITEMS
        /// through null-conditionals, so that count becomes 0 rather than an exception when either
        /// is null.
        /// </summary>
        public ChapyarBT.BUS.orderClass CurrentOrderObject = new BELNOREL.ChapyarBT.BUS.orderClass(0);
        bool companyExhibitiveNAme = false;
        BELNOREL.ChapyarBT.BUS.configurationClass config = new ChapyarBT.BUS.configurationClass();
        public int _orderItemIndex = -1;
        public int ID = -1;
        public int personID = -1;
        public int acceptType = -1;

        /// <summary>
        /// Four running totals declared together, each starting at zero.
        /// </summary>
        decimal _OveralOrder = 0, _OveralItem = 0, _OveralOrderService = 0, _OveralItemServie = 0;
        decimal _OveralItemBuyPrice = 0;
        decimal _OveralItemKalaPrice = 0;
        decimal _OveralItemAddToOrder = 0;
        DateTime itemDeliveryDate;

        public bool submitted = false;

        /// <summary>
        /// These four public ID lists start empty and non-null, so callers can add to them or
        /// enumerate them without a null check.
        /// </summary>
        public List<int> deletedItems = new List<int>();
        public List<int> deletedItemServices = new List<int>();
        public List<int> deletedOverallServices = new List<int>();
        public List<int> deletedFiles = new List<int>();
        public ChapyarBT.BUS.usersClass ThisUser = new BELNOREL.ChapyarBT.BUS.usersClass();
        /// <summary>
        /// Readonly and assigned only in the constructor, so this helper, the logger and
        /// diagnostics cannot be swapped after construction.
        /// </summary>
        private readonly ChapyarBT.BUS.IntervalPricingClass intervalPricing;
        private readonly GlobalLogHelper logger;
        private readonly OrderFormDiagnostics diagnostics;
        private bool __DisableOrderItemPriceEvent = false;
        private frmQuickShowOrderItems quickShowOrderItemsForm;
        private bool quickShowOrderItemsAutoPositionDisabled;
        private bool quickShowOrderItemsApplyingAutoPosition;
        private BELNOREL.ChapyarForms.FormHelper.PriceCalcTooltipBinder formulaInKalaTooltipBinder;
        private bool amountInVahedToolTipBound;
        private bool restoringItemSize;
        private bool hasAcceptedItemSize;
        private decimal lastAcceptedWidth;
        private decimal lastAcceptedHeight;
        private bool lastAcceptedIsCm;
        /// <summary>
        /// Backing field for IsHiddenPrewarm. Writing it directly skips the change check and the
        /// diagnostics refresh in that property's setter.
        /// </summary>
        private bool _isHiddenPrewarm;
        private Guid _SessionID;

        #region Controls
        /// <summary>
        /// Starts null; nothing in this part assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox gpxKalaAndService;
        private GroupBox gpxMainInfo;
        private GroupBox gpxDeliveryAndConfirm;
        private Telerik.WinControls.UI.RadButton btnShowAcceptTypes;
        private Label label19;
        private farsiTextBox txtOrderTitle;
        private Label label1;
        private Label label2;
        private PersonSelectorComboBox cmxPerson;
        private Label lblMandeHesabKarhayeTamamShode;
        private Label lblAccountForDoneOrders;
        private Label lblAccount;
        private Label label60;
        private MaskedTextBox txtEntryTime;
        private FarsiLibrary.Win.Controls.FADatePicker fadpEntryDate;
        private Label label4;
        private NumericUpDown nudFactorID;
        private Label label5;
        private Telerik.WinControls.UI.RadButton btnSendCompanyToExhibition;
        private farsiTextBox txtExhibitiveName;
        private Label label16;
        private GroupBox gpxKalaRemain;
        private Label lblRemainMetrajMoraba;
        private Label label6;
        private Label lblRemainQty;
        private Label label11;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll_kala;
        private Telerik.WinControls.UI.RadButton btnSearchDevice;
        private Telerik.WinControls.UI.RadDropDownList cmxKala;
        private Telerik.WinControls.UI.RadDropDownList cmxStore;
        private Telerik.WinControls.UI.RadDropDownList cmxDevice;
        private Label lblDeviceName;
        private Telerik.WinControls.UI.RadButton btnSearchStores;
        private Telerik.WinControls.UI.RadButton btnSearchKala;
        private Label label10;
        private Label label25;
        private Label label21;
        private Label label9;
        private Label label14;
        private farsiTextBox txtHeight;
        private Label label40;
        private Label label13;
        private farsiTextBox txtQtyKala;
        private farsiTextBox txtMetrajMoraba;
        private farsiTextBox txtWidth;
        private Label label15;
        private Label lblVahed;
        private Telerik.WinControls.UI.RadRadioButton rdbCM;
        private Telerik.WinControls.UI.RadRadioButton rdbMeter;
        private Label lblPriceCalcType;
        private Label lblFormulaInKala;
        private Telerik.WinControls.UI.RadButton btnAddDesign;
        private Telerik.WinControls.UI.RadButton btnAddServices;
        private Telerik.WinControls.UI.RadButton btnAddFiles;
        private Label lblDesignPriceShow;
        private Label label3;
        private Label lblDesignPrice;
        private Label lblServicePrice;
        private Telerik.WinControls.UI.RadCheckBox chxPrintFactor;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private farsiTextBox txtOverallOrderPrice;
        private Label label50;
        private farsiTextBox txtKasr100;
        private Label label51;
        private farsiTextBox txtDiscount;
        private Label label24;
        private Telerik.WinControls.UI.RadButton btnAddOrderServices;
        private Telerik.WinControls.UI.RadButton btnShowDeliveryTypes;
        private Label label17;
        private Telerik.WinControls.UI.RadButton btnDeliveryDetails;
        private Label label68;
        private Telerik.WinControls.UI.RadDropDownList cmxRoundUntil;
        private Label lblOrderServicePrice;
        private Label label22;
        private ChapyarBT.orderDataSet orderDataSet;
        private BindingSource personBindingSource;
        private BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter personTableAdapter;
        private ChapyarBT.chapYarDataSet chapYarDataSet;
        private ChapyarBT.chapYarDataSet chapYarDataSet1;
        private BindingSource kalaBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter kalaTableAdapter;
        private BindingSource storeBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter storeTableAdapter;
        private BindingSource deviceBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter deviceTableAdapter;
        private Telerik.WinControls.UI.RadButton btnAddToBasket;
        private Telerik.WinControls.UI.RadButton btnShowBasket;
        private Telerik.WinControls.UI.RadButton btnEditItem;
        private Label lblFileCount;
        private Label label8;
        private ToolTip toolTip1;
        private Label lblOverallKalaPrice;
        private Label label12;
        private Telerik.WinControls.UI.RadButton btnSearchPersons;
        private BELNOREL.UserControls.ucCommentText txtDescription;
        private Telerik.WinControls.UI.RadButton btnShowPertner;
        private Label label26;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPartner;
        private BindingSource personBindingSource1;
        private ChapyarBT.orderDataSet orderDataSet1;
        private Telerik.WinControls.UI.RadCheckBox chxPrintGardeshKar;
        private Telerik.WinControls.UI.RadButton btnOrderItemMoreDetails;
        private Telerik.WinControls.UI.RadCheckBox chxRoundToOneMeter;
        private Telerik.WinControls.UI.RadButton btnPartnerDetail;
        private farsiTextBox txtOverallDiscountPercent;
        private Label label27;
        private CheckBox chxHavePartner;
        private farsiTextBox txtItemCaption;
        private Label label23;
        private Telerik.WinControls.UI.RadButton btnCopyOrderCaption;
        private farsiTextBox txtAvarezPrice;
        private Label lblAvarez;
        private farsiTextBox txtAvarezPercent;
        private System.ComponentModel.BackgroundWorker loadDataSets;
        private BindingSource usersBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter usersTableAdapter;
        private CheckBox chxPishFactor;
        private btnHelp btnHelp1;
        private farsiTextBox txtOrderPersonTel;
        private Label label7;
        private Telerik.WinControls.UI.RadSplitButton btnSubmit_main;
        private Telerik.WinControls.UI.RadMenuItem btnPreview;
        private Telerik.WinControls.UI.RadMenuItem btnSubmit;
        private Label lblRelatedGroups;
        private Label lblRelatedGroupIdentifier;
        private BELNOREL.UserControls.UCSelectItem2 ucSelectRaste;
        private BELNOREL.UserControls.UCSelectItem2 ucSelectGroup;
        private Telerik.WinControls.UI.RadDropDownList cmxAcceptType;
        private BindingSource idNameTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter idNameTableTableAdapter;
        private Telerik.WinControls.UI.RadDropDownList cmxDeliveryType;
        private BindingSource idNameTableBindingSource1;
        // Begun by InitializeComponentPart4, though no other part lays them out.
        private BindingSource tblOfficialCompanyBindingSource = new BindingSource();
        /// <summary>
        /// Field initializers run before the constructor body, so these instances already exist
        /// when InitializeComponent is called.
        /// </summary>
        private BindingSource dataSet1BindingSource = new BindingSource();
        private BindingSource usp_OrderBindingSource = new BindingSource();
        private BindingSource orderPayByCreditBindingSource = new BindingSource();
        private BindingSource selectedPersonOrderBindingSource = new BindingSource();
        private TextBox txtEndTime_thirdPage = new TextBox();
        private Telerik.WinControls.UI.RadPageViewPage tptSearch = new Telerik.WinControls.UI.RadPageViewPage();
        private Telerik.WinControls.UI.RadGridView rgvWorkResults = new Telerik.WinControls.UI.RadGridView();
        private ucLat ucLat1;
        private Label label18;
        private Label lblDimensionRoundToValue;
        private Panel pnlQuickOrderScroll;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private ucAdvancedPricing ucAdvancedPricing;
        private TableLayoutPanel tableLayoutPanel5;
        private Label lblAvarezPercent;
        private Telerik.WinControls.UI.RadMenuItem btnSubmitAndNew;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel3;
        #endregion

        /// <summary>
        /// The order matters. InitializeComponent comes first because the tooltip binder at the end
        /// takes lblFormulaInKala, and that label must already exist when the binder is built.
        /// </summary>
        public frmQuickOrder()
        {
            InitializeComponent();
            intervalPricing = new ChapyarBT.BUS.IntervalPricingClass();
            logger = new GlobalLogHelper("frmQuickOrder");
            // Both delegates are evaluated on demand rather than captured once. With three items
            // in CurrentOrderObject.ORDER_ITEMS the second returns 3; if the order or its list is
            // null it returns 0.
            diagnostics = new OrderFormDiagnostics(
                this,
                logger,
                nameof(frmQuickOrder),
                () => IsHiddenPrewarm,
                () => CurrentOrderObject?.ORDER_ITEMS?.Count ?? 0);
            // Subscribed after intervalPricing, logger and diagnostics are assigned, so handlers fired
            // during subscription already see those readonly fields set.
            SubscribeEvents(true);
            // BuildFormulaInKalaTooltip is passed as a method group, so the binder holds a
            // delegate and can rebuild the tooltip text itself.
            formulaInKalaTooltipBinder = new PriceCalcTooltipBinder(
                this,
                lblFormulaInKala,
                BuildFormulaInKalaTooltip,
                false);
        }

        /// <summary>
        /// Returns "&lt;null&gt;" for a null sequence, "&lt;empty&gt;" for one with no elements,
        /// and otherwise one "cp=…,add=…,sell=…" entry per element joined by " | ". Two entries
        /// give "cp=…,… | cp=…,…".
        /// </summary>
        private string GetCombinedPricingLog(IEnumerable<IcombinedPropertyPricingVO> combinedPricingList)
        {
            if (combinedPricingList == null)
                return "<null>";

            // Materialised once so the emptiness test and the formatting below share one
            // enumeration of the source.
            var itemsForLog = combinedPricingList.ToList();
            if (!itemsForLog.Any())
                return "<empty>";

            return string.Join(" | ", itemsForLog.Select(x =>
                $"cp={x.CombinedPropertyID},add={x.AddType},sell={x.SellPrice},displaySell={x.DisplaySellPrice},buy={x.BuyPrice},displayBuy={x.DisplayBuyPrice}"));
        }

        /// <summary>
        /// Flattens an order item into one comma-separated key=value line. It covers ids,
        /// quantities, prices, the two property-price results, formula state and its combined
        /// pricing list, and returns "item=&lt;null&gt;" for a null item.
        /// </summary>
        private string GetOrderItemLog(BELNOREL.ChapyarBT.BUS.orderItemsClass item)
        {
            if (item == null)
                return "item=<null>";
            return $"itemID={item.ID},kalaID={item.KALA_ID},qty={item.QTY},tiraj={item.TIRAJ},vahed={item.VAHED_PRICE},overallKala={item.OVERALL_KALA_PRICE},discount={item.DISCOUNT_AMOUNT},overall={item.OVERALL_PRICE},propertyItem={item.GetPropertyPricesForAddToItem()},propertyOrder={item.GetPropertyPricesForAddToOrder()},formulaExpired={item.FormulaOutputExpired},formulaUpdate={item.FormulaUpdateOutput},policy={item.PolicyForSyncFormula},combined={GetCombinedPricingLog(item.CombinedPricingList)}";
        }

        /// <summary>
        /// Because of Conditional("DEBUG"), calls to this method, and the evaluation of their
        /// arguments, are dropped from builds made without the DEBUG symbol.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void AddQuickOrderDiagLog(string stage, BELNOREL.ChapyarBT.BUS.orderItemsClass item = null)
        {
            // Any exception raised while building the line goes to AddExceptionLog instead of
            // propagating, so diagnostics cannot break the caller's flow.
            try
            {
                decimal priceQty = CurrentPriceObject != null ? CurrentPriceObject.Quantity : 0m;
                decimal priceStuffQty = CurrentPriceObject != null ? CurrentPriceObject.StuffQty : 0m;
                // When no item is passed, the line describes CurrentOrderItem instead, via the
                // null-coalescing operator.
                BELNOREL.GlobalLogHelper.AddLog(
                    $"[QuickOrderDiag] {stage}: pageMode={pageMode},allowUpdate={allowUpdateOrderItem},disablePriceEvent={DisableOrderItemPriceEvent},txtQty={txtQtyKala.decimal_number},priceQty={priceQty},stuffQty={priceStuffQty},advancedQty={ucAdvancedPricing.Quantity},advancedVahed={ucAdvancedPricing.VahedPrice},{GetOrderItemLog(item ?? CurrentOrderItem)}");
            }
            catch (Exception ex)
            {
                BELNOREL.GlobalLogHelper.AddExceptionLog(ex);
            }
        }

        /// <summary>
        /// Also DEBUG-only. It joins each item's GetOrderItemLog line with " || ", which differs
        /// from the " | " used inside combined pricing lists, so the per-item boundaries stay
        /// visible.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void AddQuickOrderDiagSummary()
        {
            BELNOREL.GlobalLogHelper.AddLog("[QuickOrderDiag] SubmitOrderItems: " + string.Join(" || ", CurrentOrderObject.ORDER_ITEMS.Select(GetOrderItemLog)));
        }

        #region Event
        public event EventHandler<StringEventArgs> SelectedPersonChanged;
        public event EventHandler PrewarmReplacementRequested;
        /// <summary>
        /// A plain auto-property, separate from IsHiddenPrewarm; setting it does not touch
        /// diagnostics.
        /// </summary>
        public bool IsHiddenPrewarmLoad { get; set; }

        public bool IsHiddenPrewarm
        {
            get => _isHiddenPrewarm;
            // Setting the value it already has returns early, so diagnostics refreshes only when
            // the flag actually flips. For example, setting true twice refreshes once.
            set
            {
                if (_isHiddenPrewarm == value)
                    return;

                _isHiddenPrewarm = value;
                // The null-conditional guards a set that happens before the constructor has
                // assigned diagnostics.
                diagnostics?.RefreshState();
            }
        }

        /// <summary>
        /// Private setter, so only this class can change it; outside code can only read it.
        /// </summary>
        public bool RestartOrderForm { get; private set; }
        #endregion
        #region Initialize
        /// <summary>
        /// true adds and false removes the same five TextChanged handlers. Calls must be paired:
        /// binding twice in a row attaches each handler twice, and each then runs twice per text
        /// change. Unbinding before setting these controls' text and binding afterwards keeps the
        /// handlers from running for those changes.
        /// </summary>
        private void BindControlEventsToOrderObject(bool BindOrUnBind)
        {
            if (BindOrUnBind)
            {
                this.cmxRoundUntil.TextChanged += new System.EventHandler(this.cmxRoundUntil_TextChanged);
                this.txtAvarezPrice.TextChanged += new System.EventHandler(this.TxtAvarezPrice_TextChanged);
                this.txtAvarezPercent.TextChanged += new System.EventHandler(this.TxtAvarezPercent_TextChanged);
                this.txtDiscount.TextChanged += new System.EventHandler(this.TxtDiscount_TextChanged);
                this.txtOverallDiscountPercent.TextChanged += new System.EventHandler(this.txtOverallDiscountPercent_TextChanged);

            }
            else
            {
                // Removal with a freshly created delegate still works, because delegate equality
                // compares the target object and the method, not the delegate instance.
                this.cmxRoundUntil.TextChanged -= new System.EventHandler(this.cmxRoundUntil_TextChanged);
                this.txtAvarezPrice.TextChanged -= new System.EventHandler(this.TxtAvarezPrice_TextChanged);
                this.txtAvarezPercent.TextChanged -= new System.EventHandler(this.TxtAvarezPercent_TextChanged);
                this.txtDiscount.TextChanged -= new System.EventHandler(this.TxtDiscount_TextChanged);
                this.txtOverallDiscountPercent.TextChanged -= new System.EventHandler(this.txtOverallDiscountPercent_TextChanged);
            }
        }
        #endregion
    }
}
