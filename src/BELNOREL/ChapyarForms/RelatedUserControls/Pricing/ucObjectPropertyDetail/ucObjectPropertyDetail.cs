/*
 * Builds a property-pricing panel for one reference (an ID plus a type). For that reference it
 * loads the object's properties and lays each one out as a checkbox, caption and value editor in a
 * two-slot table, with a combined-pricing grid and two total boxes below. InitPricing is the entry
 * point: it creates a fresh CombinedPricingManager, calls Init to build the rows, then either
 * adopts pricing rows passed in or asks the manager to compute them from the checked property
 * values. Value edits and checkbox changes flow back through getPropertyValueList into
 * ProcessCombinedPricingDetails. User price overrides live in dicmanualPrice and originalPrice so
 * a re-fetch can restore them, and the manager's offset events set the two total properties, which
 * repaint their text boxes and re-raise events for the host. The table ends with three footer
 * rows, and each row insert or clear moves those footers back to the bottom.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.userAuditLogData;
using BELNOREL.Tools.ThreadTools;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using CombinedPricingManager = WelsaNex.Business.BusinessObject.CombinedPricingManager;
using CombinedInvisibleHelper = WelsaNex.Business.BusinessObject.CombinedInvisibleHelper;
using userAuditLogVO = WelsaNex.ValueObject.userAuditLogVO;


namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucObjectPropertyDetail
{
    /// <summary>
    /// WinForms user control that owns the property table, the pricing manager and the manual-price
    /// dictionaries. Callers must run InitPricing before value edits can price anything, because
    /// combinedHelper stays null until then.
    /// </summary>
    public class ucObjectPropertyDetail : UserControl
    {
        /// <summary>
        /// Because of the Conditional attribute, calls to this method, lambda included, are dropped
        /// from non-DEBUG builds. In DEBUG the message string is only built when the factory is
        /// invoked here.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void AddQuickOrderDiagLog(Func<string> messageFactory) =>
            BELNOREL.GlobalLogHelper.AddLog(messageFactory());

        /// <summary>
        /// Delays the recalculation that follows a property value edit.
        /// UcPropertyValue_OnValueChanged hands it a 400 ms interval.
        /// </summary>
        DebounceDispatcher debounceTimer = new DebounceDispatcher();
        /// <summary>
        /// True while InitPricing is building rows and setting initial values. While it is set,
        /// value edits and checkbox changes neither schedule pricing nor auto-check rows.
        /// </summary>
        private bool DisableCalculationWhenLoading { get; set; } = false;

        // Footer rows at bottom of the table: [totalRow][totalOrderRow][combinedDetailsRow]
        private const int FooterRowCount = 3;
        /// <summary>
        /// Tooltip text attached by ApplyRequiredFieldToolTip to the value editor, caption and
        /// checkbox of every required property row.
        /// </summary>
        private const string RequiredFieldTooltipText = "این ویژگی اجباری است و باید مقدار داشته باشد.";
        /// <summary>
        /// One shared tooltip serves every required control: it appears after 400 ms, stays 8 s,
        /// reappears after 200 ms between controls, and shows even when the form is not active.
        /// </summary>
        private readonly System.Windows.Forms.ToolTip _requiredFieldToolTip = new System.Windows.Forms.ToolTip
        {
            AutoPopDelay = 8000,
            InitialDelay = 400,
            ReshowDelay = 200,
            ShowAlways = true
        };

        /// <summary>
        /// Per-property settings (display type, size type, required flag) keyed by property ID.
        /// Init rebuilds it on every run, and TryValidateRequiredProperties reads it.
        /// </summary>
        Dictionary<int, TablePropertyConfig> _propertyConfigs = new Dictionary<int, TablePropertyConfig>();

        BackGroundWorkerHelper bgwHelper = new BackGroundWorkerHelper();
        /// <summary>
        /// Created only by InitCombinedHelper, and replaced with a new instance on each InitPricing
        /// call; every pricing method in this class goes through it.
        /// </summary>
        WelsaNex.Business.BusinessObject.CombinedPricingManager combinedHelper = null;
        /// <summary>
        /// Supplies the set values that must be hidden for each property given the current
        /// selections; FillCombinedItem loads its data for the current reference.
        /// </summary>
        CombinedInvisibleHelper invisibleHelper = new CombinedInvisibleHelper();


        /// <summary>
        /// Wires the pricing grid's three user events (price edit, reset, add-type change) to
        /// handlers that update the manual-price state. A table resize re-constrains every property
        /// picker to its cell.
        /// </summary>
        public ucObjectPropertyDetail()
        {
            InitializeComponent();
            ucCombinedProperty_PricingDetails1.OnPriceChangeByUser += UcCombinedProperty_PricingDetails1_OnPriceChangeByUser;
            ucCombinedProperty_PricingDetails1.OnResetClickedEvent += UcCombinedProperty_PricingDetails1_OnReserClickedEvent;
            ucCombinedProperty_PricingDetails1.OnAddTypeChanged += UcCombinedProperty_PricingDetails1_OnAddTypeChanged;
            tblPropertyPricing.Resize += TblPropertyPricing_ResizeConstrainPickers;
            ApplyDialogGlobalFont();
        }

        /// <summary>
        /// Uses the configured global font family for this control tree when one is set; with no
        /// configuration or no font, the designer fonts stay.
        /// </summary>
        private void ApplyDialogGlobalFont()
        {
            var font = BELNOREL.ChapyarBT.ConfigWrapper.Instance?.GlobalFontFamily;
            if (font == null) return;
            toolsSpace.tools.SetFont(this, font, FontStyle.Regular);
        }

        private void TblPropertyPricing_ResizeConstrainPickers(object sender, EventArgs e)
        {
            ConstrainAllPropertyPickers();
        }

        /// <summary>
        /// Asks each live property editor to fit its picker to its host cell. It does nothing
        /// before Init has created CurrentUCList.
        /// </summary>
        private void ConstrainAllPropertyPickers()
        {
            if (CurrentUCList == null) return;
            foreach (var ucProperty in CurrentUCList)
                ucProperty.ConstrainPickerToHost();
        }

        /// <summary>
        /// Formats pricing rows for the diagnostic log, one "cp=…,add=…" group per row joined by "
        /// | ", with "&lt;null&gt;" and "&lt;empty&gt;" for the missing and empty cases.
        /// </summary>
        private string GetCombinedPricingLog(IEnumerable<IcombinedPropertyPricingVO> combinedPricingList)
        {
            if (combinedPricingList == null) return "<null>";
            var list = combinedPricingList.ToList();
            if (!list.Any()) return "<empty>";
            return string.Join(" | ", list.Select(x => $"cp={x.CombinedPropertyID},add={x.AddType},sell={x.SellPrice},displaySell={x.DisplaySellPrice},buy={x.BuyPrice},displayBuy={x.DisplayBuyPrice}"));
        }

        /// <summary>
        /// Reads a public property by name through reflection and converts it to T, falling back to
        /// defaultValue. The fallback covers a null source, a missing property, a null value, and a
        /// failed conversion. Example: a property holding int 2 read as an enum T returns the enum
        /// member with value 2 through Enum.ToObject. A decimal read as decimal? converts against
        /// the underlying decimal type.
        /// </summary>
        private static T GetRuntimePropertyValue<T>(object source, string propertyName, T defaultValue = default(T))
        {
            if (source == null) return defaultValue;
            var propertyInfo = source.GetType().GetProperty(propertyName);
            if (propertyInfo == null) return defaultValue;

            var rawValue = propertyInfo.GetValue(source, null);
            if (rawValue == null) return defaultValue;
            // An exact type match is returned as is, skipping conversion; only mismatched types
            // reach ChangeType or Enum.ToObject.
            if (rawValue is T) return (T)rawValue;

            var targetType = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try
            {
                if (targetType.IsEnum)
                    return (T)Enum.ToObject(targetType, rawValue);

                return (T)Convert.ChangeType(rawValue, targetType);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Turns any pricing row into the concrete CombinedPropertyPricingVO, always from a clone
        /// so later edits do not reach the caller's objects. A concrete input is cloned directly.
        /// Any other implementation is cloned, then its interface members are copied and its extra
        /// members are read by name, with zero, empty or FinalPriceNoFormula defaults where a
        /// member is absent.
        /// </summary>
        private static WelsaNex.ValueObject.CombinedPropertyPricingVO ToCombinedPropertyPricingVO(IcombinedPropertyPricingVO source)
        {
            if (source == null) return null;

            var typed = source as WelsaNex.ValueObject.CombinedPropertyPricingVO;
            // If Clone does not return the concrete type, the original instance is used instead of
            // a copy.
            if (typed != null) return typed.Clone() as WelsaNex.ValueObject.CombinedPropertyPricingVO ?? typed;

            var cloned = source.Clone() as IcombinedPropertyPricingVO ?? source;
            var sourceObject = (object)cloned;

            var pricing = new WelsaNex.ValueObject.CombinedPropertyPricingVO
            {
                Id = GetRuntimePropertyValue(sourceObject, "Id", 0),
                CombinedPropertyID = cloned.CombinedPropertyID,
                PriceGroupID = GetRuntimePropertyValue(sourceObject, "PriceGroupID", 0),
                GroupID = GetRuntimePropertyValue(sourceObject, "GroupID", 0),
                SellPrice = cloned.SellPrice,
                BuyPrice = cloned.BuyPrice,
                SellPercent = GetRuntimePropertyValue(sourceObject, "SellPercent", 0m),
                BuyPercent = GetRuntimePropertyValue(sourceObject, "BuyPercent", 0m),
                AddType = cloned.AddType,
                PricingType = GetRuntimePropertyValue(sourceObject, "PricingType", WelsaNex.ValueObject.CombinedPropertyVO.PricingTypeEnum.FinalPriceNoFormula),
                ManualSellPrice = GetRuntimePropertyValue<decimal?>(sourceObject, "ManualSellPrice"),
                ManualBuyPrice = GetRuntimePropertyValue<decimal?>(sourceObject, "ManualBuyPrice"),
                CombinationValue = GetRuntimePropertyValue(sourceObject, "CombinationValue", string.Empty),
                IsManualPrice = GetRuntimePropertyValue(sourceObject, "IsManualPrice", false)
            };

            // A row carrying a manual sell or buy price counts as manual even if its own flag was
            // false. Example: ManualSellPrice 1500 with IsManualPrice false ends with
            // IsManualPrice true.
            if (!pricing.IsManualPrice)
                pricing.IsManualPrice = pricing.ManualSellPrice.HasValue || pricing.ManualBuyPrice.HasValue;

            return pricing;
        }


        /// <summary>
        /// Starts a clean pricing session. Zeroing both totals goes through their setters, so the
        /// text boxes show 0 and both offset events fire. The new manager's offset events are then
        /// bound to the total setters, and it receives the current price type and quantity.
        /// CurrentPriceGroup is not copied here; InitPricing assigns it afterwards, and the setter
        /// forwards it.
        /// </summary>
        public void InitCombinedHelper()
        {
            TotalPropertyOffsetItem = 0;
            TotalPropertyOffsetAddToOrder = 0;
            combinedHelper = new WelsaNex.Business.BusinessObject.CombinedPricingManager();

            combinedHelper.OnTotalOffsetChanged += CombinedHelper_OnTotalOffsetChanged;
            combinedHelper.OnTotalOffsetAddToOrderChanged += CombinedHelper_OnTotalOffsetAddToOrderChanged;
            combinedHelper.CurrentPriceType = this.CurrentPriceType;
            combinedHelper.Quantity = this.Quantity;
            // The invisible-item helper is recreated too, so hidden values from a previous
            // reference are not carried into the new one.
            invisibleHelper = new CombinedInvisibleHelper();
            AddQuickOrderDiagLog(() => $"[QuickOrderDiag] ObjectPropertyInitCombinedHelper: quantity={this.Quantity},priceType={this.CurrentPriceType},refID={this.CurrentRefID},refType={this.CurrentRefType}");
        }

        /// <summary>
        /// Copies the manager's per-order offset into TotalPropertyOffsetAddToOrder, whose setter
        /// repaints txtTotalOrder and notifies listeners.
        /// </summary>
        private void CombinedHelper_OnTotalOffsetAddToOrderChanged(object sender, EventArgs e)
        {
            TotalPropertyOffsetAddToOrder = combinedHelper.TotalPropertyOffsetAddToOrder;
        }

        /// <summary>
        /// Copies the manager's per-unit offset into TotalPropertyOffsetItem, whose setter repaints
        /// txtTotal and notifies listeners.
        /// </summary>
        private void CombinedHelper_OnTotalOffsetChanged(object sender, EventArgs e)
        {
            TotalPropertyOffsetItem = combinedHelper.TotalPropertyOffsetItem;
        }


        #region Variables

        private decimal _Quantity;

        /// <summary>
        /// Quantity used for pricing. Only a real change is stored and forwarded to the manager, so
        /// setting the same value again does nothing. Before InitCombinedHelper the value is just
        /// kept, and InitCombinedHelper copies it later.
        /// </summary>
        public decimal Quantity
        {
            get { return _Quantity; }
            set
            {
                if (_Quantity != value)
                {
                    AddQuickOrderDiagLog(() => $"[QuickOrderDiag] ObjectPropertyQuantitySet: oldQuantity={_Quantity},newQuantity={value},refID={this.CurrentRefID},refType={this.CurrentRefType},combined={GetCombinedPricingLog(combinedHelper?.CurrentCombinedPricingList)}");
                    _Quantity = value;
                    if (combinedHelper != null)
                        combinedHelper.Quantity = this.Quantity;
                }
            }
        }

        /// <summary>
        /// Reference this panel prices for. Only InitPricing sets it, and it is compared there to
        /// decide whether stored manual prices still apply.
        /// </summary>
        public int CurrentRefID { get; private set; }
        public ChapyarHelper.ChapyarSystem.Enums.refTypeEnum CurrentRefType { get; private set; }

        private priceGroupClass _CurrentPriceGroup;
        /// <summary>
        /// Price group used to fetch combined pricing. Without one, ProcessCombinedPricingDetails
        /// opens an empty grid, and Init builds no rows unless property tuples are supplied.
        /// </summary>
        public priceGroupClass CurrentPriceGroup
        {
            get => _CurrentPriceGroup;
            set
            {
                _CurrentPriceGroup = value;
                if (combinedHelper != null)
                    combinedHelper.CurrentPriceGroup = value;
            }
        }

        decimal _TotalPropertyOffsetItem;
        /// <summary>
        /// Per-unit property surcharge. Each set, even with an unchanged value, rewrites txtTotal
        /// as a money string of the value rounded to no decimals and raises OnTotalOffsetChanged
        /// with a null sender and args.
        /// </summary>
        public decimal TotalPropertyOffsetItem
        {
            get => _TotalPropertyOffsetItem;
            set
            {
                _TotalPropertyOffsetItem = value;
                txtTotal.Text = toolsSpace.tools.numberToMoney(value.ToString("f0"));
                OnTotalOffsetChanged?.Raise(null, null);
            }
        }
        WelsaNex.Business.BusinessObject.CombinedPricingManager.PriceType _CurrentPriceType;
        /// <summary>
        /// Sell or buy side of pricing. The value goes to the pricing grid immediately and to the
        /// manager once it exists.
        /// </summary>
        public WelsaNex.Business.BusinessObject.CombinedPricingManager.PriceType CurrentPriceType
        {
            get => _CurrentPriceType;
            set
            {
                _CurrentPriceType = value;
                ucCombinedProperty_PricingDetails1.CurrentPriceType = value;
                if (combinedHelper != null)
                    combinedHelper.CurrentPriceType = value;
            }
        }
        decimal _TotalPropertyOffsetAddToOrder;
        /// <summary>
        /// Per-order property surcharge, shown in txtTotalOrder with the same rounding as the unit
        /// total. The disposed check lets the setter run after the control is torn down.
        /// </summary>
        public decimal TotalPropertyOffsetAddToOrder
        {
            get => _TotalPropertyOffsetAddToOrder;
            set
            {
                _TotalPropertyOffsetAddToOrder = value;
                if (txtTotalOrder != null && !txtTotalOrder.IsDisposed)
                {
                    txtTotalOrder.Text = toolsSpace.tools.numberToMoney(value.ToString("f0"));
                }
                if (OnTotalOffsetAddToOrderChanged != null)
                    OnTotalOffsetAddToOrderChanged(null, null);
            }
        }
        /// <summary>
        /// Raised after TotalPropertyOffsetItem is set; read that property for the new value.
        /// </summary>
        public event EventHandler OnTotalOffsetChanged;
        /// <summary>
        /// Raised after TotalPropertyOffsetAddToOrder is set; read that property for the new value.
        /// </summary>
        public event EventHandler OnTotalOffsetAddToOrderChanged;


        /// <summary>
        /// Forwarded from a property editor only after the debounced recalculation has run, so
        /// handlers see updated pricing.
        /// </summary>
        public event ucSetPicker.ChangeValueDelage OnPropertyValueChanged;


        /// <summary>
        /// Runs for every property editor value change. The row is checked and invisible items are
        /// reapplied at once, since both only depend on the table. The pricing fetch, CalcTotal and
        /// forwarding are deferred through debounceTimer with a 400 ms interval. While InitPricing
        /// is loading, only the immediate part runs.
        /// </summary>
        private void UcPropertyValue_OnValueChanged(object sender, IObjectProperty property, byte[] newValue)
        {
            EnsurePropertyRowChecked(sender as ucProperty);

            ProcessInvisibleItems(Guid.Empty);
            if (!DisableCalculationWhenLoading)
            {
                debounceTimer.Debounce(400, (p) =>
                {
                    AddQuickOrderDiagLog(() => "Start debounceTimer");
                    ProcessCombinedPricingDetails();
                    combinedHelper.CalcTotal();
                    if (OnPropertyValueChanged != null)
                        OnPropertyValueChanged(sender, property, newValue);
                });
            }
        }

        /// <summary>
        /// Reloads hidden-value data for the current reference and reapplies it to the editors. It
        /// returns early when no reference is set or no property rows exist.
        /// </summary>
        public void RefreshInvisiblePropertySetItems()
        {
            if (CurrentRefID <= 0 || CurrentUCList == null || !CurrentUCList.Any())
                return;

            invisibleHelper.FillCombinedItem(CurrentRefID, (int)CurrentRefType);
            ProcessInvisibleItems(Guid.Empty);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the hidden values of every property editor from the current checked selections.
        /// Each editor is cleared first, so a value hidden by an earlier selection becomes visible
        /// again. For each property that has hidden values, the list is written to the audit log
        /// under the given session before the values are added. The loop expects CurrentUCList to
        /// exist.
        /// </summary>
        private void ProcessInvisibleItems(Guid SessionID)
        {

            foreach (var ucPropertyValue in CurrentUCList)
            {
                // پاک کردن قبلی
                ucPropertyValue.ClearAllInvisible();

                if (!invisibleHelper.CheckHasInvisible(ucPropertyValue.PropertyClass.ID))
                {
                    continue;
                }
                var invisibles = invisibleHelper.GetInvisibleValue(ucPropertyValue.PropertyClass.ID,
                                                                   getPropertyValueList());
                if (invisibles != null)
                {
                    // The audit payload records the property, its hidden values as one
                    // comma-joined string, and the full list of checked selections that produced
                    // them.
                    dynamic auditObject = new System.Dynamic.ExpandoObject();
                    auditObject.PropertyInfo = ucPropertyValue.PropertyClass;
                    // A null hidden value is replaced by a one-byte array before GetUnicodeString,
                    // so the join never receives a null array; such entries are still skipped when
                    // adding hidden items below.
                    auditObject.InvisibleValue = string.Join(",", invisibles.Select(p => (p ?? new byte[1])
                                                                                       .GetUnicodeString()).ToArray());
                    auditObject.PropertyValues = getPropertyValueList();

                    var userLogInfo = AuditLogOperationInfo.getMethodSignaturs(SessionID);

                    AuditLogOperationInfo.SaveLog(AuditLogOperationInfo.AuditLogType.CombinedProperty_InvisibleItems,
                                                  CurrentRefID,
                                                  (int)CurrentRefType,
                                                  auditObject,
                                                  SessionID,
                                                  userLogInfo);
                    foreach (var hiddenVal in invisibles)
                    {
                        if (hiddenVal != null)
                            ucPropertyValue.AddInvisibleItem(hiddenVal);
                    }
                }
            }
        }

        /// <summary>
        /// Builds an audit record stamped with local time and the current reference ID and type.
        /// </summary>
        private userAuditLogVO getAuditVO()
        {
            userAuditLogVO vo = new userAuditLogVO();
            vo.DateTime = DateTime.Now;
            vo.RefID = this.CurrentRefID;
            vo.RefType = (int)this.CurrentRefType;
            return vo;
        }

        /// <summary>
        /// Commits any cell edit still open in the pricing grid, so its value reaches the
        /// price-change handlers before the caller reads pricing.
        /// </summary>
        public void FinishEditCell()
        {
            ucCombinedProperty_PricingDetails1.FinishEditCell();
        }
        /// <summary>
        /// Refetches combined pricing for the checked property values and shows it. The order
        /// matters: interval pricing updates the fresh rows first, then
        /// UpdatePricingListFromManualPrice writes stored and manual prices over them, and only
        /// then does ResetCombinedPricing run, so it sees the restored prices. Without a price
        /// group, the grid is opened with null and the manager's list is left as it was.
        /// </summary>
        private void ProcessCombinedPricingDetails()
        {
            
            if (CurrentPriceGroup != null)
            {
                var propList = getPropertyValueList();
                AddQuickOrderDiagLog(() => $"[QuickOrderDiag] ObjectPropertyProcessCombinedPricingStart: quantity={this.Quantity},refID={this.CurrentRefID},refType={this.CurrentRefType},priceGroupID={CurrentPriceGroup.PRICE_GROUP_ID}");
                var combinedPricingList = combinedHelper.GetCombinedPricing(propList,
                                                                             CurrentRefID,
                                                                             (int)CurrentRefType,
                                                                             CurrentPriceGroup.PRICE_GROUP_ID, Guid.Empty);
                combinedHelper.CurrentCombinedPricingList = combinedPricingList;
                combinedHelper.UpdateIntervalPricing();
                UpdatePricingListFromManualPrice();
                combinedHelper.ResetCombinedPricing();
                ucCombinedProperty_PricingDetails1.Open(combinedHelper.CurrentCombinedPricingList);
                AddQuickOrderDiagLog(() => $"[QuickOrderDiag] ObjectPropertyProcessCombinedPricingEnd: quantity={this.Quantity},totalItem={this.TotalPropertyOffsetItem},totalOrder={this.TotalPropertyOffsetAddToOrder},combined={GetCombinedPricingLog(combinedHelper.CurrentCombinedPricingList)}");
            }
            else
            {
                ucCombinedProperty_PricingDetails1.Open(null);
                AddQuickOrderDiagLog(() => $"[QuickOrderDiag] ObjectPropertyProcessCombinedPricingNoPriceGroup: quantity={this.Quantity},refID={this.CurrentRefID},refType={this.CurrentRefType}");
            }
        }

        /// <summary>
        /// Hands out the manager's current pricing rows for saving; it returns null until
        /// InitCombinedHelper has run.
        /// </summary>
        internal List<WelsaNex.ValueObject.CombinedPropertyPricingVO> getCombinedPricingList()
        {
            if (combinedHelper != null)
            {
                AddQuickOrderDiagLog(() => $"[QuickOrderDiag] ObjectPropertyGetCombinedPricingList: quantity={this.Quantity},combined={GetCombinedPricingLog(combinedHelper.CurrentCombinedPricingList)}");
                return combinedHelper.CurrentCombinedPricingList;
            }
            else
                return null;
        }

        ControlModeEnum _CurrentControlMode;
        public ControlModeEnum CurrentControlMode
        {
            get => _CurrentControlMode; set => _CurrentControlMode = value;
        }

        /// <summary>
        /// Loads the panel for one reference. It resets the manager, builds the property rows, and
        /// in data-entry mode sets up pricing. Saved pricing rows, when passed, are adopted as the
        /// starting prices; otherwise pricing is computed fresh. In OnlyDisplayField mode no
        /// pricing is loaded at all. DisableCalculationWhenLoading covers the whole build, so
        /// setting initial values does not trigger pricing.
        /// </summary>
        public void InitPricing(int refID, refTypeEnum refType, priceGroupClass _CurrentPriceGroup,
                                                               List<PropertyTuple> propertyTuples = null,
                                                               List<WelsaNex.IValueObjectNS.IcombinedPropertyPricingVO> combinedPriceDetail = null,
                                                               ControlModeEnum mode = ControlModeEnum.DataEntryMode)
        {
            InitCombinedHelper();
            DisableCalculationWhenLoading = true;
            CurrentControlMode = mode;
            var combinedPriceDetailSafe = combinedPriceDetail;
            AddQuickOrderDiagLog(() => $"[QuickOrderDiag] ObjectPropertyInitPricingStart: refID={refID},refType={refType},quantity={this.Quantity},priceGroupID={(_CurrentPriceGroup != null ? _CurrentPriceGroup.PRICE_GROUP_ID : -1)},combinedInput={GetCombinedPricingLog(combinedPriceDetail)}");


            // The comparison uses the old reference and price group, before they are overwritten
            // below. Manual prices survive only when the same reference and price group are loaded
            // again.
            if (CurrentRefID != refID || CurrentRefType != refType || this.CurrentPriceGroup != _CurrentPriceGroup)
            {
                dicmanualPrice.Clear();
            }
            CurrentRefID = refID;
            CurrentRefType = refType;
            this.CurrentPriceGroup = _CurrentPriceGroup;
            Init(propertyTuples);
            // Hidden-value data is loaded after Init, because Init sets up the editors that
            // ProcessInvisibleItems later walks.
            invisibleHelper.FillCombinedItem(CurrentRefID, (int)CurrentRefType);

            if (CurrentControlMode == ControlModeEnum.DataEntryMode)
            {
                // Saved rows drop any kept manual prices and show the refresh button, which lets
                // the user discard them and recompute.
                if (combinedPriceDetailSafe != null && combinedPriceDetailSafe.Any())
                {
                    dicmanualPrice.Clear();
                    btnRefreshList.Visible = true;
                    combinedHelper.CurrentCombinedPricingList = combinedPriceDetailSafe.Select(ToCombinedPropertyPricingVO)
                                                                                     .Where(p => p != null)
                                                                                     .ToList();
                    if (combinedHelper.CurrentCombinedPricingList.Any())
                    {
                        // Saved display prices become the originals that later refetches must
                        // restore. The same UpdateInterval, reapply and Reset order as in
                        // ProcessCombinedPricingDetails follows.
                        StoreCurrentPrices();
                        AddQuickOrderDiagLog(() => $"[QuickOrderDiag] ObjectPropertyInitPricingBeforeUpdateInterval: quantity={this.Quantity},combined={GetCombinedPricingLog(combinedHelper.CurrentCombinedPricingList)}");
                        combinedHelper.UpdateIntervalPricing();
                        UpdatePricingListFromManualPrice();
                        combinedHelper.ResetCombinedPricing();
                        AddQuickOrderDiagLog(() => $"[QuickOrderDiag] ObjectPropertyInitPricingAfterUpdateInterval: quantity={this.Quantity},totalItem={this.TotalPropertyOffsetItem},totalOrder={this.TotalPropertyOffsetAddToOrder},combined={GetCombinedPricingLog(combinedHelper.CurrentCombinedPricingList)}");
                    }
                    ucCombinedProperty_PricingDetails1.Open(combinedHelper.CurrentCombinedPricingList);
                }
                else
                {
                    // No saved rows: old originals are cleared, so the fresh fetch below is not
                    // overwritten by prices from an earlier load.
                    btnRefreshList.Visible = false;
                    originalPrice.Clear();
                    ProcessCombinedPricingDetails();
                }
            }
            // Calculation is re-enabled before hidden values are applied, so later edits price
            // normally.
            DisableCalculationWhenLoading = false;
            ProcessInvisibleItems(Guid.Empty);
            AddQuickOrderDiagLog(() => $"[QuickOrderDiag] ObjectPropertyInitPricingEnd: refID={refID},refType={refType},quantity={this.Quantity},totalItem={this.TotalPropertyOffsetItem},totalOrder={this.TotalPropertyOffsetAddToOrder},combined={GetCombinedPricingLog(combinedHelper?.CurrentCombinedPricingList)}");
        }

        /// <summary>
        /// Records each row's DisplaySellPrice as the original for its CombinedPropertyID,
        /// overwriting any earlier entry. Rows flagged manual also go into dicmanualPrice keyed by
        /// row Id. Example: a row with Id 31, CombinedPropertyID 7, DisplaySellPrice 1200 and
        /// IsManualPrice true gives originalPrice[7]=1200 and dicmanualPrice[31]=1200.
        /// </summary>
        private void StoreCurrentPrices()
        {
            foreach (var item in combinedHelper.CurrentCombinedPricingList)
            {
                if (!originalPrice.ContainsKey(item.CombinedPropertyID))
                    originalPrice.Add(item.CombinedPropertyID, item.DisplaySellPrice);
                else
                    originalPrice[item.CombinedPropertyID] = item.DisplaySellPrice;
                if (item.IsManualPrice)
                {
                    dicmanualPrice.Add(item.Id, item.DisplaySellPrice);
                }
            }
        }


        /// <summary>
        /// Property editors in row order. It is reused across Init calls and emptied by
        /// RemoveControlOfTableLayout; it stays null until the first Init.
        /// </summary>
        public List<ucProperty> CurrentUCList { get; private set; }

        private void ApplyRequiredFieldToolTip(Control control)
        {
            if (control == null) return;
            _requiredFieldToolTip.SetToolTip(control, RequiredFieldTooltipText);
        }

        /// <summary>
        /// Rebuilds the property rows. In OnlyDisplayField mode with tuples, properties and values
        /// come from the tuples; otherwise both come from the stored lists for the current
        /// reference. Rows are built only when properties exist and either tuples or a price group
        /// is present. With no rows built, both totals are reset to zero.
        /// </summary>
        private void Init(List<PropertyTuple> propertyTuples = null)
        {
            if (PropertyButtonLayoutDebugLog.Enabled)
            {
                PropertyButtonLayoutDebugLog.Clear("ucObjectPropertyDetail.Init refType=" + CurrentRefType +
                    " refId=" + CurrentRefID);
                PropertyButtonLayoutDebugLog.Write("ucObjectPropertyDetail.Init",
                    "logPath=" + PropertyButtonLayoutDebugLog.LogPath + " self=" + PropertyButtonLayoutDebugLog.Describe(this));
            }

            if (CurrentUCList != null)
                CurrentUCList.Clear();
            else
                CurrentUCList = new List<ucProperty>();

            objectPropertyClass objproperty = new objectPropertyClass();
            tableRefIDPropertyClass tablerefidprop = new tableRefIDPropertyClass();
            PropertyPricingClass pnew = new PropertyPricingClass();
            List<objectPropertyClass> OPByRefTypeList = null;
            List<tableRefIDPropertyClass> OPByRefTableList = null;
            // Mode styling and column styles are set before rows are added, so the new cells size
            // against the final columns.
            UpdateUIBasedMode();
            EnsureTableLayoutColumnStyles();

            if (CurrentControlMode == ControlModeEnum.OnlyDisplayField &&
                propertyTuples != null &&
                propertyTuples.Any())
            {
                OPByRefTypeList = propertyTuples.Select(p => (objectPropertyClass)p.PropertyClass).ToList();
                OPByRefTableList = propertyTuples.Select(p => new tableRefIDPropertyClass
                {
                    PROPERTY_VALUE = p.PropertyValue,
                    PROPERTY_ID = p.PropertyClass.ID
                }).ToList();
            }
            else
            {
                OPByRefTypeList = objproperty.getList(objproperty.selectOfRefTypeRefID(CurrentRefType, CurrentRefID));
                OPByRefTableList = tablerefidprop.selectByrefIDrefType(CurrentRefID, CurrentRefType);
            }

            _propertyConfigs.Clear();
            if (OPByRefTypeList != null)
            {
                var propertyIds = OPByRefTypeList.Select(p => p.ID);
                // Configs are fetched in one call for all loaded property IDs; a property missing
                // from the result keeps the defaults set further down.
                _propertyConfigs = new tablePropertyClass()
                    .SelectPropertyConfig(propertyIds, CurrentRefID, (int)CurrentRefType)
                    .ToDictionary(p => p.PropertyId, p => p);
            }

            this.HasProperty = (OPByRefTypeList?.Count > 0);

            // Old rows are removed even when no new rows follow, so an empty reference leaves only
            // the footers.
            RemoveControlOfTableLayout();
            if (OPByRefTypeList != null && OPByRefTypeList.Any() &&
                (propertyTuples != null || CurrentPriceGroup != null))
            {
                var opSetList = new WelsaNex.Business.BusinessObject.ObjectProperty_SetListBus();


                foreach (objectPropertyClass property in OPByRefTypeList)
                {
                    // Set-type properties get their selectable values from the database. A null
                    // result becomes an empty list, so the picker still has a list.
                    if (property.OBJECT_TYPE == WelsaNex.IValueObjectNS.ObjectTypeEnum.UseSet)
                    {
                        var setDataList = new BindingList<WelsaNex.ValueObject.ObjectProperty_SetListVO>(opSetList.GetByPropertyID(property.ID)
                            ?? new List<WelsaNex.ValueObject.ObjectProperty_SetListVO>());
                        property.SetList = new BindingList<IObjectProperty_SetListVO>(setDataList.OfType<IObjectProperty_SetListVO>().ToList());
                    }

                    decimal OffsetPropertyValue = 0;
                    byte[] propertyValue = null;
                    // Tuple values take priority. A property missing from non-empty tuples gets a
                    // null value, which leaves it unchecked. A decimal Tag on a tuple is passed on
                    // as the row's price.
                    if (propertyTuples != null && propertyTuples.Any())
                    {
                        var propertyTuple = propertyTuples.FirstOrDefault(p => p.PropertyClass.ID == property.ID);
                        if (propertyTuple != null)
                        {
                            propertyValue = propertyTuple.PropertyValue;
                            if (propertyTuple.Tag != null && propertyTuple.Tag is decimal)
                                OffsetPropertyValue = (decimal)propertyTuple.Tag;
                        }
                    }
                    else
                    {
                        var existingRow = OPByRefTableList.FirstOrDefault(p => p.PROPERTY_ID == property.ID);
                        if (existingRow != null)
                            propertyValue = existingRow.PROPERTY_VALUE;
                        else
                            propertyValue = null;
                    }
                    // A row starts checked only when it has a stored value, or when the property
                    // is required, whatever its value.
                    var isChecked = propertyValue != null;
                    var displayType = displayTypeEnum.DisplayAndCombineComponent;
                    // Minus one marks the size as unset; it matches neither half nor full in
                    // AddNewRowForProperty.
                    var sizeType = (sizeTypeEnum)(-1);
                    var isRequired = false;
                    if (_propertyConfigs.TryGetValue(property.ID, out TablePropertyConfig cfg))
                    {
                        displayType = cfg.DisplayType;
                        sizeType = cfg.SizeType;
                        isRequired = cfg.IsRequired;
                    }
                    if (isRequired)
                        isChecked = true;

                    AddNewRowForProperty(0,
                                         OffsetPropertyValue,
                                         property,
                                         propertyValue,
                                         isChecked,
                                         false,
                                         displayType,
                                         sizeType,
                                         isRequired);
                }
                // After all rows exist, each picker is fitted and the table laid out once, instead
                // of after every row.
                ConstrainAllPropertyPickers();
                tblPropertyPricing.PerformLayout();
                LogButtonLayoutTableState("Init.afterPerformLayout");
            }
            else
            {
                TotalPropertyOffsetItem = 0;
                TotalPropertyOffsetAddToOrder = 0;
            }
        }
        void UpdateUIBasedMode()
        {
            // Display mode hides the unit total, its label and the pricing grid, and collapses
            // both checkbox columns to zero width, since no checkboxes are created then.
            txtTotal.Visible = lblToal.Visible = ucCombinedProperty_PricingDetails1.Visible = CurrentControlMode != ControlModeEnum.OnlyDisplayField;

            if (CurrentControlMode == ControlModeEnum.OnlyDisplayField)
            {
                tblPropertyPricing.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
                tblPropertyPricing.ColumnStyles[(int)PropertyPricingColumnIndexEnum.ChkSelectA].Width = 0;
                tblPropertyPricing.ColumnStyles[(int)PropertyPricingColumnIndexEnum.ChkSelectB].Width = 0;
            }
            tblPropertyPricing.Padding = new Padding(5, 5, 5, 0);
        }
        /// <summary>
        /// Unit price of a stored property pricing record.
        /// </summary>
        static decimal getValue(PropertyPricingClass value)
        {
            return value.SELL_PRICE;
        }
        /// <summary>
        /// Displayed sell price of a combined pricing row.
        /// </summary>
        static decimal getValue(WelsaNex.ValueObject.CombinedPropertyPricingVO value)
        {
            return value.DisplaySellPrice;
        }
        /// <summary>
        /// True when the last Init found at least one property for the reference, even if no rows
        /// were built for lack of a price group.
        /// </summary>
        public bool HasProperty { get; private set; }

        /// <summary>
        /// Ticks the checkbox in the same row and slot as an edited property. Ticking it runs
        /// Chx_CheckedChanged, which refetches pricing. The editor's host panel is looked up first,
        /// with the editor itself as fallback. It does nothing while loading, when no row is found,
        /// or when the box is missing or already checked.
        /// </summary>
        private void EnsurePropertyRowChecked(ucProperty ucProperty)
        {
            if (ucProperty == null || DisableCalculationWhenLoading) return;
            var host = ucProperty.Parent ?? (Control)ucProperty;
            var pos = tblPropertyPricing.GetPositionFromControl(host);
            if (pos.Row < 0) pos = tblPropertyPricing.GetPositionFromControl(ucProperty);
            if (pos.Row < 0) return;

            var chkCol = GetChkColumnForControl(ucProperty);
            var chk = tblPropertyPricing.GetControlFromPosition(chkCol, pos.Row) as CheckBox;
            if (chk == null || chk.Checked) return;       // unknown shape or already correct -> no-op
            chk.Checked = true;
        }

        /// <summary>
        /// page-specific: required properties لازم است فعال و دارای مقدار باشند.
        /// </summary>
        public bool TryValidateRequiredProperties(out string message)
        {
            message = null;
            // Without configs, or with no required property, validation passes at once.
            if (_propertyConfigs == null || !_propertyConfigs.Values.Any(p => p.IsRequired))
                return true;

            foreach (var requiredConfig in _propertyConfigs.Values.Where(p => p.IsRequired))
            {
                // Required properties that have no editor (for example in display mode) are
                // skipped rather than failing.
                var ucProperty = CurrentUCList?.FirstOrDefault(p => p.PropertyClass.ID == requiredConfig.PropertyId);
                if (ucProperty == null) continue;

                var host = ucProperty.Parent ?? (Control)ucProperty;
                var pos = tblPropertyPricing.GetPositionFromControl(host);
                if (pos.Row < 0) pos = tblPropertyPricing.GetPositionFromControl(ucProperty);
                // The checkbox column comes from the host cell's column, so slot B properties are
                // checked against the slot B checkbox.
                var chkCol = pos.Row >= 0 ? GetChkColumnForControl(host) : 0;
                bool enabled = pos.Row >= 0 && tblPropertyPricing.GetControlFromPosition(chkCol, pos.Row) is CheckBox chk && chk.Checked;
                // A required row fails when its box is unchecked or its editor is empty. The
                // message names the first failing property, and later ones are not checked.
                if (!enabled || ucProperty.IsEmptyValue())
                {
                    message = $"مقدار «{ucProperty.PropertyClass.NAME.Trim()}» اجباری است.";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Collects the checked properties and their current values, slot A before slot B within
        /// each row. Only property rows are scanned. Example: RowCount 5 scans rows 0 and 1.
        /// Unchecked slots and slots without an editor are left out, so display mode returns an
        /// empty list.
        /// </summary>
        public List<PropertyTuple> getPropertyValueList()
        {
            var res = new List<PropertyTuple>();
            for (int row = 0; row < tblPropertyPricing.RowCount - FooterRowCount; row++)
            {
                TryAddPropertyTupleFromSlot(res, row, (int)PropertyPricingColumnIndexEnum.ChkSelectA, (int)PropertyPricingColumnIndexEnum.UCPropertyA);
                TryAddPropertyTupleFromSlot(res, row, (int)PropertyPricingColumnIndexEnum.ChkSelectB, (int)PropertyPricingColumnIndexEnum.UCPropertyB);
            }
            return res;
        }


        /// <summary>
        /// Clears rows, stored prices and the grid, and then the manager's list. CalcTotal is only
        /// called when a manager exists.
        /// </summary>
        public void Reset()
        {
            RemoveControlOfTableLayout();
            dicmanualPrice.Clear();
            originalPrice.Clear();
            ucCombinedProperty_PricingDetails1.Open(new List<WelsaNex.ValueObject.CombinedPropertyPricingVO>());
            if (combinedHelper != null)
            {
                combinedHelper.CurrentCombinedPricingList = null;
                combinedHelper.CalcTotal();
            }
        }


        #endregion



        /// <summary>
        /// Manual sell prices keyed by pricing row Id. They are written onto refetched rows, and
        /// they drop out on reset, on a price equal to the computed one, on refresh, or when a
        /// different reference or price group is loaded.
        /// </summary>
        Dictionary<int, decimal> dicmanualPrice = new Dictionary<int, decimal>();
        /// <summary>
        /// Sell prices that refetched rows must keep, keyed by CombinedPropertyID rather than row
        /// Id. StoreCurrentPrices fills it from saved pricing.
        /// </summary>
        Dictionary<int, decimal> originalPrice = new Dictionary<int, decimal>();

        /// <summary>
        /// Discards both stored-price dictionaries and refetches, so the grid shows purely computed
        /// prices again.
        /// </summary>
        private void BtnRefreshList_Click(object sender, EventArgs e)
        {
            originalPrice.Clear();
            dicmanualPrice.Clear();

            ProcessCombinedPricingDetails();
        }


        #region [designer]

        /// <summary>
        /// Designer container; Dispose only disposes components placed in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: six columns (two checkbox, caption, value slots, with both value
        /// columns at 50%) and the three footer rows in rows 0 to 2. With RightToLeft set, column 0
        /// is drawn at the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            tblPropertyPricing = new System.Windows.Forms.TableLayoutPanel();
            lblToal = new System.Windows.Forms.Label();
            pnlTotalTextBox = new System.Windows.Forms.Panel();
            txtTotal = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            btnRefreshList = new System.Windows.Forms.Button();
            lblTotalOrder = new System.Windows.Forms.Label();
            txtTotalOrder = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            ucCombinedProperty_PricingDetails1 = new BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucCombinedProperty_PricingDetails();
            tblPropertyPricing.SuspendLayout();
            pnlTotalTextBox.SuspendLayout();
            SuspendLayout();
            // 
            // tblPropertyPricing
            // 
            tblPropertyPricing.BackColor = System.Drawing.Color.White;
            tblPropertyPricing.ColumnCount = 6;
            _ = tblPropertyPricing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            _ = tblPropertyPricing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            _ = tblPropertyPricing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            _ = tblPropertyPricing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            _ = tblPropertyPricing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            _ = tblPropertyPricing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tblPropertyPricing.Controls.Add(lblToal, 0, 0);
            tblPropertyPricing.Controls.Add(pnlTotalTextBox, 2, 0);
            tblPropertyPricing.Controls.Add(lblTotalOrder, 0, 1);
            tblPropertyPricing.Controls.Add(txtTotalOrder, 2, 1);
            tblPropertyPricing.Controls.Add(ucCombinedProperty_PricingDetails1, 0, 2);
            tblPropertyPricing.Dock = System.Windows.Forms.DockStyle.Fill;
            tblPropertyPricing.Location = new System.Drawing.Point(3, 3);
            tblPropertyPricing.Name = "tblPropertyPricing";
            tblPropertyPricing.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tblPropertyPricing.RowCount = 3;
            _ = tblPropertyPricing.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _ = tblPropertyPricing.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _ = tblPropertyPricing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tblPropertyPricing.Size = new System.Drawing.Size(526, 281);
            tblPropertyPricing.TabIndex = 11;
            // 
            // lblToal
            // 
            lblToal.BackColor = System.Drawing.Color.LightGray;
            tblPropertyPricing.SetColumnSpan(lblToal, 2);
            lblToal.Dock = System.Windows.Forms.DockStyle.Fill;
            lblToal.Location = new System.Drawing.Point(374, 0);
            lblToal.Margin = new System.Windows.Forms.Padding(0);
            lblToal.Name = "lblToal";
            lblToal.Size = new System.Drawing.Size(152, 24);
            lblToal.TabIndex = 4;
            lblToal.Text = "مجموع مازاد قیمت واحد :";
            lblToal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlTotalTextBox
            // 
            tblPropertyPricing.SetColumnSpan(pnlTotalTextBox, 4);
            pnlTotalTextBox.Controls.Add(txtTotal);
            pnlTotalTextBox.Controls.Add(btnRefreshList);
            pnlTotalTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlTotalTextBox.Location = new System.Drawing.Point(1, 1);
            pnlTotalTextBox.Margin = new System.Windows.Forms.Padding(1);
            pnlTotalTextBox.Name = "pnlTotalTextBox";
            pnlTotalTextBox.Size = new System.Drawing.Size(372, 22);
            pnlTotalTextBox.TabIndex = 14;
            // 
            // txtTotal
            // 
            txtTotal.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtTotal.ALLOW_NEGATIVE = false;
            txtTotal.AllowedCharacter = "";
            txtTotal.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTotal.ErrorMessage = null;
            txtTotal.IsRequired = false;
            txtTotal.Location = new System.Drawing.Point(25, 0);
            txtTotal.Margin = new System.Windows.Forms.Padding(1);
            txtTotal.MaxScaleDigits = 4;
            txtTotal.MONEY = true;
            txtTotal.Name = "txtTotal";
            txtTotal.NUMERIC = true;
            txtTotal.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtTotal.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTotal.ReadOnly = true;
            txtTotal.SELECT_ALL_ON_FOCUS = true;
            txtTotal.Size = new System.Drawing.Size(347, 20);
            txtTotal.TabIndex = 1;
            txtTotal.Text = "0";
            // 
            // btnRefreshList
            // 
            btnRefreshList.BackgroundImage = BELNOREL.ChapyarForms.Properties.Resources.refresh16;
            btnRefreshList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnRefreshList.Dock = System.Windows.Forms.DockStyle.Left;
            btnRefreshList.Location = new System.Drawing.Point(0, 0);
            btnRefreshList.Margin = new System.Windows.Forms.Padding(1);
            btnRefreshList.Name = "btnRefreshList";
            btnRefreshList.Size = new System.Drawing.Size(25, 22);
            btnRefreshList.TabIndex = 12;
            btnRefreshList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnRefreshList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnRefreshList.UseVisualStyleBackColor = true;
            btnRefreshList.Visible = false;
            btnRefreshList.Click += BtnRefreshList_Click;
            // 
            // lblTotalOrder
            // 
            lblTotalOrder.BackColor = System.Drawing.Color.LightGray;
            tblPropertyPricing.SetColumnSpan(lblTotalOrder, 2);
            lblTotalOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            lblTotalOrder.Location = new System.Drawing.Point(374, 24);
            lblTotalOrder.Margin = new System.Windows.Forms.Padding(0);
            lblTotalOrder.Name = "lblTotalOrder";
            lblTotalOrder.Size = new System.Drawing.Size(152, 24);
            lblTotalOrder.TabIndex = 15;
            lblTotalOrder.Text = "مجموع مازاد قیمت کل :";
            lblTotalOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalOrder
            // 
            txtTotalOrder.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtTotalOrder.ALLOW_NEGATIVE = false;
            txtTotalOrder.AllowedCharacter = "";
            txtTotalOrder.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTotalOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tblPropertyPricing.SetColumnSpan(txtTotalOrder, 4);
            txtTotalOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTotalOrder.ErrorMessage = null;
            txtTotalOrder.IsRequired = false;
            txtTotalOrder.Location = new System.Drawing.Point(1, 25);
            txtTotalOrder.Margin = new System.Windows.Forms.Padding(1);
            txtTotalOrder.MaxScaleDigits = 4;
            txtTotalOrder.MONEY = true;
            txtTotalOrder.Name = "txtTotalOrder";
            txtTotalOrder.NUMERIC = true;
            txtTotalOrder.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtTotalOrder.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTotalOrder.ReadOnly = true;
            txtTotalOrder.SELECT_ALL_ON_FOCUS = true;
            txtTotalOrder.Size = new System.Drawing.Size(372, 20);
            txtTotalOrder.TabIndex = 16;
            txtTotalOrder.Text = "0";
            // 
            // ucCombinedProperty_PricingDetails1
            // 
            tblPropertyPricing.SetColumnSpan(ucCombinedProperty_PricingDetails1, 6);
            ucCombinedProperty_PricingDetails1.CurrentPriceType = WelsaNex.Business.BusinessObject.CombinedPricingManager.PriceType.Sell;
            ucCombinedProperty_PricingDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucCombinedProperty_PricingDetails1.Location = new System.Drawing.Point(0, 48);
            ucCombinedProperty_PricingDetails1.Margin = new System.Windows.Forms.Padding(0);
            ucCombinedProperty_PricingDetails1.Name = "ucCombinedProperty_PricingDetails1";
            ucCombinedProperty_PricingDetails1.Size = new System.Drawing.Size(526, 233);
            ucCombinedProperty_PricingDetails1.TabIndex = 6;
            // 
            // ucObjectPropertyDetail
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ActiveBorder;
            Controls.Add(tblPropertyPricing);
            Name = "ucObjectPropertyDetail";
            Padding = new System.Windows.Forms.Padding(3);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Size = new System.Drawing.Size(532, 287);
            tblPropertyPricing.ResumeLayout(false);
            tblPropertyPricing.PerformLayout();
            pnlTotalTextBox.ResumeLayout(false);
            pnlTotalTextBox.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Designer fields. The three rows holding the totals and the pricing grid are moved by
        /// RepositionFooterRows rather than recreated.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblPropertyPricing;
        private ucCombinedProperty_PricingDetails ucCombinedProperty_PricingDetails1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTotal;
        private System.Windows.Forms.Label lblToal;
        private System.Windows.Forms.Button btnRefreshList;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTotalOrder;
        private System.Windows.Forms.Label lblTotalOrder;

        #endregion

        /// <summary>
        /// Restores kept prices on freshly fetched rows. First, each original is written over the
        /// matching row's SellPrice, and any row whose fetched price differed is recorded as
        /// manual. Then every row whose Id is in dicmanualPrice gets that ManualSellPrice and the
        /// manual flag. Example: originalPrice[7]=1200 and a fetched row with CombinedPropertyID 7,
        /// Id 31, SellPrice 1000 give dicmanualPrice[31]=1200, SellPrice 1200, ManualSellPrice 1200
        /// and IsManualPrice true.
        /// </summary>
        private void UpdatePricingListFromManualPrice()
        {
            if (originalPrice != null && originalPrice.Any())
            {
                foreach (var key in originalPrice.Keys)
                {
                    var price = originalPrice[key];
                    var combinedItem = combinedHelper.CurrentCombinedPricingList.FirstOrDefault(p => p.CombinedPropertyID == key);
                    if (combinedItem != null)
                    {
                        if (combinedItem.SellPrice != price)
                        {
                            if (dicmanualPrice.ContainsKey(combinedItem.Id))
                                dicmanualPrice[combinedItem.Id] = price;
                            else
                                dicmanualPrice.Add(combinedItem.Id, price);
                        }
                        combinedItem.SellPrice = price;
                    }
                }
            }
            // The second pass needs a non-empty list, because ProcessCombinedPricingDetails can
            // store a null or empty fetch result.
            if (dicmanualPrice != null && dicmanualPrice.Any() && combinedHelper.CurrentCombinedPricingList != null && combinedHelper.CurrentCombinedPricingList.Any())
            {
                var items = combinedHelper.CurrentCombinedPricingList.Where(p => dicmanualPrice.ContainsKey(p.Id));
                if (items.Any())
                    foreach (var item in items)
                    {
                        item.ManualSellPrice = dicmanualPrice[item.Id];
                        item.IsManualPrice = true;
                    }
            }
        }

        /// <summary>
        /// Reset button for one pricing row. A row with a kept manual price loses its manual sell,
        /// buy and flag, and its Id leaves dicmanualPrice. Totals are recalculated in every case.
        /// </summary>
        private void UcCombinedProperty_PricingDetails1_OnReserClickedEvent(int Id)
        {
            if (dicmanualPrice.ContainsKey(Id))
            {
                var item = combinedHelper.CurrentCombinedPricingList.FirstOrDefault(p => p.Id == Id);
                if (item != null)
                {
                    item.IsManualPrice = false;
                    item.ManualSellPrice = null;
                    item.ManualBuyPrice = null;
                }
                dicmanualPrice.Remove(Id);
            }
            combinedHelper.CalcTotal();
        }

        /// <summary>
        /// Stores the add type the user picked for one row, then lets the manager rebuild pricing.
        /// It returns quietly when no list exists or no row has that Id.
        /// </summary>
        private void UcCombinedProperty_PricingDetails1_OnAddTypeChanged(int id, CombinedPropertyCalculationType addType)
        {
            if (combinedHelper?.CurrentCombinedPricingList == null) return;
            var item = combinedHelper.CurrentCombinedPricingList.FirstOrDefault(p => p.Id == id);
            if (item == null) return;
            item.AddType = addType;
            combinedHelper.ResetCombinedPricing();
        }

        /// <summary>
        /// An entered price equal to the computed SellPrice clears the manual flag. The old
        /// dicmanualPrice entry is removed, so it is not re-applied on the next re-fetch.
        /// </summary>
        private void UcCombinedProperty_PricingDetails1_OnPriceChangeByUser(int Id, decimal Price, string CombinationValue)
        {
            if (combinedHelper.CurrentCombinedPricingList == null || !combinedHelper.CurrentCombinedPricingList.Any())
                return;
            var item = combinedHelper.CurrentCombinedPricingList.FirstOrDefault(p => p.Id == Id);
            if (item == null)
                return;
            // Example: with SellPrice 1000, entering 1300 makes the row manual and stores
            // dicmanualPrice[Id]=1300.
            item.ManualSellPrice = Price;
            item.IsManualPrice = item.ManualSellPrice != item.SellPrice;
            if (item.IsManualPrice)
            {
                if (dicmanualPrice.ContainsKey(Id))
                    dicmanualPrice[Id] = Price;
                else
                    dicmanualPrice.Add(Id, Price);
            }
            else
                dicmanualPrice.Remove(Id);
            combinedHelper.CalcTotal();
        }

        #region Panel Control
        /// <summary>
        /// Creates one property editor with its default value set and its caption hidden, since the
        /// table draws its own caption. The name is built from a hash of the current time, with '-'
        /// replaced by '_' so negative hashes give a valid-looking name.
        /// </summary>
        private ucProperty getUCProperty(IObjectProperty objProperty, displayTypeEnum displayType)
        {
            ucProperty ucPropertyValue = new ucProperty();
            ucPropertyValue.FillControlByProperty(objProperty, 1, true, displayType);
            ucPropertyValue.PropertyValue = objProperty.DEFAULT_VALUE;
            ucPropertyValue.DefaultValue = objProperty.DEFAULT_VALUE;
            ucPropertyValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ucPropertyValue.CaptionVisible = false;
            ucPropertyValue.ForeColor = Color.Black;
            ucPropertyValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucPropertyValue.Name = "prop" + DateTime.Now.GetHashCode().ToString().Replace("-", "_");
            ucPropertyValue.ConfigureCompactHostLayout(displayType);
            if (displayType == displayTypeEnum.OnlyInUse && PropertyButtonLayoutDebugLog.Enabled)
            {
                PropertyButtonLayoutDebugLog.Write("ucObjectPropertyDetail.getUCProperty",
                    "propertyId=" + objProperty.ID +
                    " propertyName=" + objProperty.NAME +
                    " prop=" + PropertyButtonLayoutDebugLog.Describe(ucPropertyValue) +
                    " pref=" + PropertyButtonLayoutDebugLog.Format(ucPropertyValue.GetPreferredSize(new Size(300, 0))));
            }
            return ucPropertyValue;
        }

        /// <summary>
        /// Adds one property's checkbox, caption and value cell. Half-size properties pair up in
        /// one row: the first takes slot A of a new row and the next half-size one takes slot B.
        /// Full-size and button-style (OnlyInUse) properties take a new row and span the value
        /// across both slots. Example: half, half, full, half gives rows r0 (A and B), r1 (full),
        /// r2 (A only).
        /// </summary>
        private void AddNewRowForProperty(int rowIndex, decimal price, IObjectProperty objectproperty,
                                          byte[] propertyValue, bool isChecked, bool HasPricing = true,
                                          displayTypeEnum displayType = (displayTypeEnum)(-1), sizeTypeEnum sizeType = (sizeTypeEnum)(-1), bool isRequired = false)
        {
            bool isOnlyDisplay = displayType == displayTypeEnum.OnlyInUse;
            bool isHalfSize = sizeType == sizeTypeEnum.half && !isOnlyDisplay;
            bool isFull = sizeType == sizeTypeEnum.full || isOnlyDisplay;
            if (isOnlyDisplay && PropertyButtonLayoutDebugLog.Enabled)
            {
                PropertyButtonLayoutDebugLog.Write("ucObjectPropertyDetail.AddNewRow.start",
                    "propertyId=" + objectproperty.ID +
                    " propertyName=" + objectproperty.NAME +
                    " displayType=" + displayType +
                    " sizeType=" + sizeType +
                    " checked=" + isChecked +
                    " required=" + isRequired +
                    " table=" + PropertyButtonLayoutDebugLog.Describe(tblPropertyPricing));
            }

            // Resolve the slot (A or B) and target row.
            PropertyLayoutSlot slot;
            int rowToInsert;
            if (isHalfSize && _pendingHalfRowIndex >= 0)
            {
                // Second half: reuse the half-row already inserted by the first half.
                rowToInsert = _pendingHalfRowIndex;
                slot = PropertyLayoutSlot.B;
                _pendingHalfRowIndex = -1;
            }
            else
            {
                // Any property that does not complete a pair ends pending pairing, so a half-size
                // property after a full one starts a new row.
                _pendingHalfRowIndex = -1;
                rowToInsert = InsertPropertyRow();
                slot = PropertyLayoutSlot.A;
                if (isHalfSize)
                    _pendingHalfRowIndex = rowToInsert;
            }

            int chkCol = GetChkColumn(slot);
            int captionCol = GetCaptionColumn(slot);
            int valueCol = GetValueColumn(slot);

            if (CurrentControlMode != ControlModeEnum.OnlyDisplayField)
            {
                // Minus one means no display type was given, so the combined-component style is
                // used.
                var displayTypeSafe = (int)displayType == -1 ? displayTypeEnum.DisplayAndCombineComponent : displayType;
                var ucPropertyValue = getUCProperty(objectproperty, displayTypeSafe);
                CurrentUCList.Add(ucPropertyValue);
                ucPropertyValue.PropertyValue = propertyValue;
                // The change handler and the picker auto-select are wired after the initial value
                // is assigned. Both still check DisableCalculationWhenLoading for anything fired
                // during the build.
                ucPropertyValue.OnValueChanged += UcPropertyValue_OnValueChanged;
                ucPropertyValue.WireSetPickerAutoSelect(EnsurePropertyRowChecked);
                ucPropertyValue.Enabled = true;

                // A control already in the target value cell is removed first, so a reused row
                // never stacks two controls in one cell.
                var existingValueControl = tblPropertyPricing.GetControlFromPosition(valueCol, rowToInsert);
                if (existingValueControl != null)
                    tblPropertyPricing.Controls.Remove(existingValueControl);

                var valueHost = CreateValueCellHost(ucPropertyValue, displayTypeSafe);
                tblPropertyPricing.Controls.Add(valueHost, valueCol, rowToInsert);
                if (isRequired)
                    ApplyRequiredFieldToolTip(ucPropertyValue);

                // A span of 4 from value column 2 covers columns 2 to 5, taking over slot B's
                // checkbox, caption and value cells.
                if (isFull)
                    tblPropertyPricing.SetColumnSpan(valueHost, 4);

                LogButtonValueHost("AddNewRow.afterAddHost", valueHost, ucPropertyValue, displayTypeSafe, rowToInsert, valueCol);
                ucPropertyValue.ApplyDisplaySize(sizeType, 0);
                ucPropertyValue.ConstrainPickerToHost();
                LogButtonValueHost("AddNewRow.afterApplyDisplayAndConstrain", valueHost, ucPropertyValue, displayTypeSafe, rowToInsert, valueCol);
            }
            else
            {
                // Display mode shows the value as a formatted label instead of an editor, and
                // creates no checkbox.
                var obj = (objectPropertyClass)objectproperty;
                var valueStr = new WelsaNex.Business.BusinessObject.ObjectPropertyBus().GetDisplayValue(objectproperty, propertyValue);
                var displaylbl = getLabelForDisplayPropertyValue(obj, valueStr);
                tblPropertyPricing.Controls.Add(displaylbl, valueCol, rowToInsert);
                if (isFull)
                    tblPropertyPricing.SetColumnSpan(displaylbl, 4);
            }

            var propertyName = getPropertyLabel(objectproperty.NAME, isRequired);
            tblPropertyPricing.Controls.Add(propertyName, captionCol, rowToInsert);
            if (isRequired)
                ApplyRequiredFieldToolTip(propertyName);

            if (CurrentControlMode != ControlModeEnum.OnlyDisplayField)
            {
                var chk = getCheckBox(isChecked, isRequired);
                tblPropertyPricing.Controls.Add(chk, chkCol, rowToInsert);
                if (isRequired)
                    ApplyRequiredFieldToolTip(chk);
            }
            if (isOnlyDisplay)
                LogButtonLayoutTableState("AddNewRow.done");
        }

        /// <summary>
        /// Inserts an auto-size row just above the footers and returns its index, so properties
        /// appear top-down in insertion order. Example: RowCount 3 gives footerStart 0; the count
        /// becomes 4, footers move to rows 1 to 3, and 0 is returned. The next call returns 1.
        /// </summary>
        private int InsertPropertyRow()
        {
            int footerStart = Math.Max(0, tblPropertyPricing.RowCount - FooterRowCount);
            tblPropertyPricing.RowStyles.Insert(footerStart, new RowStyle(SizeType.AutoSize));
            tblPropertyPricing.RowCount++;
            RepositionFooterRows();
            return footerStart;
        }

        /// <summary>
        /// Puts the totals, the order totals and the pricing grid on the last three rows. Example:
        /// RowCount 5 gives totals on row 2, order totals on row 3 and the grid on row 4.
        /// </summary>
        private void RepositionFooterRows()
        {
            int total = tblPropertyPricing.RowCount;
            int totalRow = total - FooterRowCount;
            int totalOrderRow = total - FooterRowCount + 1;

            int combineRow = total - 1;

            tblPropertyPricing.SetRow(ucCombinedProperty_PricingDetails1, combineRow);
            tblPropertyPricing.SetRow(pnlTotalTextBox, totalRow);
            tblPropertyPricing.SetRow(lblToal, totalRow);

            tblPropertyPricing.SetRow(txtTotalOrder, totalOrderRow);
            tblPropertyPricing.SetRow(lblTotalOrder, totalOrderRow);

            EnsureFooterRowStyles();
        }

        /// <summary>
        /// The two total rows auto-size and the grid row takes all remaining height. This has to be
        /// reapplied because row inserts shift the styles that belonged to the footers.
        /// </summary>
        private void EnsureFooterRowStyles()
        {
            int total = tblPropertyPricing.RowCount;
            if (total < FooterRowCount) return;
            int totalRow = total - FooterRowCount;
            tblPropertyPricing.RowStyles[totalRow] = new RowStyle(SizeType.AutoSize);
            tblPropertyPricing.RowStyles[totalRow + 1] = new RowStyle(SizeType.AutoSize);
            tblPropertyPricing.RowStyles[total - 1] = new RowStyle(SizeType.Percent, 100F);
        }

        /// <summary>
        /// Resets the six columns to checkbox and caption auto-size plus two equal 50% value
        /// columns. It does nothing if the table has fewer than six column styles.
        /// </summary>
        private void EnsureTableLayoutColumnStyles()
        {
            if (tblPropertyPricing.ColumnStyles.Count < 6)
                return;

            tblPropertyPricing.ColumnStyles[0] = new ColumnStyle(SizeType.AutoSize);
            tblPropertyPricing.ColumnStyles[1] = new ColumnStyle(SizeType.AutoSize);
            tblPropertyPricing.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 50F);
            tblPropertyPricing.ColumnStyles[3] = new ColumnStyle(SizeType.AutoSize);
            tblPropertyPricing.ColumnStyles[4] = new ColumnStyle(SizeType.AutoSize);
            tblPropertyPricing.ColumnStyles[5] = new ColumnStyle(SizeType.Percent, 50F);
        }

        /// <summary>
        /// Column layout of the property table: each row holds two slots, A in columns 0 to 2 and B
        /// in columns 3 to 5.
        /// </summary>
        private enum PropertyPricingColumnIndexEnum
        {
            ChkSelectA = 0,
            CaptionLabelA = 1,
            UCPropertyA = 2,

            ChkSelectB = 3,
            CaptionLabelB = 4,
            UCPropertyB = 5
        }

        /// <summary>
        /// Half of a property row; slot B is used only for the second of two consecutive half-size
        /// properties.
        /// </summary>
        private enum PropertyLayoutSlot
        {
            A,
            B
        }

        private static int GetChkColumn(PropertyLayoutSlot slot) => slot == PropertyLayoutSlot.A
            ? (int)PropertyPricingColumnIndexEnum.ChkSelectA
            : (int)PropertyPricingColumnIndexEnum.ChkSelectB;

        private static int GetCaptionColumn(PropertyLayoutSlot slot) => slot == PropertyLayoutSlot.A
            ? (int)PropertyPricingColumnIndexEnum.CaptionLabelA
            : (int)PropertyPricingColumnIndexEnum.CaptionLabelB;

        private static int GetValueColumn(PropertyLayoutSlot slot) => slot == PropertyLayoutSlot.A
            ? (int)PropertyPricingColumnIndexEnum.UCPropertyA
            : (int)PropertyPricingColumnIndexEnum.UCPropertyB;

        /// <summary>
        /// Finds which checkbox column belongs to a control. An editor is mapped to its host panel,
        /// and a host in a TableLayoutPanel at column 3 or later maps to ChkSelectB. Example: a
        /// host at column 5 gives 3. Anything not in such a table, or null, gives ChkSelectA.
        /// </summary>
        internal static int GetChkColumnForControl(Control control)
        {
            if (control == null)
                return (int)PropertyPricingColumnIndexEnum.ChkSelectA;
            var host = (control is ucProperty ? control.Parent : null) ?? control;
            var tbl = host?.Parent as TableLayoutPanel;
            if (tbl != null)
            {
                var pos = tbl.GetPositionFromControl(host);
                if (pos.Column >= (int)PropertyPricingColumnIndexEnum.ChkSelectB)
                    return (int)PropertyPricingColumnIndexEnum.ChkSelectB;
            }
            return (int)PropertyPricingColumnIndexEnum.ChkSelectA;
        }

        /// <summary>
        /// Host panel for button-style editors that grows its height to fit its single child at the
        /// current width, so wrapped buttons are not clipped.
        /// </summary>
        private sealed class PropertyValueCellHost : Panel
        {
            private bool _updatingHeight;

            /// <summary>
            /// Width comes from the proposed width, then the client width, then Width, with 60 as
            /// the last resort. Height is the child's preferred height plus margins and padding,
            /// never below 26. Example: a child wanting 40 gives 40, and one wanting 20 gives 26.
            /// </summary>
            public override Size GetPreferredSize(Size proposedSize)
            {
                if (Controls.Count == 0)
                    return base.GetPreferredSize(proposedSize);

                var child = Controls[0];
                int width = proposedSize.Width > 0 ? proposedSize.Width : ClientSize.Width > 0 ? ClientSize.Width : Width;
                if (width <= 0) width = 60;

                var childSize = child.GetPreferredSize(new Size(Math.Max(1, width - Padding.Horizontal), 0));
                var result = new Size(width, Math.Max(26, childSize.Height + child.Margin.Vertical + Padding.Vertical));
                if (PropertyButtonLayoutDebugLog.Enabled)
                {
                    PropertyButtonLayoutDebugLog.Write("PropertyValueCellHost.GetPreferredSize",
                        "proposed=" + PropertyButtonLayoutDebugLog.Format(proposedSize) +
                        " result=" + PropertyButtonLayoutDebugLog.Format(result) +
                        " host=" + PropertyButtonLayoutDebugLog.Describe(this) +
                        " child=" + PropertyButtonLayoutDebugLog.Describe(child) +
                        " childPreferred=" + PropertyButtonLayoutDebugLog.Format(childSize));
                }
                return result;
            }

            /// <summary>
            /// Setting Height causes a further layout. The _updatingHeight flag makes that nested
            /// pass return early, so the resize does not recurse.
            /// </summary>
            protected override void OnLayout(LayoutEventArgs levent)
            {
                base.OnLayout(levent);
                if (_updatingHeight || Controls.Count == 0)
                    return;

                int desiredHeight = GetPreferredSize(new Size(Width > 0 ? Width : 60, 0)).Height;
                if (PropertyButtonLayoutDebugLog.Enabled)
                {
                    PropertyButtonLayoutDebugLog.Write("PropertyValueCellHost.OnLayout",
                        "desired=" + desiredHeight + " currentHeight=" + Height +
                        " host=" + PropertyButtonLayoutDebugLog.Describe(this) +
                        " child=" + (Controls.Count == 0 ? "<none>" : PropertyButtonLayoutDebugLog.Describe(Controls[0])));
                }
                if (desiredHeight == Height)
                    return;

                _updatingHeight = true;
                try
                {
                    Height = desiredHeight;
                    base.OnLayout(levent);
                }
                finally
                {
                    _updatingHeight = false;
                }
            }

            protected override void OnSizeChanged(EventArgs e)
            {
                base.OnSizeChanged(e);
                if (PropertyButtonLayoutDebugLog.Enabled)
                {
                    PropertyButtonLayoutDebugLog.Write("PropertyValueCellHost.OnSizeChanged",
                        "host=" + PropertyButtonLayoutDebugLog.Describe(this) +
                        " child=" + (Controls.Count == 0 ? "<none>" : PropertyButtonLayoutDebugLog.Describe(Controls[0])));
                }
            }
        }

        /// <summary>
        /// Wraps an editor in a top-docked panel for its table cell. Button mode uses the
        /// self-sizing host with a fixed 26-pixel minimum and a filling editor. Other modes use a
        /// plain auto-sizing panel with a 24-pixel, at least 80-wide, top-docked editor. Only the
        /// plain panel refits the editor's picker on resize.
        /// </summary>
        private static Panel CreateValueCellHost(Control valueControl, displayTypeEnum displayType)
        {
            bool isButtonMode = displayType == displayTypeEnum.OnlyInUse;
            Panel host = isButtonMode ? new PropertyValueCellHost() : new Panel();
            host.AutoSize = false;
            host.AutoSizeMode = AutoSizeMode.GrowOnly;
            host.Dock = DockStyle.Top;
            host.Margin = new Padding(0, 2, 4, 2);
            host.Padding = Padding.Empty;
            host.Height = isButtonMode ? 26 : 0;
            host.MinimumSize = isButtonMode ? new Size(0, 26) : Size.Empty;
            if (!isButtonMode)
            {
                host.AutoSize = true;
                host.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }

            valueControl.Margin = Padding.Empty;
            if (valueControl is ucProperty ucProperty)
            {
                if (isButtonMode)
                {
                    ucProperty.AutoSize = false;
                    ucProperty.AutoSizeMode = AutoSizeMode.GrowOnly;
                    ucProperty.Dock = DockStyle.Fill;
                    ucProperty.MinimumSize = new Size(0, 26);
                    ucProperty.Height = 26;
                }
                else
                {
                    ucProperty.AutoSize = false;
                    ucProperty.Dock = DockStyle.Top;
                    ucProperty.MinimumSize = new Size(80, 24);
                    ucProperty.Height = 24;
                }
            }
            else
            {
                valueControl.Dock = DockStyle.Top;
            }
            host.Controls.Add(valueControl);
            if (!isButtonMode)
            {
                host.Resize += (s, e) =>
                {
                    if (valueControl is ucProperty up)
                        up.ConstrainPickerToHost();
                };
            }
            return host;
        }

        /// <summary>
        /// Debug-only trace of a button-style value cell: its position and span against the
        /// expected cell, preferred sizes, and all row and column sizes. The probe width falls back
        /// to the table width minus 120, with at least 60; for example, a 526-wide table gives 406.
        /// </summary>
        private void LogButtonValueHost(string source, Control valueHost, ucProperty valueControl,
            displayTypeEnum displayType, int row, int valueCol)
        {
            if (!PropertyButtonLayoutDebugLog.Enabled)
                return;

            if (displayType != displayTypeEnum.OnlyInUse || valueHost == null)
                return;

            int span = tblPropertyPricing.GetColumnSpan(valueHost);
            var pos = tblPropertyPricing.GetPositionFromControl(valueHost);
            int probeWidth = valueHost.Width > 0
                ? valueHost.Width
                : Math.Max(60, tblPropertyPricing.Width - 120);
            var hostPreferred = valueHost.GetPreferredSize(new Size(probeWidth, 0));
            var valuePreferred = valueControl.GetPreferredSize(new Size(probeWidth, 0));
            PropertyButtonLayoutDebugLog.Write("ucObjectPropertyDetail." + source,
                "row=" + row + " col=" + valueCol +
                " position=" + pos.Row + "," + pos.Column +
                " span=" + span +
                " expectedRow=" + row + " expectedCol=" + valueCol +
                " hostPreferred=" + PropertyButtonLayoutDebugLog.Format(hostPreferred) +
                " valuePreferred=" + PropertyButtonLayoutDebugLog.Format(valuePreferred) +
                " host=" + PropertyButtonLayoutDebugLog.Describe(valueHost) +
                " value=" + PropertyButtonLayoutDebugLog.Describe(valueControl) +
                " table=" + PropertyButtonLayoutDebugLog.Describe(tblPropertyPricing) +
                " rows=" + FormatIntArray(tblPropertyPricing.GetRowHeights()) +
                " cols=" + FormatIntArray(tblPropertyPricing.GetColumnWidths()));
        }

        /// <summary>
        /// Debug-only summary of every button-style host in the table. Nothing is written when
        /// logging is off or no such host exists.
        /// </summary>
        private void LogButtonLayoutTableState(string source)
        {
            if (!PropertyButtonLayoutDebugLog.Enabled)
                return;

            if (tblPropertyPricing == null)
                return;

            var buttonHosts = tblPropertyPricing.Controls
                .OfType<PropertyValueCellHost>()
                .ToList();
            if (!buttonHosts.Any())
                return;
            PropertyButtonLayoutDebugLog.Write("ucObjectPropertyDetail." + source,
                "table=" + PropertyButtonLayoutDebugLog.Describe(tblPropertyPricing) +
                " rows=" + FormatIntArray(tblPropertyPricing.GetRowHeights()) +
                " cols=" + FormatIntArray(tblPropertyPricing.GetColumnWidths()) +
                " rowCount=" + tblPropertyPricing.RowCount +
                " controls=" + string.Join(" || ", buttonHosts.Select(DescribeTableHost).ToArray()));
        }

        /// <summary>
        /// Describes one host for the table summary, using the same probe-width fallback as
        /// LogButtonValueHost.
        /// </summary>
        private string DescribeTableHost(Control host)
        {
            var pos = tblPropertyPricing.GetPositionFromControl(host);
            int probeWidth = host.Width > 0
                ? host.Width
                : Math.Max(60, tblPropertyPricing.Width - 120);
            return "pos=" + pos.Row + "," + pos.Column +
                " span=" + tblPropertyPricing.GetColumnSpan(host) +
                " pref=" + PropertyButtonLayoutDebugLog.Format(host.GetPreferredSize(new Size(probeWidth, 0))) +
                " host=" + PropertyButtonLayoutDebugLog.Describe(host) +
                " child=" + (host.Controls.Count == 0 ? "<none>" : PropertyButtonLayoutDebugLog.Describe(host.Controls[0]));
        }

        private static string FormatIntArray(int[] values)
        {
            return values == null ? "<null>" : string.Join(",", values.Select(v => v.ToString()).ToArray());
        }

        private Panel pnlTotalTextBox;

        /// <summary>
        /// Base layout runs first, so the logged table state reflects the finished layout.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LogButtonLayoutTableState("OnLayout affected=" + (levent?.AffectedControl?.Name ?? "<null>") +
                " property=" + levent?.AffectedProperty);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LogButtonLayoutTableState("OnSizeChanged");
        }

        /// <summary>
        /// Returns the editor in a value cell, whether it sits there directly or inside a host
        /// panel, or null for labels and empty cells.
        /// </summary>
        internal static ucProperty TryGetUcPropertyFromRow(TableLayoutPanel table, int row, int valueCol)
        {
            var cell = table.GetControlFromPosition(valueCol, row);
            if (cell is ucProperty ucProp)
                return ucProp;
            if (cell is Panel host)
                return host.Controls.OfType<ucProperty>().FirstOrDefault();
            return null;
        }

        /// <summary>
        /// The handler is attached before Checked is set, so the initial value already raises it.
        /// At that moment the box is not yet in the table, and the Tag is set only afterwards.
        /// </summary>
        private CheckBox getCheckBox(bool isChecked, bool isRequired)
        {
            var chk = new CheckBox();
            chk.CheckedChanged += Chx_CheckedChanged;
            chk.Checked = isChecked;
            chk.Tag = isRequired;
            chk.AutoSize = true;
            chk.Anchor = AnchorStyles.Right;
            chk.Margin = new Padding(0, 2, 0, 2);
            return chk;
        }


        /// <summary>
        /// Keeps a required box checked, clears the paired editor's value when a box is unchecked,
        /// and then refetches pricing unless loading. Putting a required box back sets Checked,
        /// which raises this handler again with the box checked, so that nested call does the
        /// refetch. Example: a box in column 3 maps to value column 5.
        /// </summary>
        private void Chx_CheckedChanged(object sender, EventArgs e)
        {
            var chk = sender as CheckBox;
            if (chk != null)
            {
                if (chk.Tag is bool isRequired && isRequired && !chk.Checked)
                {
                    chk.Checked = true;
                    return;
                }
                TableLayoutPanelCellPosition position = tblPropertyPricing.GetPositionFromControl(chk);
                if (position.Row != -1 && position.Column != -1)
                {
                    int valueCol = position.Column >= (int)PropertyPricingColumnIndexEnum.ChkSelectB
                        ? (int)PropertyPricingColumnIndexEnum.UCPropertyB
                        : (int)PropertyPricingColumnIndexEnum.UCPropertyA;
                    var ucProp = TryGetUcPropertyFromRow(tblPropertyPricing, position.Row, valueCol);
                    if (ucProp != null && !chk.Checked)
                        ucProp.PropertyValue = null;
                }
                if (!DisableCalculationWhenLoading)
                    ProcessCombinedPricingDetails();
            }
        }

        /// <summary>
        /// Builds a caption label; required properties get a leading "* ". Display mode uses a
        /// larger font with padding and appends a colon separator.
        /// </summary>
        private Label getPropertyLabel(string PropertyName, bool isRequired = false)
        {
            Label lblPropertyName = new Label();
            lblPropertyName.Name = "lblPropertyName";
            lblPropertyName.AutoSize = false;
            lblPropertyName.Dock = DockStyle.Fill;
            lblPropertyName.TextAlign = ContentAlignment.MiddleRight;
            lblPropertyName.Margin = new Padding(0, 0, 4, 0);
            lblPropertyName.TabIndex = 0;
            lblPropertyName.Text = (isRequired ? "* " : string.Empty) + PropertyName.Trim();
            if (CurrentControlMode == ControlModeEnum.OnlyDisplayField)
            {
                lblPropertyName.Font = new Font("Tahoma", 10, FontStyle.Regular);
                lblPropertyName.Padding = new Padding(5);
                lblPropertyName.Text += " : ";
            }
            return lblPropertyName;
        }


        /// <summary>
        /// Bold read-only label that shows a formatted property value in display mode, named with
        /// the same time-hash scheme as the editors.
        /// </summary>
        private Label getLabelForDisplayPropertyValue(objectPropertyClass obj, string Value)
        {
            Label lblPropertyName = new Label();
            lblPropertyName.AutoSize = false;
            lblPropertyName.Dock = DockStyle.Fill;
            lblPropertyName.Name = "lblprop" + DateTime.Now.GetHashCode().ToString().Replace("-", "_");
            lblPropertyName.TextAlign = ContentAlignment.MiddleRight;
            lblPropertyName.TabIndex = 0;
            lblPropertyName.Text = Value;
            lblPropertyName.Font = new Font("Tahoma", 10, FontStyle.Bold);
            return lblPropertyName;
        }


        /// <summary>
        /// Row index whose slot B is still free for the next half-size property, or -1 when no
        /// pairing is open.
        /// </summary>
        int _pendingHalfRowIndex = -1;
        /// <summary>
        /// Cells are cleared bottom-up over the property rows only, so the footer controls survive.
        /// The removed controls are disposed and CurrentUCList is emptied with them. Afterwards
        /// RowStyles and RowCount are cut back to the three footer rows, and the pending half-row
        /// is dropped so the next Init starts pairing afresh.
        /// </summary>
        private void RemoveControlOfTableLayout()
        {
            _pendingHalfRowIndex = -1;
            CurrentUCList?.Clear();
            // Clears from the last property row upward. Example: RowCount 6 clears rows 2, 1 and
            // 0, leaving footer rows 3 to 5 alone.
            for (int row = tblPropertyPricing.RowCount - FooterRowCount - 1; row >= 0; row--)
            {
                for (int column = 0; column < tblPropertyPricing.ColumnCount; column++)
                {
                    Control controlToRemove = tblPropertyPricing.GetControlFromPosition(column, row);
                    if (controlToRemove != null)
                    {
                        tblPropertyPricing.Controls.Remove(controlToRemove);
                        controlToRemove.Dispose();
                    }
                }
            }
            // Collapse any leftover dynamic row styles.
            while (tblPropertyPricing.RowStyles.Count > FooterRowCount)
                tblPropertyPricing.RowStyles.RemoveAt(0);
            // After the count drops to three, RepositionFooterRows moves the footers back to rows
            // 0 to 2.
            tblPropertyPricing.RowCount = FooterRowCount;
            RepositionFooterRows();
        }

        /// <summary>
        /// Adds one slot's property and value to the list, but only when that slot's checkbox
        /// exists and is checked and its value cell holds an editor.
        /// </summary>
        private void TryAddPropertyTupleFromSlot(List<PropertyTuple> res, int row, int chkCol, int valueCol)
        {
            var chkBx = tblPropertyPricing.GetControlFromPosition(chkCol, row) as CheckBox;
            if (chkBx == null || !chkBx.Checked)
                return;
            var ucProp = TryGetUcPropertyFromRow(tblPropertyPricing, row, valueCol);
            if (ucProp != null)
                res.Add(new PropertyTuple(ucProp.PropertyClass, ucProp.PropertyValue));
        }

        public delegate void ChangeDetailValueByUserDelegate(int ID, decimal Value);
        /// <summary>
        /// DataEntryMode builds editable rows with checkboxes and pricing; OnlyDisplayField builds
        /// label pairs from given tuples and skips pricing.
        /// </summary>
        public enum ControlModeEnum
        {
            DataEntryMode,
            OnlyDisplayField
        }


        #endregion

    }
}
