/*
 * Handles the order-items form's edit buttons, keyboard shortcuts, paging and the grid's
 * right-click menu, along with the print, material, ticket and account actions started from that
 * menu. Most handlers read the selected row of dgvOrderItems through the CurrentRow* properties
 * and open a modal form. After a submitted edit they reload both the item row and its parent
 * order. Paging state (jump and loadNumber) is shared by LoadNext and btnLoadPrev_Click, and both
 * are gated on SearchInProgress. Exceptions go to ErrorManager instead of reaching the user as
 * unhandled errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using toolsSpace;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.UtilLib;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.IChapyarForms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using WelsaNex.Business.BusinessObject;
using System.Windows.Forms.DataVisualization.Charting;
using WelsaNex.Business;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices;
using WelsaNex.UserControls;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;
using AuthorizationHelper = BELNOREL.ChapyarBT.BUS.AuthorizationHelper;
using ChapyarHelper.ToastNotification;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageOrderItems : MyRadForm, IPrewarmRefreshable, IObserver<SelectionDetails>, IObserver<string>
    {
        #region button

        #region btnEdit
        /// <summary>
        /// Edits the order that owns the selected item, using the cached current-row object rather
        /// than a fresh database read. Before the editor opens, three gates apply in order: the
        /// item status, the user type, and a per-order-type permission.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no selection there is no current row, so every CurrentRow* value below would be
            // meaningless.
            if (dgvOrderItems.SelectedRows.Count <= 0) return;
            // Status code 2 is refused with the same message itemEditOrderItem_Click shows for the
            // حذف_شده status.
            if (CurrentRowOrderItemObject.itemStatus == 2)
            {
                tools.showMessageBox("خطا", "سفارش حذف‌شده قابل ویرایش نیست", false, rightToLeft: RightToLeft.Yes);
                return;
            }
            // Status code 3 blocks only users whose USER_TYPE is Limited; other user types pass
            // through to the permission switch.
            if (CurrentRowOrderItemObject.itemStatus == 3
                && mainDataBase.GlobalUser.USER_TYPE == userTypeEnum.Limited)
            {
                tools.showMessageBox("خطا", "مجاز به ویرایش این آیتم نیستید", false, rightToLeft: RightToLeft.Yes);
                return;
            }
            // Each listed order type needs its own edit permission, and CheckAccess returning
            // false aborts silently here. Order types not listed in the switch skip this
            // permission check entirely.
            switch (CurrentRowOrderType)
            {
                case orderTypeEnum.رول_چاپ:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.edit_RollPrintOrder, accessTypeEnum.Access, mainDataBase.GlobalUserID)) return;
                    break;
                case orderTypeEnum.در_حال_چاپ:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.edit_perPrintOrder, accessTypeEnum.Access, mainDataBase.GlobalUserID)) return;
                    break;
                case orderTypeEnum.رول:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.edit_RollContinousOrder_accReqs, accessTypeEnum.Access, mainDataBase.GlobalUserID)) return;
                    break;
                case orderTypeEnum.تک_برگی:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.edit_PageContinousOrder, accessTypeEnum.Access, mainDataBase.GlobalUserID)) return;
                    break;
            }
            // The using block disposes the editor once the modal dialog closes, whether or not the
            // user submitted.
            using (frmOrder f = new frmOrder())
            {
                f.Open(InsertEditDeleteEum.Edite, CurrentRowOrderId, CurrentRowOrderType, false);
                f.ShowDialog();
                // Both reloads run only after a submit. The item row is refreshed first, then the
                // order row, keyed by the order id captured before the dialog opened.
                if (f.submitted)
                {
                    ReloadCurrentOrderItem();
                    ReloadProvidedOrderId(CurrentRowOrderId);
                }
            }
        }
        #endregion
        /// <summary>
        /// Form-level shortcuts: Enter searches, Ctrl+Alt+W saves grid column data, Ctrl+Alt+D
        /// toggles design mode, and F5 refreshes. Each combination checks its modifier keys
        /// explicitly, so for example Ctrl+Enter triggers nothing.
        /// </summary>
        private void frmManageOrderItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !e.Shift && !e.Control && !e.Alt)
            {
                // Enter starts a search only while focus is inside the search panel, so pressing
                // Enter in the grids or other controls does not run one.
                if (pnlSearch.ContainsFocus)
                {
                    btnSearch_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                // The saved column data is labelled by view (items only, or orders plus items) and
                // by workBookMode. In orders view both grids are written under the same section
                // label.
                if (!showOrders)
                {
                    if (!workBookMode)
                    {
                        accessGroupUtils.writeColumnsData(Name, dgvOrderItems
                            , "مدیریت آیتم‌ها", "جدول آیتم‌ها");
                    }
                    else
                    {
                        accessGroupUtils.writeColumnsData(Name, dgvOrderItems
                            , "کارتابل آیتمی", "جدول آیتم‌ها");
                    }
                }
                else
                {
                    if (!workBookMode)
                    {
                        accessGroupUtils.writeColumnsData(Name, dgvOrders
                            , "مدیریت سفارشات", "جدول سفارشات");
                        accessGroupUtils.writeColumnsData(Name, dgvOrderItems
                            , "مدیریت سفارشات", "جدول آیتم‌ها");
                    }
                    else
                    {
                        accessGroupUtils.writeColumnsData(Name, dgvOrders
                            , "کارتابل سفارشی", "جدول سفارشات");
                        accessGroupUtils.writeColumnsData(Name, dgvOrderItems
                            , "کارتابل سفارشی", "جدول آیتم‌ها");
                    }
                }
            }
            else if (e.KeyCode == Keys.D && !e.Shift && e.Control && e.Alt)
            {
                // Only flips the flag; whatever depends on _designMode reads it elsewhere.
                _designMode = !_designMode;
            }
            else if (e.KeyCode == Keys.F5 && !e.Shift && !e.Alt && !e.Control)
            {
                btnRefresh_Click(null, null);
            }

            // This runs after the shortcut branches and for every key, so the files control also
            // receives keys such as F5 that were already handled above.
            if (ucOrderItemFiles1.Focused)
            {
                ucOrderItemFiles1.ProcessKeyDown(sender, e);
            }

        }

        #region loadNumbers
        private void btnLoadNext_Click(object sender, EventArgs e)
        {
            LoadNext();
        }

        /// <summary>
        /// Loads the next page. jump counts pages already shown, so the page loaded now spans
        /// jump*loadNumber to (jump+1)*loadNumber, after which jump is incremented. Example with
        /// loadNumber 50: from jump 0 it loads 0–50 and sets jump to 1 with Prev disabled; the next
        /// call loads 50–100 and sets jump to 2 with Prev enabled.
        /// </summary>
        private void LoadNext(bool formLoadFirstTime = false)
        {
            try
            {

                // The guard returns before jump changes, so a refused request leaves the page
                // counter matching the rows on screen.
                if (!ValidateSearchInprogress()) return;
                ApplyLoadNumberButtonCaptions();
                // The same range text is written to both the item and order labels so the two
                // views stay in sync.
                lblLoadNumber_orders.Text = lblLoadNumber.Text = string.Format(LoadText, jump * loadNumber, (jump + 1) * loadNumber);
                fillOrderItems(jump * loadNumber, (jump + 1) * loadNumber, formLoadFirstTime, printModeEnum.None);
                jump++;

                // jump > 1 means at least one earlier page exists; on the first page Prev stays
                // disabled.
                btnLoadPrev.Enabled = btnLoadPrev_orders.Enabled = jump > 1;
            }

            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        /// <summary>
        /// Returns false and shows a warning toast while another search is running; callers must
        /// check it before touching paging state.
        /// </summary>
        private bool ValidateSearchInprogress()
        {
            if (SearchInProgress)
            {
                toastHelper.DisplayToastNotification(ToastNotificationType.Warning, "خطا", "جستجوی دیگری در حال انجام هست. کمی صبر کنید.", this);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Steps back one page by decrementing jump first and then loading (jump-1)*loadNumber to
        /// jump*loadNumber. Example with loadNumber 50: from jump 2 it becomes 1 and reloads 0–50,
        /// which mirrors LoadNext so the next LoadNext call again loads 50–100.
        /// </summary>
        private void btnLoadPrev_Click(object sender, EventArgs e)
        {

            try
            {
                if (!ValidateSearchInprogress()) return;
                ApplyLoadNumberButtonCaptions();
                jump--;
                lblLoadNumber_orders.Text = lblLoadNumber.Text = string.Format(LoadText, (jump - 1) * loadNumber, jump * loadNumber);
                btnLoadPrev.Enabled = btnLoadPrev_orders.Enabled = jump > 1;
                fillOrderItems((jump - 1) * loadNumber, jump * loadNumber, false, printModeEnum.None);

            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.عمومی, subErrors.خطای_نا_مشخص, ex);
            }
        }
        #endregion  loadNumbers

        #region manageItems

        #region ContextMenu
        /// <summary>
        /// Builds the item grid's context menu only when a row is selected and the menu was opened
        /// from a data cell, so right-clicking headers or empty space adds nothing. IsConcluded
        /// hides every entry that changes data: merge, edit, settlement and material management.
        /// </summary>
        private void dgvOrderItem_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            RadMenuItem ItemPersonOperation;

            if (dgvOrderItems.SelectedRows.Count > 0)
            {
                tools.SetFont(e.ContextMenu, ConfigWrapper.Instance.GlobalFontFamily, FontStyle.Regular);
                if (e.ContextMenuProvider is GridDataCellElement)
                {
                    if (!IsConcluded)
                        AddMergeIntoThisOrder(e.ContextMenu);
                    if (!IsConcluded)
                    {
                        AddEditOrderItem(e.ContextMenu);
                        AddMenuItemSeprator(e.ContextMenu);
                        // Tracks whether any settlement entry was added, so a separator is drawn
                        // only after a non-empty group.
                        var addedMenuBefore = false;
                        // The two settlement conditions exclude each other through
                        // CurrentRowIsTasvye, so at most one group of entries is added. Deleted
                        // orders get neither group.
                        if (CurrentRowOrderStatus != orderStatusEnum.حذف_شده
                            && !CurrentRowIsTasvye
                            && !CurrentRowIsPishFactor
                            )
                        {
                            AddReceiveRemainOrder(e.ContextMenu);
                            AddTasvyeManually(e.ContextMenu);
                            addedMenuBefore = true;
                        }
                        if (CurrentRowOrderStatus != orderStatusEnum.حذف_شده
                            && CurrentRowIsTasvye
                            && CurrentRowTasvyeType == TasvyeTypeEnum.BeforeLeaving)
                        {
                            AddKhoroojAzTasvye(e.ContextMenu);
                            addedMenuBefore = true;
                        }
                        if (addedMenuBefore)
                            AddMenuItemSeprator(e.ContextMenu);
                    }
                    AddReprintOrder(e.ContextMenu);
                    AddRollUse(e.ContextMenu);
                    AddPricelessModePrintDocument(e.ContextMenu);
                    // Reprinting several orders is offered only when rows are ticked in the orders
                    // grid, not in the items grid.
                    if (dgvOrders.ChoosedIDs.Any())
                        AddReprintSelectedOrders(e.ContextMenu);

                    AddPrintGardeshKar(e.ContextMenu);
                    AddPrintDeliveryDocument(e.ContextMenu);
                    AddPrintDeliveryInfo(e.ContextMenu, true);
                    AddMenuItemSeprator(e.ContextMenu);
                    if (!IsConcluded)
                    {
                        AddManageMaterial(e.ContextMenu);
                        AddManageMaterialKala(e.ContextMenu);
                        AddShowUsingMaterialSanads(e.ContextMenu);
                        AddMenuItemSeprator(e.ContextMenu);
                    }
                    AddViewOrderLog(e.ContextMenu, true);
                    AddRegisterSubmitRequest(e.ContextMenu);
                    AddMenuItemSeprator(e.ContextMenu);
                    // The person entries are children of the returned submenu item, not top-level
                    // entries of the context menu.
                    ItemPersonOperation = AddPersonOperation(e.ContextMenu);
                    AddPersonInfo(ItemPersonOperation);
                    AddPersonAccount(ItemPersonOperation);
                    AddOpenPersonDefaultPath(ItemPersonOperation);
                    AddSendSMS(ItemPersonOperation);

                    // A company id of -1 is treated as "no company", and the company submenu is
                    // left out.
                    if (CurrentRowPersonCompanyId != -1)
                    {
                        var ItemCompanyOperation = AddCompanyOperation(e.ContextMenu);
                        AddCompanyAccount(ItemCompanyOperation);
                        AddCompanyInfo(ItemCompanyOperation);
                    }

                    AddMenuItemSeprator(e.ContextMenu);
                    AddShowRelatedSanadAnbars(e.ContextMenu);
                    AddShowOrderTicket(e.ContextMenu);
                    // The null check comes before itemStatus is read, so a missing row object
                    // cannot throw here.
                    if (CurrentRowOrderItemObject != null && CurrentRowOrderItemObject.itemStatus != 2)
                        AddShowInAdvancedAutomation(e.ContextMenu, true);

                }
            }
        }

        /// <summary>
        /// Collects the ids of every selected item, fetches their delivery requests, and shows a
        /// report. If the lookup returns null or an empty list, the user gets a message instead of
        /// an empty report.
        /// </summary>
        private void PrintDeliveryInfo_Click(object sender, EventArgs e)
        {
            try
            {
                var bus = new DeliveryRequestBus();
                var items = new List<int>();
                foreach (var item in dgvOrderItems.SelectedRows)
                {
                    // This iterates only the selected rows, so the report covers the selected
                    // items. A null orderItemID cell would throw here and
                    // end in the catch.
                    var id = Convert.ToInt32(item.Cells["orderItemID"].Value.ToString());
                    items.Add(id);
                }
                var deliveryInfo = bus.ListByOrderItemIDS(items);
                if (deliveryInfo == null || !deliveryInfo.Any())
                {
                    tools.showMessageBox("خطا*", "برای رکوردهای انتخاب شده هیچ درخواست ارسالی ثبت نشده است", false, rightToLeft: RightToLeft.Yes);
                    return;
                }
                // The false argument is passed through as isOrder to
                // ReportProvider.PreparePrintDeliveryInfo.
                ShowDeliveryRequestReport(false, deliveryInfo);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        /// <summary>
        /// A thin wrapper; all report building happens in ReportProvider.
        /// </summary>
        private void ShowDeliveryRequestReport(bool isOrder, List<DeliveryRequestVO> data)
        {
            ReportProvider.PreparePrintDeliveryInfo(isOrder, data);
        }

        #region Print Delivery Documents
        /// <summary>
        /// Loads each selected item from the database and its parent order, loading each parent
        /// order only once. Example: three items from two orders give three item objects and two
        /// order objects.
        /// </summary>
        private void itemPrintDeliveryDocument_Click(object sender, EventArgs e)
        {
            try
            {
                var orders = new List<orderClass>();
                var orderItems = new List<orderItemsClass>();
                foreach (var item in dgvOrderItems.SelectedRows)
                {
                    var id = Convert.ToInt32(item.Cells["orderItemID"].Value.ToString());
                    var oic = new orderItemsClass();
                    oic.select(id);
                    orderItems.Add(oic);
                    // This de-duplication keys on order ID, so items sharing an order do not cause
                    // repeated order reads.
                    if (!orders.Where(x => x.ID == oic.ORDER_ID).Any())
                    {
                        var o = new orderClass(0);
                        o.select(oic.ORDER_ID);
                        orders.Add(o);
                    }
                }

                ReportProvider.PreparePrintDeliveryDocument(true, orders, orderItems);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }
        #endregion

        /// <summary>
        /// Edits a single item inside its order editor. Unlike btnEdit_Click, it re-reads the item
        /// from the database, so status checks use current data, and it passes the item id so the
        /// editor can target that item.
        /// </summary>
        private void itemEditOrderItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrderItems.SelectedRows.Count > 0)
                {
                    var orderItemID = CurrentRowOrderItemId;
                    var processID = -1;
                    if (dgvOrderItems.SelectedRows[0].Cells["orderItemLastFlowID"].Value != null)
                        int.TryParse(dgvOrderItems.SelectedRows[0].Cells["orderItemLastFlowID"].Value.ToString(), out processID);

                    var itemProcessID = -1;
                    if (dgvOrderItems.SelectedRows[0].Cells["itemProcessID"].Value != null)
                        int.TryParse(dgvOrderItems.SelectedRows[0].Cells["itemProcessID"].Value.ToString(), out itemProcessID);

                    var ObjOrderItems = new orderItemsClass();
                    ObjOrderItems.select(orderItemID);
                    var agps = new accessGroupProcessClass();
                    // For the در_حال_تکمیل status only, the user's access group must be allowed to
                    // edit at the item's current process and flow step. Other statuses skip this
                    // stage check.
                    if (ObjOrderItems.STATUS == orderStatusEnum.در_حال_تکمیل)
                    {
                        if (!agps.IsAllowEditOrderItem(mainDataBase.GlobalUser.ACCESS_GROUP_ID, ObjOrderItems.LAST_PROCESS_ID, ObjOrderItems.LastFlowID))
                        {
                            tools.showMessageBox("خطا", "شما اجازه ویرایش این آیتم در این مرحله را ندارید.", false, rightToLeft: RightToLeft.Yes);
                            return;
                        }
                    }
                    if (ObjOrderItems.STATUS == orderStatusEnum.حذف_شده)
                    {
                        tools.showMessageBox("خطا", "سفارش حذف‌شده قابل ویرایش نیست", false, rightToLeft: RightToLeft.Yes);
                        return;
                    }
                    if (ObjOrderItems.STATUS == orderStatusEnum.تحویل_شده
                        && mainDataBase.GlobalUser.USER_TYPE == userTypeEnum.Limited)
                    {
                        tools.showMessageBox("خطا", "مجاز به ویرایش این آیتم نیستید", false, rightToLeft: RightToLeft.Yes);
                        return;
                    }
                    // The switch uses the freshly loaded ORDER_TYPE rather than the grid's cached
                    // type. Types not listed pass without an extra permission check.
                    switch (ObjOrderItems.ORDER_TYPE)
                    {
                        case orderTypeEnum.رول_چاپ:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.edit_RollPrintOrder, accessTypeEnum.Access, mainDataBase.GlobalUserID)) return;
                            break;
                        case orderTypeEnum.در_حال_چاپ:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.edit_perPrintOrder, accessTypeEnum.Access, mainDataBase.GlobalUserID)) return;
                            break;
                        case orderTypeEnum.رول:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.edit_RollContinousOrder_accReqs, accessTypeEnum.Access, mainDataBase.GlobalUserID)) return;
                            break;
                        case orderTypeEnum.تک_برگی:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.edit_PageContinousOrder, accessTypeEnum.Access, mainDataBase.GlobalUserID)) return;
                            break;
                    }
                    using (var f = new frmOrder())
                    {
                        // This is set before Open is called.
                        f.ToBeEditOrderItemID = orderItemID;
                        f.Open(InsertEditDeleteEum.Edite, ObjOrderItems.ORDER_ID, ObjOrderItems.ORDER_TYPE, false);
                        f.ShowDialog();
                        if (f.submitted)
                        {
                            ReloadCurrentOrderItem();
                            // The reload uses ORDER_ID from the loaded item, not the grid's
                            // current row.
                            ReloadProvidedOrderId(ObjOrderItems.ORDER_ID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.عمومی, subErrors.خطا_در_ویرایش_آیتم, ex);
            }
        }

        /// <summary>
        /// Opens the delivery request form for the selected items, but only when they all share one
        /// personID cell value. Example: two rows of person 5 and one of person 7 group into 2 and
        /// are refused. With nothing selected the count is 0, and the form opens with empty lists.
        /// </summary>
        private void itemRegisterSubmiteRequest_Click(object sender, EventArgs e)
        {
            var items = dgvOrderItems.SelectedRows;
            var items_grouped_by_persons = items.GroupBy(x => x.Cells["personID"].Value).Count();
            if (items_grouped_by_persons > 1)
            {
                tools.showMessageBox("اخطار", "آیتم های انتخابی باید مربوط به یک کاربر باشند", false, rightToLeft: RightToLeft.Yes);
            }
            else
            {
                using (var f = new frmDeliveryReport())
                {
                    // Each orderItemID cell value is cast directly to int.
                    f.Open(dgvOrderItems.SelectedRows, dgvOrderItems.SelectedRows.Select(p => (int)p.Cells["orderItemID"].Value).ToList());
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same id collection as btnManageMaterial_Click, but it passes false as the service flag
        /// to PerformInsertingItems.
        /// </summary>
        private void itemManageMaterial_kala_Click(object sender, EventArgs e)
        {
            var items = new List<int>();
            foreach (var item in dgvOrderItems.SelectedRows)
            {
                var id = Convert.ToInt32(item.Cells["orderItemID"].Value.ToString());
                items.Add(id);
            }
            PerformInsertingItems(items, false);
        }

        /// <summary>
        /// Opens tickets filed against the selected row's order (refTypeEnum.Order) for the row's
        /// person.
        /// </summary>
        private void ShowOrderTicket_Click(object sender, EventArgs e)
        {
            if (dgvOrderItems.SelectedRows.Count > 0)
            {
                using (var f = new frmManageTickets(CurrentRowOrderId, refTypeEnum.Order, CurrentRowPersonId))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Looks up the material-usage document recorded against the selected item and opens the
        /// document search form filtered to it. If none is recorded, the user is told and nothing
        /// opens.
        /// </summary>
        private void itemShowUsingMaterialSanads_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrderItems.SelectedRows.Count > 0)
                {
                    // Both ids are read before the dialog and the row reload, so the service panel
                    // reopens for the same order and item the user started from.
                    var orderItemId = CurrentRowOrderItemId;
                    var orderId = CurrentRowOrderId;
                    var imsi = new UsingMaterialSanadItemsClass();
                    if (imsi.SelectByRefIDRefType(orderItemId, refTypeEnum.orderItemServices))
                    {
                        using (var f = new FrmSearchSanadAnbar())
                        {
                            f.UsingMaterialSanadID = imsi.UsingMaterialSanadID;
                            f.ShowDialog();
                            ReloadCurrentOrderItem();
                            ucOrderItemServicePanel1.Open(orderId, orderItemId);
                        }
                    }
                    else
                    {
                        tools.showMessageBox("خطا", "برای این آیتم سند مواد مصرفی زده نشده است", false, rightToLeft: RightToLeft.Yes);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.عمومی, subErrors.خطا_در_نمایش_سند_مواد_مصرفی, ex);
            }
        }

        /// <summary>
        /// Gathers every selected item id and passes true as the service flag.
        /// </summary>
        private void btnManageMaterial_Click(object sender, EventArgs e)
        {
            var items = new List<int>();
            foreach (var item in dgvOrderItems.SelectedRows)
            {
                var id = Convert.ToInt32(item.Cells["orderItemID"].Value.ToString());
                items.Add(id);
            }
            PerformInsertingItems(items, true);
        }

        /// <summary>
        /// Opens the material form without blocking and keeps it above other windows. The form is
        /// shown before items are inserted into it. If the insertion leaves it with zero items, it
        /// is closed at once, so the user never sees an empty form.
        /// </summary>
        private void PerformInsertingItems(List<int> items, bool service)
        {
            var f = new frmManageMaterial();
            var umscists = new List<UsingMaterialSanadItemsClass>();
            f.umsicList = umscists;
            f.TopMost = true;
            f.mainParent = this;
            f.Show();
            f.PerformInsertingItems(items, service);
            if (f.ItemCount == 0)
            {
                f.PerformClose();
                return;
            }

        }

        private void btnPrintFactor_Click(object sender, EventArgs e)
        {
            try
            {
                PrintSingleOrder(CurrentRowOrderId);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
        }

        /// <summary>
        /// Prints the order's factor report only when PrintingIsAuthorized allows that order id.
        /// When pricelessMode is true, the flag is passed to the printing form, which prints the
        /// same report in that mode.
        /// </summary>
        private void PrintSingleOrder(int orderId, bool pricelessMode = false)
        {
            if (PrintingIsAuthorized(orderId))
            {
                var o = new orderClass(0);
                o.select(orderId);
                using (var frmp = new frmPrinting())
                {
                    frmp.oc = o;
                    frmp._personID = o.PERSON_ID;
                    frmp.reportType = reportFilesEnum.factorOrder;
                    frmp.IsPricelessMode = pricelessMode;
                    frmp.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Requires View access on print_ProcessCoworker_frm and then loads the current row's
        /// order, so the report always covers the whole order rather than a single item.
        /// </summary>
        private void btnPrintFormGardeshKar_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.print_ProcessCoworker_frm, accessTypeEnum.View, mainDataBase.GlobalUserID)) return;
            var o = new orderClass(0);
            o.select(CurrentRowOrderId);
            ReportProvider.prepareGardeshKar(o);
        }

        /// <summary>
        /// Opens the person's account report. showingDebtSanads is true only when the sender passed
        /// in equals the string "ItemShowRelatedAccountngDocs_Click", so callers pick this mode by
        /// passing that string as the sender instead of a control.
        /// </summary>
        private void itemPersonAccount_Click(object sender, EventArgs e)
        {
            var showingDebtSanads = sender.Equals("ItemShowRelatedAccountngDocs_Click");
            using (var f = new frmAccountReport("", IsConcluded, Enums.AccountReportPageType.Person
                , CurrentRowPersonId, showingDebtSanads, CurrentRowOrderId))
            {
                f.ShowDialog();
                // After the report closes, the row of the active view is refreshed: the order row
                // in orders view, otherwise the item row.
                if (showOrders)
                    ReloadProvidedOrderId(CurrentRowOrderId);
                else
                    ReloadCurrentOrderItem();
            }
        }

        /// <summary>
        /// Opens the person form read-only for the selected row's person.
        /// </summary>
        private void itemPersonInfo_Click(object sender, EventArgs e)
        {
            var id = CurrentRowPersonId;
            using (var frm = new FrmPerson())
            {
                frm.JustForShow = true;
                frm.ID = id;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the company-level account report for the row's company. Unlike the person report,
        /// nothing is reloaded afterwards.
        /// </summary>
        private void itemCompanyAccount_Click(object sender, EventArgs e)
        {
            using (var f = new frmAccountReport("", IsConcluded, Enums.AccountReportPageType.Company, CurrentRowPersonCompanyId))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the company form read-only for the row's company id.
        /// </summary>
        private void itemCompanyInfo_Click(object sender, EventArgs e)
        {
            var id = CurrentRowPersonCompanyId;
            using (var frm = new frmCompany())
            {
                frm.justForShow = true;
                frm.ID = id;
                frm.ShowDialog();
            }
        }

        #endregion


        #endregion manageItems

        #endregion button
    }
}
