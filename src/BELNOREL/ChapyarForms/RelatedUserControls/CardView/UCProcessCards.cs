/*
 * Shows one flow process as a board column: a title with the process name and card total, a
 * marquee bar, and a UCAutomationList of cards. Loading is split in two. GetProcessItems reads the
 * items and the user's access and is meant for a background thread. LoadDataWhenCompleted then
 * takes that pair as an object array, binds the list, sets LoadComplete and raises the load and
 * count events. The list's callbacks become this control's events: moves to other processes raise
 * OnRefresh, and saved roll use raises OnForceRefreshAllData. Search results are stamped with this
 * column as Card so the caller knows which column holds each one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using WelsaNex.ValueObject.OrderItems;

namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    /// <summary>
    /// ستون یک مرحله از فلو در کارتابل: عنوان مرحله با تعداد کارت‌ها و لیست کارت‌های آیتم‌های سفارش همان مرحله
    /// </summary>
    public class UCProcessCards : UserControl, ISearchableAutomationItem
    {
        /// <summary>
        /// عرض ثابت هر ستون مرحله در برد
        /// </summary>
        public const int ControlWidth = 240;

        public delegate void OnForceRefreshFlowProcessDelegate();
        /// <summary>
        /// processID is the process the item leaves; targetProcessID and targetFlowID are where it
        /// goes.
        /// </summary>
        public delegate void OnRefreshDelegate(int processID, OrderItemVOBase item, int targetProcessID, int targetFlowID);

        public event OnRefreshDelegate OnRefresh;
        public event OnForceRefreshFlowProcessDelegate OnForceRefreshAllData;
        public event AutomationItem.ItemStateChangedDelegate OnItemStateChanged;
        public event UCAutomationItem.OnCountOfItemChanged OnCountOfItemChangedEvents;
        public event UCFlowPages.IntitialLoadCompleteDelegate OnInitialLoadEvent;

        /// <summary>
        /// Supplies the flow id, process id and name for the whole life of the control.
        /// </summary>
        readonly ProcessVOBase process;
        readonly Label lblTitle = new Label();
        readonly ProgressBar pbWaiting = new ProgressBar();
        readonly UCAutomationList.UCAutomationList lstCards = new UCAutomationList.UCAutomationList();
        /// <summary>
        /// Stays null until the first access check, or until a load result sets it, and caches that
        /// answer.
        /// </summary>
        bool? hasAccess;

        public UCProcessCards(ProcessVOBase process)
        {
            this.process = process;
            RightToLeft = RightToLeft.Yes;
            Width = ControlWidth;

            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 26;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblTitle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            pbWaiting.Dock = DockStyle.Top;
            pbWaiting.Height = 6;
            pbWaiting.Style = ProgressBarStyle.Marquee;
            pbWaiting.Visible = false;
            lstCards.Dock = DockStyle.Fill;

            // Added in Fill, Top, Top order, so the title docks first at the very top, the bar
            // sits under it and the list fills the rest.
            Controls.Add(lstCards);
            Controls.Add(pbWaiting);
            Controls.Add(lblTitle);
            // Sets the title before any data arrives, so the column shows its name from the start.
            SetTitle();

            lstCards.OnItemStateChanged += LstCards_OnItemStateChanged;
            lstCards.OnUpdateCountEvents += LstCards_OnUpdateCountEvents;
            lstCards.UpdateFlowProcessID = UpdateFlowProcessID;
            // Reorders the list's arguments (item, source, target, flow) into OnRefresh's order
            // (source, item, target, flow).
            lstCards.RollParentMoved = (item, sourceProcessID, targetProcessID, targetFlowID) => OnRefresh?.Invoke(sourceProcessID, item, targetProcessID, targetFlowID);
            lstCards.RollUseSaved = () => OnForceRefreshAllData?.Invoke();
        }

        #region Properties
        public int CurrentFlowID => process.FlowID;

        public int CurrentProcessID => process.Id;

        public string ProcessName => process.Name;

        /// <summary>
        /// کاربر جاری به این مرحله از فلو دسترسی دارد یا خیر
        /// </summary>
        public bool HasAccessToThisFlowProcess
        {
            get
            {
                // Only the first read queries the database for the logged-in user; later reads
                // return the cached value.
                if (!hasAccess.HasValue)
                    hasAccess = new accessGroupProcessClass().CheckHasAccess(CurrentFlowID, CurrentProcessID, mainDataBase.GlobalUserID);
                return hasAccess.Value;
            }
        }

        /// <summary>
        /// اطلاعات این مرحله بارگذاری شده است
        /// </summary>
        public bool LoadComplete { get; private set; }

        public Action<int> EditAction { get => lstCards.EditAction; set => lstCards.EditAction = value; }

        public Action<int, orderTypeEnum> PrintAction { get => lstCards.PrintAction; set => lstCards.PrintAction = value; }

        public Action<int, refTypeEnum> ViewOrderLog { get => lstCards.ViewOrderLog; set => lstCards.ViewOrderLog = value; }

        public Action<int, refTypeEnum> DeliveryAction { get => lstCards.DeliveryAction; set => lstCards.DeliveryAction = value; }
        #endregion

        #region Load
        public void ShowWaiting(bool show)
        {
            // May be called from a worker thread. Invoke blocks until the UI thread has run the
            // same method, which then takes the else branch.
            if (InvokeRequired)
                Invoke(new Action<bool>(ShowWaiting), show);
            else
                pbWaiting.Visible = show;
        }

        /// <summary>
        /// آیتم‌های سفارش این مرحله را از بانک می‌خواند؛ این متد در ترد پس‌زمینه اجرا می‌شود.
        /// getData دسترسی کاربر به مرحله را به ترد اصلی می‌رساند
        /// </summary>
        public BindingList<OrderItemVOBase> GetProcessItems(int flowID, int processID, int? PageSize, out bool getData, int? userID, OrderItemFilters SearchModel)
        {
            // Reading the property here fills the access cache on the calling thread. The items
            // are fetched whether or not access is granted.
            getData = HasAccessToThisFlowProcess;
            // A null userID falls back to the logged-in user.
            return new OrderItemBusBase().GetOrderItems(flowID, processID, userID ?? mainDataBase.GlobalUserID, PageSize, SearchModel);
        }

        /// <summary>
        /// نتیجه GetProcessItems (آرایه‌ای از لیست و دسترسی) را در لیست کارت‌ها نمایش می‌دهد
        /// </summary>
        public void LoadDataWhenCompleted(int flowID, int processID, object result)
        {
            // Expects { list, access } as GetProcessItems yields them. A null or shorter result
            // skips binding but still completes the load below.
            var data = result as object[];
            if (data != null && data.Length > 1)
            {
                hasAccess = (bool)data[1];
                // A first element that is not a BindingList reaches BindList as null.
                lstCards.BindList(data[0] as BindingList<OrderItemVOBase>, flowID, processID);
            }
            LoadComplete = true;
            ShowWaiting(false);
            // The title is refreshed before the events fire, so listeners already see the new
            // total.
            SetTitle();
            OnInitialLoadEvent?.Invoke(this);
            OnCountOfItemChangedEvents?.Invoke(this, true);
        }

        void SetTitle()
        {
            // For example, a process named Print with 12 cards shows "Print (12)".
            lblTitle.Text = ProcessName + " (" + getTotal() + ")";
        }
        #endregion

        #region Items
        /// <summary>
        /// کارت را بر اساس اولویت در جای خود در لیست قرار می‌دهد؛ اولویت منفی کارت را به انتهای لیست می‌برد
        /// </summary>
        public void Add(AutomationItem item, int priority, bool updatePriority)
        {
            AutomationItem target = null;
            directions dir = directions.left;
            // Only a non-negative priority asks the list for the card to place against and on
            // which side. Otherwise the defaults of no target and left are used.
            if (priority >= 0)
                lstCards.GetDirectionAndTarget(priority, out target, out dir);
            lstCards.Add(new List<AutomationItem> { item }, target, dir, updatePriority);
            // Refreshes the cards in the current scroll range so the new card is drawn.
            lstCards.RefreshDataForCurrentScroll();
        }

        public AutomationItem Remove(OrderItemVOBase item)
        {
            var removed = lstCards.Remove(item);
            lstCards.RefreshDataForCurrentScroll();
            return removed;
        }

        internal List<int> getVisibleItems()
        {
            return lstCards.getVisibleItems();
        }

        internal void RecomposeRollBoard(string spool)
        {
            lstCards.RecomposeRollBoard(spool);
        }

        /// <summary>
        /// انتقال آیتم به مرحله انتخاب شده از منوی کارت و بردن کارت به ستون همان مرحله
        /// </summary>
        void UpdateFlowProcessID(OrderItemVOBase item, int flowID, int processID, bool categorize)
        {
            // A zero process id means no target was chosen, so nothing is saved or raised.
            if (item == null || processID == 0) return;
            // Puts the item in progress in the chosen flow and process, keeping its priority. The
            // database is updated before OnRefresh, so listeners that reload see the new place.
            OrderBusBase.GetInstance().UpdateStatus(item.Id, refTypeEnum.فرآیند, orderStatusEnum.در_حال_کار, flowID, processID, true, item.Priority);
            OnRefresh?.Invoke(CurrentProcessID, item, processID, flowID);
        }

        /// <summary>
        /// پیامک ورود به مرحله جدید، اگر پیامک این مرحله فعال باشد. مقادیر فلو و مرحله قبل از تغییر داده می‌شوند
        /// </summary>
        public static void SendSms(int processID, int orderID, int orderItemID, int itemFlowID, int itemProcessID, int orderFlowID, int orderProcessID, string msgBoxTag)
        {
            // With SendSMSJustToOrders on, the message follows the order: the order's last process
            // is checked and the order id is sent as سفارش. Otherwise the given process and the
            // order item id with سفارش_آیتم are used.
            bool justOrders = ConfigWrapper.Instance.SendSMSJustToOrders;
            orderClass order = new orderClass(0);
            // Loads only the order's last process id.
            order.SelectColumns(orderID, new orderEnum[] { orderEnum.lastProcessID });
            processesClass pr = new processesClass();
            pr.select(justOrders ? order.LAST_PROCESS_ID : processID, false);
            // The message is sent only when the chosen process has ACTIVE_SMS equal to true.
            if (pr.ACTIVE_SMS == true)
                new smsMessageClass().sendProcessSMS(justOrders ? orderID : orderItemID, justOrders ? refTypeEnum.سفارش : refTypeEnum.سفارش_آیتم,
                    msgBoxTag, itemFlowID, itemProcessID, orderFlowID, orderProcessID);
        }
        #endregion

        #region Events
        void LstCards_OnItemStateChanged(AutomationItem Sender, AutomationItem.ItemStateEnum oldState, AutomationItem.ItemStateEnum newState)
        {
            OnItemStateChanged?.Invoke(Sender, oldState, newState);
        }

        void LstCards_OnUpdateCountEvents(object sender, bool isFinishedLoading)
        {
            SetTitle();
            OnCountOfItemChangedEvents?.Invoke(this, isFinishedLoading);
        }
        #endregion

        #region ISearchableAutomationItem
        public SearchItemResultDetails getItem(int ID, bool SearchByCat)
        {
            var res = lstCards.getItem(ID, SearchByCat);
            // Marks this column as the holder of the found card.
            if (res != null) res.Card = this;
            return res;
        }

        internal void CollectRollChildren(int orderItemId, SearchItemResult result)
        {
            // Counts the entries already present, so only those added by this call get this column
            // as Card. With 2 entries from another column and 3 added here, indexes 2 to 4 are
            // stamped.
            int before = result.ItemList == null ? 0 : result.ItemList.Count;
            lstCards.CollectRollChildren(orderItemId, result);
            // The list may leave ItemList null when it adds nothing; then there is nothing to
            // stamp.
            if (result.ItemList == null) return;
            for (int i = before; i < result.ItemList.Count; i++)
                result.ItemList[i].Card = this;
        }

        internal SearchItemResultDetails FindRollParent(int orderItemId)
        {
            var res = lstCards.FindRollParent(orderItemId);
            if (res != null) res.Card = this;
            return res;
        }

        public SearchItemResult Search(SearchItemInput input)
        {
            var res = lstCards.Search(input);
            // A result with a null ItemList is returned unchanged.
            if (res.ItemList != null)
                foreach (var item in res.ItemList)
                    item.Card = this;
            return res;
        }

        public void GoToSearchResult(SearchItemResultDetails item)
        {
            ((ISearchableAutomationItem)lstCards).GoToSearchResult(item);
        }

        public int getTotal()
        {
            return ((ISearchableAutomationItem)lstCards).getTotal();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches this control's handlers before disposing the list, so the disposed list
                // keeps no reference back to it.
                lstCards.OnItemStateChanged -= LstCards_OnItemStateChanged;
                lstCards.OnUpdateCountEvents -= LstCards_OnUpdateCountEvents;
                lstCards.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
