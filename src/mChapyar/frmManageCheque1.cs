/*
 * Lists cheques in a grid and lets the user search, add, edit, soft-delete, print and run status
 * operations on them, in one of three modes chosen by pageType before the form is shown. Load
 * checks the module and the user's access and binds the status list. It then either searches the
 * database (pages 1 and 3) or fills the grid from the cheques list handed in (page 2). Adding,
 * editing, deleting and ticking a row call updateTotalPrice, which keeps overallAmount and the
 * total box equal to the sum of the ticked rows. Each operation handler reloads the ticked cheques
 * from the database, passes them to frmOperationOnCheque, and then refreshes those rows by id. On
 * close the grid layout is saved, and while askQuestion is still set the user picks the submit or
 * cancel path; these fill cheques, overallAmount and submitted for the caller.
 */
using ChequeClass = BELNOREL.ChapyarBT.BUS.ChequeClass;
using ChequeStatusManager = BELNOREL.ChapyarBT.BUS.ChequeStatusManager;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;
using BELNOREL.Tools;
using toolsSpace;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using System.Drawing;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.ComponentModel;
using Telerik.WinControls.UI.Data;
using ChequeStatus = BELNOREL.ChapyarBT.BUS.ChequeStatus;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;

namespace mChapyar
{
    /// <summary>
    /// Cheque management screen. pageType 1 is plain management, 2 collects temporary cheques for a
    /// transaction, and 3 picks existing received cheques for a transaction. On pages 2 and 3,
    /// submitted and cheques carry the result back to the caller.
    /// </summary>
    public  class frmManageCheque1 : RadForm
    {
        #region variable
        /// <summary>
        /// Designer component container; Dispose releases it together with the binding sources and
        /// the tooltip created on it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Set only in select mode, to the id of the double-clicked row; stays -1 if nothing was
        /// picked.
        /// </summary>
        public int selectedID = -1;
        /// <summary>
        /// When true, a double-click on a row sets selectedID and closes the form; when false,
        /// double-clicks do nothing.
        /// </summary>
        public bool selectMode = false;

        /// <summary>
        /// Read once in Load to get the default load number, and disposed in FormClosed.
        /// </summary>
        configurationClass config = new configurationClass();
        /// <summary>
        /// Used here only as a helper object in btnDelete, where updateColumn flags a row by the id
        /// passed in; its own fields are not read on this screen.
        /// </summary>
        public ChequeClass cheque = new ChequeClass();

        /// <summary>
        /// Two-way list. On page 2 the caller's cheques are added to the grid in Load. After submit
        /// it holds the returned cheques on pages 2 and 3, and cancel empties it.
        /// </summary>
        public List<ChequeClass> cheques = new List<ChequeClass>();
        /// <summary>
        /// Input for page 3: after the search in Load, any grid row whose id equals one of these
        /// cheques' ids is ticked.
        /// </summary>
        public List<ChequeClass> selected_cheques = new List<ChequeClass>();
        /// <summary>
        /// 1: manage cheques, 2: issue cheques after saving, 3: issue cheques temporarily.
        /// </summary>
        public int pageType = 1; // 1,2,3       فرم مدیریت چک ---- صدور چک بعداز دخت کردن---- صدور چک به صورت موقت
        /// <summary>
        /// Handed to frmCheque for new cheques, and for edited rows whose id is -1.
        /// </summary>
        public int personID = -1;
        /// <summary>
        /// Passed unchanged to frmCheque when a cheque is added.
        /// </summary>
        public string sarfaslCode = "";
        /// <summary>
        /// Passed unchanged to frmCheque together with sarfaslCode.
        /// </summary>
        public bool HazineDaramad = false;// هزینه ا درامد بودن سرفصل

        /// <summary>
        /// The sum of the chosen rows' prices. Submit recomputes it for the cheques it returns, and
        /// cancel resets it to zero.
        /// </summary>
        public decimal overallAmount = 0;

        /// <summary>
        /// On page 2 decides which add button is enabled: received when true, paid when false.
        /// </summary>
        public bool isDaryafti = false;
        /// <summary>
        /// Set to true only in btnSubmit_Click; btnCancel_Click sets it back to false, so the
        /// caller can read it after the dialog closes.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// Forwarded to frmCheque as the cash box for cheques added on this screen.
        /// </summary>
        public int cashID = -1;
        /// <summary>
        /// Replaced in Load by the configured default load number.
        /// </summary>
        public int loadNumber = 2;
        /// <summary>
        /// When true, closing with rows on the grid asks whether to submit them. Each exit path
        /// that has already decided clears it.
        /// </summary>
        private bool askQuestion = true;
        #endregion

        /// <summary>
        /// Supplies the status list (getList) and turns a status into its display name (getName)
        /// against csms.
        /// </summary>
        public ChequeStatusManager csm = new ChequeStatusManager();
        /// <summary>
        /// Empty until Load fills it. addToGrid and the status cell formatting resolve names
        /// through it, so both need Load to have run first.
        /// </summary>
        public List<ChequeStatusManager> csms = new List<ChequeStatusManager>();

        public SqlDataReader sdr = null;

        /// <summary>
        /// LoadLayout has to follow InitializeComponent because the saved layout is applied to the
        /// grid columns the designer code creates.
        /// </summary>
        public frmManageCheque1()
        {
            InitializeComponent();
            LoadLayout();
        }

        #region subs
        /// <summary>
        /// Fills accountingDataSet.cheque through the table adapter. The adapter is set to clear
        /// before fill, so every search replaces all rows in the table, and ticks and temporary
        /// rows added earlier are lost.
        /// </summary>
        private void search()
        {
            // No search runs until the status combo has a value, which happens only after the
            // status list is bound in Load.
            if (cmxStatus.SelectedValue != null)
            {
                // A positive cheque number takes priority: the search runs by number only, and the
                // status, text and date filters are ignored.
                if (txtChequeID.getNumber() > 0)
                {
                    // Direction comes from rdbDaryaft. Both deleted-row flags take the inverse of
                    // the "non-deleted only" box, and the typed number is passed through
                    // replaceACharWithPercent before it is sent.
                    this.chequeTableAdapter.FillBySearchID_new(this.accountingDataSet.cheque, rdbDaryaft.IsChecked, !chxJustShowIsNotDelete.Checked, !chxJustShowIsNotDelete.Checked, tools.replaceACharWithPercent(txtChequeID.Text));
                }
                else
                {

                    // Each date range is sent twice, once for entry date and once for cheque date.
                    // Each bound carries an "ignore" flag that is true when the other date kind is
                    // selected or the matching "not considered" box is ticked. Status -1 and an
                    // empty search text are likewise passed as "ignore" flags.
                    this.chequeTableAdapter.FillBy_sp_fillCheque_search(this.accountingDataSet.cheque, rdbDaryaft.IsChecked, false, !chxJustShowIsNotDelete.Checked, !chxJustShowIsNotDelete.Checked, (int)cmxStatus.SelectedValue, (int)cmxStatus.SelectedValue == -1,
                        tools.replaceACharWithPercent(txtSearch.Text), txtSearch.Text == "", udpFromDate.SelectedDate, (rdbEntryDate.IsChecked || chxNotConsiderFromDate.Checked), udpToDate.SelectedDate, (rdbEntryDate.IsChecked || chxNotConsiderToDate.Checked), udpFromDate.SelectedDate, (rdbChequeDate.IsChecked || chxNotConsiderFromDate.Checked), udpToDate.SelectedDate, (rdbChequeDate.IsChecked || chxNotConsiderToDate.Checked), null, true, false, false, null, null);
                }
            }
        }

        /// <summary>
        /// Shared by the load, add, edit, delete and tick-edit paths. It rebuilds overallAmount
        /// from zero each time, so the field holds only the last recomputation and never
        /// accumulates across calls.
        /// </summary>
        private void updateTotalPrice()
        {
            // Only rows whose CHOOSED cell is true are added to the total. With two chosen cheques
            // of 1,000 and 2,500, the box shows 3500.
            overallAmount = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                // Convert.ToBoolean returns false for a null cell, so a row with no CHOOSED value
                // is left out of the sum.
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                    overallAmount += Convert.ToDecimal(dgvData.Rows[i].Cells["price"].Value);
            }
            // The total box gets the decimal's plain ToString text in the current culture.
            txtOverallPrice.Text = overallAmount.ToString();
        }

        /// <summary>
        /// Maps every field of a ChequeClass into a new typed row, in the order AddchequeRow takes
        /// its parameters. The status display name is resolved through csms at this point, and
        /// LAID_TO_ACCOUNT must be non-null because its property is read.
        /// </summary>
        private void addToGrid(ChequeClass cc)
        {
            accountingDataSet.chequeRow r = accountingDataSet.cheque.AddchequeRow(cc.ID, cc.SERIAL, cc.ENTRY_DATE, cc.CHEQUE_DATE, cc.PERSON_ID, cc.IS_DARYAFTI, cc.PRICE, cc.ACCOUNT_ID, cc.BANK_ID, cc.BANK_ACCOUNT_NO,
                cc.BANK_BRANCH, cc.IS_DELETE, (int)cc.STATUS, cc.DESCRIPTION, cc.CASH_ID, cc.LAID_TO_ACCOUNT_ID, cc.KHARJ_ID, cc.LAST_LOG_ID, cc.ACC_YEAR_ID, cc.USER_ID, cc.POSHT_NOMRE, cc.PERSON_NAME, cc.CHEQUE_NAME, cc.DARYAFT_OR_PARDAKHTY, cc.BANK_NAME, cc.CASH_NAME,
                cc.KHARJ_NAME, cc.USER_NAME, cc.LAID_TO_ACCOUNT.BANK_NAME_PLUS_ACCOUNT_NO, csm.getName(cc.STATUS, csms), (int)cc.KHARJ_REF, cc.KHARJ_NAME, cc.ENTRY_SARFASL_CODE, cc.CHEQUE_SET_ID, (int)cc.FINANCE, cc.CHEQUE_BAND_ID, cc.IS_OPENING, cc.OPENING_MID_YEAR, cc.SAYAD_ID);
            // CHOOSED and sendSMS are written after the row exists because they are not among the
            // values passed to AddchequeRow.
            r.CHOOSED = cc.CHOOSED;
            r.sendSMS = cc.SEND_SMS;
        }

        /// <summary>
        /// Opens frmCheque filled with this screen's context and appends the cheque it returns to
        /// the grid. isDaryaftani sets whether the new cheque is received (true) or paid (false).
        /// </summary>
        private void AddChequeToGridWithButton(bool isDaryaftani)
        {
            using (frmCheque f = new frmCheque())
            {
                f.isDaryafti = isDaryaftani;
                f.personID = personID;
                f.cashID = cashID;
                f.sarfaslCode = sarfaslCode;
                f.HazineDaramad = HazineDaramad;
                // The count of rows already on the screen is passed on for numbering the next
                // temporary cheque, so adding a cheque changes the number the next one gets.
                f.NumberOfTempCheque = chequeBindingSource.Count;//برای شماره موقت چک
                f.PardakhtiChequeBankID = PardakhtiChequeBankID;
                f.Finance = this.Finance;

                // On page 2 the dialog also gets the cheques already on the grid, built fresh from
                // the rows by GetCheques.
                if (pageType == 2)// داریم چک های موقت را در قمریم صدور
                {
                    f.PardakhtiCheques = GetCheques();
                }

                f.ShowDialog();
                if (f.submitted)
                {
                    // The dialog's cheque is added as it is returned, with no database reload,
                    // unlike the operation handlers.
                    ChequeClass c = f.cheque;
                    // Page 2 locks the CHOOSED column, so a new row there must arrive already
                    // ticked to count in the total.
                    if (pageType == 2)
                        c.CHOOSED = true;
                    // A cheque not yet saved gets a negative ID derived from the row count. With 3
                    // rows on the grid it becomes -4. Negative IDs keep it apart from stored rows,
                    // and the id cell is shown as "ثبت موقت" for any value below zero.
                    if (c.ID < 0)
                        c.ID = -1 * (dgvData.Rows.Count + 1);

                    addToGrid(c);
                }
                // The total is recomputed even when the dialog was cancelled. Nothing changes
                // then, so the call is harmless.
                updateTotalPrice();
            }
        }

