/*
 * Lets the user pick a service, either through the raste and group combos or from a flat list, and
 * set its quantity, partner, buy price, tariff and VAT. It turns those inputs into an
 * orderItemServicesClass and raises it through OnAddClickEvent. EnsureInitialized runs once, from
 * Load or Init; it wires events, fills the partner table and combos, and loads the selected
 * service. Choosing a service runs UpdateSelectedServiceDetails after a debounce; it reads the
 * service and feeds ucPricingNewOneLine2 and the shared CurrentPriceObject, whose events write
 * totals, quantity and VAT back to the pricing control. UpdateService loads an existing item in
 * Update mode, in which service-combo changes are ignored. The add button fills oisc, raises the
 * event, returns to Insert mode and clears the form.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.Tools;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ChapyarHelper;
using ChapyarHelper.ToastNotification;
using BELNOREL.ExceptionManager;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;
namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices
{
    public partial class UCOrderItemServiceGet : UserControl
    {
        #region Fields & Events

        /// <summary>
        /// Merges quick service-combo changes so that UpdateSelectedServiceDetails runs once the
        /// selection settles. UpdateService cancels any pending run so that a late refresh cannot
        /// overwrite the item it has just loaded.
        /// </summary>
        private readonly DebounceDispatcher debounceTimer;

        /// <summary>
        /// Shared ConfigWrapper.Instance. It supplies the default price group, raste and service,
        /// the show-all defaults and the ConsiderVat switch.
        /// </summary>
        private readonly ConfigWrapper config;
        /// <summary>
        /// Binds orderDataSet1.person to cmxPartner. FillDataTables resets it after reloading the
        /// table so that the combo sees the new rows.
        /// </summary>
        private readonly BindingSource partnerBindingSource;
        /// <summary>
        /// Used only by SetLockQtyToProduct, to describe the current lock mode on btnLockQty.
        /// </summary>
        private readonly ToolTip tooltip;
        /// <summary>
        /// Price calculator for the service line. It is created once in the constructor and reused
        /// for every service the control shows. Its events, wired in SubscribeEvents, push totals,
        /// quantity, unit price and VAT into the pricing control. It stays null only in design
        /// mode, which is why many members check for null.
        /// </summary>
        private readonly OrderItemPrice CurrentPriceObject;
        /// <summary>
        /// Cached price-group row. CurrentPriceGroup reloads it only when the selected service or
        /// PriceGroupID no longer matches what it holds.
        /// </summary>
        private readonly priceGroupClass currentPriceGroup;
        /// <summary>
        /// Quantity restored when the lock is removed. It is taken from the service default, from a
        /// loaded item, or from the box just before a lock is applied. It starts at 1, matching the
        /// designer's "1".
        /// </summary>
        private decimal _previousQty = 1;
        /// <summary>
        /// Tooltip binders on the calc-type and formula labels. They are created lazily by
        /// EnsurePriceCalcTooltipBinders and disposed when the control is disposed.
        /// </summary>
        private PriceCalcTooltipBinder[] servicePriceCalcTooltipBinders;

        /// <summary>
        /// Placeholder row text for the raste and group combos, and for the service combo when it
        /// is filtered by group.
        /// </summary>
        private const string EmptySelectText = "[نامعین]";
        /// <summary>
        /// Derived table behind the service combo. It joins service to rasteTable and groups so
        /// that only services whose raste is shown and not deleted, and whose group is not deleted,
        /// can appear. The service's own isDeleted flag is filtered in each Bind call.
        /// </summary>
        private const string ServiceSelectorTable = "(SELECT s.id, s.name, s.groupID, s.isDeleted, s.priority FROM service AS s INNER JOIN rasteTable AS rt ON (s.raste = rt.id) INNER JOIN groups AS g ON (s.groupID = g.id) WHERE rt.isDelete = 0 AND g.isDelete = 0 AND rt.isShown = 1) serviceSelector";

        /// <summary>
        /// Item being built or edited. UpdateService replaces it with the caller's instance. After
        /// each add it is replaced with a new instance, so the object handed to subscribers is
        /// never reused.
        /// </summary>
        private orderItemServicesClass oisc;
        /// <summary>
        /// Set only at the very end of EnsureInitialized. Until then the PriceGroupID setter and
        /// InitObjectProperty skip pricing reloads, so the InitObjectProperty call made while
        /// loading the initial service does nothing.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// Lowered while UpdateSelectedServiceDetails runs. While it is false, the raste/group
        /// handler neither picks a default group nor rebinds the service list.
        /// </summary>
        private bool allowChangeCMXINOverallServices = true;

        /// <summary>
        /// Signature of OnAddClickEvent; the second argument is the filled item.
        /// </summary>
        public delegate void OnAddClickDelegate(object sender, orderItemServicesClass e);

        /// <summary>
        /// حالت اضافه کردن
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public event OnAddClickDelegate OnAddClickEvent;

        #endregion

        #region Properties
        /// <summary>
        /// Combines three design-time checks, since DesignMode alone is false inside constructors.
        /// In the designer, runtime setup is skipped, so config, CurrentPriceObject and the other
        /// runtime fields stay null.
        /// </summary>
        private bool IsInDesignMode => DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || (Site?.DesignMode ?? false);
        
        /// <summary>
        /// Lets a host initialize the control before Load fires. It runs the same setup as Load,
        /// and the isInitialized flag makes a second call do nothing.
        /// </summary>
        public void Init() => EnsureInitialized();

        /// <summary>
        /// نوع صفحه فعلی
        /// 1 : ثبت سفارش
        /// 2 : درج بارنامه
        /// </summary>
        private int pageType = 1;

        /// <summary>
        /// With no arguments, as used inside this control, the related services are treated as
        /// empty. VAT then shows only if the config, the price object or oisc calls for it.
        /// </summary>
        public void ApplyVatDisplayLayout(orderClass order = null, orderItemsClass orderItem = null)
            => ucPricingNewOneLine2.SetVatVisibility(ShouldShowServiceVatDisplay(order, orderItem));

        /// <summary>
        /// The VAT area is hidden only when all four sources show no VAT. Any positive value shows
        /// it. For example, with ConsiderVat off and no VAT on any related service, a
        /// CurrentPriceObject.VatPercent of 9 is still enough to show it.
        /// </summary>
        private bool ShouldShowServiceVatDisplay(orderClass order, orderItemsClass orderItem)
        {
            // A null CurrentPriceObject or a null oisc counts as "no VAT" for its own clause.
            if (!config.ConsiderVat
                && !RelatedServicesHaveVat(GetRelatedServices(order, orderItem))
                && (CurrentPriceObject == null
                    || (CurrentPriceObject.VatPrice <= 0 && CurrentPriceObject.VatPercent <= 0))
                && (oisc == null || (oisc.VatPrice <= 0 && oisc.VatPercent <= 0)))
                return false;
            return true;
        }

        /// <summary>
        /// CurrentMaster decides which collection is checked. Order reads order.ORDER_SERVICES;
        /// OrderItem reads orderItem.ORDER_ITEM_SERVICES.
        /// </summary>
        private IEnumerable<orderItemServicesClass> GetRelatedServices(orderClass order, orderItemsClass orderItem)
        {
            // A null owner or a null collection gives an empty sequence, so the VAT check never
            // meets a null.
            if (CurrentMaster == OrderItemServiceMaster.Order)
                return order?.ORDER_SERVICES ?? Enumerable.Empty<orderItemServicesClass>();

            return orderItem?.ORDER_ITEM_SERVICES ?? Enumerable.Empty<orderItemServicesClass>();
        }

        /// <summary>
        /// True when any service has a positive VatPrice or VatPercent. A null or empty sequence
        /// gives false.
        /// </summary>
        private static bool RelatedServicesHaveVat(IEnumerable<orderItemServicesClass> services)
        {
            return services != null
                && services.Any(s => s.VatPrice > 0 || s.VatPercent > 0);
        }

        /// <summary>
        /// نمایش قسمت پر کردن بر اساس تعداد کالا
        /// </summary>
        public bool ShowMultiplyQtyKala
        {
            // Reads the button's visibility directly.
            get { return btnMultiplyQtyKala.Visible; }
            set
            {
                // Setting the CurrentOrderServiceCalcType property later overwrites this value:
                // the button is hidden for PERCENT and shown otherwise.
                btnMultiplyQtyKala.Visible = value;
            }
        }


        /// <summary>
        /// Must be set before initialization. It selects the show-all default (ShowAllServices for
        /// OrderItem, ShowAllOverallServices for Order) and the collection checked for VAT.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public OrderItemServiceMaster CurrentMaster { get; set; }


        /// <summary>
        /// -1 means no group has been chosen; the getter then falls back to the config default.
        /// </summary>
        private int priceGroupID = -1;

        /// <summary>
        /// شماره گروه قیمت در حال استفاده
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public int PriceGroupID
        {
            // In design mode the raw field is returned, because config is null there.
            get
            {
                if (IsInDesignMode)
                    return priceGroupID;
                // A value of zero or less is replaced with config.DefaultPriceGroupID and stored,
                // so later reads return the same value.
                if (priceGroupID <= 0)
                    priceGroupID = config.DefaultPriceGroupID;

                return priceGroupID;
            }
            // After initialization a new group reloads pricing through InitObjectProperty without
            // force. The reload only happens when the pricing control's group or service differs
            // from the current one.
            set
            {
                priceGroupID = value;
                if (IsInDesignMode || !isInitialized) return;
                InitObjectProperty(null, null, false);
            }
        }

        /// <summary>
        /// واحد قیمت
        /// </summary>
        public decimal VahedPrice => ucPricingNewOneLine2.VahedPrice;

        /// <summary>
        /// مجموع هزینه خدمت
        /// </summary>
        public decimal Total => ucPricingNewOneLine2.TotalPriceWithOrderOfset + ucPricingNewOneLine2.VatPrice;

        /// <summary>
        /// Set by the host; BtnMultiplyQtyKala multiplies the service quantity by it.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public decimal CurrentQtyKala { get; set; }

        /// <summary>
        /// مجموع مبلغ خدمات
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public decimal OverallOrderPrice
        {
            // Forwards to the price object and reads 0 when there is none (design mode).
            get { return CurrentPriceObject?.OveralOrderPrice ?? 0; }
            set
            {
                // Writes are dropped when there is no price object.
                if (CurrentPriceObject != null)
                    CurrentPriceObject.OveralOrderPrice = value;
            }
        }

        /// <summary>
        /// مالیات
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public decimal VatPrice
        {
            // VAT amount held by the price object, or 0 without one.
            get { return CurrentPriceObject?.VatPrice ?? 0; }
            set
            {
                // Written straight to the field; the VatPercent setter below goes through
                // SetVatPercent instead.
                if (CurrentPriceObject != null)
                    CurrentPriceObject.VatPrice = value;
            }
        }

        /// <summary>
        /// VAT percent held by the price object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal VatPercent
        {
            // Reads 0 when there is no price object.
            get { return CurrentPriceObject?.VatPercent ?? 0; }
            // Uses SetVatPercent rather than a plain assignment; does nothing when there is no
            // price object.
            set { CurrentPriceObject?.SetVatPercent(value); }
        }

        /// <summary>
        /// opertaor اضافه
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public decimal EzafatPrice
        {
            // Forwards the price object's EzafatPrice, or 0 without one.
            get { return CurrentPriceObject?.EzafatPrice ?? 0; }
            set
            {
                // Writes are dropped when there is no price object.
                if (CurrentPriceObject != null)
                    CurrentPriceObject.EzafatPrice = value;
            }
        }


        /// <summary>
        /// یک صدم سنت برای بالاوردن بهای تمام شده
        /// در قسمت خدمت گنجانده شد تا همان عدد در لیست خدمت هم دیده شود
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public decimal Kasr100
        {
            // Forwards Kasr100 to and from the price object, with 0 when there is none.
            get { return CurrentPriceObject?.Kasr100 ?? 0; }
            set
            {
                // Writes are dropped when there is no price object.
                if (CurrentPriceObject != null)
                    CurrentPriceObject.Kasr100 = value;
            }
        }

        /// <summary>
        /// Stored in btnLockQty.Tag. The designer puts the string "0" there, and
        /// SetLockQtyToProduct later stores the enum itself; Convert.ToInt32 accepts both. A null
        /// Tag reads as 0.
        /// </summary>
        private LockQtyToProductEnum LockQtyToProduct
        {
            // For example, the initial Tag "0" becomes 0 and is cast to the enum value 0.
            get => btnLockQty.Tag != null ? (LockQtyToProductEnum)Convert.ToInt32(btnLockQty.Tag) : 0;
            // Routes through SetLockQtyToProduct, so every assignment also updates the icon, the
            // tooltip and the quantity box.
            set => SetLockQtyToProduct(value);
        }
        #endregion

        #region Private Properties

        /// <summary>
        /// Reading this property has side effects. When it reloads the group row, it also copies
        /// the sell percent and the advanced pricing method into CurrentPriceObject.
        /// </summary>
        private priceGroupClass CurrentPriceGroup
        {
            get
            {
                // Reloads only when a service and a group are both positive and the cached row
                // belongs to another service or group. Otherwise the cached row is returned as it
                // is.
                if (CurrentServiceID > 0 && PriceGroupID > 0
                    && (currentPriceGroup.RefID != CurrentServiceID || currentPriceGroup.PRICE_GROUP_ID != PriceGroupID))
                {
                    // Loads the row for this group and service; the first argument 2 is passed
                    // through unchanged.
                    currentPriceGroup.select(2, PriceGroupID, CurrentServiceID);
                    CurrentPriceObject.Sell_Percent = currentPriceGroup.SELL_PERCENT;
                    // An advanced group supplies its default pricing type; any other group uses
                    // NODUTY.
                    if (currentPriceGroup.IS_ADVANCED)
                    {
                        CurrentPriceObject.AdvancedPricingMethod = currentPriceGroup.DEFAULT_ADVANCED_PRICING_TYPE;
                    }
                    else
                    {
                        CurrentPriceObject.AdvancedPricingMethod = AdvancedPricingTypeEnum.NODUTY;
                    }
                }
                return currentPriceGroup;
            }
        }

        /// <summary>
        /// The service combo's key, which is -1 when nothing is selected.
        /// </summary>
        private int CurrentServiceID => cmxServicesInOverallService.SelectedKey;

        /// <summary>
        /// Backing field of BuyPrice.
        /// </summary>
        private decimal _BuyPrice;
        /// <summary>
        /// Backing field of CurrentOrderServiceCalcType; the tooltip builder reads it directly.
        /// </summary>
        private priceCalcTypeEnum _CurrentOrderServiceCalcType;

        /// <summary>
        /// Keeps the field, the buy-price box and CurrentPriceObject.BuyPrice in step.
        /// </summary>
        private decimal BuyPrice
        {
            get => _BuyPrice;
            set
            {
                // Returns early when the value is unchanged, so the price object is not touched
                // either.
                if (_BuyPrice == value)
                    return;
                _BuyPrice = value;
                // Rewrites the box only when its parsed number differs, so text the user is typing
                // is not reformatted beneath them.
                if (txtBuyPrice.decimal_number != value)
                    txtBuyPrice.Text = value.ToString();

                // The new value reaches the price object only through this setter.
                CurrentPriceObject.BuyPrice = BuyPrice;
            }
        }

        /// <summary>
        /// Selected partner id, or -1 when the combo has no value.
        /// </summary>
        private int CurrentPartnerID => (int?)cmxPartner.SelectedValue ?? -1;

        /// <summary>
        /// Rounding base for dimensions, stored in chxRoundToMeter.Tag.
        /// </summary>
        private decimal RoundDimensionTo
        {
            // The rounding value is pushed into the price object and shown in the label.
            set
            {
                // Zero clears the Tag, so the getter then returns 100.
                if (value == 0)
                {
                    chxRoundToMeter.Tag = null;
                }
                else
                {
                    chxRoundToMeter.Tag = value;
                }
                // Without a linked kala price only the Tag changes; the price object and the label
                // are left alone.
                if (CurrentPriceObject?.RelatedOrderItemPriceOfKala != null)
                {
                    // When checked, the value goes into the price object. When unchecked, the Tag
                    // is reset to 100, so the next read gives 100 whatever was passed in.
                    if (chxRoundToMeter.Checked)
                    {
                        CurrentPriceObject.RoundDimensionToValue = value;
                    }
                    else
                    {
                        chxRoundToMeter.Tag = (decimal)100;
                    }
                    // The readable rounding text shows only while the box is checked; otherwise
                    // the label is emptied.
                    lblDimensionRoundToValue.Text = chxRoundToMeter.Checked ? kalaClass.GetHumanReadableRoundDimensionTo(value) : "";
                }
            }

            // Defaults to 100 when no value is stored.
            get => Convert.ToDecimal(chxRoundToMeter.Tag ?? (decimal)100);
        }
        /// <summary>
        /// Setting the calc type drives which inputs are visible.
        /// </summary>
        private priceCalcTypeEnum CurrentOrderServiceCalcType
        {
            get { return _CurrentOrderServiceCalcType; }
            // The setter is the single place where visibility follows the calc type.
            set
            {
                _CurrentOrderServiceCalcType = value;
                // The round-to-meter controls appear only for DIMENSION, and only if the text
                // currently in the formula label needs dimensions.
                // updateServiceDetailsRelToPriceCalcTypeInOverallServices repeats the check with
                // the new formula after updating the label.
                lblDimensionRoundToValue.Visible = 
                    chxRoundToMeter.Visible = 
                    (value == priceCalcTypeEnum.DIMENSION && CheckFormulaContainRoundToMeterNeed(lblFormulaInOverallService.Text));
                // The formula label shows only for DIMENSION, and the percent inputs only for
                // PERCENT.
                lblFormulaInOverallService.Visible = value == priceCalcTypeEnum.DIMENSION;
                lblVahedPercentInOverallServices.Visible = value == priceCalcTypeEnum.PERCENT;
                txtVahedPercentInOverallService.Visible = value == priceCalcTypeEnum.PERCENT;
                // For PERCENT the quantity label and the multiply button are hidden.
                // updateServiceDetailsRelToPriceCalcTypeInOverallServices may show the quantity
                // again when the partner calc type is NUMBER.
                lblQtyInOverallServices.Visible = !(value == priceCalcTypeEnum.PERCENT);
                btnMultiplyQtyKala.Visible = !(value == priceCalcTypeEnum.PERCENT);
            }
        }


        /// <summary>
        /// Tariff rows for the current service. They are filled by FillIntervalFromIntervalPricing
        /// and InitObjectProperty, edited in place by the interval-change handler, copied into
        /// oisc.IntervalList on add, and cleared to null by ClearForms.
        /// </summary>
        private List<tableRefIDAvcPricingVO> CurrentIntervalList { get; set; }

        /// <summary>
        /// آیا خدمتی در حال ویرایش است
        /// </summary>
        public bool IsServiceEditInFlight => _currentOperationMode == FormOperationMode.Update;
        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls, then stops in design mode so that no runtime object is created
        /// there.
        /// </summary>
        public UCOrderItemServiceGet()
        {
            // Designer setup must come first, because the steps below use the designer's controls
            // and data set.
            InitializeComponent();

            if (IsInDesignMode)
                return;

            // The price object is built with the service and bargiri types and then reused for
            // every service.
            CurrentPriceObject = new OrderItemPrice(refTypeEnum.service, orderTypeEnum.bargiri);
            
            config = ConfigWrapper.Instance;
            oisc = new orderItemServicesClass();
            debounceTimer = new DebounceDispatcher();
            currentPriceGroup = new priceGroupClass();
            
            // The partner combo is bound through its own BindingSource, so a reload can be pushed
            // to it with ResetBindings.
            partnerBindingSource = new BindingSource();
            partnerBindingSource.DataSource = orderDataSet1.person;
            cmxPartner.DataSource = partnerBindingSource;
            tooltip = new ToolTip();
            
            // The heavier setup is deferred to Load, through EnsureInitialized.
            Load += UCOrderItemServiceGet_Load;

            // The item discount is always hidden. VAT starts hidden, and ApplyVatDisplayLayout at
            // the end of initialization may show it.
            ucPricingNewOneLine2.HideItemDiscount();
            ucPricingNewOneLine2.SetVatVisibility(false);
        }
        /// <summary>
        /// Runs the one-time setup when the control first loads.
        /// </summary>
        private void UCOrderItemServiceGet_Load(object sender, EventArgs e) => EnsureInitialized();

        /// <summary>
        /// The order of steps matters. Events are wired before the combos get their defaults, so
        /// setting the raste runs its handler, which binds groups and may pick a default group that
        /// in turn rebinds the service list.
        /// </summary>
        private void EnsureInitialized()
        {
            // A second call, from Init and then from Load, does nothing.
            if (isInitialized || IsInDesignMode)
                return;

            SubscribeEvents();
            AddPartnerFilterDescriptor();
            // Loads partners and binds the raste and default-raste group combos before any key is
            // set.
            FillDataTables();
            // Starts without a partner: partner inputs disabled and HavePartner false on the price
            // object.
            setHavePartner(false);
            cmxPartner.MultiColumnComboBoxElement.DropDownHeight = 300;
            // Sets the initial visibility for a plain quantity-priced service.
            CurrentOrderServiceCalcType = priceCalcTypeEnum.NUMBER;
            if (PriceGroupID <= 0)
                PriceGroupID = config.DefaultPriceGroupID;
            // The raste key is set while its handler is already subscribed, so the group list
            // follows it.
            cmxRasteInOverallService.SelectedKey = config.DefaultRaste;
            // The show-all default depends on CurrentMaster. Changing it raises the toggle
            // handler, which rebinds the service list.
            if (CurrentMaster == OrderItemServiceMaster.OrderItem)
                chxShowAll_orderService.Checked = ConfigWrapper.Instance.ShowAllServices;
            else
                chxShowAll_orderService.Checked = config.ShowAllOverallServices;

            // Binders are attached before the first refresh, so the tooltips reflect the initial
            // service.
            EnsurePriceCalcTooltipBinders();
            // Binds services by group or all at once, and only afterwards loads the selected
            // service synchronously. isInitialized is still false here, so InitObjectProperty
            // skips the pricing reload.
            RefreshServicesComboBinding();
            RefreshSelectedServiceDetails();
            RefreshServicePriceCalcTooltips();
            // Set only after the initial load, so that the PriceGroupID setter and
            // InitObjectProperty take effect from here on.
            isInitialized = true;
            ApplyVatDisplayLayout();
        }

        /// <summary>
        /// Created once, so repeated Open calls do not attach duplicate binders.
        /// </summary>
        private void EnsurePriceCalcTooltipBinders()
        {
            if (servicePriceCalcTooltipBinders != null || IsInDesignMode)
                return;
            // Both labels share BuildServicePriceCalcTypeTooltip as their text source.
            servicePriceCalcTooltipBinders = PriceCalcTooltipBinder.BindMany(
                this,
                BuildServicePriceCalcTypeTooltip,
                new Control[] { lblPriceCalcTypeInOverallServices, lblFormulaInOverallService });
        }

        /// <summary>
        /// Does nothing before the binders exist.
        /// </summary>
        private void RefreshServicePriceCalcTooltips()
        {
            if (servicePriceCalcTooltipBinders == null)
                return;
            // Asks each binder to refresh its tooltip.
            foreach (var binder in servicePriceCalcTooltipBinders)
                binder.Refresh();
        }

        /// <summary>
        /// The price object's VAT amount is mirrored into the pricing control.
        /// </summary>
        private void CurrentPriceObject_VatPriceChanged(decimal newValue)
        {
            // Once VAT becomes positive, the re-check below makes the VAT area visible.
            ucPricingNewOneLine2.VatPrice = newValue;
            ApplyVatDisplayLayout();
        }

        /// <summary>
        /// A percent typed in the pricing control goes into the price object through SetVatPercent.
        /// </summary>
        private void UcPricingNewOneLine2_VatPercentChanged(object sender, EventArgs e)
        {
            // Ignored when there is no price object.
            CurrentPriceObject?.SetVatPercent(ucPricingNewOneLine2.VatPercent);
            ApplyVatDisplayLayout();
        }

        /// <summary>
        /// Detaches every handler, including Load and Disposed, then disposes the binders. Setting
        /// the field to null makes a second run skip the loop.
        /// </summary>
        private void UCOrderItemServiceGet_Disposed(object sender, EventArgs e)
        {
            SubscribeEvents(false);
            if (servicePriceCalcTooltipBinders == null)
                return;
            foreach (var binder in servicePriceCalcTooltipBinders)
                binder.Dispose();
            servicePriceCalcTooltipBinders = null;
        }
        #endregion

        /// <summary>
        /// انتقال فوکوس به دکمه افزودن/ویرایش خدمت
        /// </summary>
        public void FocusServiceEditor()
        {
            // Moves focus to the add/edit button, which F4 also clicks.
            btnAddServiceInOrderItem.Focus();
        }

        /// <summary>
        /// تعیین حالت اضافه یا ویرایش و تنظیم دکمه مربوط
        /// </summary>
        /// <param name="mode"></param>
        private void SetOperationMode(FormOperationMode mode)
        {
            // The mode also controls whether service-combo changes are acted on; Update ignores
            // them.
            _currentOperationMode = mode;
            // The button text and image follow the mode; both texts carry F4 to match OnKeyDown.
            switch (mode)
            {
                // Insert mode shows the add text and image.
                case FormOperationMode.Insert:
                    btnAddServiceInOrderItem.Text = "افزودن F4";
                    btnAddServiceInOrderItem.Image = Properties.Resources.add;
                    break;
                // Update mode shows the edit text and image.
                case FormOperationMode.Update:
                    btnAddServiceInOrderItem.Text = "ویرایش F4";
                    btnAddServiceInOrderItem.Image = Properties.Resources.edit4;
                    break;
            }
        }

        #region Data binding
        /// <summary>
        /// Loads partners, then binds the raste and group combos.
        /// </summary>
        private void FillDataTables()
        {
            // BeginLoadData and EndLoadData bracket the fill, so DataTable notifications, index
            // upkeep and constraints are suspended while rows arrive.
            orderDataSet1.person.BeginLoadData();
            // The first argument depends on pageType: -1 when it is 1, otherwise 1.
            PersonSelectorDataProvider.Fill(orderDataSet1.person, pageType == 1 ? -1 : 1, 1, -1);
            orderDataSet1.person.EndLoadData();
            // Tells the partner combo to re-read the refilled table.
            partnerBindingSource.ResetBindings(false);
            BindRasteInOverallService();
            // Groups are bound for the config default raste, the same raste EnsureInitialized
            // selects afterwards.
            BindGroupsInOverallService(config.DefaultRaste);
        }

        private void BindRasteInOverallService()
        {
            // Sets the placeholder text before binding.
            cmxRasteInOverallService.EmptySelectedText = EmptySelectText;
            // Only raste rows not marked deleted and marked shown are listed, ordered by priority.
            cmxRasteInOverallService.Bind("rasteTable", "id", "name", "isDelete = 0 AND isShown = 1", "priority ASC");
        }

        private void BindGroupsInOverallService(int rasteID)
        {
            // Sets the placeholder text before binding.
            cmxGroupsInOverallService.EmptySelectedText = EmptySelectText;
            // Lists the raste's non-deleted groups whose groupType is 2, with no ordering string.
            cmxGroupsInOverallService.Bind("groups", "id", "name",
                string.Format("raste = {0} AND groupType = {1} AND isDelete = 0", rasteID, 2), "");
        }

        /// <summary>
        /// Lists one group's non-deleted services, optionally with a placeholder row.
        /// </summary>
        private void BindServicesInOverallService(int groupID, bool includeEmptyRow)
        {
            // A null placeholder means no placeholder row; every caller shown here passes true.
            cmxServicesInOverallService.EmptySelectedText = includeEmptyRow ? EmptySelectText : null;
            // Uses the derived service table, so hidden rastes and deleted groups are already
            // excluded.
            cmxServicesInOverallService.Bind(ServiceSelectorTable, "id", "name",
                string.Format("groupID = {0} AND isDeleted = 0", groupID), "priority ASC");
        }

        /// <summary>
        /// Lists every non-deleted service for show-all mode.
        /// </summary>
        private void BindAllServicesInOverallService()
        {
            // No placeholder row, so clearing the selection relies on SelectedIndex = -1.
            cmxServicesInOverallService.EmptySelectedText = null;
            // Uses the same derived table and priority order as the group-filtered list.
            cmxServicesInOverallService.Bind(ServiceSelectorTable, "id", "name", "isDeleted = 0", "priority ASC");
        }

        /// <summary>
        /// هماهنگ کردن رسته و گروه با خدمت انتخاب شده
        /// </summary>
        /// <param name="sc"></param>
        private void SyncRasteAndGroupFromService(serviceClass sc)
        {
            // Both handlers are detached first. Otherwise setting the raste would rebind groups,
            // pick the raste's default group and rebind the service list over the current
            // selection.
            cmxRasteInOverallService.SelectedValueChanged -= cmxRasteAndGroupsInOverallServices_SelectedValueChanged;
            cmxGroupsInOverallService.SelectedValueChanged -= cmxRasteAndGroupsInOverallServices_SelectedValueChanged;
            try
            {
                // The groups are rebound for the service's raste before the group key is set, so
                // that the group is present in the list.
                int rasteID = sc.RASTE;
                BindGroupsInOverallService(rasteID);
                cmxRasteInOverallService.SelectedKey = rasteID;
                cmxGroupsInOverallService.SelectedKey = sc.GROUP_ID;
            }
            finally
            {
                // Re-attached in finally, so an exception cannot leave the combos without
                // handlers.
                cmxRasteInOverallService.SelectedValueChanged += cmxRasteAndGroupsInOverallServices_SelectedValueChanged;
                cmxGroupsInOverallService.SelectedValueChanged += cmxRasteAndGroupsInOverallServices_SelectedValueChanged;
            }
        }

        /// <summary>
        /// Rebinds the service list in the way the show-all box asks for. The details refresh is
        /// optional and off by default.
        /// </summary>
        private void RefreshServicesComboBinding(bool refreshSelectedServiceDetails = false)
        {
            // In show-all mode the full list is rebound and the current selection kept where
            // possible.
            if (chxShowAll_orderService.Checked)
            {
                FillAllServicesPreserveSelection(refreshSelectedServiceDetails);
            }
            else
            {
                // Without a selected group there is nothing to bind, so the previous list and
                // selection stay as they are.
                int groupID = cmxGroupsInOverallService.SelectedKey;
                if (groupID == -1)
                    return;
                // The group-filtered list includes the placeholder row.
                BindServicesInOverallService(groupID, true);
                // The details refresh here is synchronous, not debounced.
                if (refreshSelectedServiceDetails)
                    RefreshSelectedServiceDetails();
            }
        }

        /// <summary>
        /// Adds the search filter used by the partner combo.
        /// </summary>
        private void AddPartnerFilterDescriptor()
        {
            // With AutoFilter on, this descriptor decides how typed text matches rows: a row stays
            // when its hidden searchColumn contains the text.
            var filter = new FilterDescriptor();
            filter.PropertyName = "searchColumn";
            filter.Operator = FilterOperator.Contains;
            cmxPartner.EditorControl.MasterTemplate.FilterDescriptors.Add(filter);
        }
        #endregion

        /// <summary>
        /// The attach and detach lists must stay in step. Any handler added to one branch needs its
        /// counterpart in the other, or Dispose leaves it attached.
        /// </summary>
        private void SubscribeEvents(bool subscribe = true)
        {
            // Attaches when true, detaches when false.
            if (subscribe)
            {
                tblOrderService.Paint += TblOrderService_Paint;
                cmxRasteInOverallService.SelectedValueChanged += cmxRasteAndGroupsInOverallServices_SelectedValueChanged;
                cmxGroupsInOverallService.SelectedValueChanged += cmxRasteAndGroupsInOverallServices_SelectedValueChanged;
                chxShowAll_orderService.ToggleStateChanged += chxShowAll_orderService_ToggleStateChanged;
                cmxServicesInOverallService.SelectedValueChanged += cmxServicesInOverallService_SelectedValueChanged;
                btnSearchServicesInOverallServices.Click += btnSearchServices_Click;
                chxHavePartner.CheckedChanged += chxHavePartnerInOverallServices_CheckedChanged;
                cmxPartner.SelectedValueChanged += cmxPartnerInOverallServices_SelectedValueChanged;
                btnShowPartner.Click += btnShowPartners_Click;
                txtBuyPrice.TextChanged += TxtBuyPriceInOverallServices_TextChanged;
                txtVahedPercentInOverallService.TextChanged += TxtVahedPercentInOverallService_TextChanged;
                txtQtyInOverallService.TextChanged += txtQtyInOverallService_TextChanged;
                btnAddServiceInOrderItem.Click += btnAddServiceInOrderItem_Click;
                btnLockQty.Click += btnLockQty_Click;
                btnMultiplyQtyKala.Click += BtnMultiplyQtyKala_Click;
                ucPricingNewOneLine2.OnChangeIntervalValue += UcPricingNewOneLine1_OnChangeIntervalValue;
                ucPricingNewOneLine2.OnChangeVahedPriceChanged += UcPricingNewOneLine1_OnChangeVahedPrice;
                ucPricingNewOneLine2.OnChangeTotalManualy += UcPricingNewOneLine2_OnChangeTotalManualy;
                ucPricingNewOneLine2.OnTotalProperyOffsetChanged += UcPricingNewOneLine2_OnTotalProperyOffsetChanged;
                ucPricingNewOneLine2.OnTotalProperyOffsetAddToOrderChanged += UcPricingNewOneLine2_OnTotalProperyOffsetAddToOrderChanged;
                ucPricingNewOneLine2.VatPercentChanged += UcPricingNewOneLine2_VatPercentChanged;
                chxRoundToMeter.ToggleStateChanged += ChxRoundToMeter_ToggleStateChanged;
                // The price-object events are wired here rather than in the constructor, so its
                // changes reach the controls only after initialization.
                CurrentPriceObject.OnOveralBuyPriceChanged += CurrentPriceObject_OnOveralBuyPriceChanged;
                CurrentPriceObject.OnQuantityChanged += CurrentPriceObject_OnQuantityChanged;
                CurrentPriceObject.OnChangedOveralStuffPrice += OrderItemPrice_OnChangedOveralPrice;
                CurrentPriceObject.OnChangedOveralStuffAddToOrderPrice += OrderItemPrice_OnChangedOveralPriceAddToOrder;
                CurrentPriceObject.OnChangedVahedPrice += CurrentPriceObject_OnChangedVahedPrice;
                CurrentPriceObject.VatPriceChanged += CurrentPriceObject_VatPriceChanged;
                // Disposed is hooked here, so cleanup exists only for controls that initialized.
                Disposed += UCOrderItemServiceGet_Disposed;
            }
            else
            {
                // The detach branch also removes Load, which the constructor attached, so it
                // covers a control disposed before it ever loaded.
                tblOrderService.Paint -= TblOrderService_Paint;
                cmxRasteInOverallService.SelectedValueChanged -= cmxRasteAndGroupsInOverallServices_SelectedValueChanged;
                cmxGroupsInOverallService.SelectedValueChanged -= cmxRasteAndGroupsInOverallServices_SelectedValueChanged;
                chxShowAll_orderService.ToggleStateChanged -= chxShowAll_orderService_ToggleStateChanged;
                cmxServicesInOverallService.SelectedValueChanged -= cmxServicesInOverallService_SelectedValueChanged;
                btnSearchServicesInOverallServices.Click -= btnSearchServices_Click;
                chxHavePartner.CheckedChanged -= chxHavePartnerInOverallServices_CheckedChanged;
                cmxPartner.SelectedValueChanged -= cmxPartnerInOverallServices_SelectedValueChanged;
                btnShowPartner.Click -= btnShowPartners_Click;
                txtBuyPrice.TextChanged -= TxtBuyPriceInOverallServices_TextChanged;
                txtVahedPercentInOverallService.TextChanged -= TxtVahedPercentInOverallService_TextChanged;
                txtQtyInOverallService.TextChanged -= txtQtyInOverallService_TextChanged;
                btnAddServiceInOrderItem.Click -= btnAddServiceInOrderItem_Click;
                btnLockQty.Click -= btnLockQty_Click;
                btnMultiplyQtyKala.Click -= BtnMultiplyQtyKala_Click;
                ucPricingNewOneLine2.OnChangeIntervalValue -= UcPricingNewOneLine1_OnChangeIntervalValue;
                ucPricingNewOneLine2.OnChangeVahedPriceChanged -= UcPricingNewOneLine1_OnChangeVahedPrice;
                ucPricingNewOneLine2.OnChangeTotalManualy -= UcPricingNewOneLine2_OnChangeTotalManualy;
                ucPricingNewOneLine2.OnTotalProperyOffsetChanged -= UcPricingNewOneLine2_OnTotalProperyOffsetChanged;
                ucPricingNewOneLine2.OnTotalProperyOffsetAddToOrderChanged -= UcPricingNewOneLine2_OnTotalProperyOffsetAddToOrderChanged;
                ucPricingNewOneLine2.VatPercentChanged -= UcPricingNewOneLine2_VatPercentChanged;
                chxRoundToMeter.ToggleStateChanged -= ChxRoundToMeter_ToggleStateChanged;
                CurrentPriceObject.OnOveralBuyPriceChanged -= CurrentPriceObject_OnOveralBuyPriceChanged;
                CurrentPriceObject.OnQuantityChanged -= CurrentPriceObject_OnQuantityChanged;
                CurrentPriceObject.OnChangedOveralStuffPrice -= OrderItemPrice_OnChangedOveralPrice;
                CurrentPriceObject.OnChangedOveralStuffAddToOrderPrice -= OrderItemPrice_OnChangedOveralPriceAddToOrder;
                CurrentPriceObject.OnChangedVahedPrice -= CurrentPriceObject_OnChangedVahedPrice;
                CurrentPriceObject.VatPriceChanged -= CurrentPriceObject_VatPriceChanged;
                Load -= UCOrderItemServiceGet_Load;
                Disposed -= UCOrderItemServiceGet_Disposed;
            }
        }

        /// <summary>
        /// Only acts when a kala price is linked.
        /// </summary>
        private void ChxRoundToMeter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Without a linked kala price, toggling has no effect on pricing.
            if (CurrentPriceObject?.RelatedOrderItemPriceOfKala != null)
            {
                // Takes the kala's rounding value, treating 0 as 100. For example, a kala value of
                // 0 with the box checked sends 100 to the price object. Unchecked, the Tag goes
                // back to 100 and the label is emptied.
                var currentRoundToMeterValue = CurrentPriceObject.RelatedOrderItemPriceOfKala.RoundDimensionToValue;
                RoundDimensionTo = 
                    currentRoundToMeterValue == 0 ? 
                    100 : 
                    currentRoundToMeterValue;
                // The flag is set after the rounding value, so the price object already has the
                // base when rounding is switched on.
                CurrentPriceObject.RoundToMeter = chxRoundToMeter.Checked;
            }

        }

        /// <summary>
        /// تغییر قیمت کل توسط کاربر
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcPricingNewOneLine2_OnChangeTotalManualy(object sender, EventArgs e)
        {
            // The total typed by the user becomes the price object's total. The unit price the
            // price object derives is then written back, so the control's unit price matches.
            if (CurrentPriceObject != null)
            {
                CurrentPriceObject.SetTotalPriceDirect(ucPricingNewOneLine2.TotalPrice);
                ucPricingNewOneLine2.VahedPrice = CurrentPriceObject.VahedPrice;
            }
        }

        /// <summary>
        /// Forwards the pricing control's property offset total to the price object.
        /// </summary>
        private void UcPricingNewOneLine2_OnTotalProperyOffsetChanged(object sender, EventArgs e)
        {
            // Ignored when there is no price object.
            if (CurrentPriceObject != null)
                CurrentPriceObject.OveralProprtyOffsetValue = ucPricingNewOneLine2.TotalProprtyOffsetValue;
        }

        /// <summary>
        /// Forwards the offset that is added to the order total.
        /// </summary>
        private void UcPricingNewOneLine2_OnTotalProperyOffsetAddToOrderChanged(object sender, EventArgs e)
        {
            // Ignored when there is no price object.
            if (CurrentPriceObject != null)
                CurrentPriceObject.OveralProprtyOffsetValueAddToOrder = ucPricingNewOneLine2.TotalPropertyOffsetAddToOrder;
        }

        /// <summary>
        /// جستجو خدمت
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchServices_Click(object sender, EventArgs e)
        {
            // Opens the service picker in single-select mode as a modal dialog.
            using (FrmManageService f = new FrmManageService(FrmManageService.ServiceFormMode.OneItemSelect))
            {
                f.ShowDialog();

                // The current selections are kept unless the dialog returns a service, in which
                // case its service, group and raste ids are used instead.
                int groupID = cmxGroupsInOverallService.SelectedKey;
                int serviceID = cmxServicesInOverallService.SelectedKey;
                int rasteID = cmxRasteInOverallService.SelectedKey;
                if (f.SelectedID != -1)
                {
                    serviceID = f.SelectedID;
                    groupID = f.SelectedGroupID;
                    rasteID = f.SelectedRasteID;
                }
                // In show-all mode the full list is rebound (keeping the old selection, with no
                // details refresh) before the service key is set.
                if (chxShowAll_orderService.Checked)
                {
                    FillAllServicesPreserveSelection(false);
                }
                else
                {
                    // Otherwise the raste is set first, then the group. Their handlers rebind
                    // groups and then services, so the chosen service is in the list before its
                    // key is set.
                    cmxRasteInOverallService.SelectedKey = rasteID;
                    cmxGroupsInOverallService.SelectedKey = groupID;
                }
                // Setting the key raises the service handler, which schedules the debounced
                // details refresh.
                cmxServicesInOverallService.SelectedKey = serviceID;
            }
        }

        /// <summary>
        /// جستجو و انتخاب واسط
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowPartners_Click(object sender, EventArgs e)
        {
            // Opens the person manager as a modal partner picker.
            using (FrmManagePersons f = new FrmManagePersons(false))
            {
                // Select mode and the partner flag must be set before ShowDialog.
                f.SelectMode = true;
                f.IsPartner = true;
                f.ShowDialog();

                // Keeps the current partner unless the dialog returned one.
                object partnerID = cmxPartner.SelectedValue;
                if (f.SelectedID != -1)
                {
                    partnerID = f.SelectedID;
                }
                // Refills the person table with -1 as the first argument, whatever pageType is,
                // then reapplies the selection to the refreshed rows.
                PersonSelectorDataProvider.Fill(orderDataSet1.person, -1, 1, -1);
                cmxPartner.SelectedValue = partnerID;
            }
        }

        /// <summary>
        /// Copies the form's quantity and unit price into the price object, recomputes its VAT, and
        /// then writes a VAT amount back into the pricing control.
        /// </summary>
        private void SyncServiceVatToPriceObject()
        {
            // Does nothing when there is no price object.
            if (CurrentPriceObject == null) return;
            // Both StuffQty and Quantity take the box's value.
            CurrentPriceObject.StuffQty = txtQtyInOverallService.decimal_number;
            CurrentPriceObject.Quantity = txtQtyInOverallService.decimal_number;
            CurrentPriceObject.VahedPrice = ucPricingNewOneLine2.VahedPrice;
            // The pre-discount total is recalculated before the percent is applied, so
            // RecalculateVat works on the current amount.
            CurrentPriceObject.CalcOveralPriceWihtoutDiscount();
            CurrentPriceObject.SetVatPercent(ucPricingNewOneLine2.VatPercent);
            CurrentPriceObject.RecalculateVat();
            // اگر CurrentPriceObject مالیات نداشت ولی فرم درصد داشت
            var vat = CurrentPriceObject.VatPrice;
            // When the price object reports no VAT but the control has a percent, the amount is
            // computed from the control's total with order offset. For example, 2,000,000 at 9
            // gives 180,000. Math.Round rounds midpoints to even by default. With a zero total the
            // VAT stays 0.
            if (vat == 0 && ucPricingNewOneLine2.VatPercent > 0)
            {
                var overallTotal = ucPricingNewOneLine2.TotalPriceWithOrderOfset;
                if (overallTotal > 0)
                    vat = System.Math.Round(overallTotal * ucPricingNewOneLine2.VatPercent / 100);
            }
            // Whichever amount was chosen becomes the control's VAT price.
            ucPricingNewOneLine2.VatPrice = vat;
        }

        /// <summary>
        /// حالت اضافه یا بروز رسانی‌کردن
        /// </summary>
        FormOperationMode _currentOperationMode = FormOperationMode.Insert;

        /// <summary>
        /// Writes every form value into oisc and returns that same field.
        /// </summary>
        private orderItemServicesClass FillOrderItemServiceFromForm()
        {
            // Runs first, so that Total and the VAT values read below are current.
            SyncServiceVatToPriceObject();
            oisc.IS_ONLINE = false;
            oisc.OVERALL_BUY_PRICE = txtOverallBuyPrice.decimal_number;
            oisc.BUY_PRICE = txtBuyPrice.decimal_number;
            oisc.HAVE_PARTNER = chxHavePartner.Checked;
            // -1 when no partner is selected. The partner record is loaded only for a real id.
            oisc.RELATED_PARTNER_ID = (int?)cmxPartner.SelectedValue ?? -1;
            if (oisc.RELATED_PARTNER_ID != -1)
            {
                oisc.RELATED_PARTNER.select(oisc.RELATED_PARTNER_ID);
            }
            // OVERALL_PRICE uses Total, which includes the VAT amount.
            oisc.OVERALL_PRICE = Total;
            oisc.VAHED_PERCENT = txtVahedPercentInOverallService.decimal_number;
            oisc.VAHED_PRICE = VahedPrice;
            oisc.DESCRIPTION = txtDescriptionInOverallService.Text;
            oisc.QTY = txtQtyInOverallService.decimal_number;
            oisc.ServiceCaption = txtServiceCaption.Text;
            oisc.RoundToOneMeter = chxRoundToMeter.Checked;
            oisc.SERVICE_ID = cmxServicesInOverallService.SelectedKey;
            // The service uses oisc's connection before it is loaded.
            oisc.SERVICE.con = oisc.con;
            oisc.SERVICE.select(oisc.SERVICE_ID);
            // An empty tariff list is stored as null rather than as an empty list.
            if (CurrentIntervalList != null && CurrentIntervalList.Count > 0)
            {
                oisc.IntervalList = CurrentIntervalList.Select(p => (ItableRefIDAvcPricingVO)p).ToList();
            }
            else
                oisc.IntervalList = null;
            // رفع باگ مغایرت قیمت خدمت و تیراژ
            oisc.PropertyValueList = getPropertyValues();
            // CombinedPricingList is never null; with no rows it is an empty list.
            oisc.CombinedPricingList = ucPricingNewOneLine2.GetCombinedPricingList() is { Count: > 0 } combinedPricingList
                ? combinedPricingList.Select(p => (IcombinedPropertyPricingVO)p).ToList()
                : new List<IcombinedPropertyPricingVO>();
            // Stores the lock mode together with the VAT percent and amount taken from the pricing
            // control.
            oisc.LockQtyToProduct = LockQtyToProduct;
            oisc.VatPercent = ucPricingNewOneLine2.VatPercent;
            oisc.VatPrice = ucPricingNewOneLine2.VatPrice;
            return oisc;
        }

        /// <summary>
        /// باز کردن فاکتور هزینه هر کدام از خدمات به کاربر برای بازنگری
        /// </summary>
        /// <param name="oisc"></param>
        public void UpdateService(orderItemServicesClass oisc)
        {
            // Loads an existing item for editing.
            try
            {
                // cancel pending timer
                debounceTimer.CancelPending();
                // Update mode comes first. From here on, both the service-combo handler and
                // UpdateSelectedServiceDetails ignore changes until the next add resets the mode
                // to Insert.
                SetOperationMode(FormOperationMode.Update);
                // Show-all is forced with its handler detached, so the toggle does not trigger a
                // rebind and details refresh. The raste and group combos are disabled, and the
                // full list is bound before the item's service key is set.
                chxShowAll_orderService.ToggleStateChanged -= chxShowAll_orderService_ToggleStateChanged;
                try
                {
                    chxShowAll_orderService.Checked = true;
                    cmxGroupsInOverallService.Enabled = cmxRasteInOverallService.Enabled = false;
                    FillAllServicesPreserveSelection(false);
                }
                finally
                {
                    chxShowAll_orderService.ToggleStateChanged += chxShowAll_orderService_ToggleStateChanged;
                }
                // The loaded item becomes oisc, so the next add updates this same instance.
                this.oisc = oisc;
                //با استفاده مجدد از سطر زیر باعث رفرش و بازگشت به مقدار اولیه اقلام جستجو میشود
                //تداخل در بایند مانع از درج در جستجو میشود
                cmxServicesInOverallService.SelectedValueChanged -= cmxServicesInOverallService_SelectedValueChanged;
                // The key is set while the service handler is detached (it is re-attached in
                // finally), so no debounced reload replaces the item's saved values.
                cmxServicesInOverallService.SelectedKey = oisc.SERVICE_ID;
                chxHavePartner.Checked = oisc.HAVE_PARTNER;
                cmxPartner.SelectedValue = oisc.RELATED_PARTNER_ID;
                // The item's service object is loaded for PrepareServicePrice, which sets the calc
                // type, stuff object, labels and buy price.
                oisc.SERVICE.select(oisc.SERVICE_ID);
                // The quantity is set in the box, the pricing control and _previousQty before
                // pricing is prepared.
                txtQtyInOverallService.Text = oisc.QTY.ToString();
                ucPricingNewOneLine2.Quantity = oisc.QTY;
                _previousQty = oisc.QTY;
                PrepareServicePrice(oisc.SERVICE);
                // Forced, so the item's saved property values and combined pricing are applied
                // even when the service and group match what the control already holds.
                InitObjectProperty(oisc.PropertyValueList, oisc.CombinedPricingList, true);
                // The buy price is applied after PrepareServicePrice, because its CalcBuyPrice
                // call would otherwise overwrite the saved value.
                BuyPrice = oisc.BUY_PRICE;
                txtVahedPercentInOverallService.Text = oisc.VAHED_PERCENT.ToString();
                // The unit price is set after the pricing reload, so the reload cannot reset it.
                ucPricingNewOneLine2.VahedPrice = oisc.VAHED_PRICE;
                txtDescriptionInOverallService.Text = oisc.DESCRIPTION;
                txtServiceCaption.Text = oisc.ServiceCaption;
                chxRoundToMeter.Checked = oisc.RoundToOneMeter;
                // Reapplying the lock recomputes the quantity from the kala dimensions when a kala
                // price is linked.
                LockQtyToProduct = oisc.LockQtyToProduct;
                // VAT is restored last and then synced, so the price object and the display agree
                // with the saved item.
                ucPricingNewOneLine2.VatPercent = oisc.VatPercent;
                ucPricingNewOneLine2.VatPrice = oisc.VatPrice;
                SyncServiceVatToPriceObject();
                ApplyVatDisplayLayout();
            }
            finally
            {
                // Always re-attached, so the combo responds again after loading.
                cmxServicesInOverallService.SelectedValueChanged += cmxServicesInOverallService_SelectedValueChanged;
            }
        }

        /// <summary>
        /// Current property values from the pricing control.
        /// </summary>
        private List<PropertyTuple> getPropertyValues()
        {
            // Forwards to the pricing control's GetpropertyValues.
            return ucPricingNewOneLine2.GetpropertyValues();
        }

        #region On Event Method

        /// <summary>
        /// Mirrors the price object's overall price into the pricing control.
        /// </summary>
        private void OrderItemPrice_OnChangedOveralPrice(decimal newValue)
        {
            // Writes the new overall price into the pricing control's TotalPrice.
            ucPricingNewOneLine2.TotalPrice = newValue;
        }

        /// <summary>
        /// Mirrors the total that includes the order offset.
        /// </summary>
        private void OrderItemPrice_OnChangedOveralPriceAddToOrder(decimal newValue)
        {
            // Writes it into TotalPriceWithOrderOfset.
            ucPricingNewOneLine2.TotalPriceWithOrderOfset = newValue;
        }

        /// <summary>
        /// Mirrors the price object's quantity into the pricing control.
        /// </summary>
        private void CurrentPriceObject_OnQuantityChanged(decimal newValue)
        {
            // Writes the new quantity into the pricing control.
            ucPricingNewOneLine2.Quantity = newValue;
        }

        /// <summary>
        /// Shows the partner's overall cost in the read-only box.
        /// </summary>
        private void CurrentPriceObject_OnOveralBuyPriceChanged(decimal newValue)
        {
            // Displays the new overall buy price as text.
            txtOverallBuyPrice.Text = newValue.ToString();
        }

        /// <summary>
        /// Typing a quantity updates only StuffQty and recalculates the total. Quantity itself is
        /// copied by FillCurrentPriceObjectFromForm and SyncServiceVatToPriceObject.
        /// </summary>
        private void txtQtyInOverallService_TextChanged(object sender, EventArgs e)
        {
            // Skipped when there is no price object.
            if (CurrentPriceObject != null)
            {
                CurrentPriceObject.StuffQty = txtQtyInOverallService.decimal_number;
                CurrentPriceObject.CalcOveralPriceWihtoutDiscount();
            }
            // The tooltip is refreshed even without a price object.
            RefreshServicePriceCalcTooltips();
        }
        #endregion

        /// <summary>
        /// Links the kala's price object to this control's own price object, which is never
        /// replaced.
        /// </summary>
        public void SetCurrentPriceObject(OrderItemPrice priceObject)
        {
            // Only the link changes; CurrentPriceObject itself stays the same instance.
            CurrentPriceObject.SetRelatedOrderItemPriceOfKala(priceObject);
        }

        /// <summary>
        /// باز کردن قسمت خدمات در اژانس
        /// </summary>
        /// <param name="priceObject"></param>
        public void Open(OrderItemPrice priceObject)
        {
            // Links the kala price, resets the form, then aligns the round box with the kala's
            // RoundToMeter.
            SetCurrentPriceObject(priceObject);
            ClearForms();
            // The box is assigned only when it differs, so its toggle handler runs only on a real
            // change.
            if (priceObject != null && chxRoundToMeter.Checked != priceObject.RoundToMeter)
                chxRoundToMeter.Checked = priceObject.RoundToMeter;
            // Makes sure the tooltip binders exist before refreshing them.
            EnsurePriceCalcTooltipBinders();
            RefreshServicePriceCalcTooltips();
        }

        /// <summary>
        /// Copies the quantity box into both quantity fields of the price object.
        /// </summary>
        private void FillCurrentPriceObjectFromForm()
        {
            // StuffQty and Quantity take the same value.
            CurrentPriceObject.StuffQty = txtQtyInOverallService.decimal_number;
            CurrentPriceObject.Quantity = txtQtyInOverallService.decimal_number;
        }

        #region private Method
        /// <summary>
        /// تغییر قیمت واحد
        /// </summary>
        /// <param name="newValue"></param>
        private void CurrentPriceObject_OnChangedVahedPrice(decimal newValue)
        {
            // Only in PERCENT mode does the price object's unit price drive the control; in other
            // modes the control is the source.
            if (CurrentOrderServiceCalcType == priceCalcTypeEnum.PERCENT)
                ucPricingNewOneLine2.VahedPrice = newValue;
        }

        /// <summary>
        /// تغییر قیمت واحد در UC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcPricingNewOneLine1_OnChangeVahedPrice(object sender, EventArgs e)
        {
            // A unit price typed in the control goes into the price object.
            CurrentPriceObject.VahedPrice = ucPricingNewOneLine2.VahedPrice;
            // The tooltip is refreshed so it shows the new unit price.
            RefreshServicePriceCalcTooltips();
        }

        /// <summary>
        /// تغییر مقدار قیمت های تعرفه
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Value"></param>
        private void UcPricingNewOneLine1_OnChangeIntervalValue(int ID, decimal Value)
        {
            // Ignored before any tariff list exists.
            if (CurrentIntervalList == null)
                return;
            // Rows are matched by their negated pricing id; an unknown id is ignored.
            tableRefIDAvcPricingVO AvcObj =
                CurrentIntervalList.Where(p => p.Id == ID).FirstOrDefault();
            
            if (AvcObj != null)
            {
                // The row is edited in place, so the next FillOrderItemServiceFromForm copies the
                // new price into oisc.IntervalList.
                AvcObj.Price = Value;
            }
        }
        #endregion
        /// <summary>
        /// چک کردن کلید در فرم قبل از دکمه ها به کاربر داده میشه
        /// </summary>
        /// <param name="e"></param>
        public void OnKeyDownPerform(KeyEventArgs e)
        {
            // Lets a host form forward its key events, so F4 works without this control having
            // focus.
            OnKeyDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F4 clicks the add/edit button, and the base handler still runs.
            if (KeyTools.IsKey(Keys.F4, e))
            {
                btnAddServiceInOrderItem.PerformClick();
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// پر کردن تعرفه
        /// </summary>
        /// <param name="refID"></param>
        private void FillIntervalFromIntervalPricing(int refID, refTypeEnum refType)
        {
            // Loads the tariff rows for refID under the current price group.
            IntervalPricingClass ipc = new IntervalPricingClass();
            // Reading CurrentPriceGroup may reload the group row and update the price object
            // first.
            var list = ipc.getList(ipc.SelectByRefID(refType, refID, CurrentPriceGroup.ID));
            // Each row gets RefID -1, the service ref type and the negated pricing id; for
            // example, pricing row 7 becomes Id -7. InitObjectProperty, which runs right after,
            // replaces this list whenever its reload condition passes.
            CurrentIntervalList =
                list.Select(p => new tableRefIDAvcPricingVO()
                {
                    FromValue = (float)p.FROM_VALUE,
                    ToValue = (float)p.TO_VALUE,
                    Price = GetValue(p),
                    RefID = -1,
                    RefType = refTypeEnum.service,
                    Id = -1 * p.ID
                }).ToList();
        }

        /// <summary>
        /// Tariff rows use the sell price only.
        /// </summary>
        private decimal GetValue(IntervalPricingClass p) => p.SELL_PRICE;

        /// <summary>
        /// مقداردهی ویژگی های کالا
        /// </summary>
        /// <param name="properties"></param>
        private void InitObjectProperty(List<PropertyTuple> properties = null, List<IcombinedPropertyPricingVO> combinedPricingDetails = null, bool force = false)
        {
            // Runs only at runtime, after initialization, with a service selected.
            if (!IsInDesignMode && isInitialized && CurrentServiceID > 0)
            {
                // The calc type is pushed on every call, even when pricing is not reloaded.
                ucPricingNewOneLine2.SetCalcType(CurrentOrderServiceCalcType);
                // Reloads when the pricing control holds another service, when its group differs
                // from a valid current group, or when forced. Otherwise the existing tariff and
                // property values stay.
                if (
                    (ucPricingNewOneLine2.CurrentRefID != CurrentServiceID ||
                    (ucPricingNewOneLine2.CurrentPriceGroup != null && CurrentPriceGroup.ID != -1
                    && CurrentPriceGroup.ID != ucPricingNewOneLine2.CurrentPriceGroup.ID))
                    || force)
                {
                    var ipc = new IntervalPricingClass();
                    // Builds tariff rows tied to the service id with the orderItemServices ref
                    // type, unlike FillIntervalFromIntervalPricing, which uses -1 and service.
                    var list = ipc.getList(ipc.SelectByRefID(refTypeEnum.service, CurrentServiceID, CurrentPriceGroup.ID));
                    var tableRefIDAvcPricingVOs =
                        list.Select(p => new tableRefIDAvcPricingVO()
                        {
                            FromValue = (float)p.FROM_VALUE,
                            ToValue = (float)p.TO_VALUE,
                            Price = GetValue(p),
                            RefID = CurrentServiceID,
                            RefType = refTypeEnum.orderItemServices,
                            Id = -1 * p.ID
                        }).ToList();
                    CurrentIntervalList = tableRefIDAvcPricingVOs;
                    // Passes the tariff list, the optional saved property values and the combined
                    // pricing to the pricing control; new services pass nulls.
                    ucPricingNewOneLine2.InitPricing(CurrentServiceID, refTypeEnum.service, CurrentPriceGroup.ID,
                        CurrentIntervalList, properties, combinedPricingDetails);
                }
            }
        }

        /// <summary>
        ///  پر کردن تعرفه بر اساس تغییر خدمت
        ///  پر کردن مشخصات بر اساس تغییر خدمت
        /// </summary>
        /// <param name="sc"></param>
        private void SetUCPricingBasedOnServiceChange(serviceClass sc)
        {
            // Loads the service's tariff rows, then lets InitObjectProperty reload the pricing
            // control when its condition passes.
            FillIntervalFromIntervalPricing(sc.ID, refTypeEnum.service);
            InitObjectProperty();
        }

        /// <summary>
        /// قرار دادن جزئیات مربوط به محاسبه قیمت در لیبل
        /// </summary>
        /// <param name="sc"></param>
        private void updateServiceDetailsRelToPriceCalcTypeInOverallServices(serviceClass sc)
        {
            // The calc type is set first so the general visibility rules apply before the per-type
            // changes below.
            CurrentOrderServiceCalcType = sc.PRICE_CALC_TYPE;
            // The label starts with the shared prefix, and each case appends the pricing basis.
            lblPriceCalcTypeInOverallServices.Visible = true;
            lblPriceCalcTypeInOverallServices.Text = "محاسبه قیمت بر اساس: ";

            switch (sc.PRICE_CALC_TYPE)
            {
                // For DIMENSION the percent box is enabled and the label shows the formula text.
                case priceCalcTypeEnum.DIMENSION:
                    {
                        txtVahedPercentInOverallService.Enabled = true;
                        lblVahedPercentInOverallServices.ForeColor = Color.Black;
                        lblFormulaInOverallService.Text = sc.FORMULA;
                        lblPriceCalcTypeInOverallServices.Text += "فرمول";
                        // Recomputed with the new formula, since the calc-type setter tested
                        // whatever text the label held before.
                        lblDimensionRoundToValue.Visible = chxRoundToMeter.Visible = 
                            CheckFormulaContainRoundToMeterNeed(sc.FORMULA);
                        break;
                    }
                // For NUMBER the percent box is disabled.
                case priceCalcTypeEnum.NUMBER:
                    {
                        txtVahedPercentInOverallService.Enabled = false;
                        lblVahedPercentInOverallServices.ForeColor = Color.Black;

                        lblPriceCalcTypeInOverallServices.Text += "تعداد";
                        break;
                    }
                // For PERCENT the percent box is enabled and its label is shown in red.
                case priceCalcTypeEnum.PERCENT:
                    {
                        txtVahedPercentInOverallService.Enabled = true;
                        lblVahedPercentInOverallServices.ForeColor = Color.Red;

                        lblPriceCalcTypeInOverallServices.Text += "درصد";
                        break;
                    }
                // Any other calc type hides the calc-type label.
                default:
                    {
                        lblPriceCalcTypeInOverallServices.Visible = false;
                        break;
                    }
            }
            // The quantity is hidden only for PERCENT services whose partner calc type is not
            // NUMBER. For example, a PERCENT service with a NUMBER partner calc type keeps its
            // quantity visible.
            lblQtyInOverallServices.Visible = txtQtyInOverallService.Visible = sc.PRICE_CALC_TYPE != priceCalcTypeEnum.PERCENT || sc.PARTNER_PRICE_CALC_TYPE == priceCalcTypeEnum.NUMBER;
            // Pricing is reloaded after the visibility settings are in place.
            SetUCPricingBasedOnServiceChange(sc);
            RefreshServicePriceCalcTooltips();
        }

        #region ToolTip Helpers
        /// <summary>
        /// Copies the form's inputs into the price object before the tooltip is built.
        /// </summary>
        private void SyncCurrentPriceObjectForTooltip()
        {
            // Sync form inputs into price object before building tooltip
            if (CurrentPriceObject == null) return;
            // Copies the quantity into both quantity fields.
            FillCurrentPriceObjectFromForm();
            // Also copies the unit price and the percent.
            CurrentPriceObject.VahedPrice = ucPricingNewOneLine2.VahedPrice;
            CurrentPriceObject.VahedPercentInServicce = txtVahedPercentInOverallService.decimal_number;
            // Reading CurrentPriceGroup here is done for its side effect: it reloads the group row
            // and copies its sell percent and pricing method into the price object.
            if (CurrentServiceID > 0)
            {
                // ensure current stuff object and group are bound (used for verbose breakdown)
                var s = CurrentPriceGroup;
            }
        }

        /// <summary>
        /// Builds the breakdown text from the synced price object.
        /// </summary>
        private string BuildServicePriceCalcTypeTooltip()
        {
            // Syncs the form into the price object first, so the text matches what is on screen.
            SyncCurrentPriceObjectForTooltip();
            // Use resolved service from the OrderItemPrice current stuff (backend formula + type)
            var sc = CurrentPriceObject?.CurrentStuffObject as serviceClass;
            // No loaded service, or a service whose ID is -1, gives an empty tooltip.
            if (sc == null || sc.ID == -1)
                return string.Empty;
            // The backing field is passed, together with the service's formula.
            return ChapyarBT.Utils.PriceCalculationBreakdownBuilder.FromServicePrice(
                CurrentPriceObject,
                _CurrentOrderServiceCalcType,
                sc.FORMULA);
        }
        #endregion
        /// <summary>
        /// Rebinds the service list when the show-all box is toggled.
        /// </summary>
        private void chxShowAll_orderService_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Skipped while in the designer.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
            // Rebinds with a synchronous details refresh, then locks the raste and group combos
            // while show-all is on.
            RefreshServicesComboBinding(true);
            cmxGroupsInOverallService.Enabled = cmxRasteInOverallService.Enabled = !chxShowAll_orderService.Checked;
        }

        /// <summary>
        /// Rebinds the full list without losing the selection when possible.
        /// </summary>
        private void FillAllServicesPreserveSelection(bool refreshSelectedServiceDetails = true)
        {
            // Remembers the current key, and detaches the handler so that rebinding and
            // re-selecting do not schedule a debounced reload.
            int serviceId = cmxServicesInOverallService.SelectedKey;
            cmxServicesInOverallService.SelectedValueChanged -= cmxServicesInOverallService_SelectedValueChanged;
            try
            {
                BindAllServicesInOverallService();
                // The old key is restored when it is still in the list.
                if (serviceId != -1)
                    cmxServicesInOverallService.SelectedKey = serviceId;
                // If it is gone or there was none, the config default is tried. If that is not
                // positive or not found, the selection is cleared. For example, a deleted service
                // 15 with a default of 3 ends on 3.
                if (serviceId == -1 || cmxServicesInOverallService.SelectedKey != serviceId)
                {
                    int defaultServiceId = config.DefaultServiceID;
                    cmxServicesInOverallService.SelectedKey = defaultServiceId;
                    if (defaultServiceId <= 0 || cmxServicesInOverallService.SelectedKey != defaultServiceId)
                        cmxServicesInOverallService.SelectedIndex = -1;
                }
            }
            finally
            {
                // Re-attached even if binding throws.
                cmxServicesInOverallService.SelectedValueChanged += cmxServicesInOverallService_SelectedValueChanged;
            }
            // Refreshes the details at most once, after the final selection is known.
            if (refreshSelectedServiceDetails)
                RefreshSelectedServiceDetails();
        }

        /// <summary>
        /// تغییر حالت دارای واسط یا نبودن واسطه
        /// </summary>
        /// <param name="value"></param>
        private void setHavePartner(bool value)
        {
            // Setting Checked raises CheckedChanged only on a real change. When this is called
            // from that handler, the value already matches, so there is no loop.
            chxHavePartner.Checked = value;
            // The partner inputs are enabled or disabled together with the flag.
            cmxPartner.Enabled = value;
            btnShowPartner.Enabled = value;
            txtBuyPrice.Enabled = value;
            txtOverallBuyPrice.Enabled = value;
            // The price object's HavePartner flag follows the box.
            if (CurrentPriceObject != null)
                CurrentPriceObject.HavePartner = value;
        }

        /// <summary>
        /// Passes the customer id on to the pricing control.
        /// </summary>
        public void SetCustomerID(int personid)
        {
            // Stored as the pricing control's CustomerID.
            ucPricingNewOneLine2.CustomerID = personid;
        }

        /// <summary>
        /// دارای واسط
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chxHavePartnerInOverallServices_CheckedChanged(object sender, EventArgs e)
        {
            // Without the partner module, the check is refused and undone. Unchecking raises this
            // handler again, which takes the else branch with false.
            if (chxHavePartner.Checked && !mySettingClass.isModuleActive(ModulesEnum.SubsystemPartner))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم\u200Cافزار تماس بگیرید", false, "", RightToLeft.Yes);
                chxHavePartner.Checked = false;
            }
            else
            {
                // Otherwise the inputs are enabled or disabled and the buy price is recalculated.
                setHavePartner(chxHavePartner.Checked);
                CalcBuyPrice();

                // Unchecking clears the partner. The partner-changed handler then runs
                // CalcBuyPrice again, which sets 0.
                if (!chxHavePartner.Checked)
                {
                    cmxPartner.SelectedValue = -1;
                }
            }
        }

        #region combo changes
        /// <summary>
        /// تغییر مقدار رسته و گروه در قسمت زیر بار و ثبت سفارش
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmxRasteAndGroupsInOverallServices_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both combos stop here when no raste is selected.
            int rasteID = cmxRasteInOverallService.SelectedKey;
            if (rasteID == -1)
                return;

            // The sender's name tells the raste combo apart from the group combo.
            if (((Control)sender)?.Name == "cmxRasteInOverallService")
            {
                // A new raste rebinds its groups. When allowed, and when the id is a defined
                // rasteEnum value, the configured default group is selected; -1 means there is
                // none.
                BindGroupsInOverallService(rasteID);
                if (allowChangeCMXINOverallServices && Enum.IsDefined(typeof(rasteEnum), rasteID))
                {
                    int defaultGroupsid = configurationClass.SingletonInstance.getDefaultGroup((rasteEnum)rasteID);
                    if (defaultGroupsid != -1)
                        cmxGroupsInOverallService.SelectedKey = defaultGroupsid;
                }
            }
            else
            {
                // A group change needs a real group.
                int groupID = cmxGroupsInOverallService.SelectedKey;
                if (groupID == -1)
                    return;
                // Only outside show-all mode, and only when not suppressed, the service list is
                // rebound and the details refreshed synchronously.
                if (allowChangeCMXINOverallServices && !chxShowAll_orderService.Checked)
                {
                    BindServicesInOverallService(groupID, true);
                    RefreshSelectedServiceDetails();
                }
            }
        }


        /// <summary>
        /// A new partner changes the buy price.
        /// </summary>
        private void cmxPartnerInOverallServices_SelectedValueChanged(object sender, EventArgs e)
        {
            // Recomputes the buy price for the new partner.
            CalcBuyPrice();
        }
        #endregion
        /// <summary>
        /// Derives the buy price from the partner's price group and the current service.
        /// </summary>
        private void CalcBuyPrice()
        {

            // No partner checked, or no partner selected, means a buy price of 0.
            if (chxHavePartner.Checked)
            {
                priceGroupClass pgc = new priceGroupClass();

                int priceGroupID = 0;
                // Reads the selected partner's own price group.
                if (CurrentPartnerID != -1)
                {
                    personClass pc = new personClass();
                    pc.select(CurrentPartnerID);
                    priceGroupID = pc.PRICE_GROUP_ID;
                }
                else
                {
                    BuyPrice = 0;
                    return;
                }

                // A partner without a price group falls back to the config default.
                if (priceGroupID <= 0)
                {
                    priceGroupID = config.DefaultPriceGroupID;
                }


                // If no group row exists for this service, BuyPrice keeps its previous value. If
                // one exists, its BUY_PRICE is used when pageType is 1, and 0 otherwise.
                if (pgc.select(2, priceGroupID, CurrentServiceID))
                {
                    BuyPrice = pageType == 1 /*ثبت سفارش*/ ? pgc.BUY_PRICE : 0;

                }
            }
            else
            {
                BuyPrice = 0;
            }
        }

        /// <summary>
        /// چک کردن معتبر بودن ورودی های فرم
        /// </summary>
        public bool CheckIsValid()
        {
            // A service must be selected. The add click itself does not run this check.
            if (cmxServicesInOverallService.SelectedKey == -1)
            {
                tools.showMessageBox("خطا", "هیچ خدمتی را انتخاب نکرده\u200Cاید", false, "", RightToLeft.Yes);
                cmxServicesInOverallService.Focus();
                return false;
            }

            // When the partner box is checked, a partner must be chosen as well.
            if (chxHavePartner.Checked)
            {

                // A null selection counts as -1.
                if (((int?)cmxPartner.SelectedValue ?? -1) == -1)
                {
                    tools.showMessageBox("خطا", "هیچ واسطه\u200Cای انتخاب نشده است", false, "", RightToLeft.Yes);
                    cmxPartner.Focus();
                    return false;
                }
            }

            // Both checks passed.
            return true;
        }

        /// <summary>
        /// Resets the form for a new service.
        /// </summary>
        public void ClearForms()
        {
            // The reset is bracketed by StopRaisingChangeEvents(true) and (false). The second call
            // sits in finally, so it runs even if a step throws.
            try
            {
                CurrentPriceObject.StopRaisingChangeEvents(true);
                // Clears the tariff list, description and quantity, and turns the partner off.
                CurrentIntervalList = null;
                txtDescriptionInOverallService.Text = "";

                txtQtyInOverallService.Text = "1";

                setHavePartner(false);
                if (PriceGroupID <= 0)
                    PriceGroupID = config.DefaultPriceGroupID;
                // Setting the raste raises its handler, which rebinds groups and may pick the
                // default group.
                cmxRasteInOverallService.SelectedKey = config.DefaultRaste;

                // The show-all default follows CurrentMaster, as in EnsureInitialized.
                if (CurrentMaster == OrderItemServiceMaster.OrderItem)
                    chxShowAll_orderService.Checked = config.ShowAllServices;
                else
                    chxShowAll_orderService.Checked = config.ShowAllOverallServices;

                // Raste and group are locked while show-all is on.
                cmxGroupsInOverallService.Enabled = cmxRasteInOverallService.Enabled = !chxShowAll_orderService.Checked;
                // The service is cleared with its handler detached, so no debounced reload runs
                // for an empty selection.
                cmxServicesInOverallService.SelectedValueChanged -= cmxServicesInOverallService_SelectedValueChanged;
                try
                {
                    cmxServicesInOverallService.SelectedKey = -1;
                }
                finally
                {
                    cmxServicesInOverallService.SelectedValueChanged += cmxServicesInOverallService_SelectedValueChanged;
                }
                // In show-all mode this may reselect the config default service, which the final
                // step below then loads.
                RefreshServicesComboBinding();
                // Clears the pricing control's items.
                ucPricingNewOneLine2.ClearItems();
                // Resets the buy price, partner, labels, percent, caption and round box.
                txtBuyPrice.Text = "0";

                cmxPartner.SelectedValue = -1;
                lblFormulaInOverallService.Visible = false;
                lblFormulaInOverallService.Text = "";
                lblPriceCalcTypeInOverallServices.Visible = false;
                lblVahedInOrderServices.Text = "";
                txtVahedPercentInOverallService.Text = "0";
                txtServiceCaption.Text = "";
                chxRoundToMeter.Checked = false;
                // The quantity is copied into the price object and then pushed to the pricing
                // control directly.
                FillCurrentPriceObjectFromForm();
                ucPricingNewOneLine2.Quantity = CurrentPriceObject.Quantity;
                // Re-checks whether the VAT area should be shown.
                ApplyVatDisplayLayout();
            }
            finally
            {
                // Re-enables the price object's change events.
                CurrentPriceObject.StopRaisingChangeEvents(false);
            }

            // If show-all left a service selected, its details are loaded synchronously after the
            // events are back on.
            if (chxShowAll_orderService.Checked && cmxServicesInOverallService.SelectedKey != -1)
                RefreshSelectedServiceDetails();
        }

        /// <summary>
        /// آیا فرمول به ابعاد یا مساحت وابسته است
        /// </summary>
        /// <param name="formula"></param>
        private bool CheckFormulaContainRoundToMeterNeed(string formula)
        {
            // True when the formula uses any of the four dimension or area tokens. The match is
            // ordinal and case-sensitive. For example, "[Area]*2" gives true and "[Qty]*5" gives
            // false.
            if (formula.Contains("[XReq]")
                || formula.Contains("[YReq]")
                || formula.Contains("[Area]")
                || formula.Contains("[AreaXQty]"))
            {
                // One matching token is enough.
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Multiplies the current quantity by CurrentQtyKala.
        /// </summary>
        private void BtnMultiplyQtyKala_Click(object sender, EventArgs e)
        {
            // Each press multiplies again. For example, with CurrentQtyKala 50, a quantity of 2
            // becomes 100 and then 5000.
            txtQtyInOverallService.Text = (CurrentQtyKala * txtQtyInOverallService.decimal_number)
                .ToString();

        }



        private void TblOrderService_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The percent always goes to the price object, whatever the calc type.
        /// </summary>
        private void TxtVahedPercentInOverallService_TextChanged(object sender, EventArgs e)
        {
            // Sets VahedPercentInServicce from the box's number.
            CurrentPriceObject.VahedPercentInServicce = txtVahedPercentInOverallService.decimal_number;
            // The tooltip is refreshed to show the new percent.
            RefreshServicePriceCalcTooltips();
        }

        /// <summary>
        /// The host passes the base amount used by percent-priced services.
        /// </summary>
        public void SetOveralPriceForPercent(decimal value)
        {
            // Hands the value to the price object's SetOveralPriceForPercent.
            CurrentPriceObject.SetOveralPriceForPercent(value);
        }

        /// <summary>
        /// Reacts only while the box has focus, so text written by the BuyPrice setter or by
        /// CalcBuyPrice does not feed back into it.
        /// </summary>
        private void TxtBuyPriceInOverallServices_TextChanged(object sender, EventArgs e)
        {
            // The typed number becomes the buy price.
            if (txtBuyPrice.Focused)
                BuyPrice = txtBuyPrice.decimal_number;

        }

        /// <summary>
        /// In Update mode service changes are ignored; otherwise the details reload is debounced.
        /// </summary>
        private void cmxServicesInOverallService_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns while an existing item is being edited.
            if (_currentOperationMode == FormOperationMode.Update)
                return;

            // Debounced, so rapid changes reload only once.
            RefreshSelectedServiceDetails(true);

        }

        /// <summary>
        /// Any exception from the details update is logged through ErrorManager.writeError and not
        /// rethrown. This applies to both the debounced path and the direct path.
        /// </summary>
        private void RefreshSelectedServiceDetails(bool useDebounce = false)
        {
            Action refreshSelection = () =>
            {
                try
                {
                    UpdateSelectedServiceDetails();
                }
                catch (Exception ex)
                {
                    ExceptionManager.ErrorManager.writeError(ex);
                }
            };

            // The debounced path goes through debounceTimer with an interval of 300.
            if (useDebounce)
            {
                debounceTimer.Debounce(
                    300, // Adjust interval based on your needs
                    _ => refreshSelection(),
                    null);
            }
            else
            {
                // Without the debounce, the update runs at once.
                refreshSelection();
            }
        }

        /// <summary>
        /// Reloads all service-dependent inputs from the selected service.
        /// </summary>
        private void UpdateSelectedServiceDetails()
        {
            // Returns in Update mode.
            if (_currentOperationMode == FormOperationMode.Update)
                return;

            serviceClass sc = new serviceClass();
            try
            {
                // No selection resets the labels and round controls, and the percent box to "0".
                if (cmxServicesInOverallService.SelectedKey == -1)
                {
                    lblVahedInOrderServices.Text = "";
                    lblPriceCalcTypeInOverallServices.Visible = false;
                    lblFormulaInOverallService.Text = "";
                    lblFormulaInOverallService.Visible = false;
                    lblDimensionRoundToValue.Visible = false;
                    chxRoundToMeter.Visible = false;
                    txtVahedPercentInOverallService.Text = "0";

                    return;
                }

                // Lowering the flag keeps the raste/group handler from changing combos while this
                // runs; finally restores it.
                allowChangeCMXINOverallServices = false;
                sc.select(CurrentServiceID);
                // The service's default quantity is used when it is positive, otherwise 1, and it
                // is also remembered for unlocking.
                if (sc.DefaultQty > 0)
                {
                    txtQtyInOverallService.Text = sc.DefaultQty.ToString();
                    _previousQty = sc.DefaultQty;
                }
                else
                {
                    txtQtyInOverallService.Text = "1";
                    _previousQty = 1;
                }
                // Prepares the calc type, stuff object and buy price, then reloads pricing.
                PrepareServicePrice(sc);
                InitObjectProperty();
                
                // Takes the VAT percent from the service, syncs it into the price object, and
                // updates the VAT display.
                ucPricingNewOneLine2.VatPercent =  sc.VatPercent;
                SyncServiceVatToPriceObject();
                ApplyVatDisplayLayout();
                // In show-all mode the raste and group combos are aligned with the service without
                // triggering their handlers.
                if (chxShowAll_orderService.Checked)
                    SyncRasteAndGroupFromService(sc);

                //اعمال نوع قفل کمیت
                if (CurrentPriceObject?.RelatedOrderItemPriceOfKala != null)
                {
                    // The lock applies only when a kala price is linked. Otherwise a service with
                    // a lock raises a warning toast for 3000, and no lock is applied.
                    LockQtyToProduct = sc.LockQtyToProduct;
                }
                else if (sc.LockQtyToProduct != LockQtyToProductEnum.NONE)
                {
                    new ToastManager().DisplayToastNotification(
                        ToastNotificationType.WARNING,
                        "پیام",
                        "برای خدمات کلی، ارتباط خدمت با کالا لحاظ نخواهد شد.",
                        this.ParentForm,
                        3000);
                }
            }
            finally
            {
                // Restores the flag and drops the local service object.
                allowChangeCMXINOverallServices = true;
                sc = null;
            }
        }

        /// <summary>
        /// Sets up the price object and labels for a service.
        /// </summary>
        private void PrepareServicePrice(serviceClass sc)
        {
            // The calc type is set before SetStuffObject, so the price object is told about a
            // service whose type is already in place.
            CurrentOrderServiceCalcType = sc.PRICE_CALC_TYPE;//رفع باگ در قسمت قفل
            // Uses the combo's key as the id.
            CurrentPriceObject.SetStuffObject(CurrentServiceID, sc);
            // Shows the service's unit name.
            lblVahedInOrderServices.Text = sc.VAHED_NAME;
            // Updates the calc-type label and inputs, and reloads pricing for this service.
            updateServiceDetailsRelToPriceCalcTypeInOverallServices(sc);
            // The buy price is computed last, for the current partner and service.
            CalcBuyPrice();
        }

        #region On click events
        /// <summary>
        /// برای اضافه کردن یک خدمت به liswt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddServiceInOrderItem_Click(object sender, EventArgs e)
        {
            // Fills oisc, hands it to subscribers, and then starts a new instance so the one they
            // received is not changed again.
            try
            {
                // Writes the form into oisc.
                FillOrderItemServiceFromForm();
                // Raises OnAddClickEvent with the filled item.
                OnAddClickEvent?.Invoke(this, oisc);
                oisc = new orderItemServicesClass();
            }
            finally
            {
                // Always returns to Insert and clears the form, even when filling or a subscriber
                // throws.
                SetOperationMode(FormOperationMode.Insert);
                ClearForms();
            }
        }

        #endregion
        /// <summary>
        /// حالت اضافه یا ویرایش
        /// </summary>
        private enum FormOperationMode
        {
            /// <summary>
            /// Adding a new service.
            /// </summary>
            Insert,
            /// <summary>
            /// Editing a loaded service; service-combo changes are ignored.
            /// </summary>
            Update
        }

        /// <summary>
        /// خدمت مربوط به سفارش است یا آیتم سفارش
        /// </summary>
        public enum OrderItemServiceMaster
        {
            /// <summary>
            /// The service belongs to the whole order.
            /// </summary>
            Order,
            /// <summary>
            /// The service belongs to one order item.
            /// </summary>
            OrderItem
        }

        /// <summary>
        /// تعیین نوع حالت قفل قیمت
        /// </summary>
        /// <param name="value"></param>
        private void SetLockQtyToProduct(LockQtyToProductEnum value)
        {
            // The enum is stored in the Tag, and the icon and tooltip follow it.
            btnLockQty.Tag = value;
            btnLockQty.Image = value != LockQtyToProductEnum.NONE ? Properties.Resources.lock_20 : Properties.Resources.unlock_20;
            tooltip.SetToolTip(btnLockQty, serviceClass.GetLockQtyToProductString(value));
            // The quantity can be typed only when there is no lock.
            txtQtyInOverallService.Enabled = value == LockQtyToProductEnum.NONE;
            // Locking remembers the typed quantity first, so unlocking can restore it.
            if (value != LockQtyToProductEnum.NONE)
            {
                _previousQty = txtQtyInOverallService.decimal_number;
                // With a kala price linked, the quantity is derived from the kala. Its dimensions
                // are worked out from its CM flag, size, quantity and rounding settings, and
                // CalcQtyByLockType turns them into a quantity for the lock mode. Without a kala,
                // the box keeps its value but is disabled.
                if (CurrentPriceObject?.RelatedOrderItemPriceOfKala != null)
                {
                    var oldKalaQty = CurrentPriceObject.RelatedOrderItemPriceOfKala.StuffQty;
                    var calcKalaQty = oldKalaQty;
                    var IsCm = CurrentPriceObject.RelatedOrderItemPriceOfKala.IsCM;
                    var width = CurrentPriceObject.RelatedOrderItemPriceOfKala.Width;
                    var height = CurrentPriceObject.RelatedOrderItemPriceOfKala.Height;
                    var RoundToMeter = CurrentPriceObject.RelatedOrderItemPriceOfKala.RoundDimensionToValue;
                    var qty = CurrentPriceObject.RelatedOrderItemPriceOfKala.StuffQty;
                    orderClass.GetDimensionsByConfigs(IsCm, width, height, qty, chxRoundToMeter.Checked, RoundToMeter, out var newWidth, out var newHeight, out var newXReq, out var newYReq);
                    calcKalaQty = orderItemServicesClass.CalcQtyByLockType(value, qty, newWidth, newHeight, newXReq, newYReq);
                    txtQtyInOverallService.Text = (calcKalaQty).ToString();
                }
                return;
            }
            // Unlocking restores the remembered quantity.
            txtQtyInOverallService.Text = _previousQty.ToString();
        }

        /// <summary>
        /// دوباره محاسبه همه خدماتی که قفل قیمت دارند
        /// باید برای همه خدمات فعال در سند سفارش یا هزینه هر آیتم بار
        /// </summary>
        public void RecalcTheLock()
        {
            // Reapplies the current mode, so a locked quantity is recomputed from the current kala
            // values.
            SetLockQtyToProduct(LockQtyToProduct);
        }
        /// <summary>
        /// تغییر نوع قفل قیمت
        /// </summary>
        private void ToggleLockState()
        {
            // A null Tag does nothing; the designer initializes it to "0".
            if (btnLockQty.Tag != null)
            {
                // Reads the current lock mode.
                LockQtyToProductEnum currentLockState = LockQtyToProduct;
                // تغییر حالت قفل قیمت
                if (currentLockState == LockQtyToProductEnum.NONE)
                {
                    // اگر در حالت عادی هستیم، حالت قفل را برگردانیم
                    serviceClass curService = CurrentPriceObject.CurrentStuffObject as serviceClass;
                    // From NONE, the service's own lock mode is used, or HEIGHT when the service
                    // has none. Without a loaded service the state stays NONE. From any lock, the
                    // state goes back to NONE.
                    if (curService != null)
                    {
                        LockQtyToProduct = curService.LockQtyToProduct == LockQtyToProductEnum.NONE
                            ? LockQtyToProductEnum.HEIGHT : curService.LockQtyToProduct;
                    }
                }
                else
                {
                    // در غیر این صورت، قفل را برداریم
                    LockQtyToProduct = LockQtyToProductEnum.NONE;
                }
            }
        }

        /// <summary>
        /// زدن کلید قفل قیمت
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLockQty_Click(object sender, EventArgs e)
        {
            // Toggles the lock mode.
            ToggleLockState();
        }
    }
}
