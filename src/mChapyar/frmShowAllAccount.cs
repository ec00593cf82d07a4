/*
 * Shows a balance summary for persons, cash boxes, bank accounts or companies. The rows are filled
 * into the typed allAccountReport table, and the grid shows them through its binding source. The
 * pageType field, set by the group radio buttons, picks which table-adapter fill runs in fillData,
 * while the balance-bound and date controls supply that fill's filters. After each fill, the debit
 * and credit columns are summed over the grid rows into the statistics boxes. Row actions such as
 * settle, person statement, call history and SMS open other forms modally; settle reloads the
 * report once a transaction is saved.
 */
using BELNOREL.Tools;
using Telerik.WinControls.UI;
using mChapyar.database_classes;
using mChapyar.Properties;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using toolsSpace;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using subEventTypeEnum = BELNOREL.ChapyarBT.BUS.subEventTypeEnum;
using BELNOREL.ChapyarForms;

namespace mChapyar
{
    public partial class frmShowAllAccount : Telerik.WinControls.UI.RadForm
    {
        public frmShowAllAccount()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Selects the report kind: 1 persons, 2 cash boxes, 3 bank accounts, 4 companies, as used
        /// by the switch in fillData and by changePageType. The starting value 1 matches the
        /// persons radio button being checked at design time.
        /// </summary>
        public int pageType = 1;
        public personClass person = new personClass();
        public cashClass cash = new cashClass();
        public bankAccountClass account = new bankAccountClass();
        bool designMode = false;
        /// <summary>
        /// Reloads the report for the current pageType and then recomputes the totals. A waiting
        /// form runs as a separate process until the end of the method.
        /// </summary>
        private void fillData()
        {
            Process f = tools.showWaitingForm();
            // Pumps pending window messages so the form can repaint before the fill below blocks
            // the UI thread.
            Application.DoEvents();
            // Resets columns to the base layout: code and name shown, person, company, settle and
            // select columns hidden. The switch then turns on what each page needs, and the cash
            // and bank pages keep this base layout as is.
            dgvTransactions.Columns["companyID"].IsVisible = false;
            dgvTransactions.Columns["companyName"].IsVisible = false;
            dgvTransactions.Columns["sarfaslCode"].IsVisible = true;
            dgvTransactions.Columns["name"].IsVisible = true;
            dgvTransactions.Columns["personName"].IsVisible = false;
            dgvTransactions.Columns["personMobiles"].IsVisible = false;
            dgvTransactions.Columns["tasvieColumn"].IsVisible = false;
            dgvTransactions.Columns["choosed"].IsVisible = false;

            // A bound is negated when the bed option of its radio pair is checked, so debtor
            // amounts fall below zero. With that option checked and an amount of 500 read, the
            // bound passed to the query is -500.
            decimal fromRemain = rdbFromBedehkar.IsChecked ? -txtUntilRemainAccount.decimal_number : txtFromRemainAccount.decimal_number;
            decimal untilRemain = rdbUntilBedehkar.IsChecked ? -txtFromRemainAccount.decimal_number : txtUntilRemainAccount.decimal_number;

            switch (pageType)
            {
                // Only the persons page shows the settle command column and the select checkbox,
                // which the settle and SMS actions rely on.
                case 1:
                    dgvTransactions.Columns["personName"].IsVisible = true;
                    dgvTransactions.Columns["personMobiles"].IsVisible = true;

                    dgvTransactions.Columns["name"].IsVisible = false;

                     dgvTransactions.Columns["tasvieColumn"].IsVisible = true;

                    dgvTransactions.Columns["choosed"].IsVisible = true;
                                        dgvTransactions.Columns["companyName"].IsVisible = true;
                    // Each Active flag is passed inverted, so a true argument tells the query that
                    // filter is off. The person fill takes its arguments in a different order from
                    // the other three fills, so each call must keep the order of its own query.
                    allAccountReportTableAdapter.FillByPerson(orderDataSet.allAccountReport, !chxFromDateActive.Checked, fadpFromDate.SelectedDate, !chxToDateActive.Checked, fadpToDate.SelectedDate, untilRemain, !chxUntilActive.Checked, fromRemain, !chxFromActive.Checked,chxNotShowTasvie.Checked);
                    break;
                case 2:
                    allAccountReportTableAdapter.FillByCash(orderDataSet.allAccountReport, !chxFromDateActive.Checked, !chxToDateActive.Checked, fadpFromDate.SelectedDate, fadpToDate.SelectedDate, chxNotShowTasvie.Checked, untilRemain, !chxUntilActive.Checked, fromRemain, !chxFromActive.Checked);
                    break;
                case 3:
                    allAccountReportTableAdapter.FillByBankAccount(orderDataSet.allAccountReport, !chxFromDateActive.Checked, !chxToDateActive.Checked, fadpFromDate.SelectedDate, fadpToDate.SelectedDate, chxNotShowTasvie.Checked, untilRemain, !chxUntilActive.Checked, fromRemain, !chxFromActive.Checked);
                    break;
                case 4:
                    // Companies swap the code and name columns for the company ID and company
                    // name.
                    dgvTransactions.Columns["companyID"].IsVisible = true;
                    dgvTransactions.Columns["companyName"].IsVisible = true; 
                    dgvTransactions.Columns["sarfaslCode"].IsVisible = false; 
                    dgvTransactions.Columns["name"].IsVisible = false; 
                    allAccountReportTableAdapter.FillByCompany(orderDataSet.allAccountReport, !chxFromDateActive.Checked, !chxToDateActive.Checked, fadpFromDate.SelectedDate, fadpToDate.SelectedDate, chxNotShowTasvie.Checked, untilRemain, !chxUntilActive.Checked, fromRemain, !chxFromActive.Checked);
                    break;
            }

            // The totals are taken from the rows the grid holds after the fill, not from a
            // separate query.
            decimal bes = 0;
            decimal bed = 0;

            for (int i = 0; i < dgvTransactions.Rows.Count; i++)
            {
                bed += Convert.ToDecimal(dgvTransactions.Rows[i].Cells["sumBedehkar"].Value);
                bes += Convert.ToDecimal(dgvTransactions.Rows[i].Cells["sumBestankar"].Value);
            }
           
            txtBedehkarSum.Text = bed.ToString();
            txtBestankarSum.Text = bes.ToString();


            // Credit minus debit: with bed 1,200 and bes 700 this gives -500, so the box shows 500
            // in red and the label reads debtor. A positive value shows green with creditor, and
            // zero clears the label and shows black.
            decimal overallSum = bes - bed;
            txtOverallAccountSum.Text = Math.Abs(overallSum).ToString();
            if (overallSum < 0)
            {
                lblTashkhis.Text = "بدهکار"; txtOverallAccountSum.ForeColor = Color.Red;
            }
            else if (overallSum > 0)
            {
                lblTashkhis.Text = "بستانکار"; txtOverallAccountSum.ForeColor = Color.Green;
            }
            else { lblTashkhis.Text = ""; txtOverallAccountSum.ForeColor = Color.Black; }
            f.Kill();
        }

