/*
 * Handles the menu, button, keyboard and grid-formatting events of the account report form, mostly
 * acting on the row selected in newDgvTransaction. Most row actions read the selected row's "id"
 * cell and do nothing when it is -1. They then load the ledger line or order it points to and open
 * a modal dialog (transaction group, payment, printing, order copy) set up from that data.
 * Deletion runs inside a TransactionScope. On bank and cash pages it first swaps the selected line
 * for the person-side line of the same transaction via GetReceiptPersonLine. Actions that change
 * the ledger end with btnSearch or Search so the grid reloads.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.Enums;
using BELNOREL.ExceptionManager;
using BELNOREL.Tools;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class frmAccountReport
    {
        /// <summary>
        /// Opens the transaction-group dialog for the transaction the selected row belongs to.
        /// </summary>
        private void itemSanadDetails_Click(object sender, EventArgs e)
        {
            // A selected row whose id cell is -1 produces no action.
            var tempsanadID = (int)newDgvTransaction.SelectedRows[0].Cells["id"].Value;
            if (tempsanadID == -1) return;

            if (newDgvTransaction.SelectedRows.Count > 0)
            {
                int tID = (int)newDgvTransaction.SelectedRows[0].Cells["transactionID"].Value;
                
                using (frmTransactionGroup _frmTransactionGroup = new frmTransactionGroup())
                {
                    // The dialog receives only the transaction ID and works from tID alone.
                    _frmTransactionGroup.tID = tID;
                    _frmTransactionGroup.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens a payment dialog prefilled with what is still open on the order behind the
        /// selected row, so the user can settle the remainder.
        /// </summary>
        private void itemReceiveRemainOrder_Click(object sender, EventArgs e)
        {
            var tempsanadID = (int)newDgvTransaction.SelectedRows[0].Cells["id"].Value;
            if (tempsanadID == -1) return;

            // Both Show and Insert rights on RemainOrders are required; the Insert check is also
            // given the global user ID.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.RemainOrders, accessTypeEnum.Show) ||
                !AuthorizationHelper.CheckAccess(programPartsEnum.RemainOrders, accessTypeEnum.Insert, mainDataBase.GlobalUserID))
                return;

            orderClass oc = new orderClass();
            // The tsRefID cell holds the order ID; select loads that order into oc.
            oc.select((int)newDgvTransaction.SelectedRows[0].Cells["tsRefID"].Value, false, false);

            using (frmPay _frmReceivedAmount = new frmPay(oc.ORDER_TYPE))
            {
                // The open remainder comes from getOrderRemain for this order and also decides
                // below whether the dialog is shown at all.
                _frmReceivedAmount.overallAmount = new transactionSanadClass().getOrderRemain(oc.ID);
                _frmReceivedAmount.refID = oc.ID;
                _frmReceivedAmount.refType = refTypeEnum.ثبت_سفارش;
                // The comment is a fixed prefix plus the order number as formatted by
                // GetOrderIDBasedOnConfig.
                _frmReceivedAmount.comment = "فاکتور شماره " +
                                             orderClass.NewEmptyClass.GetOrderIDBasedOnConfig(oc);

                // Maps each invoice type to a payment direction: service-issue and goods-receive
                // invoices get دریافت, goods-issue and service-receive invoices get پرداخت. Any
                // other order type leaves pageFinance unassigned here.
                switch (oc.ORDER_TYPE)
                {
                    case orderTypeEnum.فاکتور_صدور_خدمت:
                        _frmReceivedAmount.pageFinance = financeType.دریافت;
                        break;
                    case orderTypeEnum.فاکتور_صدور_کالا:
                        _frmReceivedAmount.pageFinance = financeType.پرداخت;
                        break;
                    case orderTypeEnum.فاکتور_دریافت_خدمت:
                        _frmReceivedAmount.pageFinance = financeType.پرداخت;
                        break;
                    case orderTypeEnum.فاکتور_دریافت_کالا:
                        _frmReceivedAmount.pageFinance = financeType.دریافت;
                        break;
                }
                _frmReceivedAmount.personID = oc.PERSON_ID;
                // A remainder of zero or less means nothing is left to settle. For example, a
                // remainder of 0 shows the message instead of the dialog.
                if (_frmReceivedAmount.overallAmount > 0)
                {
                    _frmReceivedAmount.ShowDialog();
                }
                else
                {
                    tools.showMessageBox("پیام", "این سفارش تسویه شده است");
                }
            }
        }

        /// <summary>
        /// Prints the invoice of the order linked to the selected ledger line.
        /// </summary>
        private void itemPrintFactor_Click(object sender, EventArgs e)
        {
            var tempsanadID = (int)newDgvTransaction.SelectedRows[0].Cells["id"].Value;
            if (tempsanadID == -1) return;

            transactionSanad_listClass sanadLine = new transactionSanad_listClass();
            // The ledger line is loaded by its id; its REF_ID is then used as the order ID.
            sanadLine.select((int)newDgvTransaction.SelectedRows[0].Cells["id"].Value, true);

            var oc = new orderClass();
            oc.select(sanadLine.REF_ID, true, false);
            

            // On the organisation page, the printed exhibitive name is replaced by the person's
            // company name. This only changes the in-memory oc; nothing here saves it.
            if (pageType == AccountReportPageType.OrganAccount)
            {
                oc.EXHIBITIVAE_NAME = oc.PERSON.COMPANY.NAME;
            }

            using (frmPrinting _frmPrinting = new frmPrinting())
            {
                _frmPrinting.oc = oc;

                _frmPrinting._personID = oc.PERSON_ID;
                _frmPrinting.reportType = reportFilesEnum.factorOrder;
                _frmPrinting.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the order form in Copy mode, seeded from the order behind the selected row, then
        /// refreshes the grid.
        /// </summary>
        private void itemCopyOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (newDgvTransaction.SelectedRows.Count <= 0) return;

                // A null tsRefID cell becomes -1, so rows with no linked order stop at the next
                // check.
                int orderID = (int)(newDgvTransaction.SelectedRows[0].Cells["tsRefID"].Value ?? -1);

                if (orderID <= 0) return;

                var oc = new orderClass();
                // The order is loaded only to supply its ORDER_TYPE to Open.
                oc.select(orderID, true, false);

                using (frmOrder _frmOrder = new frmOrder())
                {
                    _frmOrder.CopyID = orderID;
                    // The dialog is shown and the grid refreshed only when Open returns true.
                    if (_frmOrder.Open(InsertEditDeleteEum.Copy, orderID, oc.ORDER_TYPE))
                    {
                        _frmOrder.ShowDialog();
                        Search();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception is passed to writeError and not rethrown, so the menu action
                // simply ends.
                exception.writeError();
            }
        }

        /// <summary>
        /// Deletes the transaction the selected line belongs to, subject to rules on linked orders
        /// and cheques. Deletion and the order settlement update share one TransactionScope.
        /// </summary>
        private void itemRemove_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.Search_Remove, accessTypeEnum.Show))
            {
                return;
            }

            int tempsanadID = (int)newDgvTransaction.SelectedRows[0].Cells["id"].Value;
            if (tempsanadID == -1) return;

            transactionSanad_listClass sanadLine = new transactionSanad_listClass();
            sanadLine.select((int)newDgvTransaction.SelectedRows[0].Cells["id"].Value, true);

            // On bank and cash pages the selected line is the bank or cash side of a receipt. The
            // person line of the same transaction supplies the name, amount and direction, and a
            // null result cancels the delete.
            bool IsReceiptAccount = (pageType == AccountReportPageType.BankAccount ||
                                     pageType == AccountReportPageType.CashAccount);
            if (IsReceiptAccount)
            {
                sanadLine = GetReceiptPersonLine(sanadLine.TRANSACTION_ID);

                if (sanadLine == null)
                {
                    return;
                }
            }

            // Bank and cash pages get a detailed confirmation naming direction, person and amount
            // in rials; other pages get a plain yes/no question.
            string message = IsReceiptAccount
                ? "کل سند " + (sanadLine.FINANCE_TYPE == financeType.دریافت ? "دریافت" : "پرداخت") + " با " +
                  sanadLine.PERSON_NAME + " به مبلغ " + sanadLine.BEDEHKAR_PLUS_BESTANKAR_MONEY + " ریال و همه ردیف‌های آن حذف می‌شود. آیا مایل به حذف هستید؟"
                : "آیا مایل به حذف هستید؟";

            // All lines of the transaction are read on their own connection before the scope
            // opens; their REF_TYPE values choose the branch below.
            var dbTemp = new transactionSanad_listClass();

            dbTemp.openConnection();
            List<transactionSanad_listClass> tempSanad = dbTemp.getList(dbTemp.selectRelToColumn(
                    transactionSanad_listEnum.transactionID.ToString(),
                    sanadLine.TRANSACTION_ID));
            dbTemp.closeConnection();

            bool anyDelete = false;
            bool anyChange = false;

            using (TransactionScope transaction = dataBaseUtils.getTransaction())
            {
                // If any line refers to an order (ثبت_سفارش), deletion is allowed only when the
                // selected line is تراکنش_خودکار and no line is a cheque. Otherwise the user is
                // told to delete the related orders first.
                if (tempSanad.Where(x => x.REF_TYPE == refTypeEnum.ثبت_سفارش).Count() > 0)
                {
                    if (sanadLine.REF_TYPE == refTypeEnum.تراکنش_خودکار)
                    {
                        if (tempSanad.Where(x => x.REF_TYPE == refTypeEnum.چک).Count() > 0)
                        {
                            tools.showMessageBox("خطا", "برای حذف، ابتدا باید چک های مرتبط حذف شود");
                            return;
                        }
                        else
                        {
                            if (confirmDelete("سوال", message) == DialogResult.Yes)
                            {
                                mainDataBase db = new mainDataBase();


                                    // Removes only the lines whose sarfaslCode starts with the
                                    // wared, girande, bank or sandogh default codes, plus the
                                    // person-code lines with refType تراکنش_خودکار. Other lines of
                                    // the transaction stay. A null person code is sent as an empty
                                    // string.
                                    db.RunNonQuery("delete from transactionSanad_list where transactionID = @transactionID AND (sarfaslCode LIKE @waredCode + '%' OR sarfaslCode LIKE @girandeCode + '%' OR sarfaslCode LIKE @bankCode + '%' OR sarfaslCode LIKE @sandoghCode + '%' OR (sarfaslCode LIKE @personCode AND refType=" + ((int)refTypeEnum.تراکنش_خودکار).ToString() + "))",
                                        new SqlParameter("@transactionID", sanadLine.TRANSACTION_ID),
                                        new SqlParameter("@waredCode", DefaultSarfasl.sarfaslCodeDic[sarfasls.wared_ms]),
                                        new SqlParameter("@girandeCode", DefaultSarfasl.sarfaslCodeDic[sarfasls.girande_hs]),
                                        new SqlParameter("@bankCode", DefaultSarfasl.sarfaslCodeDic[sarfasls.bank]),
                                        new SqlParameter("@sandoghCode", DefaultSarfasl.sarfaslCodeDic[sarfasls.sandogh]),
                                        new SqlParameter("@personCode", sanadLine.PERSON.SARFASL_CODE ?? ""));
                                    anyDelete = true;
                                    anyChange = true;
                            }
                            
                        }
                    }
                    else
                    {
                        tools.showMessageBox("خطا", "برای حذف، ابتدا باید سفارش های مرتبط حذف شود");
                        return;
                    }
                }
                else
                {
                    // Without order lines, cheque lines still block deletion; otherwise
                    // transactionSanadClass.delete removes the whole transaction by its ID.
                    if (tempSanad.Where(x => x.REF_TYPE == refTypeEnum.چک).Count() > 0)
                    {
                        tools.showMessageBox("خطا", "برای حذف، ابتدا باید چک های مرتبط حذف شود");
                        return;
                    }
                    else
                    {
						if (confirmDelete("سوال", message) == DialogResult.Yes)
                        {
                            transactionSanadClass transaction1 = new transactionSanadClass();
                            transaction1.delete(sanadLine.TRANSACTION_ID);

                            anyDelete = true;
                            anyChange = true;
                        }
                    }
                }

                // After a deletion, if the transaction header refers to an order, UpdateTasvye is
                // called with that order ID and -1 within the same scope.
                if (anyDelete)
                {
                    if (sanadLine.TRANSACTION.REF_TYPE == refTypeEnum.ثبت_سفارش)
                    {
                        orderClass.NewEmptyClass.UpdateTasvye(sanadLine.TRANSACTION.REF_ID, -1);
                    }
                }


                // The scope commits only on paths that reach this line. The early returns for
                // blocked deletes dispose it without Complete. A "No" answer reaches here with
                // nothing changed.
                transaction.Complete();
            }


            // The grid reloads only when something was actually deleted.
            if (anyChange)
            {
                btnSearch.PerformClick();
            }
        }



        /// <summary>
        /// Prints the receipt of the transaction the selected line belongs to.
        /// </summary>
        private void itemPrintResid_Click(object sender, EventArgs e)
        {
            var tempsanadID = (int)newDgvTransaction.SelectedRows[0].Cells["id"].Value;
            if (tempsanadID == -1) return;

            var sanadLine = new transactionSanad_listClass();
            sanadLine.select((int)newDgvTransaction.SelectedRows[0].Cells["id"].Value, true);

            // As in deletion, bank and cash pages swap to the person line of the transaction, and
            // a null result cancels printing.
            if (pageType == AccountReportPageType.BankAccount || pageType == AccountReportPageType.CashAccount)
            {
                sanadLine = GetReceiptPersonLine(sanadLine.TRANSACTION_ID);

                if (sanadLine == null)
                {
                    return;
                }
            }

            var sanad = new transactionSanadClass();
            // The transaction header is loaded for its ID, person ID and fallback sarfasl code.
            sanad.select(sanadLine.TRANSACTION_ID);



            // The line's own sarfasl code wins; a blank one falls back to the header person's
            // code. For example, an empty line code prints with the person's code.
            string sarfaslCode = string.IsNullOrWhiteSpace(sanadLine.SARFASL_CODE) ? sanad.PERSON.SARFASL_CODE : sanadLine.SARFASL_CODE;
            ReportProvider.preparePrintResid(sanad.ID, new List<string>() { sarfaslCode }, sanad.PERSON_ID);
        }

        /// <summary>
        /// Opens the management form that matches the page type in select mode and copies the
        /// chosen ID into the matching combo box. Page types without a case do nothing.
        /// </summary>
        private void btnShowChooser_Click(object sender, EventArgs e)
        {
            switch (pageType)
            {
                case AccountReportPageType.PersonAccount:
                    using (var _FrmManagePersons = new FrmManagePersons(isConcluded))
                    {
                        _FrmManagePersons.SelectMode = true;
                        _FrmManagePersons.ShowDialog();
                        // A SelectedID of 0 or less, as when nothing is chosen, leaves the combo
                        // unchanged.
                        if (_FrmManagePersons.SelectedID > 0)
                        {
                            cmxPerson.SelectedValue = _FrmManagePersons.SelectedID;
                        }
                    }
                    break;
                case AccountReportPageType.CashAccount:
                    using (var _frmManageCash = new frmManageCash())
                    {
                        _frmManageCash.selectMode = true;
                        _frmManageCash.ShowDialog();
                        if (_frmManageCash.selectedID > 0)
                        {
                            cmxCashOrBankAccount.SelectedValue = _frmManageCash.selectedID;
                        }
                    }
                    break;
                case AccountReportPageType.BankAccount:
                    using (var _frmManageAccounts = new frmManageAccounts())
                    {
                        _frmManageAccounts.SelectMode = true;
                        _frmManageAccounts.ShowDialog();
                        if (_frmManageAccounts.SelectedID > 0)
                        {
                            cmxCashOrBankAccount.SelectedValue = _frmManageAccounts.SelectedID;
                        }
                    }
                    break;
                case AccountReportPageType.OrganAccount:
                    using (var _frmManageCompany = new frmManageCompany())
                    {
                        _frmManageCompany.selectMode = true;
                        _frmManageCompany.ShowDialog();
                        if (_frmManageCompany.selectedID > 0)
                        {
                            cmxCompany.SelectedValue = _frmManageCompany.selectedID;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Keyboard shortcuts: Esc and Enter act only with no modifier, and the numbered and P
        /// shortcuts are checked through KeyTools.IsControlKey.
        /// </summary>
        private void frmAccountReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                btnCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Shift && !e.Control)
            {
                // Enter searches only when focus is inside gpxSearch, so Enter elsewhere on the
                // form does not start a search.
                if (gpxSearch.ContainsFocus) btnSearch.PerformClick();
            }
            else if (KeyTools.IsControlKey(Keys.D1, e) || KeyTools.IsControlKey(Keys.NumPad1, e))
            {
                btnPrint_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.P, e))
            {
                btnAdvancedPrint_noe1_click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.D2, e) || KeyTools.IsControlKey(Keys.NumPad2, e))
            {
                btnDaryaftAz_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.D3, e) || KeyTools.IsControlKey(Keys.NumPad3, e))
            {
                btnPardakht_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F12, e))
            {
                // F12 opens the detail view for the selected row's id, matching the tooltip set on
                // the details column.
                if (newDgvTransaction.SelectedRows.Count > 0) showTransactionDetail(Convert.ToInt32(newDgvTransaction.SelectedRows[0].Cells["id"].Value));
            }
        }

        /// <summary>
        /// Keeps the code text box in step with the chosen heading and reruns the search, so every
        /// new selection reloads the grid. A null SelectedValue is ignored.
        /// </summary>
        private void cmxSarfaslName_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (cmxSarfaslName.SelectedValue != null)
            {
                txtSarfaslCode.Text = cmxSarfaslName.SelectedValue.ToString();

                // The discounts box appears for the taraz_nameh or sefareshe_forosh codes; the
                // rounds box appears only for taraz_nameh.
                chxNotShowDiscounts.Visible = cmxSarfaslName.SelectedValue.ToString() == DefaultSarfasl.sarfaslCodeDic[sarfasls.taraz_nameh] ||
                                              cmxSarfaslName.SelectedValue.ToString() == DefaultSarfasl.sarfaslCodeDic[sarfasls.sefareshe_forosh];
                chxNotShowRounds.Visible = cmxSarfaslName.SelectedValue.ToString() ==
                                           DefaultSarfasl.sarfaslCodeDic[sarfasls.taraz_nameh];

                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// The tick only stops the timer, so it fires at most once for each Start.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
        }

        /// <summary>
        /// Collects headings, dates, totals and header text and passes them to
        /// preparePrintAccountNoe1 for the statement print.
        /// </summary>
        private void btnAdvancedPrint_noe1_click(object sender, EventArgs e)
        {
            // The person is fetched before the page-type check and is used below for the header
            // and the heading codes.
            var _personClass = GetPersonOfCmxPerson();
            
            if (pageType != AccountReportPageType.PersonAccount && pageType != AccountReportPageType.OrganAccount)
            {
                tools.showMessageBox("خطا", "این امکان فقط برای صورت‌حساب فرد و سازمان کاربرد دارد");
                return;
            }

            // A null combo value is treated as -1, meaning no account is selected.
            if ((pageType == AccountReportPageType.OrganAccount && (int)(cmxCompany.SelectedValue ?? -1) == -1) ||
                (pageType == AccountReportPageType.PersonAccount && (int)(cmxPerson.SelectedValue ?? -1) == -1))
            {
                tools.showMessageBox("خطا", "هیچ حسابی وجود ندارد");
                return;
            }

            string headerText = "";
            switch (pageType)
            {
                case AccountReportPageType.PersonAccount:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.Person, accessTypeEnum.ReportPrint,
                        mainDataBase.GlobalUserID))
                        return;
                    headerText = "صورت‌حساب " + _personClass.PISHVAND + " " + _personClass.NAME_COMPANY;
                    break;
                case AccountReportPageType.CashAccount:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.petty_cash, accessTypeEnum.ReportPrint,
                        mainDataBase.GlobalUserID))
                        return;
                    headerText = "صورت‌حساب " + cmxCashOrBankAccount.Text;
                    break;
                case AccountReportPageType.BankAccount:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.BankAccounts, accessTypeEnum.ReportPrint,
                        mainDataBase.GlobalUserID))
                        return;
                    headerText = "صورت‌حساب " + cmxCashOrBankAccount.Text;
                    break;
                case AccountReportPageType.OrganAccount:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.Organ, accessTypeEnum.ReportPrint,
                        mainDataBase.GlobalUserID))
                        return;
                    headerText = "صورت‌حساب " + cmxCompany.Text;
                    break;
                case AccountReportPageType.Receipt:
                case AccountReportPageType.Payment:
                case AccountReportPageType.Label:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.DailyReceiptPayment, accessTypeEnum.ReportPrint,
                        mainDataBase.GlobalUserID))
                        return;
                    headerText = "صورت‌حساب سرفصل " + cmxSarfaslName.Text;
                    break;
            }

            DateTime fromDate = fadpFromDate.SelectedDate.Value;
            DateTime untilDate = fadpUntilDate.SelectedDate.Value;

            // In all-transactions mode the date caption is empty; otherwise it shows both dates
            // converted to Shamsi.
            string searchPanel = chxAllTransaction.IsChecked
                ? ""
                : "از تاریخ: " + fromDate.miladiToShamsiString() + " تا تاریخ: " + untilDate.miladiToShamsiString();

            // exhibitNameId stays -2 unless the organisation page has a selected company.
            var exhibitNameId = -2;
            string headings = "";
            string specifictHeadings = "";

            if (pageType == AccountReportPageType.OrganAccount)
            {
                exhibitNameId = (int?)cmxCompany.SelectedValue ?? -2;
            }
            
            // For a person without identical headings, the heading combo decides the codes. Index
            // 0 takes both the person's sarfasl code and the bestankar heading code. Index 1 sets
            // only headings, index 2 only specifictHeadings, and any other index leaves both
            // empty. Every other case uses txtSarfaslCode for both.
            if (pageType == AccountReportPageType.PersonAccount && _personClass.IsIdenticalHeadings == false)
            {                
                if (cmxPersonHeadings.SelectedIndex == 0)
                {
                    headings = _personClass.SARFASL_CODE;
                    specifictHeadings = _personClass.BESTANKAR_HEADING_CODE;
                }
                else
                {
                    if (cmxPersonHeadings.SelectedIndex == 1)
                        headings = cmxPersonHeadings.Text;
                    else if (cmxPersonHeadings.SelectedIndex == 2)
                        specifictHeadings = cmxPersonHeadings.Text;
                }
            }
            else
            {
                headings = specifictHeadings = txtSarfaslCode.Text;
            }

            decimal overallBedehkari = txtOverallBedehkari.decimal_number;
            decimal overallBestankari = txtOverallBestankari.decimal_number;
            string carry = "";

            // The carry label depends on the sign of bestankari minus bedehkari. For example,
            // bedehkari 500 and bestankari 300 gives -200, so "بد"; equal totals give "بس".
            if (overallBestankari - overallBedehkari < 0)
                carry = "بد";
            else
                carry = "بس";

            // chxAllTransaction.IsChecked is passed three times, alongside the headings, the from
            // date and the until date.
            ReportProvider.preparePrintAccountNoe1(
                chxAllTransaction.IsChecked,
                headings, specifictHeadings,
                chxAllTransaction.IsChecked,
                fromDate,
                chxAllTransaction.IsChecked,
                untilDate,
                exhibitNameId,
                chxSelectMandeBefore.Checked,
                ConfigWrapper.Instance.PrintPayDetail,
                overallBedehkari, overallBestankari, carry,
                (int?)cmxPerson.SelectedValue ?? -1,
                searchPanel, headerText, chxPrintUserDescription.Checked);
        }

        /// <summary>
        /// Opens a standalone receive dialog for the chosen person with no reference (refID -1,
        /// refType هیچ). Convert.ToInt32 turns a null selection into 0.
        /// </summary>
        private void btnDaryaftAz_Click(object sender, EventArgs e)
        {
            if (AuthorizationHelper.CheckAccess(programPartsEnum.Darayaft, accessTypeEnum.Show) &&
                AuthorizationHelper.CheckAccess(programPartsEnum.Darayaft, accessTypeEnum.Insert, false))
            {
                using (frmPay _frmPay = new frmPay())
                {
                    _frmPay.pageFinance = financeType.دریافت;
                    _frmPay.refID = -1;
                    _frmPay.refType = refTypeEnum.هیچ;
                    _frmPay.personID = Convert.ToInt32(cmxPerson.SelectedValue);
                    _frmPay.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same as the receive button but with the پرداخت direction, and gated on the Pardakht
        /// rights.
        /// </summary>
        private void btnPardakht_Click(object sender, EventArgs e)
        {
            if (AuthorizationHelper.CheckAccess(programPartsEnum.Pardakht, accessTypeEnum.Show) &&
                AuthorizationHelper.CheckAccess(programPartsEnum.Pardakht, accessTypeEnum.Insert, false))
            {
                using (frmPay _frmPay = new frmPay())
                {
                    _frmPay.pageFinance = financeType.پرداخت;
                    _frmPay.refID = -1;
                    _frmPay.refType = refTypeEnum.هیچ;
                    _frmPay.personID = Convert.ToInt32(cmxPerson.SelectedValue);
                    _frmPay.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Clears the local image and draw-text values first, because Telerik reuses cell elements
        /// across columns while scrolling. Without this, a details button image could stay on a
        /// recycled date cell.
        /// </summary>
        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.ResetValue(LightVisualElement.ImageLayoutProperty, ValueResetFlags.Local);
            e.CellElement.ResetValue(LightVisualElement.ImageProperty, ValueResetFlags.Local);
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);

            switch (e.Column.Name)
            {
                case "tsEntryDate":
                    // Null dates keep their default text; other dates are shown as Shamsi strings.
                    if (e.CellElement.Value.GetNull() == null) return;

                    string tempText = Convert.ToDateTime(e.CellElement?.Value?.GetNull()).miladiToShamsiString(false, true);

                    e.CellElement.Text = tempText;
                    break;
                case "detailsColumn":
                {
                    // Cells of detailsColumn are command cells; each gets a centred log icon,
                    // stays enabled and shows the F12 shortcut as its tooltip.
                    var cellCommands = e.CellElement as GridCommandCellElement;
                    cellCommands.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    cellCommands.CommandButton.Image = Properties.Resources.log1;
                    cellCommands.CommandButton.Enabled = true;
                    e.CellElement.ToolTipText = "F12";
                    break;
                }
            }
        }
    }
}
