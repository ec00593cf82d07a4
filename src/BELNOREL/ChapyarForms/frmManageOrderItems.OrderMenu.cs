/*
 * Builds the entries of the order grid's context menus and keeps the form's order selection in
 * step with notifications it observes. Each Add helper registers one labelled item, usually with
 * an icon, either on a context menu or under a parent item returned by another helper, and wires
 * it to a click handler. OnNext(SelectionDetails) adds, replaces or removes orders in
 * _selectedOrders on the UI thread. The list-changed handler then relabels and shows or hides the
 * bulk order buttons from the chosen-row count and from what orderBus says about the selected
 * orders. OnNext(string) shows incoming messages as a toast.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionManager;
using BELNOREL.SharedControls;
using WelsaNex.Business;
using WelsaNex.Business.BusinessObject;
using WelsaNex.UserControls;
using BELNOREL.ChapyarForms.RelatedUserControls;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Net.Http;
using BELNOREL.IChapyarForms;
using ChapyarHelper.ToastNotification;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls.UI;

#endregion

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageOrderItems : MyRadForm, IPrewarmRefreshable, IObserver<SelectionDetails>,
        IObserver<string>
    {
        private void AddMergeIntoThisOrder(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "ادغام در این فاکتور", MergeIntoThisOrder_Click);
        }

        /// <summary>
        /// Does nothing once the form is concluded or when the current row has no positive order
        /// id.
        /// </summary>
        private void MergeIntoThisOrder_Click(object sender, EventArgs e)
        {
            if (IsConcluded)
                return;

            if (CurrentRowOrderId <= 0) return;

            // Looks for a merge window that is already open and reuses it, so repeated clicks do
            // not stack several merge windows.
            var mergeForm = Application.OpenForms.OfType<FrmMergeFactors>().FirstOrDefault();
            if (mergeForm == null)
            {
                // A newly created merge window becomes a child of this form's MDI parent, so it
                // opens beside this form and not inside it.
                mergeForm = new FrmMergeFactors { MdiParent = MdiParent };
                mergeForm.Show();
            }

            // Runs for both a reused and a new window, so the merge window always gets the current
            // row's order as its destination.
            mergeForm.SetDestinationOrder(CurrentRowOrderId);
            mergeForm.Activate();
        }


        private void AddEditOrder(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "ویرایش سفارش", btnEdit_Click, Properties.Resources.edit4);
        }

        /// <summary>
        /// Returns the new item so the person submenu helpers below can hang their entries under
        /// it.
        /// </summary>
        private RadMenuItem AddPersonOperation(RadDropDownMenu contextMenu)
        {
            return AddMenuItem(contextMenu, "عملیات مرتبط با فرد", Properties.Resources.person4);
        }

        private void AddPersonInfo(RadMenuItem parent)
        {
            AddMenuItem(parent, "اطلاعات فرد", itemPersonInfo_Click, Properties.Resources.person4);
        }

        private void AddPersonAccount(RadMenuItem parent)
        {
            AddMenuItem(parent, "صورت‌حساب فرد", itemPersonAccount_Click, Properties.Resources.account_report_20x20_1);
        }

        private void AddOpenPersonDefaultPath(RadMenuItem parent)
        {
            AddMenuItem(parent, "بازکردن پوشه این فرد", itemOpenPersonDefaultPath_Click, Properties.Resources.open7);
        }

        private RadMenuItem AddCompanyOperation(RadDropDownMenu contextMenu)
        {
            // The cast pins the null to the overload that takes an image, so this parent item is
            // created without an icon.
            return AddMenuItem(contextMenu, "عملیات مرتبط با سازمان", (System.Drawing.Image)null);
        }

        private void AddCompanyAccount(RadMenuItem parent)
        {
            AddMenuItem(parent, "صورت‌حساب سازمان", itemCompanyAccount_Click, Properties.Resources.account_report_20x20_1);
        }

        private void AddCompanyInfo(RadMenuItem parent)
        {
            AddMenuItem(parent, "اطلاعات سازمان", itemCompanyInfo_Click, Properties.Resources.company3);
        }

        private void AddRemoveCompletely(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "حذف کامل سفارش", btnRemoveCompleteLy_Click, Properties.Resources.delete);
        }

        private void AddRelateOrderServices(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "مشاهده خدمات کلی سفارش", itemRelateOrderServices_Click, Properties.Resources.service_16x16);
        }

        private void AddPartnerReport(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "گزارش واسط‌ها", itemPartnerReport_Click, Properties.Resources.report1);
        }

        private void AddSelectRelateProject(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "تخصیص پروژه", itemSelectRelateProject_Click, Properties.Resources.project2);
        }

        private void AddProfitReport(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "گزارش سود و زیان", itemProfitReport_Click, Properties.Resources.report3);
        }

        private void AddSendSMS(RadMenuItem parent)
        {
            AddMenuItem(parent, "ارسال پیامک به این فرد", itemSendSMS_Click, Properties.Resources.send5);
        }

        private void AddShowOrderTicket(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "مشاهده تیکت‌های مرتبط", ShowOrderTicket_Click, Properties.Resources.ticket_20x20_1);
        }

        private void AddCopyOrder(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "ثبت مجدد سفارش", itemCopyOrder_Click, Properties.Resources.add);
        }

        private void AddAcceptEstelam(RadDropDownMenu contextMenu)
        {
            // Inserting at index 1 puts this entry second in the menu, not at the end like the
            // appended entries.
            InsertMenuItem(contextMenu, 1, "تایید استعلام و نمایش مبلغ به مشتری", itemAcceptEstelam_Click,
                Properties.Resources.ok);
        }

        private void AddMakeOrderEstelam(RadDropDownMenu contextMenu)
        {
            InsertMenuItem(contextMenu, 1, "تبدیل به استعلامی و عدم نمایش قیمت به مشتری", itemMakeOrderEstelam_Click,
                Properties.Resources.cancel2);
        }

        private void AddShowRelatedAccountngDocs(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "نمایش اسناد حسابداری مرتبط با سفارش", ItemShowRelatedAccountngDocs_Click,
                Properties.Resources.bill_20);
        }

        private void AddShowRelatedSanadAnbars(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "مشاهده اسناد انبارداری مرتبط", ItemShowRelatedSanadAnbars_Click,
                Properties.Resources.box_info_16x16_1);
        }

        private void AddShowInAdvancedAutomation(RadDropDownMenu contextMenu, bool forItem)
        {
            // The lambda reads CurrentRowOrderId and CurrentRowOrderItemId when clicked, not when
            // the menu is built. forItem decides whether the item id or 0 is passed.
            AddMenuItem(contextMenu, "مشاهده در اتوماسیون پیشرفته",
                (sender, e) => AdvancedAutomationNavigator.Show(CurrentRowOrderId, forItem ? CurrentRowOrderItemId : 0),
                Properties.Resources.automation1_16x16);
        }

        private void AddPrintDeliveryDocument(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "چاپ سند تحویل آیتم", itemPrintDeliveryDocument_Click, Properties.Resources.delivery1);
        }

        private void AddPricelessModePrintDocument(RadDropDownMenu contextMenu)
        {
            AddMenuItem(contextMenu, "چاپ حواله انبار", ItemPricelessModeDocument_Click, Properties.Resources.print1);
        }


        public void OnNext(SelectionDetails selectedRow)
        {
            try
            {
                // The local function holds the list update so the same code can run directly or be
                // marshalled onto the UI thread.
                void action()
                {
                    // get the current row
                    var modifiedOrder = selectedRow.Order;

                    // update IsChecked state
                    modifiedOrder.IsChecked = selectedRow.IsChecked;

                    // find existing order
                    var existingOrderIndex = _selectedOrders.FirstOrDefault(o => o.OrderID == modifiedOrder.OrderID);
                    // existingOrderIndex holds the matching order object; IndexOf below looks up
                    // its position.
                    if (existingOrderIndex != null)
                    {
                        if (selectedRow.IsChecked)
                        {
                            // update if checked
                            int index = _selectedOrders.IndexOf(existingOrderIndex);
                            // Replacing in place keeps the order's position and stores the newer
                            // object, which already has IsChecked set. For example, checking order
                            // 5 when it is not in the list appends it. Unchecking it later removes
                            // it. Unchecking an order that was never added changes nothing.
                            _selectedOrders[index] = modifiedOrder;
                        }
                        else
                        {
                            // remove if unchecked
                            _selectedOrders.Remove(existingOrderIndex);
                        }
                    }
                    else if (selectedRow.IsChecked)
                    {
                        // add if checked and not exists
                        _selectedOrders.Add(modifiedOrder);
                    }
                }
                
                // Invoke waits until the action has run on the UI thread. The return stops it from
                // running a second time on the calling thread.
                if (InvokeRequired)
                {
                    Invoke(new Action(action));
                    return;
                }

                action();

            }
            catch (Exception ex)
            {
                // Failures are logged here and not rethrown to the notifying source.
                ErrorManager.writeError(ex);
            }
        }

        public void OnError(Exception error)
        {
            // Errors reported by the source are only logged; the selection is left as it is.
            ErrorManager.writeError(error, false);
        }

        /// <summary>
        /// Completion of the source needs no action on this form.
        /// </summary>
        public void OnCompleted()
        {
        }

        private void SelectedOrders_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Invoke blocks the caller until the buttons are updated. It is used without an
            // InvokeRequired check.
            Invoke(new Action(() =>
            {
                // Labels return to their single-order text only if the buttons were widened before
                // and fewer than two rows are chosen. Between those states the text is left alone.
                if (buttonWidthChanged && dgvOrders.ChoosedIDs.Count < 2)
                {
                    ShrinkOrderSelectionButtons();
                    btnDelete.Text = "حذف سفارش";
                    btnDone_order.Text = "تمام شد.";
                    btnRevertDone_order.Text = "اصلاح اتمام";
                }
                else if (dgvOrders.ChoosedIDs.Count >= 2)
                {
                    // The branch is chosen by dgvOrders.ChoosedIDs, but the counts in the labels
                    // come from _selectedOrders. With three selected orders, two of them
                    // finishable, the labels read a delete of 3 and a finish of 2.
                    WidenOrderSelectionButtons();
                    btnDelete.Text = $"حذف {_selectedOrders.Count()} سفارش";
                    btnDone_order.Text =
                        $"{_selectedOrders.Count(o => orderBus.IsFinishable(o))} سفارش تمام شد.";
                    btnRevertDone_order.Text =
                        $"اصلاح اتمام {_selectedOrders.Count(o => orderBus.IsReturnable(o))} سفارش";
                }

                // Visibility is set on every change, apart from the label branch. An empty
                // selection, or one with no qualifying order, hides each button.
                btnDone_order.Visible = _selectedOrders.Any(order => orderBus.IsFinishable(order));
                btnRevertDone_order.Visible = _selectedOrders.Any(order => orderBus.IsReturnable(order));
            }));
        }

        public void OnNext(string message)
        {
            // BeginInvoke queues the toast without blocking the thread that sent the message.
            BeginInvoke(new Action(() =>
            {
                toastHelper.DisplayToastNotification(ToastNotificationType.story1, "توجه", message, this, 3000, 3);
            }));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