        private void frmShowAllAccount_Load(object sender, EventArgs e)
        {
            // Logs the opening, and frmShowAllAccount_FormClosed logs the matching close.
            userBehaviourLogStatic.insert(Settings.Default.userID,behaviourTypeEnum.open_form,this.Name,"");
            
// Two gates: plain use access first, then the password check. Failing either queues Close through
// BeginInvoke, so the form closes after Load returns rather than while it is still loading.
if (!accessGroupUtils.checkAccess(programPartsEnum.صورتحساب_کلی , accessTypeEnum.use,true))
            {
                   this.BeginInvoke(new MethodInvoker(Close));
                   return;
            }

if (!accessGroupUtils.checkAccess(programPartsEnum.صورتحساب_کلی , accessTypeEnum.askPassword,false))
{
   this.BeginInvoke(new MethodInvoker(Close));
   return;
}

         
            // The saved grid layout is restored before the first fill so the data loads into the
            // user's arrangement.
            BELNOREL.LayoutHelper.loadLayout(this.Name, Settings.Default.userID, dgvTransactions);
         // The default range is the 30 days up to the server's current time, not the local clock.
         DateTime now = dataBaseUtils.get_server_current_dateTime();
            fadpFromDate.SelectedDate = now.AddDays(-30);
            fadpToDate.SelectedDate = now;

            fillData();
            // The handlers are called directly with null arguments to bring the pickers' enabled
            // state in line with their checkboxes. Both checkboxes start unchecked, so the date
            // filters begin disabled.
            chxToDateActive_ToggleStateChanged(null, null);
            chxFromDateActive_ToggleStateChanged(null, null);
        }
      
