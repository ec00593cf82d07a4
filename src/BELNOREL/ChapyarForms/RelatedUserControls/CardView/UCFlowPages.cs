/*
 * Builds and runs a board of order items with one tab per flow. A background worker reads the
 * flows for the global user. Its completion callback then creates, for each flow, a page in the
 * page view, an entry in the side UCFlowTab and a UCProcessCardListView stored in
 * dic_processControl under the flow Id. Card events come back here to update tab counts, the
 * shared static selection list and the details element. Search, roll lookups and totals go to
 * every card in the dictionary in turn. Print, edit, log and delivery commands from cards are
 * passed on to delegates the host assigns. The polling refresh methods of the same class depend on
 * dic_processControl and on the audit baseline set during population.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionManager;
using Telerik.WinControls.UI;
using ChapyarHelper.ChapyarSystem.Enums;
using  WelsaNex.Business.BusinessObject;
using WelsaNex.Business.ValueObject;
using WelsaNex.ValueObject.OrderItems;
using BELNOREL.Tools.ThreadTools;

using ChapyarHelper.ChapyarSystem;
using WelsaNex.ValueObject;
using System.Collections.Concurrent;
using BELNOREL.Tools;
using System.Windows.Forms.VisualStyles;
using BELNOREL.ReportLib;


#endregion

namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
	public partial class UCFlowPages : UserControl, ISearchableAutomationItem
	{
        /// <summary>
        /// Static, so every instance reads the same queue; the refresh methods skip or hold back
        /// order items whose entry here is still running or live.
        /// </summary>
        public static List<QueueWaitUpdatingOrderItemInfo> OrderItemListOfWaitingForUpdateInAnotherThread = new List<QueueWaitUpdatingOrderItemInfo>();

        /// <summary>
        /// Runs both the flow load and each polling check; both Dispose overloads dispose it.
        /// </summary>
        BackGroundWorkerHelper bgwHelper = new BackGroundWorkerHelper();
        #region Constructors

        /// <summary>
        /// initFlowTab must run before the strip setup, so flowTab already exists when
        /// SelectedPageChanged starts firing and calls flowTab.SetSelected.
        /// </summary>
        public UCFlowPages()
		{
			InitializeComponent();

			initFlowTab();


			#region جمع و جور کردن سربرگ های تب فرم ها
			var strip = pageViewMain.ViewElement as Telerik.WinControls.UI.RadPageViewStripElement;
			strip.StripButtons = StripViewButtons.All;
			strip.StripAlignment = StripViewAlignment.Right;
			// Hides the page view's own tab strip, so the side flowTab is the only tab navigator
			// and the strip settings just above have no visible effect.
			pageViewMain.ViewElement.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
			// Keeps flowTab's highlight in step whenever the page changes from code, as
			// FlowTab_OnTabSelect and GoToSearchResult do.
			pageViewMain.SelectedPageChanged += PageViewMain_SelectedPageChanged;
            // The list is static, so assigning a new one here also drops the selection held for
            // every other instance.
            ListOfSelectedItems = new List<AutomationItem>();

            #endregion
        }
        #endregion

       
        #region FlowTab
        /// <summary>
        /// Side navigator with one entry per flow, showing its count and a refresh button; it
        /// raises OnTabSelect and OnRefresh back into this control.
        /// </summary>
        UCFlowTab flowTab = null;

        /// <summary>
        /// Called once from the constructor. A full repopulate reuses the same UCFlowTab, which is
        /// emptied through ClearAll.
        /// </summary>
        private void initFlowTab()
        {
            flowTab = new UCFlowTab();
            flowTab.Dock = DockStyle.Right;
            flowTab.Location = new Point(500, 57);
            flowTab.Name = "flowTab";
            flowTab.SelectedTab = null;
            flowTab.Size = new Size(220, 348);
            flowTab.TabIndex = 3;
            this.Controls.Add(flowTab);

            // Both handlers are removed again in the public Dispose().
            flowTab.OnTabSelect += FlowTab_OnTabSelect;
            flowTab.OnRefresh += FlowTab_OnRefresh;

        }
        #endregion
        #region Disable Flickering
        protected override void WndProc(ref Message m)
		{
			// Answering WM_ERASEBKGND with a nonzero result tells Windows the background is
			// already erased, so no erase pass runs before painting, which avoids flicker on
			// redraw.
			if (m.Msg == 0x0014) // WM_ERASEBKGND
			{
				// NOOP - Disable 
				m.Result = (IntPtr)(-1);
			}
			else base.WndProc(ref m);
		}
		#endregion


		#region set active tab
		private void PageViewMain_SelectedPageChanged(object sender, EventArgs e)
		{
			// A null selected page is ignored, so the side tabs are only updated for a real page.
			if (pageViewMain.SelectedPage != null)
				flowTab.SetSelected(pageViewMain.SelectedPage);
		}

		private void FlowTab_OnTabSelect(UCFlowTabStrip strip, RadPageViewPage tab)
		{
			// Setting the page raises SelectedPageChanged, which in turn calls flowTab.SetSelected
			// for the same page.
			pageViewMain.SelectedPage = tab;
		}
        #endregion

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // HScroll is switched off only around the base call and then set back, so the base
            // wheel handling runs as though there were no horizontal scroll bar.
            if (this.HScroll)
            {
                this.HScroll = false;
                base.OnMouseWheel(e);
                this.HScroll = true;
            }
            else
                base.OnMouseWheel(e);
        }

        #region Commands

        /// <summary>
        /// Command delegates supplied by the host; any of them may stay null, and the private
        /// wrappers below check for that before calling.
        /// </summary>
        public Action<int, refTypeEnum> Delivery
        {
            get { return _Delivery; }
            set { _Delivery = value; }
        }
        public Action<int, refTypeEnum> ViewOrderLog
        {
            get { return _ViewOrderLog; }
            set { _ViewOrderLog = value; }
        }
        public Action<int, orderTypeEnum> PrintAction
        {
            get { return _PrintAction; }
            set { _PrintAction = value; }
        }
        public Action<int> EditAction
        {
            get { return _EditAction; }
            set { _EditAction = value; }
        }
        /// <summary>
        /// The cards receive these wrappers, not the delegates. A delegate that is assigned or
        /// replaced after the board is built therefore takes effect on the next click.
        /// </summary>
        void btnEditAction(int orderItemID)
        {
            EditAction?.Invoke(orderItemID);
        }

        void printAction(int orderID, orderTypeEnum itemOrderType)
        {
            if(_PrintAction!=null)
            _PrintAction(orderID ,itemOrderType);
        }

        void viewOrderLogClick(int refID, refTypeEnum refType)
        {
            ViewOrderLog?.Invoke(refID, refType);
            
        }

        void DeliveryClick(int refID, refTypeEnum refType)
        {
            Delivery?.Invoke(refID, refType);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        #endregion



        public delegate void IntitialLoadCompleteDelegate(object sender);

        /// <summary>
        /// Raised once per flow while the board is being built, with this control as sender. It is
        /// raised again for each card's own initial load, with that card as sender.
        /// </summary>
        public event IntitialLoadCompleteDelegate OnInitialLoadEvent;
    

        #region Refresh Items
        /// <summary>
        /// Returns as soon as the background worker starts. The tabs appear later in its completion
        /// callback, and IsBoardLoaded tells when every card has finished loading.
        /// </summary>
        public void PopulatePageViewWithFlowAsync(OrderItemFilters SearchModel, int? PageSize)
        {
            PopulatePageViewWithFlow(SearchModel, PageSize);
        }

        #region Properties

        /// <summary>
        /// True only after the latest populate callback has built every tab and each card reports
        /// IsLoadComplete. It is false during a repopulate; with zero flows it becomes true as soon
        /// as the callback ends.
        /// </summary>
        public bool IsBoardLoaded
        {
            get
            {
                if (!this._flowTabsBuilt || this.dic_processControl == null)
                    return false;

                foreach (UCProcessCardListView listItem in this.dic_processControl.Values)
                {
                    if (!listItem.IsLoadComplete)
                        return false;
                }

                return true;
            }
        }
        #endregion
        #endregion

        #region PopulatePageViewWithFlow

        /// <summary>
        /// Cleared at the start of each populate and set at the end of its callback.
        /// </summary>
        bool _flowTabsBuilt;
        /// <summary>
        /// Kept so RecomposeRollBoards can pass on the SpoolNo filter of the last populate.
        /// </summary>
        OrderItemFilters _boardSearchModel;
        /// <summary>
        /// Maps a flow Id to its card list. It is null until the first populate callback and is
        /// replaced with a fresh dictionary on every repopulate.
        /// </summary>
        Dictionary<int, UCProcessCardListView> dic_processControl = null;

        /// <summary>
        /// اطلاعات نمایش کارتها و همچنین تابها پُر می شوند
        /// </summary>
        private void PopulatePageViewWithFlow(OrderItemFilters SearchModel, int? PageSize)
        {
            // Reset first so that IsBoardLoaded reports false for the whole reload.
            _flowTabsBuilt = false;
            _boardSearchModel = SearchModel;
            this.flowTab.ShowWaiting(true);
            bgwHelper.GetBackGroundWorker(() =>
            {
                // Runs on the worker and only reads the flows for the global user, pairing each
                // with a count of 0; the real counts arrive later through
                // CardList_OnRefreshNeedEvents.
                OrderItemDABase da = new OrderItemDABase();
                FlowBus _bus = new FlowBus();
                List<Tuple<FlowVO, int>> list = new List<Tuple<FlowVO, int>>();
                var _allFlows = _bus.GetAll_ForAdvAutomation(BELNOREL.ChapyarBT.mainDataBase.GlobalUserID);

                foreach (FlowVO item in _allFlows)
                {
                    var tmpCount = 0;
                    list.Add(new Tuple<FlowVO, int>(item, tmpCount));
                }


                return list;
            },
                (x, b) =>
                {
                    // Skips building the board when the control is already being disposed by the
                    // time the callback runs.
                    if (this.Disposing)
                        return;
                    // Any other result type, null included, leaves the current board as it is.
                    var callback = x as List<Tuple<FlowVO, int>>;
                    if (callback != null)
                    {
                        // Disposes the old cards and pages before the new ones are added.
                        ClearAllTabPage();
                        //شماره رکورد بعد از رکورد جاری جستجو شده است
                        SetLastAuditID();
                        foreach (var tuple in callback)
                        {
                            var fl = tuple.Item1;
                            var cnt = tuple.Item2;
                            #region Create tab

                            RadPageViewPage page = new RadPageViewPage(fl.Name);
                            pageViewMain.Pages.Add(page);


                            #endregion

                            // The third argument marks the side entry as selected when this page
                            // is the view's selected page.
                            flowTab.Add(fl, page, pageViewMain.SelectedPage == page, cnt);


                            #region Create Board

                            //Start Event Scope
                            UCProcessCardListView pro = new UCProcessCardListView(fl);
                            // Method groups of this control are passed in, so cards call back
                            // through wrappers that read the host delegates current at the time of
                            // the call.
                            pro.EditAction = this.btnEditAction;
                            pro.PrintAction = this.printAction;
                            pro.ViewOrderLog = this.viewOrderLogClick;
                            pro.DeliveryLog = this.DeliveryClick;
                            pro.OnInitialLoadEvent += CardList_OnInitialLoadEvent;
                            pro.OnAddNewOrderItem += CardList_OnAddNewOrderItem;
                            pro.RelatedTabPage = page;
                            pro.OnItemStateChanged += CardList_OnItemStateChanged;
                            pro.OnRefreshNeedEvents += CardList_OnRefreshNeedEvents;
                            pro.RightToLeft = RightToLeft.Yes;
                            pro.Dock = System.Windows.Forms.DockStyle.Fill;
                            // Every handler attached here is detached in ClearAndCreateDic and
                            // ClearAllTabPage before the card is disposed.
                            pro.OnForceRefreshAllData += CardList_OnForceRefreshAllData;


                            // Dictionary.Add throws on a repeated key, so every flow Id returned
                            // must be unique.
                            dic_processControl.Add(fl.Id, pro);
                            // Loading starts before the card is placed on its page. When the card
                            // finishes, it raises OnInitialLoadEvent, which
                            // CardList_OnInitialLoadEvent handles.
                            pro.LoadProcessCardsAsync(pro.Flow, SearchModel, PageSize);
                            page.Controls.Add(pro);

                            // Raised right after this flow's card is created, not when its loading
                            // has finished.
                            if (OnInitialLoadEvent != null)
                                OnInitialLoadEvent(this);
                            #endregion

                            // Called inside the loop, so the waiting indicator goes away as soon
                            // as the first flow has been added.
                            this.flowTab.ShowWaiting(false);
                        }
                        _flowTabsBuilt = true;
                    }
                }).RunWorkerAsync();
        }

        /// <summary>
        /// Raised by a card to ask for a refresh of the whole board. RefreshChanges still returns
        /// early during a drag or while a queued update is running.
        /// </summary>
        private void CardList_OnForceRefreshAllData()
        {
            this.RefreshChanges();
        }

        /// <summary>
        /// Before each card is disposed, every delegate and handler it holds that points back to
        /// this control is cleared, so it keeps no reference to the host. A fresh empty dictionary
        /// then replaces the old one.
        /// </summary>
        private void ClearAndCreateDic()
        { 
            if (dic_processControl != null)
            {
                foreach (UCProcessCardListView page in dic_processControl.Values)
                {
                    page.EditAction = null;
                    page.PrintAction = null;
                    page.ViewOrderLog = null;
                    page.DeliveryLog = null;
                    page.OnInitialLoadEvent -= CardList_OnInitialLoadEvent;
                    page.OnAddNewOrderItem -= CardList_OnAddNewOrderItem;
                    page.OnForceRefreshAllData -= CardList_OnForceRefreshAllData;
                    page.RelatedTabPage = null;
                    page.OnItemStateChanged -= CardList_OnItemStateChanged;
                    page.OnRefreshNeedEvents -= CardList_OnRefreshNeedEvents;

                    page.Dispose();

                }


                dic_processControl.Clear();
                dic_processControl = null;
            }
            dic_processControl = new Dictionary<int, UCProcessCardListView>();
        }

        /// <summary>
        /// Steps run in this order: cards through the dictionary, then the side tabs, then each
        /// page together with any card still sitting as its first control, and last the page
        /// collection itself.
        /// </summary>
        private void ClearAllTabPage()
        { 
            ClearAndCreateDic();

            if (flowTab != null)
            {
                flowTab.ClearAll();
            }

            UCProcessCardListView pnl;
            
            if (pageViewMain.Pages != null && pageViewMain.Pages.Any())
            {
                foreach (RadPageViewPage page in pageViewMain.Pages)
                {
                    // Only the first control is checked because the populate callback adds exactly
                    // one card to each page.
                    if (page.Controls.Count > 0 && (pnl = page.Controls[0] as UCProcessCardListView) != null)
                    {
                        pnl.EditAction = null;
                        pnl.PrintAction = null;
                        pnl.ViewOrderLog = null;
                        pnl.DeliveryLog = null;
                        pnl.OnInitialLoadEvent -= CardList_OnInitialLoadEvent;
                        pnl.OnAddNewOrderItem -= CardList_OnAddNewOrderItem;
                        pnl.OnForceRefreshAllData -= CardList_OnForceRefreshAllData;
                        pnl.RelatedTabPage = null;
                        pnl.OnItemStateChanged -= CardList_OnItemStateChanged;
                        pnl.OnRefreshNeedEvents -= CardList_OnRefreshNeedEvents;

                        pnl.Dispose();
                    }

                    page.Controls.Clear();
                    page.Dispose(); 
                } 
            }   
            pageViewMain.Pages.Clear();


            // Forces a collection so the memory held by the released cards and pages is reclaimed
            // straight away.
            GC.Collect();
        }

        /// <summary>
        /// Asks every card to reload its data; does nothing before the first populate or when there
        /// are no flows.
        /// </summary>
        public void LoadData()
        {
            if (dic_processControl != null && dic_processControl.Any())
            {
                foreach (var tab in dic_processControl.Values)
                {
                    tab.LoadData();
                }

            }
        }

        /// <summary>
        /// Each report refreshes the count of every flow tab, not just the sender's. When End is
        /// true the polling timer is switched on, which is how change checks begin once the cards
        /// have loaded.
        /// </summary>
        void CardList_OnRefreshNeedEvents(object sender, bool End)
        {
            if (dic_processControl != null && dic_processControl.Any())
            {
                foreach (var tab in dic_processControl.Values)
                {
                    flowTab.SetCount(tab.CurrentFlowID, tab.getTotal());
                }
            }

            if (End)
            {
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Static and shared by every instance; both the constructor and the public Dispose()
        /// replace it.
        /// </summary>
        public static List<AutomationItem> ListOfSelectedItems
        {
            get
            {
                return _lst_SelectedItems;
            }
            set
            {
                _lst_SelectedItems = value;
            }
        }

		/// <summary>
		/// آیتمی که در سربرگ پنل جزییات قرار دارد.در نگه می دارد
		/// </summary>
		public AutomationItem SelectedElementForShowDetails {            
            get
            {
                return _SelectedElementForShowDetails;
            }
            set
            {
                // Only an item with a different GUID is reset to Normal; assigning the same item
                // again keeps its current state.
                if (_SelectedElementForShowDetails != null && value.GUID != _SelectedElementForShowDetails.GUID)
                {
                    _SelectedElementForShowDetails.ItemState = AutomationItem.ItemStateEnum.Normal;
                }
                _SelectedElementForShowDetails = value;
            }
        }
        Action<int, orderTypeEnum> _PrintAction;
        Action<int, refTypeEnum> _ViewOrderLog;
        Action<int, refTypeEnum> _Delivery;
        Action<int> _EditAction;
        AutomationItem _SelectedElementForShowDetails;
        /// <summary>
        /// آیتم های انتخاب شده را در نگه می دارد
        /// </summary>
        static List<AutomationItem> _lst_SelectedItems = new List<AutomationItem>();
     
        /// <summary>
        /// Audit reader the refresh methods use for the change baseline.
        /// </summary>
        readonly WelsaNex.Business.BusinessObject.MasterAuditTableBus _audit = new WelsaNex.Business.BusinessObject.MasterAuditTableBus();
        /// <summary>
        /// Access checker the refresh methods use for each flow and process.
        /// </summary>
        readonly accessGroupProcessClass _accessClass = new accessGroupProcessClass();
        #endregion

        #region Refresh Items

        #region Change State
        public event AutomationItem.ItemStateChangedDelegate OnItemStateChanged;
        /// <summary>
        /// Turns card state changes into changes to the shared selection list. Selected without
        /// Ctrl replaces the selection with the sender, and with Ctrl adds the sender.
        /// AddToSelected always adds. Leaving Selected clears everything without Ctrl, or removes
        /// only the sender with Ctrl. SelectForShowDetails only changes the details element. Every
        /// change is then forwarded to OnItemStateChanged.
        /// </summary>
        void CardList_OnItemStateChanged(AutomationItem Sender, AutomationItem.ItemStateEnum oldState, AutomationItem.ItemStateEnum newState)
        {
            if (newState == AutomationItem.ItemStateEnum.SelectForShowDetails)
                SelectedElementForShowDetails = Sender;
            else if (newState == AutomationItem.ItemStateEnum.Selected)
                AddToSelectionList(Sender, !ModifierKeys.HasFlag(Keys.Control));
            else if (newState == AutomationItem.ItemStateEnum.AddToSelected)
            {
                AddToSelectionList(Sender, false);
            }
            else if (oldState == AutomationItem.ItemStateEnum.Selected && newState != AutomationItem.ItemStateEnum.Selected)
            {
                if (!ModifierKeys.HasFlag(Keys.Control))
                    ClearSelection(null);
                else
                {
                    RemoveFromSelection(Sender);
                }
            }

            if (OnItemStateChanged != null)
                OnItemStateChanged(Sender, oldState, newState);
        }

        /// <summary>
        /// Switches the page view to the card's tab before the card scrolls to the result. An item
        /// that has only a ListControl is handed straight to that list.
        /// </summary>
        public void GoToSearchResult(SearchItemResultDetails item)
        {
            if (item == null)
                return;
            var card = item.CardList; if (card != null)
            {
                if (card.RelatedTabPage != null)
                    pageViewMain.SelectedPage = card.RelatedTabPage;
                ((ISearchableAutomationItem)card).GoToSearchResult(item);
            }
            else if (item.ListControl != null)
                ((ISearchableAutomationItem)item.ListControl).GoToSearchResult(item);
        }

        /// <summary>
        /// Resets every selected item except newitem (or all of them when newitem is null) to
        /// Normal, leaving any in SelectForShowDetails, with DisableEvents raised around each
        /// change. The list is then emptied, newitem included. Example: with list [A, B], selecting
        /// A without Ctrl resets B, leaves A, empties the list, and AddToSelectionList adds A back,
        /// giving [A].
        /// </summary>
        public void ClearSelection(AutomationItem newitem)
        {
            if (!HasSelectedItem)
                return;
            foreach (var item in ListOfSelectedItems)
            {
                if (item != newitem || newitem == null)
                {
                    item.DisableEvents = true;
                    if (item.ItemState != AutomationItem.ItemStateEnum.SelectForShowDetails)
                        item.ItemState = AutomationItem.ItemStateEnum.Normal;
                    item.DisableEvents = false;
                }
            }
            ListOfSelectedItems.Clear();
        }

        public static bool HasSelectedItem
        {
            get
            {
                if (ListOfSelectedItems != null && ListOfSelectedItems.Any())
                    return true;
                else return false;
            }
        }

        /// <summary>
        /// The Contains check stops an item being added twice, and with a null list nothing is
        /// added.
        /// </summary>
        void AddToSelectionList(AutomationItem item, bool ClearOldSelection)
        {
            if (ClearOldSelection)
                ClearSelection(item);
            if (ListOfSelectedItems?.Contains(item) == false)
                ListOfSelectedItems.Add(item);
        }

        void RemoveFromSelection(AutomationItem item)
        {
            if (ListOfSelectedItems.Contains(item))
                ListOfSelectedItems.Remove(item);
        }


        delegate void AddPageDeleage(RadPageViewPage page);
        delegate void AddControlToPageDeleage(RadPageViewPage page, Control pnl);
        /// <summary>
        /// Shows the refresh button of that flow's tab once its card has loaded, then forwards the
        /// event with the card as sender.
        /// </summary>
        void CardList_OnInitialLoadEvent(object sender)
        {
            var obj = sender as UCProcessCardListView;
            if (obj != null)
            {
                this.flowTab.SetVisibleRefreshButton(obj.CurrentFlowID , true);
            }

            if (OnInitialLoadEvent != null)
                OnInitialLoadEvent(sender);
        }

        /// <summary>
        /// Uses Invoke to move the call onto the page's thread when needed; the caller blocks until
        /// the control has been added.
        /// </summary>
        private void AddControlToPage(RadPageViewPage page, Control pnl)
        {

            if (page.InvokeRequired)
            {
                page.Invoke(new AddControlToPageDeleage(AddControlToPage), new object[] { page, pnl });
            }
            else
            {
                page.Controls.Add(pnl);
            }
        }
        #endregion

        public Color SelectedColor
        {
            get { return _SelectedColor; }
            set { _SelectedColor = value; }
        }



       
        Color _SelectedColor = Color.Yellow;
        #endregion


        #region ISearchableObject
        /// <summary>
        /// Sends a card's new item to the card of targetFlowID; the indexer throws
        /// KeyNotFoundException when that flow has no card on this board.
        /// </summary>
        void CardList_OnAddNewOrderItem(AutomationItem item, int targetFlowID, int targetProcessID)
        {
            UCProcessCardListView card = dic_processControl[targetFlowID];
            card.AddNewOrderItem(item, targetProcessID);
        }

        /// <summary>
        /// Asks the cards one by one and returns the first hit, marked with this control as
        /// FlowPage. Returns null when no card has the item or the board is empty.
        /// </summary>
        public SearchItemResultDetails getItem(int ID, bool SearchByCat)
        {
            if (dic_processControl != null && dic_processControl.Any())
            {
                foreach (var card in dic_processControl.Values)
                {
                    var item = card.getItem(ID, SearchByCat);
                    if (item != null)
                    {
                        item.FlowPage = this;
                        return item;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// لیست بچه های رول را بر می گرداند
        /// در صورت موفقیت SearchItemResult.Result مقدار دارد
        /// </summary>
        /// <param name="orderItemId"></param>
        /// <returns></returns>
        public SearchItemResult FindRollChildren(int orderItemId)
        {
            SearchItemResult output = new SearchItemResult();
            if (dic_processControl == null || !dic_processControl.Any())
            {
                output.SetNegative();

                return output;
            }
            // Every card adds its matches into the same output; if none of them sets Result, the
            // output is marked negative.
            foreach (var bo in dic_processControl.Values)
                bo.CollectRollChildren(orderItemId, output);

            if (!output.Result)
                output.SetNegative();
            return output;
        }

        /// <summary>
        /// پدر آیتم را بر می گرداند
        /// در صورت موفقیت آبجکت بر می گرداند و در صورت عدم موفقیت مقدار نال بر می گرداند
        /// </summary>
        /// <param name="orderItemId"></param>
        /// <returns></returns>
        public SearchItemResultDetails FindRollParent(int orderItemId)
        {
            // Returns the first parent any card finds, marked with this control as FlowPage, or
            // null when no card finds one.
            if (dic_processControl == null)
                return null;

            foreach (var bo in dic_processControl.Values)
            {
                var output = bo.FindRollParent(orderItemId);
                if (output == null)
                    continue;
                else
                {
                    output.FlowPage = this;
                    return output;
                }
            }

            return null;
        }

        /// <summary>
        /// Combines the results of every card: match counts add up, Result is true if any card
        /// matched, and item lists are appended only from cards that matched. Example: cards
        /// returning 2 and 0 matches give MatchCount 2, Result true and only the first card's
        /// items.
        /// </summary>
        public SearchItemResult Search(SearchItemInput input)
        {
            SearchItemResult output = new SearchItemResult();
            if (dic_processControl != null && dic_processControl.Any())
            {
                foreach (var item in dic_processControl.Values)
                {
                    var card = item.Search(input);

                    output.MatchCount += card.MatchCount;
                    output.Result = output.Result || card.Result;
                    if (card.Result && card.ItemList != null)
                    {
                        output.ItemList.AddRange(card.ItemList);
                    }
                }
            }
            else
            {
                output.SetNegative();
            }
            return output;
        }

        public int getTotal()
        {
            if (dic_processControl != null && dic_processControl.Any())
            {
                // Sum of every card's total, or 0 before the first populate or with no flows.
                return dic_processControl.Values.Sum(p => p.getTotal());
            }
            else
            {
                return 0;
            }
        }
        #endregion

        
        /// <summary>
        /// Hides nothing from Control.Dispose; it runs only when called on this type. It disposes
        /// the selected items themselves and replaces the shared static list with an empty one, so
        /// other instances lose theirs too.
        /// </summary>
        public void Dispose()
        {
            // Clearing the tabs first disposes every card and leaves an empty dictionary behind.
            ClearAllTabPage();

            this.flowTab.OnTabSelect -= FlowTab_OnTabSelect;
            this.flowTab.OnRefresh -= FlowTab_OnRefresh;
            OnInitialLoadEvent = null;
            this.bgwHelper.Dispose();

            if (dic_processControl != null)
            {
                foreach (UCProcessCardListView page in dic_processControl.Values)
                {
                    page.EditAction = null;
                    page.PrintAction = null;
                    page.ViewOrderLog = null;
                    page.DeliveryLog = null;
                    page.OnInitialLoadEvent -= CardList_OnInitialLoadEvent;
                    page.OnAddNewOrderItem -= CardList_OnAddNewOrderItem;
                    page.RelatedTabPage = null;
                    page.OnItemStateChanged -= CardList_OnItemStateChanged;
                    page.OnRefreshNeedEvents -= CardList_OnRefreshNeedEvents;

                    page.Dispose();
                }


                dic_processControl.Clear();
                dic_processControl = null;
            }
            this.pageViewMain.SelectedPageChanged -= PageViewMain_SelectedPageChanged;

            if(UCFlowPages.ListOfSelectedItems != null)
            {
                foreach(AutomationItem item in UCFlowPages.ListOfSelectedItems)
                {
                    item.Dispose();
                }
                UCFlowPages.ListOfSelectedItems.Clear();
            }

            UCFlowPages.ListOfSelectedItems = new List<AutomationItem>();

            GC.Collect();
        }

        #region IDisposable Support
        /// <summary>
        /// Runs from Control.Dispose. It releases the designer timers through components, and the
        /// worker helper. Cards are released only by the public Dispose() and by repopulation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                this.bgwHelper.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }


}
