/*
 * Handles the order and order-item actions of the manage-order-items form, along with its start-up
 * sequence. Row actions check permissions for each order type through AuthorizationHelper and
 * change data through orderClass, orderItemsClass or orderBus. They then refresh only the touched
 * rows with ReloadProvidedOrderId or ReloadProvidedOrderItemId rather than running the search
 * again. Longer work runs through ThreadHelper.StartTask and continues on the UI synchronization
 * context, where DoneOrReturnOrders and FillOrGetOrderItems switch buttons and waiting indicators
 * around it; FillOrGetOrderItems also drops results overtaken by a newer load, using a version
 * counter. On Load the layout load is posted with BeginInvoke, and ShownMethod fills lookup
 * tables, configures the controls and permissions, starts the first search and queues an idle
 * callback that unlocks deferred formatting and the first details load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using BELNOREL.Tools.ThreadTools;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Controls;
using BELNOREL.ExceptionManager;
using BELNOREL.IChapyarBT;
using BELNOREL.IChapyarForms;
using BELNOREL.Pos;
using BELNOREL.UserControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using toolsSpace;
using Dapper;
using BELNOREL.ChapyarBT.ProgramSetting;
using System.Diagnostics;
using System.Collections.Concurrent;
using BELNOREL.Tools;
using System.Threading.Tasks;
using System.Security;
using FastReport;
namespace BELNOREL.ChapyarForms
{
    public partial class frmManageOrderItems : MyRadForm, IPrewarmRefreshable, IObserver<SelectionDetails>, IObserver<string>
    {
        /// <summary>
        /// Permanently deletes the current order after a permission check for its order type and a
        /// Yes/No confirmation. Order types not named in the switch pass without any check. On
        /// success the row is only removed from the orders binding source, with no reload from the
        /// database.
        /// </summary>
        private void btnRemoveCompleteLy_Click(object sender, EventArgs e)
        {
            if (dgvOrders.SelectedRows.Count > 0)
            {
                switch (CurrentRowOrderType)
                {
                    case orderTypeEnum.فروش:
                        if (!AuthorizationHelper.CheckAccess(programPartsEnum.سفارش_با_قیمت, accessTypeEnum.حدف_کامل_ردیف_سفارش, mainDataBase.GlobalUserID, true))
                            return;
                        break;
                    case orderTypeEnum.برگشتی_خرید:
                        if (!AuthorizationHelper.CheckAccess(programPartsEnum._03_برگشت_سفارش_خرید, accessTypeEnum.حدف_کامل_ردیف_سفارش, mainDataBase.GlobalUserID, true))
                            return;
                        break;
                    case orderTypeEnum.برگشتی_فروش:
                        if (!AuthorizationHelper.CheckAccess(programPartsEnum._02_برگشت_سفارش_فروش, accessTypeEnum.حدف_کامل_ردیف_سفارش, mainDataBase.GlobalUserID, true))
                            return;
                        break;
                    case orderTypeEnum.خرید:
                        if (!AuthorizationHelper.CheckAccess(programPartsEnum.سفارش_خرید_میلگردی_مخصوص, accessTypeEnum.حدف_کامل_ردیف_سفارش, mainDataBase.GlobalUserID, true))
                            return;
                        break;
                }
                if (tools.showMessageBox("سوال", "آیا مایل به حذف کامل این سطر هستید؟ \r\n این عملیات غیر قابل بازگشت هست") == DialogResult.Yes)
                {
                    try
                    {
                        // The orderClass built with 0 serves only as a handle for delete; the
                        // order to delete is passed explicitly as CurrentRowOrderId.
                        orderClass o = new orderClass(0);
                        o.delete(CurrentRowOrderId, false, true);
                        // Reached only if delete did not throw, so a failed delete leaves the row
                        // visible and ErrorManager logs the error.
                        selectOrdersBindingSource.RemoveCurrent();
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.writeError(ex, true);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the current order in frmOrder in edit mode, modally, with the last Open flag set
        /// to true. A refused permission shows a message box here. The order row is reloaded
        /// afterwards whether or not anything was submitted in the dialog.
        /// </summary>
        private void itemSwitchToFactor_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.اجازه_ایجاد_نمونه_سفارش_رایگان_درون_سفارش, accessTypeEnum.دسترسی, false))
            {
                tools.showMessageBox("خطا", "شما اجازه دسترسی به این قسمت را ندارید");
                return;
            }
            
            using (frmOrder f = new frmOrder())
            {
                f.Open(InsertEditDeleteEum.ویرایش, CurrentRowOrderId, CurrentRowOrderType,true);
                f.ShowDialog();
            }
            // Does nothing when the order list is hidden, because ReloadProvidedOrderId returns at
            // once if showOrders is false.
            ReloadProvidedOrderId(CurrentRowOrderId);
        }
        /// <summary>
        /// Menu-item handler that detaches itself from the sender in finally, so that menu item
        /// will not run it again unless the handler is attached anew. The detach happens even if
        /// receiveRemainOrder or the reload throws.
        /// </summary>
        private void itemReceiveRemainOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrderItems.SelectedRows.Count > 0)
                {
                    receiveRemainOrder(CurrentRowOrderId, CurrentRowPersonId, CurrentRowOrderType);
                    // With the order list visible only that order's row is refreshed; otherwise
                    // the item details are reloaded through ReloadCurrentOrderItem.
                    if (showOrders)//if coming from order selection
                        ReloadProvidedOrderId(CurrentRowOrderId);
                    else
                        ReloadCurrentOrderItem();
                }
            }
            finally
            {
                ((RadMenuItem)sender).Click -= itemReceiveRemainOrder_Click;
            }
        }
        private void ItemPricelessModeDocument_Click(object sender, EventArgs e)
        {
            PrintSingleOrder( CurrentRowOrderId, true);
        }
        /// <summary>
        /// One handler serves both the finish button and the revert button, told apart by the
        /// sender's Name: only a button named btnDone_order finishes, and any other sender reverts.
        /// Each branch checks two permissions and asks for confirmation, then hands the status
        /// change to DoneOrReturnOrders, which runs it on a background task.
        /// </summary>
        private void btnDone_order_Click(object sender, EventArgs e)
        {
            // Filled inside the worker and read by the done callback on the UI thread, so only the
            // orders that were actually processed are reloaded, not the whole selection.
            var processableOrders = new List<orderClass>();
            try
            {
                if (((RadButtonBase)sender).Name.Equals("btnDone_order"))//set done
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.اتمام_سفارش, accessTypeEnum.دسترسی, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.اتمام_سفارش, accessTypeEnum.اجرا, mainDataBase.GlobalUserID, true))
                        return;
                    if (tools.showMessageBox("سوال", "آیا به اتمام رسیده‌اند؟") == DialogResult.Yes)
                    {
                        DoneOrReturnOrders(() =>
                        {
                            // IsFinishable filters the selection. For example, with three selected
                            // orders of which one is not finishable, two are updated and later
                            // reloaded, and the third is left unchanged without any message.
                            processableOrders.AddRange(_selectedOrders.Where(o => orderBus.IsFinishable(o)));
                            processableOrders.ForEach(oc =>
                            {
                                // Sets the order, referenced as a فاکتور, to تایید_و_شکل_گیری_شده,
                                // with sendSMS true.
                                orderBus.UpdateStatus(oc.ID, refTypeEnum.فاکتور, orderStatusEnum.تایید_و_شکل_گیری_شده, processCode: -1, sendSMS: true, LAST_PROCESS_ID: -1);
                                using (var p = new processesClass())
                                {
                                    // The process is looked up by the LAST_PROCESS_ID held in the
                                    // in-memory orderClass from the selection, and a process SMS
                                    // is sent only when that process has ACTIVE_SMS set.
                                    p.select(oc.LAST_PROCESS_ID);
                                    if (p.ACTIVE_SMS)
                                    {
                                        using (var s = new smsMessageClass())
                                        {
                                            // Random.Next has an exclusive upper bound, so the
                                            // string passed as the third argument is a five-digit
                                            // number from 10000 to 99998.
                                            s.sendProcessSMS(oc.ID, refTypeEnum.فاکتور, new Random().Next(10000, 99999).ToString(), LAST_PROCESS_EXECUTION_FLOW_ID: oc.LastFlowID, LAST_PROCESS_ID: oc.LAST_PROCESS_ID);
                                        }
                                    }
                                }
                            });
                        }, () => {
                            ReloadProvidedOrderId(processableOrders.Select(oc => oc.ID));
                            processableOrders = null; //release the memory related to items
                        });
                    }
                }
                else//set return
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.اصلاح_اتمام_سفارش, accessTypeEnum.دسترسی, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.اصلاح_اتمام_سفارش, accessTypeEnum.اجرا, true))
                        return;
                    if (tools.showMessageBox("سوال", "آیا مایل به اصلاح اتمام هستید؟") == DialogResult.Yes)
                    {
                        DoneOrReturnOrders(() =>
                         {
                             // IsReturnable limits the revert to orders that can go back; these
                             // are set to ثبت_شده without the separate ACTIVE_SMS process lookup
                             // that the finish branch does.
                             processableOrders.AddRange(_selectedOrders.Where(o => orderBus.IsReturnable(o)));
                             processableOrders.ForEach(oc =>
                             {
                                 orderBus.UpdateStatus(oc.ID, refTypeEnum.فاکتور, orderStatusEnum.ثبت_شده, processCode: -1, sendSMS: true, LAST_PROCESS_ID: -1);
                             });
                         }, () => {
                             ReloadProvidedOrderId(processableOrders.Select(oc => oc.ID));
                            processableOrders = null; //release the memory related to items
                         });
                    }
                }
            }
            catch (Exception ex)
            {
                // Only errors thrown synchronously in this handler land here; failures inside the
                // worker are logged by the continuation in DoneOrReturnOrders.
                ErrorManager.writeError(ex, true);
            }
        }
        /// <summary>
        /// Runs worker off the UI thread and then done on the UI thread. In between,
        /// btnRevertDone_order is disabled and the main grid shows its waiting state.
        /// </summary>
        private void DoneOrReturnOrders(Action worker, Action done)
        {
            // actionStarted is fixed at true and only pairs the start and end settings: Enabled
            // false with waiting true at the start, then Enabled true with waiting false in
            // finally.
            bool actionStarted = true;
            btnRevertDone_order.Enabled = !actionStarted;
            ShowMainGridWaiting(actionStarted);
            // FromCurrentSynchronizationContext captures the context of the calling thread, so
            // this method must be called on the UI thread for the continuation to touch controls.
            ThreadHelper.StartTask(worker).ContinueWith(workerResult =>
            {
                try
                {
                    // The task's AggregateException is rethrown here so the shared error handler
                    // logs it. In that case done is skipped, but the button and waiting state are
                    // still restored.
                    if (workerResult.IsFaulted) throw workerResult.Exception;
                    done.Invoke();
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(ex, true);
                }
                finally
                {
                    btnRevertDone_order.Enabled = actionStarted;
                    ShowMainGridWaiting(!actionStarted);
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        /// <summary>
        /// Generic loader for the item grid: worker produces a T off the UI thread, and done binds
        /// it on the UI thread. Each call bumps _orderItemsLoadVersion. When loads overlap, only
        /// the newest call binds its result, and only that call clears the waiting state and
        /// re-enables the refresh buttons.
        /// </summary>
        private void FillOrGetOrderItems<T>(string logScope, Func<T> worker, Action<T> done)
        {
            // Interlocked makes the increment atomic. For example, if version 5 is still running
            // when version 6 starts, the continuation for 5 finds 5 different from 6, binds
            // nothing and leaves the UI waiting for 6.
            int loadVersion = Interlocked.Increment(ref _orderItemsLoadVersion);
            SearchInProgress = true;
            ShowWaitingOrderItemsDetails(true);
            btnRefresh.Enabled = btnRefresh_order.Enabled = false;
            // Written in the worker's finally before its task completes and read only in the
            // continuation, which starts after that completion.
            long workerElapsed = 0;
            PerfLog(string.Format("{0}: worker queued. version={1}.", logScope, loadVersion));
            ThreadHelper.StartTask(() =>
            {
                Stopwatch sw = Stopwatch.StartNew();
                try
                {
                    // The lock serializes the workers, so two loads never run their worker at the
                    // same time. A newer load waits for an older one even when the older result
                    // will be thrown away.
                    lock (_orderItemsWorkerLock)
                    {
                        return worker();
                    }
                }
                finally
                {
                    workerElapsed = sw.ElapsedMilliseconds;
                }
            }).ContinueWith(workerResult =>
            {
                try
                {
                    // A faulted worker is rethrown so it gets logged. The version check is skipped
                    // in that case, but finally still restores the UI if this is the latest load.
                    if (workerResult.IsFaulted) throw workerResult.Exception;
                    if (loadVersion != _orderItemsLoadVersion)
                    {
                        PerfLog(string.Format("{0}: stale result ignored. version={1}, current={2}.", logScope, loadVersion, _orderItemsLoadVersion));
                        return;
                    }
                    PerfLog(string.Format("{0}: worker completed in {1}ms.", logScope, workerElapsed));
                    Stopwatch uiSw = Stopwatch.StartNew();
                    done(workerResult.Result);
                    // After binding, the first item row becomes the current one.
                    manageOrderItemsBindingSource.MoveFirst();
                    PerfLog(string.Format("{0}: UI bind completed in {1}ms.", logScope, uiSw.ElapsedMilliseconds));
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(ex, true);
                }
                finally
                {
                    // Only the latest load restores the UI, so an outdated continuation cannot
                    // clear the waiting indicator or re-enable refresh while a newer load is still
                    // running.
                    if (loadVersion == _orderItemsLoadVersion)
                    {
                        ShowWaitingOrderItemsDetails(false);
                        ShowMainGridWaiting(false);
                        SearchInProgress = false;
                        btnRefresh.Enabled = btnRefresh_order.Enabled = true;
                        QueueDeferredDockLayoutLoad();
                    }
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        /// <summary>
        /// Refreshes one order row in place. The stale row is removed and the fresh row from
        /// GetDataByID is inserted at the same index, so the row keeps its position in the list.
        /// When the order is in the list, it is dropped from _selectedOrders even if the database
        /// returned no row.
        /// </summary>
        private void ReloadProvidedOrderId(int orderId)
        {
            if (!showOrders)
                return;
            try
            {
                orderDataSet.selectOrdersRow orderRow = _selectOrdersbindingList.FirstOrDefault(row => row.orderID == orderId);
                if (orderRow != null)
                {
                    // hasOnlineModule is passed through so the single-row query returns the same
                    // shape as the list query.
                    var orderInfoRow = selectOrdersTableAdapter.GetDataByID(orderId, hasOnlineModule).FirstOrDefault();
                    if (orderInfoRow != null)
                    {
                        int index = _selectOrdersbindingList.IndexOf(orderRow);
                        _selectOrdersbindingList.RemoveAt(index);
                        _selectOrdersbindingList.Insert(index, orderInfoRow);
                    }
                    // After a reload the order no longer belongs to the multi-selection that
                    // finish, revert and delete work on.
                    _selectedOrders.Remove(_selectedOrders.FirstOrDefault(o => o.ID == orderId));
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }
        /// <summary>
        /// Checks showOrders once up front, and the single-ID overload checks it again for each ID.
        /// </summary>
        private void ReloadProvidedOrderId(IEnumerable<int> orderIds)
        {
            if (!showOrders)
                return;
            foreach (var i in orderIds)
                ReloadProvidedOrderId(i);
        }
        /// <summary>
        /// Refreshes one item row: LoadDataRow with OverwriteChanges updates the existing row with
        /// the same primary key value, replacing both current and original values, so no change is
        /// left pending. Roll badges are recomputed after each row, which the list overload does
        /// once per ID.
        /// </summary>
        internal void ReloadProvidedOrderItemId(int orderItemId)
        {
            // Items not currently loaded in manageOrderItems are ignored, so a change to an item
            // outside the grid does not trigger a query.
            var row = orderDataSet.manageOrderItems.FirstOrDefault(r => r.orderItemID == orderItemId);
            if (row != null)
            {
                var newOrderItemRow = manageOrderItemsTableAdapter.GetDataByID(orderItemId).FirstOrDefault();
                if (newOrderItemRow != null)
                {
                    orderDataSet.manageOrderItems.LoadDataRow(newOrderItemRow.ItemArray, LoadOption.OverwriteChanges);
                    ApplyOrderItemRollBadges();
                }
            }
        }
        private void ReloadProvidedOrderItemId(IEnumerable<int> orderItemIds)
        {
            foreach (var i in orderItemIds)
                ReloadProvidedOrderItemId(i);
        }
        /// <summary>
        /// Edits the selected order in frmOrder. The order is read fresh to get its status and
        /// type, and deleted orders are refused. An order with status تایید_و_شکل_گیری_شده can be
        /// edited only by a مدیر_کل user, after the permission check for its type.
        /// </summary>
        private void btnEdit_order_Click(object sender, EventArgs e)
        {
            if (dgvOrders.SelectedRows.Count > 0)
            {
                // Takes the orderID cell of the first selected row, not CurrentRowOrderId as the
                // other handlers do.
                int selectedOrderID = Convert.ToInt32(dgvOrders.SelectedRows[0].Cells["orderID"].Value);
                orderClass o = new orderClass(0);
                o.select(selectedOrderID);
                if (o.STATUS == orderStatusEnum.حذف)
                {
                    tools.showMessageBox("خطا", "سفارش حذف‌شده قابل ویرایش نیست");
                    return;
                }
                
                // For example, a non-مدیر_کل user on an order with status ثبت_شده passes to the
                // type check, the same user on تایید_و_شکل_گیری_شده gets the not-allowed message,
                // and a مدیر_کل user passes in both cases.
                if ((o.STATUS != orderStatusEnum.تایید_و_شکل_گیری_شده && o.STATUS != orderStatusEnum.حذف) || mainDataBase.GlobalUser.USER_TYPE == userTypeEnum.مدیر_کل)
                {
                    switch (o.ORDER_TYPE)
                    {
                        case orderTypeEnum.فروش:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.سفارش_با_قیمت, accessTypeEnum.ویرایش_رکوردهای_سفارش, mainDataBase.GlobalUserID, true))
                                return;
                            break;
                        case orderTypeEnum.برگشتی_خرید:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum._03_برگشت_سفارش_خرید, accessTypeEnum.ویرایش_رکوردهای_سفارش, mainDataBase.GlobalUserID, true))
                                return;
                            break;
                        case orderTypeEnum.برگشتی_فروش:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum._02_برگشت_سفارش_فروش, accessTypeEnum.ویرایش_رکوردهای_سفارش, mainDataBase.GlobalUserID, true))
                                return;
                            break;
                        case orderTypeEnum.خرید:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.سفارش_خرید_میلگردی_مخصوص, accessTypeEnum.ویرایش_رکوردهای_سفارش, mainDataBase.GlobalUserID, true))
                                return;
                            break;
                    }
                    using (frmOrder f = new frmOrder())
                    {
                        f.Open(InsertEditDeleteEum.ویرایش, selectedOrderID, o.ORDER_TYPE, false);
                        f.ShowDialog();
                        // The row is refreshed only when the dialog reports submitted, so a
                        // cancelled edit costs no query.
                        if (f.submitted)
                        {
                            ReloadProvidedOrderId(selectedOrderID);
                        }
                    }
                }
                else
                    tools.showMessageBox("خطا", "مجاز به ویرایش نیستید");

            }
        }
        /// <summary>
        /// Deletes every multi-selected order, or the current row's order when nothing is
        /// multi-selected. The form stays subscribed to transactionBus for the duration of this
        /// click only, because the subscription is disposed in finally even when a deletion throws.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            IDisposable transactionBusSubscription = transactionBus.Subscribe(this);
            try
            {
                if (_selectedOrders.Any())
                {
                    var allOrders = new List<orderClass>();
                    try
                    {
                        // The loop runs over a copy, so changes made to _selectedOrders by
                        // DeleteOrder or ClearSelection do not alter which orders are processed.
                        allOrders.AddRange(_selectedOrders);
                        foreach (var o in allOrders)
                        {
                            DeleteOrder(o);
                            dgvOrders.ClearSelection(o.ID);
                        }
                    }
                    finally
                    {
                        allOrders = null;
                    }
                }
                else
                {
                    // The temporary orderClass takes its type and status from the current grid row
                    // instead of reading them from the database, and it is disposed after the
                    // deletion.
                    using (var o = new orderClass(CurrentRowOrderId))
                    {
                        o.ORDER_TYPE = CurrentRowOrderType;
                        o.STATUS = CurrentRowOrderStatus;
                        DeleteOrder(o);
                        dgvOrders.ClearSelection(o.ID);
                    }
                }
            }
            finally
            {
                transactionBusSubscription.Dispose();
            }
        }
        /// <summary>
        /// Saves the order description each time the box loses focus while an item row is selected,
        /// even if the text did not change.
        /// </summary>
        private void txtOrderDescription_Leave(object sender, EventArgs e)
        {
            if (dgvOrderItems.SelectedRows.Count > 0)
            {
                orderClass o = new orderClass(0);
                o.updateColumn(CurrentRowOrderId, orderEnum.DESCRIPTION.ToString(), txtOrderDescription.Text);
            }
        }
        private void txtItemDescription_Leave(object sender, EventArgs e)
        {
            if (dgvOrderItems.SelectedRows.Count > 0)
            {
                orderItemsClass o = new orderItemsClass();
                // Updates DESCRIPTION on the orderItems record whose ID matches the current item
                // row.
                o.updateColumnRelateToColumn(orderItemsEnum.DESCRIPTION.ToString(), orderItemsEnum.ID.ToString(), txtItemDescription.Text, CurrentRowOrderItemId);
            }
        }
        /// <summary>
        /// Refused when CurrentRowIsPishFactor is true. Otherwise it receives the remaining order,
        /// recomputes the remaining account and refreshes the order row, in that order.
        /// </summary>
        private void btnRemainOrder_Click(object sender, EventArgs e)
        {
            if (CurrentRowIsPishFactor)
            {
                tools.showMessageBox("خطا", "این امکان برای پیش فاکتور قابل استفاده نمی باشد");
                return;
            }
            receiveRemainOrder(CurrentRowOrderId, CurrentRowPersonId, CurrentRowOrderType);
            SetOrderRemainAccount();
            ReloadProvidedOrderId(CurrentRowOrderId);
        }
        /// <summary>
        /// Start-up sequence run synchronously from Load. It fills the lookup tables, sets up the
        /// controls and filter bar, applies conclusion mode and permissions, then calls
        /// Search(true). A failure in any step is logged and the form is closed with SafeClose, but
        /// the code after the catch still runs.
        /// </summary>
        private void ShownMethod()
        {
            try
            {
                Stopwatch sw = Stopwatch.StartNew();
                PerfLog("ShownMethod: entered.");
                LoadDataSet();
                PerfLog(string.Format("ShownMethod: LoadDataSet completed in {0}ms.", sw.ElapsedMilliseconds));

                sw.Restart();
                ApplyLoadNumberButtonCaptions();
                fileDockNew.AllowDrop = true;
                PerfLog(string.Format("ShownMethod: init controls completed in {0}ms.", sw.ElapsedMilliseconds));

                sw.Restart();
                ucFilterBar.WorkbookMode = workBookMode;
                // In workbook mode only a مدیر_کل user keeps the finish and finish-or-correction
                // buttons.
                if (workBookMode && mainDataBase.GlobalUser.USER_TYPE != userTypeEnum.مدیر_کل)
                    btnDoneOrCorrection.Visible = btnDone_order.Visible = false;
                ucFilterBar.SelectedOrderType = -1;
                ucFilterBar.OrderByColumn = ConfigWrapper.Instance.DefaultOrderByColumnInOrders;
                InitDragDropThingForRadGridView();
                PerfLog(string.Format("ShownMethod: workbook/filter/dragdrop completed in {0}ms.", sw.ElapsedMilliseconds));

                if (IsConcluded)
                {
                    sw.Restart();
                    // This runs on the UI thread, since Load raises it there, so Invoke executes
                    // InitFormInConclusion at once, and the timing log measures that work.
                    Invoke(new MethodInvoker(() =>
                    {
                        InitFormInConclusion();
                    }));
                    PerfLog(string.Format("ShownMethod: InitFormInConclusion completed in {0}ms.", sw.ElapsedMilliseconds));
                }
                sw.Restart();
                InitBasedPermission();
                PerfLog(string.Format("ShownMethod: InitBasedPermission completed in {0}ms.", sw.ElapsedMilliseconds));

                sw.Restart();
                Search(true);
                PerfLog(string.Format("ShownMethod: Search(true) invoked in {0}ms.", sw.ElapsedMilliseconds));
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(ex, true);
                SafeClose();
            }
            // Set after the catch, so the form becomes fully opaque even when start-up failed and
            // SafeClose was called.
            Opacity = 1;
            if (mySettingClass.isModuleActive(ModulesEnum.TemplateManagement_108))
            {
                btnHelp1.ShowTranslateButton = true;
                FormTools.UpdateForm(this);
            }
            else
                btnHelp1.ShowTranslateButton = false;
            // BeginInvoke places the callback behind the messages already queued, so it runs after
            // start-up has returned. The flag is checked again inside in case the callback was
            // queued more than once.
            if (!_firstUiIdleLogged)
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (_firstUiIdleLogged)
                        return;
                    _firstUiIdleLogged = true;
                    PerfLog("First UI idle reached (form should be responsive).");
                    // Grid formatting and the first details load are held back until this point;
                    // EnableInitialDetailsLoadAndRunPending also runs any details reload that was
                    // requested earlier.
                    EnableDeferredGridFormattingAndRefresh("first_idle");
                    EnableInitialDetailsLoadAndRunPending("first_idle");
                }));
            }
        }
        private void frmManageOrderItems_Activated(object sender, EventArgs e)
        {
            if (_firstActivatedLogged)
                return;
            _firstActivatedLogged = true;
            PerfLog("First Activated event fired.");
        }
        /// <summary>
        /// On minimize it records whether the search tool window was docked; on the next
        /// non-minimized size change it calls EnsureVisible on that window once and clears the
        /// flag.
        /// </summary>
        private void frmManageOrderItems_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                _restoreSearchDockAfterMinimize = toolwnd_Search.DockState == DockState.Docked;
                return;
            }

            if (!_restoreSearchDockAfterMinimize)
                return;

            _restoreSearchDockAfterMinimize = false;
            toolwnd_Search.EnsureVisible();
        }
        /// <summary>
        /// Each message is tagged with the form name and the time since _firstAppearanceWatch
        /// started, and is logged only at debug verbosity.
        /// </summary>
        private void PerfLog(string message)
        {
            GlobalLogHelper.AddLog(string.Format("[perf][frmManageOrderItems] {0} elapsed={1}ms",
                message, _firstAppearanceWatch.ElapsedMilliseconds), verbosity: VerbosityLevelEnum._4_Debug);
        }
        /// <summary>
        /// Posts LoadLayout for the grid layouts; _layoutDeferredQueued stops a second posting. The
        /// posted work is skipped if the form is already disposed or disposing when it runs, and
        /// any error is logged instead of thrown.
        /// </summary>
        private void QueueDeferredLoadLayout()
        {
            if (_layoutDeferredQueued)
                return;
            _layoutDeferredQueued = true;
            BeginInvoke(new MethodInvoker(() =>
            {
                if (IsDisposed || Disposing)
                    return;
                try
                {
                    Stopwatch sw = Stopwatch.StartNew();
                    PerfLog("Load: deferred LoadLayout started.");
                    LoadLayout();
                    PerfLog(string.Format("Load: deferred LoadLayout completed in {0}ms.", sw.ElapsedMilliseconds));
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(ex, true);
                }
            }));
        }
        /// <summary>
        /// One-way switch: the first call enables details loading and runs a reload that was
        /// deferred while loading was disabled, and later calls return at once.
        /// </summary>
        private void EnableInitialDetailsLoadAndRunPending(string source)
        {
            if (_allowInitialDetailsLoad)
                return;

            _allowInitialDetailsLoad = true;
            PerfLog("Initial details load enabled from " + source + ".");

            if (_pendingInitialDetailsReload)
            {
                _pendingInitialDetailsReload = false;
                ReloadCurrentOrderItem();
                PerfLog("Initial pending details reload executed.");
            }
        }

        /// <summary>
        /// The layout load is posted before ShownMethod runs synchronously, so it executes only
        /// after the whole start-up sequence, including the Search(true) call, has returned.
        /// </summary>
        private void frmManageOrderItems_Load(object sender, EventArgs e)
        {
            PerfLog("Load: entered.");
            QueueDeferredLoadLayout();
            ShownMethod();
        }

        /// <summary>
        /// The lists the form's binding sources show: rastes, processes, users, devices, cost
        /// centres, order types and statuses.
        /// </summary>
        private void LoadDataSet()
        {
            rasteTableTableAdapter.FillByExtended(chapYarDataSet.rasteTable, false, false, false, true);
            processesTableAdapter.Fill(orderDataSet.processes, true, -1, true, -1, true);
            usersTableAdapter.Fill(chapYarDataSet.users, true, 1, false);
            deviceTableAdapter.Fill(chapYarDataSet.device, true, -1, true, -1, true);
            markaz_hazineTableAdapter.FillByExtendedRow(accountingDataSet.markaz_hazine, false, false);
            // Order types and statuses come from enum managers rather than from table adapters.
            orderTypeEnumManagerBindingSource.DataSource = orderTypeEnumManager.GetOrderTypes();
            orderStatusEnumManagerBindingSource.DataSource = orderStatusEnumManager.GetOrderStatuses();
        }

        /// <summary>
        /// A mouse-down on an item row starts a drag; the rows are dropped on the list of
        /// frmManageMaterial (used materials) or on the grid of FrmMergeFactors.
        /// </summary>
        private void InitDragDropThingForRadGridView()
        {
            BaseGridBehavior behavior = (BaseGridBehavior)dgvOrderItems.GridBehavior;
            behavior.UnregisterBehavior(typeof(GridViewDataRowInfo));
            behavior.RegisterBehavior(typeof(GridViewDataRowInfo), new MyGridDataRowBehavior());
            var svc = dgvOrderItems.GridViewElement.GetService<Telerik.WinControls.RadDragDropService>();
            // CanDrop is false over every element whose control DropTarget rejects.
            svc.PreviewDragOver += (s, e) => e.CanDrop = DropTarget(e.HitTarget) != null;
            svc.PreviewDragDrop += (s, e) =>
            {
                Control target = DropTarget(e.HitTarget);
                if (target == null) return;
                // Marking the event handled stops the drag-drop service from applying its own
                // default drop for these rows.
                e.Handled = true;
                if (target is RadListView rlv)
                    MoveRows(rlv, dgvOrderItems, dgvOrderItems.SelectedRows.Cast<GridViewRowInfo>().ToList());
                else
                    AddSelectedOrderItemsToMerge((RadGridView)target, dgvOrderItems.SelectedRows.Cast<GridViewRowInfo>().ToList());
            };
        }

        private static Control DropTarget(object hitTarget)
        {
            // The element tree of the hit element gives the Telerik control hosting it; a target
            // that is not a RadElement, or that has no tree, yields null.
            Control control = (hitTarget as Telerik.WinControls.RadElement)?.ElementTree?.Control;
            // Both the control type and the owning form must match; for example, a RadListView on
            // any other form is rejected.
            if (control is RadListView && control.FindForm() is frmManageMaterial) return control;
            if (control is RadGridView && control.FindForm() is FrmMergeFactors) return control;
            return null;
        }

        /// <summary>
        /// A concluded year is shown read-only: nothing is edited, deleted or moved.
        /// </summary>
        private void InitFormInConclusion()
        {
            btnEdit.Enabled = btnDelete.Enabled = btnDoneOrCorrection.Enabled = btnRemainOrder.Enabled =
                btnEdit_order.Enabled = btnDone_order.Enabled = btnRevertDone_order.Enabled =
                btnNextPhase.Enabled = btnPreviousPhase.Enabled = btnPhases.Enabled = false;
            dgvOrders.ReadOnly = dgvOrderItems.ReadOnly = true;
        }

        /// <summary>
        /// The grids' layouts, or with dockLayout the dock layout SaveDockLayout stored for this user.
        /// </summary>
        private void LoadLayout(bool dockLayout = false)
        {
            // Without dockLayout only the grid layouts load, and the order grid only when it is
            // shown.
            if (!dockLayout)
            {
                if (showOrders)
                    dgvOrders.LoadLayout();
                dgvOrderItems.LoadLayout();
                return;
            }
            // The template key joins the form name and the dock's name, and it is looked up under
            // the template name پیش فرض for the current user.
            WelsaNex.ValueObject.UITemplateVO vo = new WelsaNex.Business.BusinessObject.UITemplateBus().GetEntity(Name + "_" + fileDockNew.Name, "پیش فرض", mainDataBase.GlobalUserID);
            // A missing or empty template keeps the current dock layout, yet _dockLayoutLoaded is
            // still set and the items-only mode is still applied.
            if (!string.IsNullOrEmpty(vo?.TemplateContent))
                using (var stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(vo.TemplateContent)))
                    fileDockNew.LoadFromXml(stream);
            _dockLayoutLoaded = true;
            // Runs after LoadFromXml, so a stored layout cannot leave the orders pane visible when
            // showOrders is false.
            ApplyItemsOnlyPaneMode();
        }

        /// <summary>
        /// Without the order list only the items pane is shown.
        /// </summary>
        private void ApplyItemsOnlyPaneMode()
        {
            mnu_ShowOrders.Visibility = showOrders ? Telerik.WinControls.ElementVisibility.Visible : Telerik.WinControls.ElementVisibility.Collapsed;
            if (!showOrders && docOrders.DockState != DockState.Hidden)
                docOrders.DockState = DockState.Hidden;
        }

        /// <summary>
        /// Loads the given page of the search again (1 is the first).
        /// </summary>
        private void SearchOrderInSequence(int page)
        {
            // jump is zero-based; for example, page 3 sets jump to 2 before LoadNext.
            jump = page - 1;
            LoadNext();
        }

        /// <summary>
        /// The finishable items among those given are marked done, as btnDone_order does for orders.
        /// </summary>
        private void btn_delivery_orderItem_Click(List<orderDataSet.manageOrderItemsRow> items)
        {
            // Each item is updated separately as a سفارش_آیتم reference, and items that are not
            // finishable are skipped without a message.
            foreach (var item in items.Where(i => orderBus.IsFinishable(i)))
                orderBus.UpdateStatus(item.orderItemID, refTypeEnum.سفارش_آیتم, orderStatusEnum.تایید_و_شکل_گیری_شده, -1, -1, true);
        }

        /// <summary>
        /// Reverse of the delivery handler: each returnable item goes back to ثبت_شده, one update
        /// per item.
        /// </summary>
        private void btn_back_delivery_orderItem_Click(List<orderDataSet.manageOrderItemsRow> items)
        {
            foreach (var item in items.Where(i => orderBus.IsReturnable(i)))
                orderBus.UpdateStatus(item.orderItemID, refTypeEnum.سفارش_آیتم, orderStatusEnum.ثبت_شده, -1, -1, true);
        }
    }
}