        /// <summary>
        /// ToggleStateChanged fires for the button turning off as well as the one turning on.
        /// Requiring both IsChecked and a sender name match means only the newly checked button
        /// sets pageType and reloads, so one switch causes one fill.
        /// </summary>
        private void changePageType(object sender, StateChangedEventArgs args)
        {
            string name = ((RadRadioButton)sender).Name;
            if (rdbPersons.IsChecked && name == this.rdbPersons.Name)
            {
                btnSendSMS.Visible = true;
                pageType = 1;   fillData();
            }
            else if (rdbCash.IsChecked && name == this.rdbCash.Name){
                btnSendSMS.Visible = false;
                pageType = 2;  fillData();
            }
            else if (rdbAccount.IsChecked && name == this.rdbAccount.Name)
            {
                btnSendSMS.Visible = false;
                pageType = 3; fillData();
            }
            else if (rdbCompanies.IsChecked && name == this.rdbCompanies.Name)
            {
                btnSendSMS.Visible = false;
                pageType = 4; fillData();
            }
        }
        private void frmShowAllAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+D only sets designMode. The other shortcuts call the button handlers, and
            // the form's KeyPreview lets them work while the grid has focus.
            if (e.KeyCode == Keys.D && !e.Shift && e.Alt && e.Control) designMode = true;
            else if (KeyTools.IsControlKey(Keys.P, e)) { btnPrint_Click(null, null); }
            else if (KeyTools.IsControlAltKey(Keys.S, e)) { btnSendSMS_Click(null, null); }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs its own print permission. The printed totals are read back from the
            // statistics boxes that fillData wrote.
            if (!accessGroupUtils.checkAccess(programPartsEnum.صورتحساب_کلی, accessTypeEnum.print, true)) return;
            myPrintSetting.preparePrintAllAccount(orderDataSet, txtBedehkarSum.decimal_number, txtBestankarSum.decimal_number, txtOverallAccountSum.decimal_number, lblTashkhis.Text,pageType);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            fillData();
        }

        /// <summary>
        /// Presets the balance bounds for each quick filter, then reloads. Only debtors turns on
        /// the upper bound at bed 1 and turns the lower bound off. Only creditors turns on the
        /// lower bound at bes 1 and turns the upper bound off. Settled turns both bounds on at 0,
        /// and all turns both off. Setting Checked also runs the checkbox handlers, which enable or
        /// disable the matching inputs.
        /// </summary>
        private void changeRemainAccountState(object sender, StateChangedEventArgs args)
        {
            if (rdbJustBedehkar.IsChecked)
            {
                txtFromRemainAccount.Text = "1";
                txtUntilRemainAccount.Text= "1";

                chxUntilActive.Checked = true;
                rdbUntilBedehkar.IsChecked = true;

                rdbFromBedehkar.IsChecked = true;
                chxFromActive.Checked = false;

            }
            else if (rdbJustBestankar.IsChecked)
            {
                txtFromRemainAccount.Text = "1";
                txtUntilRemainAccount.Text = "1";

                chxUntilActive.Checked = false;
                rdbUntilBestankar.IsChecked = true;

                rdbFromBestankar.IsChecked = true;
                chxFromActive.Checked = true;
            }
            else if (rdbJustTasvie.IsChecked)
            {
                txtFromRemainAccount.Text = "0";
                txtUntilRemainAccount.Text = "0";

                chxUntilActive.Checked = true;
                 chxFromActive.Checked = true;
            }
            else if (rdbAll.IsChecked)
            {
                txtFromRemainAccount.Text = "0";
                txtUntilRemainAccount.Text = "0";

                chxUntilActive.Checked = false;
                chxFromActive.Checked = false;
            }

            btnRefresh_Click(null, null);
        }

