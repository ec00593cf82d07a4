/*
 * Runs the account report form's print, close, toggle and edit actions. Printing first checks that
 * an account is selected and that the user may print this page type. It then builds a title, a
 * date caption and totals, fills any missing per-item price and count cache entries for order rows
 * in the transaction grid, and passes everything to the report provider. Editing opens the order,
 * cheque or transaction editor according to the selected row's reference type. If that editor
 * reports a submit, RefreshData reloads the affected transaction rows in place and recomputes the
 * summary and balance. All of these share pageType, the binding source's current row,
 * accountingDataSet and the sarfaslCode and columnName fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using static BELNOREL.ChapyarBT.accountingDataSet;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.ValueObject;
using BELNOREL.Enums;
using BELNOREL.ReportLib;
using BELNOREL.IChapyarBT.Enums;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ToastNotification;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class frmAccountReport : MyRadForm
    {
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A null company selection becomes -1 and counts as "no company". On the
            // EghlamBedehkaran page this, like an empty person heading on EghlamBedehkari, stops
            // printing before any access check runs.
            var isNullAccountPartyType = (pageType == AccountReportPageType.EghlamBedehkaran && (int)(cmxCompany.SelectedValue ?? -1) == -1);
            var personHeadingShouldPay = pageType == AccountReportPageType.EghlamBedehkari && cmxPersonHeadings.Text == "";

            if (isNullAccountPartyType || personHeadingShouldPay)
            {
                tools.showMessageBox("خطا", "هیچ حسابی وجود ندارد");
                return;
            }

            var titleFarsi = "";

            // Each listed page type checks print access first and returns without printing if
            // access is denied. Page types not listed here skip the access check and leave
            // titleFarsi empty.
            switch (pageType)
            {
                case AccountReportPageType.EghlamBedehkari:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.EnquiryReceivableAccountsForm, accessTypeEnum.Print, mainDataBase.GlobalUserID, true)) return;
                    var ps = new personClass();
                    // Loads the person by the selected id, or by -1 when nothing is selected, so
                    // that its prefix and company name can go into the title.
                    ps.select((int)(cmxPerson.SelectedValue ?? -1));
                    titleFarsi = "صورت‌حساب " + ps.PISHVAND + " " + ps.NAME_COMPANY;
                    break;

                case AccountReportPageType.EghlamSandogh:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.EnquiryCashDeskForm, accessTypeEnum.Print, mainDataBase.GlobalUserID, true)) return;
                    titleFarsi = "صورت‌حساب " + cmxCashOrBankAccount.Text;
                    break;

                case AccountReportPageType.EghlamBank:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.BankAccountsEnquiryForm, accessTypeEnum.Print, mainDataBase.GlobalUserID, true)) return;
                    titleFarsi = "صورت‌حساب " + cmxCashOrBankAccount.Text;
                    break;

                case AccountReportPageType.EghlamBedehkaran:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.EnquiryReceivableAccountsByType, accessTypeEnum.Print, mainDataBase.GlobalUserID, true)) return;
                    titleFarsi = "صورت‌حساب " + cmxCompany.Text;
                    break;

                case AccountReportPageType.EghlamSarfaslList:
                case AccountReportPageType.EghlamSarfaslTree:
                case AccountReportPageType.EghlamHesabHayeSarfasli:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.EnquiryAccountsHeadingListForm, accessTypeEnum.Print, mainDataBase.GlobalUserID, true)) return;
                    titleFarsi = "صورت‌حساب سرفصل " + cmxSarfaslName.Text;
                    break;
            }

            // Both pickers must hold a date. Value is read even when all transactions are checked,
            // although the caption then ignores the dates.
            var dateFromFaInAccountReport = fadpFromDate.SelectedDate.Value;
            var dateUntilFaInAccountReport = fadpUntilDate.SelectedDate.Value;

            var dateSelect = chxAllTransaction.IsChecked ? "" : ("از تاریخ: " + tools.miladiToShamsiString(dateFromFaInAccountReport)
                                                                + " تا تاریخ: " + tools.miladiToShamsiString(dateUntilFaInAccountReport));

            // Uses the overall totals for the all-transactions view and the period totals
            // otherwise, so the printed totals match what the form shows.
            var totalBedehkaryTxt = chxAllTransaction.IsChecked ? txtOverallBedehkari.decimal_number : txtOverallBedehkari_thisMonth.decimal_number;
            var totalBestankaryTxt = chxAllTransaction.IsChecked ? txtOverallBestankari.decimal_number : txtOverallBestankari_thisMonth.decimal_number;

            var mandeTitle = "";

            // The label depends only on the sign of credit minus debit. For example, debit 500 and
            // credit 300 give -200, so the label is "بد". Equal totals give 0, so the label is
            // "بس".
            if (totalBestankaryTxt - totalBedehkaryTxt < 0)
                mandeTitle = "بد";
            else
                mandeTitle = "بس";

            // Collects each distinct tsRefID from grid rows whose tsRefType is one of the listed
            // order or inventory types. DBNull rows are filtered out before the int casts.
            // Distinct ensures each reference is looked up only once.
            var rowsLists = (from x in newDgvTransaction.Rows
                             where x.Cells["tsRefType"].Value != DBNull.Value
                                               && ((int)x.Cells["tsRefType"].Value == (int)refTypeEnum.PurchaseOrder
                                                   || (int)x.Cells["tsRefType"].Value == (int)refTypeEnum.SaleOrder
                                                   || (int)x.Cells["tsRefType"].Value == (int)refTypeEnum.SaleOrder
                                                   || (int)x.Cells["tsRefType"].Value == (int)refTypeEnum.InventoryHeader)
                             select (int)x.Cells["tsRefID"].Value).Distinct().ToList();

            // The waiting indicator is a separate process. The finally block below ends it whether
            // or not the cache step fails.
            var processWaitingForm = tools.showWaitingForm();
            // Holds a single order across the loop, so that order is reloaded only when a cache
            // entry belongs to a different order.
            var ord = new orderClass(0);

            try
            {
                // Each returned pair is used with Item1 as the order item id, which is matched
                // against the cache RefID and ORDER_ITEMS IDs, and Item2 as the id passed to
                // ord.select.
                if (OrderBusBase.GetInstance().TryGetProperties(rowsLists, out List<Tuple<int, int>> tableLists))
                {
                    var caches = new List<CacheVO>();
                    var unavailable = new List<CacheVO>();

                    // Every pair gets two cache requests under RefType Order: one for the item's
                    // total price, and one for its total count, added below.
                    caches.AddRange(tableLists.Select(it => new CacheVO
                    {
                        RefID = it.Item1,
                        RefType = (int)refTypeEnum.Order,
                        KeyColumn = FactorColumnEnum.ItemTotalPrice.ToString()
                    }).ToList());

                    caches.AddRange(tableLists.Select(it => new CacheVO
                    {
                        RefID = it.Item1,
                        RefType = (int)refTypeEnum.Order,
                        KeyColumn = FactorColumnEnum.ItemTotalCount.ToString()
                    }).ToList());

                    // Only the entries reported as unavailable are computed and inserted. Entries
                    // that are already cached are left alone.
                    if (CacheBus.GetInstance().TryGetUnavailableCaches(caches, out unavailable))
                    {
                        var cachesToInsert = new List<CacheVO>();
                        int count = 0;

                        foreach (var cache in unavailable)
                        {
                            // Finds the order id of this cache entry's order item so that the
                            // right order can be loaded.
                            var id = tableLists.First(it => it.Item1 == cache.RefID).Item2;

                            if (ord.ID != id) ord.select(id, true, false);

                            var orderItem = ord.ORDER_ITEMS.FirstOrDefault(oi => oi.ID == cache.RefID);

                            // An item missing from the loaded order gets no value and does not
                            // count toward the batch size.
                            if (orderItem != null)
                            {
                                // The value is computed by the print settings, with the column
                                // chosen from the cache's KeyColumn. Any key other than the count
                                // key is treated as total price.
                                cache.ValueColumn = myPrintSetting.GetColumnValue(orderItem, (cache.KeyColumn == FactorColumnEnum.ItemTotalCount.ToString()) ? FactorColumnEnum.ItemTotalCount : FactorColumnEnum.ItemTotalPrice, 0, ord, ord.ORDER_TYPE);

                                cachesToInsert.Add(cache);

                                count++;
                            }

                            // Inserts in batches of 50 and then resets the counter and list. For
                            // example, 120 computed entries are inserted as 50, 50, and the
                            // remaining 20 by the check after the loop.
                            if (count == 50)
                            {
                                CacheBus.GetInstance().Insert(cachesToInsert);
                                count = 0;
                                cachesToInsert.Clear();
                            }
                        }

                        if (cachesToInsert.Any())
                        {
                            CacheBus.GetInstance().Insert(cachesToInsert);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Cache failures are only logged. Printing below still goes ahead with whatever
                // cache entries exist.
                ErrorManager.writeError(ex);
            }

            finally
            {
                // Kills the waiting process only if it is still running.
                if (!processWaitingForm.HasExited)
                    processWaitingForm.Kill();
            }

            // The balance comes from the form's mande field, and the person id is -1 when no
            // person is selected.
            BELNOREL.ChapyarForms.UtilLib.ReportProvider.preparePrintAccount(accountingDataSet, totalBedehkaryTxt, totalBestankaryTxt, mandeTitle, mande, (int)(cmxPerson.SelectedValue ?? -1), dateSelect, titleFarsi, chxPrintUserDescription.Checked);
        }

        private void frmAccountReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribes the handlers before the grid filters are cleared and the layouts are
            // saved. The application settings are saved after both layouts.
            SubscribeEvents(false);

            newDgvTransaction.FilterDescriptors.Clear();
            newDgvTransaction.SaveLayout(("" as string));
            dgvDataDetails.SaveLayout(("" as string));
            Properties.Settings.Default.Save();
        }

        private void chxAllTransaction_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The date range is editable only when the all-transactions box is unchecked.
            fadpFromDate.Enabled = fadpUntilDate.Enabled = !chxAllTransaction.IsChecked;

            // The option for including the prior balance is shown only for AccountSortType 2, and
            // only while a date range is in use.
            if (ConfigWrapper.Instance.AccountSortType == 2)
                chxSelectMandeBefore.Visible = !chxAllTransaction.IsChecked;

            // Checking the box searches at once. Unchecking it waits for the user to choose dates
            // and search.
            if (chxAllTransaction.IsChecked)
                btnSearch.PerformClick();
        }
        /// <summary>
        /// Sets the heading code shown in txtSarfaslCode from the selected cash desk or bank
        /// account. A null selection makes the int cast throw, and the catch only logs the error.
        /// </summary>
        private void chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            try
            {
                if (pageType == AccountReportPageType.EghlamSandogh)
                {
                    var cash = new cashClass();

                    cash.select((int)cmxCashOrBankAccount.SelectedValue, false);

                    // On the cash page the box switches between the cash desk's two heading codes,
                    // SARFASL_CODE2 when checked and SARFASL_CODE otherwise.
                    txtSarfaslCode.Text = chxAsnadDaryaftaniNazdSandoogh.Checked ? cash.SARFASL_CODE2 : cash.SARFASL_CODE;
                }

                if (pageType == AccountReportPageType.EghlamBank)
                {
                    // The two bank boxes exclude each other. Assigning Checked on the other box
                    // can raise that box's own handler, which recomputes the same code.
                    if (chxAsnadDaryaftaniNazdSandoogh.Checked)
                        chxAsnadPardakhtani.Checked = false;

                    var bankAccount = new bankAccountClass();

                    bankAccount.select((int)cmxCashOrBankAccount.SelectedValue, false);

                    // Precedence is the payable-documents code first, then the
                    // receivable-documents code, then the plain bank code when neither box is
                    // checked.
                    if (chxAsnadPardakhtani.Checked)
                        txtSarfaslCode.Text = bankAccount.ASNAD_PARDAKHTANI_SARFASL_CODE;
                    else if (chxAsnadDaryaftaniNazdSandoogh.Checked)
                        txtSarfaslCode.Text = bankAccount.ASNAD_DARYAFTANI_SARFASL_CODE;
                    else
                        txtSarfaslCode.Text = bankAccount.BANK_SARFASL_CODE;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.FrmAccountReport, subErrors.ChangeValueOfAsnadDaryaftaniNazdSandoogh, ex);

                return;
            }
        }
        private void chxAsnadPardakhtani_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            try
            {
                // Clears the receivable box on every page type, but the code is recomputed only on
                // the bank page.
                if (chxAsnadPardakhtani.Checked)
                    chxAsnadDaryaftaniNazdSandoogh.Checked = false;

                if (pageType == AccountReportPageType.EghlamBank)
                {
                    var bankAccount = new bankAccountClass();

                    bankAccount.select((int)cmxCashOrBankAccount.SelectedValue, false);

                    if (chxAsnadPardakhtani.Checked)
                        txtSarfaslCode.Text = bankAccount.ASNAD_PARDAKHTANI_SARFASL_CODE;
                    else if (chxAsnadDaryaftaniNazdSandoogh.Checked)
                        txtSarfaslCode.Text = bankAccount.ASNAD_DARYAFTANI_SARFASL_CODE;
                    else
                        txtSarfaslCode.Text = bankAccount.BANK_SARFASL_CODE;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.FrmAccountReport, subErrors.ChangeValueOfAsnadPardakhtani, ex);

                return;
            }
        }
        /// <summary>
        /// Shows the details page, then binds the order items of the order whose id is in the row's
        /// tsRefID. The connection is closed in finally even if the cast or query throws.
        /// </summary>
        private void FillOrderItemsOfCurrentRow(GridViewRowInfo currentRow)
        {
            radPageView1.SelectedPage = pgDetails;

            var orderItemInstance = new orderItemsClass();

            try
            {
                var orderId = (int)currentRow.Cells["tsRefID"].Value;

                orderItemInstance.openConnection();

                orderItemsClassBindingSource.DataSource =
                    orderItemInstance
                        .getList(
                            orderItemInstance.selectRelToOrderID(orderId, ((orderStatusEnum)(-1))), false);
            }
            finally
            {
                orderItemInstance.closeConnection();
            }
        }

        private bool IsOrderPaymentTransaction(select_transactionSanad_listRow selectedRow, List<transactionSanad_listClass> transactionItems)
        {
            // A null row, a null item list or an empty item list never counts as an order payment.
            if (selectedRow == null || transactionItems == null || transactionItems.Count == 0)
                return false;

            if (selectedRow.IstsRefTypeNull())
                return false;

            // True if the row itself references a purchase order, or if any line of the
            // transaction does. For example, a row with another ref type whose transaction has one
            // PurchaseOrder line still returns true.
            return selectedRow.tsRefType == (int)(refTypeEnum.PurchaseOrder) || transactionItems.Any(x => x.REF_TYPE == refTypeEnum.PurchaseOrder);
        }

        /// <summary>
        /// Returns one of three values. Null means there are no cheque lines, false means the user
        /// declined after the warning, and true means the user chose to go on. Callers return on
        /// false and treat null like true-free editing through GetValueOrDefault.
        /// </summary>
        private bool? PromptChequeLinesProtectedEdit(List<transactionSanad_listClass> transactionItems)
        {
            if (!FrmTransaction.SanadItemsContainChequeLines(transactionItems))
                return null;

            tools.showMessageBox("هشدار", "این سند حسابداری دارای چک نیز می باشد" +
                                    $"& توجه داشته باشید که در ویرایش این سند مقادیر چک را تغییر ندهید تا در حساب های شما تداخلی پیش نیاید. " +
                                    "\r\n در صورت تغییر در مقادیر چک ها عواقب این تغییر بر عهده خودتان می‌باشد " +
                                    $"\r\n برای تغییر در مقادیر چک ها از فرم مدیریت چک استفاده کنید");

            if (tools.showMessageBox("سوال", "آیا مایل به ادامه روند ویرایش سند هستید؟") == DialogResult.No)
                return false;

            return true;
        }

        /// <summary>
        /// Sends the edit to the order or cheque editor when the row references one, and otherwise
        /// to the transaction editor. Declining the cheque editor also falls back to the
        /// transaction editor. isChanged records whether an editor submitted, and the finally block
        /// refreshes only in that case.
        /// </summary>
        private void btnEslahie_Click(object sender, EventArgs e)
        {
            var isChanged = false;

            try
            {
                var selectedRow = ((selecttransactionSanadlistBindingSource.Current as DataRowView).Row as select_transactionSanad_listRow);

                // A row with id -1 is ignored.
                if (selectedRow.id == -1) return;

                var shouldContinue = true;

                if (selectedRow.refType == (int)refTypeEnum.PurchaseOrder ||
                    selectedRow.refType == (int)refTypeEnum.SaleOrder)
                {
                    #region OrderItemsReference

                    var refID = selectedRow.refID;

                    using (var oi = new orderItemsClass())
                    using (var o = oi.ORDER)
                    {
                        // For PurchaseOrder rows, refID loads the order o directly. For SaleOrder
                        // rows it loads the order item oi, and o is the object taken from
                        // oi.ORDER.
                        if (selectedRow.refType == (int)refTypeEnum.PurchaseOrder)
                            o.select(refID);
                        else
                            oi.select(refID);
                        // A deleted order cannot be edited in the order form, so the flow falls
                        // through to the transaction editor.
                        if (o.IS_DELETED)
                        {
                            shouldContinue = true;
                        }
                        else
                        {

                            #region ShowOrderForm

                            shouldContinue = false;

                            if (tools.showMessageBox("سوال", "برای ویرایش از فرم ویرایش سفارشات استفاده کنید، آیا مایل به بار کردن فرم ویرایش سفارشات هستید؟") == DialogResult.Yes)
                            {
                                var userInstance = new usersClass();

                                userInstance.select(mainDataBase.GlobalUserID, false, false);

                                // A closed order can be edited only by an admin user.
                                if (o.STATUS != orderStatusEnum.Close || userInstance.USER_TYPE == userTypeEnum.Admin)
                                {
                                    if (o != null)
                                    {
                                        // Access is checked per order type. A denial returns at
                                        // once with isChanged still false, so nothing is
                                        // refreshed.
                                        switch (o.ORDER_TYPE)
                                        {
                                            case orderTypeEnum.ReturnFromSale:
                                                if (!AuthorizationHelper.CheckAccess(programPartsEnum.SalesReturnForm, accessTypeEnum.Edit, true)) return;
                                                break;
                                            case orderTypeEnum.ReturnFromPurchase:
                                                if (!AuthorizationHelper.CheckAccess(programPartsEnum.PurcahseReturnForm, accessTypeEnum.Edit, true)) return;
                                                break;
                                            case orderTypeEnum.sale:
                                                if (!AuthorizationHelper.CheckAccess(programPartsEnum.SalesForm, accessTypeEnum.Edit, true)) return;
                                                break;
                                            case orderTypeEnum.purchase:
                                                if (!AuthorizationHelper.CheckAccess(programPartsEnum.PurchaseForm, accessTypeEnum.Edit, true)) return;
                                                break;
                                        }

                                        using (var frmOrder = new frmOrder())
                                        {
                                            // Passes the order item id only when one was loaded,
                                            // so the order form can go to that item.
                                            if (oi.ID > 0)
                                                frmOrder.ToBeEditOrderItemID = oi.ID;

                                            frmOrder.Open(InsertEditDeleteEum.Edit, o.ID, o.ORDER_TYPE, false);
                                            frmOrder.ShowDialog();

                                            // The order form's submitted flag decides whether the
                                            // finally block refreshes the grid.
                                            isChanged = frmOrder.submitted;
                                        }
                                    }
                                }
                                else
                                {
                                    tools.showMessageBox("خطا", "مجاز به ویرایش این آیتم نیستید");
                                }
                            }

                            #endregion
                        }
                    }

                    #endregion
                }
                else if (selectedRow.refType == (int)refTypeEnum.Cheque)
                {
                    #region ShowChequeForm

                    // Chooses the cheque form by default. Only declining the dialog sends the row
                    // on to the transaction editor.
                    shouldContinue = false;

                    if (tools.showMessageBox("سوال", "برای ویرایش از فرم ویرایش چک ها استفاده کنید، آیا مایل به بار کردن فرم ویرایش چک هستید؟") == DialogResult.Yes)
                    {
                        var ch = new ChequeClass();

                        ch.select(selectedRow.refID);

                        using (var frm = new FrmCheque())
                        {
                            frm.ID = selectedRow.refID;
                            frm.IsDaryafti = ch.IS_DARYAFTI;
                            frm.ShowDialog();

                            isChanged = frm.Submitted;
                        }
                    }
                    else
                    {
                        shouldContinue = true;
                    }

                    #endregion
                }

                #region ShowTransactionForm

                if (shouldContinue)
                {
                    var isPaymentOrderEditLimited = false;
                    var isChequeLinesProtectedEdit = false;
                    var transactionSanadItems = new List<transactionSanad_listClass>();

                    using (var instance = new transactionSanad_listClass())
                    {
                        try
                        {
                            instance.openConnection();

                            // Loads every line of the selected transaction, matched on the id
                            // column against the row's transactionID. These lines drive both of
                            // the warnings below.
                            transactionSanadItems = instance
                                .getList(
                                    instance.selectRelToColumn(transactionSanad_listEnum.id.ToString(), selectedRow.transactionID));

                            // Warns that only the bank and cash headings may be edited, and asks
                            // for confirmation. Answering No returns without opening the editor.
                            if (IsOrderPaymentTransaction(selectedRow, transactionSanadItems))
                            {
                                tools.showMessageBox("هشدار", "شما فقط مجاز به ویرایش سرفصل بانک و صندوق هستید. " +
                                                        "بقیه موارد را نمی‌توانید ویرایش کنید." +
                                                        "\r\nتوجه کنید که توصیه ما این هست که حذف رسید را کلیک کنید و دوباره دریافتی/پرداختی مرتبط را ثبت کنید.");

                                if (tools.showMessageBox("سوال", "آیا باز هم مایل به ویرایش هستید؟") == DialogResult.No)
                                    return;

                                isPaymentOrderEditLimited = true;
                            }

                            var promptChequeLinesProtectedEdit = PromptChequeLinesProtectedEdit(transactionSanadItems);

                            // False means the user declined after the cheque warning. Null,
                            // meaning no cheque lines, becomes false through GetValueOrDefault.
                            if (promptChequeLinesProtectedEdit == false)
                                return;

                            isChequeLinesProtectedEdit = promptChequeLinesProtectedEdit.GetValueOrDefault();
                        }
                        finally
                        {
                            instance.closeConnection();
                        }
                    }

                    using (var frm = new FrmTransaction(TransactionSanadMode.Edit, mainDataBase.MainDBEmptyClass.con))
                    {
                        try
                        {
                            // A null transactionSecondaryId makes the typed row accessor throw
                            // StrongTypingException. In that case the editor is opened with -1 as
                            // the secondary id, and the exception is logged.
                            frm.ID = new Tuple<int, long>(selectedRow.transactionID, selectedRow.transactionSecondaryId);
                        }
                        catch (StrongTypingException ex)
                        {
                            frm.ID = new Tuple<int, long>(selectedRow.transactionID, -1);

                            ErrorManager.writeError(ex, false);
                        }

                        // Both flags carry the user's earlier answers into the editor, which
                        // limits what can be changed.
                        frm.PaymentOrderLimitedEditMode = isPaymentOrderEditLimited;

                        frm.ChequeLinesProtectedMode = isChequeLinesProtectedEdit;

                        frm.ShowDialog();

                        isChanged = frm.Submitted;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are logged and the handler returns. The finally block still refreshes if
                // an editor had already submitted.
                ErrorManager.writeError(ex);

                return;
            }

            finally
            {
                if (isChanged)
                    RefreshData();
            }
        }

        /// <summary>
        /// Reloads the selected row's transaction and splices the new rows into the dataset at the
        /// current row's position, instead of searching again. Afterwards it recomputes the summary
        /// and the balance. The current index is read before any rows are removed.
        /// </summary>
        private void RefreshData()
        {
            var processWaitingForm = tools.showWaitingForm();

            try
            {
                var currentRowIndex = selecttransactionSanadlistBindingSource.IndexOf(selecttransactionSanadlistBindingSource.Current);

                var currentRow = ((selecttransactionSanadlistBindingSource.Current as DataRowView).Row as select_transactionSanad_listRow);

                IEnumerable<select_transactionSanad_listRow> newSanads;

                // Purchase order rows reload every transaction of that order by reference. Other
                // rows reload only their own transaction. Both are filtered by sarfaslCode.
                if (currentRow.refType == (int)refTypeEnum.PurchaseOrder)
                {
                    newSanads = TransactionSanadBus.GetInstance().GetTransactionByReference(currentRow.refID, currentRow.refType, sarfaslCode);
                }
                else
                {
                    newSanads = TransactionSanadBus.GetInstance().GetTransactionById(currentRow.transactionID, sarfaslCode);
                }

                var deprecatedSanads = new List<select_transactionSanad_listRow>();

                // Removes only the old rows of the current transactionID. Rows of other
                // transactions returned for the same order stay, and are skipped below by the Find
                // check.
                deprecatedSanads.AddRange(accountingDataSet.select_transactionSanad_list.Where(transaction => transaction.Field<int>("transactionID") == currentRow.transactionID));

                deprecatedSanads.ForEach(deprecatdItem =>
                                             {
                                                 accountingDataSet.select_transactionSanad_list.Removeselect_transactionSanad_listRow(deprecatdItem);
                                             });

                try
                {
                    // BeginLoadData suspends notifications and constraint checks during the bulk
                    // insert. The finally block always restores them with EndLoadData.
                    accountingDataSet.select_transactionSanad_list.BeginLoadData();

                    // Each row is inserted at the same index in reverse order, which keeps the
                    // original order. For example, A, B, C at index 5: C goes in first, then B
                    // pushes C to 6, then A pushes both, giving A, B, C at 5 to 7.
                    foreach (select_transactionSanad_listRow item in
                            newSanads.Reverse())
                    {
                        // Rows.Find looks up the table's primary key, so an id that is already
                        // present is not added twice.
                        if (accountingDataSet.select_transactionSanad_list.Rows.Find(item.id) != null)
                            continue;

                        var newItem = accountingDataSet.select_transactionSanad_list.NewRow();

                        // Copies the values into a row owned by this table, because a DataRow that
                        // belongs to another table cannot be added directly.
                        newItem.ItemArray = item.ItemArray;

                        accountingDataSet.select_transactionSanad_list.Rows.InsertAt(newItem, currentRowIndex);
                    }
                }
                finally
                {
                    accountingDataSet.select_transactionSanad_list.EndLoadData();
                }

                // The summary is recomputed over the pickers' dates, and the balance for the
                // current heading code and column.
                UpdateSummarySection(fadpFromDate.SelectedDate.Value, fadpUntilDate.SelectedDate.Value);

                updateMande(sarfaslCode, columnName, false);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
            finally
            {
                // Ends the waiting process whether or not the refresh succeeded.
                processWaitingForm.Kill();
            }
        }
    }
}
