/*
 * Manages orders or their items in a Telerik form, and can show either the orders list or the
 * items list. The constructor builds the controls and adds roll badges when the roll module is
 * active. It then passes the workbook and show-orders modes to the filter bar, subscribes to
 * selection changes in the orders grid, creates the business services and binds the form events.
 * The CurrentRow properties read the orders binding source when showOrders is set and the items
 * binding source otherwise. The load methods fill each grid, and AfterLoadingGrids then updates
 * the paging buttons and labels and can send the grid to print.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.IChapyarForms;
using BELNOREL.UserControls;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.IBussinessObject;
using ChapyarHelper.ToastNotification;
using WelsaNex.ValueObject;
using BELNOREL.CallerID;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.SharedControls;
using Telerik.WinControls;
using Telerik.WinControls.RenderElements;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.Business;
using BELNOREL.Pos;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.ChapyarSystem;
using BELNOREL.ChapyarBT.accountingDataSetTableAdapters;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageOrderItems : MyRadForm, IPrewarmRefreshable, IObserver<SelectionDetails>, IObserver<string>
    {
        private bool _restoreSearchDockAfterMinimize = false;
        private global::Telerik.WinControls.UI.RadWaitingBar _dockLayoutWaitingBar;
        private bool _firstActivatedLogged = false;
        private bool _firstUiIdleLogged = false;
        private bool _allowInitialDetailsLoad = false;
        private bool _pendingInitialDetailsReload = false;
        private bool _layoutDeferredQueued = false;
        private bool _dockLayoutLoaded = false;
        private bool _dockLayoutLoadQueued = false;
        private bool _dockLayoutLoadRunning = false;
        private bool _enableDeferredGridFormatting = false;
        private int _orderItemsLoadVersion = 0;
        private readonly object _orderItemsWorkerLock = new object();
        private bool IsConcluded { get; set; } = false;
        #region Services

        /// <summary>
        /// Filled by AfterLoadingGrids with the page start and start plus the returned row count.
        /// </summary>
        const string LoadText = "نمایش {0} تا {1}";
        const string LoadNextCaptionFormat = "{0} تای بعد";
        const string LoadPrevCaptionFormat = "{0} تای قبل";
        readonly DebounceDispatcher debounceTimer;
        readonly ToastManager toastHelper;
        /// <summary>
        /// Read from configuration on every access, so a changed setting takes effect at the next
        /// load or caption refresh.
        /// </summary>
        public int loadNumber { get => ConfigWrapper.Instance.DefaultLoadNumber; }

        #endregion

        readonly IDisposable _unsubscriber;

        readonly BindingList<orderClass> _selectedOrders;
        readonly BindingList<orderDataSet.selectOrdersRow> _selectOrdersbindingList;

        readonly OrderBusBase orderBus;
        readonly TransactionSanadBus transactionBus;
        readonly transactionSanadClass tsc;

        private BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.ucObjectPropertyView ucPropertyPricing1;

        EnumManageOrderItemFormMode _CurrentFormMode;

        public readonly bool workBookMode = false;
        public readonly bool showOrders = false;
        public int jump = 0;

        public Color thisBackColor;
        private readonly bool hasOnlineModule = false;
        private Bitmap _itemDragHint = null;
        private int _itemDragHintCount = -1;
        private System.Windows.Forms.FlowLayoutPanel _rollUseBadges;
        private Font _rollBadgeFont;
        /// <summary>
        /// Starts when the form object is created, so elapsed time covers construction as well as
        /// the first display.
        /// </summary>
        private readonly System.Diagnostics.Stopwatch _firstAppearanceWatch = System.Diagnostics.Stopwatch.StartNew();
        private bool _hasNextPhase = false;
        private bool _hasPrevPhase = false;
        private ToolTip _disabledButtonToolTip;
        private Control _disabledButtonToolTipControl;
        private bool SearchInProgress;
        private bool _designMode = false;
        private orderItemsClass SelectedOrderItemClass = null;
        private object monitorLock = 0;
        private int _PersonIDOfSelectedRows = -1;
        private bool buttonWidthChanged = false;

        #region Initializers

        public frmManageOrderItems(string _formName, bool _showOrder, bool _isConcluded, bool workBookMode = false)
        {
            // Restarted before each later stage so that each PerfLog entry times only its own
            // stage.
            var initWatch = Stopwatch.StartNew();
            InitializeComponent();
            // The badge panel and the grid badge column are created only when the roll module is
            // active; with the module off, neither is added.
            if (RollMoveCoordinator.ModuleIsActive())
            {
                AddRollUseBadges();
                OrderItemRollGridBadge.EnsureColumn(this.dgvOrderItems);
            }
            PerfLog("ctor: InitializeComponent completed in " + initWatch.ElapsedMilliseconds + "ms.");

            initWatch.Restart();
            InitPropertyPricing();
            PerfLog("ctor: InitPropertyPricing completed in " + initWatch.ElapsedMilliseconds + "ms.");

            // The chained assignment sets the readonly field and the filter bar's mode to the same
            // value; this is allowed only inside the constructor.
            ucFilterBar.WorkbookMode = this.workBookMode = workBookMode;
            // The form implements two IObserver interfaces, so the cast picks the SelectionDetails
            // subscription. The returned handle is kept in _unsubscriber.
            _unsubscriber = dgvOrders.Subscribe((IObserver<SelectionDetails>)this);
            _selectedOrders = new BindingList<orderClass>();
            _selectOrdersbindingList = new BindingList<orderDataSet.selectOrdersRow>();
            toastHelper = new ToastManager();
            debounceTimer = new DebounceDispatcher();
            orderBus = OrderBusBase.GetInstance();
            transactionBus = TransactionSanadBus.GetInstance();
            tsc = new transactionSanadClass();
            this.Name = _formName;
            // This runs before showOrders is assigned below, so the filter bar receives the
            // _showOrder argument directly.
            ucFilterBar.ShowOrders = _showOrder;
            IsConcluded = _isConcluded;
            showOrders = _showOrder;
            // Called after IsConcluded and showOrders have their final values.
            ApplyItemsOnlyPaneMode();
            initWatch.Restart();
            BindGeneralEvents(true);
            PerfLog("ctor: BindGeneralEvents completed in " + initWatch.ElapsedMilliseconds + "ms.");
        }

        /// <summary>
        /// A direct cast, so it gives null when there is no current item but throws if the current
        /// item is some other type.
        /// </summary>
        private BELNOREL.ChapyarBT.orderDataSet.selectOrdersRow CurrentRowOrderObject => (BELNOREL.ChapyarBT.orderDataSet.selectOrdersRow)this.selectOrdersBindingSource.Current;

        /// <summary>
        /// The as-casts give null when the items binding source has no current row, so the
        /// properties below fall back to their defaults.
        /// </summary>
        private BELNOREL.ChapyarBT.orderDataSet.manageOrderItemsRow CurrentRowOrderItemObject => (this.manageOrderItemsBindingSource?.Current as DataRowView)?.Row as BELNOREL.ChapyarBT.orderDataSet.manageOrderItemsRow;

        /// <summary>
        /// Returns 0 when the active grid has no current row. For example, in items mode with an
        /// empty grid the value is 0.
        /// </summary>
        private int CurrentRowOrderId=>showOrders ? (CurrentRowOrderObject?.orderID ?? 0) : (CurrentRowOrderItemObject?.orderID ?? 0);
        private int CurrentRowOrderItemId => CurrentRowOrderItemObject?.orderItemID ?? 0;

        private int CurrentRowPersonId=> showOrders ? CurrentRowOrderObject?.personID ?? 0 : CurrentRowOrderItemObject?.personID ?? 0;

        /// <summary>
        /// Without a current row the value is -1 cast to the enum, which may match no named member.
        /// </summary>
        private orderTypeEnum CurrentRowOrderType => showOrders ? (orderTypeEnum)(CurrentRowOrderObject?.orderType ?? -1) : (orderTypeEnum)(CurrentRowOrderItemObject?.itemOrderType ?? -1);

        private int CurrentRowPersonCompanyId => showOrders ? CurrentRowOrderObject?.personCompanyID ?? 0 : CurrentRowOrderItemObject?.personCompanyID ?? 0;

        private bool CurrentRowIsPishFactor => showOrders ? ((CurrentRowOrderObject as BELNOREL.ChapyarBT.orderDataSet.selectOrdersRow)?.IsPishFactor ?? false) : ((CurrentRowOrderItemObject as BELNOREL.ChapyarBT.orderDataSet.manageOrderItemsRow)?.IsPishFactor ?? false);

        /// <summary>
        /// Ignores showOrders and checks the order row first, falling back to the item row. It is
        /// false only when neither row is available.
        /// </summary>
        private bool CurrentRowIsTasvye => (CurrentRowOrderObject as BELNOREL.ChapyarBT.orderDataSet.selectOrdersRow)?.tasvye ?? (CurrentRowOrderItemObject as BELNOREL.ChapyarBT.orderDataSet.manageOrderItemsRow)?.tasvye ?? false;

        private TasvyeTypeEnum CurrentRowTasvyeType => (TasvyeTypeEnum)((CurrentRowOrderObject as BELNOREL.ChapyarBT.orderDataSet.selectOrdersRow)?.tasvyeType ?? (CurrentRowOrderItemObject as BELNOREL.ChapyarBT.orderDataSet.manageOrderItemsRow)?.tasvyeType ?? -1);

        /// <summary>
        /// Uses orderStatus from the order row, otherwise itemStatus from the item row, otherwise
        /// -1.
        /// </summary>
        private orderStatusEnum CurrentRowOrderStatus => (orderStatusEnum)((CurrentRowOrderObject as BELNOREL.ChapyarBT.orderDataSet.selectOrdersRow)?.orderStatus ?? (CurrentRowOrderItemObject as BELNOREL.ChapyarBT.orderDataSet.manageOrderItemsRow)?.itemStatus ?? -1);

        #endregion
        #region Searching

        HashSet<int> _orderItemIdsWithSpools = new HashSet<int>();
        Dictionary<int, string> _rollSpoolTitles = new Dictionary<int, string>();

        void LoadOrdersIntoGrid(IEnumerable<orderDataSet.selectOrdersRow> orders)
        {
            // Clears the previous page and its detail panes before the new orders are added.
            _selectOrdersbindingList?.Clear();
            ClearOrderItemDetails();
            // Change notifications are paused during the bulk add so that bound controls refresh
            // once, at ResetBindings, rather than once per row.
            selectOrdersBindingSource.RaiseListChangedEvents = false;
            var spoolSearch = RollMoveCoordinator.ModuleIsActive() && ucFilterBar != null ? ucFilterBar.SpoolSearchText : "";
            // A null set means no spool filter. A non-null set keeps only orders whose IDs it
            // contains, so an empty result hides every order.
            var orderIdsWithSpoolMatch = string.IsNullOrWhiteSpace(spoolSearch) ? null : new RollKalaStore().FindOrderIds(spoolSearch);
            foreach (var item in orders)
            {
                // For example, if the spool search matches orders 12 and 30, an incoming order 15
                // is skipped.
                if (orderIdsWithSpoolMatch != null && !orderIdsWithSpoolMatch.Contains(item.orderID)) continue;
                _selectOrdersbindingList.Add(item);
            }
            selectOrdersBindingSource.RaiseListChangedEvents = true;
            selectOrdersBindingSource.ResetBindings(false);
            // Moves to the first row so that selection, and the detail loading that follows it,
            // start at the top of the new list.
            selectOrdersBindingSource.MoveFirst();
            UpdateFlags();
        }

        void LoadOrderItemsIntoGrid(IEnumerable<orderDataSet.manageOrderItemsRow> orderItems)
        {
            // ImportRow copies each row into the dataset table. The table is not cleared here, so
            // new rows are added after any rows already in it.
            foreach (var item in orderItems)
                (this.orderDataSet.manageOrderItems as DataTable).ImportRow(item);
            // Spool filtering, flag updates and roll badges run only after all rows are imported,
            // so each works on the full page.
            FilterRowsBySpool();
            UpdateFlags();
            ApplyOrderItemRollBadges();
        }
        void AfterLoadingGrids(int start, int end, int countResult, printModeEnum printMode)
        {
            ApplyLoadNumberButtonCaptions();
            // A full page suggests more rows may exist. With loadNumber 20, a result of 20 enables
            // Next and a result of 13 disables it.
            btnLoadNext.Enabled = btnLoadNext_orders.Enabled = countResult >= loadNumber;
            // Both panes show the same range. For start 40 and countResult 20, the label shows 40
            // and 60.
            lblLoadNumber_orders.Text = lblLoadNumber.Text = string.Format(LoadText, start, start + countResult);
            if (printMode != printModeEnum.None)
            {
                string header = "";
                // The search text is added to the print header only when it is not empty.
                if (this.ucFilterBar.SearchString != "")
                {
                    header = header + "متن جستجو: \"" + this.ucFilterBar.SearchString + "\" // ";
                }

                // Items mode prints the items grid, Order mode prints the orders grid, and other
                // modes print nothing.
                if (printMode == printModeEnum.Items)
                {
                    ReportProvider.preparePrintTable(manageOrderItemsBindingSource, dgvOrderItems, "گزارش آیتم‌ها", header);
                }
                else if (printMode == printModeEnum.Order)
                {
                    ReportProvider.preparePrintTable(selectOrdersBindingSource, dgvOrders, "گزارش سفارشات", header);
                }
            }
        }

        private void ApplyLoadNumberButtonCaptions()
        {
            // Reads the setting once so that both captions show the same number even if the
            // configuration changes in between.
            var loadSize = loadNumber;
            var nextCaption = string.Format(LoadNextCaptionFormat, loadSize);
            var prevCaption = string.Format(LoadPrevCaptionFormat, loadSize);

            // The item and order panes share one caption each for Next and Prev. For example, with
            // a load size of 50 both Next buttons show 50.
            btnLoadNext.Text = btnLoadNext_orders.Text = nextCaption;
            btnLoadPrev.Text = btnLoadPrev_orders.Text = prevCaption;
        }

        #endregion
    }
}
