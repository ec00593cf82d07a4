/*
 * Keeps a loaded board in step with the database by polling for OrderItem audit records newer than
 * _lastAuditID. Each timer1 tick runs CheckDataIsChanged on a background worker. Changes that only
 * touch item fields are applied in place through ProcessRefreshNeed. Deletions, additions, moves
 * and lost access instead show pnlRefreshBar with a countdown driven by timerAutoRefresh and
 * _watchAutoRefreshReminder. RefreshChanges then removes, inserts and moves cards and advances the
 * audit baseline. Every entry point backs off during a drag, and order items in the shared wait
 * queue are skipped or make the whole check wait.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionManager;
using BELNOREL.Tools.ThreadTools;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using WelsaNex.ValueObject.OrderItems;
using Telerik.WinControls.UI;
using BELNOREL.Tools;


namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    partial class UCFlowPages
    {
        #region دسترسی و تغییرات

        /// <summary>
        /// Number of seconds the countdown runs before btnRefresh is clicked automatically.
        /// </summary>
        private const int TOTAL_SECOND_WAIT_FOR_AUTO_REFRESH = 10;

        /// <summary>
        /// One entry in the static wait queue of order items updated on another thread. Its
        /// timestamps decide whether the refresh code holds back for that item.
        /// </summary>
        public class QueueWaitUpdatingOrderItemInfo
        {
            public int OrderItemID { get; set; }

            public DateTime? AddRequest_Time { get; set; }

            public DateTime? ProcessRequest_Time { get; set; }

            public Exception ExceptionInfo { get; internal set; }

            /// <summary>
            /// An entry is running when it has an add time, no process time, no exception, and was
            /// added at most 100 seconds ago. Example: added 30 s ago and not yet processed is
            /// running; the same entry at 120 s is not.
            /// </summary>
            internal bool IsRunning()
            {
                if (this.ProcessRequest_Time != null)
                    return false;
                if (this.ExceptionInfo != null)
                    return false;

                if (!this.AddRequest_Time.HasValue)
                    return false;

                DateTime _now = DateTime.Now;
                if (_now.Subtract(this.AddRequest_Time.Value).TotalSeconds > 100)
                    return false;

                return true;
            }

            /// <summary>
            /// An entry is live during the running window and for up to 40 seconds after
            /// processing, still capped at 100 seconds from being added. Example: added 60 s ago
            /// and processed 10 s ago is live; added 90 s ago and processed 50 s ago is not.
            /// </summary>
            public bool  IsLiveItem()
            {
                if (this.ExceptionInfo != null)
                {
                    return false;
                }

                if (!this.AddRequest_Time.HasValue)
                {
                    return false;
                }

                DateTime _now = DateTime.Now;
                if (_now.Subtract(this.AddRequest_Time.Value).TotalSeconds > 100)
                {
                    return false;
                }

                if (this.ProcessRequest_Time.HasValue)
                {
                    _now = DateTime.Now;
                    if (_now.Subtract(this.ProcessRequest_Time.Value).TotalSeconds > 40)
                    {
                        return false;
                    }
                } 

                return true;
            }

        }


        #region Reminder of Automatic refresh Timer (used in Refreh BackGround Operation

        /// <summary>
        /// Measures the time since the refresh panel was last shown; timerAutoRefresh_Tick turns it
        /// into the seconds remaining.
        /// </summary>
        readonly Stopwatch _watchAutoRefreshReminder = new Stopwatch();

        #endregion


        /// <summary>
        /// Highest audit ID already handled; GetChangedItemID returns only records after it.
        /// Population and RefreshChanges set it. CheckDataIsChanged sets it only when no full
        /// refresh is needed, so changes not yet handled keep showing up on each poll.
        /// </summary>
        int _lastAuditID = 0;
        /// <summary>
        /// Result of one check: whether a full refresh is needed, and the IDs whose fields can be
        /// updated in place. The list starts out empty.
        /// </summary>
        public class CheckRefreshNeedOutput
        {
            public CheckRefreshNeedOutput()
            {
                ListOfAutomaticallyRefreshItem = new List<int>();
            }

            public bool IsRefreshNeed
            {
                get;
                set;
            }

            public List<int> ListOfAutomaticallyRefreshItem
            {
                get;
                set;
            }
        }

        /// <summary>
        /// True while any queue entry is running; both the check and RefreshChanges then back off.
        /// </summary>
        private bool CheckIsAnyUpdateThreadRunning()
        {

            return OrderItemListOfWaitingForUpdateInAnotherThread.Any(p => p.IsRunning());


        }


        /// <summary>
        /// بررسی تغییرات نیازمند رفرش یا بروزرسانی نمایشگر 
        /// موارد قابل بروزرسانی خودکار جدول خروجی را پُر می کند
        /// عدد بالای جدول آخرین شماره سند بروزرسانی را دریافت می کند
        /// </summary>
        /// <returns></returns>
        public CheckRefreshNeedOutput CheckDataIsChanged()
        {
            // Makes no change to the board's cards. GetChangedItemID(false) leaves the baseline
            // where it is, so the same changes are seen again until they are handled.
            CheckRefreshNeedOutput output = new CheckRefreshNeedOutput();
            // در صورت فعال بودن یک رفرش (که ممکن است مستقل از این جستجو فعال شده باشد) خروجی نداشته باشد
            if (CheckIsAnyUpdateThreadRunning())
            {
                {
                    output.IsRefreshNeed = false;
                    return output;
                }
            }


            //Get the Change of the items
            //بررسی تغییرات سند ها
            var listOfUpdatedItem = GetChangedItemID(false);


            //در صورت عدم تغییر در همچون سندهایی چیزی برگردانده نشود چون نیازمند بلوک جستجو
            if (listOfUpdatedItem == null || !listOfUpdatedItem.Any())
            {
                {
                    output.IsRefreshNeed = false;
                    return output;
                }
            }

            // The current highest audit ID is read before the checks but stored only at the end. A
            // structural change found along the way therefore keeps the older baseline for
            // RefreshChanges.
            int recordCount = _audit.select_maxID((refTypeEnum)refTypeEnum.OrderItem);

            //Check if search mode is need to refresh, everthing is available
            if (this.HasUnAccessibleItems())
            {
                output.IsRefreshNeed = true;
                return output;
            }


            orderItemsClass _ordBus = new orderItemsClass();

            // Conside the visibility of the objects 
            List<int> visibleItems = GetVisibleItems();


            var CompleteItemsToCheck = new List<int>();
            if (visibleItems != null)
                CompleteItemsToCheck.AddRange(visibleItems);
            CompleteItemsToCheck.AddRange(listOfUpdatedItem);


            List<orderItemsClass> AllData = _ordBus.selectOrderItemsForCheckRefresh(listOfUpdatedItem.Distinct());


            // An ID counts as deleted when no row came back for it, or its row is flagged for
            // removal from the board; any such ID needs a full refresh. Example: changed IDs {5,
            // 9} with a row only for 5 mark 9 as deleted.
            var deletedID = listOfUpdatedItem.Where(p => !AllData.Any(q => q.ID == p) || AllData.First(q => q.ID == p).ShouldBeDeleteFromAutumation());

            if (deletedID != null && deletedID.Any())
            {
                output.IsRefreshNeed = true;
                return output;
            }

            foreach (var item in AllData)
            {

                // Items another thread is still updating, or updated within the last 40 seconds,
                // are skipped so that their move in progress is not reported as a change.
                if (OrderItemListOfWaitingForUpdateInAnotherThread.Any(p => p.OrderItemID == item.ID && p.IsLiveItem()))
                {
                    continue;
                }

                if (item.ShouldBeDeleteFromAutumation() == true)
                {
                    output.IsRefreshNeed = true;
                    return output;
                }



                // An item the board does not show yet is a new one and needs a full refresh.
                SearchItemResultDetails indexItem = getItem(item.ID, false);
                if (indexItem == null)
                {
                    output.IsRefreshNeed = true;
                    return output;
                }

                //The current Flow process is changed ,  so change the location of the object
                if (indexItem.ItemControl.LastProcessID != item.LAST_PROCESS_ID)
                {

                    output.IsRefreshNeed = true;
                    return output;
                }



                // A category difference counts only when either side is a real group, above 0.
                // Example: 0 against -1 is ignored, while 0 against 5 needs a refresh.
                if (item.CatID != indexItem.ItemControl.CatID && (item.CatID > 0 || indexItem.ItemControl.CatID > 0))
                {
                    output.IsRefreshNeed = true;
                    return output;
                }

                // Loss of access to the item's new flow and process also needs a full refresh, so
                // that its card can be removed.
                if (!_accessClass.CheckHasAccess(item.LastFlowID, item.LAST_PROCESS_ID, mainDataBase.GlobalUserID))
                {
                    output.IsRefreshNeed = true;
                    return output;
                }

                //Fields are changed
                output.ListOfAutomaticallyRefreshItem.Add(item.ID);
            }


            // Reached only when every changed item can be updated in place, so moving the baseline
            // here stops those changes from being reported again.
            _lastAuditID = recordCount;
            output.IsRefreshNeed = false;
            return output;



        }

        /// <summary>
        /// Collects the IDs each card reports as visible, in dictionary order, duplicates included.
        /// </summary>
        private List<int> GetVisibleItems()
        {
            List<int> output = new List<int>();
            foreach (var card in dic_processControl.Values)
            {
                var _tmp = card.getVisibleItems();
                if (_tmp != null)
                    output.AddRange(_tmp);
            }
            return output;

        }

        /// <summary>
        /// بررسی وجود موارد نیازمند به رفرش در این جستجو
        /// </summary>
        /// <returns></returns>
        private bool HasUnAccessibleItems()
        {
            // Stops at the first card that reports items without access.
            foreach (var card in dic_processControl.Values)
            {
                bool result = card.HasUnAccessibleItems();
                if (result == true)
                    return true;
            }
            return false;
        }
        #endregion


        #region Refresh
        /// <summary>
        /// Stops polling; CardList_OnRefreshNeedEvents turns it back on when called with End true.
        /// </summary>
        public void StopRefresh()
        {
            timer1.Enabled = false;
        }

        /// <summary>
        /// Runs the check on the caller's thread and then always clicks btnRefresh, whether or not
        /// a full refresh was found, so no confirmation panel appears.
        /// </summary>
        public void ForceRefresh()
        {
            if (AdvAutoDragDiag.IsDragInProgress)
            {
                AdvAutoDragDiag.Log("ForceRefresh skip", "drag in progress");
                return;
            }
            AdvAutoDragDiag.Log("ForceRefresh BEGIN",
                string.Format("pendingUpdates={0}",
                    OrderItemListOfWaitingForUpdateInAnotherThread.Count(p => p.IsRunning())));
            var checkRefreshNeed = CheckDataIsChanged();
            AdvAutoDragDiag.Log("ForceRefresh CheckDataIsChanged",
                string.Format("isRefreshNeed={0} autoRefreshCount={1}",
                    checkRefreshNeed.IsRefreshNeed, checkRefreshNeed.ListOfAutomaticallyRefreshItem == null
                        ? 0 : checkRefreshNeed.ListOfAutomaticallyRefreshItem.Count));
            ProcessRefreshNeed(checkRefreshNeed, false);
            AdvAutoDragDiag.Log("ForceRefresh END", null);
        }

        /// <summary>
        /// In-place field updates are applied first in both modes. With confirmNeed, the panel is
        /// shown or hidden to match IsRefreshNeed, and when a refresh is needed the countdown
        /// starts from 10. Without confirmNeed, btnRefresh is clicked at once.
        /// </summary>
        public void ProcessRefreshNeed(CheckRefreshNeedOutput refreshNeed, bool confirmNeed = true)
        {
            if (AdvAutoDragDiag.IsDragInProgress)
            {
                AdvAutoDragDiag.Log("ProcessRefreshNeed skip", "drag in progress");
                return;
            }
            if (refreshNeed.ListOfAutomaticallyRefreshItem != null && refreshNeed.ListOfAutomaticallyRefreshItem.Any())
            {
                foreach (var item in refreshNeed.ListOfAutomaticallyRefreshItem)
                {
                    //آیتم های قابل بروزرسانی خودکار بروزرسانی می شوند
                    RefreshItemFields(item);
                }
            }

            if (confirmNeed)
            {
                UpdateRefreshPanel(refreshNeed.IsRefreshNeed);


                if (refreshNeed.IsRefreshNeed)
                {
                    // This timer only drives the countdown label; the refresh runs when the label
                    // reaches 0 or the user clicks.
                    timerAutoRefresh.Enabled = true;
                    //Restart Reminder
                    _watchAutoRefreshReminder.Restart();
                }
            }
            else
                btnRefresh.PerformClick();
        }

        /// <summary>
        /// چک بودن تغییر در سند های جاری و در صورت تغییر نشان دادن علامت رفرش
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.Disposing || this.IsDisposed)
                return;
            // During a drag the tick leaves polling on and does nothing else, so the check is
            // tried again on the next tick, every 5 seconds as set in the designer.
            if (AdvAutoDragDiag.IsDragInProgress)
            {
                timer1.Enabled = true;
                return;
            }
            // Polling stays off while the worker runs and is switched back on in the completion's
            // finally block, so two checks never run at the same time.
            timer1.Enabled = false;
            var backGroundProcess = bgwHelper.GetBackGroundWorker(() =>
                {
                    // Exceptions are returned as the result rather than thrown, so the completion
                    // can log them and still turn polling back on.
                    try
                    {
                        var callback = CheckDataIsChanged();
                        if (callback.IsRefreshNeed)
                        {
                            // When a full refresh is needed, the worker waits 40 seconds before
                            // returning. The panel therefore appears that much later, and polling
                            // stays off in the meantime.
                            Thread.Sleep(40000);
                        }
                        return callback;
                    }
                    catch (Exception ex)
                    {
                        return ex;
                    }
                },
            (x, b) =>
            {
                try
                {
                    if (this.Disposing)
                        return;
                    // A returned exception and an error reported in the worker's completion
                    // arguments are both logged; neither stops the recompose or the timer restart.
                    if (x is Exception)
                    {
                        ErrorManager.writeError((Exception)x);
                    }
                    if (b.Error != null)
                    {
                        ErrorManager.writeError(b.Error);
                    }
                    var callback = x as CheckRefreshNeedOutput;
                    if (callback != null)
                    {
                        ProcessRefreshNeed(callback, true);
                    }

                    // Recompose Roll boards after normal refresh cycle
                    // so newly added Sets/Cartoons appear in rolls
                    RecomposeRollBoards();
                }
                finally
                {

                    timer1.Enabled = true;
                }
            });

            backGroundProcess.RunWorkerAsync();

        }

        /// <summary>
        /// RefreshChanges hides the panel in its finally block; stopping the countdown here keeps
        /// it from clicking again.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshChanges();
            timerAutoRefresh.Enabled = false;
        }

        /// <summary>
        /// flowID is not used; a refresh from any tab refreshes the whole board.
        /// </summary>
        void FlowTab_OnRefresh(int flowID)
        {
            RefreshChanges();
        }


        /// <summary>
        ///     بروزرسانی داده ها
        /// موارد حذف شده جستجو می شوند
        /// موارد اضافه شده جستجو می شوند و محل درج آنها خوانده می شود
        /// موارد تغییر یافته جایگاه واحد فرآیند جستجو می شوند و جایگاه آنها تغییر می کند
        /// </summary>
        public void RefreshChanges()
        {

            if (AdvAutoDragDiag.IsDragInProgress)
            {
                AdvAutoDragDiag.Log("RefreshChanges skip", "drag in progress");
                return;
            }
            // Stays false on the early return for a running update, so that path skips
            // RecomposeRollBoards; every path still hides the panel in the finally block.
            bool dataWasRefreshed = false;
            try
            {

                //موارد مرتبط با انتظار که پس از جستجو وجود داشتند و شاید باید در همین جستجو حذف شوند
                if (CheckIsAnyUpdateThreadRunning())
                {
                    return;
                }
                // From this point the baseline moves: GetChangedItemID, called with its default
                // argument, sets _lastAuditID to the current maximum in its finally block, even
                // when nothing changed. The changes handled below are therefore not reported
                // again.
                dataWasRefreshed = true;

                //Get the Change of the items
                var listOfUpdatedItem = GetChangedItemID();


                //در صورت عدم تغییر در همچون سندهایی چیزی برگردانده نشود چون نیازمند بلوک جستجو
                if (listOfUpdatedItem == null || !listOfUpdatedItem.Any())
                {
                    return;
                }


                orderItemsClass _ordBus = new orderItemsClass();

                // مواردی که در رفرش جاری باید در نظر گرفته شوند
                List<int> visibleItems = GetVisibleItems();
                // Visible items are read again together with the changed ones, so every card on
                // screen goes through the update branches below, not only those with an audit
                // record.
                List<int> CompleteItemsToCheck = new List<int>();
                if (visibleItems != null)
                    CompleteItemsToCheck.AddRange(visibleItems);
                CompleteItemsToCheck.AddRange(listOfUpdatedItem);

                var lst = _ordBus.selectOrderItemsForCheckRefresh(CompleteItemsToCheck.Distinct());
                //آیتم هایی که حذف شده اند یا منتقل شده =>
                // این آیتم هایی که حذف شده اند داخل لیست می باشند و جزء لیست تغییر یافته هستند
                var deletedID = listOfUpdatedItem.Where(p => !lst.Any(q => q.ID == p) || lst.First(q => q.ID == p).ShouldBeDeleteFromAutumation());


                //هر آیتمی که باید از جدول حذف شود انجام می شود
                if (deletedID != null && deletedID.Any())
                {
                    foreach (var id in deletedID)
                    {
                        // Inside a group card holding more than one item, the whole card is
                        // removed only when every item in it is being deleted; otherwise only this
                        // ID is taken out. Example: a group of {7, 8, 9} where only 7 is deleted
                        // keeps the card and removes 7.
                        SearchItemResultDetails indexItem = getItem(id , false);
                        if (indexItem != null)
                        {
                            if (indexItem.ItemControl.isCategory && indexItem.ItemControl.Values.Count > 1)
                            {
                                if (!indexItem.ItemControl.Values.Any(p => !deletedID.Contains(p.Id)))
                                {
                                    indexItem.ListControl.Remove(new List<AutomationItem> { indexItem.ItemControl });
                                }
                                else
                                {
                                    indexItem.ItemControl.RemoveItem(id);
                                }
                            }
                            else
                                indexItem.ListControl.Remove(new List<AutomationItem> { indexItem.ItemControl });

                            indexItem.ListControl.RefreshDataForCurrentScroll();
                        }
                    }
                }


                //بروزرسانی آیتم ها


                //Insert recently created items
                foreach (var item in lst)
                {
                    // Items flagged for removal were already dealt with in the delete pass above.
                    if (item.ShouldBeDeleteFromAutumation() == true)
                    {

                        continue;
                    }

                    // The branches below are tried in order, and the first one whose test on
                    // CatID, the card's mode and its group matches decides what happens to the
                    // card.
                    SearchItemResultDetails indexItem = getItem(item.ID , false);
                    if (indexItem == null)
                        AddNewInsertedFromLog(item);
                    else if (item.CatID <= 0 && indexItem.ItemControl.CurrentMode == AutomationItem.ModeEnum.ItemMode)
                    {
                        // A standalone item still shown as a single card only needs moving if its
                        // flow or process changed.
                        RefreshFlowProcessChanged(item, indexItem);
                    }

                    else if (item.CatID == indexItem.ItemControl.CatID && item.CatID > 0)
                    {
                        //changedى
                        if (item.LastFlowID != indexItem.ItemControl.LastFlowID || item.LAST_PROCESS_ID != indexItem.ItemControl.LastProcessID)
                        {
                            // Still in the same group but in a new place: the item leaves the old
                            // group card and is added again where it now belongs.
                            indexItem.ItemControl.RemoveItem(item.ID);
                            AddNewInsertedFromLog(item);
                        }
                        else
                        {
                            //can hold old values
                            RefreshFlowProcessChanged(item, indexItem);
                        }
                    }
                        //item change from group to set
                    else if (item.CatID <= 0 && indexItem.ItemControl.CurrentMode == AutomationItem.ModeEnum.CategoryMode)
                    {
                        // The item has left its group, so it is taken out of the group card and
                        // placed as a standalone card.
                        indexItem.ItemControl.RemoveItem(item.ID);
                        AddNewItem(item);
                    }
                        //changed from no group to group
                    else if (item.CatID > 0 && indexItem.ItemControl.isCategory && indexItem.ItemControl.CatID != item.CatID)
                    {
                        // Moving between groups: a copy of the current value, updated with the new
                        // flow, process and priority, opens as a new card below the target group's
                        // card. If that group is not on the board, the item is added as a new
                        // standalone item.
                        indexItem.ItemControl.RemoveItem(item.ID);
                        SearchItemResultDetails itemtoadd = getItem(item.CatID, true);
                        if (itemtoadd != null)
                        {
                            List<AutomationItem> lst3 = new List<AutomationItem>();
                            OrderItemVOBase newitem = indexItem.ItemControl.Value;
                            if (newitem != null)
                            {
                                newitem.LastFlowID = item.LastFlowID;
                                newitem.LastProcessID = item.LAST_PROCESS_ID;
                                newitem.Priority = item.ItemPriority;
                                AutomationItem _tmptoAdd = new AutomationItem();


                                _tmptoAdd.Open(newitem);
                                lst3.Add(_tmptoAdd);
                            }
                            itemtoadd.ListControl.Add(lst3, itemtoadd.ItemControl, directions.BelowItem, false, true);

                            itemtoadd.ListControl.RefreshDataForCurrentScroll();
                        }
                        else
                        {
                            AddNewItem(item);
                        }
                    }
                    else if ((item.CatID > 0 && !indexItem.ItemControl.isCategory) || indexItem.ItemControl.CatID != item.CatID)
                    {
                        // Joining a group, or any other category mismatch, takes the same path as
                        // a move between groups.
                        indexItem.ItemControl.RemoveItem(item.ID);
                        SearchItemResultDetails itemtoadd = getItem(item.CatID, true);
                        if (itemtoadd != null)
                        {
                            List<AutomationItem> lst3 = new List<AutomationItem>();
                            OrderItemVOBase newitem = indexItem.ItemControl.Value;
                            newitem.LastFlowID = item.LastFlowID;
                            newitem.LastProcessID = item.LAST_PROCESS_ID;
                            newitem.Priority = item.ItemPriority;
                            AutomationItem _tmptoAdd = new AutomationItem();


                            _tmptoAdd.Open(newitem);
                            lst3.Add(_tmptoAdd);
                            itemtoadd.ListControl.Add(lst3, itemtoadd.ItemControl, directions.BelowItem, false, true);

                            itemtoadd.ListControl.RefreshDataForCurrentScroll();
                        }
                        else
                        {
                            AddNewItem(item);
                        }
                    }
                    else
                    {
                        //update
                        RefreshItemFields(item.ID);
                    }
                }


            }
            finally
            {

                // Runs on every exit, early returns included, so the panel is always hidden after
                // a refresh attempt.
                UpdateRefreshPanel(false);

                // Recompose Roll boards after refresh
                if (dataWasRefreshed && !AdvAutoDragDiag.IsDragInProgress)
                    RecomposeRollBoards();
            }
        }

        /// <summary>
        /// Recompose Roll boards (Sets and Cartoons) across all flow tabs
        /// This completes the roll hierarchy after normal refresh cycles
        /// Passes current search context (SpoolNo) to only compose items matching the current filter
        /// </summary>
        public void RecomposeRollBoards()
        {
            // Skipped during a drag, while the control is being disposed, and before the first
            // populate.
            if (AdvAutoDragDiag.IsDragInProgress || this.Disposing || this.IsDisposed)
                return;
            if (dic_processControl == null)
                return;

            try
            {
                // Get the current SpoolNo filter (empty string means no filter - search all)
                string spoolNo = _boardSearchModel?.SpoolNo;

                // Each card gets the SpoolNo of the last populate, which is null when no search
                // model was kept. An exception from any card stops the loop, and the error is only
                // logged.
                foreach (var card in dic_processControl.Values)
                {
                    if (card != null)
                        card.RecomposeRollBoards(spoolNo);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// This recreate a new item that was not recognized before , so assumned to be new
        /// </summary>
        /// <param name="item"></param>
        private void AddNewInsertedFromLog(orderItemsClass item)
        {
            // Looks up the card of the item's group. The item joins it only when that card sits on
            // the same flow and process; otherwise the item becomes a standalone card through
            // AddNewItem.
            SearchItemResultDetails indexItem = getItem(item.CatID , true);

            // if something get not clear , ensure that the cat and item all reflected in same location
            if (indexItem != null && indexItem.ItemControl.LastFlowID == item.LastFlowID && indexItem.ItemControl.LastProcessID == item.LAST_PROCESS_ID)
            {
                // Loads the full entity; its placement fields are then overwritten from the newer
                // refresh row.
                var newdata = GetObjectForNewItem(item.ID);
                if (newdata != null)
                {
                    List<AutomationItem> lst = new List<AutomationItem>();


                    newdata.LastFlowID = item.LastFlowID;
                    newdata.LastProcessID = item.LAST_PROCESS_ID;
                    newdata.Priority = item.ItemPriority;
                    AutomationItem _temp = new AutomationItem();

                    _temp.Open(newdata);
                    lst.Add(_temp);
                    indexItem.ListControl.Add(lst, indexItem.ItemControl, directions.BelowItem, false, false);
                    indexItem.ListControl.RefreshDataForCurrentScroll();
                }
            }
            else
            {
                AddNewItem(item);
            }

        }


        /// <summary>
        /// Moves a card already on the board. If the target process is missing or not accessible,
        /// the card stays removed.
        /// </summary>
        private void RefreshFlowProcessChanged(orderItemsClass item, SearchItemResultDetails indexItem)
        {
            if (indexItem == null || indexItem.ItemControl == null)
                return;


            // Checked against the card the item currently sits in, not its target.
            if (!indexItem.Card.HasAccessToThisFlowProcess)
            {
                //انتقال به جایی که دسترسی ندارد معنی ندارد
                indexItem.ListControl.Remove(new List<AutomationItem> { indexItem.ItemControl });
                indexItem.ListControl.RefreshDataForCurrentScroll();
            }
                // Flow is Changed
            else if (indexItem.ItemControl.LastFlowID != item.LastFlowID)
            {

                indexItem.ListControl.Remove(new List<AutomationItem> { indexItem.ItemControl });
                indexItem.ListControl.RefreshDataForCurrentScroll();

                //move item to Another Flowcard
                if (dic_processControl != null && dic_processControl.ContainsKey(item.LastFlowID))
                {
                    // Another flow receives the card only if that flow is loaded on this board;
                    // otherwise the item is gone from view until the next populate.
                    var targetCard = dic_processControl[item.LastFlowID];
                    var targetProcess = targetCard.getByProcessID(item.LAST_PROCESS_ID);

                    if (targetProcess == null)
                        return;

                    if (_accessClass.CheckHasAccess(targetProcess.CurrentFlowID, targetProcess.CurrentProcessID, mainDataBase.GlobalUserID))
                    {
                        targetProcess.Add(indexItem.ItemControl, item.ItemPriority, false);
                        // Here the placement is written to the AutomationItem itself, while the
                        // same-flow branch below writes it to the underlying Value.
                        indexItem.ItemControl.LastFlowID = item.LastFlowID;
                        indexItem.ItemControl.LastProcessID = item.LAST_PROCESS_ID;
                        indexItem.ItemControl.ItemPriority = item.ItemPriority;
                    }
                }
            }
            else if (indexItem.ItemControl.LastProcessID != item.LAST_PROCESS_ID)
            {
                indexItem.ListControl.Remove(new List<AutomationItem> { indexItem.ItemControl });
                indexItem.ListControl.RefreshDataForCurrentScroll();
                UCProcessCards targetProcess = indexItem.CardList.getByProcessID(item.LAST_PROCESS_ID);

                if (targetProcess == null)
                    return;

                if (_accessClass.CheckHasAccess(targetProcess.CurrentFlowID, targetProcess.CurrentProcessID, mainDataBase.GlobalUserID))
                {

                    targetProcess.Add(indexItem.ItemControl, item.ItemPriority, false);
                    indexItem.ItemControl.Value.LastFlowID = item.LastFlowID;
                    indexItem.ItemControl.Value.LastProcessID = item.LAST_PROCESS_ID;
                    indexItem.ItemControl.Value.Priority = item.ItemPriority;
                }
            }
        }


        /// <summary>
        /// Returns null when the entity is not found; thumbnails are attached as (file ID, image)
        /// pairs only when there are any.
        /// </summary>
        private WelsaNex.ValueObject.OrderItemVOBase GetObjectForNewItem(int orderitemID)
        {
            OrderItemBusBase bus = new OrderItemBusBase();
            var output = bus.GetEntity(orderitemID);
            if (output != null)
            {
                orderItemFilesClass _fileClass = new orderItemFilesClass();
                var lstORderItemFiles = _fileClass.ListThumbnailsByOrderID(output.Id);
                if (lstORderItemFiles != null && lstORderItemFiles.Any())
                    output.ListOfFiles = lstORderItemFiles.Select(p => new Tuple<int, System.Drawing.Image>(p.ID, p.THUMBNAIL)).ToList();
            }

            return output;
        }

        /// <summary>
        /// Places the item as a new card only when its flow is loaded, its process exists in that
        /// card and the user has access; otherwise nothing is shown.
        /// </summary>
        private void AddNewItem(orderItemsClass item)
        {
            if (item == null)
                return;

            var output = GetObjectForNewItem(item.ID);
           
            if (output != null)
            {
                if (dic_processControl != null && dic_processControl.ContainsKey(item.LastFlowID))
                {
                    var card = dic_processControl[item.LastFlowID];
                    if (card == null)
                        return;

                    var targetProcess = card.getByProcessID(item.LAST_PROCESS_ID);

                    if (targetProcess != null)
                    {

                        if (_accessClass.CheckHasAccess(targetProcess.CurrentFlowID, targetProcess.CurrentProcessID, mainDataBase.GlobalUserID))
                        {
                            var _values = new List<OrderItemVOBase>();
                            _values.Add(output);
                            var _tmp = new AutomationItem();

                            // The second argument opens the card as a group card when the item
                            // belongs to a category.
                            _tmp.Open(_values, output.CatID > 0);

                            targetProcess.Add(_tmp, output.Priority, false);
                            _tmp.LastFlowID = output.LastFlowID;
                            _tmp.LastProcessID = output.LastProcessID;
                            _tmp.ItemPriority = output.Priority;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// آیتم هایی که تغییر یافته اند را در می گرداند
        /// آخرین محل حستجو را ذخیره می کند
        /// </summary>
        /// <returns></returns>
        public IEnumerable<int> GetChangedItemID(bool updateLastIndex = true)
        {
            // The finally block runs after the select returns or throws, so with updateLastIndex
            // the baseline jumps to the current maximum either way. The local MasterAuditTableBus
            // hides the _audit field.
            try
            {
                MasterAuditTableBus _audit = new MasterAuditTableBus();
                return _audit.select_ChangeRefID(refTypeEnum.OrderItem, _lastAuditID);
            }
            finally
            {
                if (updateLastIndex)
                    SetLastAuditID();
            }
        }


        private void SetLastAuditID()
        {
            // Reads the current highest OrderItem audit ID; both the populate callback and
            // GetChangedItemID set the baseline through this method.
            _lastAuditID = _audit.select_maxID(refTypeEnum.OrderItem);
        }

        /// <summary>
        /// Update the fields of the item
        /// </summary>
        /// <param name="orderItemID"></param>

        public void RefreshItemFields(int orderItemID)
        {

            // The search result is disposed afterwards; using accepts a null result, and then no
            // refresh happens.
            using (SearchItemResultDetails current = getItem(orderItemID , false))
            {
                if (current != null)
                {

                    current.ItemControl.RefreshValue(orderItemID);
                }
            }
        }


        /// <summary>
        /// به روز رسانی کننده خودکار
        /// برای بروزرسانی ها سمت چپ نمایشگر اضافه شده است
        /// این تایمر شمارعی است که بروزرسانی انجام می دهد
        /// </summary>

        void timerAutoRefresh_Tick(object sender, EventArgs e)
        {

            // Remaining seconds, rounded up. Example: 3.4 s elapsed gives ceil(6.6) = 7 on the
            // label. From 10 s on the value is 0 or less, and btnRefresh is clicked, which stops
            // this timer.
            double second = Math.Ceiling(TOTAL_SECOND_WAIT_FOR_AUTO_REFRESH - _watchAutoRefreshReminder.Elapsed.TotalSeconds);
            lblAutoRefreshReminder.Text = second.ToString("f0");
            if (second <= 0)
                btnRefresh.PerformClick();


        }


        /// <summary>
        /// Cancel the Auto Refrsh -> hide the message and notice to user
        /// </summary>

        void btnCancelRefresh_Click(object sender, EventArgs e)
        {
            // Only the countdown and the panel are dropped. The baseline is not advanced, so the
            // next poll finds the same changes and shows the panel again.
            timerAutoRefresh.Enabled = false;
            UpdateRefreshPanel(false);

        }

        private void UpdateRefreshPanel(bool refreshNeed)
        {
            // Assigns only when the value actually changes, which avoids setting Visible again to
            // the same value.
            if (pnlRefreshBar.Visible != refreshNeed)
                pnlRefreshBar.Visible = refreshNeed;
        }





        #endregion


    }
}
