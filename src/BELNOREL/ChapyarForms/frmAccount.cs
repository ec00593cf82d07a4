/*
 * Dialog for adding or editing one bank account: on load it checks the user's access, fills the
 * bank list and three ledger-group combos, and in edit mode copies the stored account into the
 * controls. Submitting runs inside one transaction scope: a new account first gets three ledger
 * entries (bank, payable notes, receivable notes) numbered after the last sibling, then the
 * account row; an edit updates the row and, when the bank or number changed and the user agrees,
 * renames those three entries. When no opening balance exists yet, it also writes a balanced
 * two-line opening voucher. Submitted becomes true only after the scope commits, and the form then
 * closes.
 */
using System;
using System.Windows.Forms;

using BELNOREL.Tools;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarForms.UtilLib;
using BUS = BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    public partial class frmAccount : RelatedUserControls.MyRadForm
    {
        public frmAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// -1 means a new account; initializeForm, btnSubmit_Click and frmAccount_Load all branch
        /// on this value, and a successful insert replaces it with the new row's id.
        /// </summary>
        private int _id = -1;
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Set true only after a committed save, so the caller can tell a save from a cancel or a
        /// failed attempt.
        /// </summary>
        bool submitted = false;
        public bool Submitted
        {
            get { return submitted; }
            set { submitted = value; }
        }
        /// <summary>
        /// When set, the opening balance goes into the voucher already flagged as opening, if one
        /// exists, and a newly created voucher gets that flag.
        /// </summary>
        public bool IsOpening
        {
            get;
            set;
        }
        
        public BUS.bankAccountClass bac = new BUS.bankAccountClass();
        BUS.accYearClass ayc = new BUS.accYearClass();
        /// <summary>
        /// Snapshot of the stored bank and account number, compared on submit to detect a change
        /// that needs the rename prompt.
        /// </summary>
        public int currentBankID = -1;
        public string currentAccountNo = "";
        /// <summary>
        /// True for a new account, and in edit mode only when the opening balance read back is
        /// exactly zero; it decides whether submit writes an opening voucher.
        /// </summary>
        bool insertTarazAmount = false;
        /// <summary>
        /// Captured on load before anything resizes the group, so the form can grow and shrink by a
        /// fixed amount.
        /// </summary>
        int gpxOnlineInfoHeight = 0;
        /// <summary>
        /// Starts null so the first call to chxIsOnline_ToggleStateChanged always applies a state,
        /// because null never equals the checkbox's true or false.
        /// </summary>
        bool? prevIsOnlineCheckStaus = null;

        /// <summary>
        /// Any exception is logged and rethrown; frmAccount_Load catches it and closes the form.
        /// </summary>
        private void initializeForm()
        {
            try
            {
                gpxOnlineInfoHeight = this.gpxOnlineInformation.Height;
                // ClearBeforeFill is set on this adapter, so the fill replaces the rows of the
                // banks table instead of appending to them.
                this.banksTableAdapter.Fill(chapYarDataSet.banks);
                BUS.sarfaslClass sc = new BUS.sarfaslClass();

                #region Fill Combos
                string bgSC = BUS.DefaultSarfasl.GetSarfaslCode(BUS.sarfasls.گروه_حساب_های_بانکی);
                string adSC = BUS.DefaultSarfasl.GetSarfaslCode(BUS.sarfasls.اسناد_در_جریان_وصول_نزد_بانک);
                string apSC = BUS.DefaultSarfasl.GetSarfaslCode(BUS.sarfasls.اسناد_پرداختنی_نزد_بانک);

                System.Collections.Generic.List<BUS.sarfaslClass> banks = new System.Collections.Generic.List<BUS.sarfaslClass>();
                System.Collections.Generic.List<BUS.sarfaslClass> asnadDaryaftani = new System.Collections.Generic.List<BUS.sarfaslClass>();
                System.Collections.Generic.List<BUS.sarfaslClass> asnadPardakhtani = new System.Collections.Generic.List<BUS.sarfaslClass>();

                // Each block loads the row for a default code into sc, so sc.COL_CODE, MOEIN_CODE
                // and TAFZILI_CODE describe that parent, then lists its children between
                // openConnection and closeConnection.
                sc.selectBySarfaslCode(bgSC);
                sc.openConnection();
                banks = sc.getList(sc.selectSpecificChildren(sc.COL_CODE, sc.MOEIN_CODE, sc.TAFZILI_CODE, "", "", false));
                sc.closeConnection();
                bankGroupsBindingSource.DataSource = banks;
                bankGroupsBindingSource.ResetBindings(false);

                sc.selectBySarfaslCode(adSC);
                sc.openConnection();
                asnadDaryaftani = sc.getList(sc.selectSpecificChildren(sc.COL_CODE, sc.MOEIN_CODE, sc.TAFZILI_CODE, "", "", false));
                // Drops only the first element of this list; an empty result would make RemoveAt
                // throw, which ends in the form closing.
                asnadDaryaftani.RemoveAt(0);//Remove Self
                sc.closeConnection();
                daryaftaniBindingSource.DataSource = asnadDaryaftani;
                daryaftaniBindingSource.ResetBindings(false);

                sc.selectBySarfaslCode(apSC);
                sc.openConnection();
                asnadPardakhtani = sc.getList(sc.selectSpecificChildren(sc.COL_CODE, sc.MOEIN_CODE, sc.TAFZILI_CODE, "", "", false));
                sc.closeConnection();
                pardakhtanyBindingSource.DataSource = asnadPardakhtani;
                pardakhtanyBindingSource.ResetBindings(false);
                #endregion
                
                lblTarazNotification.Text = "";
                lblTarazNotification.Hide();
                // Default for a new account; the edit branch below overwrites it from the stored
                // balance.
                insertTarazAmount = true;

                ayc.select(mainDataBase.GlobalAccYearID);
                txtCurrentAccountYear.Text = ayc.NAME;

                // Null arguments are fine because the handler ignores them. On first load the box
                // is unchecked and the previous state is null, so the online group is hidden and
                // the form shrinks by its height plus 5.
                chxIsOnline_ToggleStateChanged(null, null);

                if (ID != -1)
                {
                    bac.select(ID);
                    cmxBankID.SelectedValue = bac.BANK_ID;
                    currentBankID = bac.BANK_ID;
                    currentAccountNo = txtBankAccountNo.Text = bac.BANK_ACCOUNT_NO;
                    txtBankBranch.Text = bac.BANK_BRANCH;
                    txtAccountType.Text = bac.ACCOUNT_TYPE;
                    txtTel.Text = bac.TEL;
                    txtFax.Text = bac.FAX;
                    txtDescription.Text = bac.DESCRIPTION;
                    // Selecting by value matches the combos' ValueMember, SARFASL_CODE; the three
                    // group combos are then disabled, so edits cannot move the account and
                    // ValidateChildren(Enabled) skips them.
                    cmxBankGroup.SelectedValue = bac.BANK_GROUP_SARFASL_CODE;
                    cmxAsnadPardakhtani.SelectedValue = bac.ASNAD_PARDAKHTANI_GROUP_SARFASL_CODE;
                    cmxAsnadDaryaftani.SelectedValue = bac.ASNAD_DARYAFTANI_GROUP_SARFASL_CODE;

                    cmxBankGroup.Enabled = false;
                    cmxAsnadPardakhtani.Enabled = false;
                    cmxAsnadDaryaftani.Enabled = false;

                    chxIsOnline.Checked = bac.IS_ONLINE;
                    txtOnlineTerminalID.Text = bac.ONLINE_TERMINAL_ID;
                    txtOnlineUserName.Text = bac.ONLINE_USER_NAME;
                    txtOnlinePassword.Text = bac.ONLINE_PASSWORD;
                    txtOnlineURL.Text = bac.ONLINE_URL;

                    BUS.transactionSanadClass txc = new BUS.transactionSanadClass();
                    // Sign picks the side: val <= 0 selects the first item, positive selects the
                    // second, and the box shows the magnitude. Example: -1500 gives the first item
                    // and "1500"; 0 gives the first item, "0", and leaves insertTarazAmount true.
                    decimal val = txc.getTarazEftetahie(mainDataBase.GlobalAccYearID, bac.BANK_SARFASL_CODE);
                    insertTarazAmount = val == 0;
                    cmxBedBes.SelectedIndex = val <= 0 ? 0 : 1;
                    txtTaraz.Text = Math.Abs(val).ToString();
                    if (val != 0)//Havaleye eftetahie hast
                    {
                        // A recorded balance locks both controls and shows the notice, so submit
                        // neither edits nor writes it again.
                        cmxBedBes.Enabled = txtTaraz.Enabled = false;
                        lblTarazNotification.Text = "تراز اول دوره این حساب برای سال مالی کنونی ثبت شده است";
                        lblTarazNotification.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmBankAccountG, subErrors.Load, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Edit requires Update access and new requires Add access. Close is queued with
        /// BeginInvoke to run after Load returns instead of closing the form from inside its own
        /// Load handler.
        /// </summary>
        private void frmAccount_Load(object sender, EventArgs e)
        {
            if (ID != -1)
            {
                if (!AuthorizationHelper.CheckAccess(BUS.programPartsEnum.BankAccounts, BUS.accessTypeEnum.Update, mainDataBase.GlobalUserID, true))
                {
                    BeginInvoke(new MethodInvoker(Close)); return;
                }
            }
            else
            {
                if (!AuthorizationHelper.CheckAccess(BUS.programPartsEnum.BankAccounts, BUS.accessTypeEnum.Add, mainDataBase.GlobalUserID, true))
                {
                    BeginInvoke(new MethodInvoker(Close)); return;
                }
            }

            try { initializeForm(); }
            catch (Exception) { BeginInvoke(new MethodInvoker(Close)); }
        }

        /// <summary>
        /// Also called from F2 with null arguments. AutoValidate is disabled on the form, so the
        /// Validating handlers run only through the ValidateChildren call here.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                bool success = false;
                if (!this.ValidateChildren(ValidationConstraints.Enabled))
                    return;

                // Kept so a failed insert can restore the id; otherwise the form would hold the id
                // of a row the rolled-back transaction never kept.
                int originalID = ID;
                // Work inside this scope is kept only if scope.Complete runs; leaving it by an
                // exception disposes the scope without completing it.
                using (System.Transactions.TransactionScope scope = dataBaseUtils.getTransaction())
                {
                    try
                    {
                        if (ID != -1)
                        {
                            // Validation has made sure a bank is selected, so the unboxing cast
                            // has a value.
                            if (currentBankID != (int)cmxBankID.SelectedValue || currentAccountNo != txtBankAccountNo.Text )
                            {
                                // Answering No puts the stored bank and number back into the
                                // controls before the update below runs; Yes renames the three
                                // ledger entries.
                                if (tools.showMessageBox("سوال", "تغییر در بانک و یا شماره حساب موجب تداخل در لیست تراکنش‌ها و حساب‌ها می‌شود، آیا باز هم مایل به تغییر هستید؟", false, "", RightToLeft.Yes) == DialogResult.No)
                                {
                                    cmxBankID.SelectedValue = currentBankID;
                                    txtBankAccountNo.Text = currentAccountNo;
                                }
                                else
                                {
                                    // Same name pattern as on insert: bank display name, a space,
                                    // account number, with the two notes entries prefixed.
                                    string newName = cmxBankID.Text + " " + txtBankAccountNo.Text;
                                    bac.SC_BANK.updateColumn(bac.SC_BANK.ID, "name", newName); //تغییر نام حساب
                                    bac.SC_DARYAFTANI.updateColumn(bac.SC_DARYAFTANI.ID, "name", "اسناد در جریان وصول نزد " + newName); //تغییر نام حساب
                                    bac.SC_PARDAKHTANI.updateColumn(bac.SC_PARDAKHTANI.ID, "name", "اسناد پرداختنی نزد " + newName); //تغییر نام حساب
                                }
                            }

                            bac.update(ID, (int)cmxBankID.SelectedValue,
                                    txtBankBranch.Text,
                                    txtBankAccountNo.Text,
                                    txtAccountType.Text,
                                    txtTel.Text,
                                    txtFax.Text,
                                    txtDescription.Text,
                                    txtOnlineTerminalID.Text,
                                    txtOnlineUserName.Text,
                                    txtOnlinePassword.Text,
                                    txtOnlineURL.Text,
                                    chxIsOnline.Checked
                            );
                        }
                        else
                        {
                            //Insert 
                            //Insert Sarfasl Code
                            BELNOREL.ChapyarBT.BUS.sarfaslClass sc = new BELNOREL.ChapyarBT.BUS.sarfaslClass();
                            // Each of the three blocks loads the chosen group, finds its last
                            // detail code, and inserts the next one under it. Example: last
                            // TAFZILI_CODE "0007" gives 8, formatted "0008", and the full code is
                            // the group code followed by "0008"; an empty code gives "0001".
                            sc.selectBySarfaslCode(cmxBankGroup.SelectedValue.ToString());
                            sc.selectLastTafzili(sc.COL_CODE, sc.MOEIN_CODE);
                            string protafziliCode = ((Convert.ToInt32(sc.TAFZILI_CODE == "" ? "0" : sc.TAFZILI_CODE)) + 1).ToString("0000");
                            string sarfaslCode = cmxBankGroup.SelectedValue + protafziliCode;
                            sc.insert(sc.COL_CODE, sc.MOEIN_CODE, protafziliCode, sarfaslCode, cmxBankID.Text + " " + txtBankAccountNo.Text, sc.GROUP_CODE, sc.MAHIAT);

                            sc.selectBySarfaslCode(cmxAsnadPardakhtani.SelectedValue.ToString());
                            sc.selectLastTafzili(sc.COL_CODE, sc.MOEIN_CODE);
                            string protafziliCode1 = ((Convert.ToInt32(sc.TAFZILI_CODE == "" ? "0" : sc.TAFZILI_CODE)) + 1).ToString("0000");
                            string sarfaslCode1 = cmxAsnadPardakhtani.SelectedValue + protafziliCode1;
                            sc.insert(sc.COL_CODE, sc.MOEIN_CODE, protafziliCode1, sarfaslCode1, "اسناد پرداختنی نزد " + cmxBankID.Text + " " + txtBankAccountNo.Text, sc.GROUP_CODE, sc.MAHIAT);

                            sc.selectBySarfaslCode(cmxAsnadDaryaftani.SelectedValue.ToString());
                            sc.selectLastTafzili(sc.COL_CODE, sc.MOEIN_CODE);
                            string protafziliCode2 = ((Convert.ToInt32(sc.TAFZILI_CODE == "" ? "0" : sc.TAFZILI_CODE)) + 1).ToString("0000");
                            string sarfaslCode2 = cmxAsnadDaryaftani.SelectedValue + protafziliCode2;
                            sc.insert(sc.COL_CODE, sc.MOEIN_CODE, protafziliCode2, sarfaslCode2, "اسناد در جریان وصول نزد " + cmxBankID.Text + " " + txtBankAccountNo.Text, sc.GROUP_CODE, sc.MAHIAT);

                            // Both each group code and the generated child code are stored, so the
                            // account row points at the three ledger entries just created.
                            ID = bac.insert(
                                 (int)cmxBankID.SelectedValue,
                                 txtBankBranch.Text,
                                 txtBankAccountNo.Text,
                                 txtAccountType.Text,
                                 txtTel.Text,
                                 txtFax.Text,
                                 txtDescription.Text,
                                 cmxBankGroup.SelectedValue.ToString(),
                                 sarfaslCode,
                                 cmxAsnadDaryaftani.SelectedValue.ToString(), sarfaslCode2,
                                 cmxAsnadPardakhtani.SelectedValue.ToString(), sarfaslCode1,
                                 txtOnlineTerminalID.Text,
                                 txtOnlineUserName.Text,
                                 txtOnlinePassword.Text,
                                 txtOnlineURL.Text,
                                 chxIsOnline.Checked
                             );
                        }

                        if (insertTarazAmount)
                        {
                            BUS.transactionSanadClass txc = new BUS.transactionSanadClass();
                            int sanadID = -1;

                            // selectBy runs first on every call, so when it finds a voucher txc
                            // holds it even if IsOpening is false; that voucher is reused only
                            // when IsOpening is also true.
                            if (txc.selectBy(BUS.transactionSanadEnum.IsOpening.ToString(), true) && IsOpening)
                            {
                                sanadID = txc.ID;
                            }
                            else
                            {
                                // Creates a new voucher for the current financial year; Item1 is
                                // used as its id.
                                System.Tuple<int, long> dt = txc.insert(ID, mainDataBase.GlobalAccYearID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.AccountYear, "سند افتتاحیه");
                                sanadID = dt.Item1;
                                if (IsOpening)
                                    txc.updateColumn(sanadID, BUS.transactionSanadEnum.IsOpening.ToString(), true);
                            }

                            if (sanadID != -1)
                            {
                                BUS.transactionSanad_listClass txl = new BUS.transactionSanad_listClass();
                                // Index 0 puts the amount on the debit side, index 1 on the credit
                                // side, and the other side is 0.
                                decimal bed = cmxBedBes.SelectedIndex == 0 ? txtTaraz.decimal_number : 0,
                                    bes = cmxBedBes.SelectedIndex == 1 ? txtTaraz.decimal_number : 0;

                                ayc.select(mainDataBase.GlobalAccYearID);
                                // Reloaded so SC_BANK reflects the ledger entry of a just-inserted
                                // account as well as an edited one.
                                bac.select(ID);

                                // The bank line takes (bed, bes) and the year's opening account
                                // takes them swapped, so the voucher balances. Example: 1500 with
                                // index 0 gives bank debit 1500 and opening account credit 1500.
                                txl.InsertItemsToSanad(sanadID, true,
                                    new BUS.transactionSanad_listClass(sanadID, bac.SC_BANK.COL_CODE, bac.SC_BANK.MOEIN_CODE, bac.SC_BANK.TAFZILI_CODE, bac.SC_BANK.SARFASL_CODE, bed, bes, bac.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.BankInfo, "سند افتتاحیه", BELNOREL.ChapyarBT.Utils.financeType.مشخص_نشده, false, 0, ""),
                                    new BUS.transactionSanad_listClass(sanadID, ayc.EFTETAHIE_SARFASL.COL_CODE, ayc.EFTETAHIE_SARFASL.MOEIN_CODE, ayc.EFTETAHIE_SARFASL.TAFZILI_CODE, ayc.EFTETAHIE_SARFASL.SARFASL_CODE, bes, bed, ayc.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.AccountYear, "سند افتتاحیه", BELNOREL.ChapyarBT.Utils.financeType.مشخص_نشده, false, 0, "")
                                );

                            }
                        }
                        // Reached only when every step above succeeded; success then lets the form
                        // close below.
                        scope.Complete();
                        success = true;
                    }
                    catch (Exception ex)
                    {
                        // The catch shows a message and logs; the form stays open so the user can
                        // retry.
                        ID = originalID;
                        tools.showMessageBox("خطا", "خطا در عملیات، لطفا دوباره امتحان کنید", false, "", RightToLeft.Yes);
                        ErrorManager.writeError(classEnum.frmBankAccountG, subErrors.btnSubmit_Click, ex);
                    }
                }

                // A failed insert has restored ID to -1, so even a stray success could not close
                // the form without an id.
                if (ID != -1 && success)
                {
                    Submitted = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmBankAccountG, subErrors.btnSubmit_Click2, ex);
            }
        }

        /// <summary>
        /// Also called from Escape with null arguments.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Submitted = false;
            Close();
        }

        /// <summary>
        /// Wired to all four combos, but it always checks cmxBankID's selection and sets the error
        /// on cmxBankID.
        /// </summary>
        private void cmxBankID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool cancel = false;
            if (cmxBankID.SelectedValue == null)
            {
                errorProvider1.SetError(cmxBankID, "خطا");
                cancel = true;
            }
            e.Cancel = cancel;
        }

        /// <summary>
        /// Assumes the sender is a TextBox; an empty or null Text blocks validation and shows the
        /// required-field error beside it.
        /// </summary>
        private void txt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool cancel = false;
            if (string.IsNullOrEmpty(((TextBox)sender).Text))
            {
                errorProvider1.SetError((Control)sender, "پر کردن این فیلد اجباری است");
                cancel = true;
            }
            e.Cancel = cancel;
        }

        /// <summary>
        /// Clears the error only on the control that just passed validation.
        /// </summary>
        private void txt_Validated(object sender, EventArgs e)
        {
            errorProvider1.SetError((Control)sender, string.Empty);
        }

        private void frmAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether after a save, a cancel or an access denial.
            ControlSetting.saveFormSetting(this);
        }

        private void btnSearchBanks_Click(object sender, EventArgs e)
        {
            // The bank-management dialog is modal; the list is refilled after it returns so banks
            // added there appear in the combo.
            using (frmManageBank frm = new frmManageBank())
            {
                frm.ShowDialog();
                this.banksTableAdapter.Fill(chapYarDataSet.banks);
            }
        }

        /// <summary>
        /// Acts only when the checked state differs from the last applied one, so repeated events
        /// cannot resize the form twice. Checking grows the height by the group's load-time height
        /// plus 5 and unchecking shrinks it by the same amount.
        /// </summary>
        private void chxIsOnline_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (prevIsOnlineCheckStaus != chxIsOnline.Checked)
            {
                gpxOnlineInformation.Visible = chxIsOnline.Checked;
                if (chxIsOnline.Checked)
                {
                    this.Size = new System.Drawing.Size(this.Width, this.Height + gpxOnlineInfoHeight + 5);
                }
                else
                {
                    this.Size = new System.Drawing.Size(this.Width, this.Height - gpxOnlineInfoHeight - 5);
                }

                this.prevIsOnlineCheckStaus = chxIsOnline.Checked;
            }
        }

        /// <summary>
        /// A null selection becomes -1 and takes the default branch. Values 14 and 25 show all four
        /// online fields, as the default does; the listed 99x values and 9999 show only terminal
        /// and URL, hiding user name and password.
        /// </summary>
        private void cmxBankID_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((int)(cmxBankID.SelectedValue ?? -1))
            {
                case 14:
                case 25:
                    this.lblOnlineTerminalID.Visible = this.txtOnlineTerminalID.Visible = true;
                    this.lblOnlineURL.Visible = this.txtOnlineURL.Visible = true;

                    this.lblOnlineUserName.Visible = this.txtOnlineUserName.Visible = true;
                    this.lblOnlinePassword.Visible = this.txtOnlinePassword.Visible = true;
                    break;
                case 995:
                case 996:
                case 997:
                case 998:
                case 9999:
                    this.lblOnlineTerminalID.Visible = this.txtOnlineTerminalID.Visible = true;
                    this.lblOnlineURL.Visible = this.txtOnlineURL.Visible = true;

                    this.lblOnlineUserName.Visible = this.txtOnlineUserName.Visible = false;
                    this.lblOnlinePassword.Visible = this.txtOnlinePassword.Visible = false;
                    break;
                default:
                    this.lblOnlineTerminalID.Visible = this.txtOnlineTerminalID.Visible = true;
                    this.lblOnlineURL.Visible = this.txtOnlineURL.Visible = true;

                    this.lblOnlineUserName.Visible = this.txtOnlineUserName.Visible = true;
                    this.lblOnlinePassword.Visible = this.txtOnlinePassword.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it before the focused control.
        /// </summary>
        private void frmAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit_Click(null, null);
            }
        }
    }
}
