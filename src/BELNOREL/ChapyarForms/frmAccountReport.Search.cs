/*
 * Sets up the account report form for its page type and runs its transaction search.
 * InitializeForm picks the visible selector, its data source, the title and the default date range
 * from pageType. It then applies values the caller supplied (fromDate, toDate,
 * InitialAllTransactions, refId, InitialSarfaslCode). Search reads the chosen account and builds a
 * quoted code list in sarfaslCode and a column expression in columnName. It then fills
 * select_transactionSanad_list through one of three table adapter queries and ends with the
 * summary and updateMande. Changing the company combo triggers the search button's click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using System.Globalization;
using toolsSpace;
using Telerik.WinControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.Enums;
using BELNOREL.UserControls.InheritedControls;
using Telerik.WinControls.Data;
using BELNOREL.ChapyarForms.RelatedUserControls;
using System.Drawing;
using BELNOREL.Pos;

namespace BELNOREL.ChapyarForms
{
    public partial class frmAccountReport : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Recursively decides whether a grid filter actually restricts rows. A composite filter
        /// counts if any child counts, so an empty composite gives false. A leaf with operator None
        /// gives false, and IsNull or IsNotNull give true with no value needed. Any other operator
        /// needs a non-null value whose text is not blank, so Contains with "  " gives false.
        /// </summary>
        private static bool FilterDescriptorHasValue(FilterDescriptor descriptor)
        {
            CompositeFilterDescriptor filterDescriptor = descriptor as CompositeFilterDescriptor;

            if (filterDescriptor != null)
            {
                foreach (var innerDescriptor in filterDescriptor.FilterDescriptors)
                {
                    if (FilterDescriptorHasValue(innerDescriptor))
                    {
                        return true;
                    }
                }

                return false;
            }

            // None carries no condition even when a value was typed, so it must be rejected before
            // the value is inspected.
            if (descriptor.Operator == FilterOperator.None)
            {
                return false;
            }

            if (descriptor.Operator == FilterOperator.IsNull ||
                descriptor.Operator == FilterOperator.IsNotNull)
            {
                return true;
            }

            var descValue = descriptor.Value;
            if (descValue == null)
            {
                return false;
            }

            // A value whose text is only whitespace is treated like no value at all.
            return !string.IsNullOrWhiteSpace(descValue.ToString());
        }

        /// <summary>
        /// Wraps a code in single quotes and doubles any embedded quote, so a code such as O'K
        /// becomes 'O''K'. Null becomes the empty pair ''. The results are joined with commas into
        /// sarfaslCode and passed as the code argument of FillByColMoeinTafzili.
        /// </summary>
        private static string QuoteCode(string code)
        {
            return "'" + (code ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Any change of company reruns the report through the search button's click handler.
        /// </summary>
        private void CmxCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        /// <summary>
        /// Restores both grids' layouts with an empty name argument. Filtering is enabled after the
        /// load, so the layout cannot leave it off. The person and company combos' editor grids get
        /// the configured global font.
        /// </summary>
        void LoadLayout()
        {
            newDgvTransaction.LoadLayout("");
            dgvDataDetails.LoadLayout("");
            newDgvTransaction.EnableFiltering = true;
            toolsSpace.tools.SetFont(cmxPerson.EditorControl, ConfigWrapper.Instance.GlobalFontFamily, FontStyle.Regular);
            toolsSpace.tools.SetFont(cmxCompany.EditorControl, ConfigWrapper.Instance.GlobalFontFamily, FontStyle.Regular);
        }

        /// <summary>
        /// The order of steps matters: shared defaults first, then the page-type branch, then
        /// caller overrides, then preselection of the account. Because of this order, a fromDate
        /// set by a branch from TimeRangePreset still passes through the override block below.
        /// </summary>
        private void InitializeForm()
        {
            btnSpecialPrints.DefaultItem = btnAdvancedPrint_noe1;

            dgvDataDetails.MasterTemplate.DataSource = orderItemsClassBindingSource;

            newDgvTransaction.MasterTemplate.DataSource = selecttransactionSanadlistBindingSource;
            // These four checkboxes start hidden, and the people, cash, bank and company branches
            // re-show the ones they need.
            sinceLastSettle.Hide();
            chxMarkSettleRows.Hide();
            chxJustPaids.Hide();
            chxJustReceipts.Hide();
            var serverNow = dataBaseUtils.GetInstance().ApproximateServerDateTime;
            // Every page type except the daily journal defaults to the whole current Persian month
            // with all transactions on. The journal (TafsilSandoogh) defaults to today only, from
            // zero time to 24 time, with all transactions off.
            if (pageType != BELNOREL.Enums.AccountReportPageType.TafsilSandoogh)
            {
                // The server time is turned into a Shamsi string to read its Persian year and
                // month. The DateTime constructor that takes PersianCalendar reads 1 as day one of
                // that Persian month.
                var firstMonthDayOfPersian =
                    new DateTime(toolsSpace.tools.getYear(toolsSpace.tools.miladiToShamsiString(serverNow)),
                        toolsSpace.tools.getMonth(toolsSpace.tools.miladiToShamsiString(serverNow)), 1, new PersianCalendar());
                fadpFromDate.SelectedDate = firstMonthDayOfPersian;
                // The end date is one Persian month after the first day, minus one day, pushed to
                // 24 time. So it covers the month's last day in full, whether that month has 29,
                // 30 or 31 days.
                fadpUntilDate.SelectedDate =
                    toolsSpace.tools.get24Time(new PersianCalendar().AddMonths(firstMonthDayOfPersian, 1).AddDays(-1));
                chxAllTransaction.IsChecked = true;
            }
            else
            {
                fadpFromDate.SelectedDate = toolsSpace.tools.getZeroTime(serverNow);
                fadpUntilDate.SelectedDate = toolsSpace.tools.get24Time(serverNow);
                chxAllTransaction.IsChecked = false;
            }

            // Sets the command timeout of the adapter whose Fill methods Search calls.
            select_transactionSanad_listTableAdapter.SetCommandTimeout(120);
            if (pageType == BELNOREL.Enums.AccountReportPageType.SearchPeople)
            {
                sinceLastSettle.Show();
                chxMarkSettleRows.Show();
                chxJustPaids.Show();
                chxJustReceipts.Show();


                chxMarkSettleRows.Checked = Properties.Settings.Default.MarkSettleRow;

                // The combo is disabled and shows a loading text while the person table fills.
                // Refresh and DoEvents let that text paint before the fill blocks the UI thread.
                cmxPerson.Enabled = false;
                cmxPerson.DataSource = null;
                cmxPerson.Text = "در حال بارگذاری...";
                cmxPerson.Refresh();
                Application.DoEvents();
                PersonSelectorDataProvider.Fill(orderDataSet.person);
                cmxPerson.DataSource = personBindingSource;
                cmxPerson.Enabled = true;
      
                // When the referenced person is not visible, EnsureVisible puts that person into
                // the person table. The preselection of refId further down can then find them.
                personClass p1 = new personClass();
                p1.select(refId, false, false);
                if (!p1.IS_VISIBLE)
                    PersonSelectorDataProvider.EnsureVisible(orderDataSet.person, refId);
                PersonSelectorComboConfigurator.Configure(cmxPerson, new PersonSelectorComboOptions
                {
                    PreferredFilterPropertyName = "searchColumn",
                    MinWidth = 400
                });

                cmxPerson.Visible = true;
                cmxCashOrBankAccount.Visible = false;
                cmxCompany.Visible = false;
                cmxSarfaslName.Visible = false;
                btnSpecialPrints.Enabled = true;

                lblCMS.Text = "فرد:";

                this.Text = "گزارش حساب فرد";
                // A positive preset moves the start date that many days before server time, and
                // the override block below then switches to the specific-date mode.
                if (BELNOREL.ChapyarBT.ConfigWrapper.Instance.TimeRangePreset > 0)
                {
                    fromDate = serverNow.AddDays((-1) *
                                                 BELNOREL.ChapyarBT.ConfigWrapper.Instance.TimeRangePreset);
                }
            }
            else if (pageType == BELNOREL.Enums.AccountReportPageType.SearchCash)
            {
                cmxPerson.Visible = false;
                cmxCashOrBankAccount.Visible = true;
                cmxCompany.Visible = false;
                cmxSarfaslName.Visible = false;
                btnSpecialPrints.Enabled = false;
                chxJustPaids.Show();
                chxJustReceipts.Show();
                chxAsnadDaryaftaniNazdSandoogh.Visible = true;

                cmxCashOrBankAccount.DataSource = cashBindingSource;
                cmxCashOrBankAccount.DisplayMember = "cashName";

                cashTableAdapter.FillByCashTypeExtendedRow(chapYarDataSet.cash, -1, true);

                lblCMS.Text = "صندوق:";

                this.Text = "گزارش حساب صندوق";
                // This branch applies any nonzero preset, while the other branches require a
                // positive one.
                if (BELNOREL.ChapyarBT.ConfigWrapper.Instance.TimeRangePreset != 0)
                {
                    fromDate = serverNow.AddDays((-1) *
                                                 BELNOREL.ChapyarBT.ConfigWrapper.Instance.TimeRangePreset);
                }
            }
            else if (pageType == BELNOREL.Enums.AccountReportPageType.SearchBank)
            {
                cmxPerson.Visible = false;
                cmxCashOrBankAccount.Visible = true;
                cmxCompany.Visible = false;
                cmxSarfaslName.Visible = false;
                btnSpecialPrints.Enabled = false;
                chxJustPaids.Show();
                chxJustReceipts.Show();
                chxAsnadDaryaftaniNazdSandoogh.Visible = true;
                chxAsnadPardakhtani.Visible = true;

                cmxCashOrBankAccount.DataSource = bankAccountsBindingSource;
                cmxCashOrBankAccount.DisplayMember = "nameNumber";

                bankAccountsTableAdapter.FillByExtendedRow(chapYarDataSet.bankAccounts);

                lblCMS.Text = "حساب:";

                this.Text = "ریز عملکرد بانک";
                if (BELNOREL.ChapyarBT.ConfigWrapper.Instance.TimeRangePreset > 0)
                {
                    fromDate = serverNow.AddDays((-1) *
                                                 BELNOREL.ChapyarBT.ConfigWrapper.Instance.TimeRangePreset);
                }
            }
            else if (pageType == BELNOREL.Enums.AccountReportPageType.SearchCompanies)
            {
                cmxCompany.DataSource = companyBindingSource;
                companyTableAdapter.FillByExtendedRow(orderDataSet.company, 0);
                cmxPerson.Visible = false;
                cmxCashOrBankAccount.Visible = false;
                cmxCompany.Visible = true;
                cmxSarfaslName.Visible = false;
                chxJustPaids.Show();
                chxJustReceipts.Show();
                lblSarfaslCode.Visible = false;
                txtSarfaslCode.Visible = false;
                chxAsnadDaryaftaniNazdSandoogh.Visible = false;
                chxAsnadPardakhtani.Visible = false;
                btnSpecialPrints.Enabled = true;


                // A Contains filter on the display member lets typed text narrow the company
                // drop-down grid. AutoSize is turned off for that editor grid.
                var filterCompany = new FilterDescriptor();
                filterCompany.PropertyName = cmxCompany.DisplayMember;
                filterCompany.Operator = FilterOperator.Contains;
                cmxCompany.EditorControl.MasterTemplate.FilterDescriptors.Add(filterCompany);
                cmxCompany.EditorControl.AutoSize = false;

                lblCMS.Text = "سازمان:";

                this.Text = "صورت‌حساب سازمانی";
                if (BELNOREL.ChapyarBT.ConfigWrapper.Instance.TimeRangePreset > 0)
                {
                    fromDate = serverNow.AddDays((-1) *
                                                 BELNOREL.ChapyarBT.ConfigWrapper.Instance.TimeRangePreset);
                }
            }
            else if (pageType == BELNOREL.Enums.AccountReportPageType.KolAccounts ||
                     pageType == BELNOREL.Enums.AccountReportPageType.MoeinAccounts ||
                     pageType == BELNOREL.Enums.AccountReportPageType.TafsiliAccounts)
            {
                cmxPerson.Visible = false;
                cmxCashOrBankAccount.Visible = false;
                cmxCompany.Visible = false;
                cmxSarfaslName.Visible = true;
                lblSarfaslCode.Visible = true;
                txtSarfaslCode.Visible = true;
                chxAsnadDaryaftaniNazdSandoogh.Visible = false;
                chxAsnadPardakhtani.Visible = false;
                btnSpecialPrints.Enabled = false;

               

                this.Text = "دفتر کل/معین/تفصیلی";

                // Each ledger level fills the sarfasl table with codes of that level only, so the
                // combo lists just kol, moein or tafsili accounts.
                switch (pageType)
                {
                    case BELNOREL.Enums.AccountReportPageType.KolAccounts:
                        lblCMS.Text = "کل:";
                        sarfaslTableAdapter.FillByJustColCode(chapYarDataSet.sarfasl);
                        break;

                    case BELNOREL.Enums.AccountReportPageType.MoeinAccounts:
                        lblCMS.Text = "معین:";
                        sarfaslTableAdapter.FillByJustMoeinCode(chapYarDataSet.sarfasl);
                        break;

                    case BELNOREL.Enums.AccountReportPageType.TafsiliAccounts:
                        lblCMS.Text = "تفصیلی:";
                        sarfaslTableAdapter.FillByJustTafziliCode(chapYarDataSet.sarfasl);
                        break;
                }
                // Suggestions match anywhere in the text, not only at its start.
                cmxSarfaslName.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
            }
            else if (pageType == BELNOREL.Enums.AccountReportPageType.TafsilSandoogh)
            {
                cmxPerson.Visible = false;
                cmxCashOrBankAccount.Visible = false;
                cmxCompany.Visible = false;
                cmxSarfaslName.Visible = false;
                btnShowChooser.Visible = false;
                lblSarfaslCode.Visible = false;
                txtSarfaslCode.Visible = false;
                chxAsnadDaryaftaniNazdSandoogh.Visible = false;
                chxAsnadPardakhtani.Visible = false;
                btnSpecialPrints.Enabled = false;
                // Adds the same Contains filter to the company combo's grid, even though the combo
                // is hidden on this page.
                var filterCompany = new FilterDescriptor();
                filterCompany.PropertyName = cmxCompany.DisplayMember;
                filterCompany.Operator = FilterOperator.Contains;
                cmxCompany.EditorControl.MasterTemplate.FilterDescriptors.Add(filterCompany);
                cmxCompany.EditorControl.AutoSize = false;

                lblCMS.Text = "";

                this.Text = "دفتر روزنامه";
                // The journal spans every account, so each row's sarfasl code and description
                // columns are shown.
                newDgvTransaction.Columns["sarfaslDescription"].IsVisible = true;
                newDgvTransaction.Columns["sarfaslCode"].IsVisible = true;
            }

            // A start date, whether passed in or derived from the preset, replaces the month
            // default and selects the specific-date mode. toDate applies only when fromDate is
            // also set.
            if (fromDate != null)
            {
                specificDate.IsChecked = true;
                fadpFromDate.SelectedDate = fromDate.Value;
                if (toDate != null)
                    fadpUntilDate.SelectedDate = toDate.Value;
            }

            // The caller's choice overrides the checkbox value set earlier in the page-type
            // branch.
            if (InitialAllTransactions != null)
                chxAllTransaction.IsChecked = InitialAllTransactions.Value;

            // A person is preselected only when refId is above -1. Cash, bank and company combos
            // receive refId whatever its value.
            if (pageType == BELNOREL.Enums.AccountReportPageType.SearchPeople && refId > -1)
            {
                cmxPerson.SelectedValue = refId;
            }
            else if (pageType == BELNOREL.Enums.AccountReportPageType.SearchCash || pageType == BELNOREL.Enums.AccountReportPageType.SearchBank)
            {
                cmxCashOrBankAccount.SelectedValue = refId;
            }
            else if (pageType == BELNOREL.Enums.AccountReportPageType.SearchCompanies)
            {
                cmxCompany.SelectedValue = refId;
            }
            else if ((pageType == BELNOREL.Enums.AccountReportPageType.KolAccounts ||
                      pageType == BELNOREL.Enums.AccountReportPageType.MoeinAccounts ||
                      pageType == BELNOREL.Enums.AccountReportPageType.TafsiliAccounts) && !string.IsNullOrEmpty(InitialSarfaslCode))
            {
                cmxSarfaslName.SelectedValue = InitialSarfaslCode;
            }

            // Operations are hidden when isConcluded is set.
            btnOperations.Visible = !isConcluded;
        }

        /// <summary>
        /// Builds and runs the report query for the current selections. The person or account
        /// decides the codes, and the checkboxes decide dates and excluded codes. It writes
        /// sarfaslCode, columnName and _phrases for the summary and balance steps at the end.
        /// </summary>
        private void Search()
        {
            // Leftover grid filters would hide rows of the new result, so they are cleared first.
            newDgvTransaction.FilterDescriptors.Clear();


            // On pages other than people, p stays an empty person. The company branch uses it only
            // to open a connection and query related persons.
            personClass p = new personClass();
            if (pageType == BELNOREL.Enums.AccountReportPageType.SearchPeople)
            {
                p = GetPersonOfCmxPerson();
                // When both of the person's heading codes match, the single code goes in the text
                // box. Otherwise a combo offers "both" (index 0) and each code, with "both"
                // selected.
                if (p.BESTANKAR_HEADING_CODE == p.SARFASL_CODE)
                {
                    txtSarfaslCode.Visible = true;
                    cmxPersonHeadings.Visible = false;
                    txtSarfaslCode.Text = p.SARFASL_CODE;
                }
                else
                {
                    txtSarfaslCode.Visible = false;
                    cmxPersonHeadings.Visible = true;
                    cmxPersonHeadings.Items.Clear();
                    cmxPersonHeadings.Items.Add("هر دو");
                    cmxPersonHeadings.Items.Add(p.SARFASL_CODE);
                    cmxPersonHeadings.Items.Add(p.BESTANKAR_HEADING_CODE);
                    cmxPersonHeadings.SelectedIndex = 0;
                }
            }
            else if (txtSarfaslCode.Text == "" && pageType != BELNOREL.Enums.AccountReportPageType.SearchCompanies &&
                     pageType != BELNOREL.Enums.AccountReportPageType.TafsilSandoogh) return;
            // Non-people pages other than companies and the journal stop when no code is typed
            // (the check above). The company page stops when no company is selected or the value
            // -1 is selected.
            if (pageType == BELNOREL.Enums.AccountReportPageType.SearchCompanies &&
                (cmxCompany.SelectedValue == null || cmxCompany.SelectedValue.Equals(-1))) return;
            orderItemsClassBindingSource.Clear();
            var fadPFromDate = fadpFromDate.SelectedDate.GetValueOrDefault();
            var fadPUntilDate = fadpUntilDate.SelectedDate.GetValueOrDefault();
            // With all transactions checked, both dates are reset here. The check further down
            // then sets them to the current server time, and those are the values the queries
            // receive.
            if (chxAllTransaction.IsChecked)
            {
                fadPFromDate = new DateTime();
                fadPUntilDate = new DateTime();
            }

            // Collects the sarfasl codes of every person related to the company as a quoted,
            // comma-separated list. For example, codes 1101 and O'K give '1101','O''K'. No related
            // persons give an empty string. The connection is closed even when the query throws.
            if (pageType == BELNOREL.Enums.AccountReportPageType.SearchCompanies)
                try
                {
                    p.openConnection();
                    var personClasses =
                        p.getList(p.selectRelToCompanyID((int)cmxCompany.SelectedValue), true);
                    sarfaslCode = string.Join(",", personClasses.Select(x => QuoteCode(x.SARFASL_CODE)));
                }
                finally
                {
                    p.closeConnection();
                }
            else if (pageType == BELNOREL.Enums.AccountReportPageType.SearchPeople && !p.IsIdenticalHeadings)
            {
                // Index 0 ("both") takes both heading codes, and any other index takes just the
                // code text shown in the combo.
                var codeList = new List<string>();
                if (cmxPersonHeadings.SelectedIndex == 0)
                {
                    codeList.Add(p.BESTANKAR_HEADING_CODE);
                    codeList.Add(p.SARFASL_CODE);
                }
                else
                    codeList.Add(cmxPersonHeadings.Text);
                sarfaslCode = string.Join(",", codeList.Select(x => QuoteCode(x)));
            }
            else
            {
                // All remaining cases use the single code typed or set in the text box.
                sarfaslCode = QuoteCode(txtSarfaslCode.Text);
            }

            // For ledger pages, columnName joins the group-code columns up to the chosen level
            // with "+". Moein, for example, gives sarfaslCodeDarGerooh+moeinCodeDarGerooh. Other
            // page types keep whatever columnName already held.
            switch (pageType)
            {
                case BELNOREL.Enums.AccountReportPageType.KolAccounts:
                    columnName = transactionSanad_listEnum.sarfaslCodeDarGerooh.ToString();
                    break;
                case BELNOREL.Enums.AccountReportPageType.MoeinAccounts:
                    columnName = transactionSanad_listEnum.sarfaslCodeDarGerooh.ToString() + "+" +
                        transactionSanad_listEnum.moeinCodeDarGerooh.ToString();
                    break;
                case BELNOREL.Enums.AccountReportPageType.TafsiliAccounts:
                    columnName = transactionSanad_listEnum.sarfaslCodeDarGerooh.ToString() + "+" +
                        transactionSanad_listEnum.moeinCodeDarGerooh.ToString() + "+" +
                        transactionSanad_listEnum.tafsiliCodeDarGerooh.ToString();
                    break;
            }
            // _phrases restarts on each search. removeRows collects quoted codes that
            // FillByColMoeinTafzili receives as a comma-separated exclusion list.
            _phrases = new List<string>();
            var removeRows = new List<string>();

            // Rounding rows are excluded only on the kol page when the rounding account itself is
            // selected. The cash-rounding code is then added to both lists.
            if (chxNotShowRounds.Checked)
            {
                if (pageType == BELNOREL.Enums.AccountReportPageType.KolAccounts &&
                    cmxSarfaslName.SelectedValue.ToString() == DefaultSarfasl.sarfaslCodeDic[sarfasls.hesabGerdao])
                {
                    removeRows.Add("'" + DefaultSarfasl.sarfaslCodeDic[sarfasls.aslGerdSandoogh] + "'");
                    _phrases.Add(" sarfaslCode <> '" + DefaultSarfasl.sarfaslCodeDic[sarfasls.aslGerdSandoogh] + "'");
                }
            }
            // On the kol page, each of the two discount accounts hides its matching
            // counter-account code when selected.
            if (chxNotShowDiscounts.Checked && pageType == BELNOREL.Enums.AccountReportPageType.KolAccounts)
            {
                if (cmxSarfaslName.SelectedValue.ToString() == DefaultSarfasl.sarfaslCodeDic[sarfasls.darAmadTakhfifatPardakhti])
                {
                    removeRows.Add("'" + DefaultSarfasl.sarfaslCodeDic[sarfasls.takhfifatPajrafteShode] + "'");
                    _phrases.Add(" sarfaslCode <> '" + DefaultSarfasl.sarfaslCodeDic[sarfasls.takhfifatPajrafteShode] +
                                 "'");
                }
                if (cmxSarfaslName.SelectedValue.ToString() == DefaultSarfasl.sarfaslCodeDic[sarfasls.hesabGerdao])
                {
                    removeRows.Add("'" + DefaultSarfasl.sarfaslCodeDic[sarfasls.tanzilatePardahtShode] + "'");
                    _phrases.Add(" sarfaslCode <> '" + DefaultSarfasl.sarfaslCodeDic[sarfasls.tanzilatePardahtShode] +
                                 "'");
                }
            }
            if (chxAllTransaction.IsChecked)
            {
                DateTime date = dataBaseUtils.get_server_current_dateTime();
                fadPFromDate = date;
                fadPUntilDate = date;
            }

            // -2 stands for no company, and the two code fields stay empty unless set below.
            // Unlike sarfaslCode, these codes are passed to Fill and FillByOrder unquoted.
            int selectedcmpID_1 = -2;
            var selectedSarfasl1 = "";
            var selectedSarfasl2 = "";
            if (pageType == BELNOREL.Enums.AccountReportPageType.SearchCompanies)
                selectedcmpID_1 = cmxCompany.SelectedValue != null ? (int)cmxCompany.SelectedValue : -2;
            else if (pageType == BELNOREL.Enums.AccountReportPageType.SearchPeople && !p.IsIdenticalHeadings)
            {
                if (cmxPersonHeadings.SelectedIndex == 0)
                {
                    selectedSarfasl1 = p.SARFASL_CODE;
                    selectedSarfasl2 = p.BESTANKAR_HEADING_CODE;
                }
                else
                    selectedSarfasl1 = cmxPersonHeadings.Text;
            }
            else
            {
                selectedSarfasl1 = txtSarfaslCode.Text;
            }


            // Ledger pages and the journal query by the text-box code with level flags and the
            // exclusion list. Other pages use Fill, or FillByOrder when _filterByOrder is set.
            if (pageType == BELNOREL.Enums.AccountReportPageType.KolAccounts ||
                pageType == BELNOREL.Enums.AccountReportPageType.MoeinAccounts ||
                pageType == BELNOREL.Enums.AccountReportPageType.TafsiliAccounts ||
                pageType == BELNOREL.Enums.AccountReportPageType.TafsilSandoogh)
            {
                sarfaslClass s1 = new sarfaslClass();
                s1.selectBySarfaslCode(txtSarfaslCode.Text);


                select_transactionSanad_listTableAdapter.FillByColMoeinTafzili(
                    accountingDataSet.select_transactionSanad_list, string.Join(",", removeRows), QuoteCode(txtSarfaslCode.Text),
                    fadPFromDate, fadPUntilDate, chxAllTransaction.IsChecked,
                    pageType == BELNOREL.Enums.AccountReportPageType.KolAccounts,
                    pageType == BELNOREL.Enums.AccountReportPageType.MoeinAccounts,
                    pageType == BELNOREL.Enums.AccountReportPageType.TafsiliAccounts,
                    chxSelectMandeBefore.Checked, ConfigWrapper.Instance.AccountSortType);
            }

            else if (!_filterByOrder)
            {
                // Passes the until date before the all-transactions flag and the from date, which
                // is the parameter order this adapter method takes.
                select_transactionSanad_listTableAdapter.Fill(
                    accountingDataSet.select_transactionSanad_list,
                    selectedSarfasl1,
                    selectedSarfasl2, fadPUntilDate,
                    chxAllTransaction.IsChecked, fadPFromDate, selectedcmpID_1, chxSelectMandeBefore.Checked, BELNOREL.ChapyarBT.ConfigWrapper.Instance.AccountSortType);
            }
            else
            {
                // Same arguments as Fill, with _orderId inserted before the company id.
                select_transactionSanad_listTableAdapter.FillByOrder(
                    accountingDataSet.select_transactionSanad_list,
                    selectedSarfasl1,
                    selectedSarfasl2, fadPUntilDate,
                    chxAllTransaction.IsChecked, fadPFromDate, _orderId, selectedcmpID_1, chxSelectMandeBefore.Checked, BELNOREL.ChapyarBT.ConfigWrapper.Instance.AccountSortType);
            }
            // The summary and balance run after the fill, with the same dates the query used and
            // the code list and column expression built above.
            UpdateSummarySection(fadPFromDate, fadPUntilDate);
            updateMande(sarfaslCode, columnName);
        }
    }
}
