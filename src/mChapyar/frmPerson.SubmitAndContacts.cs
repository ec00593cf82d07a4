/*
 * Saves a person record from the form and runs the form's smaller actions around that save.
 * btnSubmit_Click checks the fields in a fixed order and makes sure the subscription code and
 * Telegram chat ID belong to no other person. Then, in one transaction, it either updates the
 * existing person or creates a new ledger account and person, rewrites the mobile, email and group
 * lists, and optionally posts an opening balance and sends a welcome SMS. The list views keep each
 * item's "main" flag as a bool in its Tag; the toggle buttons flip it and the save reads it back.
 * The handlers share form-level state such as ID, ChatID, pc and currentPersonName, and an ID of
 * -1 or -2 sends the save down the insert path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using BELNOREL.Tools;
using BELNOREL.TypeExtension;
using BELNOREL;

using toolsSpace;

using mChapyar.database_classes;
using mChapyar.utils_class;
using mChapyar.Properties;

using System.Transactions;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using sarfasls = BELNOREL.ChapyarBT.BUS.sarfasls;
using BELNOREL.ChapyarForms;
using groupTypeEnum = BELNOREL.ChapyarBT.BUS.groupTypeEnum;

namespace mChapyar
{
    public partial class frmPerson : RadForm
    {
        /// <summary>
        /// Each failed check shows a message, moves to the page that holds the bad field and
        /// returns, so a single click reports only the first rule that fails.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (txtName.Text == "")
            {
                tools.showMessageBox("خطا", "نام فرد را مشخص کنید", false);
                txtName.Focus(); txtName.SelectAll(); return;
            }
            else if (rdbHoghooghi.IsChecked && cmxCompany.SelectedIndex == -1)
            {
                tools.showMessageBox("خطا", "سازمان مربوطه را مشخص کنید", false);
                pageViewMain.SelectedPage = pageCompany;
                cmxCompany.Focus(); return;
            }
            else if (rdbManual.IsChecked && txtManualCredit.decimal_number == 0)
            {
                tools.showMessageBox("خطا", "مقدار اعتبار غیراتوماتیک را مشخص کنید", false);
                pageViewMain.SelectedPage = pageServices;
                txtManualCredit.Focus(); txtManualCredit.SelectAll();
                return;
            }
            else if (txtMobile.Text != "" && txtMobile.Text.Length > 3)
            {
                tools.showMessageBox("خطا", "شماره موبایل را نوشته‌اید ولی وارد نکرده‌اید لطفا آن را وارد کرده و یا پاک کنید", false);
                pageViewMain.SelectedPage = pageSMSMobiles;
                txtMobile.Focus(); txtMobile.SelectAll();
                return;
            }
            else if (txtEmail.Text != "")
            {
                tools.showMessageBox("خطا", "ایمیل را نوشته‌اید ولی وارد نکرده‌اید لطفا آن را وارد کرده و یا پاک کنید", false);
                pageViewMain.SelectedPage = pageEmails;
                txtEmail.Focus(); txtEmail.SelectAll();
                return;
            }
            else if (txtPass.Text != txtRePass.Text)
            {
                tools.showMessageBox("خطا", "رمز‌های واردشده یکسان نیستند", false);
                pageViewMain.SelectedPage = radPageViewPage1;

                return;
            }
            else if (cmxPishvand.Text.Length > 19)
            {
                tools.showMessageBox("خطا", "اندازه کاراکترهای پیشوند بیشتر از حد مجاز هست. حداکثر اندازه 20 کاراکتر می‌باشد", false);
                cmxPishvand.Focus();
                return;
            }
            else if (txtTels.Text.Length > 999)
            {
                tools.showMessageBox("خطا", "اندازه کاراکترهای فیلد شماره تلفن‌ها بیشتر از حد مجاز هست. حداکثر اندازه 1000 کاراکتر می‌باشد، چنانچه توضیحات خاصی مد نظرتان است در تب اطلاعات خدماتی // توضیحات وارد کنید", false);
                txtTels.Focus();
                return;
            }
            else
            {
                personClass person = new personClass();
                person.openConnection();
                //عدم قبول شماره اشتراک تکراری
                var ds1 = person.selectRelToColumn(personEnum.subscriptionID.ToString(), txtSubscriptionID.Text, "", "", 0);
                if (ds1.HasRows)
                {
                    person.InitializeVariables(ds1, true, false);
                    if (person.ID != ID)
                    {
                        tools.showMessageBox("خطا", "این کد اشتراک وجود دارد. کد اشتراک را تغییر دهید", false);
                        // On Yes the box gets the highest stored subscription code plus one (1041
                        // becomes 1042), and the user has to click save again.
                        if (tools.showMessageBox("سوال", "آیا مایل به تصحیح کد اشتراک این فرد هستید؟", false) == DialogResult.Yes)
                        {
                            person.selectMaxSubscriptionID(false);
                            txtSubscriptionID.Text = (Convert.ToInt64(person.SUBSCRIPTION_ID) + 1).ToString();
                        }
                        txtSubscriptionID.Focus(); txtSubscriptionID.SelectAll();
                        return;
                    }
                }
                person.closeConnection();


                //قبول چت ایدی غیرتکراری
                if (ChatID != -1)
                {
                    personClass person1 = new personClass();
                    if (person1.selectRelToColumnSingle(personEnum.chatID.ToString(), ChatID.ToString(), -1,false))
                    {
                        if (ID == -1 || (ID!=-1 && ID != person1.ID))
                        {
                            tools.showMessageBox("خطا", "فرد دیگری با همین مشخصات ربات تلگرامی قبلا ثبت شده است \r\n نام فرد: " + person1.NAME_COMPANY_TEL + " // شناسه فرد: " + person1.ID , false);
                            return;
                        }
                    }
                }

                //=======
                PersonSMSMobilesClass psm = new PersonSMSMobilesClass();
                personEmailsClass pe = new personEmailsClass();
                personGroupsClass pg = new personGroupsClass();
                //=============
                try
                {
                    // Everything from here to scope.Complete runs in one ReadCommitted
                    // transaction. Any return or exception before Complete leaves it uncommitted.
                    using (TransactionScope scope = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
                    //نمونه سازی از تراکنشها

                    {
                        // edit is set to true only on the insert path, so the welcome SMS further
                        // down goes only to newly created persons.
                        bool edit = false;
                        // Any ID other than -1 and -2 is treated as an existing person to update.
                        if (ID != -1 && ID != -2)
                        {
                            // The person's name is also the name of their ledger account. On No
                            // the old name goes back into the box, so the update below writes the
                            // old name too. On Yes the account is renamed inside the same
                            // transaction.
                            if (currentPersonName != txtName.Text) //تصحیح اسم در حساب ها
                            {
                                if (tools.showMessageBox("سوال", "تغییر در نام فرد موجب تداخل در لیست تراکنش‌ها و حساب‌ها می‌شود، آیا باز هم مایل به تغییر هستید؟", false) == DialogResult.No)
                                {
                                    txtName.Text = currentPersonName;

                                }
                                else
                                {
                                    pc.SARFASL.updateNameAndDeleted(pc.SARFASL.ID, txtName.Text, false, false);
                                }
                            }

                            // The password is hashed only when the box differs from the loaded
                            // value. Otherwise the stored hash is written back unchanged instead
                            // of being hashed again.
                            string password = txtPass.Text != currentPassword ? tools.getMd5Hash(txtPass.Text) : currentPassword;
                            // rdbAutomatic maps to 1 and otherwise 2, and rdbHaghighi likewise. A
                            // missing company is stored as -1. The default file path goes through
                            // getNetworkPath when the config asks for network paths.
                            pc.update(ID, cmxPishvand.Text, txtName.Text, txtTels.Text, txtFax.Text, 
                                txtWebsite.Text, txtPostalCode.Text, dataBaseUtils.get_server_current_dateTime(""),
                                cmxCompany.SelectedValue == null ? -1 : (int)cmxCompany.SelectedValue,

                                rdbAutomatic.IsChecked ? 1 : 2, txtManualCredit.decimal_number,Convert.ToInt32(cmxDefaultPriceGroup.SelectedValue),
                                txtAddress.Text, chxRoundToOneMeter.Checked, cmxResponsibility.Text ,
                                rdbHaghighi.IsChecked ? 1 : 2, txtDescription.Text, dataBaseUtils.get_server_current_dateTime(""),
                                chxSendSmsToMain.Checked, chxSendTransactionSMS.Checked, chxSendEmailToMain.Checked,
                                chxSendTransactionEmail.Checked, chxIsSeller.Checked, chxIsPartner.Checked,
                                txtSubscriptionID.Text, config.SAVE_PATH_IN_NETWORK_MODE ? tools.getNetworkPath(txtDefaultFilePath.Text) : txtDefaultFilePath.Text,
                                txtEghtesadiCode.Text, chxSendOrderAddedSMS.Checked, chxSendOrderAddedEmail.Checked,
                                txtUserName.Text, password, chxIsActive.Checked, GetOnlineOrderShowType(), "", "", "", "", "",
                                txtMelliCode.Text,false
                                );
                            // The existing mobiles, emails and group links are deleted here and
                            // re-inserted from the lists below, so the lists on the form become
                            // the complete stored set.
                            psm.deleteRelToPersonID(ID);
                            pe.deleteRelToPersonID(ID);
                            pg.deleteByPersonID(ID, false);
                        }
                        else
                        {
                            // Before a new person is created, frmRelatedOnes is shown with the
                            // name and the listed mobiles and emails. If it reports goOn false,
                            // the save stops here without completing the transaction.
                            using (var frm = new frmRelatedOnes())
                            {
                                frm.pageMode = 2;
                                frm.str = txtName.Text;
                                var ones1 = new List<object>();
                                foreach (ListViewDataItem item in rlvMobiles.Items)
                                {
                                    ones1.Add(item.Text);
                                }
                                frm.ones1 = ones1;

                                ////---- ones2 for email
                                var ones2 = new List<object>();
                                foreach (ListViewDataItem item in rlvEmails.Items)
                                {
                                    ones2.Add(item.Text);
                                }
                                frm.ones2 = ones2;

                                frm.ShowDialog();
                                if (frm.goOn == false)
                                    return;
                            }
                            // A new person gets its own ledger account under the default account
                            // for sarfasls.bedehkarBestankar. sc holds that parent account and sc1
                            // its last existing moein entry.
                            sarfaslClass sc = new sarfaslClass();
                            string sarfasl_code = defaultSarfasl.sarfaslCode(sarfasls.bedehkarBestankar);
                            sc.selectBySarfaslCode(sarfasl_code,false);

                            sarfaslClass sc1 = new sarfaslClass();
                            sc1.selectLastMoein(sarfasl_code);

                            // The next moein code is the last one plus one, zero-padded to four
                            // digits: "0012" gives "0013", and an empty code gives "0001". The
                            // full account code is COL_CODE followed by that moein code.
                            int moein_code_numeric = Convert.ToInt32(sc1.MOEIN_CODE == "" ? "0" : sc1.MOEIN_CODE);
                            string moein_code = (moein_code_numeric + 1).ToString("0000");
                            int accountID = sc.insert(sc1.COL_CODE, moein_code, "", sc1.COL_CODE + moein_code, txtName.Text, sc.GROUP_CODE, sc.MAHIAT,false ,-1,false,-1,false);


                            string password = tools.getMd5Hash(txtPass.Text);
                            int company = cmxCompany.SelectedValue == null ? -1 : (int)cmxCompany.SelectedValue;
                            // The person is inserted with the new account code. The returned value
                            // becomes the form's ID, which every insert below uses.
                            ID = pc.insert(sc1.COL_CODE + moein_code, cmxPishvand.Text, txtName.Text, txtTels.Text, txtFax.Text,
                                txtWebsite.Text, txtPostalCode.Text, dataBaseUtils.get_server_current_dateTime(""),
                                company,
                                rdbAutomatic.IsChecked ? 1 : 2, txtManualCredit.decimal_number,Convert.ToInt32(cmxDefaultPriceGroup.SelectedValue),
                                txtAddress.Text, chxRoundToOneMeter.Checked, cmxResponsibility.Text, rdbHaghighi.IsChecked ? 1 : 2,
                                txtDescription.Text, dataBaseUtils.get_server_current_dateTime(""), chxSendSmsToMain.Checked,
                                chxSendTransactionSMS.Checked, chxSendEmailToMain.Checked, chxSendTransactionEmail.Checked, chxIsSeller.Checked,
                                chxIsPartner.Checked,false, txtSubscriptionID.Text,config.SAVE_PATH_IN_NETWORK_MODE? tools.getNetworkPath(txtDefaultFilePath.Text):txtDefaultFilePath.Text,
                                txtEghtesadiCode.Text, chxSendOrderAddedSMS.Checked, chxSendOrderAddedEmail.Checked,
                                txtUserName.Text, password, chxIsActive.Checked, GetOnlineOrderShowType(),"","","","","", txtMelliCode.Text,-1,false);
                            edit = true;
                        }

                        // If ID is still -1 here, the save stops before Complete.
                        if (ID == -1) return;

                        // The chat ID is written as a separate column update, and only when one is
                        // set.
                        if (ChatID != -1) pc.updateColumn(ID, personEnum.chatID.ToString(), ChatID);

                        //=========insert SMSMobile
                        foreach (ListViewDataItem item in rlvMobiles.Items)
                        {
                            // Tag holds the item's main flag, which is stored with each mobile.
                            psm.insert(item.Text, ID, Convert.ToBoolean(item.Tag),-1);
                        }

                        //==============insert emails
                        foreach (ListViewDataItem item in rlvEmails.Items)
                        {
                            // Each email is stored with its main flag taken from Tag.
                            pe.insert(item.Text, Convert.ToBoolean(item.Tag), ID,-1);
                        }


                        ///اینجا گروه ها را درج 
                        foreach (ListViewDataItem item in rlvGroups.CheckedItems)
                        {
                            // Only checked groups are linked, using the group ID kept in each
                            // item's Tag.
                            pg.insert(ID, Convert.ToInt32(item.Tag));
                        }

                        pc.UpdateHelperColumns(ID);
                        //insert تراز افتتاحیه در صورت yes بودن
                        if (insertTarazAmount)
                        {
                            // When insertTarazAmount is set, an opening-balance document is posted
                            // against the current accounting year.
                            transactionSanadClass ts = new transactionSanadClass();
                            int transactionID = ts.insert(ID, Settings.Default.accYearID,
                                refTypeEnum.accYear, "تراز افتتاحیه اول دوره " + txtCurrentAccountYear.Text, new DateTime(), 0, false,-1);
                            transactionSanad_listClass tsl = new transactionSanad_listClass();

                            // cmxBedBes picks the side. Index 0 puts the txtTaraz amount into b,
                            // index 1 puts it into bs, and the other one stays 0.
                            decimal b = cmxBedBes.SelectedIndex == 0 ? txtTaraz.decimal_number : 0;
                            decimal bs = cmxBedBes.SelectedIndex == 1 ? txtTaraz.decimal_number : 0;

                            ayc.select(Settings.Default.accYearID, false);

                            // The two lines mirror each other: the year's opening account gets
                            // (bs, b) and the person's account gets (b, bs). With 500 and index 0,
                            // the opening account line gets 0 and 500, and the person's line gets
                            // 500 and 0.
                            tsl.insert(transactionID, ayc.EFTETAHIE_SARFASL.COL_CODE, ayc.EFTETAHIE_SARFASL.MOEIN_CODE, ayc.EFTETAHIE_SARFASL.TAFZILI_CODE
                                , ayc.EFTETAHIE_SARFASL.SARFASL_CODE, bs, b, ayc.ID, refTypeEnum.accYear, "تراز افتتاحیه اول دوره " + txtCurrentAccountYear.Text
                                , financeType.unKnown, false);

                            // Reloads the person so that pc.SARFASL holds the account created
                            // above.
                            pc.select(ID, true, false);

                            tsl.insert(transactionID, pc.SARFASL.COL_CODE, pc.SARFASL.MOEIN_CODE, pc.SARFASL.TAFZILI_CODE
                                , pc.SARFASL.SARFASL_CODE, b, bs, pc.ID, refTypeEnum.person, "تراز افتتاحیه اول دوره " + txtCurrentAccountYear.Text + " - " + pc.NAME_COMPANY_TEL
                                , financeType.unKnown, false);
                        }

                        if (edit)
                        {
                            // The welcome SMS is sent only when its box is ticked.
                            if (chxSendWelcomeSMS.Checked)
                            {
                                smsMessageClass sms = new smsMessageClass();
                                sms.sendWelcomeSMS(ID);
                            }
                        }

                        submitted = true;
                        this.Close();
                        scope.Complete();  //اتمام تراکنش
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and not rethrown. Without Complete, the transaction is not
                    // committed.
                    errorHandler.writeError(classEnum.frmPerson, subErrors.btnSubmit_Click, ex);
                }
            }
        }

        /// <summary>
        /// Opens management of person groups, then reloads the group list so any changes show.
        /// </summary>
        private void btnAddGroups_Click(object sender, EventArgs e)
        {
            using (var frm = new frmManageGroups())
            {
                frm.type = groupTypeEnum.relateToPersons;
                frm.ShowDialog();
                fillGroups();
            }
        }

        /// <summary>
        /// Opens group management in select mode for price groups, reloads the price group data and
        /// selects whatever the user picked. A selectedID of -1 means nothing was picked.
        /// </summary>
        private void btnAddPriceGroup_Click(object sender, EventArgs e)
        {
            using (var frm = new frmManageGroups())
            {
                frm.type = groupTypeEnum.relateToPrice;
                frm.selectMode = true;
                frm.ShowDialog();
                groupsTableAdapter.FillByGroupType(chapYarDataSet.groups,3);
                if (frm.selectedID != -1) cmxDefaultPriceGroup.SelectedValue = frm.selectedID;
            }
        }

        /// <summary>
        /// Opens the price editor for the selected default price group, and does nothing when no
        /// group is selected.
        /// </summary>
        private void btnEditPriceGroup_Click(object sender, EventArgs e)
        {
            if (cmxDefaultPriceGroup.SelectedValue != null)
            {
                using (var frm = new frmManagePriceGroups(false))
                {
                    frm.groupID = (int)cmxDefaultPriceGroup.SelectedValue;
                    frm.kalaOrServices =1;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Refills the prefix list after the prefix editor closes, so new prefixes show up in the
        /// combo.
        /// </summary>
        private void btnShowPishvands_Click(object sender, EventArgs e)
        {
            using (var frm = new frmPishvands())
            {
                frm.ShowDialog();
                pishvandsTableAdapter.Fill(chapYarDataSet.pishvands);
            }
        }

        /// <summary>
        /// Keyboard shortcuts: Escape cancels and F2 saves. Plain Enter adds the typed mobile or
        /// email, or runs the group search, depending on which box has focus. Ctrl+C copies the
        /// selected mobiles or emails.
        /// </summary>
        private void frmPerson_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit_Click(null, null);
            }
            else if (e.KeyCode == Keys.Enter && !e.Control && !e.Shift && !e.Alt)
            {
                if (txtMobile.Focused)
                    btnAddMobile_Click(null, null);
                else if (txtEmail.Focused)
                    btnAddEmail_Click(null, null);
                else if (txtSearchGroups.Focused)
                {
                    fillGroups();
                }
            }
            else if (e.KeyCode == Keys.C && e.Control && !e.Shift && !e.Alt)
            {
                string text = "";
                if (rlvMobiles.ContainsFocus)
                {
                    // Selected values are joined with ", ". When neither list has focus, text
                    // stays empty and nothing is copied.
                    text = String.Join(", ", rlvMobiles.SelectedItems.Select(x => x.Value.ToString()).ToList());
                }
                else if (rlvEmails.ContainsFocus)
                {
                    text = String.Join(", ", rlvEmails.SelectedItems.Select(x => x.Value.ToString()).ToList());
                }

                if (text != "") Clipboard.SetText(text);
            }

        }

        /// <summary>
        /// Refills the responsibility list after its editor closes.
        /// </summary>
        private void btnSearchResponsibility_Click(object sender, EventArgs e)
        {
            using (var frm = new frmResponsibility())
            {
                frm.ShowDialog();
                responsibilityTableAdapter.Fill(chapYarDataSet.responsibility);
            }
        }

        /// <summary>
        /// Appends every listed mobile to the telephone text, one per line. Running it twice
        /// appends the numbers twice.
        /// </summary>
        private void btnAddMobileToFixedTel_Click(object sender, EventArgs e)
        {
            foreach (ListViewDataItem item in rlvMobiles.Items)
            {
                txtTels.Text = txtTels.Text + item.Text+"\r\n";
            }
        }

        /// <summary>
        /// Puts the chosen folder into the default file path. Cancelling leaves the path unchanged.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    txtDefaultFilePath.Text = fbd.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Entering the groups page puts the cursor in the group search box, ready for Enter to
        /// search.
        /// </summary>
        private void pageViewGroups_Enter(object sender, EventArgs e)
        {
            txtSearchGroups.Focus(); txtSearchGroups.SelectAll();
        }

        /// <summary>
        /// Logs the form close for the current user and disposes config.
        /// </summary>
        private void frmPerson_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");
            config.Dispose();
        }

        private void rlvEmails_ItemCreating(object sender, ListViewItemCreatingEventArgs e)
        {

        }

        private void btnDeleteTel_Click(object sender, EventArgs e)
        {
            if (rlvMobiles.SelectedItems.Count > 0)
            {
                // The selection is copied to a list first, because removing items changes
                // SelectedItems while it is being read.
                var items = rlvMobiles.SelectedItems.ToList();
                for (int i = 0; i < items.Count; i++)
                {
                    rlvMobiles.Items.Remove(items[i]);
                }
            }
        }

        private void btnDeleteEmail_Click(object sender, EventArgs e)
        {
            if (rlvEmails.SelectedItems.Count > 0)
            {
                // The selection is copied before removal for the same reason as with the mobiles.
                var items = rlvEmails.SelectedItems.ToList();
                for (int i = 0; i < items.Count; i++)
                {
                    rlvEmails.Items.Remove(items[i]);
                }
            }
        }

        /// <summary>
        /// The buttons that act on a mobile are enabled only while one is selected. The toggle
        /// button's text offers the opposite of the selected item's main flag, and its Tag keeps
        /// the current flag.
        /// </summary>
        private void rlvMobiles_SelectedItemChanged(object sender, EventArgs e)
        {
            if (rlvMobiles.SelectedItems.Count > 0)
            {
                btnChangeMain_tel.Enabled = btnDeleteTel.Enabled = btnAddToTelegramYar.Enabled = true;
                btnChangeMain_tel.Text = "تبدیل به " + (Convert.ToBoolean(rlvMobiles.SelectedItem.Tag) == true ? "غیراصلی" : "اصلی");
                btnChangeMain_tel.Tag = Convert.ToBoolean(rlvMobiles.SelectedItem.Tag);
            }
            else
            {
                btnChangeMain_tel.Enabled = btnDeleteTel.Enabled = btnAddToTelegramYar.Enabled = false;
            }
        }

        /// <summary>
        /// Does the same for emails: enables the buttons only with a selection and labels the
        /// toggle with the opposite of the current main flag.
        /// </summary>
        private void rlvEmails_SelectedItemChanged(object sender, EventArgs e)
        {
            if (rlvEmails.SelectedItems.Count > 0)
            {
                btnChangeMain_email.Enabled = btnDeleteEmail.Enabled = true;
                btnChangeMain_email.Text = "تبدیل به " + (Convert.ToBoolean(rlvEmails.SelectedItem.Tag) == true ? "غیراصلی" : "اصلی");
                btnChangeMain_email.Tag = Convert.ToBoolean(rlvEmails.SelectedItem.Tag);
            }
            else
            {
                btnChangeMain_email.Enabled = btnDeleteEmail.Enabled = false;
            }
        }

        /// <summary>
        /// Flips the selected email's main flag, green for main and black otherwise. It then reruns
        /// the selection handler so the button text matches the new flag.
        /// </summary>
        private void btnChangeMain_email_Click(object sender, EventArgs e)
        {
            if (rlvEmails.SelectedItems.Count > 0)
            {
                if (Convert.ToBoolean(rlvEmails.SelectedItem.Tag))
                {
                    rlvEmails.SelectedItem.ForeColor = Color.Black;
                    rlvEmails.SelectedItem.Tag = false;
                }
                else
                {
                    rlvEmails.SelectedItem.ForeColor = Color.Green;
                    rlvEmails.SelectedItem.Tag = true;
                }

                rlvEmails_SelectedItemChanged(null, null);
            }
        }

        /// <summary>
        /// Flips the selected mobile's main flag and colour the same way, then refreshes the button
        /// through the selection handler.
        /// </summary>
        private void btnChangeMain_tel_Click(object sender, EventArgs e)
        {
            if (rlvMobiles.SelectedItems.Count > 0)
            {
                if (Convert.ToBoolean(rlvMobiles.SelectedItem.Tag))
                {
                    rlvMobiles.SelectedItem.ForeColor = Color.Black;
                    rlvMobiles.SelectedItem.Tag = false;
                }
                else
                {
                    rlvMobiles.SelectedItem.ForeColor = Color.Green;
                    rlvMobiles.SelectedItem.Tag = true;
                }

                rlvMobiles_SelectedItemChanged(null, null);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removing from the Telegram bot writes -1 to the chatID column, the same value the save
        /// treats as no chat ID. It runs only for a stored person.
        /// </summary>
        private void btnDeleteFromTelegram_Click(object sender, EventArgs e)
        {
            try
            {
                if (ID != -1)
                {
                    if (tools.showMessageBox("سوال", "آبا مایل به حذف این مشترک از ربات تلگرامی هستید؟", false) == DialogResult.Yes)
                    {
                        personClass pc = new personClass();
                        pc.updateColumn(ID, personEnum.chatID.ToString(), -1);

                        tools.showMessageBox("پیام", "حذف از ربات با موفقیت انجام شد", this.TopMost);
                        btnDeleteFromTelegram.Enabled = false;
                        lblTelegramError.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPerson, subErrors.btnDeleteFromTelegram_Click, ex);
            }
        }

        private void btnAddToTelegramYar_Click(object sender, EventArgs e)
        {
            try
            {
                // The request goes ahead only when the selected text passes IS_MobileNumber.
                if (!rlvMobiles.SelectedItem.Text.IS_MobileNumber())
                {
                    tools.showMessageBox("خطا", "شماره انتخاب شده موبایل نیست", false);
                    return;
                }

                TelegramRequestsClass trc = new TelegramRequestsClass();
                // The formatted number loses its first character and gets +98 in front. If
                // formatting gives "09121234567", mobBig is "+989121234567", and its last four
                // digits, "4567", are sent as chatID.
                string mobBig = "+98" + rlvMobiles.SelectedItem.Text.GetTelephonFormat().Remove(0, 1);
                // For a stored person the name comes from the loaded record; otherwise it comes
                // from the name box.
                string personName = ID != -1 ? pc.NAME_COMPANY : txtName.Text;
                string chatID = mobBig.Substring(mobBig.Length - 4, 4);
                trc.insert(TelegramRequestTypeEnum.AddContactToTelegramyar, "-نام "
                    + personName + " " +
                    chatID + " -موبایل " +
                    mobBig, personName,
                    chatID, mobBig, "",
                    TelegramRequestStatusEnum.Added, pc.ID, "", TelegramKeyboardTypeEnum.Initiator, pc.ID, refTypeEnum.person);

                // The request is only queued here, which is why the message says it will be
                // carried out shortly.
                tools.showMessageBox("پیام", "این درخواست (افزودن شماره موبایل به تلگرامیار) در صف انتظار قرار گرفت، طی لحظات آتی انجام خواهد شد", false);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmPerson, subErrors.btnAddToTelegramYar_Click, ex);
            }
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