        private void chxFromActive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The amount box and its bed/bes panel are enabled together, following the checkbox.
            txtFromRemainAccount.Enabled =  pnlFromBedBes.Enabled= chxFromActive.Checked;
        }

        private void chxUntilActive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtUntilRemainAccount.Enabled = pnlUntilBedBes.Enabled = chxUntilActive.Checked;
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            // Commits any checkbox cell still being edited so its ticked state is counted below.
            dgvTransactions.EndEdit();
            List<int> personIDs = new List<int>();
            for (int i = 0; i < dgvTransactions.Rows.Count; i++)
            {
                // Collects the personID of every ticked row. If nothing is ticked, the SMS form
                // still opens, with an empty list.
                if (Convert.ToBoolean(dgvTransactions.Rows[i].Cells["choosed"].Value) == true)
                {
                    personIDs.Add(Convert.ToInt32(dgvTransactions.Rows[i].Cells["personID"].Value));
                }
            }
            using (frmSendSMS frm = new frmSendSMS())
            {
                frm.personIDs = personIDs;
                frm.ShowDialog();
            }
        }

        private void chxSelectChoosed_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Writes the header checkbox state into the select cell of every row currently in the
            // grid.
            for (int i = 0; i < dgvTransactions.Rows.Count; i++)
            {
                dgvTransactions.Rows[i].Cells["choosed"].Value = chxSelectChoosed.Checked;
            }
        }

        private void MasterTemplate_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (dgvTransactions.SelectedRows.Count > 0)
            {
                // Reacts only to clicks on the settle command column, reading values from the
                // first selected row.
                if (e.Column.Name == "tasvieColumn")
                {
                    int personID = Convert.ToInt32(dgvTransactions.SelectedRows[0].Cells["personID"].Value);
                    string personName = dgvTransactions.SelectedRows[0].Cells["name"].Value.ToString();
                    decimal remainAccount = Convert.ToDecimal( dgvTransactions.SelectedRows[0].Cells["remainAccount"].Value);

                    // A zero balance means there is nothing to settle, so an error is shown and no
                    // payment form opens.
                    if (remainAccount == 0)
                    {
                        tools.showMessageBox("خطا", "این حساب تسویه شده است", false);
                        return;
                    }
                    using (frmPay frm = new frmPay())
                    {
                        // The sign picks the direction and the absolute value is the amount. A
                        // balance of -300 opens a daryaft for 300, while +300 opens a pardaakht
                        // for 300.
                        frm.pageFinance = remainAccount<0? financeType.daryaft :financeType.pardaakht;
                        frm.refID = -1; frm.refType = refTypeEnum.unKnown;
                        frm.amount = Math.Abs(remainAccount);
                        frm.personID = personID;
                        frm.closeAfterSubmit = true;
                        frm.disableThings = true;
                        frm.showThisDialog = false;
                        frm.comment = "تسویه حساب با " + personName;
                        frm.ShowDialog();
                        // frmPay reports -1 when no transaction was saved.
                        var tID = frm.tID;
                        // frmPay reports -1 when no transaction was saved. Only a saved one is
                        // announced and reloads the list, so the row shows the new balance.
                        if (tID != -1) { tools.showMessageBox("پیام", "تراکتش به شماره " + tID + "ثبت شد", false); fillData(); }
                    }

                }
            }
        }

        private void dgvTransactions_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The menu is cleared every time, so pages other than persons, and clicks outside data
            // cells, get an empty menu.
            e.ContextMenu.Items.Clear();
            if (pageType == 1)
            {
                if (allAccountReportBindingSource.Current != null)
                {
                    e.ContextMenu.Font = new Font("Tahoma", 8.25f);
                    if (e.ContextMenuProvider is GridDataCellElement)
                    {
                        // New menu items are built on each opening, and each click handler
                        // detaches itself from its item after its dialog closes.
                        RadMenuItem item = new RadMenuItem();
                        item.Text = "صورت\u200Cحساب فرد";
                        item.Font = new Font("Tahoma", 8.25f);
                        item.Image = Resources.report1;
                        item.Click += new EventHandler(itemPersonAccount_Click);
                        RadMenuItem item1 = new RadMenuItem();
                        item1.Text = "مشاهده تاریخچه تماس";
                        item1.Image = Resources.log1;
                        item1.Click += new EventHandler(itemCallEventLog_Click);
                        e.ContextMenu.Items.Add(item);
                        e.ContextMenu.Items.Add(item1);
                    }
                }
            }

        }

        private void itemCallEventLog_Click(object sender, EventArgs e)
        {
            if (dgvTransactions.SelectedRows.Count > 0)
            {
                // Call history is offered only when the caller-ID module is active; otherwise a
                // message is shown and nothing opens.
                if (!mySettingClass.isModuleActive(ModulesEnum.کالرآیدی))
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم\u200Cافزار تماس بگیرید", false);
                    return;
                }
                 
// A direct cast, so the cell must hold a boxed int, unlike the Convert.ToInt32 used elsewhere.
int personID=(int)dgvTransactions.SelectedRows[0].Cells["personID"].Value ;
                using (frmManageEventLog frm = new frmManageEventLog())
                {
                    frm._eventType = BELNOREL.ChapyarBT.BUS.eventTypeEnum.callEvent;
                    frm._subEventType = subEventTypeEnum.Initiator;
                    frm._callNo = "";
                    frm._refID = personID;
                    frm._refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.person;
                    frm.ShowDialog();
                    ((RadMenuItem)sender).Click -= itemCallEventLog_Click;
                }
            }
        }
            private void itemPersonAccount_Click(object sender, EventArgs e)
        {
            if (dgvTransactions.SelectedRows.Count > 0)
            {
int personID=Convert.ToInt32( dgvTransactions.SelectedRows[0].Cells["personID"].Value );
                // Opens the person statement for the selected row's personID.
                using (frmAccountReport frm = new frmAccountReport("", false, BELNOREL.Enums.AccountReportPageType.person, personID))
                {
                    frm.ShowDialog();
                    ((RadMenuItem)sender).Click -= itemPersonAccount_Click;
                }
            }
        }
        private void frmShowAllAccount_FormClosed(object sender, FormClosedEventArgs e)
        {            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, this.Name,"");
            // Saves the grid layout under the form name and user, the same key used when loading
            // it.
            BELNOREL.LayoutHelper.saveLayout(this.Name, Settings.Default.userID, dgvTransactions);
        }

        private void chxFromDateActive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The date filter is enabled only while its checkbox is ticked; fillData passes the
            // inverted state to the query.
            fadpFromDate.Enabled=chxFromDateActive.Checked;
        }

        private void chxToDateActive_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            fadpToDate.Enabled = chxToDateActive.Checked;
        }
    }
}
