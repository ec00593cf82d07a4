/*
 * Handles the person editor's buttons: adding mobiles and emails to in-memory lists, picking a
 * company or price group from dialogs, and saving. Saving first validates the fields, then checks
 * the subscription code, online user name and chat ID against other persons. Inside one
 * transaction it then inserts or updates the person row, syncs its mobiles, emails and groups,
 * optionally posts an opening accounting document, and confirms the person's heading code is
 * unique before completing. Pc.MOBILES is the list shared between adding mobiles and saving them,
 * while emails live only as rlvEmails items whose Tag holds the main flag. An ID of -1 or -2 means
 * a new person, and a failed save restores the ID it started with.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionManager;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarBT.Utils;
using WelsaNex.Business.Accounting;
using ChapyarHelper.ChapyarSystem.Enums;
using Dapper;
using BELNOREL.ExceptionTools;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmPerson : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        #region Event Handlers

        /// <summary>
        /// The format check looks only at a length of 11 and a leading '0'. Duplicates are found
        /// against Pc.MOBILES, which is the list the save writes, not against the grid.
        /// </summary>
        private void btnAddMobile_Click(object sender, EventArgs e)
        {
            if (txtMobile.Text.Length != 11 || !txtMobile.Text.StartsWith("0"))
                tools.showMessageBox("خطا", "فرمت شماره مورد نظر اشتباه است، می بایست با 0 شروع شده و دارای 11 رقم باشد", false);

            else if (Pc.MOBILES.Any(x => x.MOBILE == txtMobile.Text))
                tools.showMessageBox("خطا", "این شماره وجود دارد", false);

            else
            {
                ListViewDataItem lvd = new ListViewDataItem();
                lvd.Text = txtMobile.Text;
                lvd.Key = txtMobile.Text;
                lvd.Image = global::BELNOREL.ChapyarForms.Properties.Resources.send3;
                lvd.Tag = chxMobileMain.Checked;

                lvd.ForeColor = chxMobileMain.Checked ? Color.Green : Color.Black;

                // Pc.MOBILES is what btnSubmit_Click later merges into the PersonSMSMobiles rows;
                // MAIN is taken from the checkbox at the moment the number is added.
                Pc.MOBILES.Add(new PersonSMSMobilesClass() { MOBILE = txtMobile.Text, Title = txtTitle.Text, MAIN = chxMobileMain.Checked });
                // Clearing DataSource before assigning the same list again makes the grid rebind
                // and show the new row.
                dgvMobiles.DataSource = null;
                dgvMobiles.DataSource = Pc.MOBILES;

                // Clearing the box matters for saving, because submit refuses to save while
                // txtMobile holds more than three characters.
                txtTitle.Text = txtMobile.Text = "";

                txtMobile.Focus();
                txtMobile.SelectAll();
            }
        }

        /// <summary>
        /// Emails are keyed by their text, so FindItemByKey finds an exact duplicate; the Tag set
        /// here is read by submit with Convert.ToBoolean as the main flag.
        /// </summary>
        private void btnAddEmail_Click(object sender, EventArgs e)
        {
            if (txtEmail.Text == "")
            {
                tools.showMessageBox("خطا", "ایمیل را وارد نکرده‌اید", false);
                txtEmail.Focus();
                txtEmail.SelectAll();
            }
            else if (rlvEmails.FindItemByKey(txtEmail.Text) != null)
            {
                tools.showMessageBox("خطا", "این ایمیل وجود دارد", false);
            }
            else
            {
                ListViewDataItem lvd = new ListViewDataItem();
                lvd.Text = txtEmail.Text;
                lvd.Key = txtEmail.Text;
                lvd.Image = global::BELNOREL.ChapyarForms.Properties.Resources.email1;
                lvd.Tag = chxEmailMain.Checked;

                lvd.ForeColor = chxEmailMain.Checked ? Color.Green : Color.Black;

                rlvEmails.Items.Add(lvd);
                // Submit rejects a save while txtEmail is not empty, so the box is cleared after
                // every add.
                txtEmail.Text = "";

                txtEmail.Focus();
                txtEmail.SelectAll();
            }
        }

        /// <summary>
        /// Opens the company manager in select mode and then refills the company table so a company
        /// created there appears in the combo. It selects the picked company only when selectedID
        /// is not -1, otherwise the current selection stays.
        /// </summary>
        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            using (frmManageCompany frm = new frmManageCompany())
            {
                frm.selectMode = true;

                frm.ShowDialog();

                companyTableAdapter.FillByExtendedRow(orderDataSet.company, 0);

                companyClass Com = new companyClass();
                if (frm.selectedID != -1)
                    cmxCompany.SelectedValue = frm.selectedID;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Submitted false tells whoever opened the form that nothing was saved.
            Submitted = false;
            this.Close();
        }

        /// <summary>
        /// Each validation failure shows a message, moves focus to the offending field and returns
        /// before anything is written. JustForShow mode and a temporarily closed fiscal year block
        /// saving before any check runs.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (JustForShow)
                return;
            if (AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(programPartsEnum.customer, accessTypeEnum.write)) {
                tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.", false);
                return;
            }

            if (txtName.Text == "")
            {
                tools.showMessageBox("خطا", "نام فرد را مشخص کنید", false);
                txtName.Focus();
                txtName.SelectAll();

                return;
            }

            // When rdbHoghooghi is checked a company is required, and the company page is brought
            // forward so the combo can be focused.
            if (rdbHoghooghi.IsChecked && cmxCompany.SelectedIndex == -1)
            {
                tools.showMessageBox("خطا", "سازمان مربوطه را مشخص کنید", false);
                pageViewMain.SelectedPage = pageCompany;
                cmxCompany.Focus();

                return;
            }

            // A mobile that was typed but not added counts as unsaved input; up to three leftover
            // characters are tolerated, e.g. "09" (two characters) does not block the save.
            if (txtMobile.Text != "" && txtMobile.Text.Length > 3)
            {
                tools.showMessageBox("خطا", "شماره موبایل را نوشته‌اید ولی وارد نکرده‌اید لطفا آن را وارد کرده و یا پاک کنید", false);
                pageViewMain.SelectedPage = pageSMSMobiles;
                txtMobile.Focus();
                txtMobile.SelectAll();

                return;
            }

            if (txtEmail.Text != "")
            {
                tools.showMessageBox("خطا", "ایمیل را نوشته‌اید ولی وارد نکرده‌اید لطفا آن را وارد کرده و یا پاک کنید", false);
                pageViewMain.SelectedPage = pageEmails;
                txtEmail.Focus();
                txtEmail.SelectAll();

                return;
            }

            // Any length above 19 is rejected, so a 19-character prefix is the longest accepted
            // and a 20-character one fails.
            if (cmxPishvand.Text.Length> 19)
            {
                tools.showMessageBox("خطا", "اندازه کاراکترهای پیشوند بیشتر از حد مجاز هست. حداکثر اندازه 20 کاراکتر می‌باشد", false);
                cmxPishvand.Focus();
                return;
            }

            // The phones text is accepted up to 999 characters; 1000 or more is rejected.
            if (txtTels.Text.Length>999)
            {
                tools.showMessageBox("خطا", "اندازه کاراکترهای فیلد شماره تلفن‌ها بیشتر از حد مجاز هست. حداکثر اندازه 1000 کاراکتر می‌باشد، چنانچه توضیحات خاصی مد نظرتان است در تب اطلاعات خدماتی // توضیحات وارد کنید", false);
                txtTels.Focus();
                return;
            }

            // Both price group keys are read once here and passed to either insert or update
            // further down.
            int onGr = cmxOnlinePriceGroup.SelectedKey;
            int defaultGroup = cmxDefaultPriceGroup.SelectedKey;

            personClass checkPerson = new personClass();
            checkPerson.openConnection();

            // Looks for a person with the same subscription code; a match on this person's own ID
            // is allowed, so an unchanged code passes when editing.
            SqlDataReader dr = checkPerson.selectRelToColumn(personEnum.subscriptionID.ToString(), txtSubscriptionID.Text, "", "", 0);
            if (dr.HasRows)
            {
                checkPerson.InitializeVariables(dr);

                if (checkPerson.ID != ID)
                {
                    tools.showMessageBox("خطا", "این کد اشتراک وجود دارد. کد اشتراک را تغییر دهید", false);
                    // On consent, the next code is proposed as the current maximum plus one, e.g.
                    // a maximum of 1045 gives 1046. SUBSCRIPTION_ID must be numeric for
                    // Convert.ToInt64, and the method still returns, so the user must submit
                    // again.
                    if(tools.showMessageBox("سوال","آیا مایل به تصحیح کد اشتراک این فرد هستید؟", false)== DialogResult.Yes)
                    {
                        checkPerson.selectMaxSubscriptionID();
                        txtSubscriptionID.Text = (Convert.ToInt64(checkPerson.SUBSCRIPTION_ID) + 1).ToString();
                    }
                    txtSubscriptionID.Focus();
                    txtSubscriptionID.SelectAll();

                    return;
                }
            }

            //------------------------------
            if (!string.IsNullOrEmpty(_onlineUserName))
            {
                // The online user name must also belong to no other person; the same own-ID
                // exception applies.
                SqlDataReader dr2 = checkPerson.selectRelToColumn(personEnum.userName.ToString(), _onlineUserName, "", "", 0);
                if (dr2.HasRows)
                {
                    checkPerson.InitializeVariables(dr2);

                    if (checkPerson.ID != ID)
                    {
                        tools.showMessageBox("خطا", "نام کاربری شما برای افراد دیگر ثبت شده است", false);
                        txtSubscriptionID.Focus();
                        txtSubscriptionID.SelectAll();

                        return;
                    }
                }
            }
            checkPerson.closeConnection();
            //---------------------------------
            if (ChatID != -1L)
            {
                PersonSMSMobilesClass sms = new PersonSMSMobilesClass();
                // A chat ID may be linked to only one person. A new person (ID -1) is rejected
                // whenever the chat ID is found, and an existing person only when the chat ID
                // belongs to a different PERSON_ID; the message names that person.
                if (sms.SelectByChatID(ChatID))
                {
                    if (ID == -1 || (ID != -1 && ID != sms.PERSON_ID))
                    {
                        personClass per = new personClass();
                        per.select(sms.PERSON_ID);

                        tools.showMessageBox("خطا", "فرد دیگری با همین مشخصات ربات تلگرامی قبلا ثبت شده است \r\n نام فرد: " + per.NAME_COMPANY_TEL + " // شناسه فرد: " + per.ID, false);
                        return;
                    }


                }
                
            }

            //---------------------------------

            PersonSMSMobilesClass PSMC = new PersonSMSMobilesClass();
            personEmailsClass PEC = new personEmailsClass();
            personGroupsClass PGC = new personGroupsClass();

            // tempID keeps the starting ID for the catch blocks. An insert assigns ID before later
            // steps may throw, and without the restore a retry after the rollback would treat the
            // form as editing a row that was never committed.
            int tempID = ID;

            //ثبت اطلاعات در جداول مرتبط
            try
            {
				bool isModify = false;
                // -1 and -2 both mean a new person; any other ID is an edit of an existing row.
                if (ID != -1 && ID != -2)
                {
                    isModify = true;
                    if (CurrentPersonName != txtName.Text)
                    {
                        // A rename is confirmed first because the new name is also written to the
                        // person's debtor and creditor headings. Answering No puts the old name
                        // back and cancels the save.
                        if (tools.showMessageBox("سوال", "تغییر در نام فرد موجب تداخل در لیست تراکنش‌ها و حساب‌ها می‌شود، آیا باز هم مایل به تغییر هستید؟", false) == DialogResult.No)
                        {
                            txtName.Text = CurrentPersonName;
                            txtName.Focus();

                            return;
                        }
                    }
                }

                if (!isModify)
                {
                    // Only for new persons, frmRelatedOnes is given the name, the mobiles from
                    // Pc.MOBILES and the email texts; the save continues only if it sets goOn.
                    using (frmRelatedOnes rel = new frmRelatedOnes())
                    {
                        rel.pageMode = 2;
                        rel.str = txtName.Text;
                        List<object> temp1 = new List<object>();
                        List<object> temp2 = new List<object>();

                        foreach (PersonSMSMobilesClass item in Pc.MOBILES)
                        {
                            temp1.Add(item.MOBILE);
                        }
                        rel.ones1 = temp1;

                        foreach (ListViewDataItem item in rlvEmails.Items)
                        {
                            temp2.Add(item.Text);
                        }
                        rel.ones2 = temp2;


                        rel.ShowDialog();


                        if (!rel.goOn)
                            return;
                    }
                }

                bool insert = false;

                // Everything up to scope.Complete runs in one transaction. Any return or exception
                // before Complete leaves the scope uncompleted, so disposing it rolls the person,
                // mobiles, emails, groups and accounting rows back together.
                using (TransactionScope scope = dataBaseUtils.getTransaction())
                {
                    if (isModify) //حالت ویرایش فرد
                    {
                        if (CurrentPersonName != txtName.Text)//اگر تغیری در نام ایجاد شده باشد بدیهی است که مایل به تغییر نام در سرفاصل های بدهکار کار و صورت دارایی مربوط به این فرد داشته ایم
                        {
                            // Both heading rows are renamed through Pc.SARFASL's updateColumn, the
                            // second one by Pc.BESTANKAR_HEADING.ID.
                            Pc.SARFASL.updateColumn(Pc.SARFASL.ID, "name", txtName.Text);
                            Pc.SARFASL.updateColumn(Pc.BESTANKAR_HEADING.ID, "name", txtName.Text);

                        }

                        // On edit the stored password value is passed back unchanged, so editing
                        // never rehashes it.
                        string passwordStr = _currentPassword;

                        Pc.update(ID, cmxPishvand.Text, txtName.Text, txtTels.Text, txtFax.Text, txtWebsite.Text, txtPostalCode.Text, (cmxCompany.SelectedValue == null) ? -1 : (int)cmxCompany.SelectedValue,
                               (rdbAutomatic.IsChecked) ? 1 : 2, txtManualCredit.decimal_number, defaultGroup, txtAddress.Text, chxRoundToOneMeter.Checked, cmxResponsibility.Text,
                               (rdbHaghighi.IsChecked) ? 1 : 2, txtDescription.Text, chxSendSmsToMain.Checked, chxSendTransactionSMS.Checked,
                               chxSendEmailToMain.Checked, chxSendTransactionEmail.Checked, chxIsSeller.Checked, chxIsPartner.Checked,

                               txtSubscriptionID.Text, configWrapper.SavePathInNetworkMode == false ? txtDefaultFilePath.Text : tools.getNetworkPath(txtDefaultFilePath.Text),
                               txtEghtesadiCode.Text, chxSendOrderAddedSMS.Checked, chxSendOrderAddedEmail.Checked,
                               _onlineUserName, passwordStr, _onlineIsActive, GetOnlineOrderShowType(), "", "", "", "", "",
                               txtMelliCode.Text, ucProfilePhoto.FileBytes, ucProfilePhoto.Tag.ToInt(), onGr, txtBranchCode.Text, false);


                        // Emails and group memberships are deleted here and re-inserted from the
                        // form below, whereas mobiles are merged row by row.
                        PEC.deleteRelToPersonID(ID);
                        PGC.deleteByPersonID(ID);
                    }
                    else
                    {
                        // A new person gets a pair of headings allocated for prefix plus name. Bed
                        // is passed to Pc.insert as its first argument and Bes near the end, and
                        // these are the codes later verified in the generateSarfasl block.
                        var shared = PersonHeadingAllocator.Allocate(cmxPishvand.Text + " " + txtName.Text);
                        var bedeh = shared.Bed;
                        var bestankar = shared.Bes;
                        // A plain password typed for the new person is MD5-hashed. Otherwise an
                        // existing stored value is reused, and with none the MD5 of the empty
                        // string is stored.
                        var passwordHash = _passwordForNewInsertPlain != null ? toolsSpace.tools.getMd5Hash(_passwordForNewInsertPlain) : (string.IsNullOrEmpty(_currentPassword) ? toolsSpace.tools.getMd5Hash("") : _currentPassword);

                        int comID = (cmxCompany.SelectedValue != null) ? (int)cmxCompany.SelectedValue : -1;
                        ID = Pc.insert(bedeh, cmxPishvand.Text, txtName.Text, txtTels.Text, txtFax.Text, txtWebsite.Text, txtPostalCode.Text, comID,
                                  (rdbAutomatic.IsChecked) ? 1 : 2, txtManualCredit.decimal_number, defaultGroup, txtAddress.Text, chxRoundToOneMeter.Checked, cmxResponsibility.Text,
                                  (rdbHaghighi.IsChecked) ? 1 : 2, txtDescription.Text, chxSendSmsToMain.Checked, chxSendTransactionSMS.Checked,
                                  chxSendEmailToMain.Checked, chxSendTransactionEmail.Checked, chxIsSeller.Checked, chxIsPartner.Checked, false
                                  , txtSubscriptionID.Text, configWrapper.SavePathInNetworkMode == false ? txtDefaultFilePath.Text : tools.getNetworkPath(txtDefaultFilePath.Text),
                                  txtEghtesadiCode.Text, chxSendOrderAddedSMS.Checked, chxSendOrderAddedEmail.Checked,
                                  _onlineUserName, passwordHash, _onlineIsActive, GetOnlineOrderShowType(), "", "", "", "", "",
                                  txtMelliCode.Text, bestankar, ucProfilePhoto.FileBytes, onGr, txtBranchCode.Text);

                        Pc.updateColumn(ID, "generatePayablesHeadingCode", true, false);
                        insert = true;
                    }



                    // An insert that returns -1 ends the method without Complete, so the
                    // transaction rolls back and Submitted stays unchanged.
                    if (ID == -1)
                        return;

                    //ثبت شماره های تماس
                    PSMC.openConnection();

                    List<PersonSMSMobilesClass> mobiles = new List<PersonSMSMobilesClass>();

                    try
                    { 
                      mobiles = PSMC.getList(PSMC.selectRelToPersonID(ID));

                    }
                    finally
                    {
                        PSMC.closeConnection();

                    }

                    IEnumerable<string> list = mobiles.Select(x => x.MOBILE);

                    // The batch merges Pc.MOBILES into PersonSMSMobiles. It fills @mobiles,
                    // deletes this person's numbers no longer listed, updates main and title of
                    // those still listed, removes those from @mobiles, and inserts what remains.
                    // With an empty list the insert into @mobiles is omitted, so every number of
                    // the person is deleted.
                    string str = "declare @mobiles table(mobile nvarchar(11), person int, main bit, title nvarchar(400))" + System.Environment.NewLine +
                        (Pc.MOBILES.Count > 0 ? "insert into @mobiles" : "");

                    List<SqlParameter> parameters = new List<SqlParameter>();
                    int index = 0;

                    foreach (PersonSMSMobilesClass item in Pc.MOBILES)
                    {
                        // Each row ends with a '#' placeholder; the next row turns it into "union
                        // all" and the final Replace drops the last one. For two mobiles the text
                        // becomes "insert into @mobiles select @mobile0, … union all select
                        // @mobile1, …".
                        str = str.Replace("#", "union all");
                        // Mobile and title travel as parameters, while the person ID and main flag
                        // are written into the text, the flag as 'True' or 'False', which SQL
                        // Server converts to bit.
                        str += " select @mobile" + index + ", " + ID + ", '" + Convert.ToBoolean(item.MAIN) + "', @title" + index + System.Environment.NewLine + "#";
                        parameters.Add(new SqlParameter("@mobile" + index, item.MOBILE ?? ""));
                        parameters.Add(new SqlParameter("@title" + index, item.Title ?? ""));
                        index++;
                    }
                    str = str.Replace("#", "") + System.Environment.NewLine +
                    " delete psm from PersonSMSMobiles psm left join @mobiles m on psm.mobile = m.mobile" +
                    " where personID = " + ID + " and m.person is null" +

                    " update psm set main = m.main, psm.title = m.title from PersonSMSMobiles psm " +
                    "  inner join @mobiles m on psm.mobile = m.mobile" +
                    "   where psm.personID = " + ID +


                   " delete m from @mobiles m " +
                   "  inner join PersonSMSMobiles psm " +
                   " on psm.mobile = m.mobile" +
                  "  where personID = " + ID +


                  " insert into PersonSMSMobiles(mobile, personID, main,title) select mobile, person, main, title from @mobiles";

                    
                    PSMC.RunNonQuery(str, parameters.ToArray());

                    // When a chat ID was supplied, it is written to every number in CallNos for
                    // this person.
                    if (ChatID != -1L)
                    {
                        PersonSMSMobilesClass editSMS = new PersonSMSMobilesClass();

                        foreach (string item in CallNos)
                        {
                            editSMS.UpdateChatID(item, ID, ChatID);
                        }
                    }

                    #region ثبت ایمیل و گروهها
                    foreach (ListViewDataItem item in rlvEmails.Items)
                    {
                        // The Tag stored when the email was added becomes its main flag.
                        PEC.insert(item.Text, Convert.ToBoolean(item.Tag), ID);
                    }

                    // ثبت در گروه های فرد
                    foreach (int item in ucGroupSelector1.SelectedGroupIDs)
                    {
                        PGC.insert(ID, item);
                    }


                    #endregion

                    // بروزرسانی ستون هایی که حاوی اطلاعات تکمیلی فرد هستند
                    Pc.UpdateHelperColumns(ID);


                    // An opening document is posted only when InsertTarazAmount is set and the
                    // amount is positive; zero or negative amounts create nothing.
                    if (InsertTarazAmount && txtTaraz.decimal_number > 0)
                    {
                        transactionSanadClass Tc = new transactionSanadClass();

                        // Item1 of the returned tuple is the new document ID, and it is compared
                        // with -1 before any lines are added.
                        int insertedAccountingSanadID = Tc.insert(
                            this.ID,
                            mainDataBase.GlobalAccYearID,
                            ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.inventoryAccounting,
                            "سند افتتاحیه",
                            default(DateTime),

                            0,
                            false,
                            -1,
                            -1
                            ).Item1;

                        if (IsOpening)
                            Tc.updateColumn(insertedAccountingSanadID, transactionSanadEnum.IsOpening.ToString(), true);


                        if (insertedAccountingSanadID != -1)
                        {
                            transactionSanad_listClass TSL = new transactionSanad_listClass();
                            // The two lines get the amounts in swapped order so the document
                            // balances. Index 0 with 500 gives bed 500, bes 0: the opening heading
                            // line receives (0, 500) and the person's line (500, 0); index 1
                            // reverses this.
                            decimal bed = (cmxBedBes.SelectedIndex == 0) ? txtTaraz.decimal_number : 0;
                            decimal bes = (cmxBedBes.SelectedIndex == 1) ? txtTaraz.decimal_number : 0;

                            _ayc.select(mainDataBase.GlobalAccYearID,false);
                            // Pc is reloaded so its heading codes reflect the row just written.
                            // Without both codes the lines cannot be built, and the thrown
                            // exception rolls the whole save back.
                            Pc.select(this.ID);

                            if (string.IsNullOrWhiteSpace(Pc.SARFASL_CODE) || string.IsNullOrWhiteSpace(Pc.SARFASL.SARFASL_CODE))
                            {
                                throw new Exception("The sarfasl code must not be null");
                            }

                            TSL.InsertItemsToSanad(insertedAccountingSanadID, true, new transactionSanad_listClass(insertedAccountingSanadID, _ayc.EFTETAHIE_SARFASL.COL_CODE, _ayc.EFTETAHIE_SARFASL.MOEIN_CODE, _ayc.EFTETAHIE_SARFASL.TAFZILI_CODE,
                                _ayc.EFTETAHIE_SARFASL.SARFASL_CODE, bes, bed, _ayc.ID, refTypeEnum.inventoryAccounting, "سند افتتاحیه", ChapyarBT.Utils.financeType.Afteatiha), new transactionSanad_listClass(insertedAccountingSanadID, Pc.SARFASL.COL_CODE, Pc.SARFASL.MOEIN_CODE,
                                                    Pc.SARFASL.TAFZILI_CODE, Pc.SARFASL_CODE, bed, bes, Pc.ID, refTypeEnum.sarfasl, "سند افتتاحیه", ChapyarBT.Utils.financeType.Afteatiha));

                        }
                    }

                    #region generateSarfasl
                    personClass pf = new personClass();
                    if (pf.select(ID))
                    {
                        sarfaslClass S = new sarfaslClass();

                        // The person's heading code must exist exactly once in sarfasl and be used
                        // by exactly one person as either debtor or creditor heading. Otherwise
                        // the user is told and a MyException aborts the transaction.
                        if (S.con.ExecuteScalar<int>("select count(*) from sarfasl where sarfaslCode = @sc", new { sc = pf.SARFASL_CODE }) != 1)
                        {
                            tools.showMessageBox("خطا", "سرفصل مربوط به این مشتری به درستی ذخیره نشد. دوباره امتحان کنید.", false);
                            throw new MyException(@"Find multiple sarfaslCode for the same user.", true);
                        }

                        if (S.con.ExecuteScalar<int>("select count(*) from person where sarfaslCode = @sc or BestankarHeadingCode = @sc", new { sc = pf.SARFASL_CODE }) != 1)
                        {
                            tools.showMessageBox("خطا", "سرفصل مربوط به این مشتری به درستی ذخیره نشد. دوباره امتحان کنید.", false);
                            throw new MyException(@"Person heading is already used by another person.", true);
                        }

                        Submitted = true;
                    }
                    #endregion

                    // The transaction commits only when the using block disposes the scope after
                    // Complete.
                    Submitted = true;
                    Close();
                    scope.Complete();

                }

                // The welcome SMS goes only to a newly inserted person and only after the scope
                // has ended, so a rolled-back save sends nothing.
                if (insert && chxSendWelcomeSMS.Checked)
                {
                    smsMessageClass SMC = new smsMessageClass();
                    SMC.sendWelcomeSMS(ID);
                }

                if (Submitted)
                    Close();

            }
            catch (MyException ex)
            {
                // Restoring ID returns the form to its earlier new or edit state. ex.Silence
                // decides whether writeError shows the error to the user.
                ID = tempID;
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.frmPerson, BELNOREL.ExceptionHandling.subErrors.btnSubmit_Click, ex, !ex.Silence);
            }
            catch (Exception ex)
            {
                ID = tempID;
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.frmPerson, BELNOREL.ExceptionHandling.subErrors.btnSubmit_Click, ex, true);
            }

        }

        #endregion

        #region OtherEvents
        /// <summary>
        /// After the group manager closes, the price groups are refilled with group type 3. The
        /// picked group is selected, or the key read before the refill is put back when nothing was
        /// picked.
        /// </summary>
        private void btnAddPriceGroup_Click(object sender, EventArgs e)
        {

            using (frmManageGroups frm = new frmManageGroups())
            {
                frm.type = groupTypeEnum.PriceGroup;
                frm.selectMode = true;
                frm.ShowDialog();

                int cur = cmxDefaultPriceGroup.SelectedKey;
                groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, 3);

                if (frm.selectedID != -1)
                    cmxDefaultPriceGroup.SelectedKey = frm.selectedID;
                else
                    cmxDefaultPriceGroup.SelectedKey = cur;
            }
        }

        private void btnEditPriceGroup_Click(object sender, EventArgs e)
        {
            // A key of -1 means no default price group is selected, and then no editor is opened.
            if (cmxDefaultPriceGroup.SelectedKey != -1)
            {
                using (frmManagePriceGroups fg = new frmManagePriceGroups(false))
                {
                    fg.groupID = cmxDefaultPriceGroup.SelectedKey;

                    fg.kalaOrServices = 1;

                    fg.ShowDialog();
                }
            }
        }


        #endregion
    }
}