        /// <summary>
        /// Detaches the click, selection, grid and form handlers wired in InitializeComponent, so
        /// events raised while the form is torn down no longer reach them.
        /// </summary>
        private void unregisterEvents()
        {
            this.btnVosoolCheque.Click -= new System.EventHandler(this.btnVosoolCheque_Click);
            this.btnEnteghalBeSandoogh.Click -= new System.EventHandler(this.btnEnteghalBeSandoogh_Click);
            this.btnKhabandanBeHesab.Click -= new System.EventHandler(this.btnKhabandanBeHesab_Click);
            this.btnVosoolKhabideShode.Click -= new System.EventHandler(this.btnVosoolKhabideShode_Click);
            this.btnBargashtyToPerson.Click -= new System.EventHandler(this.btnBargashtyToPerson_Click);
            this.btnBargashtyToSandoogh.Click -= new System.EventHandler(this.btnBargashtyToSandoogh_Click);
            this.btnBargashtKharjShodeBeSandoogh.Click -= new System.EventHandler(this.btnBargashtKharjShodeBeSandoogh_Click);
            this.btnBargashtPardakhty.Click -= new System.EventHandler(this.btnBargashtPardakhty_Click);
            this.btnEslahie.Click -= new System.EventHandler(this.btnEslahie_Click);


            this.btnAddDaryafti.Click -= new System.EventHandler(this.btnAddDaryafti_Click);
            this.btnToggleCheck.Click -= new System.EventHandler(this.btnToggleCheck_Click);
            this.btnCancel.Click -= new System.EventHandler(this.btnCancel_Click);
            this.btnSubmit.Click -= new System.EventHandler(this.btnSubmit_Click);
            this.btnEdit.Click -= new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Click -= new System.EventHandler(this.btnDelete_Click);
            this.btnAddPardakhti.Click -= new System.EventHandler(this.btnAddPardakhti_Click);
            this.cmxStatus.SelectedIndexChanged -= new System.EventHandler(this.cmxStatus_SelectedIndexChanged);
            this.rdbDaryaft.ToggleStateChanged -= new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbDaryaft_ToggleStateChanged);
            this.btnSearch.Click -= new System.EventHandler(this.btnSearch_Click);
            this.dgvData.CellEndEdit -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvData.CellDoubleClick -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ContextMenuOpening -= new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);

            // Detaching FormClosed from inside its own handler does not stop the call that is
            // running.
            this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.RadForm1_FormClosed);
            this.Load -= new System.EventHandler(this.RadForm1_Load);
            this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.RadForm1_KeyDown);
            this.dgvData.Leave -= new System.EventHandler(this.dgvData_Leave);
        }

        /// <summary>
        /// Reloads one cheque from the database by id and copies it into the bound row with the
        /// same id. The grid then shows the stored state after an operation dialog.
        /// </summary>
        private void updateRow(int _ID)
        {
            try
            {
                ChequeClass cc = new ChequeClass();

                // The row is refreshed from the database, so the grid shows the state the
                // operation dialog left behind.
                cc.select(_ID, true, false);

                // Find returns -1 when the id is not in the binding source, and the indexer then
                // throws. The error is logged and rethrown to the caller.
                accountingDataSet.chequeRow r = (accountingDataSet.chequeRow)((DataRowView)chequeBindingSource[chequeBindingSource.Find("id", _ID)]).Row;
                // initRowByClass writes the reloaded fields into r, and the grid picks up the
                // change through the binding source.
                cc.initRowByClass(r, cc);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageCheque, subErrors.updateRow, ex, false, "", false,false);
                throw;
            }
        }

        /// <summary>
        /// Used after the edit dialog. It trusts the ChequeClass the dialog returned and does not
        /// reload from the database.
        /// </summary>
        private void updateRow(ChequeClass cc)
        {
            try
            {
                // Writes into the current row, not into a row found by id. The current row must
                // still be the one the edit dialog was opened for.
                accountingDataSet.chequeRow r = ((DataRowView)chequeBindingSource.Current).Row as accountingDataSet.chequeRow;
                cc.initRowByClass(r, cc);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageCheque, subErrors.updateRow, ex, false, "", false,false);
                throw;
            }
        }

        /// <summary>
        /// Builds one new ChequeClass per row in binding-source order, ticked or not, so frmCheque
        /// can see every cheque already on the screen.
        /// </summary>
        private List<ChequeClass> GetCheques()
        {
            List<ChequeClass> tmp = new List<ChequeClass>();

            foreach (DataRowView item in chequeBindingSource)
            {
                accountingDataSet.chequeRow row = item.Row as accountingDataSet.chequeRow;
                ChequeClass cheque = new ChequeClass();
                cheque.initClassByRow(row, true);
                tmp.Add(cheque);
            }

            return tmp;
        }

        /// <summary>
        /// Runs from the constructor, before Load sets column tags, read-only flags and per-user
        /// column visibility, so those Load settings are applied on top of the saved layout.
        /// </summary>
        private void LoadLayout()
        {
            // The layout is per user: the file name joins the user id, form name and grid name.
            if (File.Exists(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + this.Name + this.dgvData.Name))
            {
                dgvData.LoadLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + this.Name + this.dgvData.Name);
            }
        }
        #endregion

        #region events
        /// <summary>
        /// Startup order matters: logging, module check, access check, status list, configuration,
        /// default dates, page-specific search and setup, initial total, column tags, font and
        /// column visibility. An early return leaves the later steps undone, and the posted Close
        /// then shuts the form.
        /// </summary>
        private void RadForm1_Load(object sender, EventArgs e)
        {
            try
            {
                // Records that this user opened the form; FormClosed records the matching close.
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");


                // Without the advanced cheque module, a message is shown and the form closes
                // without the submit question.
                if (!utils_class.mySettingClass.isModuleActive(ModulesEnum.مدیریت_پیشرفته_چک_هادریافتی_و_پرداختی))
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    askQuestion = false;

                    // Close is posted with BeginInvoke so that it runs after Load returns, not
                    // from inside the Load handler.
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }

                // Access is granted either by "use" permission or by passing the password prompt.
                // Otherwise the form closes quietly without the submit question.
                if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_چک, accessTypeEnum.use, true) && !accessGroupUtils.checkAccess(programPartsEnum.مدیریت_چک, accessTypeEnum.askPassword, false))
                {
                    askQuestion = false;
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }

                // The status list must be bound before search runs, because search reads the
                // combo's selected value and also resolves status names through csms.
                csms = csm.getList();
                // Binding the list gives cmxStatus its items and a selected value, and search
                // needs that value before it does anything.
                chequeStatusManagerBindingSource.DataSource = csms;
                chequeStatusManagerBindingSource.ResetBindings(false);

                // CHOOSED is made editable by default; only page 2 locks it again below.
                dgvData.Columns["CHOOSED"].ReadOnly = false;
                config.select(false, true);
                // The default load number from configuration is stored here.
                loadNumber = config.DEFUALTLOADNUMBER;
                // The default range is the current month by the server's clock, not the client's.
                DateTime ci = database_classes.dataBaseUtils.get_server_current_dateTime();
                // With a server date of the 15th of a month, the range runs from that month's
                // first day to its last. The designer starts both "not considered" boxes ticked,
                // so these dates are ignored until the user unticks them.
                udpFromDate.SelectedDate = tools.getStartOfMonth(ci);
                udpToDate.SelectedDate = tools.getEndOfMonth(ci);

                // Page 2 does not search the database. Its rows come only from the cheques list
                // passed in and from cheques added on this screen.
                if (pageType == 1 || pageType == 3)
                {
                    search();
                }
                // Page 1 is browse-only for the caller: no submit or cancel, no add buttons, and
                // askQuestion is cleared so closing asks nothing.
                if (pageType == 1)
                {
                    askQuestion = false;
                    btnSubmit.Visible = btnCancel.Visible = false;
                    btnEdit.Enabled = btnDelete.Enabled = true;
                    btnAddPardakhti.Enabled = btnAddDaryafti.Enabled = false;
                }
                if (pageType == 2)    // داریم چک های موقت وارد دانشجو میکنیم
                {
                    askQuestion = true;
                    // On page 2 every row is marked chosen and the column is locked, so every
                    // temporary cheque is always part of the total and of the submit.
                    dgvData.Columns["CHOOSED"].ReadOnly = true;
                    if (isDaryafti)
                    {
                        btnAddDaryafti.Enabled = true;
                        btnAddPardakhti.Enabled = false;
                    }
                    else
                    {
                        btnAddDaryafti.Enabled = false;
                        btnAddPardakhti.Enabled = true;
                    }

                    btnSubmit.Visible = btnCancel.Visible = btnEdit.Enabled = btnDelete.Enabled = true;
                    // The bulk tick toggle and the operations menu are turned off on page 2, so
                    // operations run only on stored cheques in the other modes.
                    btnToggleCheck.Enabled = btnSplitOperationOnChecked.Enabled = false;
                    // Page 2 never searches and the data set starts empty, so the grid holds
                    // exactly the passed-in cheques plus any added here.
                    if (cheques.Count > 0)
                    {
                        foreach (ChequeClass cc in cheques)
                        {
                            cc.CHOOSED = true;
                            addToGrid(cc);
                        }
                    }
                    // The search group is disabled so no search can run, since a search would
                    // clear the temporary rows. rdbDaryaft and cmxStatus sit inside it and are
                    // disabled with it.
                    gpxSearch.Enabled = false;
                }
                if (pageType == 3) // داریم چک هابه مشتری پاس میشه که بعد از آن از چک های آن ها استفاده کنیم
                {
                    askQuestion = true;
                    // Page 3 only picks existing cheques, so editing, deleting, adding and bulk
                    // operations are all turned off.
                    btnEdit.Enabled = btnDelete.Enabled = btnAddPardakhti.Enabled = btnAddDaryafti.Enabled = btnSplitOperationOnChecked.Enabled = false;
                    btnSubmit.Visible = btnCancel.Visible = true;
                    // The paid-cheques option is locked, so the list stays on received cheques;
                    // the designer starts rdbDaryaft switched on.
                    rdbPardakht.Enabled = false;


                    // Ticks grid rows whose id matches a previously selected cheque. This relies
                    // on the search above having loaded those rows; ids not present are skipped.
                    if (selected_cheques.Count > 0)
                    {
                        //عملیات مورد نظر انجام شود
                        foreach (ChequeClass item in selected_cheques)
                        {
                            for (int i = 0; i < dgvData.Rows.Count; i++)
                            {
                                // Ids are compared as text. With selected ids 12 and 40 and rows
                                // 12, 15 and 40, rows 12 and 40 get ticked; every row is scanned
                                // once for each selected cheque.
                                if (dgvData.Rows[i].Cells["ID"].Value.ToString() == item.ID.ToString())
                                {
                                    dgvData.Rows[i].Cells["CHOOSED"].Value = true;
                                }
                            }
                        }

                    }
                }

                // Brings the total in line with the rows ticked above, or on page 2 with every
                // passed-in cheque.
                updateTotalPrice();

                // Column tags hold the name without underscores. CellEndEdit checks the tag, and
                // "CHOOSED" still matches because it has no underscore.
                for (int i = 0; i < dgvData.Columns.Count; i++)
                {
                    // For example "fa_status" gets the tag "fastatus" and "dryft_prdkht" gets
                    // "dryftprdkht"; CellEndEdit only looks for "CHOOSED".
                    dgvData.Columns[i].Tag = dgvData.Columns[i].Name.Replace("_", "");
                }

                tools.setFont(this, "Tahoma");

                // Per-user column visibility is applied last, so it overrides whatever the saved
                // layout showed.
                accessGroupUtils.setColumnVisible(-1, this.Name, dgvData, Properties.Settings.Default.userID);


            }
            catch (Exception ex)
            {
                // Any failure in the steps above is logged here, and the remaining setup is
                // skipped.
                errorHandler.writeError(classEnum.frmManageCheque, subErrors.formLoad, ex, true, "", false, false);
                // A failure while loading closes the form after Load returns.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        private void btnAddDaryafti_Click(object sender, EventArgs e)
        {
            // true marks the new cheque as received; btnAddPardakhti passes false for a paid
            // cheque.
            AddChequeToGridWithButton(true);
        }

        private void btnAddPardakhti_Click(object sender, EventArgs e)
        {
            AddChequeToGridWithButton(false);
        }

        /// <summary>
        /// Keyboard shortcuts for the whole form. Each branch tests exact modifier combinations,
        /// and the first matching branch wins.
        /// </summary>
        private void RadForm1_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape with no modifier clears the search and re-runs it when the search box has
            // focus. Otherwise it acts like cancel. KeyPreview lets the form see these keys first.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtSearch.Focused)
                {
                    txtSearch.Text = "";
                    search();
                }
                else
                    this.btnCancel.PerformClick();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                // Enter searches only while focus is inside the search group.
                if (gpxSearch.ContainsFocus)
                {
                    search();
                }
            }
            else if (e.KeyCode == Keys.F && !e.Alt && e.Control && !e.Shift)
            {
                // Ctrl+F moves focus to the search box and selects its text, so typing replaces
                // the old query.
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                // Ctrl+Alt+W passes this grid's columns to accessGroupUtils.writeColumnsData,
                // under the captions for "cheque management" and "cheques".
                accessGroupUtils.writeColumnsData(this.Name, dgvData, "مدیریت چک", "چک‌ها");
            }
            else if (KeyTools.IsControlKey(Keys.NumPad1, e) || KeyTools.IsControlKey(Keys.D1, e))
            {
                // Ctrl+1 and Ctrl+2 (top row or numpad) go through PerformClick on the two add
                // buttons.
                btnAddDaryafti.PerformClick();
            }
            else if (KeyTools.IsControlKey(Keys.NumPad2, e) || KeyTools.IsControlKey(Keys.D2, e))
            {
                btnAddPardakhti.PerformClick();
            }
            else if (KeyTools.IsKey(Keys.Delete, e))
            {
                // Delete, F2 and Ctrl+P call their handlers directly with null arguments; none of
                // those handlers reads sender or e.
                btnDelete_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnEdit_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.P, e))
            {
                btnPrint_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.F2, e))
            {
                this.btnSubmit.PerformClick();
            }
        }

        /// <summary>
        /// Close logic: log, save the layout, optionally run submit or cancel, save form settings,
        /// then release resources and detach handlers.
        /// </summary>
        private void RadForm1_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");

                // The layouts folder is created on first close, so LoadLayout finds nothing on the
                // very first open.
                if (!Directory.Exists(Application.StartupPath + "\\layouts"))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\layouts");
                }

                // The layout is saved per user, form and grid. The file name is the same one
                // LoadLayout reads in the constructor.
                dgvData.SaveLayout(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID + this.Name + this.dgvData.Name);

                // Closing a page 2 or 3 screen that still has rows asks whether to submit them.
                // Yes runs the submit path; No runs cancel, which on page 2 deletes the temporary
                // cheques.
                if (askQuestion && dgvData.Rows.Count > 0)
                {
                    // The question asks whether to register these cheques in the transaction.
                    if (tools.showMessageBox("سوال", "آیا مایل به ثبت این چک‌ها در تراکنش هستید؟", false) == DialogResult.Yes)
                    {
                        btnSubmit_Click(null, null);
                    }
                    else
                    {
                        btnCancel_Click(null, null);
                    }
                }

                // Form-level settings are saved through controlSetting after the submit or cancel
                // decision.
                controlSetting.saveFormSetting(this);

                // config is disposed here; nothing later in this handler reads it.
                config.Dispose();
                // Handlers are detached after the close logic, so the submit and cancel calls
                // above still work.
                unregisterEvents();

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageCheque, subErrors.formClose, ex, true, "", false,false);
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Needs delete permission. A refused check returns at once and leaves the grid and the
        /// total untouched.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_چک, accessTypeEnum.delete, true))
                return;

            // Current is null when the table is empty, so the key and button do nothing then.
            if (chequeBindingSource.Current != null)
            {
                // The id comes from the first selected grid row, while the Current check is made
                // on the binding source. Both are expected to point at the same row.
                int id = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == DialogResult.Yes)
                {
                    // This is a soft delete: the row is only flagged as deleted. It is removed
                    // from the grid only while the "non-deleted only" filter is on; otherwise it
                    // stays visible.
                    cheque.updateColumn(id, ChequeEnum.isDelete.ToString(), true);
                    if (chxJustShowIsNotDelete.Checked)
                        chequeBindingSource.RemoveCurrent();
                }
                // The total is recomputed even when the user answers No; nothing changes in that
                // case.
                updateTotalPrice();
            }

        }

        /// <summary>
        /// Edits the current row in frmCheque and writes the result back into the same row on
        /// submit.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (chequeBindingSource.Current != null)
            {
                int id = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                // The dialog is told the cheque's own direction from the row, not the screen's
                // received/paid choice.
                bool isDaryafti = Convert.ToBoolean(dgvData.SelectedRows[0].Cells["isDaryafti"].Value);
                using (frmCheque f = new frmCheque())
                {
                    // An id of -1 is passed to the dialog as -2. The dialog then receives the
                    // screen's person, unless the finance type below overrides it with -2.
                    f.ID = (id == -1) ? -2 : id;

                    if (f.ID == -2)
                        f.personID = personID;
                    f.isDaryafti = isDaryafti;

                    accountingDataSet.chequeRow r = ((DataRowView)chequeBindingSource.Current).Row as accountingDataSet.chequeRow;
                    ChequeClass c = new ChequeClass();
                    // The dialog gets a ChequeClass built from the grid row, not reloaded from the
                    // database.
                    c.initClassByRow(r, false);
                    f.cheque = c;


                    // Bank-to-bank cheques get person -2, whatever person this screen was opened
                    // for.
                    if (c.FINANCE == financeType.banktoBank)
                        f.personID = -2;

                    f.ShowDialog();
                    if (f.submitted)
                    {
                        // updateRow(ChequeClass) writes into chequeBindingSource.Current, which
                        // must still be the row that was edited.
                        updateRow(f.cheque);
                    }
                    updateTotalPrice();
                }
            }

        }

        /// <summary>
        /// Builds the result for the caller and closes. Page 1 runs neither branch, so it only sets
        /// submitted.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so that the Close below does not ask the submit question again.
                askQuestion = false;
                overallAmount = 0;
                if (pageType == 2) // داریم چک های موقت وارد دانشجو میکنیم
                {
                    // On page 2 every row is taken and added to the total, whether ticked or not.
                    cheques = new List<ChequeClass>();
                    foreach (DataRowView item in chequeBindingSource)
                    {
                        accountingDataSet.chequeRow r = item.Row as accountingDataSet.chequeRow;
                        // Price is taken from the typed row and summed alongside the list, so
                        // overallAmount matches the returned cheques.
                        decimal price = r.price;

                        ChequeClass c = new ChequeClass();
                        c.initClassByRow(r, true);
                        cheques.Add(c);
                        overallAmount += price;
                    }
                }
                else if (pageType == 3)
                {
                    cheques = new List<ChequeClass>();
                    foreach (DataRowView item in chequeBindingSource)
                    {
                        accountingDataSet.chequeRow r = item.Row as accountingDataSet.chequeRow;
                        // Status and direction come from the grid row as loaded by the last
                        // search, not from a fresh database read.
                        ChequeStatus s = (ChequeStatus)r.status;
                        bool d = r.isDaryafti;
                        decimal price = r.price;

                        // On page 3 only ticked rows count. A ticked row is accepted only if it is
                        // a received cheque whose status is pardakht_shode, bargashti_be_Cash or
                        // added.
                        if (r.CHOOSED)
                        {
                            if ((s == ChequeStatus.pardakht_shode || s == ChequeStatus.bargashti_be_Cash || s == ChequeStatus.added) && d)
                            {
                                ChequeClass c = new ChequeClass();
                                c.initClassByRow(r, true);
                                cheques.Add(c);
                                // Example: ticked rows of 1,000 (received, added), 2,000
                                // (received, kharj_shode) and 500 (received, pardakht_shode) give
                                // a message for the second row, two returned cheques and
                                // overallAmount 1500.
                                overallAmount += price;
                            }
                            else
                            {
                                // A rejected cheque only shows a message. The loop goes on, and
                                // the form still submits with the accepted ones.
                                tools.showMessageBox("خطا", "چک به شماره " + r.serial + " قابلیت خرج شدن را ندارد", false);
                            }

                        }

                    }
                }
                // submitted is set before Close, so the caller reads true together with cheques
                // and overallAmount once the form is gone.
                submitted = true;
                Close();
            }
            catch (Exception ex)
            {

                // If building the result throws, the error is logged and the form stays open with
                // submitted unchanged.
                errorHandler.writeError(classEnum.frmManageCheque, subErrors.btnSubmit_Click, ex, true, "", false,false);
            }
        }

        /// <summary>
        /// Discards the result: on page 2 the rows' cheques are deleted by id, then the return
        /// values are reset and the form closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ChequeClass cc = new ChequeClass();

            askQuestion = false;
            if (pageType == 2) // داریم چک های موقت وارد دانشجو میکنیم
            {
                // Every row of the page 2 table is deleted from the database by its id, including
                // rows loaded from the passed-in list.
                foreach (accountingDataSet.chequeRow item in this.accountingDataSet.cheque.Rows)
                {
                    cc.delete(item.id);
                }
            }
            overallAmount = 0;
            // Clear empties the list object itself, so a caller still holding the list it passed
            // in sees it emptied.
            cheques.Clear();
            submitted = false;
            this.Close();
        }

        /// <summary>
        /// Only rdbDaryaft is wired. Choosing rdbPardakht switches rdbDaryaft off, which raises
        /// this event and re-runs the search.
        /// </summary>
        private void rdbDaryaft_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            search();
        }

        /// <summary>
        /// Ticks or clears every row on the grid, not just the selected ones.
        /// </summary>
        private void btnToggleCheck_Click(object sender, EventArgs e)
        {
            // The button's Tag keeps the toggle state: "check" means the next click ticks all
            // rows, and "uncheck" means it clears them.
            if (btnToggleCheck.Tag.ToString() == "check")
            {
                for (int i = 0; i < dgvData.Rows.Count; i++)
                    dgvData.Rows[i].Cells["CHOOSED"].Value = true;
                btnToggleCheck.Image = Properties.Resources.uncheckAll1;
                btnToggleCheck.Tag = "uncheck";
            }
            else
            {
                btnToggleCheck.Image = Properties.Resources.checkAll1;
                btnToggleCheck.Tag = "check";

                for (int i = 0; i < dgvData.Rows.Count; i++)
                    dgvData.Rows[i].Cells["CHOOSED"].Value = false;
            }

        }

        /// <summary>
        /// The nine operation handlers share one shape. Each one requires at least one tick, checks
        /// every ticked row, reloads each ticked cheque from the database, shows
        /// frmOperationOnCheque with the chosen operation, and then refreshes the ticked rows by
        /// id.
        /// </summary>
        private void btnVosoolCheque_Click(object sender, EventArgs e)
        {
            // Commits any pending checkbox edit so the CHOOSED values read below are current.
            dgvData.EndEdit();
            #region checking
            // t counts ticked rows; with none ticked, a message is shown and no dialog opens.
            int t = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                    t++;
            }

            if (t <= 0)
            {
                tools.showMessageBox("خطا", "هیچ چکی انتخاب نشده است", false);
                return;
            }
            #endregion

            using (frmOperationOnCheque f = new frmOperationOnCheque())
            {
                List<ChequeClass> cheques = new List<ChequeClass>();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    // Id and status are read for every row before the tick check, so a non-numeric
                    // value in any row fails here even if that row is unticked.
                    int chequeID = Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value);
                    int status = Convert.ToInt32(dgvData.Rows[i].Cells["status"].Value);

                    if (!Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        continue;

                    // Validation stops at the first bad cheque and the dialog is never shown, so
                    // the operation runs on all chosen cheques or on none.
                    if (!CheckChequeGeneralOperation(dgvData.Rows[i]))
                        return;

                    // Cashing is allowed only for cheques in pardakht_shode, bargashti_be_Cash or
                    // added status.
                    if (status != (int)ChequeStatus.pardakht_shode && status != (int)ChequeStatus.bargashti_be_Cash && status != (int)ChequeStatus.added)
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + dgvData.Rows[i].Cells["chequeName"].Value + " قابلیت وصول نقدی را ندارد", false);
                        return;
                    }

                    ChequeClass c = new ChequeClass();
                    // The dialog receives database copies of the cheques, so it works on stored
                    // values, not on what the grid showed.
                    c.select(chequeID, true, false);
                    cheques.Add(c);

                }
                f.cheques = cheques;
                // The dialog's direction comes from the radio button, not from the rows.
                f.isDaryafti = rdbDaryaft.IsChecked;
                f.operation = opType.vosool_naghdy;
                f.ShowDialog();

                // Every chosen row is reloaded after the dialog closes, even if the user cancelled
                // it.
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        updateRow(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                }
            }
        }

        private bool CheckChequeGeneralOperation(GridViewRowInfo r)
        {
            // A person id of -1 marks a cheque with no counterparty. Per the message, these are
            // bank-to-bank or cash-box cheques, and no operation is allowed on them.
            if (r.Cells["personID"].Value.ToString() == "-1")
            {
                tools.showMessageBox("خطا", "عملیات برای چک‌های بانک به بانک/صندوق امکان پذیر نیست", false);
                return false;
            }

            return true;
        }

        private void cmxStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            search();
        }

        /// <summary>
        /// Moves ticked received cheques to a cash box; the status rule is the same one cashing
        /// uses.
        /// </summary>
        private void btnEnteghalBeSandoogh_Click(object sender, EventArgs e)
        {
            dgvData.EndEdit();
            #region checking
            int t = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                    t++;
            }
            if (t <= 0)
            {
                tools.showMessageBox("خطا", "هیچ چکی انتخاب نشده است", false);
                return;
            }
            #endregion
            using (frmOperationOnCheque f = new frmOperationOnCheque())
            {
                List<ChequeClass> cheques = new List<ChequeClass>();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    int chequeID = Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value);
                    int status = Convert.ToInt32(dgvData.Rows[i].Cells["status"].Value);

                    if (!Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        continue;

                    if (!CheckChequeGeneralOperation(dgvData.Rows[i]))
                        return;

                    // Transfer to the cash box applies only while received cheques are listed. The
                    // check reads the radio button, not the row.
                    if (!rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false);
                        return;
                    }

                    if (status != (int)ChequeStatus.pardakht_shode && status != (int)ChequeStatus.bargashti_be_Cash && status != (int)ChequeStatus.added)
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + dgvData.Rows[i].Cells["chequeName"].Value + " قابلیت انتقال به صندوق  را ندارد", false);
                        return;
                    }

                    ChequeClass c = new ChequeClass();
                    c.select(chequeID, true, false);
                    cheques.Add(c);

                }
                f.cheques = cheques;
                f.isDaryafti = rdbDaryaft.IsChecked;
                f.operation = opType.jaBeJayee_bbeyn_sandoogh;
                f.ShowDialog();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        updateRow(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                }
            }
        }

        /// <summary>
        /// Lays ticked received cheques to a bank account; allowed for the same three statuses as
        /// cashing.
        /// </summary>
        private void btnKhabandanBeHesab_Click(object sender, EventArgs e)
        {
            dgvData.EndEdit();
            #region checking
            int t = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                    t++;
            }
            if (t <= 0)
            {
                tools.showMessageBox("خطا", "هیچ چکی انتخاب نشده است", false);
                return;
            }
            #endregion
            using (frmOperationOnCheque f = new frmOperationOnCheque())
            {
                List<ChequeClass> cheques = new List<ChequeClass>();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    int chequeID = Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value);
                    int status = Convert.ToInt32(dgvData.Rows[i].Cells["status"].Value);

                    if (!Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        continue;

                    if (!CheckChequeGeneralOperation(dgvData.Rows[i]))
                        return;

                    if (!rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false);
                        return;
                    }

                    if (status != (int)ChequeStatus.pardakht_shode && status != (int)ChequeStatus.bargashti_be_Cash && status != (int)ChequeStatus.added)
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + dgvData.Rows[i].Cells["chequeName"].Value + " قابلیت خوابانده شدن به حساب را ندارد", false);
                        return;
                    }

                    ChequeClass c = new ChequeClass();
                    c.select(chequeID, true, false);
                    cheques.Add(c);

                }
                f.cheques = cheques;
                f.isDaryafti = rdbDaryaft.IsChecked;
                f.operation = opType.khabandan_be_hesab;
                f.ShowDialog();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        updateRow(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                }
            }
        }

        /// <summary>
        /// Cashes cheques that were already laid to an account; the next check narrows the statuses
        /// to that single one.
        /// </summary>
        private void btnVosoolKhabideShode_Click(object sender, EventArgs e)
        {
            dgvData.EndEdit();
            #region checking
            int t = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                    t++;
            }
            if (t <= 0)
            {
                tools.showMessageBox("خطا", "هیچ چکی انتخاب نشده است", false);
                return;
            }
            #endregion
            using (frmOperationOnCheque f = new frmOperationOnCheque())
            {
                List<ChequeClass> cheques = new List<ChequeClass>();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    int chequeID = Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value);
                    int status = Convert.ToInt32(dgvData.Rows[i].Cells["status"].Value);

                    if (!Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        continue;

                    if (!CheckChequeGeneralOperation(dgvData.Rows[i]))
                        return;

                    if (!rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false);
                        return;
                    }

                    // Only cheques already laid to an account (khabide_shode_be_hesab) can be
                    // cashed here.
                    if (status != (int)ChequeStatus.khabide_shode_be_hesab)
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + dgvData.Rows[i].Cells["chequeName"].Value + " قابلیت وصول را ندارد", false);
                        return;
                    }

                    ChequeClass c = new ChequeClass();
                    c.select(chequeID, true, false);
                    cheques.Add(c);

                }
                f.cheques = cheques;
                f.isDaryafti = rdbDaryaft.IsChecked;
                f.operation = opType.vosool_bad_az_khabidan;
                f.ShowDialog();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        updateRow(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                }
            }
        }

        /// <summary>
        /// Returns ticked received cheques to their counterparty; allowed for pardakht_shode,
        /// bargashti_be_Cash and added.
        /// </summary>
        private void btnBargashtyToPerson_Click(object sender, EventArgs e)
        {
            dgvData.EndEdit();
            #region checking
            int t = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                    t++;
            }
            if (t <= 0)
            {
                tools.showMessageBox("خطا", "هیچ چکی انتخاب نشده است", false);
                return;
            }
            #endregion
            using (frmOperationOnCheque f = new frmOperationOnCheque())
            {
                List<ChequeClass> cheques = new List<ChequeClass>();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    int chequeID = Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value);
                    int status = Convert.ToInt32(dgvData.Rows[i].Cells["status"].Value);

                    if (!Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        continue;

                    if (!CheckChequeGeneralOperation(dgvData.Rows[i]))
                        return;

                    if (!rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false);
                        return;
                    }

                    if (status != (int)ChequeStatus.pardakht_shode && status != (int)ChequeStatus.bargashti_be_Cash && status != (int)ChequeStatus.added)
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + dgvData.Rows[i].Cells["chequeName"].Value + " قابلیت برگشت به طرف حساب را ندارد", false);
                        return;
                    }

                    ChequeClass c = new ChequeClass();
                    c.select(chequeID, true, false);
                    cheques.Add(c);

                }
                f.cheques = cheques;
                f.isDaryafti = rdbDaryaft.IsChecked;
                f.operation = opType.bargasht_be_taraf_hesab;
                f.ShowDialog();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        updateRow(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                }
            }
        }

        /// <summary>
        /// Returns cheques that were laid to an account back to the cash box.
        /// </summary>
        private void btnBargashtyToSandoogh_Click(object sender, EventArgs e)
        {
            dgvData.EndEdit();
            #region checking
            int t = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                    t++;
            }
            if (t <= 0)
            {
                tools.showMessageBox("خطا", "هیچ چکی انتخاب نشده است", false);
                return;
            }
            #endregion
            using (frmOperationOnCheque f = new frmOperationOnCheque())
            {
                List<ChequeClass> cheques = new List<ChequeClass>();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    int chequeID = Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value);
                    int status = Convert.ToInt32(dgvData.Rows[i].Cells["status"].Value);

                    if (!Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        continue;

                    if (!CheckChequeGeneralOperation(dgvData.Rows[i]))
                        return;

                    if (!rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false);
                        return;
                    }

                    // Returning to the cash box needs khabide_shode_be_hesab status.
                    if (status != (int)ChequeStatus.khabide_shode_be_hesab)
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + dgvData.Rows[i].Cells["chequeName"].Value + " قابلیت برگشت به صندوق را ندارد", false);
                        return;
                    }

                    ChequeClass c = new ChequeClass();
                    c.select(chequeID, true, false);
                    cheques.Add(c);

                }
                f.cheques = cheques;
                f.isDaryafti = rdbDaryaft.IsChecked;
                f.operation = opType.bargasht_khabide_shode_be_sandoogh;
                f.ShowDialog();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        updateRow(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                }
            }
        }

        /// <summary>
        /// Returns spent cheques to the cash box; only received cheques are accepted.
        /// </summary>
        private void btnBargashtKharjShodeBeSandoogh_Click(object sender, EventArgs e)
        {
            dgvData.EndEdit();
            #region checking
            int t = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                    t++;
            }
            if (t <= 0)
            {
                tools.showMessageBox("خطا", "هیچ چکی انتخاب نشده است", false);
                return;
            }
            #endregion
            using (frmOperationOnCheque f = new frmOperationOnCheque())
            {
                List<ChequeClass> cheques = new List<ChequeClass>();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    int chequeID = Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value);
                    int status = Convert.ToInt32(dgvData.Rows[i].Cells["status"].Value);

                    if (!Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        continue;

                    if (!CheckChequeGeneralOperation(dgvData.Rows[i]))
                        return;

                    if (!rdbDaryaft.IsChecked)
                    {
                        tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های دریافتی است", false);
                        return;
                    }

                    // Only spent cheques (kharj_shode) can be returned to the cash box.
                    if (status != (int)ChequeStatus.kharj_shode)
                    {
                        tools.showMessageBox("خطا", "چک به شماره " + dgvData.Rows[i].Cells["chequeName"].Value + " قابلیت برگشت به صندوق را ندارد", false);
                        return;
                    }

                    ChequeClass c = new ChequeClass();
                    c.select(chequeID, true, false);
                    cheques.Add(c);

                }
                f.cheques = cheques;
                f.isDaryafti = rdbDaryaft.IsChecked;
                f.operation = opType.bargasht_kharj_shode_be_sandoogh;
                f.ShowDialog();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        updateRow(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                }
            }
        }

        /// <summary>
        /// Same shape as the other operations, but the whole body is inside try/catch. An exception
        /// here, including one rethrown by updateRow, is logged and does not propagate.
        /// </summary>
        private void btnBargashtPardakhty_Click(object sender, EventArgs e)
        {
            try
            {
                dgvData.EndEdit();
                #region checking
                int t = 0;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        t++;
                }
                if (t <= 0)
                {
                    tools.showMessageBox("خطا", "هیچ چکی انتخاب نشده است", false);
                    return;
                }
                #endregion
                using (frmOperationOnCheque f = new frmOperationOnCheque())
                {
                    List<ChequeClass> cheques = new List<ChequeClass>();

                    for (int i = 0; i < dgvData.Rows.Count; i++)
                    {
                        int chequeID = Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value);
                        int status = Convert.ToInt32(dgvData.Rows[i].Cells["status"].Value);

                        if (!Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                            continue;

                        if (!CheckChequeGeneralOperation(dgvData.Rows[i]))
                            return;

                        // This operation is the reverse of the others: it runs only while paid
                        // cheques are listed, and only on pardakht_shode cheques.
                        if (rdbDaryaft.IsChecked)
                        {
                            tools.showMessageBox("خطا", "این عملیات مخصوص چک‌های پرداختی است", false);
                            return;
                        }

                        if (status != (int)ChequeStatus.pardakht_shode)
                        {
                            tools.showMessageBox("خطا", "چک به شماره " + dgvData.Rows[i].Cells["chequeName"].Value + " قابلیت برگشت را ندارد", false);
                            return;
                        }

                        ChequeClass c = new ChequeClass();
                        c.select(chequeID, true, false);
                        cheques.Add(c);

                    }
                    f.cheques = cheques;
                    f.isDaryafti = rdbDaryaft.IsChecked;
                    f.operation = opType.bargasht_pardakhty;
                    f.ShowDialog();

                    for (int i = 0; i < dgvData.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                            updateRow(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManageCheque, subErrors.btnBargashtPardakhty_Click, ex, true, "", false,false);
            }


        }

        /// <summary>
        /// Opens the change log for the first selected row; a row must be selected, because
        /// SelectedRows[0] is read directly.
        /// </summary>
        private void tsmiShowLog_Click(object sender, EventArgs e)
        {
            using (BELNOREL.ChapyarForms.FrmChequelog f = new BELNOREL.ChapyarForms.FrmChequelog())
            {
                f.ChequeID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Correction of a cheque's last operation. Any ticked cheque with a counterparty is
        /// accepted, whatever its status or the radio setting.
        /// </summary>
        private void btnEslahie_Click(object sender, EventArgs e)
        {
            dgvData.EndEdit();
            #region checking
            int t = 0;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                    t++;
            }
            if (t <= 0)
            {
                tools.showMessageBox("خطا", "هیچ چکی انتخاب نشده است", false);
                return;
            }
            #endregion
            using (frmOperationOnCheque f = new frmOperationOnCheque())
            {
                List<ChequeClass> cheques = new List<ChequeClass>();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    int chequeID = Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value);
                    int status = Convert.ToInt32(dgvData.Rows[i].Cells["status"].Value);

                    if (!Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        continue;

                    // Corrections skip the status check; only the counterparty rule applies.
                    if (!CheckChequeGeneralOperation(dgvData.Rows[i]))
                        return;

                    ChequeClass c = new ChequeClass();
                    c.select(chequeID, true, false);
                    cheques.Add(c);

                }
                f.cheques = cheques;
                f.isDaryafti = rdbDaryaft.IsChecked;
                f.operation = opType.eslahie;
                f.ShowDialog();

                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["CHOOSED"].Value))
                        updateRow(Convert.ToInt32(dgvData.Rows[i].Cells["id"].Value));
                }
            }
        }

        private void dgvData_CellDoubleClick(Object sender, GridViewCellEventArgs e)
        {

            // In select mode a double-click returns the current row's id to the caller and closes
            // the form.
            if (selectMode)
            {
                if (chequeBindingSource.Current != null)
                {
                    selectedID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The CHOOSED column's edit mode is OnValueChange (set in the designer), so a click
        /// commits the tick and this handler refreshes the total at once.
        /// </summary>
        private void dgvData_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            if (chequeBindingSource.Current != null)
            {
                // Uses the tag set in Load; before Load the Tag is null and ToString would throw.
                if (e.Column.Tag.ToString().Contains("CHOOSED"))
                    updateTotalPrice();
            }

        }

        /// <summary>
        /// A new menu item is built each time the menu opens, and its click reads the grid's first
        /// selected row.
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Font = new Font("Tahoma", 8.25f);

            if (e.ContextMenuProvider is GridDataCellElement)
            {

                RadMenuItem showlog = new RadMenuItem();
                showlog.Text = "مشاهده روند چک";
                showlog.Click += new System.EventHandler(this.tsmiShowLog_Click);
                showlog.Image = Properties.Resources.log1;

                // The grid's built-in menu items are replaced with the single cheque-log item,
                // only for data cells.
                e.ContextMenu.Items.Clear();

                e.ContextMenu.Items.Insert(0, showlog);

            }
        }

        private void btnloadMore_Click(object sender, EventArgs e)
        {

        }

        private void btnLoadAll_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Formats single cells: the status name and colour, the text for temporary ids, and Shamsi
        /// text for date columns.
        /// </summary>
        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            int status = 0;
            // Cells with a null value return before the reset, so they keep whatever local values
            // they already had.
            if (e.CellElement.Value == null)
                return;
            // Local overrides are cleared first because cell elements are reused across rows.
            // Otherwise a color or text from another row could remain.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "status":
                    // Non-numeric status values are left unformatted.
                    if (!Int32.TryParse(e.CellElement.Value.ToString(), out status))
                        return;

                    // The status text comes from the loaded status list, not from the enum name.
                    e.CellElement.Text = csm.getName((ChequeStatus)e.CellElement.Value, csms);
                    switch ((int)e.CellElement.Value)
                    {
                        // These colours match the row colours in dgvData_RowFormatting. The
                        // designer hides the status column, so they show only if a layout makes it
                        // visible.
                        case (int)ChequeStatus.vosool_nazd_sandoogh:
                        case (int)ChequeStatus.vosool_nazd_bank:
                            e.CellElement.BackColor = Color.LightGreen;
                            break;
                        case (int)ChequeStatus.bargashti_be_Person:
                        case (int)ChequeStatus.bargashti_be_Cash:
                        case (int)ChequeStatus.bargashti_pardakhty:
                            e.CellElement.BackColor = Color.OrangeRed;
                            break;
                        case (int)ChequeStatus.khabide_shode_be_hesab:
                            e.CellElement.BackColor = Color.LightSkyBlue;
                            break;

                        case (int)ChequeStatus.kharj_shode:
                            e.CellElement.BackColor = Color.LightSalmon;
                            break;
                    }
                    break;
                case "id":
                    // For example id -4, given to a new unsaved cheque when three rows were on the
                    // grid, shows the temporary-entry text instead of a number.
                    int tmp = Convert.ToInt32(e.CellElement.Value);
                    if (tmp < 0)
                    {
                        e.CellElement.Text = "ثبت موقت";
                    }
                    break;
            }
            DateTime d = DateTime.Now;
            // Any column whose name contains "date" is shown as a Shamsi date. The value must
            // convert to a DateTime.
            if (e.Column.Name.ToLower().Contains("date"))
            {
                // chequeDate and entryDate both match, since "date" is searched in the lower-cased
                // column name.
                d = Convert.ToDateTime(e.CellElement.Value);
                e.CellElement.Text = tools.miladiToShamsiString(d, false, true, false);
            }
        }

        /// <summary>
        /// Commits a pending edit when focus leaves the grid, so a tick is stored before a button
        /// handler reads the rows.
        /// </summary>
        private void dgvData_Leave(object sender, EventArgs e)
        {
            this.dgvData.EndEdit();
        }

        private void dgvData_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            if (chequeBindingSource.Current != null)
            {
                // The total is refreshed before an edit begins. EndEdit refreshes it again once
                // the new value is committed.
                if (e.Column.Name.ToString().Contains("CHOOSED"))
                    updateTotalPrice();
            }
        }

        /// <summary>
        /// Group summaries whose item name contains "date" are shown as the column header followed
        /// by the Shamsi date. The summary item's name must also be a column name, because it is
        /// looked up in dgvData.Columns.
        /// </summary>
        private void dgvData_GroupSummaryEvaluate(object sender, GroupSummaryEvaluationEventArgs e)
        {
            DateTime d = DateTime.Now;
            if (e.SummaryItem.Name.ToLower().Contains("date"))
            {
                d = Convert.ToDateTime(e.Value);
                e.FormatString = dgvData.Columns[e.SummaryItem.Name].HeaderText + " : " + tools.miladiToShamsiString(d, false, true, false);
            }
        }

        /// <summary>
        /// Needs print permission. The print table is built from the bound rows and the grid, with
        /// the search text as a header line.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_چک, accessTypeEnum.print, true))
                return;

            string robe = "";
            if (txtSearch.Text != "")
            {
                // The search text is added to the print header only when it is not empty.
                robe += "متن جستجو: \"" + txtSearch.Text + "\" // ";
            }

            myPrintSetting.preparePrintTable(chequeBindingSource, dgvData, "گزارش چک‌ها", robe);
        }

        /// <summary>
        /// Colours whole rows by status. transfer and added get their own colours here, but not in
        /// the cell formatting.
        /// </summary>
        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.RowInfo is GridViewDataRowInfo)
            {
                int status = Convert.ToInt32(e.RowElement.RowInfo.Cells["status"].Value);
                // Statuses without a case keep the default row color.
                switch ((ChequeStatus)status)
                {
                    case ChequeStatus.vosool_nazd_sandoogh:
                    case ChequeStatus.vosool_nazd_bank:
                        e.RowElement.BackColor = Color.LightGreen;
                        break;
                    case ChequeStatus.bargashti_be_Person:
                    case ChequeStatus.bargashti_be_Cash:
                    case ChequeStatus.bargashti_pardakhty:
                        e.RowElement.BackColor = Color.OrangeRed;
                        break;
                    case ChequeStatus.khabide_shode_be_hesab:
                        e.RowElement.BackColor = Color.LightSkyBlue;
                        break;

                    case ChequeStatus.kharj_shode:
                        e.RowElement.BackColor = Color.LightSalmon;
                        break;

                    case ChequeStatus.transfer:
                        e.RowElement.BackColor = Color.FloralWhite;
                        break;

                    case ChequeStatus.added:
                        e.RowElement.BackColor = Color.White;
                        break;

                }
            }
        }

        /// <summary>
        /// Summary cells (price sum and serial count) get red right-to-left text with the
        /// background shape removed and automatic tooltips.
        /// </summary>
        private void dgvData_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridSummaryCellElement)
            {
                GridSummaryCellElement summaryCell = e.CellElement as GridSummaryCellElement;
                if (summaryCell != null)
                {
                    summaryCell.BackgroundShape = null;
                    summaryCell.ForeColor = Color.Red;
                    summaryCell.AutoToolTip = true;
                    summaryCell.RightToLeft = true;
                }
            }
        }

        /// <summary>
        /// Both checkboxes share this handler, so every toggle sets both pickers. The designer
        /// starts both boxes ticked and both pickers disabled, which match.
        /// </summary>
        private void chxNotConsider_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Each "not considered" box disables its own date picker. search also ignores that
            // bound.
            udpFromDate.Enabled = !chxNotConsiderFromDate.Checked;
            udpToDate.Enabled = !chxNotConsiderToDate.Checked;
        }



        #endregion


        #region Designer

        /// <summary>
        /// Disposes the designer container before the base form, when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid has AutoGenerateColumns off and 31 columns declared here,
        /// bound to chequeBindingSource over the cheque table, with a bottom summary row that sums
        /// price and counts serials. Add/delete row is turned off in the grid, so rows change only
        /// through this form's code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.btnSplitOperationOnChecked = new Telerik.WinControls.UI.RadSplitButton();
            this.btnVosoolCheque = new Telerik.WinControls.UI.RadMenuItem();
            this.btnEnteghalBeSandoogh = new Telerik.WinControls.UI.RadMenuItem();
            this.btnKhabandanBeHesab = new Telerik.WinControls.UI.RadMenuItem();
            this.btnVosoolKhabideShode = new Telerik.WinControls.UI.RadMenuItem();
            this.btnBargashtyToPerson = new Telerik.WinControls.UI.RadMenuItem();
            this.btnBargashtyToSandoogh = new Telerik.WinControls.UI.RadMenuItem();
            this.btnBargashtKharjShodeBeSandoogh = new Telerik.WinControls.UI.RadMenuItem();
            this.btnBargashtPardakhty = new Telerik.WinControls.UI.RadMenuItem();
            this.btnEslahie = new Telerik.WinControls.UI.RadMenuItem();
            this.btnAddDaryafti = new Telerik.WinControls.UI.RadButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOverallPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnToggleCheck = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.btnAddPardakhti = new Telerik.WinControls.UI.RadButton();
            this.gpxSearch = new System.Windows.Forms.GroupBox();
            this.udpToDate = new BELNOREL.UserControls.UCDatePicker();
            this.udpFromDate = new BELNOREL.UserControls.UCDatePicker();
            this.chxNotConsiderToDate = new Telerik.WinControls.UI.RadCheckBox();
            this.chxNotConsiderFromDate = new Telerik.WinControls.UI.RadCheckBox();
            this.chxJustShowIsNotDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.cmxStatus = new System.Windows.Forms.ComboBox();
            this.chequeStatusManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rdbPardakht = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbDaryaft = new Telerik.WinControls.UI.RadRadioButton();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtChequeID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbEntryDate = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbChequeDate = new Telerik.WinControls.UI.RadRadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.chequeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountingDataSet = new BELNOREL.ChapyarBT.accountingDataSet();
            this.tsmiShowLog = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chequeTableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.chequeTableAdapter();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.btnSplitOperationOnChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDaryafti)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnToggleCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPardakhti)).BeginInit();
            this.gpxSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotConsiderToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotConsiderFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeStatusManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbPardakht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDaryaft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbEntryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbChequeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "STATUS";
            gridViewComboBoxColumn1.HeaderText = "STATUS";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "STATUS";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn2.DataSource = this.enumBinder3;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "STATUS";
            gridViewComboBoxColumn2.HeaderText = "STATUS";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "STATUS";
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn2;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn3.DataSource = this.enumBinder2;
            gridViewComboBoxColumn3.DataType = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "STATUS";
            gridViewComboBoxColumn3.HeaderText = "STATUS";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "STATUS";
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn3;
            // 
            // btnSplitOperationOnChecked
            // 
            this.btnSplitOperationOnChecked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSplitOperationOnChecked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSplitOperationOnChecked.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnVosoolCheque,
            this.btnEnteghalBeSandoogh,
            this.btnKhabandanBeHesab,
            this.btnVosoolKhabideShode,
            this.btnBargashtyToPerson,
            this.btnBargashtyToSandoogh,
            this.btnBargashtKharjShodeBeSandoogh,
            this.btnBargashtPardakhty,
            this.btnEslahie});
            this.btnSplitOperationOnChecked.Location = new System.Drawing.Point(653, 3);
            this.btnSplitOperationOnChecked.Name = "btnSplitOperationOnChecked";
            this.btnSplitOperationOnChecked.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSplitOperationOnChecked.Size = new System.Drawing.Size(110, 24);
            this.btnSplitOperationOnChecked.TabIndex = 2;
            this.btnSplitOperationOnChecked.Text = "عملیات مرتبط";
            // 
            // btnVosoolCheque
            // 
            this.btnVosoolCheque.BackColor = System.Drawing.Color.LightGreen;
            this.btnVosoolCheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnVosoolCheque.ForeColor = System.Drawing.Color.Green;
            this.btnVosoolCheque.Name = "btnVosoolCheque";
            this.btnVosoolCheque.Text = "اعلام وصول";
            this.btnVosoolCheque.Click += new System.EventHandler(this.btnVosoolCheque_Click);
            // 
            // btnEnteghalBeSandoogh
            // 
            this.btnEnteghalBeSandoogh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEnteghalBeSandoogh.Name = "btnEnteghalBeSandoogh";
            this.btnEnteghalBeSandoogh.Text = "انتقال به صندوق";
            this.btnEnteghalBeSandoogh.Click += new System.EventHandler(this.btnEnteghalBeSandoogh_Click);
            // 
            // btnKhabandanBeHesab
            // 
            this.btnKhabandanBeHesab.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKhabandanBeHesab.ForeColor = System.Drawing.Color.Blue;
            this.btnKhabandanBeHesab.Name = "btnKhabandanBeHesab";
            this.btnKhabandanBeHesab.Text = "خواباندن به حساب";
            this.btnKhabandanBeHesab.Click += new System.EventHandler(this.btnKhabandanBeHesab_Click);
            // 
            // btnVosoolKhabideShode
            // 
            this.btnVosoolKhabideShode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnVosoolKhabideShode.ForeColor = System.Drawing.Color.Green;
            this.btnVosoolKhabideShode.Name = "btnVosoolKhabideShode";
            this.btnVosoolKhabideShode.Text = "اعلام وصول چک خوابانده شده به حساب";
            this.btnVosoolKhabideShode.Click += new System.EventHandler(this.btnVosoolKhabideShode_Click);
            // 
            // btnBargashtyToPerson
            // 
            this.btnBargashtyToPerson.AccessibleDescription = "اعلام برگشتی";
            this.btnBargashtyToPerson.AccessibleName = "اعلام برگشتی";
            this.btnBargashtyToPerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBargashtyToPerson.ForeColor = System.Drawing.Color.Red;
            this.btnBargashtyToPerson.Name = "btnBargashtyToPerson";
            this.btnBargashtyToPerson.Text = "اعلام برگشت چک دریافتی به طرف حساب";
            this.btnBargashtyToPerson.Click += new System.EventHandler(this.btnBargashtyToPerson_Click);
            // 
            // btnBargashtyToSandoogh
            // 
            this.btnBargashtyToSandoogh.AccessibleDescription = "اعلام برگشت چک نزد بانک به صندوق";
            this.btnBargashtyToSandoogh.AccessibleName = "اعلام برگشت چک نزد بانک به صندوق";
            this.btnBargashtyToSandoogh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBargashtyToSandoogh.ForeColor = System.Drawing.Color.Red;
            this.btnBargashtyToSandoogh.Name = "btnBargashtyToSandoogh";
            this.btnBargashtyToSandoogh.Text = "اعلام برگشت چک خوابانده‌شده به حساب به صندوق";
            this.btnBargashtyToSandoogh.Click += new System.EventHandler(this.btnBargashtyToSandoogh_Click);
            // 
            // btnBargashtKharjShodeBeSandoogh
            // 
            this.btnBargashtKharjShodeBeSandoogh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBargashtKharjShodeBeSandoogh.ForeColor = System.Drawing.Color.Red;
            this.btnBargashtKharjShodeBeSandoogh.Name = "btnBargashtKharjShodeBeSandoogh";
            this.btnBargashtKharjShodeBeSandoogh.Text = "اعلام برگشت چک خرج شده به صندوق";
            this.btnBargashtKharjShodeBeSandoogh.Click += new System.EventHandler(this.btnBargashtKharjShodeBeSandoogh_Click);
            // 
            // btnBargashtPardakhty
            // 
            this.btnBargashtPardakhty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBargashtPardakhty.ForeColor = System.Drawing.Color.Red;
            this.btnBargashtPardakhty.Name = "btnBargashtPardakhty";
            this.btnBargashtPardakhty.Text = "اعلام برگشت چک‌های پرداختی";
            this.btnBargashtPardakhty.Click += new System.EventHandler(this.btnBargashtPardakhty_Click);
            // 
            // btnEslahie
            // 
            this.btnEslahie.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEslahie.Name = "btnEslahie";
            this.btnEslahie.Text = "اصلاحیه آخرین عملیات";
            this.btnEslahie.Click += new System.EventHandler(this.btnEslahie_Click);
            // 
            // btnAddDaryafti
            // 
            this.btnAddDaryafti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddDaryafti.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddDaryafti.ForeColor = System.Drawing.Color.Green;
            this.btnAddDaryafti.Image = global::mChapyar.Properties.Resources.add_green_16x16_1;
            this.btnAddDaryafti.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddDaryafti.Location = new System.Drawing.Point(636, 6);
            this.btnAddDaryafti.Name = "btnAddDaryafti";
            this.btnAddDaryafti.Size = new System.Drawing.Size(176, 24);
            this.btnAddDaryafti.TabIndex = 6;
            this.btnAddDaryafti.Text = "افزودن چک دریافتی (Ctrl + 1)";
            this.btnAddDaryafti.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddDaryafti.Click += new System.EventHandler(this.btnAddDaryafti_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 451);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(815, 60);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات بیشتر";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(118, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(618, 25);
            this.label3.TabIndex = 43;
            this.label3.Text = "[...]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(742, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "توضیحات:";
            // 
            // txtOverallPrice
            // 
            this.txtOverallPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPrice.ALLOW_NEGATIVE = false;
            this.txtOverallPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPrice.Location = new System.Drawing.Point(555, 4);
            this.txtOverallPrice.MaxScaleDigits = 4;
            this.txtOverallPrice.MONEY = true;
            this.txtOverallPrice.Name = "txtOverallPrice";
            this.txtOverallPrice.NUMERIC = true;
            this.txtOverallPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOverallPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPrice.Size = new System.Drawing.Size(123, 20);
            this.txtOverallPrice.TabIndex = 4;
            this.txtOverallPrice.Text = "0";
            this.txtOverallPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnToggleCheck
            // 
            this.btnToggleCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToggleCheck.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnToggleCheck.Image = global::mChapyar.Properties.Resources.checkAll1;
            this.btnToggleCheck.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToggleCheck.Location = new System.Drawing.Point(769, 3);
            this.btnToggleCheck.Name = "btnToggleCheck";
            this.btnToggleCheck.Size = new System.Drawing.Size(34, 24);
            this.btnToggleCheck.TabIndex = 1;
            this.btnToggleCheck.Tag = "check";
            this.btnToggleCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnToggleCheck.Click += new System.EventHandler(this.btnToggleCheck_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(46, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 24);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::mChapyar.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(160, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(129, 24);
            this.btnSubmit.TabIndex = 10;
            this.btnSubmit.Text = "تایید (Ctrl + F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Visible = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEdit.Image = global::mChapyar.Properties.Resources.edit4;
            this.btnEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(3, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 24);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "ویرایش (F2)";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDelete.Image = global::mChapyar.Properties.Resources.delete;
            this.btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(94, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(81, 24);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "حذف (DEL)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddPardakhti
            // 
            this.btnAddPardakhti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPardakhti.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddPardakhti.ForeColor = System.Drawing.Color.Red;
            this.btnAddPardakhti.Image = global::mChapyar.Properties.Resources.add_red_16x16_1;
            this.btnAddPardakhti.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPardakhti.Location = new System.Drawing.Point(454, 6);
            this.btnAddPardakhti.Name = "btnAddPardakhti";
            this.btnAddPardakhti.Size = new System.Drawing.Size(176, 24);
            this.btnAddPardakhti.TabIndex = 7;
            this.btnAddPardakhti.Text = "افزودن چک پرداختی (Ctrl + 2)";
            this.btnAddPardakhti.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddPardakhti.Click += new System.EventHandler(this.btnAddPardakhti_Click);
            // 
            // gpxSearch
            // 
            this.gpxSearch.Controls.Add(this.udpToDate);
            this.gpxSearch.Controls.Add(this.udpFromDate);
            this.gpxSearch.Controls.Add(this.chxNotConsiderToDate);
            this.gpxSearch.Controls.Add(this.chxNotConsiderFromDate);
            this.gpxSearch.Controls.Add(this.chxJustShowIsNotDelete);
            this.gpxSearch.Controls.Add(this.cmxStatus);
            this.gpxSearch.Controls.Add(this.rdbPardakht);
            this.gpxSearch.Controls.Add(this.rdbDaryaft);
            this.gpxSearch.Controls.Add(this.btnSearch);
            this.gpxSearch.Controls.Add(this.txtChequeID);
            this.gpxSearch.Controls.Add(this.txtSearch);
            this.gpxSearch.Controls.Add(this.label6);
            this.gpxSearch.Controls.Add(this.label4);
            this.gpxSearch.Controls.Add(this.label7);
            this.gpxSearch.Controls.Add(this.label8);
            this.gpxSearch.Controls.Add(this.label9);
            this.gpxSearch.Controls.Add(this.label1);
            this.gpxSearch.Controls.Add(this.panel1);
            this.gpxSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxSearch.Location = new System.Drawing.Point(0, 0);
            this.gpxSearch.Name = "gpxSearch";
            this.gpxSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxSearch.Size = new System.Drawing.Size(815, 123);
            this.gpxSearch.TabIndex = 0;
            this.gpxSearch.TabStop = false;
            this.gpxSearch.Text = "جستجو";
            // 
            // udpToDate
            // 
            this.udpToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.udpToDate.DefaultTime = "00:00";
            this.udpToDate.Enabled = false;
            this.udpToDate.Hour = 0;
            this.udpToDate.Location = new System.Drawing.Point(235, 95);
            this.udpToDate.Minute = 0;
            this.udpToDate.Name = "udpToDate";
            this.udpToDate.SelectedDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.udpToDate.ShowDate = true;
            this.udpToDate.ShowTime = false;
            this.udpToDate.Size = new System.Drawing.Size(216, 20);
            this.udpToDate.TabIndex = 44;
            // 
            // udpFromDate
            // 
            this.udpFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.udpFromDate.DefaultTime = "00:00";
            this.udpFromDate.Enabled = false;
            this.udpFromDate.Hour = 0;
            this.udpFromDate.Location = new System.Drawing.Point(235, 69);
            this.udpFromDate.Minute = 0;
            this.udpFromDate.Name = "udpFromDate";
            this.udpFromDate.SelectedDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.udpFromDate.ShowDate = true;
            this.udpFromDate.ShowTime = false;
            this.udpFromDate.Size = new System.Drawing.Size(216, 20);
            this.udpFromDate.TabIndex = 44;
            // 
            // chxNotConsiderToDate
            // 
            this.chxNotConsiderToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxNotConsiderToDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNotConsiderToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chxNotConsiderToDate.ForeColor = System.Drawing.Color.Red;
            this.chxNotConsiderToDate.Location = new System.Drawing.Point(109, 95);
            this.chxNotConsiderToDate.Name = "chxNotConsiderToDate";
            this.chxNotConsiderToDate.Size = new System.Drawing.Size(120, 17);
            this.chxNotConsiderToDate.TabIndex = 6;
            this.chxNotConsiderToDate.Text = "در نظر گرفته نشود";
            this.chxNotConsiderToDate.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxNotConsiderToDate.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxNotConsider_ToggleStateChanged);
            // 
            // chxNotConsiderFromDate
            // 
            this.chxNotConsiderFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxNotConsiderFromDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNotConsiderFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chxNotConsiderFromDate.ForeColor = System.Drawing.Color.Red;
            this.chxNotConsiderFromDate.Location = new System.Drawing.Point(109, 70);
            this.chxNotConsiderFromDate.Name = "chxNotConsiderFromDate";
            this.chxNotConsiderFromDate.Size = new System.Drawing.Size(120, 17);
            this.chxNotConsiderFromDate.TabIndex = 6;
            this.chxNotConsiderFromDate.Text = "در نظر گرفته نشود";
            this.chxNotConsiderFromDate.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxNotConsiderFromDate.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxNotConsider_ToggleStateChanged);
            // 
            // chxJustShowIsNotDelete
            // 
            this.chxJustShowIsNotDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxJustShowIsNotDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxJustShowIsNotDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxJustShowIsNotDelete.Location = new System.Drawing.Point(39, 25);
            this.chxJustShowIsNotDelete.Name = "chxJustShowIsNotDelete";
            this.chxJustShowIsNotDelete.Size = new System.Drawing.Size(151, 17);
            this.chxJustShowIsNotDelete.TabIndex = 6;
            this.chxJustShowIsNotDelete.Text = "فقط مشاهده حذف نشده‌ها";
            this.chxJustShowIsNotDelete.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // cmxStatus
            // 
            this.cmxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStatus.DataSource = this.chequeStatusManagerBindingSource;
            this.cmxStatus.DisplayMember = "NAME";
            this.cmxStatus.FormattingEnabled = true;
            this.cmxStatus.Location = new System.Drawing.Point(528, 73);
            this.cmxStatus.Name = "cmxStatus";
            this.cmxStatus.Size = new System.Drawing.Size(204, 21);
            this.cmxStatus.TabIndex = 5;
            this.cmxStatus.ValueMember = "NUMERIC_INDEX";
            this.cmxStatus.SelectedIndexChanged += new System.EventHandler(this.cmxStatus_SelectedIndexChanged);
            // 
            // chequeStatusManagerBindingSource
            // 
            this.chequeStatusManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatusManager);
            // 
            // rdbPardakht
            // 
            this.rdbPardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbPardakht.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbPardakht.ForeColor = System.Drawing.Color.Red;
            this.rdbPardakht.Location = new System.Drawing.Point(508, 48);
            this.rdbPardakht.Name = "rdbPardakht";
            this.rdbPardakht.Size = new System.Drawing.Size(116, 17);
            this.rdbPardakht.TabIndex = 4;
            this.rdbPardakht.Text = "چک های پرداختی";
            // 
            // rdbDaryaft
            // 
            this.rdbDaryaft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbDaryaft.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbDaryaft.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbDaryaft.ForeColor = System.Drawing.Color.Green;
            this.rdbDaryaft.Location = new System.Drawing.Point(630, 48);
            this.rdbDaryaft.Name = "rdbDaryaft";
            this.rdbDaryaft.Size = new System.Drawing.Size(102, 17);
            this.rdbDaryaft.TabIndex = 3;
            this.rdbDaryaft.Text = "چکهای دریافتی";
            this.rdbDaryaft.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rdbDaryaft.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbDaryaft_ToggleStateChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(196, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 24);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtChequeID
            // 
            this.txtChequeID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtChequeID.ALLOW_NEGATIVE = false;
            this.txtChequeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChequeID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChequeID.Location = new System.Drawing.Point(642, 20);
            this.txtChequeID.MaxScaleDigits = 4;
            this.txtChequeID.MONEY = false;
            this.txtChequeID.Name = "txtChequeID";
            this.txtChequeID.NUMERIC = true;
            this.txtChequeID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtChequeID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeID.SELECT_ALL_ON_FOCUS = true;
            this.txtChequeID.Size = new System.Drawing.Size(90, 20);
            this.txtChequeID.TabIndex = 1;
            this.txtChequeID.Text = "0";
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(235, 20);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(328, 20);
            this.txtSearch.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtSearch, "متن جستجو شامل سریال چک، نام فرد، قیمت، پشت نمره، ... می‌باشد.");
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(740, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "وضعیت:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(738, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "نوع چک:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(738, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 43;
            this.label7.Text = "# شماره چک:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(457, 97);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "تا تاریخ:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(569, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 43;
            this.label9.Text = "متن جستجو:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(457, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "از تاریخ:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.rdbEntryDate);
            this.panel1.Controls.Add(this.rdbChequeDate);
            this.panel1.Location = new System.Drawing.Point(235, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(218, 29);
            this.panel1.TabIndex = 45;
            // 
            // rdbEntryDate
            // 
            this.rdbEntryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbEntryDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbEntryDate.ForeColor = System.Drawing.Color.Black;
            this.rdbEntryDate.Location = new System.Drawing.Point(146, 5);
            this.rdbEntryDate.Name = "rdbEntryDate";
            this.rdbEntryDate.Size = new System.Drawing.Size(69, 17);
            this.rdbEntryDate.TabIndex = 3;
            this.rdbEntryDate.TabStop = false;
            this.rdbEntryDate.Text = "تاریخ ثبت";
            // 
            // rdbChequeDate
            // 
            this.rdbChequeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbChequeDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbChequeDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbChequeDate.ForeColor = System.Drawing.Color.Black;
            this.rdbChequeDate.Location = new System.Drawing.Point(70, 5);
            this.rdbChequeDate.Name = "rdbChequeDate";
            this.rdbChequeDate.Size = new System.Drawing.Size(70, 17);
            this.rdbChequeDate.TabIndex = 4;
            this.rdbChequeDate.Text = "تاریخ چک";
            this.rdbChequeDate.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(684, 8);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(115, 13);
            this.label5.TabIndex = 56;
            this.label5.Text = "مبلغ کل انتخاب شده‌ها:";
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 153);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "CHOOSED";
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.IsPinned = true;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "CHOOSED";
            gridViewCheckBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCheckBoxColumn1.Width = 40;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsPinned = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "serial";
            gridViewTextBoxColumn1.HeaderText = "سریال";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsPinned = true;
            gridViewTextBoxColumn1.Name = "serial";
            gridViewTextBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "chequeDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ چک";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.Name = "chequeDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 83;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "personName";
            gridViewTextBoxColumn2.HeaderText = "نام فرد";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "personName";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 146;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "price";
            gridViewDecimalColumn2.FormatString = "{0:N0}";
            gridViewDecimalColumn2.HeaderText = "قیمت";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "price";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.Width = 107;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "poshtNomre";
            gridViewTextBoxColumn3.HeaderText = "پشت نمره";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "poshtNomre";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 84;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "status";
            gridViewDecimalColumn3.HeaderText = "آخرین وضعیت";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "status";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn3.Width = 82;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "fa_status";
            gridViewTextBoxColumn4.HeaderText = "آخرین وضعیت";
            gridViewTextBoxColumn4.Name = "fa_status";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 103;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "bankName";
            gridViewTextBoxColumn5.HeaderText = "نام بانک";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "bankName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 96;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "bankAccountNo";
            gridViewTextBoxColumn6.HeaderText = "شماره حساب بانک";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "bankAccountNo";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 110;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "bankBranch";
            gridViewTextBoxColumn7.HeaderText = "شعبه بانک";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "bankBranch";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 73;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "cashName";
            gridViewTextBoxColumn8.HeaderText = "نام صندوق";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "cashName";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 82;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "kharjName";
            gridViewTextBoxColumn9.HeaderText = "نام فرد خرج شده";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "kharjName";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 94;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "accountName";
            gridViewTextBoxColumn10.HeaderText = "خوابیده شده به بانک";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "accountName";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 109;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "description";
            gridViewTextBoxColumn11.HeaderText = "توضیحات";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "description";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 164;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "personID";
            gridViewDecimalColumn4.HeaderText = "شناسه فرد";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "personID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "isDaryafti";
            gridViewCheckBoxColumn2.HeaderText = "دریافتی؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "isDaryafti";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "accountID";
            gridViewDecimalColumn5.HeaderText = "شناسه حساب";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "accountID";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "bankID";
            gridViewDecimalColumn6.HeaderText = "شناسه بانک";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "bankID";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "isDelete";
            gridViewCheckBoxColumn3.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "isDelete";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "cashID";
            gridViewDecimalColumn7.HeaderText = "شناسه صندوق";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "cashID";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn8.DataType = typeof(int);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "laidToAccountID";
            gridViewDecimalColumn8.HeaderText = "شناسه بانک خوابیده شده به حساب";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "laidToAccountID";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "kharjID";
            gridViewDecimalColumn9.HeaderText = "شناسه فرد خرج شده";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "kharjID";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "lastLogID";
            gridViewDecimalColumn10.HeaderText = "شناسه آخرین لاگ";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "lastLogID";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn11.DataType = typeof(int);
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "accYearID";
            gridViewDecimalColumn11.HeaderText = "سال مالی";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "accYearID";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn12.DataType = typeof(int);
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "userID";
            gridViewDecimalColumn12.HeaderText = "شناسه کاربر ثبت کننده";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "userID";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "chequeName";
            gridViewTextBoxColumn12.HeaderText = "نام چک";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "chequeName";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 101;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "dryft_prdkht";
            gridViewTextBoxColumn13.HeaderText = "دریافتی/پرداختی";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.Name = "dryft_prdkht";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 90;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "userName";
            gridViewTextBoxColumn14.HeaderText = "کاربر ثبت کننده";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "userName";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 96;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "entryDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "entryDate";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.Width = 68;
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn12);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.dgvData.MasterTemplate.DataSource = this.chequeBindingSource;
            this.dgvData.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            new Telerik.WinControls.UI.GridViewSummaryItem("price", "مجموع = {0:#,##0.##}", Telerik.WinControls.UI.GridAggregateFunction.Sum),
            new Telerik.WinControls.UI.GridViewSummaryItem("serial", "تعداد = {0}", Telerik.WinControls.UI.GridAggregateFunction.Count)}));
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(815, 266);
            this.dgvData.TabIndex = 3;
            this.dgvData.Text = "radGridView1";
            this.dgvData.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvData_RowFormatting);
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_ViewCellFormatting);
            this.dgvData.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.dgvData_CellBeginEdit);
            this.dgvData.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.GroupSummaryEvaluate += new Telerik.WinControls.UI.GroupSummaryEvaluateEventHandler(this.dgvData_GroupSummaryEvaluate);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            this.dgvData.Leave += new System.EventHandler(this.dgvData_Leave);
            // 
            // chequeBindingSource
            // 
            this.chequeBindingSource.DataMember = "cheque";
            this.chequeBindingSource.DataSource = this.accountingDataSet;
            // 
            // accountingDataSet
            // 
            this.accountingDataSet.DataSetName = "accountingDataSet";
            this.accountingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tsmiShowLog
            // 
            this.tsmiShowLog.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsmiShowLog.Image = global::mChapyar.Properties.Resources.log1;
            this.tsmiShowLog.Name = "tsmiShowLog";
            this.tsmiShowLog.Size = new System.Drawing.Size(169, 22);
            this.tsmiShowLog.Text = "نمایش روند تغییرات";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShowLog});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(170, 26);
            // 
            // chequeTableAdapter
            // 
            this.chequeTableAdapter.ClearBeforeFill = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::mChapyar.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(181, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(108, 24);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 6);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnAddDaryafti);
            this.panel2.Controls.Add(this.btnHelp1);
            this.panel2.Controls.Add(this.btnAddPardakhti);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnSubmit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 511);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(815, 35);
            this.panel2.TabIndex = 10001;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.btnDelete);
            this.panel3.Controls.Add(this.txtOverallPrice);
            this.panel3.Controls.Add(this.btnEdit);
            this.panel3.Controls.Add(this.btnPrint);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 419);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(815, 32);
            this.panel3.TabIndex = 10002;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSplitOperationOnChecked);
            this.panel4.Controls.Add(this.btnToggleCheck);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 123);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(815, 30);
            this.panel4.TabIndex = 10003;
            // 
            // frmManageCheque1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 546);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.gpxSearch);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageCheque1";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت چک‌ها";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RadForm1_FormClosed);
            this.Load += new System.EventHandler(this.RadForm1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadForm1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnSplitOperationOnChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDaryafti)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnToggleCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPardakhti)).EndInit();
            this.gpxSearch.ResumeLayout(false);
            this.gpxSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotConsiderToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotConsiderFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeStatusManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbPardakht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDaryaft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbEntryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbChequeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Carries the search-box tooltip, which lists what the free-text search matches (serial,
        /// person name, price, and more).
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        #endregion

        #region Designer Props
        /// <summary>
        /// Drop-down that holds the nine operation items; Load disables it on pages 2 and 3.
        /// </summary>
        private Telerik.WinControls.UI.RadSplitButton btnSplitOperationOnChecked;
        private Telerik.WinControls.UI.RadMenuItem btnVosoolCheque;
        private Telerik.WinControls.UI.RadMenuItem btnEnteghalBeSandoogh;
        private Telerik.WinControls.UI.RadMenuItem btnKhabandanBeHesab;
        private Telerik.WinControls.UI.RadMenuItem btnVosoolKhabideShode;
        private Telerik.WinControls.UI.RadMenuItem btnBargashtyToPerson;
        private Telerik.WinControls.UI.RadMenuItem btnBargashtyToSandoogh;
        private Telerik.WinControls.UI.RadMenuItem btnBargashtKharjShodeBeSandoogh;
        private Telerik.WinControls.UI.RadMenuItem btnBargashtPardakhty;
        private Telerik.WinControls.UI.RadMenuItem btnEslahie;


        private Telerik.WinControls.UI.RadButton btnAddDaryafti;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Display-only total, written by updateTotalPrice.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPrice;
        private Telerik.WinControls.UI.RadButton btnToggleCheck;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private Telerik.WinControls.UI.RadButton btnAddPardakhti;
        /// <summary>
        /// Holds every search control; disabling it on page 2 also disables the status combo and
        /// the direction radios.
        /// </summary>
        private System.Windows.Forms.GroupBox gpxSearch;
        /// <summary>
        /// Starts ticked. It drives both deleted flags in search, and whether a soft-deleted row
        /// leaves the grid.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxJustShowIsNotDelete;
        /// <summary>
        /// Bound to the status list, with NUMERIC_INDEX as its value; each selection change runs
        /// search.
        /// </summary>
        private System.Windows.Forms.ComboBox cmxStatus;
        private System.Windows.Forms.BindingSource chequeStatusManagerBindingSource;
        private Telerik.WinControls.UI.RadRadioButton rdbPardakht;
        private Telerik.WinControls.UI.RadRadioButton rdbDaryaft;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Main grid; its rows are the accountingDataSet cheque table seen through
        /// chequeBindingSource.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dgvData;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowLog;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private EnumBinder enumBinder1;
        private EnumBinder enumBinder3;
        private EnumBinder enumBinder2;
        private accountingDataSet accountingDataSet;
        /// <summary>
        /// Current on this source is the row that edit, delete and double-click act on.
        /// </summary>
        private System.Windows.Forms.BindingSource chequeBindingSource;
        /// <summary>
        /// Set to clear the table before every fill, so each search replaces the grid's contents.
        /// </summary>
        private BELNOREL.ChapyarBT.accountingDataSetTableAdapters.chequeTableAdapter chequeTableAdapter;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        /// <summary>
        /// Starts at "0", so search by number is off until a positive number is typed.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtChequeID;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// The upper date bound; udpFromDate below is the lower one, and both begin disabled.
        /// </summary>
        private BELNOREL.UserControls.UCDatePicker udpToDate;
        private BELNOREL.UserControls.UCDatePicker udpFromDate;
        /// <summary>
        /// While ticked, search ignores the upper bound; chxNotConsiderFromDate does the same for
        /// the lower one.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxNotConsiderToDate;
        private Telerik.WinControls.UI.RadCheckBox chxNotConsiderFromDate;
        /// <summary>
        /// Starts on, so by default the date range applies to cheque date and the entry-date bounds
        /// are ignored.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdbChequeDate;
        private Telerik.WinControls.UI.RadRadioButton rdbEntryDate;

        /// <summary>
        /// Passed to frmCheque when a cheque is added; -1 unless the caller sets it.
        /// </summary>
        public int PardakhtiChequeBankID { get; set; } = -1;

        /// <summary>
        /// Passed to frmCheque when a cheque is added; unKnown unless the caller sets it.
        /// </summary>
        public financeType Finance { get; set; } = financeType.unKnown;

        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        #endregion
    }
}
