/*
 * Manages people from the persons grid through context-menu items and buttons: sending SMS,
 * opening a person's default file path, bulk credit and group changes, queuing all valid mobiles
 * as one Telegramyar request on a background worker, and generating login credentials. Credential
 * generation runs through TryResetPassword, which records people it cannot handle in the shared
 * _people… lists. ItemGenerateAuthentication_Click then reads those lists to choose a follow-up
 * question or error, and clears them in its finally block so the next run starts empty. Grid
 * formatting handlers mark shared-heading names with an icon and show hidden rows in silver bold.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BELNOREL.ChapyarBT;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IChapyarForms;
using BELNOREL.ChapyarForms.Properties;
using Telerik.WinControls.UI.Localization;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.IChapyarBT.Enums;
using ChapyarHelper.ToastNotification;
using WelsaNex.ValueObject;
using WelsaNex.Business;
using ChapyarHelper.ChapyarSystem.Enums;
using static BELNOREL.ChapyarBT.orderDataSet;
using Telerik.WinControls;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManagePersons : MyRadForm, IPrewarmRefreshable
    {
        #region Events

        private void itemSendSMS_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                // Only the first selected row is used, even when several rows are selected.
                int personID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                using (frmSendSMS tmp_frm = new frmSendSMS())
                {
                    tmp_frm.personIDs.Add(personID);
                    tmp_frm.ShowDialog();
                }
            }
        }


        private void itemOpenDefaultFilePath_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                // Declared outside the try so the catch block can still show the path that failed
                // to open.
                BELNOREL.ChapyarBT.BUS.personClass per_bus = new BELNOREL.ChapyarBT.BUS.personClass();
                try
                {
                    int personID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                    per_bus.select(personID, true, false);
                    toolsSpace.tools.OpenPath(per_bus.DEFAULT_FILE_PATH);
                }
                catch (Exception ex)
                {
                    BELNOREL.ExceptionManager.ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.FrmManagePersons, BELNOREL.ExceptionHandling.subErrors.itemOpenDefaultFilePath_Click, ex, false, "", false);
                    toolsSpace.tools.showMessageBox("خطا", "مسیر انتخابی" + "\r\n" + per_bus.DEFAULT_FILE_PATH + "\r\n" + "اشتباه است");
                }
            }
        }

        private void itemSendWelcomeSMS_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                int personID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                BELNOREL.ChapyarBT.BUS.smsMessageClass _sms_message = new BELNOREL.ChapyarBT.BUS.smsMessageClass();
                _sms_message.sendWelcomeSMS(personID);
            }
        }

        private void btnSendSmsToChoosenOne_Click(object sender, EventArgs e)
        {
            // Ending the edit commits a pending checkbox toggle in the choose column, so
            // ChoosedIDs includes the row the user clicked last.
            if (dgvData.IsInEditMode)
                dgvData.EndEdit();

            using (frmSendSMS tmp_frm = new frmSendSMS())
            {
                // The form receives the grid's own ChoosedIDs list rather than a copy built here.
                tmp_frm.personIDs = dgvData.ChoosedIDs;
                tmp_frm.ShowDialog();
            }
        }

        private void btnSortCompanyIDS_Click(object sender, EventArgs e)
        {

        }

        private void chxIsPartner_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Unchecking the other box fires its handler too, but that handler acts only when its
            // own box is checked, so the two handlers cannot trigger each other in a loop.
            if (chxIsPartner.Checked)
                chxIsSeller.Checked = false;
        }

        private void chxIsSeller_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (chxIsSeller.Checked)
                chxIsPartner.Checked = false;
        }

        private void btnMakeSubscriptionIDBasedOnMobile_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes; any other answer leaves all
            // subscription codes as they are.
            if (toolsSpace.tools.showMessageBox("سوال", "برای همه افراد کد اشتراک تغییر خواهد کرد، آیا مایل به ادامه روند هستید؟") == DialogResult.Yes)
            {
                int replacedCount = Pc.updateSubscriptionIDForAllPersons(2);
                toolsSpace.tools.showMessageBox("پیام", "تغییرات اعمال شد");
            }
        }

        private void chxSelectAll_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                // Writes the select-all state into the choose cell of every row, so choosing all
                // or none follows the header checkbox.
                dgvData.MasterTemplate.Rows[i].Cells[dgvData.ChooseColumnName].Value = chxSelectAll.Checked;
            }
        }

        private void dgvData_Click(object sender, EventArgs e)
        {

        }

        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                // Shows the description of the first selected row in label3 whenever the selection
                // moves.
                label3.Text = dgvData.SelectedRows[0].Cells["description"].Value.ToString();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Running the search first makes the binding source match the current filters, so the
            // printout holds the rows the user sees.
            btnSearch_Click(null, null);
            string filterInfo = "";
            if (txtSearch.Text != "")
                filterInfo += "متن جستجو: " + txtSearch.Text;
            if (cmxPersonGroups.SelectedItems.Count > 0)
                filterInfo += "گروه‌های: " + cmxPersonGroups.SelectedText;
            BELNOREL.ChapyarForms.UtilLib.ReportProvider.preparePrintTable(personBindingSource, dgvData, "گزارش افراد", filterInfo);

        }

        private void btnAddAllMobilesToTelegramyar_Click(object sender, EventArgs e)
        {
            if (DoUserWantToContinue)
            {
                try
                {
                    // RunWorkerAsync throws if the worker is already running, so a second click
                    // during a run does nothing.
                    if (!bgwOperation.IsBusy)
                    {
                        lblProgressNotification.Text = "درحال ثبت موبایل‌ها در تلگرامیار - لطفا صفحه را نبندید";
                        lblProgressNotification.Visibility = ElementVisibility.Visible;
                        radProgressBarElement1.Visibility = ElementVisibility.Visible;
                        bgwOperation.RunWorkerAsync();
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(classEnum.FrmManagePersons, subErrors.btnAddAllMobilesToTelegramyar_Click, ex, true);

                }
            }
        }

        private void bgwOperation_DoWork(object sender, DoWorkEventArgs e)
        {
            personClass person_bus = new personClass();
            TelegramRequestsClass _telegramRequestsBus = new TelegramRequestsClass();
            try
            {
                person_bus.openConnection();
                // The connection is closed as soon as the list is loaded; the finally block closes
                // it again if loading throws.
                var lstPerson = person_bus.getList(person_bus.selectAll(0), false, null);
                person_bus.closeConnection();
                var counter = 1;
                List<string> mobiles = new List<string>();
                foreach (var item in lstPerson)
                {
                    // Progress is the share of people processed so far, cut to an int: with 3
                    // people, counter 1, 2 and 3 give 33, 66 and 100. The clamp keeps the value
                    // from going above 100.
                    var p = (int)(((double)counter++ / (double)lstPerson.Count) * 100);
                    bgwOperation.ReportProgress((p > 100 ? 100 : p));
                    PersonSMSMobilesClass personSmsBus = new PersonSMSMobilesClass();
                    // Each person has a separate try, so an error for one person is logged and the
                    // loop moves on to the next. Mobiles already added for that person stay in the
                    // list.
                    try
                    {
                        personSmsBus.openConnection();
                        item.MOBILES = personSmsBus.getList(personSmsBus.selectRelToPersonID(item.ID));
                        personSmsBus.closeConnection();
                        foreach (var smsMobilePerson in item.MOBILES)
                        {
                            if (smsMobilePerson.MOBILE.IS_MobileNumber())
                            {
                                // Drops the first character of the formatted number and adds +98
                                // in front, so a formatted value of the form 0XXXXXXXXXX becomes
                                // +98XXXXXXXXXX.
                                string intMobile = "+98" + smsMobilePerson.MOBILE.GetTelephonFormat().Remove(0, 1);
                                mobiles.Add(intMobile);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorManager.writeError(classEnum.FrmManagePersons, subErrors.btnAddAllMobilesToTelegramyar_Click_3, ex, true);
                    }
                    finally
                    {
                        personSmsBus.closeConnection();
                    }
                }
                // All mobiles go out as one comma-separated InsertContact request in WAIT_FOR_JOB
                // state. The request is inserted even when no valid mobile was found, in which
                // case the joined string is empty.
                _telegramRequestsBus.insert(TelegramRequestTypeEnum.InsertContact, "افزودن همه مخاطبین", "", "", string.Join(",", mobiles), "",
                    TelegramRequestStatusEnum.WAIT_FOR_JOB, -1, "", TelegramKeyboardTypeEnum.None, -1, refTypeEnum.PERSON, false, false);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.FrmManagePersons, subErrors.btnAddAllMobilesToTelegramyar_Click_2, ex, true);
            }
            finally
            {
                person_bus.closeConnection();
            }
        }

        private void bgwOperation_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this on the thread that called RunWorkerAsync, so setting
            // the progress bar here is done on the UI thread.
            radProgressBarElement1.Value1 = e.ProgressPercentage;
        }

        private void bgwOperation_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hides the notification label and progress bar whether the work succeeded or failed,
            // since DoWork logs its own errors.
            lblProgressNotification.Visibility = ElementVisibility.Collapsed;
            radProgressBarElement1.Visibility = ElementVisibility.Collapsed;
        }

        private void btnAddGroupInBatches_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeGroupsInBatches(AddRemoveEnum.Add);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.FrmManagePersons, subErrors.btnAddGroupInBatches_Click, ex, true);
            }
        }

        private void btnRemoveGroupsInBatches_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeGroupsInBatches(AddRemoveEnum.Remove);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.FrmManagePersons, subErrors.btnRemoveGroupsInBatches_Click, ex, true);
            }
        }

        private void automat_Click(object sender, EventArgs e)
        {
            // The automatic mode passes kind 1 with a zero amount; no amount is asked for.
            DoBulkCreditOperation(1, decimal.Zero);
        }

        private void nonAutomat_Click(object sender, EventArgs e)
        {
            using (frmInputText inputForm = new frmInputText("سقف اعتبار غیر اتوماتیک", controlTypeEnum.TextBoxMoney, null, "", "", null, null))
            {
                // Cancelling the input dialog changes nothing; only OK sends kind 2 with the
                // entered amount.
                if (inputForm.ShowDialog() == DialogResult.OK)
                {
                    DoBulkCreditOperation(2, inputForm.Result.ToDecimal());
                }
            }
        }

        private void DoBulkCreditOperation(int creditKind, decimal val)
        {
            personClass person_bus = new personClass();
            // Applies to every row marked in the choose column, and the returned flag decides
            // between a success toast and an error toast.
            bool succeeded = person_bus.bulkUpdateCredit(dgvData.ChoosedIDs, creditKind, val);
            if (succeeded)
                _toastHelper.DisplayToastNotification(ToastNotificationType.Information, "پیام", "عملیات با موفقیت انجام شد", this);
            else
                _toastHelper.DisplayToastNotification(ToastNotificationType.Error, "خطا", "عملیات انجام نشد", this);
        }

        #endregion

        #region IPrewarmRefreshable

        /// <summary>
        /// Plain auto-properties with no logic here; the form keeps whatever value a caller sets.
        /// </summary>
        public bool IsOpening { get; set; }

        public bool IsConcluded { get; set; }

        public string FocusSarfaslCode { get; set; }

        public bool IncludeDeletedRecords { get; set; }

        #endregion

        #region Handlers

        private void BtnGenerateAuthentication_Click(object sender, EventArgs e)
        {
            // ItemGenerateAuthentication_Click passes its own name as a string sender after it has
            // already asked for confirmation. Comparing sender to that name skips the second
            // prompt and the empty-selection check.
            if (sender.Equals(nameof(ItemGenerateAuthentication_Click)))
            {
                GenerateAuthenticationForChoosedPeople();
            }
            else
            {
                if (dgvData.ChoosedIDs.Any())
                {
                    if (DoUserWantToContinue)
                        GenerateAuthenticationForChoosedPeople();
                }
                else
                {
                    toolsSpace.tools.showMessageBox("خطا", "هیچ ردیفی انتخاب نشده است!");
                }
            }

        }

        private void ItemGenerateAuthentication_Click(object sender, EventArgs e)
        {
            if (personBindingSource.Current != null)
            {
                // If any rows are marked in the choose column, the bulk path runs instead of the
                // single current row, after one confirmation.
                if (dgvData.ChoosedIDs.Any())
                {
                    if (toolsSpace.tools.showMessageBox("سوال", "عملیات تغییر کلمه عبور برای بیش از یک نفر انجام خواهد شد. آیا ادامه می دهید؟") == DialogResult.Yes)
                        BtnGenerateAuthentication_Click("ItemGenerateAuthentication_Click", null);
                    else
                        return;
                }
                else
                {
                    if (DoUserWantToContinue)
                    {
                        try
                        {
                            if (IsDefaultOnlinePriceGroupValid)
                            {
                                // Works on the grid's current row, not on the marked rows.
                                var personDataRow = ((personBindingSource.Current as DataRowView).Row as personRow);
                                // When TryResetPassword fails, it has recorded the reason in one
                                // of the shared lists. The branches below check those lists in a
                                // fixed order: missing online price group first, then an existing
                                // username, then mobile and username errors.
                                if (TryResetPassword(personDataRow.id))
                                    ShowComplateSuccessfullyNotification();
                                else
                                {
                                    if (_peopleWithoutOnlinePriceGroup.Any())
                                    {
                                        // The force call runs only if the user answers Yes,
                                        // because && stops after a false answer.
                                        if (AskChangeOnlinePriceGroupResult() && TryForceResetOnlinePriceGroup(personDataRow.id))
                                            ShowComplateSuccessfullyNotification();
                                    }
                                    else if (_peopleHaveUsername.Any())
                                    {
                                        if (AskForceResetPasswordResult() && TryForceResetPassword(personDataRow.id))
                                            ShowComplateSuccessfullyNotification();
                                    }
                                    else
                                    {
                                        if (_peopleWithoutMobile.Any())
                                            toolsSpace.tools.showMessageBox("خطا", InvalidMobileNumberAlert, false, string.Join(Environment.NewLine, personDataRow.name));
                                        else if (_peopleWithInvalidUsername.Any())
                                            toolsSpace.tools.showMessageBox("خطا", InvalidUsernameAlert, false, string.Join(Environment.NewLine, _peopleWithInvalidUsername));
                                    }
                                }
                            }
                            else
                                toolsSpace.tools.showMessageBox("خطا", InvalidOnlinePriceGroupAlert);
                        }
                        catch (Exception exc)
                        {
                            ErrorManager.writeError(exc);
                        }
                        finally
                        {
                            // The lists are fields shared between runs, so they are cleared even
                            // after an exception; otherwise names from this run would show up in
                            // the next run's prompts.
                            _peopleHaveUsername.Clear();
                            _peopleWithoutMobile.Clear();
                            _peopleWithoutOnlinePriceGroup.Clear();
                            _peopleWithInvalidUsername.Clear();
                        }

                    }
                }
            }
        }

        #endregion

        #region Helpers
        /// <summary>
        /// An existing username is kept, and only a person without one gets Item1 of the tuple as
        /// username. Item2 is stored only as its MD5 hash. The person is saved before
        /// NotifyPersonHasNewPass is called.
        /// </summary>
        private void ApplyGeneratedPassword(PersonVO person, Tuple<string, string> mobileAndPassword)
        {
            if (!DoesPersonHasUsername(person))
            {
                person.UserName = mobileAndPassword.Item1;
            }
            person.Password = toolsSpace.tools.getMd5Hash(mobileAndPassword.Item2);

            personBus.Update(person);
            NotifyPersonHasNewPass(ref person, ref mobileAndPassword);
        }

        private bool AskChangeOnlinePriceGroupResult()
        {
            // Lists each entry of _peopleWithoutOnlinePriceGroup on its own line; a Tuple prints
            // as "(id, name)", for example "(12, Name)".
            var askChangeOnlinePriceGroupResult = toolsSpace.tools.showMessageBox("سوال", OnlinePriceGroupQuestion, false,
                string.Join(Environment.NewLine, _peopleWithoutOnlinePriceGroup));
            return askChangeOnlinePriceGroupResult == DialogResult.Yes;
        }

        private bool AskForceResetPasswordResult()
        {
            // Same layout as the price-group question, but it lists people who already have a
            // username and asks whether to overwrite their credentials.
            var askChangeOnlinePriceGroupResult = toolsSpace.tools.showMessageBox("سوال", ForceResetPasswordQuestion, false,
                string.Join(Environment.NewLine, _peopleHaveUsername));
            return askChangeOnlinePriceGroupResult == DialogResult.Yes;
        }

        private static bool DoesPersonHasUsername(PersonVO person)
        {
            // True only for a username that has at least one non-whitespace character; null, ""
            // and "   " all count as having no username.
            if (!string.IsNullOrEmpty(person.UserName) && !string.IsNullOrWhiteSpace(person.UserName))
                return true;
            return false;
        }

        private void ShowComplateSuccessfullyNotification()
        {
            _toastHelper.DisplayToastNotification(ToastNotificationType.Information, "پیام",
                "عملیات با موفقیت انجام شد", this);
        }

        private bool TryForceResetPassword(int id)
        {
            return TryResetPassword(id, forceReset: true);
        }

        private bool TryForceResetOnlinePriceGroup(int id)
        {
            return TryResetPassword(id, forceResetOnlinePriceGroup: true);
        }

        /// <summary>
        /// Loads the person and checks three things in order: no username or forceReset, a valid
        /// mobile that yields the username and password tuple, and an online price group or
        /// forceResetOnlinePriceGroup. If all pass, the generated password is applied and the
        /// method returns true. Otherwise it returns false, and in the last two cases the person is
        /// added to the matching list.
        /// </summary>
        private bool TryResetPassword(int id, bool forceReset = false, bool forceResetOnlinePriceGroup = false)
        {
            var person = personBus.GetEntity(id);
            try
            {
                // forceReset lets a person who already has a username go on to credential
                // generation instead of being added to _peopleHaveUsername.
                if (!DoesPersonHasUsername(person) || forceReset)
                {
                    if (!IsMobileNumberValid(person, out Tuple<string, string> mobileAndPassword))
                        return false;

                    if (DoesPersonHasOnlinePriceGroup(person) || forceResetOnlinePriceGroup)
                    {
                        ApplyGeneratedPassword(person, mobileAndPassword);
                    }
                    else
                    {
                        // Tuple compares by value, so the same id and name pair is listed only
                        // once even if the method runs several times for the same person.
                        if (!_peopleWithoutOnlinePriceGroup.Contains(new Tuple<int, string>(person.Id, person.Name)))
                        {
                            _peopleWithoutOnlinePriceGroup.Add(new Tuple<int, string>(person.Id, person.Name));
                        }
                        return false;
                    }
                }
                else
                {
                    if (!_peopleHaveUsername.Contains(new Tuple<int, string>(person.Id, person.Name)))
                    {
                        _peopleHaveUsername.Add(new Tuple<int, string>(person.Id, person.Name));
                    }
                    return false;
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the choose marks in the
                // grid are restored after each attempt.
                UpdateGridViewBySelectedPerson();
            }

            return true;
        }

        private void UpdateGridViewBySelectedPerson()
        {
            // Sets choosed back to true on the bound row of each id in ChoosedIDs. Ids whose rows
            // are not in the binding source, where Find returns -1, are skipped.
            if (dgvData.ChoosedIDs.Any())
            {
                dgvData.ChoosedIDs.ForEach(id =>
                {
                    var index = personBindingSource.Find("id", id);
                    if (index != -1)
                    {
                        var person = ((personBindingSource[index] as DataRowView).Row as personRow);
                        person.choosed = true;
                    }
                });
            }
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Telerik reuses cell elements while the grid scrolls, so the else branch must clear
            // the locally set icon, alignment and tooltip. Otherwise the warning sign would stay
            // on unrelated rows.
            if (e.Column.FieldName == "name")
            {
                var rowInfo = e.Row as GridViewDataRowInfo;
                var dataRowView = rowInfo?.DataBoundItem as DataRowView;
                // Non-data rows or rows without a bound personRow get no icon, because hasHeading
                // stays false.
                var personRow = dataRowView?.Row as personRow;
                bool hasHeading = false;
                if (personRow != null)
                {
                    hasHeading = PersonHasSharedHeading(personRow);
                }
                if (hasHeading)
                {
                    e.CellElement.Image = Properties.Resources.warning_sign;
                    e.CellElement.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                    e.CellElement.TextImageRelation = TextImageRelation.ImageBeforeText;
                    e.CellElement.ToolTipText = "سرفصل اشتراکی";
                }
                else
                {
                    e.CellElement.ResetValue(LightVisualElement.ImageProperty, Telerik.WinControls.ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.ImageAlignmentProperty, Telerik.WinControls.ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.TextImageRelationProperty, Telerik.WinControls.ValueResetFlags.Local);
                    e.CellElement.ResetValue(LightVisualElement.ToolTipTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                }
            }

            if (e.Column.Name == "faEntryDate")
            {
                // Empty dates are left as they are; a non-null value must be convertible to
                // DateTime or Convert throws.
                if (e.CellElement.Value == null)
                    return;

                string Date = toolsSpace.tools.miladiToShamsiString(Convert.ToDateTime(e.CellElement.Value));
                // Only the displayed text changes; the cell value stays a date for sorting and
                // filtering.
                e.CellElement.Text = Date;
            }
        }

        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            // Row elements are reused as well, so previous local styling is cleared first; every
            // early return below then leaves the default look.
            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

            if (!(e.RowElement.RowInfo is GridViewDataRowInfo)) return;
            // Selected rows keep the theme's selection colors.
            if (e.RowElement.IsSelected) return;

            var rowInfo = e.RowElement.RowInfo;

            // Deleted rows get no highlight, whatever their isVisible value.
            if (Convert.ToBoolean(rowInfo.Cells["isDelete"]?.Value ?? false)) return;

            var visibilityObj = rowInfo.Cells["isVisible"]?.Value;
            // Only an explicit false marks a row as hidden. Null, DBNull or true leave it
            // unstyled. For example, isDelete false and isVisible false give a silver bold row,
            // while isVisible DBNull gives a normal row.
            if (visibilityObj == null
                || visibilityObj == System.DBNull.Value
                || Convert.ToBoolean(visibilityObj))
                return;

            e.RowElement.DrawFill = true;
            e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            e.RowElement.BackColor = System.Drawing.Color.Silver;
            e.RowElement.Font = new System.Drawing.Font(e.RowElement.Font,
                System.Drawing.FontStyle.Bold);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components exists only when the form created designer components, so the null check
            // avoids disposing a container that was never made.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
