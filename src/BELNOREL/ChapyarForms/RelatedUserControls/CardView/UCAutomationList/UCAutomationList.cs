/*
 * Shows one flow/process column of cards as a virtualized list: lstItems holds every
 * AutomationItem, and a pool of UCAutomationGroupItem controls in pnlContainer is rebound to the
 * window of items that starts at ScrollValue. BindList groups order items by category and fills
 * lstItems. Add, Remove and the drag-drop and menu handlers edit lstItems and then call
 * RefreshDataForCurrentScroll, which rebinds the pool, grows it to fill the viewport, sets up the
 * scroll bar and fetches thumbnails in the background. Drops are applied after the drag loop ends,
 * and the priority and status writes run on background workers. The refresh flags serialize
 * refreshes, and a refresh that overlaps another is posted with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.ValueObject;
using toolsSpace;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.IBussinessObject;
using System.Drawing;
using BELNOREL.Tools.ThreadTools;
using BELNOREL.UserControls.MenuClass;
using WelsaNex.CalroVel.Menu;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ExceptionHandling;
using System.Runtime.InteropServices;
using WelsaNex.IValueObjectNS;
using BELNOREL.UserControls;
using ChapyarHelper.ChapyarSystem;
using BELNOREL.SMS;
using System.Timers;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT;
using WelsaNex.UserControls;
using PriorityHandler;
using NLog;
using BELNOREL.Pos;
namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView.UCAutomationList
{
    public class UCAutomationList:UserControl, ISearchableAutomationItem 
    {
        /// <summary>
        /// Full ordered model of the column, with one AutomationItem per card: either a single
        /// order item or a category of several. Pooled control i shows lstItems[ScrollValue + i].
        /// Init creates it empty, BindList clears it, and Dispose() sets it to null when it held
        /// items, so many members check for null or use HasItem.
        /// </summary>
        List<AutomationItem> lstItems;
        #region Fields

        /// <summary>
        /// Produces the background workers for thumbnail fetching in LoadImages and for the
        /// database writes queued after a drop.
        /// </summary>
        private Tools.ThreadTools.BackGroundWorkerHelper bgwHelper = new Tools.ThreadTools.BackGroundWorkerHelper(); 
        /// <summary>
        /// Throttles auto-scrolling in Item_DragOver. After each scroll step the stopwatch is
        /// restarted, and further steps are ignored until 200 ms have passed.
        /// </summary>
        private Stopwatch stopwatch = new Stopwatch();
        private int CounterLog = 0;
        /// <summary>
        /// Designer container, disposed in Dispose(bool) when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the pooled card controls top-down without wrapping. Their count grows with the
        /// viewport height, not with the number of items in lstItems.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel pnlContainer;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Custom scroll bar whose value is an item index (the first card shown), not a pixel
        /// offset. SetScrollOption sets its range from the item count and the pool size.
        /// </summary>
        private System.Windows.Forms.VScrollBar vScrollBar1;

        /// <summary>
        /// True only while SyncScrollBarToScrollValue writes vScrollBar1.Value.
        /// VScrollBar1_ValueChanged then ignores that write instead of scheduling another refresh.
        /// </summary>
        private bool syncingScrollBar;
        /// <summary>
        /// True for the duration of RefreshDataForCurrentScroll. Requests that arrive meanwhile set
        /// refreshPending, and the finally block turns that flag into one deferred refresh.
        /// </summary>
        private bool isRefreshing;
        private bool refreshPending;
        /// <summary>
        /// True while a refresh has been posted with BeginInvoke and has not run yet, so several
        /// triggers in one batch post only one callback.
        /// </summary>
        private bool deferredRefreshScheduled;
        /// <summary>
        /// Backing field of ScrollValue. It is never negative, because the setter clamps values of
        /// 0 or less to 0.
        /// </summary>
        private int _scrollValue;

        #endregion
        #region Constants

        /// <summary>
        /// Win32 WM_SETREDRAW message id. Sending it with wParam false stops a window from
        /// repainting, and sending it with true allows repainting again.
        /// </summary>
        const int WM_SETREDRAW = 11;

        /// <summary>
        /// P/Invoke of SendMessage from user32. Only SuspendDrawing and ResumeDrawing use it, to
        /// send WM_SETREDRAW.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        #endregion

        #region GridFunc

        /// <summary>
        /// این متد توسط کاربر فراخوانی می شود و باید کاربر فیلدها را 
        /// در داخل آن پر نماید.
        /// </summary>
        /// <param name="selectedItem"></param>
        /// <param name="positiveflowID"></param>
        /// <param name="positiveProcessID"></param>
        private Action<OrderItemVOBase, int, int, bool> _UpdateFlowProcessID;
        /// <summary>
        /// این متد توسط کاربر فراخوانی می شود و باید کاربر فیلدها را 
        /// در داخل آن پر نماید.
        /// </summary>
        /// <param name="currentOrder"></param>
        private Action<OrderItemVOBase> _NextStepMethod;
        /// <summary>
        /// این متد توسط کاربر فراخوانی می شود و باید کاربر فیلدها را 
        /// در داخل آن پر نماید.
        /// </summary>
        /// <param name="currentOrder"></param>
        private Action<OrderItemVOBase> _PredStepMethod;
        /// <summary>
        /// این متد توسط کاربر فراخوانی می شود و باید کاربر فیلدها را 
        /// در داخل آن پر نماید.
        /// </summary>
        /// <param name="refIds"></param>
        /// <param name="referType"></param>
        private Action<int,refTypeEnum> _ViewOrderLog;
        /// <summary>
        /// این متد توسط کاربر فراخوانی می شود و باید کاربر فیلدها را 
        /// در داخل آن پر نماید.
        /// </summary>
        /// <param name="refIds"></param>
        /// <param name="referType"></param>
        private Action<int, refTypeEnum> _DeliveryAction;
        /// <summary>
        /// این متد توسط کاربر فراخوانی می شود و باید کاربر فیلدها را 
        /// در داخل آن پر نماید.
        /// </summary>
        /// <param name="OrderID"></param>
        private Action<int, orderTypeEnum> _PrintAction;
        /// <summary>
        /// این متد توسط کاربر فراخوانی می شود و باید کاربر فیلدها را 
        /// در داخل آن پر نماید.
        /// </summary>
        /// <param name="OrderID"></param>
        private Action<int> _EditAction;
        #endregion

        #region UI
        DebounceDispatcher debounceTimer = new DebounceDispatcher();
        /// <summary>
        /// Bottom margin in pixels that CreateNewControl gives each pooled card, so it is the gap
        /// between stacked cards.
        /// </summary>
        private int VerticalSpaceBetweenItem = 2;
        private int ItemHeight = 230;
        //how many item can store in cache
        private int CacheMaxLenght = 50;
        /// <summary>
        /// btnGet and txtN sit on panel1, which InitializeComponent hides. btnGet_Click reloads the
        /// thumbnails for the order items of the pooled UCAutomationItem controls.
        /// </summary>
        private Button btnGet;
        private TextBox txtN;
        /// <summary>
        /// Order items whose ListOfFiles was filled by FetchImages. They are appended through
        /// AddToCache, which trims the list once it exceeds CacheMaxLenght and sets ListOfFiles to
        /// null on the entries it removes.
        /// </summary>
        List<WelsaNex.ValueObject.OrderItemVOBase> cachedItem = new List<OrderItemVOBase>();

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because it creates vScrollBar1 and pnlContainer,
        /// which the handlers below attach to. Init then creates the empty lstItems that BindList
        /// later clears. The pool starts with no controls and is filled by the first refresh.
        /// </summary>
        public UCAutomationList()
        {
            InitializeComponent();
            Init();
            vScrollBar1.ValueChanged += VScrollBar1_ValueChanged;
            this.pnlContainer.MouseWheel += PnlContainer_MouseWheel;
            pnlContainer.SizeChanged += PnlContainer_SizeChanged;
        }

        /// <summary>
        /// Resizing changes how many cards fit, so the viewport is refilled. Handle creation,
        /// becoming visible and a resize of pnlContainer itself lead to the same refill.
        /// </summary>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            QueueViewportRefill();
        }

        /// <summary>
        /// ScheduleDeferredRefresh drops a request made before the handle exists, because
        /// BeginInvoke needs a handle. This override queues the refill again once the handle is
        /// there.
        /// </summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            QueueViewportRefill();
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Only becoming visible triggers a refill; hiding the control does nothing.
            if (Visible)
                QueueViewportRefill();
        }

        private void PnlContainer_SizeChanged(object sender, EventArgs e)
        {
            QueueViewportRefill();
        }

        /// <summary>
        /// Queues a refill of the controls after a size or visibility change.
        /// While a refresh is running, the refill is only marked as pending.
        /// </summary>
        private void QueueViewportRefill()
        {
            // With no items there is nothing to lay out, so size and visibility changes are
            // ignored until BindList or Add supplies items.
            if (lstItems == null || !lstItems.Any())
                return;

            // While a refresh is running, only the pending flag is set.
            // RefreshDataForCurrentScroll schedules the refill from its finally block once the
            // current pass is over.
            if (isRefreshing)
            {
                refreshPending = true;
                return;
            }

            ScheduleDeferredRefresh();
        }

        /// <summary>
        /// متد کم زیاد کردن اسکرول در صورت نیاز را فراخوانی می کند
        /// </summary>
        /// <param name="value"></param>
        private void AddMinusScrollIfNeed(int value)
        {
            // The largest value a user can reach on a scroll bar is Maximum - LargeChange + 1.
            // Example: Maximum 21 and LargeChange 5 give 17, so a value of 15 moved by +3 is
            // clamped from 18 to 17. A result at or below Minimum becomes Minimum.
            int maxvalue = vScrollBar1.Maximum - vScrollBar1.LargeChange + 1;
            int tempvalue = vScrollBar1.Value + value;
            if (tempvalue <= vScrollBar1.Minimum)
                tempvalue = vScrollBar1.Minimum;
            else if (tempvalue > maxvalue)
                tempvalue = maxvalue;

            // Assigning a different Value raises ValueChanged. VScrollBar1_ValueChanged then
            // copies the value into ScrollValue and schedules the rebind; no refresh happens
            // directly here.
            vScrollBar1.Value = tempvalue;
        }

        /// <summary>
        /// The wheel event is marked handled so pnlContainer does not scroll its own content. The
        /// index scroll bar then moves one item per 120-unit notch, downward for a negative Delta.
        /// Example: a Delta of -240 moves +2 items. Integer division drops partial notches, so a
        /// Delta of 60 moves nothing. Nothing moves while the scroll bar is hidden.
        /// </summary>
        private void PnlContainer_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
            if (vScrollBar1.Visible == false)
                return;

            AddMinusScrollIfNeed(-1*(e.Delta / 120));
        }

        /// <summary>
        /// 
        /// پاک کردن لیست از داخل کنترل
        /// خالی کردن حافظه
        /// خالی کردن فیلدها
        /// </summary>
        public void Dispose()
        {
            // Disposes every AutomationItem, clears lstItems and sets it to null, then drops four
            // of the host callbacks before the normal control disposal runs. lstItems becomes null
            // only when it held items; an empty list is left as it is.
            if (lstItems != null && lstItems.Any())
            {
                foreach (AutomationItem item in lstItems)
                {
                    item.Dispose();
                }
                lstItems.Clear();
                lstItems = null;
            }
            ViewOrderLog = null;
            DeliveryAction = null;
            PrintAction = null;
            EditAction = null;
            // Dispose(true) releases the designer components and the base control resources.
            Dispose(true);
            // Use SupressFinalize in case a subclass
            // of this type implements a finalizer.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Standard disposing pattern: components are disposed only on an explicit dispose, not
        /// from a finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// AllowDrop lets the list itself receive OnDragEnter, OnDragOver and OnDragDrop. These
        /// handle drops that fall between cards or below them.
        /// </summary>
        private void Init()
        {
            AllowDrop = true;
            lstItems = new List<AutomationItem>();
           }

        #endregion

        #region Public Method

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// get initial data from database and display it 
        /// </summary>
        /// <param name="lstItems"></param>
        public void BindList(BindingList<OrderItemVOBase> lstItemsParam,int FlowID, int ProcessID)
        {
            // Stored first because Add stamps these ids onto every inserted card through
            // setFlowProcess. Later drops and the background updates also use them as the target
            // flow and process.
            CurrentFlowID = FlowID;
            CurrentProcessID = ProcessID;

            // The old cards are cleared even when lstItemsParam is null, which leaves an empty
            // list. In that case no refresh runs, so the pooled controls keep their previous
            // binding until the next refresh.
            lstItems.Clear();

            if (lstItemsParam != null)
            {
                List<AutomationItem> lstTemp = new List<AutomationItem>();
                IEnumerable<int> catLst = lstItemsParam.Select(p => p.CatID);

                // Items with a CatID of 0 or less each become a separate card, and all items that
                // share a positive CatID become one category card. Example: CatIDs [0, 5, 0, 5, 7]
                // give the distinct values 0, 5 and 7. That yields two single cards, one card
                // holding both 5-items and one card for 7: four cards in all.
                if (catLst != null && catLst.Any())
                   
                    foreach (int cat in catLst.Distinct())
                        if (cat <= 0)
                        {
                            foreach (var item in lstItemsParam.Where(p => p.CatID == cat))
                            {
                                AutomationItem temp = new AutomationItem();
                                temp.Open(item);
                                lstTemp.Add(temp);
                            }
                        }
                        else
                        {
                            AutomationItem temp = new AutomationItem();
                            temp.Open(lstItemsParam.Where(p => p.CatID == cat),false);
                            lstTemp.Add(temp);
                        }

                // Cards are sorted by ItemPriority and appended in that order. There is no
                // position item, so insertion starts at index Count, which is 0 after Clear.
                // Priorities are not recomputed, because ShoueBeUpdatePriority is false.
                Add(lstTemp.OrderBy(p=>p.ItemPriority), null, directions.left);

                // Rebinds the pool to the new list at the current ScrollValue, which BindList
                // leaves unchanged.
                RefreshDataForCurrentScroll();
            }
            
        }

        /// <summary>
        /// Re-composes the roll board of the current process for the given spool
        /// and rebinds the list when the result differs from what is shown.
        /// </summary>
        internal void RecomposeRollBoard(string spool)
        {
            // Works on a separate list. AddCurrentGroups fills it from the shown cards,
            // RollBoardComposer.Apply changes it for the spool, and SameRollBoard compares the
            // result with what is displayed. An unchanged result therefore costs no rebind.
            BindingList<OrderItemVOBase> groups = new BindingList<OrderItemVOBase>();
            AddCurrentGroups(groups);
            RollBoardComposer.Apply(groups, CurrentFlowID, CurrentProcessID, spool);
            if (SameRollBoard(groups))
                return;
            BindList(groups, CurrentFlowID, CurrentProcessID);
        }

        /// <summary>
        /// Collects the order items of every shown card, expanding category cards into their
        /// Values, and passes each one to AddRollParentCopy. The loop runs over a ToList snapshot
        /// of lstItems. Null cards and category cards without Values are skipped.
        /// </summary>
        private void AddCurrentGroups(BindingList<OrderItemVOBase> groups)
        {
            if (lstItems == null)
                return;
            foreach (AutomationItem item in lstItems.ToList())
            {
                if (item == null)
                    continue;
                if (item.CurrentMode == AutomationItem.ModeEnum.ItemMode)
                {
                    AddRollParentCopy(groups, item.Value);
                    continue;
                }
                if (item.Values == null)
                    continue;
                foreach (OrderItemVOBase value in item.Values)
                    AddRollParentCopy(groups, value);
            }
        }

        private static void AddRollParentCopy(BindingList<OrderItemVOBase> groups,
                    OrderItemVOBase value)
        {
            // Only roll parents, with a RollUseId of 0, are taken; roll copies with any other
            // RollUseId and null values are skipped. The Clone result is added only when it is an
            // OrderItemVOBase.
            if (value == null || value.RollUseId != 0)
                return;
            var copy = value.Clone() as OrderItemVOBase;
            if (copy != null)
                groups.Add(copy);
        }

        /// <summary>
        /// Compares the shown cards with the composed list without regard to order. Both sides are
        /// reduced to RollBoardKey strings, sorted ordinally and compared element by element, so
        /// duplicates count. Unlike AddCurrentGroups, the shown side here includes roll copies.
        /// Example: shown keys [b, a] and composed keys [a, b] sort to the same list and return
        /// true. A different count returns false at once.
        /// </summary>
        private bool SameRollBoard(IList<OrderItemVOBase> composed)
        {
            List<string> keys = new List<string>();
            if (lstItems != null)
                foreach (AutomationItem item in lstItems)
                {
                    if (item == null)
                        continue;
                    if (item.CurrentMode == AutomationItem.ModeEnum.ItemMode)
                    {
                        keys.Add(RollBoardKey(item.Value));
                        continue;
                    }
                    if (item.Values == null)
                        continue;
                    foreach (OrderItemVOBase value in item.Values)
                        keys.Add(RollBoardKey(value));
                }
            List<string> fresh = new List<string>();
            if (composed != null)
                foreach (OrderItemVOBase value in composed)
                    fresh.Add(RollBoardKey(value));
            keys.Sort(StringComparer.Ordinal);
            fresh.Sort(StringComparer.Ordinal);
            if (keys.Count != fresh.Count)
                return false;
            for (int i = 0; i < keys.Count; i++)
                if (keys[i] != fresh[i])
                    return false;
            return true;
        }

        /// <summary>
        /// Joins the fields that decide how a card looks on the roll board, separated by ':'. A
        /// null value gives an empty key. Decimals are formatted with 0.####, so 2.50 and 2.5 both
        /// become 2.5 and equal amounts compare equal. A missing nullable gives an empty segment
        /// between the separators.
        /// </summary>
        private static string RollBoardKey(OrderItemVOBase value)
        {
            if (value == null)
                return "";
            string qty = value.RollDisplayQty.HasValue ?
                    value.RollDisplayQty.Value.ToString("0.####") : "";
            string rem = value.RollRemaining.HasValue ?
                    value.RollRemaining.Value.ToString("0.####") : "";
            return value.Id + ":" + value.RollUseId + ":" + qty + ":" +
                    value.RollSpoolNo + ":" + value.RollSpoolTitle + ":" +
                    value.RollCardNote + ":" + value.LastProcessID + ":" +
                    value.RollCardRestyle + ":" + value.RollBased + ":" + rem;
        }

        /// <summary>
        /// Raised by Item_OnItemStateChanged for every state change of a card that belongs to this
        /// list.
        /// </summary>
        public event AutomationItem.ItemStateChangedDelegate OnItemStateChanged;

        /// <summary>
        /// هر زمان که نیاز به آپدیت اولویت ورودی های کاربر در صفحه داشتیم ازین استفاده می کنیم
        /// </summary>
        private List<OrderItemVOBase> UpdatePriority(int index)
        {
            // Recalculates card priorities after an insertion at index. The priority and GUID of
            // every card are snapshotted into PriorityTemp rows, and PriorityManager returns the
            // rows whose priority changed. Each of those rows is written back to the card with the
            // matching GUID. The returned order items, which include all members of a category
            // card, are the ones whose new priority must be persisted by the caller.
            try
            {
                List<OrderItemVOBase> itemsList = new List<OrderItemVOBase>();
                List<PriorityTemp> lst_Temp = lstItems.Select(p => new PriorityTemp { Priority = p.ItemPriority, GUID = p.GUID.ToString() }).ToList();
                BindingList<PriorityTemp> objBind = new BindingList<PriorityTemp>(lst_Temp);
                // ارسال وبه متد بروز رسانی اولوت
                logger.Info($"[priority] - update priority, index: {index}, lst_temp: {objBind.Dump()}");
                logger.Info("[priority] - items in db before priority update: " + lstItems.Select(x => new { orderitem_id = x.Value?.Id, order_id = x.Value?.OrderID, guid = x.GUID, automation_item_priority = x.ItemPriority, priority = x.Value?.Priority }).Dump());
                List<PriorityTemp> lst_ChangedItem = PriorityManager<PriorityTemp>.UpdatePriority(objBind, index, -1);
                logger.Info("[priority] - changed items after priority, lst_changedItem: " + lst_ChangedItem.Dump());
                foreach (PriorityTemp item in lst_ChangedItem)
                { // بروز رسانی اولویت در لیست ادن تام
                    AutomationItem obj = lstItems.Where(p => p.GUID.ToString() == item.GUID).FirstOrDefault();
                    logger.Info("[priority] - found obj: " + obj.Dump());
                    if (obj is null)
                        logger.Info("[TODO] - obj is null for GUID: " + item.GUID);
                    else
                    {
                        obj.ItemPriority = item.Priority;
                        if (obj.CurrentMode == AutomationItem.ModeEnum.CategoryMode)//اگر کالا در واقع گروه بندی شده باشد لیست آیتم ها باید آپدیت بشن
                            itemsList.AddRange(obj.Values);
                        else
                            itemsList.Add(obj.Value);
                    }
                }
                
                logger.Info($"[priority] - items in db after priority update: {null}, {lstItems.Select(x => new { orderitem_id = x.Value?.Id, order_id = x.Value?.OrderID, guid = x.GUID, automation_item_priority = x.ItemPriority, priority = x.Value?.Priority }).Dump()}");
                return itemsList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
                // A bare throw keeps the original stack trace after ErrorHandler has written the
                // error, so Add sees the original exception.
                throw;
            }
            
            
        }
        #endregion

        #region اینترفیس نحوه نمایش
        /// <summary>
        /// Stops the control from repainting while many cards are rebound. It must be paired with
        /// ResumeDrawing, as RefreshDisplayItem does in its finally block. Reading Handle creates
        /// the window handle if it does not exist yet.
        /// </summary>
        public static void SuspendDrawing(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
        }

        /// <summary>
        /// Re-enables painting and then calls Refresh, because changes made while redraw was off
        /// are not painted until the control is invalidated.
        /// </summary>
        public static void ResumeDrawing(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
            parent.Refresh();
        }
        #endregion


        /// <summary>
        /// ایتم مقصد و سمت جدیدی که ایتم جدید اضافه میشود را بر می گرداند
        /// </summary>
        /// <param name="insertedPriority"></param>
        /// <param name="target"></param>
        /// <param name="dir"></param>
        public void GetDirectionAndTarget(int insertedPriority, out AutomationItem target,out directions dir)
        {
            // Finds where a card with insertedPriority belongs: the first card, in ascending
            // priority order, whose priority is greater, returned with directions.right, which Add
            // treats as inserting before that card. Example: priorities [1, 3, 5] and 4 give the
            // card with 5. With 6 no card is greater, so target stays null and dir stays left, and
            // Add appends at the end. Equal priorities never match, so a new card lands after
            // existing cards of the same priority.
            target = null;
            dir = directions.left;
            if (lstItems.Any())
            {
                List<AutomationItem> lstTemp = lstItems.OrderBy(p=>p.ItemPriority).ToList();
                for (int i = 0; i < lstTemp.Count(); i++)
                {
                    if (lstTemp[i].ItemPriority>insertedPriority)
                    {
                        target = lstTemp[i];
                        dir = directions.right;
                        break;
                    }
                }
            }

          
        }

        /// <summary>
        /// افزدون ایتم جدید به لیست
        /// وارد کردن آیتم جدید بعد از ایتم موقعیت
        /// </summary>
        /// <param name="newItem"></param>
        /// <param name="positionitem"></param>
        public List<Tuple<OrderItemVOBase, bool>> Add(IEnumerable<AutomationItem> newItems, AutomationItem positionitem = null, directions dir = directions.left,bool ShoueBeUpdatePriority=false,bool shouldCheckAccess = true)
        {
            // Inserts cards into lstItems and returns each affected order item with a flag that
            // tells whether its flow or process changed, for the caller to persist.
            // directions.Center on a category card merges the new cards into that group. Otherwise
            // left inserts after positionitem, right inserts before it, and a null positionitem
            // appends. Example: [A, B, C] with new X and Y left of B gives index 2 and then 3, so
            // [A, B, X, Y, C]. The pool is not rebound here; callers refresh afterwards.
            List<Tuple<OrderItemVOBase, bool>> ChangdeOrderdItemIDList = new List<Tuple<OrderItemVOBase, bool>>();
            AdvAutoDragDiag.Log("Add BEGIN",
                string.Format("targetFlow={0} targetProcess={1} itemCount={2} dir={3} updatePriority={4}",
                    CurrentFlowID, CurrentProcessID,
                    newItems != null ? newItems.Count() : 0,
                    dir, ShoueBeUpdatePriority));
            try
            {
                #region آپدیت ایتم های لیست
                // Grouping case: the new cards join positionitem's group instead of becoming list
                // entries. They get no list handlers and no priority recalculation; only their
                // order items are re-stamped with this list's flow and process, and the group card
                // becomes Selected.
                if (dir == directions.Center &&
                   positionitem.CurrentMode == AutomationItem.ModeEnum.CategoryMode)//حالتی که کلیک ما سمت مقصد باشد و قصد گروه بندی هم داشته باشیم
                {
                    positionitem.AddToGroup(newItems,shouldCheckAccess);
                    foreach (var item in newItems)
                    {
                        // The card's last flow and process are compared with this list's values
                        // before the order item is re-stamped, so the flag records whether the
                        // card came from elsewhere.
                        Boolean flowChanged = item.LastFlowID != CurrentFlowID || item.LastProcessID != CurrentProcessID;//تغییر فلو یا پروسس
                        //آپدیت اطلاعات ایتم
                        item.Value.LastFlowID = CurrentFlowID;
                        item.Value.LastProcessID = CurrentProcessID;
                        //نسبت دادن والد به ایتم من
                        item.ParentListControl = this;
                        ChangdeOrderdItemIDList.Add(new Tuple<OrderItemVOBase, bool>(item.Value, flowChanged));
                    }

                    positionitem.ItemState = AutomationItem.ItemStateEnum.Selected;
                    if (OnUpdateCountEvents != null)
                        OnUpdateCountEvents(this, false);
                    return ChangdeOrderdItemIDList;

                }
                #endregion
              
                Int32 index = 0;
                #region تعیین محل قرار گیری ایتم جدید
                // Insertion index: Count when there is no position item, which is 0 for an empty
                // list. Otherwise it is the position item's index, plus one for left so that the
                // new cards follow the position item.
                if (positionitem == null)
                {
                    if (lstItems.Any())
                    {
                        index = lstItems.Count();
                    }
                }
                else
                {
                    index = lstItems.FindIndex(p => p.GUID == positionitem.GUID);
                    if (dir == directions.left)
                        index = index + 1;
                }
                #endregion
               
                #region intsert current item in position
                foreach (AutomationItem newitem in newItems)
                {
                    newitem.ParentListControl = this;
                    // Each inserted card reports its state and its drag direction to this list.
                    // The list mirrors both onto the pooled control that currently shows the card.
                    newitem.OnItemStateChanged += Item_OnItemStateChanged;
                    newitem.OnItemStateChanged_ForUserControl += Item_OnItemStateChanged_ForUserControl;
                    newitem.OnDragDirectionInTargetChanged += Item_OnDragDirectionInTargetChanged;
                    // setFlowProcess moves the card to this list's flow and process and returns
                    // whether either one changed. A category card contributes one tuple per
                    // member, each with that same flag.
                    var flowChanged = newitem.setFlowProcess(CurrentFlowID, CurrentProcessID);//تنظیم اطلاعات فرآیند جدید

                    if (newitem.CurrentMode == AutomationItem.ModeEnum.ItemMode)
                        ChangdeOrderdItemIDList.Add(new Tuple<OrderItemVOBase, bool>(newitem.Value, flowChanged));
                    else
                        foreach (OrderItemVOBase item in newitem.Values)
                        {
                            ChangdeOrderdItemIDList.Add(new Tuple<OrderItemVOBase, bool>(item, flowChanged));
                        }
                   
                    lstItems.Insert(index, newitem);
                    // Priorities are recomputed after each single insertion, with the new card
                    // already in the list, and the new card is forced to Selected. Order items
                    // whose only change is their priority are added with the flag false, skipping
                    // ids that are already in the result.
                    if (ShoueBeUpdatePriority)
                    {
                        List<OrderItemVOBase> changedItems = UpdatePriority(index);
                        foreach (OrderItemVOBase changedprio in changedItems)
                        {
                            if (!(ChangdeOrderdItemIDList.Any(p => p.Item1.Id == changedprio.Id))) // بروز رسانی اولویت ایتم های دیگر
                                ChangdeOrderdItemIDList.Add(new Tuple<OrderItemVOBase, bool>(changedprio, false));
                        }

                        if (!newitem.ItemState.Equals(AutomationItem.ItemStateEnum.Selected))// بروز رسانی وضعیت سلکتد بودن ایتم جدید
                            newitem.ItemState = AutomationItem.ItemStateEnum.Selected;
                    }

                    // The next new card goes right after the one just inserted, which keeps the
                    // input order.
                    index++;

                }
                #endregion

                // Listeners get the count notice only after all cards have been inserted.
                if (OnUpdateCountEvents != null)
                    OnUpdateCountEvents(this, false);

            }
            catch (Exception )
            {
                throw;
            }
            finally
            {
                // Runs both on success and on an exception, logging the result count and how many
                // entries changed flow.
                AdvAutoDragDiag.Log("Add END",
                    string.Format("targetFlow={0} targetProcess={1} changedCount={2} flowChangedCount={3}",
                        CurrentFlowID, CurrentProcessID,
                        ChangdeOrderdItemIDList.Count,
                        ChangdeOrderdItemIDList.Count(p => p.Item2)));
            }
            return ChangdeOrderdItemIDList;
        }

        private void Item_OnItemStateChanged_ForUserControl(AutomationItem Sender, AutomationItem.ItemStateEnum oldState, AutomationItem.ItemStateEnum newState)
        {
            // Mirrors a card's model state onto the pooled control that shows it. getControlByGuid
            // returns null when the card is outside the bound pool, and then nothing is done.
            // DisableEvents is true only around the assignment, and the assignment is skipped when
            // the control already has that state.
            UCAutomationGroupItem markedCtrl = getControlByGuid(Sender.GUID);
            if (markedCtrl != null)
            {
                markedCtrl.DisableEvents = true;
                if (!(markedCtrl.ItemState == newState))
                    markedCtrl.ItemState = newState;
                markedCtrl.DisableEvents = false;
            }
        }
        private void Item_OnDragDirectionInTargetChanged(AutomationItem Sender, directions newDirect)
        {
            // Same pattern as above, for the drag direction marker of the card that is the current
            // drop target.
            UCAutomationGroupItem markedCtrl = getControlByGuid(Sender.GUID);
            if (markedCtrl != null)
            {
                markedCtrl.DisableEvents = true;
                if (!(markedCtrl.DragDirectionInTarget == newDirect))
                    markedCtrl.DragDirectionInTarget = newDirect;
                markedCtrl.DisableEvents = false;
            }
        }
        /// <summary>
        /// Raised with false after Add and Remove change the number of cards.
        /// </summary>
        public event UCAutomationItem.OnCountOfItemChanged OnUpdateCountEvents;



        #region Contect Menu
        /// <summary>
        /// Builds the right-click menu for a card control: an OrderMenu merged into a
        /// FlowProcessMenu, both bound to the clicked order item. The menu callbacks point at this
        /// class's private forwarders, and those read the public Action properties only when
        /// clicked. Actions the host assigns later therefore still take effect.
        /// </summary>
        private void Item_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                if (sender is UCAutomationItem || sender is UCAutomationGroupItem)
                {
                    OrderMenu orderMenu = new OrderMenu();
                    orderMenu.ViewOrderLog = viewOrderLogClick;
                    orderMenu.EditAction = btnEditAction;

                    orderMenu.PrintAction = printAction;
                    orderMenu.DeliveryAction = deliveryAction;
                   

                    FlowProcessMenu flowProcessMenu = new FlowProcessMenu(false, false);
                    ((IMenuModel)flowProcessMenu).Merge(orderMenu);
                    ContextMenuBuilder menu = new ContextMenuBuilder();

                    flowProcessMenu.UpdateFlowProcessID = new Action<OrderItemVOBase, int, int, bool>(contextmeu_OnSelectProcessEvent2);
                    flowProcessMenu.NextStepAction = new Action<OrderItemVOBase>(nextStepMethod);
                    flowProcessMenu.PredStepAction = new Action<OrderItemVOBase>(predStepMethod);


                    UCAutomationItem UcAutoItem = sender is UCAutomationItem ? ((UCAutomationItem)sender) : null;
                    // نسبت دادن مقدار های متغیر های کانتکست منو یکی شیء وارد شده
                    if (UcAutoItem != null)
                    {
                        ((IMenuModel)flowProcessMenu).Menu.ValueObject = UcAutoItem.Value;

                        ((IMenuModel)orderMenu).Menu.ValueObject = UcAutoItem.Value;
                    }
                    else if (sender is UCAutomationGroupItem)//شیء از نوع گروپ ایتم است
                    {
                        UCAutomationGroupItem UcGroup = ((UCAutomationGroupItem)sender);
                        ((IMenuModel)flowProcessMenu).Menu.ValueObject = UcGroup.CurrentValue;

                        ((IMenuModel)orderMenu).Menu.ValueObject = UcGroup.CurrentValue;

                        // The category menu (remove one member, ungroup) is merged only for a
                        // category card, and only when at most one card is selected across the
                        // pages.
                        if (UcGroup.CurrentMode == AutomationItem.ModeEnum.CategoryMode && UCFlowPages.ListOfSelectedItems.Count <= 1)//در صورتی که همین یک آیتم انتخاب شده بود
                        {// اگر هنگام کلیک موس کلیک ما بر روی گروه باشد منویی جدید مربوط به گروه باز می شود
                            CateogryMenu catMenu = new CateogryMenu();

                            ((IMenuModel)catMenu).Menu.ValueObject = UcGroup.CurrentCategory;
                            catMenu.RemoveItemAction = new Action<categoryVO, OrderItemVOBase>(removeItemFromCategoryMethod);
                            catMenu.UngroupingAction = new Action<categoryVO>(UnGroupingMethod);
                            
                            ((IMenuModel)flowProcessMenu).Merge(catMenu);
                        }
                    }

                    ContextMenuStrip cn = (ContextMenuStrip)menu.BuildMenu(flowProcessMenu);

                    UCAutomationGroupItem groupItem = sender as UCAutomationGroupItem;
                    // The grouping command appears only on a selected single-item card. More than
                    // one card must be selected, none of them a category, and the current user
                    // needs full access to the category creator part. The item's Tag carries the
                    // clicked control for toolItemGrouping_Click.
                    if (groupItem != null && groupItem.CurrentMode == AutomationItem.ModeEnum.ItemMode)
                        if (groupItem.ItemState == AutomationItem.ItemStateEnum.Selected)
                            if (UCFlowPages.ListOfSelectedItems.Count > 1
                                && !UCFlowPages.ListOfSelectedItems.Any(p => p.CurrentMode == AutomationItem.ModeEnum.CategoryMode))
                            {
                                if (AuthorizationHelper.CheckAccess(programPartsEnum.Automation_CatCreator, accessTypeEnum.Full, mainDataBase.GlobalUserID, false))
                                {
                                    ToolStripMenuItem toolGoruping = new ToolStripMenuItem();
                                    toolGoruping.Text = "گروه بندی";
                                    toolGoruping.Click += new EventHandler(toolItemGrouping_Click);
                                    toolGoruping.Tag = groupItem;
                                    cn.Items.Add(toolGoruping);
                                }
                            }
                    

                    #region افزودن گزینه های قابل دسترس توسط هم لیست
                    // Roll commands come last so that SeparateRollItems can set them apart from
                    // the items above. The clicked control's font is then applied to the whole
                    // menu tree before it opens at the mouse pointer.
                    AddRollUseMenuItem(cn, sender);
                    Control uiControl = sender as Control;
                    if (uiControl != null)
                        ApplyAutomationMenuFont(cn, uiControl.Font);
                    #endregion


                    cn.Show(Cursor.Position);
                }
        }

        /// <summary>
        /// Adds the roll commands to the context menu: roll consumption
        /// for rolled stock and the parent relationship of rolled copies.
        /// </summary>
        private void AddRollUseMenuItem(ContextMenuStrip cn, object sender)
        {
            // Nothing is added when the roll module is inactive, or when the click came from a
            // category card, which has no single order item.
            if (!RollMoveCoordinator.ModuleIsActive())
                return;
            OrderItemVOBase value = null;
            UCAutomationItem item = sender as UCAutomationItem;
            if (item != null)
                value = item.Value;
            else
            {
                var groupItem = sender as UCAutomationGroupItem;
                if (groupItem != null && groupItem.CurrentMode == AutomationItem.ModeEnum.ItemMode)
                    value = groupItem.CurrentValue;
            }
            if (value == null)
                return;

            // Menu length before any roll item is added. SeparateRollItems uses it to put one
            // separator in front of the roll block.
            int rollStart = cn.Items.Count;
            // A positive RollUseId marks a roll copy. It gets a jump to its parent card and a
            // delete of its partial use; the delete runs a permission check and asks for
            // confirmation first. Nothing else applies to copies, so the method returns here.
            if (value.RollUseId > 0)
            {
                ToolStripMenuItem gotoParent = new ToolStripMenuItem("رفتن به کارت والد");
                gotoParent.Click += (s, e) =>
                {
                    if (RollCardLink.FocusParent != null)
                        RollCardLink.FocusParent(value);
                };
                cn.Items.Add(gotoParent);
                ToolStripMenuItem removeUse = CreateRollDeleteMenuItem((s, e) =>
                {
                    if (!RollMoveCoordinator.CanDeleteRollUse(true))
                        return;
                    if (tools.showMessageBox("سوال", "آیا این مصرف رول حذف شود؟",
                                             false, "", RightToLeft.Yes) != DialogResult.Yes)
                        return;
                    if (RollMoveCoordinator.DeletePartialUse(value.RollUseId))
                        if (RollUseSaved != null)
                            RollUseSaved();
                });
                cn.Items.Add(removeUse);
                SeparateRollItems(cn, rollStart);
                return;
            }
            // The rest handles parent cards. The consumer-search entry needs a restyled card that
            // already has partial uses. The audit entry needs stock that RollKalaStore reports as
            // roll-based.
            if (value.RollCardRestyle && value.RollHasPartialUses)
                cn.Items.Add(CreateRollFindMenuItem((s, e) =>
                {
                    if (RollCardLink.FindChildren != null)
                        RollCardLink.FindChildren(value);
                }));
            bool parentRollBased = new RollKalaStore().IsRollBased(value.KalaID);
            if (parentRollBased)
            {
                ToolStripMenuItem parentRollAudit = CreateRollAuditMenuItem((s, e) =>
                        RollMoveCoordinator.ShowAudit(value.Id));
                cn.Items.Add(parentRollAudit);
            }
            // Recording is offered only for roll-based stock and only when the user may record a
            // roll use. The remaining amount is queried only then and stays 0 otherwise;
            // AppendParentRollMenu passes it on to RollUseRules.OfferRecordUse.
            bool recordAllowed = parentRollBased &&
                    RollMoveCoordinator.CanRecordRollUse(false);
            decimal remaining = 0;
            if (recordAllowed)
                remaining = RollMoveCoordinator.RemainingAmount(value.Id,
                        value.KalaID, value.Qty);
            // The id is copied into a local, so the delete handler uses the id read when the menu
            // was built.
            int orderItemId = value.Id;
            AppendParentRollMenu(cn, value.RollUseId, value.RollSpoolNo,
                    recordAllowed, remaining, (s, e) =>
            {
                if (!RollMoveCoordinator.CanDeleteRollUse(true))
                    return;
                if (tools.showMessageBox("سوال", "آیا این مصرف رول حذف شود؟",
                                         false, "", RightToLeft.Yes) != DialogResult.Yes)
                    return;
                if (RollMoveCoordinator.DeleteParentUse(orderItemId))
                    if (RollUseSaved != null)
                        RollUseSaved();
            }, (s, e) =>
            {
                // The source process is read before ApplyToFirstConsumer, so RollParentMoved
                // receives the process the card was in before the call. The move is reported only
                // for a Saved result with a non-negative effective process, and RollUseSaved
                // follows in either case of Saved.
                int sourceProcess = value.LastProcessID;
                int effectiveProcess;
                if (RollMoveCoordinator.ApplyToFirstConsumer(value.Id, value.KalaID, value.Qty,
                        value.LastFlowID, out effectiveProcess) == RollMoveResult.Saved)
                {
                    if (effectiveProcess >= 0 && RollParentMoved != null)
                        RollParentMoved(value, sourceProcess, effectiveProcess, value.LastFlowID);
                    if (RollUseSaved != null)
                        RollUseSaved();
                }
            });
            SeparateRollItems(cn, rollStart);
        }

        /// <summary>
        /// If existing items appear before the first roll item, separates the roll block
        /// with exactly one separator so repeated appends cannot compound the gap.
        /// </summary>
        internal static void SeparateRollItems(ToolStrip menu, int rollStart)
        {
            // With rollStart equal to the count no roll item was added. With rollStart 0 the roll
            // block is the whole menu. Neither case needs a separator.
            if (menu == null || rollStart <= 0 || rollStart >= menu.Items.Count)
                return;

            bool hasRegularItem = false;
            for (int i = 0; i < rollStart; i++)
            {
                if (menu.Items[i] is ToolStripSeparator)
                    continue;
                hasRegularItem = true;
                break;
            }
            // A separator is inserted only when something other than separators comes before the
            // roll block and the item just above it is not already a separator. Example: [Log,
            // Edit, Print] followed by two roll items gives rollStart 3, and the separator goes in
            // at index 3.
            if (!hasRegularItem || menu.Items[rollStart - 1] is ToolStripSeparator)
                return;
            menu.Items.Insert(rollStart, new ToolStripSeparator());
        }

        /// <summary>
        /// Applies the host control's font recursively to a context menu and
        /// all of its drop-down items before the menu is shown.
        /// </summary>
        internal static void ApplyAutomationMenuFont(ToolStrip menu, Font font)
        {
            if (menu == null || font == null)
                return;
            // tools.SetFont applies the family and style to the menu. StampMenuFont then copies
            // the menu's resulting Font onto every menu item and drop-down, recursively.
            tools.SetFont(menu, font.FontFamily, font.Style);
            StampMenuFont(menu);
        }

        /// <summary>
        /// Only ToolStripMenuItem entries are stamped; separators and other item kinds keep their
        /// own font. Each drop-down also receives the font, and its items are then stamped through
        /// recursion.
        /// </summary>
        private static void StampMenuFont(ToolStrip menu)
        {
            Font font = menu.Font;
            foreach (ToolStripItem item in menu.Items)
            {
                ToolStripMenuItem child = item as ToolStripMenuItem;
                if (child == null)
                    continue;
                child.Font = font;
                if (!child.HasDropDownItems)
                    continue;
                child.DropDown.Font = font;
                StampMenuFont(child.DropDown);
            }
        }

        /// <summary>
        /// Appends the parent roll commands to any context menu: deleting a held roll use and
        /// recording a printed amount while no roll use is linked and an amount remains.
        /// </summary>
        internal static void AppendParentRollMenu(ToolStrip menu, int rollUseId, string spoolNo,
                    bool recordAllowed, decimal remaining,
                    EventHandler deleteClick, EventHandler recordClick)
        {
            // The delete item appears when RollUseRules says the parent holds a roll use for this
            // id and spool. The record item appears only while no roll use is linked (id 0 or
            // less), the caller allowed it, and the remaining amount qualifies.
            if (menu == null)
                return;
            if (RollUseRules.ParentHoldsRollUse(rollUseId, spoolNo))
                menu.Items.Add(CreateRollDeleteMenuItem(deleteClick));
            ToolStripMenuItem recordUse = CreateRollUseMenuItem(
                    rollUseId <= 0 && recordAllowed && RollUseRules.OfferRecordUse(remaining),
                    recordClick);
            if (recordUse != null)
                menu.Items.Add(recordUse);
        }

        /// <summary>
        /// Returns null when recording is not allowed, so callers add the item only when it exists.
        /// A null click handler leaves the item without a Click handler. The other roll item
        /// factories below follow the same shape but always return an item.
        /// </summary>
        internal static ToolStripMenuItem CreateRollUseMenuItem(bool allowed, EventHandler click)
        {
            if (!allowed)
                return null;
            ToolStripMenuItem item = new ToolStripMenuItem("ثبت تعداد چاپی رول");
            item.Image = Resources.roll_spool_16;
            if (click != null)
                item.Click += click;
            return item;
        }

        /// <summary>
        /// "پیداکردن کارتهای مصرفی": finds the consumer cards of a rolled card.
        /// </summary>
        internal static ToolStripMenuItem CreateRollFindMenuItem(EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem("پیداکردن کارتهای مصرفی");
            item.Image = Resources.search1;
            if (click != null)
                item.Click += click;
            return item;
        }

        internal static ToolStripMenuItem CreateRollDeleteMenuItem(EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem("حذف مصرف رول");
            item.Image = Resources.delete;
            if (click != null)
                item.Click += click;
            return item;
        }

        /// <summary>
        /// Opens the read-only audit of roll consumption for a card.
        /// </summary>
        internal static ToolStripMenuItem CreateRollAuditMenuItem(EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem("سابقه مصرف رول");
            item.Image = Resources.log1;
            if (click != null)
                item.Click += click;
            return item;
        }

        /// <summary>
        /// Invoked after this list deletes, records or moves a roll use, whether from a menu
        /// command or a roll drop. A null value means no listener. The property is hidden from the
        /// designer and from its serialization.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(
                System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Action RollUseSaved { get; set; }

        /// <summary>
        /// Raised after a roll parent card is moved to another process.
        /// Arguments: order item, source process, destination process, destination flow.
        /// </summary>
        public Action<OrderItemVOBase, Int32, Int32, Int32> RollParentMoved { get; set; }

        /// <summary>
        /// Creates a new category from all selected cards and inserts it where the clicked card
        /// was. The clicked card supplies the flow, the process and the position. Without a clicked
        /// card, flow and process stay 0 and index stays -1, so the category is appended at the
        /// end.
        /// </summary>
        private void toolItemGrouping_Click(object sender, EventArgs e)
        {
            Int32 index = -1;
            Int32 flowID = 0;
            Int32 processID = 0;
            if (((ToolStripMenuItem)sender).Tag is UCAutomationGroupItem)
            {// اگر در داخل گروپ کلیک کرده باشیم
                UCAutomationGroupItem ownerMenu = ((UCAutomationGroupItem)(((ToolStripMenuItem)sender).Tag));
                if (ownerMenu.CurrentAutomationItem != null)
                {
                    flowID = ownerMenu.CurrentAutomationItem.LastFlowID;
                    processID = ownerMenu.CurrentAutomationItem.LastProcessID;
                    //تعیین موقعیت قرار گیری
                    Int32 ownerIndex = pnlContainer.Controls.GetChildIndex(ownerMenu);


                    index = lstItems.FindIndex(p => p.GUID == ownerMenu.CurrentAutomationItem.GUID);

                    Int32 selectedItem = 0;
                    for (int i = 0; i < ownerIndex; i++)
                    {
                        if (pnlContainer.Controls[i] is UCAutomationItem)
                        {
                            if (((UCAutomationItem)pnlContainer.Controls[i]).ItemState == AutomationItem.ItemStateEnum.Selected)
                                selectedItem++;
                        }
                        else if (pnlContainer.Controls[i] is UCAutomationGroupItem)
                        {
                            if (((UCAutomationGroupItem)pnlContainer.Controls[i]).ItemState == AutomationItem.ItemStateEnum.Selected)
                                selectedItem++;
                        }
                    }
                    // The clicked card's list index is lowered by the number of selected cards
                    // shown above it in the pool, because those cards are removed before the
                    // insertion. Example: [A, S1, B, S2, C] with S1 and S2 selected and S2 clicked
                    // gives index 3 minus 1, which is 2. After removal the list is [A, B, C],
                    // lstItems[2] is C, and inserting before C gives [A, B, G, C].
                    index -= selectedItem;// چون همشه همزمان با کنار گذاشتن آیتم های انتخاب شده متد گروه بندی اجرا می شود باید از انداس کم بشوند

                }
                else
                {//این گرپو اتوماشن مربوط به گروه بندی هاست و نیازی به کار خاصی نیست
                }
            }
            categoryVO cat = new categoryVO();
            categoryBus catBus = new categoryBus();

            IEnumerable<OrderItemVOBase> lst = UCFlowPages.ListOfSelectedItems.Select(p => p.Value);

            cat.CatName = UCAutomationGroupItem.getTitle(lst);

            // The category row is inserted first, so its id can be assigned to the order items
            // below.
            int catID = catBus.Insert(cat);
            // Selected cards leave their source lists only when more than one is selected. Each
            // source list is rebound after the removals.
            if (UCFlowPages.ListOfSelectedItems != null && UCFlowPages.ListOfSelectedItems.Count > 1)
            {
                IEnumerable<UCAutomationList> AutomationItemsDragedFromLists =
                UCFlowPages.ListOfSelectedItems.Select(p => p.ParentListControl);
                foreach (AutomationItem item in UCFlowPages.ListOfSelectedItems)
                {
                    item.ParentListControl.Remove(new List<AutomationItem>() { item });
                }
                if (AutomationItemsDragedFromLists != null && AutomationItemsDragedFromLists.Any())
                {
                    foreach (UCAutomationList list in AutomationItemsDragedFromLists)
                    {
                        list.RefreshDataForCurrentScroll();
                    }
                }
            }
            // The members are stamped with the new category id and the clicked card's flow and
            // process, opened together as one group card, and the category id is written to the
            // database for all selected ids.
            foreach (OrderItemVOBase item in lst)
            {
                item.CatID = catID;
                item.LastFlowID = flowID;
                item.LastProcessID = processID;
            }

            AutomationItem nItem = new AutomationItem();
            nItem.Open(lst, false);

            orderItemsClass orderItems = new orderItemsClass();

            orderItems.UpdateCateogry(
                    UCFlowPages.ListOfSelectedItems.Select(p => p.Value.Id), catID, flowID, processID);
            // Inserting with right before the card now at index puts the group where the clicked
            // card was. Passing true to Add recomputes priorities and selects the new card.
            AutomationItem positionItem = null;
            directions dir = directions.left;
            if (index != -1 && lstItems.Count > index)
            {
                positionItem = lstItems[index];
                dir = directions.right;
            }
            Add(new List<AutomationItem>() { nItem }, positionItem, dir, true);
            nItem.ItemState = AutomationItem.ItemStateEnum.Selected;
            // The pool is rebound here only when a position was found.
            if (index != -1)
                RefreshDataForCurrentScroll();
        }
        #endregion


        /// <summary>
        /// Host-supplied callbacks. Each private forwarder below checks for null, so a menu command
        /// whose action is unassigned does nothing.
        /// </summary>
        public Action<OrderItemVOBase, int, int, bool> UpdateFlowProcessID
        { get => _UpdateFlowProcessID; 
            set =>_UpdateFlowProcessID=value; }


        public Action<OrderItemVOBase> NextStepAction
        {
            get => _NextStepMethod;
            set => _NextStepMethod = value;
        }
        public Action<OrderItemVOBase> PredStepAction
        {
            get => _PredStepMethod;
            set => _PredStepMethod = value;
        }
        public Action<int, refTypeEnum> ViewOrderLog
        {
            get => _ViewOrderLog;
            set => _ViewOrderLog = value;
        }
        public Action<int, refTypeEnum> DeliveryAction
        {
            get => _DeliveryAction;
            set => _DeliveryAction = value;
        }
        public Action<int, orderTypeEnum> PrintAction
        {
            get => _PrintAction;
            set => _PrintAction = value;
        }
        public Action<int> EditAction
        {
            get => _EditAction;
            set => _EditAction = value;
        }



        #region متد جنتاب های منو
        private void viewOrderLogClick(int refID, refTypeEnum refType)
        {
            if (_ViewOrderLog != null)
                _ViewOrderLog(refID, refType);
        }
        /// <summary>
        /// After the host edits the order item, the card that contains it is looked up by order
        /// item id (not by category), and the card reloads its value.
        /// </summary>
        private void btnEditAction(int orderItemID)
        {
            if (EditAction != null)
            {
                EditAction(orderItemID);
                SearchItemResultDetails itemCount = getItem(orderItemID, false);
                if (itemCount != null)
                {
                    itemCount.ItemControl.RefreshValue(orderItemID);
                }
            }
        }
        private void printAction(int orderID, orderTypeEnum itemOrderType)
        {
            if (_PrintAction != null)
                _PrintAction(orderID, itemOrderType);
        }
        private void deliveryAction(int refID, refTypeEnum refType)
        {
            if (DeliveryAction != null)
                DeliveryAction(refID, refType);
        }
        // متد منوی گروه بندی 
        // متد از دسته بندی خارج کردن
        private void UnGroupingMethod(categoryVO cat)
        {
            // Dissolves a category: its members become single cards inserted before the category
            // card, and then the category card is removed. Members are read in reverse, so [a, b,
            // c] is inserted as c, b, a, and each one is marked AddToSelected. Nothing happens
            // when no card of this category is found.
            SearchItemResultDetails item = getItem(cat.Id, true);
            if (item == null)
                return;

            orderItemsClass orderItems = new orderItemsClass();
            List<AutomationItem> _currentItem = new List<AutomationItem>();
//پیمایش در تمام موارد گروه بندی شده
           for (int i = cat.lstOrderItems.Count-1; i >= 0; i--)
            {
                OrderItemVOBase temp = cat.lstOrderItems[i];
                temp.CatID = 0;
                AutomationItem change = new AutomationItem();
                change.Open(temp);
                _currentItem.Add(change);
            }
            Add(_currentItem, item.ItemControl, directions.right, true);

            foreach (var s in _currentItem)
            {
                s.ItemState = AutomationItem.ItemStateEnum.AddToSelected;
            }

            // Called with the member ids only, using the overload without a category id. The list
            // is rebound once, at the end.
            orderItems.UpdateCateogry(cat.lstOrderItems.Select(p => p.Id));
            //حذف موارد از همیت گروه بندی
            Remove(new List<AutomationItem>() { item.ItemControl });

            RefreshDataForCurrentScroll();
        }

        // متد فرستاده شده توسط منو - حذف کردن آیتم از لیست گروه بندی
        private void removeItemFromCategoryMethod(categoryVO cat, OrderItemVOBase orderitem)
        {
            // Takes one order item out of a category. With two or fewer members, the whole
            // category is dissolved through UnGroupingMethod instead. Otherwise the member is
            // removed from its category card, inserted as its own card before that card and
            // written back to the database. The category card is removed only if cat.lstOrderItems
            // is empty.
            if (cat.lstOrderItems.Count() <= 2)
            {//خالی کردن گروه به دلیل حذف گروه بندی
                UnGroupingMethod(cat);
                return;
            }
            // The search is by order item id, and the card found must be a category card for
            // anything to happen.
            SearchItemResultDetails item = getItem(orderitem.Id, false);
            if(item !=null && item.ItemControl != null &&
                    item.ItemControl.CurrentMode == AutomationItem.ModeEnum.CategoryMode)
            {
                item.ItemControl.RemoveItem(orderitem.Id);
                orderitem.CatID = 0;
                AutomationItem change = new AutomationItem();
                change.Open(orderitem);

                Add(new List<AutomationItem>() { change }, item.ItemControl, directions.right, true);

                orderItemsClass orderItems = new orderItemsClass();
                orderItems.UpdateCateogry(new List<int>() { orderitem.Id });

                if (cat.lstOrderItems == null || !cat.lstOrderItems.Any())
                {
                    Remove(new List<AutomationItem>() { item.ItemControl });
                }

                RefreshDataForCurrentScroll();
            }

        }

        public event EventHandler totalChanged;

        #endregion

        private void AlignMiddleControls()
        {

            foreach (Control control in pnlContainer.Controls)
            {
                if (pnlContainer.VerticalScroll.Visible == true)
                {
                    control.Left = pnlContainer.ClientSize.Width - control.Width -2 ;
                }
                else
                    control.Left = (pnlContainer.ClientSize.Width - control.Width) / 2;
            }

        }


        private void WaitForScroll(int value)
        {
            Stopwatch sw = new Stopwatch();
            sw.Restart();
            while (true)
            {


                if (sw.Elapsed.TotalMilliseconds > 500)
                {
                    break;
                }
                if (pnlContainer.VerticalScroll.Value == pnlContainer.VerticalScroll.Maximum)
                {
                    break;
                }
                if (pnlContainer.VerticalScroll.Value == pnlContainer.VerticalScroll.Minimum)
                {
                    break;
                }
                if (pnlContainer.VerticalScroll.Value == value)
                {
                    break;
                }
                Application.DoEvents();
            }
        }

        private void SetScrollValue(int value)
        {
            pnlContainer.VerticalScroll.Value = value;
        }



        /// <summary>
        /// ایتم موردت نظر با استفاده از فیدهای لیست یافت می شود 
        /// اگر پس فر شدفه پس ایتم را  حذف می کند 
        /// </summary>
        /// <param name="item"></param>
        public AutomationItem Remove(OrderItemVOBase item)
        {
            // Matching on both Id and RollUseId tells a roll copy apart from its parent, since the
            // two share the order item id. When no single-item card matches, Remove(int) removes
            // the first card that contains the id, which may be a category card. Returns the
            // removed card, or null.
            if (!HasItem || item == null)
                return null;

            AutomationItem matched = lstItems.FirstOrDefault(
                p => p != null && p.CurrentMode == AutomationItem.ModeEnum.ItemMode &&
                    p.Value != null && p.Value.Id == item.Id &&
                    p.Value.RollUseId == item.RollUseId);
            if (matched == null)
                return Remove(item.Id);
            Remove(new List<AutomationItem> { matched });
            return matched;
        }
        /// <summary>
        /// ایتم موردت نظر با استفاده از آی دی یافت می شود 
        /// اگر پس فرشده باشد ایتم حذف می ود
        /// </summary>
        /// <param name="item"></param>
        public AutomationItem Remove(Int32 OrderItemID)
        {
            if (!HasItem)
                return null;

            // The first card that contains the id, either as its single item or as a group member,
            // is removed as a whole.
            AutomationItem automationItem = lstItems.Where(p => p.getItemByID(OrderItemID) != null).FirstOrDefault();
            if (automationItem != null)
                Remove(new List<AutomationItem>() { automationItem });

            return automationItem;
        }
        /// <summary>
        /// حذف ایتم های مورت نظر با استفاده از لیست ورودی
        /// </summary>
        /// <param name="lst_item"></param>
        public void Remove(List<AutomationItem> lst_item)
        {
            // Removes cards from the model and detaches their state handler. The pool is not
            // rebound, so callers call RefreshDataForCurrentScroll afterwards, as the drop and
            // menu paths do. Cards that are not in the list are ignored by List.Remove.
            pnlContainer.SuspendLayout();
            foreach (AutomationItem item in lst_item)
            {
                lstItems.Remove(item);
                item.OnItemStateChanged -= new AutomationItem.ItemStateChangedDelegate(Item_OnItemStateChanged);
            }

            pnlContainer.ResumeLayout();

            if (OnUpdateCountEvents != null)
                OnUpdateCountEvents(this, false);
        }
        /// <summary>
        /// true lstItem not empty
        /// </summary>
        private bool HasItem
        {
            get
            {
                return lstItems != null && lstItems.Any();
            }
        }
        
        /// <summary>
        /// تعیین متغیر هایی که مشخص کننده این هستند که هر لیست چند ایتم را نمایش می دهد
        /// </summary>
        public int CurrentFlowID { get; private set; }
        /// <summary>
        /// Both ids are set only in BindList. Add stamps them onto inserted cards, and the drop
        /// workers send them to the database as the target flow and process.
        /// </summary>
        public int CurrentProcessID { get; private set; }
        /// <summary>
        /// Adds the roll copies of an order item (the linked consumer cards)
        /// to an existing search result.
        /// </summary>
        internal void CollectRollChildren(int orderItemId, SearchItemResult result)
        {
            if (!HasItem || result == null || result.ItemList == null)
                return;
            foreach (var item in lstItems)
            {
                if (item == null || item.CurrentMode != AutomationItem.ModeEnum.ItemMode ||
                        item.Value == null)
                    continue;
                // Only single-item cards with the same order item id and a positive RollUseId,
                // that is roll copies, are added. Each one adds one to MatchCount and sets Result.
                if (item.Value.Id != orderItemId || item.Value.RollUseId <= 0)
                    continue;
                SearchItemResultDetails result1 = new SearchItemResultDetails();
                result1.ItemControl = item;
                result1.ListControl = this;
                result.ItemList.Add(result1);
                result.MatchCount++;
                result.Result = true;
            }
        }

        /// <summary>
        /// The roll-parent item carrying an order item in this list, if any.
        /// </summary>
        internal SearchItemResultDetails FindRollParent(int orderItemId)
        {
            if (!HasItem)
                return null;
            foreach (AutomationItem item in lstItems)
            {
                // HoldsRollParent also looks inside category cards; the first card that holds the
                // parent wins.
                if (item == null || !HoldsRollParent(item, orderItemId))
                    continue;
                SearchItemResultDetails result1 = new SearchItemResultDetails();
                result1.ItemControl = item;
                result1.ListControl = this;
                return result1;
            }
            return null;
        }

        /// <summary>
        /// The parent is the entry with this id and a RollUseId of 0 or less, whether it is the
        /// card's single value or one of its group values.
        /// </summary>
        private static bool HoldsRollParent(AutomationItem item, Int32 orderItemId)
        {
            if (item.CurrentMode == AutomationItem.ModeEnum.ItemMode)
                return item.Value != null && item.Value.Id == orderItemId && item.Value.RollUseId <= 0;
            if (item.Values == null)
                return false;
            foreach (OrderItemVOBase value in item.Values)
            {
                if (value != null && value.Id == orderItemId && value.RollUseId <= 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Combines the per-card search results: counts add up, and Result is true if any card
        /// matched. Each matching detail is tagged with this list so GoToSearchResult can route
        /// back here. An empty list returns a negative result through SetNegative.
        /// </summary>
        public SearchItemResult Search(SearchItemInput input)
        {
            SearchItemResult result = new SearchItemResult();
            if (HasItem)
            {
                foreach (AutomationItem item in lstItems)
                {
                    SearchItemResult itemResult = item.Search(input);

                    if (itemResult != null)
                    {
                        result.MatchCount += itemResult.MatchCount;
                        result.Result = result.Result || itemResult.Result;

                        if (itemResult.Result && itemResult.ItemList != null)
                        {
                            foreach (SearchItemResultDetails _item in itemResult.ItemList)
                            {
                                _item.ListControl = this;
                                result.ItemList.Add(_item);
                            }
                        }
                    }
                }
            }
            else
                result.SetNegative();

            return result;
        }


        /// <summary>
        /// Returns the first card detail that matches ID, compared as a category id when
        /// SearchByCat is true, tagged with this list. Returns null when nothing matches.
        /// </summary>
        public SearchItemResultDetails getItem(int ID, bool SearchByCat)
        {
            SearchItemResult result = new SearchItemResult();

            if (HasItem)
            {
                foreach (AutomationItem item in lstItems)
                {
                    SearchItemResultDetails itemResult = item.getItem(ID, SearchByCat);

                    if (itemResult != null)
                    {
                        itemResult.ListControl = this;
                        return itemResult;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The menus hold these forwarders. Each one calls the matching public Action only if it is
        /// set.
        /// </summary>
        private void contextmeu_OnSelectProcessEvent2(OrderItemVOBase currentOrder,int FlowID,int processID,bool categorize)
        {
            if (UpdateFlowProcessID != null)
                UpdateFlowProcessID(currentOrder, FlowID, processID, categorize);
            
        }
        private void nextStepMethod(OrderItemVOBase currentOrder)
        {
            if (NextStepAction != null)
                NextStepAction(currentOrder);

        }

        private void predStepMethod(OrderItemVOBase currentOrder)
        {
            if (PredStepAction != null)
                PredStepAction(currentOrder);
        }

      



        /// <summary>
        /// The stored card is first resolved against the live list, and nothing happens if it no
        /// longer exists. The resolved card is written back into item, scrolled into view and asked
        /// to handle the result itself. The list is rebound before its control is found by GUID and
        /// focused.
        /// </summary>
        void ISearchableAutomationItem.GoToSearchResult(SearchItemResultDetails item)
        {
            if (item.ItemControl != null)
            {
                AutomationItem current = ResolveCurrentItem(item.ItemControl);
                AdvAutoDragDiag.Log("SearchResult focus",
                    "resolved=" + (current != null) + " index=" +
                    (current == null ? -1 : lstItems.IndexOf(current)) + " items=" +
                    (HasItem ? lstItems.Count : 0));
                if (current == null)
                    return;
                item.ItemControl = current;   // receivers read this reference directly
                ScrollToView(current);
                ((ISearchableAutomationItem)current).GoToSearchResult(item);
                RefreshDataForCurrentScroll();
                UCAutomationGroupItem ctrl = getControlByGuid(current.GUID);
                if (ctrl != null && ctrl.CanFocus)
                    ctrl.Focus();
            }
        }

        /// <summary>
        /// The search result was computed against this list instance; if the list has
        /// been re-bound since, the stored reference is stale. The live item with the
        /// same identity is used instead, so focus and scrolling act on the item
        /// really displayed.
        /// </summary>
        private AutomationItem ResolveCurrentItem(AutomationItem stale)
        {
            if (!HasItem || stale == null)
                return null;
            if (lstItems.Contains(stale))
                return stale;
            // For single-item cards, the live card with the same order item id and RollUseId is
            // used. For groups, the live non-item card that contains the stale group's first
            // member id is used.
            if (stale.CurrentMode == AutomationItem.ModeEnum.ItemMode &&
                stale.Value != null)
            {
                int orderItemId = stale.Value.Id;
                int rollUseId = stale.Value.RollUseId;
                return lstItems.FirstOrDefault(p => p != null &&
                        p.CurrentMode == AutomationItem.ModeEnum.ItemMode &&
                        p.Value != null && p.Value.Id == orderItemId &&
                        p.Value.RollUseId == rollUseId);
            }
            if (stale.Values != null && stale.Values.Any())
            {
                int orderItemId = stale.Values.First().Id;
                return lstItems.FirstOrDefault(p => p != null &&
                        p.CurrentMode != AutomationItem.ModeEnum.ItemMode &&
                        p.Values != null && p.Values.Any(v => v.Id == orderItemId));
            }
            return null;
        }

        /// <summary>
        /// Makes the card the second one shown where possible, so one card above it stays visible.
        /// Example: index 5 gives ScrollValue 4, and index 0 stays 0. Cards that are not in the
        /// list are ignored. The scroll bar is synced after the rebind.
        /// </summary>
        public void ScrollToView(AutomationItem ItemControl)
        {
            var vlaue = lstItems.FindIndex(p => p == ItemControl);
            if (vlaue < 0)
                return;

            vlaue = Math.Max(0, vlaue - 1);
            ScrollValue = vlaue;
            RefreshDataForCurrentScroll();
            SyncScrollBarToScrollValue();
        }

        /// <summary>
        /// Sums the totals that each card reports; returns 0 for an empty or disposed list.
        /// </summary>
        Int32 ISearchableAutomationItem.getTotal()
        {
            if (HasItem)
                return lstItems.Sum(p => ((ISearchableAutomationItem)p).getTotal());
            else
                return 0;
        }
        #region تصاویر




        #endregion

        private void Item_OnItemStateChanged(AutomationItem Sender, AutomationItem.ItemStateEnum oldState, AutomationItem.ItemStateEnum newState)
        {
            if (newState == AutomationItem.ItemStateEnum.HitAsTargetInDragDrop &&
                Sender != null)
            {
            }

            // Forwards every card state change to the subscribers of OnItemStateChanged.
            if (OnItemStateChanged != null)
                OnItemStateChanged(Sender, oldState, newState);
        }

        /// <summary>
        /// Linear search through the pool. Only cards that are currently bound to a control can be
        /// found.
        /// </summary>
        private UCAutomationGroupItem getControlByGuid(Guid gUID)
        {
            for (int i = 0; i < pnlContainer.Controls.Count; i++)
            {
                UCAutomationGroupItem ucGroupItem = pnlContainer.Controls[i] as UCAutomationGroupItem;
                if (ucGroupItem != null && ucGroupItem.IsEqual(gUID))
                    return ucGroupItem;
            }
            return null;
        }

      
        /// <summary>
        /// Collects the order item ids of pool children that are UCAutomationItem with a value, and
        /// loads their thumbnails.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            List<Int32> OrderItemIDList = new List<Int32>();

            for (int i = 0; i < pnlContainer.Controls.Count; i++)
            {
                UCAutomationItem ucItem = (pnlContainer.Controls[i] as UCAutomationItem);

                if (ucItem != null && ucItem.Value != null)
                {  
                    OrderItemIDList.Add(ucItem.Value.Id);
                }
            }
            LoadImages(OrderItemIDList);
        }

        /// <summary>
        /// Initializes UserControl related items
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnGet = new System.Windows.Forms.Button();
            this.txtN = new System.Windows.Forms.TextBox();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.AutoSize = false;
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlContainer.Location = new System.Drawing.Point(19, 43);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(216, 498);
            this.pnlContainer.TabIndex = 0;
            this.pnlContainer.WrapContents = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnGet);
            this.panel1.Controls.Add(this.txtN);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(19, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(216, 38);
            this.panel1.TabIndex = 2;
            this.panel1.Visible = false;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(80, 2);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(41, 23);
            this.btnGet.TabIndex = 2;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // txtN
            // 
            this.txtN.Location = new System.Drawing.Point(8, 4);
            this.txtN.Name = "txtN";
            this.txtN.Size = new System.Drawing.Size(68, 20);
            this.txtN.TabIndex = 1;
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.vScrollBar1.Location = new System.Drawing.Point(5, 5);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(14, 536);
            this.vScrollBar1.TabIndex = 4;
            // 
            // UCAutomationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.vScrollBar1);
            this.Name = "UCAutomationList";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(240, 546);

            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        

        /// <summary>
        /// Runs while dragging over empty parts of the list. It sets the shared static
        /// UCAutomationItem.DragTargetItem and that card's direction, which OnDragDrop reads. A
        /// payload that is not an automation item clears the target and refuses the drop.
        /// </summary>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            try
            {
                AutomationItem ItemObject;
                if (!AdvAutoDragDiag.TryGetAutomationItem(drgevent.Data, out ItemObject))
                {
                    UCAutomationItem.DragTargetItem = null;
                    drgevent.Effect = DragDropEffects.None;
                    return;
                }
                // Cursor position in pnlContainer coordinates. The candidates are visible controls
                // whose top is at or below the cursor, and the one with the smallest Bottom is the
                // nearest card below it.
                Point p = pnlContainer.PointToClient(Cursor.Position);
                IEnumerable<Control> lstCureent = pnlContainer.Controls.Cast<Control>().Where(item => item.Top >= p.Y && item.Visible);

                if (lstCureent != null && lstCureent.Any())
                {
                    UCAutomationGroupItem ucCurrentUC;
                    ucCurrentUC = lstCureent.OrderBy(item => item.Bottom).FirstOrDefault() as UCAutomationGroupItem;

                    if (ucCurrentUC != null)
                    {
                        AutomationItem target = ucCurrentUC.CurrentAutomationItem;
                        if (target == null)
                        {    //Group header has no owner yet
                            drgevent.Effect = DragDropEffects.Move;
                            base.OnDragOver(drgevent);
                            return;
                        }
                        UCAutomationItem.DragTargetItem = target;
                        // Right, which means insert before, when the cursor is above the card's
                        // vertical middle. Example: card Top 240, Height 230 and cursor Y 235 give
                        // 235 < 355, so the direction is right.
                        if (p.Y < ucCurrentUC.Top + (ucCurrentUC.Height / 2))
                            target.DragDirectionInTarget = directions.right;
                        else
                            target.DragDirectionInTarget = directions.left;
                    }
                }
                else
                {
                    // With the cursor below every card, the lowest visible card becomes the target
                    // with left, so the drop appends after it. Dragging that card onto itself is
                    // refused.
                    UCAutomationGroupItem ucCurrentUC;
                    Control lster = pnlContainer.Controls.Cast<Control>().Where(item => item.Visible).OrderByDescending(item => item.Bottom).FirstOrDefault();
                    if (lster != null && (ucCurrentUC = lster as UCAutomationGroupItem) != null)
                    {
                        if (ItemObject == ucCurrentUC.CurrentAutomationItem)
                        {
                            drgevent.Effect = DragDropEffects.None;
                            return;
                        }
                        AutomationItem source = ucCurrentUC.CurrentAutomationItem;
                        if (source == null)
                        {    //Group header has no owner yet
                            drgevent.Effect = DragDropEffects.Move;
                            base.OnDragOver(drgevent);
                            return;
                        }
                        UCAutomationItem.DragTargetItem = source;
                        source.DragDirectionInTarget = directions.left;
                    }
                }
                drgevent.Effect = DragDropEffects.Move;
                base.OnDragOver(drgevent);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed here, so they do not propagate into the drag
                // loop.
                AdvAutoDragDiag.WriteCaught(ex, "List.OnDragOver");
            }
        }

        /// <summary>
        /// Only records the drop. Ctrl adds a card that is not yet selected to the selection, and
        /// the target and direction come from the last drag-over. The selection is copied so that
        /// later changes to the shared selection list do not change what moves. ApplyListDrop makes
        /// the structural change once AdvAutoDragDiag runs the scheduled action after the drag.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            var allowSw = AdvAutoDragDiag.Begin("List.OnDragDrop",
                string.Format("targetFlow={0} targetProcess={1}", CurrentFlowID, CurrentProcessID));
            try
            {
                AutomationItem ItemObject;
                if (!AdvAutoDragDiag.TryGetAutomationItem(drgevent.Data, out ItemObject))
                {
                    AdvAutoDragDiag.End("List.OnDragDrop", allowSw, "invalid payload");
                    return;
                }

                bool addToSelected = Control.ModifierKeys.HasFlag(Keys.Control) &&
                        !(ItemObject.ItemState == AutomationItem.ItemStateEnum.Selected);
                AutomationItem target = UCAutomationItem.DragTargetItem;
                // Without a target the drop appends, using left with no position item.
                directions dir = target != null ? target.DragDirectionInTarget :
                        directions.left;
                // Defer every structural change until the source control's drag loop has
                // unwound (Esc / cancel would otherwise leave that loop spinning on a
                // control whose parent panel was switched).
                List<AutomationItem> selectedCopy =
                    UCFlowPages.HasSelectedItem && UCFlowPages.ListOfSelectedItems != null
                        ? new List<AutomationItem>(UCFlowPages.ListOfSelectedItems)
                        : null;
                AdvAutoDragDiag.Log("List.OnDragDrop payload",
                    string.Format("srcOrderItemId={0} srcFlow={1} srcProcess={2} selectedCount={3} scheduled=true",
                        ItemObject?.Value?.Id, ItemObject?.LastFlowID, ItemObject?.LastProcessID,
                        selectedCopy?.Count ?? 0));
                AdvAutoDragDiag.ScheduleAfterDrag(
                    () => ApplyListDrop(ItemObject, target, dir, addToSelected, selectedCopy));
                base.OnDragDrop(drgevent);
                AdvAutoDragDiag.End("List.OnDragDrop", allowSw, "scheduled");
            }
            catch (Exception ex)
            {
                AdvAutoDragDiag.WriteCaught(ex, "List.OnDragDrop");
                AdvAutoDragDiag.End("List.OnDragDrop", allowSw, "exception");
            }
        }

        /// <summary>
        /// Applies a drop scheduled by OnDragDrop; the control may already be disposed by then, in
        /// which case it aborts. Roll drops are tried first unless a card was dropped on itself.
        /// Otherwise the selection or the single card is removed from its source lists and added at
        /// the target with priority recalculation, and both sides are rebound.
        /// </summary>
        private void ApplyListDrop(AutomationItem ItemObject, AutomationItem target,
                directions dir, Boolean addToSelected, List<AutomationItem> selectedCopy)
        {
            if (Disposing || IsDisposed)
            {
                AdvAutoDragDiag.Log("ApplyListDrop abort", "disposing");
                return;
            }
            try
            {
                var ChangedOrderItemIDList = new List<Tuple<OrderItemVOBase, Boolean>>();

                AdvAutoDragDiag.Log("ApplyListDrop BEGIN",
                    string.Format("srcOrderItemId={0} targetId={1} dir={2}",
                        ItemObject?.Value?.Id, target?.Value?.Id, dir));

                if (addToSelected)
                    ItemObject.ItemState = AutomationItem.ItemStateEnum.AddToSelected;

                if (ItemObject != target &&
                    HandledAsRollDrop(selectedCopy != null && selectedCopy.Count > 1
                            ? selectedCopy
                            : new List<AutomationItem> { ItemObject }))
                {
                    UCAutomationItem.DragTargetItem = null;
                    AdvAutoDragDiag.Log("ApplyListDrop", "handled as roll drop");
                    return;
                }

                // Multi-card move: each distinct source list removes only its own cards and
                // rebinds before the cards are added here.
                if (selectedCopy != null && selectedCopy.Count > 1)
                {
                    // A target that is itself one of the dragged cards stays where it is, and the
                    // others are placed beside it.
                    if (target != null)
                        selectedCopy.Remove(target);
                    IEnumerable<UCAutomationList> AutomationItemsDragedFromLists =
                        selectedCopy.Select(p => p.ParentListControl);
                    foreach (UCAutomationList parent in AutomationItemsDragedFromLists.Distinct())
                    {
                        if (parent == null)
                            continue;
                        parent.Remove(selectedCopy.Where(p => p.ParentListControl == parent).ToList());
                        parent.RefreshDataForCurrentScroll();
                    }

                    if (target != null)
                        ChangedOrderItemIDList = Add(selectedCopy, target, dir, true);
                    else
                        ChangedOrderItemIDList = Add(selectedCopy, null, directions.left, true);
                    RefreshDataForCurrentScroll();
                }
                else
                {
                    List<AutomationItem> lst = new List<AutomationItem>() { ItemObject };

                    if (ItemObject == target)
                    {
                        AdvAutoDragDiag.Log("ApplyListDrop", "dropped on self");
                        return;
                    }

                    // A card without a source list cannot be removed from anywhere, so the drop is
                    // abandoned.
                    if (ItemObject?.ParentListControl == null)
                    {
                        AdvAutoDragDiag.Log("ApplyListDrop abort", "no parent list");
                        return;
                    }

                    ItemObject.ParentListControl.Remove(lst);
                    ItemObject.ParentListControl.RefreshDataForCurrentScroll();

                    if (target != null)
                        ChangedOrderItemIDList = Add(lst, target, dir, true);
                    else
                        ChangedOrderItemIDList = Add(lst, null, directions.left, true);

                    RefreshDataForCurrentScroll();
                }
                UCAutomationItem.DragTargetItem = null;
                // Random five-digit tag passed to every SendSms call of this drop, so those calls
                // share one tag.
                string msgBoxTag = new Random().Next(10000, 99999).ToString();

                AdvAutoDragDiag.Log("List.OnDragDrop UI move complete",
                    string.Format("changedCount={0} flowChangedCount={1} msgBoxTag={2}",
                        ChangedOrderItemIDList.Count, ChangedOrderItemIDList.Count(p => p.Item2),
                        msgBoxTag));

                var bgSw = AdvAutoDragDiag.Begin("List.OnDragDrop BGW enqueue", null);
                // One background worker persists all changed order items in sequence. For each
                // item, a waiting-update record is queued in UCFlowPages, and the flow and process
                // of the item and of its order are read before any write. Then the priority is
                // saved, and for a flow change the status is set and SendSms gets the values read
                // earlier. A failing item is logged and the loop moves on.
                bgwHelper.GetBackGroundWorker(
                    () =>
                    {
                        AdvAutoDragDiag.End("List.OnDragDrop BGW enqueue", bgSw, "worker started");
                        foreach (var item in ChangedOrderItemIDList)
                        {
                            var itemSw = AdvAutoDragDiag.Begin("List.OnDragDrop BGW item",
                                string.Format("orderItemId={0} flowChanged={1} priority={2}",
                                    item.Item1.Id, item.Item2, item.Item1.Priority));
                            var objectNew = new UCFlowPages.QueueWaitUpdatingOrderItemInfo();
                            objectNew.OrderItemID = item.Item1.Id;
                            objectNew.AddRequest_Time = DateTime.Now;
                            UCFlowPages.OrderItemListOfWaitingForUpdateInAnotherThread.Add(objectNew);

                            Tuple<UCFlowPages.QueueWaitUpdatingOrderItemInfo, Exception> r =
                                new Tuple<UCFlowPages.QueueWaitUpdatingOrderItemInfo, Exception>(objectNew, null);
                            try
                            {
                                orderItemsClass or = new orderItemsClass();
                                OrderItemBusBase orderItem = new OrderItemBusBase();
                                or.SelectColumns(item.Item1.Id,
                                    orderItemsEnum.LastFlowID, orderItemsEnum.lastProcessID);

                                orderClass order = new orderClass();
                                order.SelectColumns(item.Item1.OrderID,
                                    orderEnum.LastFlowID, orderEnum.lastProcessID);
                                logger.Info("[priority] - start update priority");
                                orderItem.UpdatePriority(item.Item1.Id, item.Item1.Priority, CurrentProcessID, CurrentFlowID);
                                logger.Info("[priority] - end of priority");
                                AdvAutoDragDiag.Log("List.OnDragDrop BGW UpdatePriority done",
                                    string.Format("orderItemId={0} targetFlow={1} targetProcess={2}",
                                        item.Item1.Id, CurrentFlowID, CurrentProcessID));
                                if (item.Item2)
                                {
                                    AdvAutoDragDiag.Log("List.OnDragDrop BGW UpdateStatus START",
                                        string.Format("orderItemId={0}", item.Item1.Id));
                                    OrderBusBase.GetInstance().UpdateStatus(item.Item1.Id, refTypeEnum.فرآیند, orderStatusEnum.در_حال_کار, CurrentFlowID, CurrentProcessID, true, item.Item1.Priority);
                                    AdvAutoDragDiag.Log("List.OnDragDrop BGW UpdateStatus END",
                                        string.Format("orderItemId={0}", item.Item1.Id));

                                    AdvAutoDragDiag.Log("List.OnDragDrop BGW SendSms START",
                                        string.Format("orderItemId={0}", item.Item1.Id));
                                    UCProcessCards.SendSms(CurrentProcessID, item.Item1.OrderID, item.Item1.Id, or.LastFlowID, or.LAST_PROCESS_ID, order.LastFlowID, order.LAST_PROCESS_ID, msgBoxTag);
                                    AdvAutoDragDiag.Log("List.OnDragDrop BGW SendSms END",
                                        string.Format("orderItemId={0}", item.Item1.Id));
                                }
                                // The completion time and a null exception are stamped only when
                                // the item succeeded.
                                r.Item1.ProcessRequest_Time = DateTime.Now;
                                r.Item1.ExceptionInfo = r.Item2;
                            }
                            catch (Exception ex)
                            {
                                AdvAutoDragDiag.Log("List.OnDragDrop BGW item EXCEPTION",
                                    string.Format("orderItemId={0} {1}: {2}",
                                        item.Item1.Id, ex.GetType().Name, ex.Message));
                                r = new Tuple<UCFlowPages.QueueWaitUpdatingOrderItemInfo, Exception>(objectNew, ex);
                            }

                            AdvAutoDragDiag.End("List.OnDragDrop BGW item", itemSw,
                                string.Format("orderItemId={0}", item.Item1.Id));
                        }
                        AdvAutoDragDiag.Log("List.OnDragDrop BGW all items done",
                            string.Format("count={0}", ChangedOrderItemIDList.Count));
                        return true;
                    },
                    (x, b) =>
                    {
                        AdvAutoDragDiag.Log("List.OnDragDrop BGW completed callback",
                            string.Format("disposing={0}", Disposing));
                        // This completion callback only logs; it does nothing more, with or
                        // without disposal.
                        if (this.Disposing)
                            return;
                    })
                .RunWorkerAsync();
            }
            catch (Exception ex)
            {
                AdvAutoDragDiag.WriteCaught(ex, "ApplyListDrop", true);
            }
        }


        /// <summary>
        /// گرفتن آی دی تمامی ایتم های قابل کنترل
        /// </summary>
        /// <returns></returns>
        internal List<Int32> getVisibleItems()
        {
            // Order item ids of every visible bound card, including all members of category cards.
            List<int> lst = new List<int>();
            UCAutomationGroupItem temp;
            foreach (var item in pnlContainer.Controls)
            {
                temp = item as UCAutomationGroupItem;

                if (temp != null && temp.Visible && temp.CurrentAutomationItem != null)
                {
                    if (temp.CurrentAutomationItem.CurrentMode == AutomationItem.ModeEnum.ItemMode)
                        lst.Add(temp.CurrentAutomationItem.Value.Id);
                    else if (temp.CurrentAutomationItem.CurrentMode == AutomationItem.ModeEnum.CategoryMode)
                        lst.AddRange(temp.CurrentAutomationItem.Values.Select(p => p.Id));
                }

            }
            return lst;
        }


        /// <summary>
        /// Works like OnDragOver, but the candidate is the nearest visible control whose Bottom is
        /// below the cursor, so the card under the cursor or the next one below. The direction is
        /// always right, meaning insert before. An empty list clears the target so the drop
        /// appends.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            try
            {
                if (HasItem)
                {

                    AutomationItem ItemObject;
                    if (!AdvAutoDragDiag.TryGetAutomationItem(drgevent.Data, out ItemObject))
                    {
                        drgevent.Effect = DragDropEffects.None;
                        return;
                    }

                    Point p = pnlContainer.PointToClient(Cursor.Position);
                    IEnumerable<Control> ListOfbottomItems = pnlContainer.Controls.Cast<Control>().Where(item =>item.Bottom> p.Y && item.Visible);
                    if (ListOfbottomItems != null && ListOfbottomItems.Any())
                    {
                        UCAutomationGroupItem ucCurrentUC;
                        ucCurrentUC = ListOfbottomItems.OrderBy(item => item.Bottom).FirstOrDefault() as UCAutomationGroupItem;

                        if (ucCurrentUC != null)
                        {
                            if (ItemObject == ucCurrentUC.CurrentAutomationItem)
                            {
                                drgevent.Effect = DragDropEffects.None;
                                return;
                            }

                            AutomationItem target = ucCurrentUC.CurrentAutomationItem;
                            if (target == null)
                            {    //Group header has no owner yet
                                drgevent.Effect = DragDropEffects.Move;
                                base.OnDragEnter(drgevent);
                                return;
                            }
                            UCAutomationItem.DragTargetItem = target;
                            target.DragDirectionInTarget
                                   = directions.right;
                        }
                    }
                    else
                    {
                        UCAutomationGroupItem ucCurrentUC;
                        Control lster = pnlContainer.Controls.Cast<Control>().Where(item => item.Visible).OrderByDescending(item => item.Bottom).FirstOrDefault();
                        if (lster != null && (ucCurrentUC = lster as UCAutomationGroupItem) != null)
                        {
                            if (ItemObject == ucCurrentUC.CurrentAutomationItem)
                            {
                                drgevent.Effect = DragDropEffects.None;
                                return;
                            }
                            AutomationItem source = ucCurrentUC.CurrentAutomationItem;
                            if (source == null)
                            {    //Group header has no owner yet
                                drgevent.Effect = DragDropEffects.Move;
                                base.OnDragEnter(drgevent);
                                return;
                            }
                            UCAutomationItem.DragTargetItem = source;
                            source.DragDirectionInTarget
                                     = directions.left;
                        }


                    }
                }
                else
                {
                    UCAutomationItem.DragTargetItem = null;
                }

                drgevent.Effect = DragDropEffects.Move;
                base.OnDragEnter(drgevent);
            }
            catch (Exception ex)
            {
                AdvAutoDragDiag.WriteCaught(ex, "List.OnDragEnter");
            }
        }

        /// <summary>
        /// Auto-scrolls while dragging over a card: within 40 px of the bottom it moves one item
        /// down, and within 30 px of the top one item up, at most once per 200 ms. A card showing
        /// itself as the drop target is reset to Normal before the scroll.
        /// </summary>
        private void Item_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                if (stopwatch.IsRunning && stopwatch.Elapsed.TotalMilliseconds <= 200)
                    return;
                Point p = pnlContainer.PointToClient(Cursor.Position);
                if (p.Y > pnlContainer.Height - 40)
                {
                    UCAutomationGroupItem sen = sender as UCAutomationGroupItem;
                    if (sen != null && sen.ItemState == AutomationItem.ItemStateEnum.HitAsTargetInDragDrop)
                    {
                        sen.ItemState = AutomationItem.ItemStateEnum.Normal;
                    }

                    AddMinusScrollIfNeed(1);
                    stopwatch.Restart();
                }
                else if (p.Y < 30)
                {
                    UCAutomationGroupItem sen = sender as UCAutomationGroupItem;
                    if (sen != null && sen.ItemState == AutomationItem.ItemStateEnum.HitAsTargetInDragDrop)
                    {
                        sen.ItemState = AutomationItem.ItemStateEnum.Normal;
                    }
                    AddMinusScrollIfNeed(-1);
                    stopwatch.Restart();
                }
            }
            catch (Exception ex)
            {
                AdvAutoDragDiag.WriteCaught(ex, "List.Item_DragOver");
            }

        }

        #region دراک دراپ درون آیتم اتوماشن
        public static List<Tuple<OrderItemVOBase, Boolean>> UpdateInterfaceAfterMoveItems(
            UCAutomationList NewParent,
            AutomationItem positionItem, directions DragDirectionInTarget,
            List<AutomationItem> MovedItem)
        {
            // Moves cards into NewParent. Each distinct source list removes its own cards and
            // rebinds, and then NewParent adds them at the position with priority recalculation
            // and rebinds. On an error it logs and returns an empty list, so callers queue no
            // database updates.
            var sw = AdvAutoDragDiag.Begin("UpdateInterfaceAfterMoveItems",
                string.Format("targetFlow={0} targetProcess={1} movedCount={2} dir={3}",
                    NewParent?.CurrentFlowID, NewParent?.CurrentProcessID,
                    MovedItem?.Count ?? 0, DragDirectionInTarget));
            try
            {
                // A position item that is itself one of the moved cards stays where it is, and the
                // others are placed beside it.
                if (positionItem != null)
                    MovedItem = MovedItem.Where(p => p != positionItem).ToList();
                IEnumerable<UCAutomationList> AutomationItemsDragedFromLists = MovedItem.Select(p => p.ParentListControl);
                foreach (UCAutomationList parent in AutomationItemsDragedFromLists.Distinct())
                {
                    if (parent == null) continue;
                    AdvAutoDragDiag.Log("UpdateInterfaceAfterMoveItems Remove",
                        string.Format("srcProcess={0} count={1}", parent?.CurrentProcessID,
                            MovedItem.Count(p => p.ParentListControl == parent)));
                    parent.Remove(MovedItem.Where(p => p.ParentListControl == parent).ToList());
                    parent.RefreshDataForCurrentScroll();
                }

                var ChangedItems = NewParent.Add(MovedItem, positionItem, DragDirectionInTarget, true);
                AdvAutoDragDiag.Log("UpdateInterfaceAfterMoveItems Add done",
                    string.Format("changedCount={0} flowChangedCount={1}",
                        ChangedItems?.Count ?? 0, ChangedItems != null ? ChangedItems.Count(p => p.Item2) : 0));
                NewParent.RefreshDataForCurrentScroll();
                AdvAutoDragDiag.End("UpdateInterfaceAfterMoveItems", sw);
                return ChangedItems;
            }
            catch (Exception ex)
            {
                AdvAutoDragDiag.WriteCaught(ex, "UpdateInterfaceAfterMoveItems", true);
                AdvAutoDragDiag.End("UpdateInterfaceAfterMoveItems", sw, "exception");
                return new List<Tuple<OrderItemVOBase, bool>>();
            }
        }

        /// <summary>
        /// The actual drop onto a list, run once the drag loop has unwound.
        /// </summary>
        internal void ApplyDropFromGroupItem(AutomationItem positionItem,
                directions DragDirectionInTarget, AutomationItem dragedItem)
        {
            // This runs after the drag loop has unwound, so the control may already be disposed.
            if (Disposing || IsDisposed)
            {
                AdvAutoDragDiag.Log("ApplyDropFromGroupItem abort", "disposing");
                return;
            }
            try
            {
                var dropSw = AdvAutoDragDiag.Begin("ApplyDropFromGroupItem",
                    string.Format("targetFlow={0} targetProcess={1} targetOrderItemId={2} dir={3}",
                        CurrentFlowID, CurrentProcessID,
                        positionItem?.Value?.Id, DragDirectionInTarget));
                var ChangdeOrderdItemIDList = new List<Tuple<OrderItemVOBase, Boolean>>();

                List<AutomationItem> girdSelectedItem = null;
                // With more than one card selected across the pages the whole selection moves;
                // otherwise only the dragged card moves.
                if (UCFlowPages.HasSelectedItem && UCFlowPages.ListOfSelectedItems.Count > 1)
                    girdSelectedItem = UCFlowPages.ListOfSelectedItems;
                else
                    girdSelectedItem = new List<AutomationItem>() { dragedItem };

                if (HandledAsRollDrop(girdSelectedItem))
                {
                    AdvAutoDragDiag.End("ApplyDropFromGroupItem", dropSw, "handled as roll drop");
                    return;
                }

                AdvAutoDragDiag.Log("ApplyDropFromGroupItem moving items",
                    string.Format("movedCount={0}", girdSelectedItem.Count));
                ChangdeOrderdItemIDList = UpdateInterfaceAfterMoveItems(this,
                        positionItem, DragDirectionInTarget, girdSelectedItem);

                string msgBoxTag = new Random().Next(10000, 99999).ToString();

                AdvAutoDragDiag.Log("ApplyDropFromGroupItem queue DB updates",
                    string.Format("changedCount={0} flowChangedCount={1} msgBoxTag={2}",
                        ChangdeOrderdItemIDList.Count,
                        ChangdeOrderdItemIDList.Count(p => p.Item2), msgBoxTag));
                // Unlike ApplyListDrop, each changed order item gets its own background worker.
                // Its completion callback stamps the queued record with the completion time and
                // any exception, unless the control is disposing.
                foreach (var item in ChangdeOrderdItemIDList)
                {
                    var objectNew = new UCFlowPages.QueueWaitUpdatingOrderItemInfo();
                    objectNew.OrderItemID = item.Item1.Id;
                    objectNew.AddRequest_Time = DateTime.Now;
                    UCFlowPages.OrderItemListOfWaitingForUpdateInAnotherThread.Add(objectNew);
                    var enqueueSw = AdvAutoDragDiag.Begin("Uc_OnDrapOccuredEvent BGW enqueue",
                        string.Format("orderItemId={0} flowChanged={1}", item.Item1.Id, item.Item2));
                    bgwHelper.GetBackGroundWorker(
                        () =>
                        {
                            AdvAutoDragDiag.End("Uc_OnDrapOccuredEvent BGW enqueue", enqueueSw,
                                "worker started");
                            var itemSw = AdvAutoDragDiag.Begin("Uc_OnDrapOccuredEvent BGW item",
                                string.Format("orderItemId={0}", item.Item1.Id));
                            Tuple<UCFlowPages.QueueWaitUpdatingOrderItemInfo, Exception> r =
                                new Tuple<UCFlowPages.QueueWaitUpdatingOrderItemInfo, Exception>(objectNew, null);
                            try
                            {
                                orderItemsClass or = new orderItemsClass();
                                OrderItemBusBase orderItem = new OrderItemBusBase();

                                or.SelectColumns(item.Item1.Id,
                                    orderItemsEnum.LastFlowID, orderItemsEnum.lastProcessID);

                                orderClass order = new orderClass();
                                order.SelectColumns(item.Item1.OrderID,
                                    orderEnum.LastFlowID, orderEnum.lastProcessID);
                                logger.Info("[priority] - start update priority");
                                orderItem.UpdatePriority(item.Item1.Id, item.Item1.Priority, CurrentProcessID, CurrentFlowID);
                                logger.Info("[priority] - end of priority");
                                AdvAutoDragDiag.Log("Uc_OnDrapOccuredEvent BGW UpdatePriority done",
                                    string.Format("orderItemId={0}", item.Item1.Id));
                                if (item.Item2)
                                {
                                    AdvAutoDragDiag.Log("Uc_OnDrapOccuredEvent BGW UpdateStatus START",
                                        string.Format("orderItemId={0}", item.Item1.Id));
                                    OrderBusBase.GetInstance().UpdateStatus(item.Item1.Id, refTypeEnum.فرآیند, orderStatusEnum.در_حال_کار, CurrentFlowID, CurrentProcessID, true, item.Item1.Priority);
                                    AdvAutoDragDiag.Log("Uc_OnDrapOccuredEvent BGW UpdateStatus END",
                                        string.Format("orderItemId={0}", item.Item1.Id));
                                    AdvAutoDragDiag.Log("Uc_OnDrapOccuredEvent BGW SendSms START",
                                        string.Format("orderItemId={0}", item.Item1.Id));
                                    UCProcessCards.SendSms(CurrentProcessID, item.Item1.OrderID, item.Item1.Id, or.LastFlowID, or.LAST_PROCESS_ID, order.LastFlowID, order.LAST_PROCESS_ID, msgBoxTag);
                                    AdvAutoDragDiag.Log("Uc_OnDrapOccuredEvent BGW SendSms END",
                                        string.Format("orderItemId={0}", item.Item1.Id));
                                }
                            }
                            catch (Exception ex)
                            {
                                AdvAutoDragDiag.Log("Uc_OnDrapOccuredEvent BGW item EXCEPTION",
                                    string.Format("orderItemId={0} {1}: {2}",
                                        item.Item1.Id, ex.GetType().Name, ex.Message));
                                r = new Tuple<UCFlowPages.QueueWaitUpdatingOrderItemInfo, Exception>(
                                    objectNew, ex);
                            }
                            AdvAutoDragDiag.End("Uc_OnDrapOccuredEvent BGW item", itemSw,
                                string.Format("orderItemId={0}", item.Item1.Id));
                            return r;
                        },
                        (x, b) =>
                        {
                            AdvAutoDragDiag.Log("Uc_OnDrapOccuredEvent BGW completed callback",
                                string.Format("orderItemId={0} disposing={1}",
                                    item.Item1.Id, Disposing));
                            if (this.Disposing) return;
                            var r =
                                x as Tuple<UCFlowPages.QueueWaitUpdatingOrderItemInfo, Exception>;
                            if (r != null)
                            {
                                if (r.Item1 != null)
                                {
                                    r.Item1.ProcessRequest_Time = DateTime.Now;
                                    r.Item1.ExceptionInfo = r.Item2;
                                }
                            }
                        })
                   .RunWorkerAsync();
                }

                AdvAutoDragDiag.End("ApplyDropFromGroupItem", dropSw);
            }
            catch (Exception ex)
            {
                AdvAutoDragDiag.WriteCaught(ex, "ApplyDropFromGroupItem", true);
            }
        }

        /// <summary>
        /// Handles a roll drop on this process list: moving the roll use of rolled copies
        /// to this process, or applying the roll move of a single roll-based parent card.
        /// Returns false when the drop should be handled as an ordinary move.
        /// </summary>
        private bool HandledAsRollDrop(List<AutomationItem> movedItems)
        {
            if (!RollMoveCoordinator.ModuleIsActive())
                return false;
            // Only single-item cards with a value take part; category cards are ignored for roll
            // handling.
            var moved = movedItems.Where(p => p != null &&
                    p.CurrentMode == AutomationItem.ModeEnum.ItemMode && p.Value != null)
                    .Select(p => p.Value).ToList();
            // If any moved card is a roll copy, the drop is consumed as a roll drop and no card
            // moves. Copies coming from another flow or process have their roll use moved to this
            // process after a permission check. Copies already here change nothing.
            if (moved.Any(v => v.RollUseId > 0))
            {
                // Rolled copies coming from another process only have their roll use moved to this process.
                List<OrderItemVOBase> copies = moved.Where(v => v.RollUseId > 0 &&
                        (v.LastFlowID != CurrentFlowID || v.LastProcessID != CurrentProcessID)).ToList();
                if (copies.Count > 0)
                {
                    if (!RollMoveCoordinator.CanMoveRollCard(true))
                        return true;
                    var store = new RollKalaStore();
                    foreach (OrderItemVOBase copy in copies)
                        store.UpdateUseProcess(copy.RollUseId, CurrentProcessID);
                    if (RollUseSaved != null)
                        RollUseSaved();
                }
                return true;
            }
            // Parents from another flow or process whose drop opens a consumption according to
            // RollUseRules. With none of them, the drop is handled as an ordinary move.
            var rollTargets = moved.Where(v => (v.LastFlowID != CurrentFlowID ||
                            v.LastProcessID != CurrentProcessID) &&
                    RollUseRules.ParentDropOpensConsume(v.RollBased, v.RollUseId,
                            v.RollRemaining)).ToList();
            if (rollTargets.Count == 0)
                return false;
            // A roll-based parent must move alone. With more than one moved card the user is
            // warned and the drop is consumed.
            if (moved.Count > 1)
            {
                tools.showMessageBox("توجه", "کالای مبتنی بر رول را تکی جابه‌جا کنید.",
                                     false, "", RightToLeft.Yes);
                return true;
            }
            if (!RollMoveCoordinator.CanMoveRollCard(true))
                return true;

            var target = rollTargets[0];
            // FullRemainderProcessId picks the process passed to Apply from this process and the
            // card's current one. Passthrough turns the drop into an ordinary move, and Saved
            // reports the move and the saved roll use. Any other result consumes the drop without
            // moving.
            int effectiveProcessID = RollUseRules.FullRemainderProcessId(
                    CurrentProcessID, target.LastProcessID);
            int sourceProcessID = target.LastProcessID;
            int destinationProcessID;
            RollMoveResult result = RollMoveCoordinator.Apply(target.Id, target.KalaID, target.Qty,
                    CurrentFlowID, effectiveProcessID, false, out destinationProcessID);
            if (result == RollMoveResult.Passthrough)
                return false;
            if (result == RollMoveResult.Saved)
            {
                if (destinationProcessID >= 0 && RollParentMoved != null)
                    RollParentMoved(target, sourceProcessID, destinationProcessID, CurrentFlowID);
                if (RollUseSaved != null)
                    RollUseSaved();
            }
            return true;
        }

        /// <summary>
        /// A drop signalled by a card control, which supplies the position item and direction.
        /// Without a control the direction is (directions)(-1), the same value CreateNewControl
        /// gives new controls.
        /// </summary>
        private void Uc_OnDrapOccuredEvent(UCAutomationGroupItem grpItem, AutomationItem dragedItem)
        {
            ApplyDropFromGroupItem(grpItem?.CurrentAutomationItem,
                    grpItem != null ? grpItem.DragDirectionInTarget : (directions)(-1), dragedItem);
        }

        /// <summary>
        /// Clamps ScrollValue into the range a user can reach and writes it to the scroll bar.
        /// Example: Minimum 0, Maximum 21 and LargeChange 5 give 17, so a ScrollValue of 25 shows
        /// as 17. Math.Max keeps that upper bound from falling below Minimum. Nothing is written
        /// when the bar is hidden or already shows the value.
        /// </summary>
        private void SyncScrollBarToScrollValue()
        {
            if (!vScrollBar1.Visible)
                return;

            int maximum = Math.Max(vScrollBar1.Minimum,
                    vScrollBar1.Maximum - vScrollBar1.LargeChange + 1);
            int value = Math.Min(Math.Max(ScrollValue, vScrollBar1.Minimum), maximum);
            if (vScrollBar1.Value == value)
                return;
            syncingScrollBar = true;
            try
            {
                vScrollBar1.Value = value;
            }
            finally
            {
                syncingScrollBar = false;
            }
        }

        /// <summary>
        /// Handles user scrolling. It is ignored during a refresh or during a sync write; otherwise
        /// the value becomes ScrollValue and the rebind is posted instead of run inside the scroll
        /// event.
        /// </summary>
        private void VScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            if (isRefreshing || syncingScrollBar)
                return;
            ScrollValue = vScrollBar1.Value;
            ScheduleDeferredRefresh();
        }


        /// <summary>
        /// اسکرول به جایی که منتشر شده استا مشخص می کند لیست های مورف باز می کند
        /// </summary>
        public void RefreshDataForCurrentScroll()
        {
            // Reentrancy ownership belongs to this one list. Never inherit a busy flag from
            // a different process/roll list.
            if (isRefreshing)
            {
                // Nested calls, including calls made by methods that this refresh itself runs,
                // only mark a pending refresh.
                refreshPending = true;
                AdvAutoDragDiag.Log("RefreshDataForCurrentScroll skip",
                        string.Format("already refreshing flow={0} process={1}", CurrentFlowID, CurrentProcessID));
                return;
            }
            isRefreshing = true;
            AdvAutoDragDiag.EnterRefresh();
            var objSw = AdvAutoDragDiag.Begin("RefreshDataForCurrentScroll",
                string.Format("flow={0} process={1} itemCount={2} pool={3}",
                    CurrentFlowID, CurrentProcessID, lstItems?.Count ?? 0,
                    pnlContainer.Controls.Count));
            try
            {
                // RefreshDisplayItem returns the ids whose images are missing, and LoadImages
                // fetches them in the background.
                var lst = RefreshDisplayItem();
                LoadImages(lst);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so callers never see a failed refresh.
                AdvAutoDragDiag.WriteCaught(ex, "RefreshDataForCurrentScroll");
            }
            finally
            {
                AdvAutoDragDiag.End("RefreshDataForCurrentScroll", objSw);
                AdvAutoDragDiag.LeaveRefresh();
                isRefreshing = false;
                // A request made during the refresh is honoured once, posted to a later
                // message-loop cycle rather than run recursively.
                if (refreshPending)
                {
                    refreshPending = false;
                    ScheduleDeferredRefresh();
                }
            }
        }

        /// <summary>
        /// Layout changes and scroll-bar visibility may change CardViewportHeight while we are
        /// already inside the synchronous render's ResumeLayout/PerformLayout. Post the
        /// follow-up refill instead (once per batch) so it runs in a later pump cycle.
        /// </summary>
        private void ScheduleDeferredRefresh()
        {
            // Without a handle BeginInvoke cannot post, so the request is dropped; OnHandleCreated
            // queues a refill later.
            if (deferredRefreshScheduled || !IsHandleCreated || IsDisposed || Disposing)
                return;
            deferredRefreshScheduled = true;
            try
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    // The flag is cleared before the refresh, so requests made after this point
                    // can post again.
                    deferredRefreshScheduled = false;
                    if (!IsHandleCreated || IsDisposed || Disposing)
                        return;
                    RefreshDataForCurrentScroll();
                }));
            }
            catch (InvalidOperationException)
            {
                // BeginInvoke throws InvalidOperationException when the handle is gone. The flag
                // is reset, and the exception is swallowed only when the control is disposed,
                // disposing or has no handle.
                deferredRefreshScheduled = false;
                if (!IsDisposed && !Disposing && IsHandleCreated)
                    throw;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Cleared so that a recreated handle can schedule again, whatever happened to a
            // callback posted to the destroyed handle.
            deferredRefreshScheduled = false;
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// محاسبه حدالکر اسکوربار
        /// </summary>
        private void SetScrollOption()
        {
            // LargeChange is the pool size minus one, and Maximum is the item count plus one.
            // Example: 20 items and 6 controls give Maximum 21 and LargeChange 5, so reachable
            // values run from 0 to 17.
            if (pnlContainer.Controls.Count > 1)
                vScrollBar1.LargeChange = pnlContainer.Controls.Count - 1;
            else
                vScrollBar1.LargeChange = 1;

            vScrollBar1.Maximum = lstItems.Count + 1;
            CheckForShowHideScroll();
        }
        /// <summary>
        /// این ایتم موقعی که همه داده ها در صفحه نمایش داده شده باشد باعث می شود اسکرول بار مخفی شود
        /// </summary>

        private void CheckForShowHideScroll()
        {
            // The scroll bar hides when no control is bound. It also hides when the bound cards
            // number at least the item count and the last bound control ends above
            // CardViewportHeight, so everything fits; hiding resets the position to 0. Otherwise
            // the scroll bar is shown.
            IEnumerable<UCAutomationGroupItem> lst =
                pnlContainer.Controls.Cast<UCAutomationGroupItem>().Where(p => p.CurrentAutomationItem != null);
            if (lst == null || !lst.Any())
            {
                vScrollBar1.Visible = false;
            }
            else if (lst.Count() >= lstItems.Count && lst.Last().Bottom < CardViewportHeight())
            {
                // When this is reached from RefreshDataForCurrentScroll, the call below only sets
                // refreshPending, so the refill runs in a posted pass after the current one.
                if (vScrollBar1.Visible == true)
                {
                    // When the scroll bar disappears, the container may become wide enough
                    // to show additional cards, so refill immediately.
                    vScrollBar1.Visible = false;
                    vScrollBar1.Value = 0;
                    ScrollValue = 0;
                    RefreshDataForCurrentScroll();
                }
                else
                {
                    vScrollBar1.Visible = false;
                    vScrollBar1.Value = 0;
                    ScrollValue = 0;
                }
            }
            else
            {
                vScrollBar1.Visible = true;
            }
        }


        /// <summary>
        /// Fetches thumbnails on a background worker and refreshes the bound controls on
        /// completion, unless the control is disposing. A null result, meaning nothing was found,
        /// refreshes nothing.
        /// </summary>
        private void LoadImages(IEnumerable<Int32> OrderItemIDList)
        {
            bgwHelper.GetBackGroundWorker(
                       () =>
                       {
                         return FetchImages(OrderItemIDList);
                       },
                       //============
                       (x, b) =>
                       {
                           if (this.Disposing) return;

                           IEnumerable<Int32> list = x as IEnumerable<Int32>;
                           if (list != null)
                           {
                               RefreshImage(list);
                           }
                       })
              .RunWorkerAsync();

        }

        /// <summary>
        /// Loads the thumbnails for the ids and groups them by order item. Each group goes, as
        /// (file id, image) tuples, to every card entry with that id, including roll copies and
        /// group members. Returns the ids that had files, or null when none did.
        /// </summary>
        private Object FetchImages(IEnumerable<Int32> OrderItemIDList)
        {
            BELNOREL.ChapyarBT.BUS.orderItemFilesClass orderItemFile = new BELNOREL.ChapyarBT.BUS.orderItemFilesClass();
            List<BELNOREL.ChapyarBT.BUS.orderItemFilesClass> lstFiles = orderItemFile.ListThumbnails(OrderItemIDList);
            if (lstFiles == null || !lstFiles.Any())
                return null;

            IEnumerable<Int32> orderItemIDs = lstFiles.Select(p => p.ORDER_ITEM_ID).Distinct();
            foreach (int orderItemID in orderItemIDs)
            {
                var files = lstFiles.Where(p => p.ORDER_ITEM_ID == orderItemID)
                        .Select(p => new Tuple<int, Image>(p.ID, p.THUMBNAIL)).ToList();
                foreach (AutomationItem item in (lstItems ?? new List<AutomationItem>()).ToList())
                {
                    if (item == null)
                        continue;
                    OrderItemVOBase resli = item.getItemByID(orderItemID);
                    if (resli != null)
                    {
                        resli.ListOfFiles = files;
                        AddToCache(resli);
                    }
                }
            }

            return orderItemIDs;
        }


        /// <summary>
        /// Refreshes the images of pooled controls whose value id was fetched. It stops after
        /// lstItems.Count controls, and an error on one control is ignored so the rest still
        /// refresh.
        /// </summary>
        private void RefreshImage(IEnumerable<Int32> itemIDList)
        {
            for (int i = 0; i < pnlContainer.Controls.Count;)
            {
                try
                {
                    if (i >= lstItems.Count)
                    {
                        break;
                    }
                    UCAutomationGroupItem ucitem = (pnlContainer.Controls[i] as UCAutomationGroupItem);

                    if (ucitem != null && ucitem.Value != null)
                    {
                        if (itemIDList.Contains(ucitem.Value.Id))
                            ucitem.RefreshImage();
                    }
                }
                catch (Exception)
                {
                }

                i++;
            }
        }
        #endregion
        #region Variables 
        #endregion
        #region Properties

        /// <summary>
        /// Index of the first item shown in the list; negative values are clamped to 0.
        /// </summary>
        public int ScrollValue
        {
            get { return _scrollValue; }
            set
            {
                if (value <= 0)
                    value = 0;
                _scrollValue = value;
            }
        }

        /// <summary>
        /// متدی که در صورت وجود ایتم های نودای و یا این که ایتم ها در خارج از محدوده قابل نمایش قرار داشته باشند باعث افزودن به ایتم ها می شود
        /// </summary>
        public List<Int32> RefreshDisplayItem()
        {
            var sw = AdvAutoDragDiag.Begin("RefreshDisplayItem",
                string.Format("flow={0} process={1} itemCount={2} pool={3} scroll={4}",
                    CurrentFlowID, CurrentProcessID, lstItems?.Count ?? 0,
                    pnlContainer.Controls.Count, ScrollValue));
            var lstItemCountNeedSave = new List<int>();
            bool drawingSuspended = false;
            // Phase one binds the pool. Phase two grows the pool while the viewport has room,
            // rebinding after each growth, and then the scroll bar is set up. Drawing and layout
            // stay suspended throughout, so the result appears in one repaint.
            try
            {
                // Suspend drawing and layout for the full render so each step is cheap.
                SuspendDrawing(pnlContainer);
                drawingSuspended = true;
                pnlContainer.SuspendLayout();
                Boolean noNeedToAdd = false;
                int fillPasses = 0;
                int maxFillPasses = (lstItems == null ? 0 : lstItems.Count) + 1;
                while (true)
                {
                    Boolean allInvisible;
                    lstItemCountNeedSave = BindPooledControls(out noNeedToAdd, out allInvisible);
                    // If every control ended up hidden, the scroll position lies past the end, for
                    // example after removals. It steps back one item per pass until a card is
                    // bound, for at most item count + 1 passes. Example: 10 items and ScrollValue
                    // 12: the passes at 12, 11 and 10 bind nothing, and 9 binds the last item.
                    // With an empty pool nothing can bind, so ScrollValue drops toward 0.
                    if (allInvisible && ScrollValue > 0 && fillPasses < maxFillPasses)
                    {
                        ScrollValue--;
                        fillPasses++;
                        continue;
                    }
                    break;
                }
                pnlContainer.ResumeLayout(true);
                // PerformLayout forces the synchronous layout pass between
                // passes, so each pass sees up-to-date bottoms before growing again.
                pnlContainer.PerformLayout();
                int growPasses = 0;
                int maxGrowPasses = (lstItems == null ? 0 : lstItems.Count) + 1;
                // Each growth pass adds controls and rebinds. The passes are bounded by the item
                // count + 1 and stop when a pass adds nothing.
                while (growPasses < maxGrowPasses)
                {
                    int added = GrowPooledControlsIfNeeded(noNeedToAdd);
                    if (added <= 0)
                    {
                        break;
                    }
                    growPasses++;
                    pnlContainer.SuspendLayout();
                    Boolean allInvisibleAgain;
                    lstItemCountNeedSave = BindPooledControls(out noNeedToAdd, out allInvisibleAgain);
                    pnlContainer.ResumeLayout(true);
                    pnlContainer.PerformLayout();
                }
                SetScrollOption();
                return lstItemCountNeedSave;
            }
            finally
            {
                // Drawing is resumed only if it was suspended, including when an exception leaves
                // the method.
                if (drawingSuspended)
                    ResumeDrawing(pnlContainer);
                AdvAutoDragDiag.End("RefreshDisplayItem", sw,
                    string.Format("pool={0}", pnlContainer.Controls.Count));
            }
        }

        /// <summary>
        /// Binds the current scroll window onto the existing pooled controls and reports
        /// which bound items still lack their images. This step does not grow the pool.
        /// </summary>
        private List<int> BindPooledControls(out Boolean noNeedToAddControls,
                        out Boolean allInvisible)
        {
            // Control i shows lstItems[ScrollValue + i]. The control that is the current drag
            // source keeps its binding and counts as visible. Exceptions on a single control are
            // swallowed, so the remaining controls are still bound.
            int lstIndex = ScrollValue;
            List<int> lstItemCountNeedSave = new List<int>();
            noNeedToAddControls = false;
            allInvisible = true;
            if (lstItems == null)
                return lstItemCountNeedSave;
            for (int i = 0; i < pnlContainer.Controls.Count; i++)
            {
                try
                {
                    UCAutomationGroupItem uc = pnlContainer.Controls[i] as UCAutomationGroupItem;
                    if (uc == null)
                        continue;
                    // The drag-source control keeps its binding while the drag is in progress.
                    if (AdvAutoDragDiag.IsDragSource(uc))
                    {
                        allInvisible = false;
                        continue;
                    }
                    // Controls past the end are hidden and unbound. noNeedToAddControls then tells
                    // the grow step that the pool already covers the rest of the list.
                    if (i + lstIndex >= lstItems.Count)
                    {
                        noNeedToAddControls = true;
                        uc.Visible = false;
                        uc.CurrentAutomationItem = null;
                        continue;
                    }
                    allInvisible = false;
                    uc.Visible = true;
                    var item = lstItems[i + lstIndex];
                    uc.Open(item);
                    ApplyItemWidth(uc);
                    // Ids of order items that have files but no loaded ListOfFiles are collected
                    // here, and LoadImages fetches them later.
                    if (item.CurrentMode == AutomationItem.ModeEnum.ItemMode)
                    {
                        OrderItemVOBase value = item.Value;
                        if (value != null && value.HaveFiles &&
                            (value.ListOfFiles == null || !value.ListOfFiles.Any()))
                            lstItemCountNeedSave.Add(value.Id);
                    }
                    else if (item.Values != null)
                    {
                        foreach (OrderItemVOBase value in item.Values)
                        {
                            if (value.HaveFiles &&
                                (value.ListOfFiles == null || !value.ListOfFiles.Any()))
                                lstItemCountNeedSave.Add(value.Id);
                        }
                    }
                }
                catch (Exception)
                { 
                }
            }
            return lstItemCountNeedSave;
        }

        /// <summary>
        /// Height available for the cards, taking the host area and, inside a table host,
        /// the space below its fixed first row into account.
        /// </summary>
        private int CardViewportHeight()
        {
            // Use the larger of the container and its direct host area.
            int cont = pnlContainer.ClientSize.Height;
            // The host height is the control's client height minus its padding and minus panel1
            // when visible. Example: 546 - 10 = 536 with panel1 hidden, so a pnlContainer
            // reporting 400 gives 536.
            int host = ClientSize.Height - Padding.Vertical;
            if (panel1 != null && panel1.Visible)
                host -= panel1.Height;
            if (host < 0)
                host = 0;
            int vert = Math.Max(cont, host);
            // Inside a table whose first row has a fixed height, the space below that row is a floor.
            TableLayoutPanel cardTab = Parent as TableLayoutPanel;
            // Example: a table client height of 700, a first row fixed at 80, no table padding and
            // a margin of 6 give a floor of 614, which replaces 536.
            if (cardTab != null && cardTab.RowStyles.Count > 0 &&
                    cardTab.RowStyles[0].SizeType == SizeType.Absolute)
            {
                int fixedTop = (int)Math.Round(cardTab.RowStyles[0].Height);
                int floor = cardTab.ClientSize.Height - fixedTop -
                        cardTab.Padding.Vertical - Margin.Vertical;
                if (floor > vert)
                    vert = floor;
            }
            return vert;
        }

        /// <summary>
        /// Adds pooled card controls while the last control ends above the bottom of the
        /// viewport and the pool holds fewer controls than there are items.
        /// Returns how many controls were added.
        /// </summary>
        private int GrowPooledControlsIfNeeded(Boolean noNeedToAddControls)
        {
            // Nothing is added when a control is already hidden past the end, when there is a
            // control per item, when the viewport has no height, or when the last control already
            // reaches the viewport bottom.
            if (lstItems == null || noNeedToAddControls)
                return 0;
            if (pnlContainer.Controls.Count >= lstItems.Count)
                return 0;
            int viewportHeight = CardViewportHeight();
            if (viewportHeight <= 0)
                return 0;
            if (pnlContainer.Controls.Count > 0 &&
                !(pnlContainer.Controls[pnlContainer.Controls.Count - 1].Bottom < viewportHeight))
                return 0;

            int added = 0;
            // maxAdd caps the loop at item count - pool size + 1, and the inner check stops at one
            // control per item. The new controls stay unbound until the caller's next
            // BindPooledControls.
            int maxAdd = lstItems.Count - pnlContainer.Controls.Count + 1;
            while ((!noNeedToAddControls) &&
                    (added < maxAdd) &&
                    (pnlContainer.Controls.Count == 0 || pnlContainer.Controls[pnlContainer.Controls.Count - 1].Bottom < viewportHeight))
            {
                if (pnlContainer.Controls.Count >= lstItems.Count)
                {
                    break;
                }
                int cd = AdvAutoDragDiag.EnterControlCreate();
                try
                {
                    AdvAutoDragDiag.Log("CreateNewControl",
                        string.Format("flow={0} process={1} pool={2} createDepth={3}",
                            CurrentFlowID, CurrentProcessID, pnlContainer.Controls.Count, cd));
                    UCAutomationGroupItem uc = CreateNewControl();
                    pnlContainer.Controls.Add(uc);
                    added++;
                }
                finally
                {
                    AdvAutoDragDiag.LeaveControlCreate();
                }
            }
            if (added > 0)
                AdvAutoDragDiag.Log("GrowPooledControls",
                    string.Format("flow={0} process={1} added={2} pool={3}",
                        CurrentFlowID, CurrentProcessID, added, pnlContainer.Controls.Count));
            return added;
        }

        /// <summary>
        /// Builds one card control set up for this list; the caller adds it to the pool.
        /// </summary>
        private UCAutomationGroupItem CreateNewControl()
        {
            // Event handlers are attached once per pooled control here, since the pool is reused
            // for different cards. The control's BackColor follows the list's.
            UCAutomationGroupItem ucAutomationGroupItem = new UCAutomationGroupItem();
            ucAutomationGroupItem.CurrentCategory = null;
            ucAutomationGroupItem.DisableEvents = false;
            ucAutomationGroupItem.DragDirectionInTarget = (directions)(-1);
            ucAutomationGroupItem.ItemObject = null;
            ucAutomationGroupItem.ItemPriority = 0;
            ucAutomationGroupItem.BackColor = BackColor;
            ucAutomationGroupItem.ItemState = AutomationItem.ItemStateEnum.Normal;
            ucAutomationGroupItem.Name = "ucAutomationGroupItem1";
            ucAutomationGroupItem.Margin = new Padding(0, 0, 0, VerticalSpaceBetweenItem);
            ucAutomationGroupItem.TabIndex = 0;
            ucAutomationGroupItem.OnItemStateChanged += new UCAutomationItem.UCItemStateChangedDelegate(Uc_OnItemStateChanged);
            ucAutomationGroupItem.MouseUp += new System.Windows.Forms.MouseEventHandler(Item_MouseUp);
            ucAutomationGroupItem.DragOver += new DragEventHandler(Item_DragOver);
            ucAutomationGroupItem.OnDrapOccuredEvent += new UCAutomationGroupItem.DrapOccuredDelegate(Uc_OnDrapOccuredEvent);
            ApplyItemWidth(ucAutomationGroupItem);
            return ucAutomationGroupItem;
        }

        /// <summary>
        /// Gives the card the full width of the container, so it never spends a
        /// layout pass at its own preferred size or gets squeezed below the panel width.
        /// </summary>
        private void ApplyItemWidth(UCAutomationGroupItem uc)
        {
            // Example: a client width of 216 with no padding gives 214. The step is skipped when
            // the width is not positive, such as before layout has happened.
            int width = pnlContainer.ClientSize.Width - pnlContainer.Padding.Horizontal - 2;
            if (width > 0)
            {
                uc.FitToWidth(width);
            }
        }

        private void Uc_OnItemStateChanged(Control Sender, AutomationItem.ItemStateEnum oldState, AutomationItem.ItemStateEnum newState)
        {
            // Reverse of Item_OnItemStateChanged_ForUserControl: a state change on a control is
            // applied to the card it shows, found by GUID.
            UCAutomationGroupItem contol = Sender as UCAutomationGroupItem;
            if (contol != null && contol.CurrentAutomationItem != null)
            {
                AutomationItem item = getItemByGUID(contol.CurrentAutomationItem.GUID);
                if (item != null)
                    item.ItemState = newState;
            }
        }

        private AutomationItem getItemByGUID(System.Guid guid)
        {
            if (HasItem)
                return lstItems.FirstOrDefault(p=>p.GUID==guid);

            return null;
        }

        /// <summary>
        /// Called from FetchImages for each entry that received thumbnails. Past CacheMaxLenght
        /// entries are dropped, and their ListOfFiles is cleared.
        /// </summary>
        private void AddToCache(WelsaNex.ValueObject.OrderItemVOBase item)
        {
            cachedItem.Add(item);
            if (cachedItem.Count > CacheMaxLenght)
            {
                int counter = cachedItem.Count - CacheMaxLenght;
                for (int i = counter; i > 0; i--)
                {
                    cachedItem[i].ListOfFiles = null;
                    cachedItem.RemoveAt(i);
                }
            }
        }

        #endregion

    }
}
