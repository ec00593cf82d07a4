/*
 * Handles the order-items form's refresh, row-action and drag-drop events, saves inline grid edits
 * and reloads the current order item's detail panels. Reloading a row also sets the phase and Done
 * buttons; when one of those buttons is left disabled, a balloon tooltip over the button panel
 * explains why. ReloadCurrentOrderItem stores _hasNextPhase and _hasPrevPhase, and
 * GetPhaseDisabledReason reads them later to explain a disabled phase button. Other shared state
 * links handler pairs: thisBackColor between drag enter and leave or drop, buttonWidthChanged
 * between the widen and shrink helpers, and _disabledButtonToolTipControl across mouse moves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using tools = toolsSpace.tools;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageOrderItems : RelatedUserControls.MyRadForm, IChapyarForms.IPrewarmRefreshable, IObserver<RelatedUserControls.SelectionDetails>, IObserver<string>
    {
        private void itemOpenPersonDefaultPath_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the person ID from the first selected row. With no selected row, a non-int
                // cell or a path OpenPath cannot open, the exception is caught below: it is logged
                // and a message box is shown instead.
                ChapyarBT.BUS.personClass personClass = new ChapyarBT.BUS.personClass()
                {
                };
                personClass.select((int)dgvOrderItems.SelectedRows[0].Cells["personID"].Value, true, false);
                tools.OpenPath(personClass.DEFAULT_FILE_PATH);
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(classEnum.forms, subErrors.formDataErrorPartOpen, ex, false, "", false, "");
                tools.showMessageBox("خطا", "مسیر انتخاب شده صحیح نیست", TopMost, "");
            }
        }

        private void itemSendSMS_Click(object sender, EventArgs e)
        {
            // The order is loaded from CurrentRowOrderId, and its PERSON_ID is added as a
            // recipient. Both the form and the order are disposed once the modal dialog closes.
            using (frmSendSMS frm = new frmSendSMS())
            using (var order = new ChapyarBT.BUS.orderClass())
            {
                order.select(CurrentRowOrderId, false, false);
                frm._order = order;
                frm.personIDs.Add(order.PERSON_ID);
                frm.ShowDialog();

            }

        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Stops here if ValidateSearchInprogress rejects the request. Otherwise an order
            // selection is cleared first, the load-number captions are updated, and both refresh
            // buttons are disabled before the load starts.
            if (!ValidateSearchInprogress()) return;
            if (showOrders)
                RestoreEmptyOrderSelectionBar();
            ApplyLoadNumberButtonCaptions();
            btnRefresh.Enabled = btnRefresh_order.Enabled = false;

            // Loads the current page as a row window. For example, jump = 3 and loadNumber = 50
            // request rows 100 to 150.
            fillOrderItems((jump - 1) * loadNumber, jump * loadNumber, false);
        }

        // Puts the order-selection bar back to its default state: no order selected, the
        // selection buttons shrunk back to their default widths, and the delete / Done /
        // Revert-Done buttons back to their non-selection captions, with Done and Revert-Done hidden.
        private void RestoreEmptyOrderSelectionBar()
        {
            // ListChanged events are off while the grid's choose-selection and the backing list
            // are cleared, so the clear raises no per-change notifications. The finally block
            // turns them back on even if a clear throws.
            _selectedOrders.RaiseListChangedEvents = false;
            try
            {
                dgvOrders.ClearChooseSelection();
                _selectedOrders.Clear();
            }
            finally
            {
                _selectedOrders.RaiseListChangedEvents = true;
            }

            // Shrinking before the captions are reset keeps the widths consistent with
            // buttonWidthChanged, whatever state the bar was in.
            ShrinkOrderSelectionButtons();

            btnDelete.Text = "حذف سفارش";
            btnDone_order.Text = "تمام شد.";
            btnDone_order.Visible = false;
            btnRevertDone_order.Text = "اصلاح اتمام";
            btnRevertDone_order.Visible = false;
        }

        // Adds 30px of width to the delete button and 50px to the Done/Revert-Done buttons.
        // Idempotent via buttonWidthChanged so it can't run twice; ShrinkOrderSelectionButtons undoes it.
        private void WidenOrderSelectionButtons()
        {
            if (buttonWidthChanged)
                return;

            btnDelete.Width += 30;
            btnDone_order.Width += 50;
            btnRevertDone_order.Width += 50;

            buttonWidthChanged = true;
        }

        // Restores the selection buttons to their default widths, undoing WidenOrderSelectionButtons.
        // Idempotent via buttonWidthChanged so an already-default state is a no-op.
        private void ShrinkOrderSelectionButtons()
        {
            if (!buttonWidthChanged)
                return;

            btnDelete.Width -= 30;
            btnDone_order.Width -= 50;
            btnRevertDone_order.Width -= 50;

            buttonWidthChanged = false;
        }

        /// <summary>
        /// Does nothing while a search is running, so it never overlaps one. Otherwise it restores
        /// the default filter and then calls Search(false).
        /// </summary>
        public void RefreshDatabaseOnly()
        {
            PerfLog("RefreshDatabaseOnly: requested.");
            if (SearchInProgress)
            {
                PerfLog("RefreshDatabaseOnly: skipped because another search is in progress.");
                return;
            }

            ResetSearchFilterToDefault();
            Search(false);
        }

        // Resets the search filter to its defaults, re-applies the workbook mode, clears the
        // order-type filter and restores the configured default order-by column.
        private void ResetSearchFilterToDefault()
        {
            ucFilterBar.ResetToDefault();
            // Set after ResetToDefault, so the form's own workbook mode is what remains on the
            // filter bar.
            ucFilterBar.WorkbookMode = workBookMode;
            ucFilterBar.SelectedOrderType = -1;
            ucFilterBar.OrderByColumn = ChapyarBT.ConfigWrapper.Instance.DefaultOrderByColumnInOrders;
        }
        private void lblAccount_Click(object sender, EventArgs e)
        {
            // Opens the account report only when a row is selected, scoped to the current row's
            // person.
            if (dgvOrderItems.SelectedRows.Count > 0)
            {
                using (frmAccountReport frmA = new frmAccountReport("", IsConcluded, Enums.AccountReportPageType.ANotConfirmedBySelectedOrder, CurrentRowPersonId))
                {
                    frmA.ShowDialog();
                }
            }
        }
        private void receiveRemainOrder(int _orderID, int _personID, ChapyarBT.BUS.orderTypeEnum orderType)
        {
            try
            {
                // Both checks must pass: GUI access to order management and accounting-edit access
                // for the logged-in user. If either fails, nothing happens.
                if (ChapyarBT.BUS.AuthorizationHelper.CheckAccess(ChapyarBT.BUS.programPartsEnum.ManageOrder, ChapyarBT.BUS.accessTypeEnum.GUIRequired, true) &&
                    ChapyarBT.BUS.AuthorizationHelper.CheckAccess(ChapyarBT.BUS.programPartsEnum.ManageOrder, ChapyarBT.BUS.accessTypeEnum.editAccounting, ChapyarBT.mainDataBase.GlobalUserID, true))
                {
                    //دریافت مانده سفارش

                    using (frmPay frmR = new frmPay(CurrentRowOrderType))
                    {                        
                        // The order's remaining balance decides the branch below. The payment
                        // dialog opens only when this amount is positive.
                        frmR.overallAmount = GetOrderRemainAccount();
                        frmR.refID = _orderID;
                        frmR.refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.order;
                        // The factor ID comes from the current order row if there is one,
                        // otherwise from the current order-item row. It is used to build the
                        // invoice number in the payment comment.
                        var order = new ChapyarBT.BUS.orderClass(CurrentRowOrderId) { FACTOR_ID = CurrentRowOrderObject?.orderFactorID ?? CurrentRowOrderItemObject.orderFactorID };
                        frmR.comment = "فاکتور شماره " + order.GetOrderIDBasedOnConfig(order);

                        // Buy and pishsell map to Expenses, while sell and pishbuy map to
                        // Revenues. Any other order type leaves pageFinance at the dialog's own
                        // default.
                        switch (orderType)
                        {
                            case ChapyarBT.BUS.orderTypeEnum.buy:
                                frmR.pageFinance = ChapyarBT.Utils.financeType.Expenses;
                                break;
                            case ChapyarBT.BUS.orderTypeEnum.sell:
                                frmR.pageFinance = ChapyarBT.Utils.financeType.Revenues;
                                break;
                            case ChapyarBT.BUS.orderTypeEnum.pishbuy:
                                frmR.pageFinance = ChapyarBT.Utils.financeType.Revenues;
                                break;
                            case ChapyarBT.BUS.orderTypeEnum.pishsell:
                                frmR.pageFinance = ChapyarBT.Utils.financeType.Expenses;
                                break;
                            default:
                                break;
                        }

                        frmR.personID = CurrentRowPersonId;
                        if (frmR.overallAmount > 0)
                            frmR.ShowDialog();
                        else
                        {
                            // A zero or negative remainder opens no dialog. The order's settlement
                            // value is updated with 0 and the user is told it is settled.
                            ChapyarBT.BUS.orderClass.NewEmptyClass.UpdateTasvye(_orderID, 0);
                            tools.showMessageBox("پیام", "این سفارش تسویه شده است", false, "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(classEnum.forms, subErrors.onOpen, ex, false, "", false, "");
            }
        }

        private void fileDock_DragLeave(object sender, EventArgs e)
        {
            // Restores the colour that DragEnter saved, so leaving without dropping undoes the
            // highlight.
            pnlFiles.BackColor = thisBackColor;
        }

        private void fileDock_DragEnter(object sender, DragEventArgs e)
        {
            // Saves the panel's colour before highlighting it, so DragLeave and DragDrop can
            // restore it.
            thisBackColor = pnlFiles.BackColor;
            pnlFiles.BackColor = Color.LightYellow;
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                // Only file drops get an effect. For any other data the effect is left unset and
                // the drop is not accepted.
                e.Effect = DragDropEffects.All;
            }
        }

        private void fileDock_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Files are attached only while an order-item row is selected. Otherwise the drop
                // is silently ignored.
                if (dgvOrderItems.SelectedRows.Count > 0)
                {
                    ucOrderItemFiles1.addFilesToGrid(fileNames);
                }
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(classEnum.forms, subErrors.OnDragDrop, ex, true, "", false, "");
            }
            finally
            {
                // Runs even when adding the files throws, so the highlight never stays on.
                pnlFiles.BackColor = thisBackColor;
            }
        }

        private void dgvOrderItem_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            try
            {
                ChapyarBT.BUS.orderClass order = new ChapyarBT.BUS.orderClass();
                ChapyarBT.BUS.orderItemsClass orderItem = new ChapyarBT.BUS.orderItemsClass();
                // Both IDs are read before the column is checked. A missing or non-int cell
                // therefore throws and is logged even for columns that are not saved.
                var _orderID = (int)e.Row.Cells["orderID"].Value;
                var _orderItemID = (int)e.Row.Cells["orderItemID"].Value;

                switch (e.Column.Name)
                {
                    case "OrderCaption":
                        // A null cell value is stored as an empty string. The same rule applies in
                        // each branch of this switch.
                        order.updateColumn(_orderID, ChapyarBT.BUS.orderEnum.caption.ToString(), e.Value ?? "", false, false);
                        break;
                    case "orderItemCaption":
                        orderItem.updateColumnRelateToColumn(ChapyarBT.BUS.orderItemsEnum.caption.ToString(), ChapyarBT.BUS.orderItemsEnum.id.ToString(), e.Value ?? "", _orderItemID, false);
                        break;
                    case "transfereeName":
                        order.updateColumn(_orderID, ChapyarBT.BUS.orderEnum.transfereeName.ToString(), e.Value ?? "", false, false);
                        break;
                    // Edits in any other column are not written back.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(classEnum.forms, subErrors.onCellEditEndedCatch, ex, true, "", false, "");
            }
        }
        /// <summary>
        /// Reuses the single SelectedOrderItemClass instance under monitorLock. Each call
        /// overwrites the previous result, and callers all receive the same object. Returns null
        /// when the item cannot be selected. On success the item's ORDER is reloaded for its
        /// ORDER_ID.
        /// </summary>
        private ChapyarBT.BUS.orderItemsClass GetOrderItemClass(int orderItemID)
        {
            try
            {
                lock (monitorLock)
                {
                    if (SelectedOrderItemClass == null)
                        SelectedOrderItemClass = new ChapyarBT.BUS.orderItemsClass();
                    if (SelectedOrderItemClass.select(orderItemID, false, false))
                    {
                        if (SelectedOrderItemClass.ORDER == null)
                            SelectedOrderItemClass.ORDER = new ChapyarBT.BUS.orderClass();

                        SelectedOrderItemClass.ORDER.select(SelectedOrderItemClass.ORDER_ID, true, false);
                        return SelectedOrderItemClass;
                    }
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void ReloadCurrentOrderItem()
        {
            try
            {
                int orderItemId = CurrentRowOrderItemId;
                int orderId = CurrentRowOrderId;
                // An item ID of 0 means there is no current row, so nothing is reloaded.
                if (orderItemId == 0)
                    return;

                // _ritTotal times the whole reload, and _ritT is restarted after each step so
                // every PerfLog line shows that step's own time.
                System.Diagnostics.Stopwatch _ritTotal = System.Diagnostics.Stopwatch.StartNew();
                System.Diagnostics.Stopwatch _ritT = System.Diagnostics.Stopwatch.StartNew();
                PerfLog($"ReloadCurrentOrderItem: started. orderId={orderId}, orderItemId={orderItemId}.");

                ManageAllWaitingBars(true);
                ucNote1.OpenAsync(orderItemId, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.item, ChapyarBT.BUS.eventTypeEnum.Panel, ChapyarBT.BUS.subEventTypeEnum.insertComment);
                PerfLog($"ReloadCurrentOrderItem: note async opened in {_ritT.ElapsedMilliseconds}ms.");
                _ritT.Restart();
                LoadOrderItemDetails();
                PerfLog($"ReloadCurrentOrderItem: LoadOrderItemDetails completed in {_ritT.ElapsedMilliseconds}ms.");
                _ritT.Restart();
                ucOrderItemServicePanel1.Open(orderId, orderItemId);
                PerfLog($"ReloadCurrentOrderItem: service panel opened in {_ritT.ElapsedMilliseconds}ms.");
                _ritT.Restart();
                ucObjectPropertyView1.OpenAsync(orderItemId, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.item);
                PerfLog($"ReloadCurrentOrderItem: property async opened in {_ritT.ElapsedMilliseconds}ms.");
                ShowWaitService(false);
                _ritT.Restart();
                ucOrderItemFiles1.Open(orderItemId);
                PerfLog($"ReloadCurrentOrderItem: files opened in {_ritT.ElapsedMilliseconds}ms.");
                _ritT.Restart();

                using (WelsaNex.Business.BusinessObject.FlowProcessBO fb = new WelsaNex.Business.BusinessObject.FlowProcessBO())
                using (ChapyarBT.BUS.processesClass nextProcess = new ChapyarBT.BUS.processesClass(-1, "[نامعین]", "", -1, -1, false, "", "", false, false, false, false, false, -1))
                using (ChapyarBT.BUS.processesClass prevProcess = new ChapyarBT.BUS.processesClass(-1, "[نامعین]", "", -1, -1, false, "", "", false, false, false, false, false, -1))
                {
                    // With no current row object, both IDs fall back to -1 before the flow
                    // lookups.
                    int iLastId = CurrentRowOrderItemObject?.orderItemLastFlowID ?? -1;
                    int iProcessId = CurrentRowOrderItemObject?.itemProcessID ?? -1;
                    // The flow lookups pass the user's access-group ID only when the group uses
                    // GroupSpecificType. Otherwise they pass -1. The same argument is used for
                    // both the next and previous lookups.
                    int nextId = fb.GetNext(iLastId, iProcessId, ChapyarBT.mainDataBase.GlobalUser.ACCESS_GROUP.SEND_ORDER_PROCESS_TYPE == ChapyarBT.BUS.SendOrderProcessTypeEnum.GroupSpecificType ? ChapyarBT.mainDataBase.GlobalUser.ACCESS_GROUP_ID : -1);
                    int prevId = fb.GetPred(iLastId, iProcessId, ChapyarBT.mainDataBase.GlobalUser.ACCESS_GROUP.SEND_ORDER_PROCESS_TYPE == ChapyarBT.BUS.SendOrderProcessTypeEnum.GroupSpecificType ? ChapyarBT.mainDataBase.GlobalUser.ACCESS_GROUP_ID : -1);

                    bool hasNextProcess = nextProcess.select(nextId, false);
                    bool hasPreviousProcess = prevProcess.select(prevId, false);
                    // These flags are cached so GetPhaseDisabledReason can later explain a
                    // disabled next or previous button without another lookup.
                    _hasNextPhase = hasNextProcess;
                    _hasPrevPhase = hasPreviousProcess;

                    //Tag Done , Correction
                    if (CurrentFormMode != EnumManageOrderItemFormMode.OpenForChoosOrderItem)
                    {
                        // Done/Correction is enabled only for a sell order that is not deleted and
                        // not a pre-invoice. In item-choosing mode this block is skipped, so the
                        // button keeps whatever state it had.
                        btnDoneOrCorrection.Enabled = (CurrentRowOrderStatus != ChapyarBT.BUS.orderStatusEnum.deleted) && (CurrentRowOrderType == ChapyarBT.BUS.orderTypeEnum.sell) && !CurrentRowIsPishFactor;
                        if (CurrentRowOrderStatus == ChapyarBT.BUS.orderStatusEnum.done)
                        {
                            btnDoneOrCorrection.Text = "اصلاح اتمام";
                            btnDoneOrCorrection.Image = Properties.Resources.cancel2;
                            // The Tag records which action the button performs: "correct" for a
                            // finished order and "done" for any other status.
                            btnDoneOrCorrection.Tag = "correct";
                        }
                        else
                        {
                            btnDoneOrCorrection.Text = "تمام شد";
                            btnDoneOrCorrection.Image = Properties.Resources.ok;
                            btnDoneOrCorrection.Tag = "done";
                        }
                    }
                    
                    btnRemainOrder.Enabled = CurrentRowOrderStatus != ChapyarBT.BUS.orderStatusEnum.deleted;
                    // Next and previous phase need the follow status, an existing step in that
                    // direction, a sell order and no pre-invoice. btnPhases accepts noStatus as
                    // well as follow.
                    btnNextPhase.Enabled = (CurrentRowOrderStatus == ChapyarBT.BUS.orderStatusEnum.follow) & (hasNextProcess) && (CurrentRowOrderType == ChapyarBT.BUS.orderTypeEnum.sell) && !CurrentRowIsPishFactor;
                    btnPreviousPhase.Enabled = (CurrentRowOrderStatus == ChapyarBT.BUS.orderStatusEnum.follow) & (hasPreviousProcess) && (CurrentRowOrderType == ChapyarBT.BUS.orderTypeEnum.sell) && !CurrentRowIsPishFactor;
                    btnPhases.Enabled = ((CurrentRowOrderStatus == ChapyarBT.BUS.orderStatusEnum.noStatus) || (CurrentRowOrderStatus == ChapyarBT.BUS.orderStatusEnum.follow)) && (CurrentRowOrderType == ChapyarBT.BUS.orderTypeEnum.sell) && !CurrentRowIsPishFactor;

                    // Called after the Enabled flags are set. The captions and colours come from
                    // the processes loaded above.
                    UpdatePhaseButton(btnNextPhase, nextProcess, hasNextProcess, "مرحله بعد");
                    UpdatePhaseButton(btnPreviousPhase, prevProcess, hasPreviousProcess, "مرحله قبل");

                    fillorderItemDesign(orderItemId);
                }

                PerfLog($"ReloadCurrentOrderItem: flow/design completed in {_ritT.ElapsedMilliseconds}ms; total={_ritTotal.ElapsedMilliseconds}ms.");
            }
            catch (Exception ex)
            {
                // Any failure in the reload steps is logged, and the remaining steps are skipped.
                BELNOREL.ExceptionManager.ErrorManager.writeError(ex, true, "", "ReloadCurrentOrderItem");
            }
        }
        private ToolTip DisabledButtonToolTip
        {
            // Created lazily on first use.
            get => _disabledButtonToolTip ?? (_disabledButtonToolTip = GetBallonToolTip("این دکمه غیرفعال است", ToolTipIcon.Info));
        }
        private void FlowLayoutPanel2_MouseMove(object sender, MouseEventArgs e)
        {
            // GetChildAtPoint looks only at the panel's direct children. A reason is looked up
            // only for a disabled control.
            Control button = flowLayoutPanel2.GetChildAtPoint(e.Location);
            string reason = button != null && !button.Enabled
                ? GetDisabledButtonReason(button)
                : null;

            // A null reason covers empty space, enabled buttons and buttons with no explanation;
            // all of them hide any open tooltip.
            if (reason == null)
            {
                HideDisabledButtonToolTip();
                return;
            }

            // Moving within the same disabled button keeps the tooltip already shown rather than
            // showing it again on every mouse move.
            if (ReferenceEquals(_disabledButtonToolTipControl, button))
                return;

            HideDisabledButtonToolTip();
            _disabledButtonToolTipControl = button;

            // Anchors the balloon at the button's bottom-left corner and keeps it visible for up
            // to 15 seconds.
            ShowBalloonToolTipAt(
                DisabledButtonToolTip,
                button,
                reason,
                new Point(0, button.Height),
                15000,
                12,
                16);
        }

        private void FlowLayoutPanel2_MouseLeave(object sender, EventArgs e)
        {
            HideDisabledButtonToolTip();
        }

        private void HideDisabledButtonToolTip()
        {
            // No tracked control means no tooltip is open, so there is nothing to hide.
            if (_disabledButtonToolTipControl == null)
                return;

            DisabledButtonToolTip.Hide(_disabledButtonToolTipControl);
            _disabledButtonToolTipControl = null;
        }

        private string GetDisabledButtonReason(Control button)
        {
            if (ReferenceEquals(button, btnPhases) || ReferenceEquals(button, btnNextPhase) || ReferenceEquals(button, btnPreviousPhase))
                return GetPhaseDisabledReason(button);

            if (ReferenceEquals(button, btnDoneOrCorrection))
                return GetDoneDisabledReason();

            if (ReferenceEquals(button, btnEdit))
                return CurrentFormMode == EnumManageOrderItemFormMode.OpenForChoosOrderItem
                    ? "در حالت انتخاب آیتم، ویرایش ممکن نیست."
                    : "ویرایش برای این ردیف ممکن نیست.";

            // Any other control returns null, so hovering it never shows a tooltip.
            return null;
        }

        private string GetDoneDisabledReason()
        {
            if (CurrentFormMode == EnumManageOrderItemFormMode.OpenForChoosOrderItem)
                return "در حالت انتخاب آیتم، اتمام یا اصلاح اتمام ممکن نیست.";

            // No current order or order-item object means no row is selected, so only the
            // select-a-row message is returned.
            if (CurrentRowOrderObject == null && CurrentRowOrderItemObject == null)
                return "ابتدا یک ردیف را انتخاب کنید.";

            // The checks mirror the Done button's enable rule in ReloadCurrentOrderItem. Every
            // failing condition is collected and the results are joined one per line. If none
            // applies, a generic message is returned.
            List<string> reasons = new List<string>();
            if (CurrentRowOrderStatus == ChapyarBT.BUS.orderStatusEnum.deleted)
                reasons.Add("این سفارش حذف شده است.");

            if (CurrentRowOrderType != ChapyarBT.BUS.orderTypeEnum.sell)
                reasons.Add("اتمام فقط برای سفارش فروش است.");

            if (CurrentRowIsPishFactor)
                reasons.Add("پیش\u200Cفاکتور را نمی\u200Cتوان تمام کرد.");

            return reasons.Count > 0
                ? string.Join(Environment.NewLine, reasons)
                : "اتمام برای این ردیف ممکن نیست.";
        }

        private string GetPhaseDisabledReason(Control button)
        {
            if (CurrentFormMode == EnumManageOrderItemFormMode.OpenForChoosOrderItem)
                return "در حالت انتخاب آیتم، تغییر مرحله ممکن نیست.";

            if (CurrentRowOrderObject == null && CurrentRowOrderItemObject == null)
                return "ابتدا یک ردیف را انتخاب کنید.";

            // btnPhases accepts more statuses than the next and previous buttons, so the status
            // checks branch on which button is hovered.
            bool isFirstPhaseButton = ReferenceEquals(button, btnPhases);
            List<string> reasons = new List<string>();

            switch (CurrentRowOrderStatus)
            {
                case ChapyarBT.BUS.orderStatusEnum.follow:
                    break;
                case ChapyarBT.BUS.orderStatusEnum.noStatus:
                    // noStatus is allowed for btnPhases only. The next and previous buttons get a
                    // message pointing the user to btnPhases.
                    if (isFirstPhaseButton)
                        break;

                    reasons.Add("این سفارش هنوز در جریان نیست. برای اولین ارسال، از «مراحل» استفاده کنید.");
                    break;
                case ChapyarBT.BUS.orderStatusEnum.done:
                    reasons.Add("این سفارش تمام شده است. برای تغییر مرحله، ابتدا «اصلاح اتمام» را بزنید.");
                    break;
                case ChapyarBT.BUS.orderStatusEnum.deleted:
                    reasons.Add("این سفارش حذف شده است.");
                    break;
                default:
                    reasons.Add(isFirstPhaseButton
                        ? "فقط سفارش ثبت\u200Cشده یا در جریان را می\u200Cتوان به مرحله دیگری فرستاد."
                        : "فقط سفارش در جریان را می\u200Cتوان به مرحله بعد یا قبل فرستاد.");
                    break;
            }

            // Uses the flags cached by the last ReloadCurrentOrderItem. For example, hovering the
            // next button of a followed sell order with _hasNextPhase false yields only the
            // missing-next-step reason. When the group uses GroupSpecificType, the message also
            // mentions the access group.
            if (!isFirstPhaseButton && !(ReferenceEquals(button, btnNextPhase) ? _hasNextPhase : _hasPrevPhase))
            {
                string directionText = ReferenceEquals(button, btnNextPhase) ? "بعدی" : "قبلی";
                reasons.Add(ChapyarBT.mainDataBase.GlobalUser.ACCESS_GROUP.SEND_ORDER_PROCESS_TYPE == ChapyarBT.BUS.SendOrderProcessTypeEnum.GroupSpecificType 
                            ? "در فرآیند این آیتم، مرحله " + directionText + " وجود ندارد یا گروه دسترسی شما اجازه ارسال به آن را ندارد."
                            : "در فرآیند این آیتم، مرحله " + directionText + " وجود ندارد.");
            }

            if (CurrentRowOrderType != ChapyarBT.BUS.orderTypeEnum.sell)
                reasons.Add("مراحل فقط برای سفارش فروش است.");

            if (CurrentRowIsPishFactor)
                reasons.Add("پیش\u200Cفاکتور مرحله ندارد.");

            return reasons.Count > 0
                ? string.Join(Environment.NewLine, reasons)
                : "تغییر مرحله برای این ردیف ممکن نیست.";
        }

        // Shows the process name (or the default text) on the auto-sized phase button, keeps the
        // process ID in Tag and paints the button in the process colour.
        private void UpdatePhaseButton(Telerik.WinControls.UI.RadButton button, ChapyarBT.BUS.processesClass process, bool hasProcess, string defaultText)
        {
            // AutoSize lets the button grow to fit a long process name. The tooltip repeats the
            // full text.
            button.AutoSize = true;
            button.Text = hasProcess ? process.NAME : defaultText;
            // Tag holds the process ID only when a process exists, otherwise null.
            button.Tag = hasProcess ? (object)process.ID : null;
            toolTip1.SetToolTip(button, button.Text);
            if (hasProcess)
                ApplyProcessButtonAppearance(button, process.REAL_COLOR);
            else
                ResetProcessButtonAppearance(button);
        }

        private static void ApplyProcessButtonAppearance(Telerik.WinControls.UI.RadButton button, Color backColor)
        {
            // Colours are set on the control, on its fill element and on its text element. A
            // single-colour solid fill replaces any gradient the theme would otherwise draw.
            Color foreColor = GetReadableForeColor(backColor);

            button.BackColor = backColor;
            button.ForeColor = foreColor;
            Telerik.WinControls.Primitives.FillPrimitive fillElement = button.ButtonElement.ButtonFillElement;
            fillElement.BackColor = backColor;
            fillElement.NumberOfColors = 1;
            fillElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            button.ButtonElement.ForeColor = foreColor;
            button.ButtonElement.TextElement.ForeColor = foreColor;
        }

        private static void ResetProcessButtonAppearance(Telerik.WinControls.UI.RadButton button)
        {
            button.BackColor = SystemColors.Control;
            button.ForeColor = SystemColors.ControlText;
            Telerik.WinControls.Primitives.FillPrimitive fillElement = button.ButtonElement.ButtonFillElement;
            // Clearing the local values lets the theme's fill, gradient and text colours apply
            // again after a process colour was shown.
            fillElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            fillElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.NumberOfColorsProperty, Telerik.WinControls.ValueResetFlags.Local);
            fillElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
            button.ButtonElement.ResetValue(Telerik.WinControls.VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            button.ButtonElement.TextElement.ResetValue(Telerik.WinControls.VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
        }

        private static Color GetReadableForeColor(Color backColor)
        {
            // Computes a weighted brightness from 0 to 255. For example, yellow (255, 255, 0)
            // gives 225930 / 1000 = 225, which is above 186, so the text is black. Navy (0, 0,
            // 128) gives 14, so the text is white.
            int brightness = (backColor.R * 299 + backColor.G * 587 + backColor.B * 114) / 1000;
            return brightness > 186 ? Color.Black : Color.White;
        }

        private bool CancelBackgroundProcess()
        {
            // Returns true only when there is no current order-item object and the form is being
            // disposed. In every other case it returns false.
            if (CurrentRowOrderItemObject != null)
                return false;
            if (!this.Disposing)
                return false;
            return true;
        }
        private void ShowWaitItemDetails(bool show)
        {
            ShowWaitingBar(waitItemDetails, show);
        }
        private void ShowWaitDesign(bool show)
        {
            ShowWaitingBar(waitDesign, show);
        }
        private void ShowWaitingOrderItemsDetails(bool ShoworHide)
        {
            ShowWaitingBar(wait_DetailOrderItems, ShoworHide);
        }
        private void ReloadItemsOfOrderId(int orderId)
        {
            try
            {
                // The items table is always cleared first, so an ID of 0 leaves an empty list with
                // only the badges refreshed.
                orderDataSet.manageOrderItems.Clear();
                if (orderId == 0)
                {
                    ApplyOrderItemRollBadges();
                    return;
                }
                ShowWaitingOrderItemsDetails(true);
                ManageAllWaitingBars(true);
                // A designer value of -1 means no designer is chosen. In that case NC_designerID
                // is true and the designer filter value is -1.
                bool NC_designerID = ucFilterBar.SelectedDesigner == -1;
                int designerID = ucFilterBar.SelectedDesigner;

                bool NC_chapchiID = true;
                bool NC_workbook_designerId = true;

                // In workbook mode, an admin user sets NC_chapchiID to false, and a workbook user
                // sets NC_workbook_designerId to false instead. Any other user type, or
                // non-workbook mode, leaves both true.
                if (ChapyarBT.mainDataBase.GlobalUser != null && workBookMode && ChapyarBT.mainDataBase.GlobalUser.USER_TYPE == ChapyarBT.BUS.userTypeEnum.admin)
                    NC_chapchiID = false;
                else if (ChapyarBT.mainDataBase.GlobalUser != null && workBookMode && ChapyarBT.mainDataBase.GlobalUser.USER_TYPE == ChapyarBT.BUS.userTypeEnum.workbook)
                    NC_workbook_designerId = false;

                int inquiryStatus = ucFilterBar.SelectedInquiryStatus;
                // In workbook mode the logged-in user's ID is passed for both user filters;
                // otherwise -1 is passed. The callback loads the rows into the grid and then hides
                // the items waiting bar.
                FillOrGetOrderItems<ChapyarBT.orderDataSet.manageOrderItemsDataTable>(
                    $"order-items-by-order orderId={orderId}",
                    () => manageOrderItemsTableAdapter.GetDataByOrderID(orderId, designerID, NC_designerID,
                                                                        workBookMode ? ChapyarBT.mainDataBase.GlobalUserID : -1, NC_chapchiID,
                                                                        workBookMode ? ChapyarBT.mainDataBase.GlobalUserID : -1, NC_workbook_designerId,
                                                                        inquiryStatus, hasOnlineModule),
                    orderItems =>
                    {
                        LoadOrderItemsIntoGrid(orderItems);
                        ShowWaitingOrderItemsDetails(false);
                    });
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(ex, true, "", "ReloadItemsOfOrderId");
            }
        }
    }
}
