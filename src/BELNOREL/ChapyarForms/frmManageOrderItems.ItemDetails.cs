/*
 * Moves selected order items through their workflow: to the next process, to the previous one, or
 * to a chosen flow and process. Along the way it checks access, rejects unsuitable items,
 * coordinates roll consumption, handles item grouping, updates status and priority, and sends
 * process SMS. It also decides whether a multi-item move should group the items, and fills the
 * item detail panel from the current grid row. That panel shows text fields, the person's account
 * balance, the order remain and a strip of roll-use badges that is rebuilt for each row.
 * UpdateFlowProces returns (item ID, order ID) pairs for what it changed. The remaining methods
 * toggle waiting bars and apply the global font.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarForms;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.ToastNotification;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.FilterBinaryExpressions;
using toolsSpace;
namespace BELNOREL.ChapyarForms
{
    public partial class frmManageOrderItems : MyRadForm, IPrewarmRefreshable, System.IObserver<SelectionDetails>, System.IObserver<string>
    {
        /// <summary>
        /// Returns a pair of (item ID, order ID) for each item it moved or that the roll
        /// coordinator saved. For Next and Pred the FlowID and ProcessID arguments are overwritten
        /// for each item from that item's own position, so callers pass -1. For a jump, the same
        /// given target is used for every item.
        /// </summary>
        public List<Tuple<int, int>> UpdateFlowProces(int FlowID, int ProcessID , GotoFlowProcessTypeOperation operation, bool doCategorize,List<int> itemIDs,bool askQuestion=true)
        {
            // The list is returned empty if access is denied or the confirmation is declined.
            // After an exception it holds whatever was already processed.
            List<Tuple<int, int>> UpdatedItems = new List<Tuple<int, int>>();
            try
            {
                processesClass pc = new processesClass();
                FlowVO fVO = new FlowVO();
                string messagePart = "";
                // Each branch requires both edit and execute access on its own program part, and
                // returns the empty list on failure. messagePart only feeds the confirmation text.
                if (operation == GotoFlowProcessTypeOperation.Next)
                {
                    messagePart = "بعد";
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.ارسال_به_مراحل_بعد, accessTypeEnum.ویرایش, true) || !AuthorizationHelper.CheckAccess(programPartsEnum.ارسال_به_مراحل_بعد, accessTypeEnum.اجرا))
                        return UpdatedItems;
                }
                else if (operation == GotoFlowProcessTypeOperation.Pred)
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.ارسال_به_مراحل_قبل, accessTypeEnum.ویرایش, true) || !AuthorizationHelper.CheckAccess(programPartsEnum.ارسال_به_مراحل_قبل, accessTypeEnum.اجرا))
                        return UpdatedItems;
                    messagePart = "قبل";
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.جامپ_مرحله, accessTypeEnum.ویرایش, true) || !AuthorizationHelper.CheckAccess(programPartsEnum.جامپ_مرحله, accessTypeEnum.اجرا))
                        return UpdatedItems;
                    // The process and flow are loaded only to build the jump target's name for the
                    // confirmation message.
                    pc.select(ProcessID,false);
                    fVO = FlowBus.SingletonInstance.Select(FlowID);
                    messagePart = fVO.Name + " - " + pc.NAME;
                }

                bool gotoNextPhase = true;

                // The single & evaluates both operands. The question is asked only when the config
                // flag and askQuestion are both true, and askQuestion false always proceeds
                // silently.
                if (ConfigWrapper.Instance.GetConfirmForEachProcessChange & askQuestion == true)
                {
                    gotoNextPhase = tools.showMessageBox("سوال", "آیا مایلید سفارشات انتخاب شده به مرحله «" + messagePart + "» افزوده شوند؟", false, "", RightToLeft.Yes, default, null) == DialogResult.Yes;
                }

                if (!gotoNextPhase)
                    return UpdatedItems;

                // Collects items accepted for moving. Items blocked by the roll coordinator or by
                // grouping access are removed again, and the final list drives the grouping step
                // after the loop.
                List<orderItemsClass> itemsList = new List<orderItemsClass>();

                usersClass currentUser = new usersClass();
                currentUser.select(mainDataBase.GlobalUserID, false, false);
                // One random five-digit ID, 10000 to 99999, is passed to every SMS sent during
                // this call.
                string traceID = new Random().Next(10000, 99999).ToString();

                foreach (int id in itemIDs)
                {
                    orderItemsClass item = new orderItemsClass();
                    item.select(id,false, false);
                    // Loads only the order columns read later: the pre-invoice flag for the check
                    // below, and the order's last flow and process for the SMS arguments.
                    item.ORDER.SelectColumns(item.ORDER_ID, orderEnum.IsPishFactor,orderEnum.LastFlowID, orderEnum.lastProcessID);

                    // Rejected items get a message box and no result entry, and the loop continues
                    // with the remaining IDs.
                    if (item.ORDER.IS_PISH_FACTOR)
                    {
                        tools.showMessageBox("خطا", "سفارش شماره «" + item.ID + "» با موضوع «" + item.CAPTION + "» پیش‌فاکتور می‌باشد", false, "", RightToLeft.Yes);
                    }
                    else if (item.STATUS == orderStatusEnum.حذف_شده)
                    {
                        tools.showMessageBox("خطا", "سفارش شماره «" + item.ID + "» با موضوع «" + item.CAPTION + "» حذف شده است", false, "", RightToLeft.Yes);
                    }
                    else if (item.STATUS == orderStatusEnum.تمام_شده)
                    {
                        tools.showMessageBox("خطا", "سفارش شماره «" + item.ID + "» با موضوع «" + item.CAPTION + "» تمام شده است", false, "", RightToLeft.Yes);
                    }

                    else if (item.STATUS == orderStatusEnum.ثبت_شده && operation == GotoFlowProcessTypeOperation.Pred)
                    {
                        // An item in ثبت_شده status cannot move back, so only Next reaches the
                        // special branch below for that status.
                        tools.showMessageBox("خطا", "سفارش شماره «" + item.ID + "» با موضوع «" + item.CAPTION + "» در حالت ثبت شده قرار دارد", false, "", RightToLeft.Yes);
                    }
                    else
                    {
                        itemsList.Add(item);

                        // A ثبت_شده item moving Next takes its flow and process from
                        // UpdateDefaultPreparingStatus instead of GetNext. This path only updates
                        // priority: it adds no result entry and sends no SMS, but the item stays
                        // in itemsList for grouping.
                        if (item.STATUS == orderStatusEnum.ثبت_شده && operation == GotoFlowProcessTypeOperation.Next)
                        {
                            var tuple = orderBus.UpdateDefaultPreparingStatus(item.KALA_ID, item.ID, refTypeEnum.سفارش_آیتم, true);

                            OrderItemBusBase.getInstance().UpdateOrderItemByLastPriority(item.ID, tuple.Item1, tuple.Item2);
                        }
                        else
                        {
                            if (operation == GotoFlowProcessTypeOperation.Next)
                            {
                                // When the user's access group uses ArraysWithAccessGroup, the
                                // group ID restricts which next process is chosen; otherwise -1 is
                                // passed. FlowID is reset to the item's own last flow, so each
                                // item advances within its own flow.
                                var nextProc = FlowProcessBO.SingletonInstance.GetNext(item.LastFlowID, item.LAST_PROCESS_ID
                                    , mainDataBase.GlobalUser.ACCESS_GROUP.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.ArraysWithAccessGroup ? mainDataBase.GlobalUser.ACCESS_GROUP_ID : -1);

                                FlowID = item.LastFlowID;
                                ProcessID = nextProc;
                            }
                            else if (operation == GotoFlowProcessTypeOperation.Pred)
                            {
                                // Mirrors the Next lookup, using GetPred for the preceding
                                // process.
                                var nextProc = FlowProcessBO.SingletonInstance.GetPred(item.LastFlowID, item.LAST_PROCESS_ID
                                    , mainDataBase.GlobalUser.ACCESS_GROUP.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.ArraysWithAccessGroup ? mainDataBase.GlobalUser.ACCESS_GROUP_ID : -1);
                                FlowID = item.LastFlowID;
                                ProcessID = nextProc;
                            }


                            // Roll coordination runs for Next and jump, never for Pred. Blocked
                            // drops the item entirely. Saved counts the item as updated but skips
                            // the category, status and SMS steps below. Any other result falls
                            // through to them.
                            if (operation != GotoFlowProcessTypeOperation.Pred)
                            {
                                RollMoveResult rollResult = RollMoveCoordinator.Apply(
                                    item.ID, item.KALA_ID, item.QTY, FlowID, ProcessID, force: false);
                                if (rollResult == RollMoveResult.Blocked)
                                {
                                    itemsList.Remove(item);
                                    continue;
                                }
                                if (rollResult == RollMoveResult.Saved)
                                {
                                    UpdatedItems.Add(new Tuple<int, int>(id, item.ORDER_ID));
                                    continue;
                                }
                            }

                            // --------گروه بندی

                            // در صورتی که آیتمی گروه بندی  شده باشد و کاربر به توانایی حذف گروه بندی دسترسی نداشته باشد، با قید هشدار به او اجازه حذف گروه بدنی را نمی دهیم
                            bool doCheck = true;
                            // Applies only when the grouping module is active, this call is not
                            // grouping, and the item already belongs to a category (CatID > 0).
                            if (mySettingClass.isModuleActive(ModulesEnum.گروه_بندی_زیروند_سفارشات) && !doCategorize && item.CatID > 0)
                            {
                                //در صورتی که تنظیمات فعال بودن گروه بندی فعال باشد و دسترسی کاربر به حذف گروه بندی هم فعال باشد
                                //اجازه ادامه دادن و تنظیم آیتم سفارش براساس درخواست فعالسازی گروه بندی داده می شود

                                //در صورتی که تنظیمات فعال بودن گروه بندی فعال باشد و دسترسی کاربر به حذف گروه بندی فعال نباشد
                                //اگر آیتم سفارش در گروه بندی قرار گرفته باشد اجازه به تغییر جریان و مرحله آیتم سفارش داده نخواهد شد
                                if (AuthorizationHelper.CheckAccess(programPartsEnum.حذف_گروه_بندی, accessTypeEnum.ویرایش))
                                {
                                    toastHelper.DisplayToastNotification(ToastNotificationType.Warning, "هشدار", "توجه داشته باشید آیتم " + string.Join(" ", new string[] { item.KALA_NAME, item.CAPTION }) + " از دسته قبلی خود خارج شد.", this, 3000, 2);
                                    orderItemsClass objItem = new orderItemsClass();
                                    // With removal access, the item is taken out of its category
                                    // before the move proceeds.
                                    objItem.UpdateCateogry(new List<int> { item.ID });
                                }
                                else
                                {
                                    toastHelper.DisplayToastNotification(ToastNotificationType.Error, "خطا", "با توجه به عدم دسترسی شما به حذف گروه بندی، برای آیتم " + string.Join(" ", new string[] { item.KALA_NAME, item.CAPTION }) + "  امکان تغییر مرحله وجود ندارد، زیرا این آیتم از قبل گروه‌بندی شده است.", this, 5000, 1);
                                    // Without removal access, the item is skipped and dropped from
                                    // itemsList, so it is neither moved nor grouped.
                                    doCheck = false;
                                    itemsList.Remove(item);
                                }
                            }
                            if (doCheck)
                            {
                                // Sets the item to جاری at the resolved flow and process, then
                                // reorders it by last priority for that position.
                                orderBus.UpdateStatus(item.ID, refTypeEnum.سفارش_آیتم, orderStatusEnum.جاری, FlowID, ProcessID
                                                , true, -1);

                                OrderItemBusBase.getInstance().UpdateOrderItemByLastPriority(item.ID, FlowID, ProcessID);

                                orderClass OB = new orderClass(0);
                                OB.SelectColumns(item.ORDER_ID, new orderEnum[] { orderEnum.lastProcessID });
                                processesClass PR = new processesClass();
                                // With SendSMSJustToOrders on, the SMS setting is read from the
                                // order's last process, reloaded after the update above; otherwise
                                // it comes from the target ProcessID. For example, target 12 with
                                // the flag off reads process 12's ACTIVE_SMS.
                                PR.select(ConfigWrapper.Instance.SendSMSJustToOrders ? OB.LAST_PROCESS_ID : ProcessID, false);
                                if (PR.ACTIVE_SMS == true)
                                {
                                    // The item and order positions passed here were loaded at the
                                    // start of the iteration, before the status update. The
                                    // recipient reference is the order or the item depending on
                                    // the same flag.
                                    new smsMessageClass().sendProcessSMS(ConfigWrapper.Instance.SendSMSJustToOrders ? item.ORDER_ID : item.ID
                                                            , ConfigWrapper.Instance.SendSMSJustToOrders ? refTypeEnum.سفارش : refTypeEnum.سفارش_آیتم
                                                            , traceID
                                                            , item.LastFlowID, item.LAST_PROCESS_ID
                                                            , item.ORDER.LastFlowID, item.ORDER.LAST_PROCESS_ID);
                                }
                                UpdatedItems.Add(new Tuple<int, int>(id, item.ORDER_ID));
                            }
                        }
                    }

                }

                // Grouping runs once after the loop, over the items moved above only. A single
                // item is never grouped.
                List<int> movedIDs = itemsList.Select(x => x.ID).ToList();
                if (doCategorize && movedIDs.Count > 1)
                {
                    // movedIDs also contains items that took the roll-saved or ثبت_شده Next paths,
                    // because those are never removed from itemsList.
                    int res = orderBus.Update_GroupingItemsToSameCategory(movedIDs);
                }
            }
            catch (Exception exp)
            {
                // Errors are logged rather than rethrown. Items updated before the failure stay
                // updated and are returned.
                ErrorManager.writeError(classEnum.HelperGui, subErrors.UpdateSubCategory, exp);
            }
            return UpdatedItems;
        }

        /// <summary>
        /// Check CategoryNeed Based Setting
        /// </summary>
        /// <param name="processType"></param>
        /// <returns>HasCategory,CancelOperation</returns>
        private Tuple<bool, bool> CheckCategoryNeedBasedSetting(GotoFlowProcessTypeOperation processType, bool? withCategorize)
        {
            // An explicit withCategorize always wins and never cancels. Otherwise grouping is off
            // when the module is inactive.
            if (withCategorize!= null)
                return Tuple.Create(withCategorize.Value, false);
            else if (!mySettingClass.isModuleActive(ModulesEnum.گروه_بندی_زیروند_سفارشات))
                return Tuple.Create(false, false);
            var items = GetSelectedOrderItemRowFromGrid();
            
            // Grouping needs at least two selected rows; with zero or one row it is off without
            // asking.
            if (items.Count <= 1)
                return Tuple.Create(false, false);
            // Rows are compared by their (flow, process) pair, with nulls mapped to -1. For
            // example, (3,5),(3,5),(3,7) gives two distinct pairs. For Next or Pred that means a
            // warning and no grouping. A jump is not blocked, because every item goes to the same
            // target.
            if (items.Select(x => new { JOB= x.IsorderItemLastFlowIDNull()?-1:x.orderItemLastFlowID , PROC = x.IsitemProcessIDNull()?-1:x.itemProcessID}).Distinct().Count()>1)
            {
                if (processType == GotoFlowProcessTypeOperation.Next || processType == GotoFlowProcessTypeOperation.Pred)
                {
                    ToastManager toastHelper = new ToastManager();
                    toastHelper.DisplayToastNotification(ToastNotificationType.Warning, "هشدار", "آیتمهای انتخاب‌شده دارای جریان و مرحله یکسان نیستند و امکان گروه‌بندی وجود ندارد", this, 10000, 2);
                    return Tuple.Create(false, false);
                }
            }
            if (ConfigWrapper.Instance.ItemCategorizeOnUpdateFlowProcess == ConfigWrapper.ItemCategorySettingEnum.Categorize || ConfigWrapper.Instance.ItemCategorizeOnUpdateFlowProcess == ConfigWrapper.ItemCategorySettingEnum.Question)
            {
                // For Categorize or Question without grouping access, the user is asked whether to
                // continue. No sets the cancel flag; Yes continues without grouping.
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.گروه_بندی_آیتم_سفارش, accessTypeEnum.ویرایش))
                    return Tuple.Create(false, tools.showMessageBox("سوال", "شما دسترسی به گروه‌بندی آیتمها را ندارید، آیا باز هم مایل به ادامه عملیات هستید؟\nدر صورت انتخاب بله، تغییر مراحل انجام شده ولی گروه‌بندی انجام نمی‌شود.\nدر صورت انتخاب خیر، عملیات تغییر مرحله انجام نخواهد شد.", false, "", RightToLeft.Yes) == DialogResult.No);
            }
            // DoNotCategorize and unknown values give no grouping. Categorize always groups.
            // Question asks the user, and Yes means group.
            switch (ConfigWrapper.Instance.ItemCategorizeOnUpdateFlowProcess)
            {
                case ConfigWrapper.ItemCategorySettingEnum.DoNotCategorize:
                    return Tuple.Create(false, false);
                case ConfigWrapper.ItemCategorySettingEnum.Categorize:
                    return Tuple.Create(true, false);
                case ConfigWrapper.ItemCategorySettingEnum.Question:
                    return Tuple.Create((tools.showMessageBox("سوال", "آیا مایل به گروه بندی آیتم ها می باشید؟", false, "", RightToLeft.Yes) == DialogResult.Yes), false);
                default:
                    return Tuple.Create(false, false);
            }
        }

        /// <summary>
        /// Starts or stops every waiting bar of the detail area together: files, services, item
        /// details, design, note and object properties.
        /// </summary>
        private void ManageAllWaitingBars(bool show)
        {
            ucOrderItemFiles1.ShowWaitingBar(show);
            ShowWaitService(show);
            ShowWaitItemDetails(show);
            ShowWaitDesign(show);
            ucNote1.ShowWaitingBar(show);
            ucObjectPropertyView1.ShowWaitingBar(show);
        }
        private void ShowWaitingBar(RadWaitingBar rwb,bool show)
        {
            // Calls from a non-UI thread are marshalled through Invoke, which blocks until the UI
            // thread has run the toggle.
            if (rwb.InvokeRequired)
            {
                rwb.Invoke(new Action(() =>
                {
                    if (show)
                        rwb.StartWaiting();
                    else
                        rwb.StopWaiting();

                }));
            }
            else
            {
                if (show)
                    rwb.StartWaiting();
                else
                    rwb.StopWaiting();
            }

        }

        private void ShowWaitService(bool show)
        {
            ShowWaitingBar(waitServices,show);
        }

        /// <summary>
        /// Loads the item's design rows into a temporary item object used only to initialise the
        /// design control, then stops the design waiting bar. Both objects are disposed when the
        /// method returns.
        /// </summary>
        private void fillorderItemDesign(int orderItemId)
        {
            using (orderItemsClass itm = new orderItemsClass())
            {
                using (orderItemDesignClass orderItemDesign = new orderItemDesignClass())
                {
                    itm.ORDER_ITEM_DESIGNS = orderItemDesign.getList(orderItemDesign.selectRelToOrderItemID(orderItemId));

                    ucOrderItemDesignSpecification2.InitControl(itm);
                    ShowWaitDesign(false);
                }
            }
        }

        private void ClearOrderItemDetails()
        {
            // Disabled text boxes keep their text. The item description, remain text and badge
            // strip are always cleared.
            if (txtOrderTitle.Enabled)
                txtOrderTitle.Text = "";
            if(txtRasteAndGroup.Enabled)
                txtRasteAndGroup.Text = "";
            if (txtSize.Enabled) txtSize.Text = "";
            if (txtPersonName.Enabled)
                txtPersonName.Text = "";
            if (txtOrderDescription.Enabled)
                txtOrderDescription.Text = "";
            txtItemDescription.Text = "";
            ClearRollUseBadges();
            if (txtPersonName.Enabled)
                txtPersonName.Text = "";
            txtOrderRemain.Text = "";
        }

        #region نشانگان مصرف رول (تبلیغات اختصاصی آیتم‌ها).

        private void AddRollUseBadges()
        {
            // The badge panel starts hidden and spans five columns at row 5 of tableLayoutPanel5.
            // The other badge methods return early while it is null.
            _rollUseBadges = new System.Windows.Forms.FlowLayoutPanel
            {
                AutoSize = true,
                WrapContents = true,
                FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight,
                RightToLeft = System.Windows.Forms.RightToLeft.Yes,
                Dock = System.Windows.Forms.DockStyle.Top,
                Padding = new System.Windows.Forms.Padding(0, 4, 0, 0),
                Visible = false
            };
            tableLayoutPanel5.Controls.Add(_rollUseBadges, 0, 5);
            tableLayoutPanel5.SetColumnSpan(_rollUseBadges, 5);
        }

        private void ClearRollUseBadges()
        {
            if (_rollUseBadges == null) return;
            // Always removes index 0 until the panel is empty, disposing each control, so the
            // collection is never changed while being enumerated.
            while (_rollUseBadges.Controls.Count > 0)
            {
                System.Windows.Forms.Control c = _rollUseBadges.Controls[0];
                _rollUseBadges.Controls.RemoveAt(0);
                c.Dispose();
            }
            _rollUseBadges.Visible = false;
        }

        /// <summary>
        /// Always starts by clearing, so a row that returns early shows no badges from the previous
        /// row.
        /// </summary>
        private void ShowRollUseBadges(int orderItemId, decimal qty)
        {
            ClearRollUseBadges();
            // Nothing is shown if the roll module is inactive, the panel was never created, or the
            // item ID is zero or negative.
            if (!(RollMoveCoordinator.ModuleIsActive() && _rollUseBadges != null
                && orderItemId > 0))
                return;

            try
            {
                RollKalaStore store = new RollKalaStore();
                List<RollUseRow> uses = store.GetUses(orderItemId);
                RollParentMark mark = store.GetParentMark(orderItemId);
                string parentSpool = mark == null ? null : mark.SpoolNo;

                // کل مصرف حوزه.    
                decimal total = 0m;
                foreach (RollUseRow use in uses)
                    total += use.UsedAmount;

                decimal parentUsed = RollUseRules.UsedAmount(
                    total,
                    RollUseRules.MarkedParentAmount(
                        parentSpool, mark == null ? (decimal?)null : mark.CardAmount));

                bool suspend = RollUseRules.ParentHoldsRollUse(0, parentSpool);

                // With no uses and no parent mark to show, the strip stays hidden, as the clear at
                // the top left it.
                if (uses.Count == 0 && !suspend)
                    return; // هیچ نشانگانی نیست؛ ردیف بدون تغییر می‌ماند.    

                decimal orderedQty = RollDetailBadges.ResolveOrdered(qty, uses);
                // Only when there are no uses, a stored ordered amount from the lookup delegate
                // replaces the resolved one, if it has a value.
                if (uses.Count == 0 && RollDetailBadges.OrderedAmountLookup != null)
                {
                    decimal? stored =
                        RollDetailBadges.OrderedAmountLookup(orderItemId);
                    if (stored.HasValue) orderedQty = stored.Value;
                }
                decimal remaining = RollUseRules.Remaining(
                    orderedQty, parentUsed);

                string searchedSpool = ucFilterBar == null ? "" : ucFilterBar.SpoolSearchText;
                System.Drawing.Font badgeFont = RollBadgeFont();
                string poolTitle = SpoolTitleForCurrentRow();
                decimal rowHeight = CurrentRowOrderItemObject == null
                    ? 0m : CurrentRowOrderItemObject.height;

                // Badges are added in this order: the remaining amount without a delete handler,
                // then the parent mark, then one badge per use.
                if (remaining > 0)
                    _rollUseBadges.Controls.Add(RollBadgeStrip.Create(
                        false, null, remaining, searchedSpool, badgeFont, poolTitle, null,
                        orderedQty, qty, rowHeight));

                if (suspend)
                {
                    int parentId = orderItemId;
                    _rollUseBadges.Controls.Add(RollBadgeStrip.Create(
                        false, parentSpool.Trim(), mark.CardAmount ?? 0m, searchedSpool,
                        badgeFont, poolTitle,
                        (object s, System.EventArgs e) => DeleteParentRollUse(parentId),
                        orderedQty, qty, rowHeight));
                }

                foreach (RollUseRow use in uses)
                {
                    // Each delete handler captures its own row ID, so clicking a badge deletes
                    // only that use.
                    int useId = use.Id;
                    _rollUseBadges.Controls.Add(RollBadgeStrip.Create(
                        true, use.SpoolNo, use.UsedAmount, searchedSpool, badgeFont,
                        poolTitle,
                        (object s, System.EventArgs e) => DeleteRollUse(useId),
                        orderedQty, qty, rowHeight));
                }

                _rollUseBadges.Visible = true;
            }
            catch (System.Exception)
            {
                // Any failure while loading or building clears and hides the strip, so no partial
                // set of badges stays visible.
                ClearRollUseBadges();
            }
        }

        #endregion نشانگان مصرف رول (تبلیغات اختصاصی آیتم‌ها).

        /// <summary>
        /// Re-applies the current spool search text to the existing badges without reloading them
        /// from the store.
        /// </summary>
        private void RollSpoolSearchTextChanged(object sender, System.EventArgs e)
        {
            if (_rollUseBadges == null) return;
            string search = ucFilterBar == null ? "" : ucFilterBar.SpoolSearchText;
            foreach (System.Windows.Forms.Control child in _rollUseBadges.Controls)
                RollBadgeStrip.ApplySearchedSpool(child, search);
        }

        private string SpoolTitleForCurrentRow()
        {
            // Returns null for no row or a non-positive kala ID. A cache miss is resolved from the
            // store on each call, and this method does not add the result to the cache.
            orderDataSet.manageOrderItemsRow row = CurrentRowOrderItemObject;
            if (row == null || row.kalaID <= 0) return null;
            string cached;
            if (_rollSpoolTitles != null
                && _rollSpoolTitles.TryGetValue(row.kalaID, out cached))
                return cached;
            RollKalaStore store = new RollKalaStore();
            return RollKalaSnapshot.ResolveSpoolTitle(
                store.GetKala(row.kalaID).SpoolTitle, store.GetDefaultSpoolTitle());
        }

        private System.Drawing.Font RollBadgeFont()
        {
            // Created once on first use and reused for every badge afterwards.
            if (_rollBadgeFont == null)
            {
                _rollBadgeFont = tools.CreateGlobalUIFont();
            }
            return _rollBadgeFont;
        }

        private void ApplyGlobalFont()
        {
            System.Drawing.FontFamily family = ConfigWrapper.Instance.GlobalFontFamily;
            // When any Telerik control exists anywhere in the form, SetFont is wrapped between
            // BeginFontSafeApplyIfNeeded and MarkApplied; otherwise it runs directly.
            bool deferred = ContainsRadControl(this);
            if (deferred) ConfigWrapper.Instance.BeginFontSafeApplyIfNeeded();
            tools.SetFont(this, family);
            if (deferred) FontSafeMode.MarkApplied();
        }

        private static bool ContainsRadControl(System.Windows.Forms.Control control)
        {
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                // Depth-first search of the whole control tree that stops at the first RadControl
                // found.
                if (child is Telerik.WinControls.RadControl || ContainsRadControl(child))
                    return true;
            }
            return false;
        }


        private void LoadOrderItemDetails()
        {
            // Requires a current item row, which is dereferenced throughout. The order row's
            // caption is preferred, then the item row's, then empty.
            if (txtOrderTitle.Enabled)
                txtOrderTitle.Text = CurrentRowOrderObject?.OrderCaption ?? CurrentRowOrderItemObject.OrderCaption ?? "";

            if (txtRasteAndGroup.Enabled)
                txtRasteAndGroup.Text = string.Join(" > ",
                    new[] { CurrentRowOrderItemObject.rasteName, CurrentRowOrderItemObject.groupName, CurrentRowOrderItemObject.kalaName });
            if (txtSize.Enabled)
                txtSize.Text = "اندازه: (" + CurrentRowOrderItemObject.width.ToString(AppConfiguration.GetOptionalDecimalFormat(2))
                                        + " در "
                                        + CurrentRowOrderItemObject.height.ToString(AppConfiguration.GetOptionalDecimalFormat(2))
                                        + " " + (CurrentRowOrderItemObject.isCM ? "سانتی متر" : "متر")
                                        + ") // تعداد: (" + CurrentRowOrderItemObject.qty.ToString(AppConfiguration.GetOptionalDecimalFormat(2)) + " " + CurrentRowOrderItemObject.vahedName + ")";
            // A quantity above 1 highlights the size box. Neither this method nor
            // ClearOrderItemDetails sets the colour back.
            if (CurrentRowOrderItemObject.qty > 1)
            {
                txtSize.BackColor = System.Drawing.Color.LightYellow;
 
            }
            // The name must be written before initRemainAccount, which appends the balance to this
            // text even when the box is disabled.
            if (txtPersonName.Enabled)
                txtPersonName.Text = CurrentRowOrderItemObject.personName;
            if (txtOrderDescription.Enabled)
                txtOrderDescription.Text = CurrentRowOrderItemObject.orderDescription;
            txtItemDescription.Text = CurrentRowOrderItemObject.orderItemDescription;
            // The badges use this row's quantity as the quantity shown for the item.
            ShowRollUseBadges(CurrentRowOrderItemId, CurrentRowOrderItemObject.qty);
            initRemainAccount(CurrentRowOrderItemObject.personID);
            SetOrderRemainAccount();
            ShowWaitItemDetails(false);

        }

        private decimal GetOrderRemainAccount()
        {
            // Returns the remaining amount of the current order as computed by tsc.
            return tsc.getOrderRemain(CurrentRowOrderId,false,false);
        }

        private void SetOrderRemainAccount()
        {
            txtOrderRemain.Text = GetOrderRemainAccount().ToString(AppConfiguration.GetOptionalDecimalFormat(2));
        }

        private void initRemainAccount(int pID)
        {
            // Without access to view order balances, the name box is left with no balance suffix
            // and its colour is unchanged.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.نمایش_مانده_حسابهای_سفارش, accessTypeEnum.ویرایش, mainDataBase.GlobalUserID))
                return;
            string remainText = "";
            decimal acc;
            acc = 0;
            // The balance comes from the order row when one is current; otherwise it is queried by
            // the item row's personID, not by pID.
            if (CurrentRowOrderObject != null)
                acc = CurrentRowOrderObject.mandeHesabKol;
            else
            {

                personClass p = new personClass();
                acc = p.GetPersonAccountBalance(CurrentRowOrderItemObject.personID);
            }
            // pID -1 shows "0" as text, but the colour is still chosen from acc.
            if (pID == -1)
            {
                remainText = "0";
            }
            else
            {
                using (personClass p = new personClass())
                {
                    remainText = p.GetPersonAccountBalanceString(acc);
                }
            }
            txtPersonName.Text = txtPersonName.Text + " - مانده حساب: " + remainText;
            // A positive balance turns the name green, a negative one red, and zero black.
            if (acc > 0)
                txtPersonName.ForeColor = System.Drawing.Color.Green;
            else if (acc < 0)
                txtPersonName.ForeColor = System.Drawing.Color.Red;
            else
                txtPersonName.ForeColor = System.Drawing.Color.Black;
        }

        private static List<eventLogClass> GetOderItemComments(int p)
        {
            eventLogClass c = new eventLogClass();
            // Returns the event-log entries of this kind for order item p. The finally block
            // closes the connection even when the query throws.
            try
            {
                 
                c.openConnection();
                return c.getList(c.selectRelToColumn(p, refTypeEnum.سفارش_آیتم, eventTypeEnum.توضیحات, subEventTypeEnum.سفارش_اصلاحیه));
            }
            finally
            {

                c.closeConnection();
            }
        }

        #region ایجاد و مدیریت آیتم ها در لیست سفارشات
        #region مدیریت روند و مراحل


        private void btnNextPhase_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes -1 for flow and process because Next resolves the target separately for
                // each item from its own position.
                CallUpdateFlowProcesForManageOrderItem(-1, -1, GotoFlowProcessTypeOperation.Next, GetSelectedOrderItemIDFromGrid(), true);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }
        #endregion
        #endregion
    }
}
