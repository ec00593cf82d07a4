/*
 * Shows one flow as a horizontal strip of process-card columns: one UCProcessCards per process,
 * side by side in a single-row TableLayoutPanel, with the owner's edit, print, log and delivery
 * actions routed through to each card. LoadProcessCards clears earlier content, builds one
 * fixed-width column per process and starts a background fetch per card, handing each result back
 * to its card under a shared lock. The process-id dictionary filled there is the state that
 * search, totals, visibility, roll lookups and item moves all read. When a card reports a moved
 * item, it is taken from the source card and either added to another card of this flow or passed
 * out through OnAddNewOrderItem for a different flow. Dragging near the left or right edge nudges
 * the horizontal scroll.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms;
using BELNOREL.ExceptionHandling;
using BELNOREL.Tools.ThreadTools;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject.OrderItems;
using ChapyarHelper.ToastNotification;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    public class UCProcessCardListView : UserControl,ISearchableAutomationItem
    {
        #region constructors
        /// <summary>
        /// Stores the flow and prepares an empty right-to-left single-row table. No cards are built
        /// here; LoadProcessCards creates them.
        /// </summary>
        public UCProcessCardListView(FlowVO vo)
        {
            InitializeComponent();
            Flow = vo;
            // Layout is suspended while the table is configured and resumed with
            // ResumeLayout(false) plus PerformLayout once everything is set, so layout runs once
            // instead of after each setting.
            tlp_main.SuspendLayout();
            tlp_main.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            ConfigureMainTableLayout();
            // AutoScroll is turned on and the vertical bar is then disabled and hidden, which
            // leaves horizontal scrolling across the columns as the only scrolling.
            tlp_main.AutoScroll = true;
            tlp_main.VerticalScroll.Enabled = false;
            tlp_main.VerticalScroll.Visible = false;
            tlp_main.Dock = DockStyle.Fill;

            this.Controls.Add(tlp_main);
            this.AutoScroll = false;
            this.VerticalScroll.Visible = false;

            tlp_main.ResumeLayout(false);
            tlp_main.PerformLayout();

            tlp_main.AllowDrop = true;
            tlp_main.DragOver += tlp_main_DragOver;
            tlp_main.SizeChanged += tlp_main_SizeChanged;
        }

        /// <summary>
        /// Turns the vertical bar off again after every resize, so the table keeps scrolling
        /// horizontally only.
        /// </summary>
        void tlp_main_SizeChanged(object sender, EventArgs e)
        {
            tlp_main.VerticalScroll.Enabled = false;
            tlp_main.VerticalScroll.Visible = false;
        }

        /// <summary>
        /// One row at 100 percent makes every card fill the full height. Column styles are cleared
        /// here and added one per process by LoadProcessCards.
        /// </summary>
        private void ConfigureMainTableLayout()
        {
            tlp_main.RowStyles.Clear();
            tlp_main.ColumnStyles.Clear();
            tlp_main.RowCount = 1;
            tlp_main.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlp_main.Padding = Padding.Empty;
            tlp_main.Margin = Padding.Empty;
        }
        #endregion
        #region variables
        private FlowVO flow;
        /// <summary>
        /// Set by LoadProcessCards and compared with the target flow in Ucpc_OnRefresh to decide
        /// whether a moved item stays in this view.
        /// </summary>
        public int CurrentFlowID { get; private set; }

        System.Action<int, refTypeEnum> _DeliveryLog;
        System.Action<int, refTypeEnum> _ViewOrderLog;
        System.Action<int, orderTypeEnum> _PrintAction;
        System.Action<int> _EditAction;
        TableLayoutPanel tlp_main = new TableLayoutPanel();
        BackgroundWorker bkg_LoadDataSet = null;
        BackGroundWorkerHelper bgwHelper = new BackGroundWorkerHelper();
        /// <summary>
        /// A boxed int used only as the lock object that serializes the cards'
        /// LoadDataWhenCompleted calls from the background completion callbacks.
        /// </summary>
        object monitorLock = 1;
        /// <summary>
        /// Process id to card. It is null until LoadProcessCards runs and null again after
        /// ClearContent. Several readers check for null, but getVisibleItems, HasUnAccessibleItems,
        /// AddNewOrderItem and Ucpc_OnRefresh expect it to be set.
        /// </summary>
        Dictionary<int, UCProcessCards> dic_processControl = null;
        bool CallAllThread = false;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FlowVO Flow
        {
            get { return this.flow; }
            set { this.flow = value; }
        }

        public RadPageViewPage RelatedTabPage { get; internal set; }
        #endregion
        #region Override Methods
        /// <summary>
        /// Clears the content first, then detaches and disposes any cards still in the table,
        /// disposes the flow and the worker helper, and ends with the standard Dispose(true). It
        /// expects Flow to be non-null.
        /// </summary>
        public void Dispose()
        {
            ClearContent();
            if (tlp_main.Controls.Count > 0)
            {
                foreach (var c in tlp_main.Controls)
                {
                    var d = c as UCProcessCards;
                    if (d != null)
                    {
                        d.EditAction = null;
                        d.PrintAction = null;
                        d.ViewOrderLog = null;
                        d.DeliveryAction = null;

                        d.OnRefresh -= Ucpc_OnRefresh;
                        d.OnForceRefreshAllData -= Ucpc_OnForceRefreshAllData;
                        d.OnItemStateChanged -= Ucpc_OnItemStateChanged;
                        d.OnCountOfItemChangedEvents -= Ucpc_OnRefreshNeedEvents;
                        d.OnInitialLoadEvent -= Ucpc_OnInitialLoadEvent;
                        d.Dispose();

                    }
                }
            }
            Flow.Dispose();
            bgwHelper.Dispose();
            if (dic_processControl != null) dic_processControl.Clear();
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Raised for a cross-flow move: the removed item plus the target flow and process ids.
        /// </summary>
        public delegate void AddNewOrderItemDelegate(AutomationItem item, int targetFlowID, int targetProcessID);

        public event AddNewOrderItemDelegate OnAddNewOrderItem;

        /// <summary>
        /// Reacts only when the first data format on the drag holds an AutomationItem; other drags
        /// are ignored.
        /// </summary>
        void tlp_main_DragOver(object sender, DragEventArgs e)
        {
            var item = e.Data.GetData(e.Data.GetFormats()[0]) as AutomationItem;
            if (item == null) return;

            CheckForHorizontalScrollNeed();
        }
        #region made for scroll Horizental Controll
        /// <summary>
        /// While a horizontal bar is on, HScroll is switched off only for the base call and
        /// restored right after, so the base wheel handling runs as if no horizontal bar were
        /// present.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (this.HScroll)
            {
                this.HScroll = false;
                base.OnMouseWheel(e);
                this.HScroll = true;
            }
            else
            {
                base.OnMouseWheel(e);
            }
        }
        #endregion


        /// <summary>
        /// Throws KeyNotFoundException if the process has no card in the current load. The
        /// arguments -1 and true match those used for a same-flow move.
        /// </summary>
        public void AddNewOrderItem(AutomationItem item, int targetProcessID)
        {
            var crd = dic_processControl[targetProcessID];
            crd.Add(item, -1, true);
        }


        public Action<int, refTypeEnum> DeliveryLog
        {
            get { return _DeliveryLog; }
            set
            {
                _DeliveryLog = value;
            }
        }
        /// <summary>
        /// Concatenates each card's visible ids in dictionary order and skips cards that return
        /// null.
        /// </summary>
        internal List<int> getVisibleItems()
        {
            List<int> res = new List<int>();
            foreach (var pro in dic_processControl.Values)
            {
                var t = pro.getVisibleItems();
                if (t != null) res.AddRange(t);
            }
            return res;
        }

        public Action<int, refTypeEnum> ViewOrderLog
        {
            get { return _ViewOrderLog; }
            set
            {
                _ViewOrderLog = value;
            }
        }
        public Action<int, orderTypeEnum> PrintAction
        {
            get { return _PrintAction; }
            set
            {
                _PrintAction = value;
            }
        }
        public Action<int> EditAction
        {
            get { return _EditAction; }
            set
            {
                _EditAction = value;
            }
        }
        /// <summary>
        /// Cards are given these wrapper methods rather than the delegates themselves, so setting
        /// the public action properties later still reaches cards that already exist.
        /// </summary>
        void btnEditAction(int orderItemID)
        {
            if (EditAction != null) EditAction(orderItemID);
        }
        void printAction(int orderID, orderTypeEnum itemOrderType)
        {
            if (_PrintAction != null) _PrintAction(orderID, itemOrderType);
        }
        void viewOrderLogClick(int refID, refTypeEnum refType)
        {
            if (ViewOrderLog != null)
                ViewOrderLog(refID, refType);
        }
        void DeliveryClick(int refID, refTypeEnum refType)
        {
            if (DeliveryLog != null)
                DeliveryLog(refID, refType);
        }


        /// <summary>
        /// Runs LoadProcessCards directly on the caller's thread. Only the per-card data fetch
        /// inside it runs in the background.
        /// </summary>
        public void LoadProcessCardsAsync(FlowVO flow, OrderItemFilters SearchModel, int? PageSize)
        {
            LoadProcessCards(flow, SearchModel, PageSize);
        }

        

        /// <summary>
        /// Creates the worker lazily and only once, so handlers are never attached twice.
        /// UnbindBackGroundWorker reverses this.
        /// </summary>
        void BindBackGroundWorker()
        {
            if (bkg_LoadDataSet == null)
            {
                bkg_LoadDataSet = new BackgroundWorker();
                bkg_LoadDataSet.DoWork += Bkg_LoadDataSet_DoWork;
                bkg_LoadDataSet.RunWorkerCompleted += Bkg_LoadDataSet_RunWorkerCompleted;
            }
        }
        /// <summary>
        /// Rethrows any exception from DoWork when the worker completes, so a failure surfaces
        /// instead of being dropped.
        /// </summary>
        void Bkg_LoadDataSet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null) throw e.Error;
        }
        /// <summary>
        /// True when any card has no access to its process yet still holds items. Cards that are
        /// empty or accessible do not count.
        /// </summary>
        internal bool HasUnAccessibleItems()
        {
            foreach (var pro in dic_processControl.Values)
            {
                if (!pro.HasAccessToThisFlowProcess && pro.getTotal() > 0) return true;
            }
            return false;
        }
        /// <summary>
        /// Detaches and drops the worker when the window handle goes away.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            UnbindBackGroundWorker();
            base.OnHandleDestroyed(e);
        }
        public event UCFlowPages.IntitialLoadCompleteDelegate OnInitialLoadEvent;

      

        void Bkg_LoadDataSet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var flow = e.Argument as FlowVO;

                if (flow != null)
                {
                }
            }
            catch (Exception ex)
            {

                // Logs and rethrows, so the exception reaches RunWorkerCompleted as e.Error and is
                // thrown again there.
                ErrorHandler.writeError(ex);
                throw ex;
            }
            finally
            {
            }
        }

        private void UnbindBackGroundWorker()
        {
            if (bkg_LoadDataSet != null)
            {
                bkg_LoadDataSet.DoWork -= Bkg_LoadDataSet_DoWork;
                bkg_LoadDataSet.RunWorkerCompleted -= Bkg_LoadDataSet_RunWorkerCompleted;
                bkg_LoadDataSet = null;
            }
        }
        /// <summary>
        /// Empties the table and resets its styles and counts, then detaches the handlers from each
        /// card and disposes it. Setting the dictionary to null makes IsLoadComplete false and the
        /// lookups return null or empty until the next load.
        /// </summary>
        public void ClearContent()
        {
            tlp_main.Controls.Clear();
            tlp_main.RowStyles.Clear();
            tlp_main.ColumnStyles.Clear();
            tlp_main.RowCount = 0;
            tlp_main.ColumnCount = 0;
            if (dic_processControl != null && dic_processControl.Values.Any())
                foreach (var pro in dic_processControl.Values)
                {
                    pro.EditAction = null;
                    pro.PrintAction = null;
                    pro.ViewOrderLog = null;
                    pro.DeliveryAction = null;
                    pro.OnRefresh -= Ucpc_OnRefresh;
                    pro.OnItemStateChanged -= Ucpc_OnItemStateChanged;
                    pro.OnCountOfItemChangedEvents -= Ucpc_OnRefreshNeedEvents;
                    pro.OnInitialLoadEvent -= Ucpc_OnInitialLoadEvent;
                    pro.Dispose();
                }
            if (dic_processControl != null) dic_processControl.Clear();
            dic_processControl = null;
        }

        /// <summary>
        /// False before any load. Otherwise true only when every card reports LoadComplete; a flow
        /// with no processes gives an empty dictionary and therefore true.
        /// </summary>
        internal bool IsLoadComplete
        {
            get
            {
                if (dic_processControl == null) return false;
                foreach (var pro in dic_processControl.Values)
                {
                    if (!pro.LoadComplete) return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns null both when nothing is loaded and when the process id has no card.
        /// </summary>
        public UCProcessCards getByProcessID(int processID)
        {
            if (dic_processControl != null && dic_processControl.ContainsKey(processID))
                return dic_processControl[processID];
            return null;

        }

        /// <summary>
        /// Passes the spool value to every card. Does nothing when no cards are loaded.
        /// </summary>
        internal void RecomposeRollBoards(string spool)
        {
            if (dic_processControl == null) return;
            foreach (var pro in dic_processControl.Values)
                pro.RecomposeRollBoard(spool);
        }

        /// <summary>
        /// Rebuilds the whole view for the flow. Old cards are cleared first, then one card per
        /// process is created, wired to this control's handlers, placed in its own column, and
        /// filled by its own background worker.
        /// </summary>
        public void LoadProcessCards(FlowVO flow, OrderItemFilters SearchModel, int? PageSize)
        {
            ClearContent();
            ConfigureMainTableLayout();
            
            dic_processControl = new Dictionary<int, UCProcessCards>();
            int _flowID = flow.Id;
            CurrentFlowID = _flowID;
            OrderItemBusBase busO = new OrderItemBusBase();
            if (flow != null)
            {
                // One column per process, each with an absolute width of
                // UCProcessCards.ControlWidth. Five processes give five columns of that width, and
                // whatever exceeds the control's width is reached through the horizontal scroll.
                tlp_main.ColumnCount = flow.ProcessVOList.Count;
                for (int i = 0; i < tlp_main.ColumnCount; i++)
                {
                    AddColumn(new ColumnStyle(SizeType.Absolute, UCProcessCards.ControlWidth));
                }
                int col_i;
                col_i = 0;
                int reSumWidth = 0;
                foreach (var prc in flow.ProcessVOList)
                {
                    Label lblProcess = new Label();
                    lblProcess.Text = prc.Name;
                    UCProcessCards ucpc = new UCProcessCards(prc);
                    // Wrapper methods rather than the public delegates; see btnEditAction.
                    ucpc.EditAction = btnEditAction;
                    ucpc.PrintAction = printAction;
                    ucpc.ViewOrderLog = viewOrderLogClick;
                    ucpc.DeliveryAction = DeliveryClick;

                    ucpc.OnRefresh += Ucpc_OnRefresh;
                    ucpc.OnForceRefreshAllData += Ucpc_OnForceRefreshAllData;
                    ucpc.OnItemStateChanged += Ucpc_OnItemStateChanged;
                    ucpc.OnCountOfItemChangedEvents += Ucpc_OnRefreshNeedEvents;
                    ucpc.Dock = DockStyle.Fill;
                    ucpc.Margin = new Padding(0);
                    //calculate  max width of flow
                    reSumWidth += ucpc.Width;
                    ucpc.OnInitialLoadEvent += Ucpc_OnInitialLoadEvent;
                    // The card shows its waiting state until its completion callback hands it
                    // data.
                    ucpc.ShowWaiting(true);
                    // The first lambda runs on a worker thread and fetches this process's items
                    // with the page size and filter. It returns the list and the getData flag
                    // together as an object array for the completion callback.
                    bgwHelper.GetBackGroundWorker(() =>
                    {
                        var getData = true;
                        var lst = ucpc.GetProcessItems(_flowID, prc.Id, PageSize, out getData, null, SearchModel);
                        // Lists longer than 10 items add a short random pause through
                        // ThreadHelper.RandomSleep(1, 4) before returning; a list of exactly 10
                        // does not.
                        if (lst.Count > 10) ThreadHelper.RandomSleep(1, 4);
                        return new object[] { lst, getData };
                    }, (x, bgw) =>
                    {
                            // The completion callback can arrive after a reload or disposal has
                            // discarded this card, so it returns without touching a disposed
                            // control.
                            if (Disposing || IsDisposed || ucpc.IsDisposed) return;
                            if (bgw.Error != null)
                            {
                                // On failure the user sees a message naming the flow and process,
                                // and the error is logged with the same names. The card is not
                                // given data.
                                tools.showMessageBox("خطا", "در بازیابی اطلاعات " + flow.Name + " - " + prc.Name + " مشکل به وجود آمد. احتمالا داده‌های موجود در این مرحله زیاد است. لطفا از مدیریت آیتم‌ها استفاده کنید.");
                                ErrorHandler.writeError(bgw.Error, "Cannot load data in " + flow.Name + " - " + prc.Name + ". large data possible.");
                            }
                            else
                            {
                                // Completion callbacks from different cards' workers are
                                // serialized on monitorLock while each card takes in its data.
                                lock (monitorLock)
                                {
                                    ucpc.LoadDataWhenCompleted(_flowID, prc.Id, x);
                                }
                            }

                    }).RunWorkerAsync();
                    // col_i advances once per process, so cards appear in ProcessVOList order.
                    // Because the table is right-to-left, the first process sits at the right
                    // edge.
                    AddControlToTable(ucpc, col_i, 0);

                    // Keyed by process id; a duplicate id in ProcessVOList makes Add throw
                    // ArgumentException.
                    dic_processControl.Add(prc.Id, ucpc);
                    col_i++;
                }
                CallAllThread = true;
            }

        }
        public event UCProcessCards.OnForceRefreshFlowProcessDelegate OnForceRefreshAllData;
        void Ucpc_OnForceRefreshAllData()
        {
            var handler = OnForceRefreshAllData;
            if (handler == null) return;
            EventExtensions.Raise(handler);
        }

        /// <summary>
        /// Forwards each card's initial-load signal with this control as sender. Once the
        /// dictionary holds as many cards as there are columns, meaning every card is registered,
        /// LoadData is called.
        /// </summary>
        void Ucpc_OnInitialLoadEvent(object sender)
        {
            if (OnInitialLoadEvent != null)
                OnInitialLoadEvent(this);
            if (dic_processControl.Values.Count == tlp_main.ColumnCount)
                LoadData();
        }

        void Ucpc_OnRefreshNeedEvents(object sender, bool End)
        {
            if (OnRefreshNeedEvents != null)
                OnRefreshNeedEvents(this, End);
        }
        public event AutomationItem.ItemStateChangedDelegate OnItemStateChanged;
        public event UCAutomationItem.OnCountOfItemChanged OnRefreshNeedEvents;
        /// <summary>
        /// A card hit as a drop target also triggers edge scrolling before the state change is
        /// forwarded.
        /// </summary>
        void Ucpc_OnItemStateChanged(AutomationItem Sender, AutomationItem.ItemStateEnum oldState, AutomationItem.ItemStateEnum newState)
        {
            if (newState == AutomationItem.ItemStateEnum.HitAsTargetInDragDrop)
            {
                CheckForHorizontalScrollNeed();
            }

            if (OnItemStateChanged != null)
                OnItemStateChanged(Sender, oldState, newState);
        }
        internal void LoadData()
        {
        }

        /// <summary>
        /// Edge scrolling also runs for drags over the control itself, not only over the table,
        /// before the base handling.
        /// </summary>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            var item = drgevent.Data.GetData(drgevent.Data.GetFormats()[0]) as AutomationItem;
            if (item != null)
            {
                if (item == null) return;
            }
            System.Drawing.Point mouseLocation = PointToClient(Control.MousePosition);

            CheckForHorizontalScrollNeed();
            base.OnDragOver(drgevent);
        }

        /// <summary>
        /// Scrolls by 15 within 20 pixels of an edge and by 5 within 40 or 60 pixels. With Width
        /// 480, X=470 gives +15, X=450 gives +5, X=20 gives -15 and X=45 gives -5. The right and
        /// left checks are independent, so a control narrower than 100 pixels can trigger both.
        /// </summary>
        private void CheckForHorizontalScrollNeed()
        {
            System.Drawing.Point mouseLocation = PointToClient(Control.MousePosition);
            //handle scroll for right and left automatically while action drag&drop is on going
            if (mouseLocation.X > Width - 20)
            {
                ShiftHorizontalScroll(15);
            }
            else if (mouseLocation.X > Width - 40)
                ShiftHorizontalScroll(5);

            if (mouseLocation.X < 30)
                ShiftHorizontalScroll(-15);
            else if (mouseLocation.X < 60)
                ShiftHorizontalScroll(-5);
        }
        /// <summary>
        /// Clamps the new value to the scroll range. For example, Value 95 with Maximum 100 and
        /// delta +15 becomes 100.
        /// </summary>
        private void ShiftHorizontalScroll(int delta)
        {
            var scroll = tlp_main.HorizontalScroll;
            scroll.Value = Math.Max(scroll.Minimum, Math.Min(scroll.Maximum, scroll.Value + delta));
        }
        /// <summary>
        /// Steps the table's horizontal scroll right by a fixed 50.
        /// </summary>
        void Ucpc_OnRightScroll(UCProcessCards ctrl, int targetprocessID)
        {
            tlp_main.HorizontalScroll.Value += 50;
        }
        /// <summary>
        /// Steps the table's horizontal scroll left by a fixed 50.
        /// </summary>
        void Ucpc_OnLeftScroll(UCProcessCards ctrl, int targetprocessID)
        {
            tlp_main.HorizontalScroll.Value -= 50;
        }
        /// <summary>
        /// Scrolls the target card into view, then finds ctrl's position in dictionary order. If
        /// the target sits just before ctrl and at least two cards precede ctrl, it scrolls +25.
        /// With four cards, ctrl at index 2 and the target at index 1, the check i-2 &gt;= 0 passes
        /// and +25 is applied. The mirror case applies -25.
        /// </summary>
        void Ucpc_OnMustBeShown(UCProcessCards ctrl, int targetprocessID)
        {
            tlp_main.ScrollControlIntoView(dic_processControl[targetprocessID]);
            for (int i = 0; i < dic_processControl.Count; i++)
            {
                if (dic_processControl.ElementAt(i).Value == ctrl)
                {
                    if (i - 2 >= 0 && dic_processControl.ElementAt(i - 1).Key == targetprocessID)
                    {
                        tlp_main.HorizontalScroll.Value += 25;
                    }
                    if (i + 2 < dic_processControl.Count && dic_processControl.ElementAt(i + 1).Key == targetprocessID)
                    {
                        tlp_main.HorizontalScroll.Value -= 25;
                    }
                }
            }
        }
        private delegate void resumTableLayoutDelegate();
        /// <summary>
        /// Marshals to the table's UI thread with Invoke when called from another thread.
        /// </summary>
        void resumTableLayout()
        {
            if (tlp_main.InvokeRequired)
            {
                tlp_main.Invoke(new resumTableLayoutDelegate(resumTableLayout));
            }
            else
            {
                tlp_main.ResumeLayout();
                tlp_main.PerformLayout();
            }
        }


        /// <summary>
        /// A result with a card scrolls that card into view before delegating to it. A result with
        /// only a list control delegates directly, and a null result does nothing.
        /// </summary>
        void ISearchableAutomationItem.GoToSearchResult(SearchItemResultDetails item)
        {
            if (item == null) return;
            if (item.Card != null)
            {
                tlp_main.ScrollControlIntoView(item.Card);        
                ((ISearchableAutomationItem)item.Card).GoToSearchResult(item);
            }
            else if (item.ListControl != null)
                ((ISearchableAutomationItem)item.ListControl).GoToSearchResult(item);
            
        }
        private delegate void AddColumnDelegate(ColumnStyle columnStyle);
        /// <summary>
        /// Marshals to the UI thread when needed, so column styles are only added there.
        /// </summary>
        private void AddColumn(ColumnStyle columnStyle)
        {
            if (tlp_main.InvokeRequired) {
                tlp_main.Invoke(new AddColumnDelegate(AddColumn), new object[] { columnStyle });
            }
            else
                tlp_main.ColumnStyles.Add(columnStyle);
        }

        public delegate void AddControlToTableDelegate(Control ucpc, int col_i, int v);
        /// <summary>
        /// Marshals through this control's Invoke when needed. The control always goes into row 0;
        /// v is passed along but not used for placement.
        /// </summary>
        private void AddControlToTable(Control ucpc, int col_i, int v)
        {
            if (tlp_main.InvokeRequired)
            {
                this.Invoke(new AddControlToTableDelegate(AddControlToTable), new object[] { ucpc, col_i, v });
            }
            else
            {
                tlp_main.Controls.Add(ucpc, col_i, 0);
            }
        }
        /// <summary>
        /// Handles an item moved out of a card. It is removed from the source card, then added to
        /// the target card when the target flow is this one, or handed to OnAddNewOrderItem when it
        /// belongs to another flow. An unknown source process or a null result from Remove ends the
        /// move with only a log entry. For a same-flow move the target process must have a card, or
        /// the indexer throws.
        /// </summary>
        void Ucpc_OnRefresh(int processID, OrderItemVOBase item, int targetProcessID, int targetFlowID)
        {
            AdvAutoDragDiag.Log("Ucpc_OnRefresh BEGIN",
                $"fromProcess={processID} toProcess={targetProcessID} fromFlow={CurrentFlowID} toFlow={targetFlowID} orderItemId={item?.Id}");

            if (!dic_processControl.ContainsKey(processID))
            {
                AdvAutoDragDiag.Log(
                    "Ucpc_OnRefresh abort",
                    $"unknown source process={processID}");
                return;
            }

            var control = dic_processControl[processID];
            var removedControl = control.Remove(item);

            if (removedControl != null)
            {
                if (targetFlowID == CurrentFlowID)

                {
                    AdvAutoDragDiag.Log(
                        "Ucpc_OnRefresh same-flow add",
                        $"toProcess={targetProcessID} orderItemId={item?.Id}");
                    dic_processControl[targetProcessID].Add(removedControl, -1, true);
                }
                else
                {
                    AdvAutoDragDiag.Log(
                        "Ucpc_OnRefresh cross-flow add",
                        $"toFlow={targetFlowID} toProcess={targetProcessID} orderItemId={item?.Id}");
                    if (OnAddNewOrderItem != null)
                    {
                        OnAddNewOrderItem(removedControl, targetFlowID, targetProcessID);
                    }
                }
            }
            else
            {
                AdvAutoDragDiag.Log(
                    "Ucpc_OnRefresh abort",
                    $"Remove returned null orderItemId={item?.Id}");
            }
            AdvAutoDragDiag.Log("Ucpc_OnRefresh END", $"orderItemId={item?.Id}");
        }
        /// <summary>
        /// Only removes the controls from the table. The dictionary and the cards stay alive and
        /// wired.
        /// </summary>
        public void RemoveControls()
        {
            tlp_main.Controls.Clear();
        }

        /// <summary>
        /// Returns the first card match in dictionary order, tagged with this list so the caller
        /// can reach the owning view.
        /// </summary>
        public SearchItemResultDetails getItem(int ID, bool SearchByCat)
        {
            if (dic_processControl != null && dic_processControl.Any())
                foreach (var pro in dic_processControl.Values)
                {
                    var res = pro.getItem(ID, SearchByCat);
                    if (res != null)
                    {
                        res.CardList = this;
                        return res;
                    }
                }
            return null;
        }

        /// <summary>
        /// Fan roll children into the result buffer, appending across all this flow's process cards
        /// instead of returning after the first match.
        /// </summary>
        internal void CollectRollChildren(int orderItemId, SearchItemResult result)
        {
            // The count taken before each card runs marks where that card's additions start, so
            // only new entries get CardList set. If the list held 3 entries and the card adds 2,
            // only indices 3 and 4 are tagged.
            if (dic_processControl == null || result == null) return;

            foreach (var pro in dic_processControl.Values)
            {
                var before = result.ItemList == null ? 0 : result.ItemList.Count;
                pro.CollectRollChildren(orderItemId, result);

                if (result.ItemList == null) continue;
                for (var k = before; k < result.ItemList.Count; k++)
                    result.ItemList[k].CardList = this;
            }
        }

        /// <summary>
        /// Locate the visible card whose roll tree contains the given order-item id.
        /// </summary>
        internal SearchItemResultDetails FindRollParent(int orderItemId)
        {
            // Returns the first card that finds the parent, in dictionary order, tagged with this
            // list.
            if (dic_processControl == null) return null;

            foreach (var pro in dic_processControl.Values)
            {
                var res = pro.FindRollParent(orderItemId);
                if (res == null) continue;
                res.CardList = this;
                return res;
            }
            return null;
        }

        /// <summary>
        /// Adds up the match counts and ORs the result flags across cards. Items are copied only
        /// from cards whose Result is true, each tagged with this list. When nothing is loaded, the
        /// result is marked negative.
        /// </summary>
        public SearchItemResult Search(SearchItemInput input)
        {
            SearchItemResult res = new SearchItemResult();
            if (dic_processControl != null && dic_processControl.Any())
                foreach (var pro in dic_processControl.Values)
                {
                    var x = pro.Search(input);
                    res.MatchCount += x.MatchCount;
                    res.Result = res.Result || x.Result;
                    if (x.Result && x.ItemList != null)
                    {
                        foreach (var item in x.ItemList)
                        {
                            item.CardList = this;
                            res.ItemList.Add(item);
                        }
                    }
                }
            else
            {
                res.SetNegative();
            }
            return res;
        }
        /// <summary>
        /// Sums the card totals; returns 0 when nothing is loaded or there are no cards.
        /// </summary>
        public int getTotal()
        {
            if (dic_processControl != null && dic_processControl.Any())
                return dic_processControl.Values.Sum(p => p.getTotal());
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Designer setup: right-to-left with a default size of 480 by 529, font-based scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCProcessCardListView";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(480, 529);
            this.ResumeLayout(false);
        }
    }
}
