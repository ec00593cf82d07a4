/*
 * Builds the account report's summary totals, its running-balance column, the transaction detail
 * dialog, the load-time access check and the search triggers. UpdateSummarySection asks
 * transactionSanad_listClass for debit, credit and net totals, over no date bounds and, unless
 * "all transactions" is checked, over the given range. It derives an approved figure by
 * subtracting the undone-order totals from the net. updateMande fills the "mande" cell of every
 * grid row in view order, starting from the shared mande field. The form's pageType, sarfaslCode,
 * columnName and _phrases decide which filters every query sends.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using System.Data;
using System.Drawing;
using ChapyarHelper.ChapyarSystem;
using System.Linq.Expressions;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionManager;
using WelsaNex.UserControls;
using Telerik.WinControls.UI;
using BELNOREL.Enums;
using Microsoft.Win32;
using WelsaNex.ValueObject;
using Newtonsoft.Json;
using System.Reflection;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using ChapyarHelper.ToastNotification;

namespace BELNOREL.ChapyarForms
{
    public partial class frmAccountReport : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private void UpdateSummarySection(System.DateTime fromDate, System.DateTime toDate)
        {
            // One list object serves every query below. The first three calls differ only in the
            // fifth argument: 0 for _amountBed, 1 for _amountBes and -1 for the net _amount. Page
            // types below transaction filter by sarfaslCode in the first argument; transaction and
            // later pages, except cheque, send columnName and sarfaslCode as the trailing pair.
            // These comparisons rely on the declared order of AccountReportPageType, so reordering
            // its members changes which filter is sent.
            transactionSanad_listClass objList = new transactionSanad_listClass();
            // Both date bounds are default(DateTime) here, unlike the this-month block further
            // down, which passes fromDate and toDate.
            decimal _amountBed = objList.getOverall(pageType < AccountReportPageType.transaction ? sarfaslCode : "", default(System.DateTime), default(System.DateTime), -1,
                0, chxNotShowEslahat.Checked ? 0 : -1, -1,-1,
                pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? columnName : "", pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? sarfaslCode : "", _phrases);

            // Same query as the debit total, with 1 as the fifth argument; the result fills the
            // credit textbox.
            decimal _amountBes = objList.getOverall(pageType < AccountReportPageType.transaction ? sarfaslCode : "", default(System.DateTime), default(System.DateTime), -1,
                1, chxNotShowEslahat.Checked ? 0 : -1, -1, -1,
                pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? columnName : "", pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? sarfaslCode : "", _phrases);

            //نهایی
            decimal _amount = objList.getOverall(pageType < AccountReportPageType.transaction ? sarfaslCode : "", default(System.DateTime), default(System.DateTime), -1,
                -1, chxNotShowEslahat.Checked ? 0 : -1,-1,-1,
                pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? columnName : "", pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? sarfaslCode : "", _phrases);

            //تایید نشده
            decimal _amountUn = objList.getOverallForUnDoneOrders(pageType < AccountReportPageType.transaction ? sarfaslCode : "", default(System.DateTime), default(System.DateTime), -1,
                0, chxNotShowEslahat.Checked ? 0 : -1,"", null, null);

            // Unlike getOverall, the undone-order queries take no column filter or _phrases; they
            // send "" and two nulls instead. The result for 0 is kept in _amountUn and the result
            // for 1 in _amountUn2.
            decimal _amountUn2 = objList.getOverallForUnDoneOrders(pageType < AccountReportPageType.transaction ? sarfaslCode : "", default(System.DateTime), default(System.DateTime), -1,
                1, chxNotShowEslahat.Checked ? 0 : -1, "", null, null);

            //تایید شده
            decimal _amountapproved = _amount - _amountUn2 - _amountUn;
            // Amounts are shown without sign; the direction is carried only by the label text and
            // the colour chosen below.
            txtOverallBedehkari.Text = Math.Abs(_amountBed).ToString();
            txtOverallBestankari.Text = Math.Abs(_amountBes).ToString();
            // A positive net is labelled creditor in green, a negative one debtor in red, and zero
            // gets black with an empty label.
            if (_amount > 0)
            {
                lblTashkhis.ForeColor = txtOverallAmount.ForeColor = Color.Green;
                lblTashkhis.Text = "بستانکار";
            }
            else if (_amount < 0)
            {
                lblTashkhis.ForeColor = txtOverallAmount.ForeColor = Color.Red;
                lblTashkhis.Text = "بدهکار";
            }
            else
            {
                lblTashkhis.ForeColor = txtOverallAmount.ForeColor = Color.Black;
                lblTashkhis.Text = "";
            }

            // The approved figure is the net minus both undone totals. For example, with _amount
            // 500, _amountUn -100 and _amountUn2 50, it is 500 - 50 - (-100) = 550, which is shown
            // as creditor.
            if (_amountapproved > 0)
            {
                lblTashkhisOnDoneOrder.ForeColor = txtOverallAmountOnDoneOrder.ForeColor = Color.Green;
                lblTashkhisOnDoneOrder.Text = "بستانکار";
            }
            else if (_amountapproved < 0)
            {
                lblTashkhisOnDoneOrder.ForeColor = txtOverallAmountOnDoneOrder.ForeColor = Color.Red;
                lblTashkhisOnDoneOrder.Text = "بدهکار";
            }
            else
            {
                lblTashkhisOnDoneOrder.ForeColor = txtOverallAmountOnDoneOrder.ForeColor = Color.Black;
                lblTashkhisOnDoneOrder.Text = "";
            }


            txtOverallAmount.Text = Math.Abs(_amount).ToString();
            txtOverallAmountOnDoneOrder.Text = Math.Abs(_amountapproved).ToString();
            // When all transactions are requested the per-period group is hidden and none of its
            // queries run.
            if (!chxAllTransaction.IsChecked)
            {
                gpxThisMonthSums.Visible = true;

                //برای ماه جاری
                decimal _amountBedThisMonth = objList.getOverall(pageType < AccountReportPageType.transaction ? sarfaslCode : "", fromDate, toDate, -1,
                    0, chxNotShowEslahat.Checked ? 0 : -1, -1, -1,
                    pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? columnName : "", pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? sarfaslCode : "", _phrases);

                // The same three getOverall calls as above, now bounded by fromDate and toDate.
                // The 0/1/-1 fifth argument again separates debit, credit and net.
                decimal _amountBesThisMonth = objList.getOverall(pageType < AccountReportPageType.transaction ? sarfaslCode : "", fromDate, toDate, -1,
                    1, chxNotShowEslahat.Checked ? 0 : -1, -1, -1,
                    pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? columnName : "", pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? sarfaslCode : "", _phrases);

                //نهایی
                decimal _amountThisMonth = objList.getOverall(pageType < AccountReportPageType.transaction ? sarfaslCode : "", fromDate, toDate, -1,
                    -1, chxNotShowEslahat.Checked ? 0 : -1, -1, -1,
                    pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? columnName : "", pageType >= AccountReportPageType.transaction && pageType != AccountReportPageType.cheque ? sarfaslCode : "", _phrases);

                //تایید نشده
                decimal _amountUnThisMonth = objList.getOverallForUnDoneOrders(pageType < AccountReportPageType.transaction ? sarfaslCode : "", fromDate, toDate, -1,
                      0, chxNotShowEslahat.Checked ? 0 : -1,"", null, null);

                // The ranged approved figure follows the same subtraction as the overall one: net
                // minus both undone totals.
                decimal _amountUn2ThisMonth = objList.getOverallForUnDoneOrders(pageType < AccountReportPageType.transaction ? sarfaslCode : "", fromDate, toDate, -1,
                      1, chxNotShowEslahat.Checked ? 0 : -1, "", null, null);

                //تایید شده
                decimal _amountApprovedThisMonth = _amountThisMonth - _amountUn2ThisMonth - _amountUnThisMonth;

                txtOverallBedehkari_thisMonth.Text = Math.Abs(_amountBedThisMonth).ToString();
                txtOverallBestankari_thisMonth.Text = Math.Abs(_amountBesThisMonth).ToString();

                // The colour and label rules match the overall section. Zero again clears the
                // label.
                if (_amountThisMonth > 0)
                {
                    lblTashkhis_thisMonth.ForeColor = txtOverallAmount_thisMonth.ForeColor = Color.Green;
                    lblTashkhis_thisMonth.Text = "بستانکار";
                }
                else if (_amountThisMonth < 0)
                {
                    lblTashkhis_thisMonth.ForeColor = txtOverallAmount_thisMonth.ForeColor = Color.Red;
                    lblTashkhis_thisMonth.Text = "بدهکار";
                }
                else
                {
                    lblTashkhis_thisMonth.ForeColor = txtOverallAmount_thisMonth.ForeColor = Color.Black;
                    lblTashkhis_thisMonth.Text = "";
                }
                if (_amountApprovedThisMonth > 0)
                {
                    lblTashkhisOnDoneOrder_thisMonth.ForeColor = txtOverallAmountOnDoneOrder_thisMonth.ForeColor = Color.Green;
                    lblTashkhisOnDoneOrder_thisMonth.Text = "بستانکار";
                }
                else if (_amountApprovedThisMonth < 0)
                {
                    lblTashkhisOnDoneOrder_thisMonth.ForeColor = txtOverallAmountOnDoneOrder_thisMonth.ForeColor = Color.Red;
                    lblTashkhisOnDoneOrder_thisMonth.Text = "بدهکار";
                }
                else
                {
                    lblTashkhisOnDoneOrder_thisMonth.ForeColor = txtOverallAmountOnDoneOrder_thisMonth.ForeColor = Color.Black;
                    lblTashkhisOnDoneOrder_thisMonth.Text = "";
                }


                txtOverallAmount_thisMonth.Text = Math.Abs(_amountThisMonth).ToString();
                txtOverallAmountOnDoneOrder_thisMonth.Text = Math.Abs(_amountApprovedThisMonth).ToString();

            }
            else
                gpxThisMonthSums.Visible = false;
        }

        /// <summary>
        /// Walks the grid's current view, in its displayed order and filtering, and writes a
        /// running balance text into each row's "mande" cell. How the balance moves from row to row
        /// depends on ConfigWrapper.Instance.AccountSortType.
        /// </summary>
        private void updateMande(string sarfaslCode, string columnName, bool showFilterRecalculatedToast = false)
        {
            // SelectedDate is read before the checkbox test, so the date picker must hold a value
            // even when all transactions are shown.
            DateTime _untilDate = fadpUntilDate.SelectedDate.Value;
            if (chxAllTransaction.IsChecked)
            {
                _untilDate = new DateTime();
            }

            int accountSortType = ConfigWrapper.Instance.AccountSortType; // account sort type : 1 ==> tarikhi , 2 ==> DoneOrder

            transactionSanad_listClass tsc = new transactionSanad_listClass();
            // Only sort type 1 reloads mande from the database. Any other type starts from
            // whatever value the field already holds.
            if (accountSortType == 1)
            {
                mande = tsc.getOverall(pageType < AccountReportPageType.transaction ? sarfaslCode : "", new DateTime(), _untilDate, -1,
                                                -1, chxNotShowEslahat.Checked ? 0 : -1,-1,-1,
                                                pageType < AccountReportPageType.transaction ? "" : columnName, pageType < AccountReportPageType.transaction ? "" : sarfaslCode,
                                                _phrases);
            }


            decimal oldBedehkar = 0;
            decimal oldBestankar = 0;
            
            // Worked example for type 2: with mande 1000, a first row with credit 200 gives 1200
            // "بس", and a next row with debit 500 gives 700 "بس".
            decimal _total = mande;
            GridDataView dataView = (GridDataView)newDgvTransaction.MasterTemplate.DataView;
            newDgvTransaction.BeginUpdate();
            // Indexer.Items gives the rows as the view currently presents them, so re-sorting or
            // filtering changes every row's balance.
            foreach (GridViewRowInfo dr in dataView.Indexer.Items)
            {
                var cBedehkare = dr.Cells["bedehkar"];
                var cBestankar = dr.Cells["bestankar"];
                var cId = dr.Cells["id"];
                var cMande = dr.Cells["mande"];

                // Cells may hold boxed decimals or other numeric types. Anything that is not a
                // decimal goes through Convert.ToDecimal.
                decimal bedehkar = cBedehkare.Value is decimal ? (decimal)cBedehkare.Value : Convert.ToDecimal(cBedehkare.Value);
                decimal bestankar = cBestankar.Value is decimal ? (decimal)cBestankar.Value : Convert.ToDecimal(cBestankar.Value);

                // Type 2 accumulates forward from mande. In type 1 the row at Index 0 shows mande
                // unchanged, and each later row subtracts the previous row's net. For example,
                // with mande 1000 and first-row credit 200, the second row shows 800.
                if (accountSortType == 2)
                {
                    _total += bestankar - bedehkar;
                }
                else if (accountSortType == 1 && dr.Index > 0 && (int)cId.Value != -1)
                {
                    _total -= (oldBestankar - oldBedehkar);
                }
                else if (accountSortType == 1 && dr.Index > 0 && (int)cId.Value == -1)  //=== مانده اولیه
                {
                    _total = (bestankar - bedehkar);
                }

                // The total is formatted with N0 and given the "بد" suffix when it is zero or
                // below, otherwise "بس". Unlike the summary labels, zero does get a suffix here.
                cMande.Value =
                    Math.Abs(_total).ToString("N0") + " " + (_total <= 0 ? "بد" : "بس");
                // These values are saved after the cell is written, so that type 1 unwinds each
                // row using the amounts of the row above it.
                oldBedehkar = Convert.ToDecimal(cBedehkare.Value);
                oldBestankar = Convert.ToDecimal(cBestankar.Value);

            }
            // BeginUpdate and EndUpdate bracket the loop so the grid refreshes once, not once for
            // each cell written.
            newDgvTransaction.EndUpdate();

            // The toast appears only when the caller asks for it and the grid actually has a
            // filter applied.
            if (showFilterRecalculatedToast && HasActiveGridFilter(newDgvTransaction))
            {
                ToastManager toast = new ToastManager();
                toast.DisplayToastNotification(
                    ChapyarHelper.ToastNotification.ToastNotificationType.Information,
                    "پیام",
                    "با توجه به انجام فیلتر جدید، ستون مانده دوباره مقداردهی شد.",
                    this,
                    3000,
                    3);
            }
        }

        /// <summary>
        /// Opens the modal detail form for one transaction. After a submit, it patches only the
        /// selected grid row instead of running the whole search again.
        /// </summary>
        void showTransactionDetail(int tID)
        {
            // Id -1 is the same marker updateMande treats as the opening-balance row, so it has no
            // detail form.
            if (tID == -1)
                return;

            using (frmTransactionDetail f = new frmTransactionDetail())
            {
                f.transactionListID = tID;
                f.ShowDialog();
                if (f.submitted)
                {
                    if (newDgvTransaction.SelectedRows.Count > 0)
                    {
                        // The record is reloaded by the selected row's id, not by tID, and only
                        // its description and colour are copied back into the row.
                        transactionSanad_listClass c = new transactionSanad_listClass();
                        c.select(Convert.ToInt32(newDgvTransaction.SelectedRows[0].Cells["id"].Value), false);

                        newDgvTransaction.SelectedRows[0].Cells["description"].Value = c.DESCRIPTION;
                        newDgvTransaction.SelectedRows[0].Cells["transactionColor"].Value = c.TRANSACTION_COLOR;
                    }
                }
            }
        }

        public personClass GetPersonOfCmxPerson()
        {
            // A null selection becomes -1. A non-null SelectedValue must be a boxed int for the
            // cast to succeed.
            int personId = (int)(cmxPerson.SelectedValue ?? -1);
            personClass p = new personClass();
            p.select(personId, false, false);

            return p;
        }

        /// <summary>
        /// Each page type needs both view and insert access to its program part. Page types not
        /// listed in the switch pass with no check.
        /// </summary>
        private void frmPersonAccountReport_Load(object sender, EventArgs e)
        {
            switch (pageType)
            {
                case AccountReportPageType.person:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.personAccount, accessTypeEnum.view, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.personAccount, accessTypeEnum.insert, false))
                    {
                        // Close is posted with BeginInvoke so it runs after Load returns. The
                        // return also skips LoadLayout and InitializeForm.
                        BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                    break;
                case AccountReportPageType.cash:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.cashAccount, accessTypeEnum.view, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.cashAccount, accessTypeEnum.insert, false))
                    {
                        BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                    break;
                case AccountReportPageType.bank:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.bankAccount, accessTypeEnum.view, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.bankAccount, accessTypeEnum.insert, false))
                    {
                        BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                    break;
                case AccountReportPageType.investorAccount:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.AllFor_investorAccount, accessTypeEnum.view, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.AllFor_investorAccount, accessTypeEnum.insert, false))
                    {
                        BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                    break;
                case AccountReportPageType.transaction:
                case AccountReportPageType.sarfasl:
                case AccountReportPageType.columnsum:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.sarfaslAccount, accessTypeEnum.view, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.sarfaslAccount, accessTypeEnum.insert, false))
                    {
                        BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                    break;
                case AccountReportPageType.cheque:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.ChequeAccount, accessTypeEnum.view, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.ChequeAccount, accessTypeEnum.insert, false))
                    {
                        BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                    break;
            }
            // Layout is loaded before InitializeForm runs, and only once the access check has
            // passed.
            LoadLayout();
            InitializeForm();

        }

        /// <summary>
        /// Shows a waiting form around the search. Any exception is logged instead of propagated,
        /// and the finally block always removes the waiting form.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            var wf = toolsSpace.tools.showWaitingForm();
            try
            {
                // Column filters and the paid/receipt checkboxes are cleared first, so each new
                // search starts unfiltered.
                ResetGridFilters();
                Search();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
            finally
            {
                wf.Kill();
            }
        }

        private void ResetGridFilters()
        {
            newDgvTransaction.FilterDescriptors.Clear();
            chxJustPaids.Checked = false;
            chxJustReceipts.Checked = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resolves the account code for the selected cash box or bank account into txtSarfaslCode,
        /// then reruns the search.
        /// </summary>
        private void cmxCash_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // -1 stands for no selection. In that case the code is cleared and both checkboxes
                // are disabled.
                if ((int)(cmxCashOrBankAccount.SelectedValue ?? -1) != -1)
                {
                    chxAsnadPardakhtani.Enabled = chxAsnadDaryaftaniNazdSandoogh.Enabled = true;

                    if (pageType == AccountReportPageType.cash)
                    {
                        BELNOREL.ChapyarBT.BUS.cashClass cashClass = new cashClass();
                        cashClass.select((int)cmxCashOrBankAccount.SelectedValue, false);
                        // A cash box has two codes; SARFASL_CODE2 is used while
                        // chxAsnadDaryaftaniNazdSandoogh is checked.
                        txtSarfaslCode.Text = chxAsnadDaryaftaniNazdSandoogh.Checked ? cashClass.SARFASL_CODE2 : cashClass.SARFASL_CODE;
                    }
                    else if (pageType == AccountReportPageType.bank)
                    {
                        BELNOREL.ChapyarBT.BUS.bankAccountClass bankAccountClass = new bankAccountClass();
                        bankAccountClass.select((int)cmxCashOrBankAccount.SelectedValue, false);
                        // For banks, the pardakhtani checkbox takes precedence over the daryaftani
                        // one, and the plain bank code is the fallback.
                        if (chxAsnadPardakhtani.Checked)
                            txtSarfaslCode.Text = bankAccountClass.ASNAD_PARDAKHTANI_SARFASL_CODE;
                        else if (chxAsnadDaryaftaniNazdSandoogh.Checked)
                            txtSarfaslCode.Text = bankAccountClass.ASNAD_DARYAFTANI_SARFASL_CODE;
                        else
                            txtSarfaslCode.Text = bankAccountClass.BANK_SARFASL_CODE;
                    }
                }
                else
                {
                    txtSarfaslCode.Text = "";
                    chxAsnadPardakhtani.Enabled = chxAsnadDaryaftaniNazdSandoogh.Enabled = false;
                }
                // The search runs after every selection change, including a cleared selection, and
                // it resets the grid filters each time.
                btnSearch.PerformClick();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }

        }
    }
}
