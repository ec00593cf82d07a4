/*
 * Handlers for the person form's contact, Telegram and group controls. Phone numbers live in the
 * Pc.MOBILES list and are shown in the dgvMobiles grid, which is rebound or edited in place after
 * each change. E-mails exist only as rlvEmails items, with a Tag flag for the main address. The
 * two selection-changed handlers enable buttons and set the main/non-main toggle text; the toggle
 * handlers call them again after a change so the button reflects the new state. Telegram actions
 * either update a stored record or queue a request through TelegramRequestsClass, reporting
 * failures to ErrorManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.ChapyarForms;
using BELNOREL.ExceptionManager;
using BELNOREL.ExceptionHandling;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls;
using toolsSpace;

using static BELNOREL.StringExtension;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmPerson : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        public bool IsOpening { get; set; }

        private void btnShowPishvands_Click(object sender, EventArgs e)
        {
            // Opens the editor modally, then refills the pishvands table so changes made in the
            // dialog show on this form.
            using (var frm = new frmPishvands())
            {
                frm.ShowDialog();
                pishvandsTableAdapter.Fill(this.chapYarDataSet.pishvands);
            }
        }

        private void frmPerson_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels the form, and F2 submits it only while the submit button is enabled.
            if (BELNOREL.Tools.KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel.PerformClick();
            }
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.F2, e))
            {
                if (btnSubmit.Enabled)
                    btnSubmit.PerformClick();
            }
            else if (e.KeyCode == Keys.Enter && !e.Control && !e.Shift && !e.Alt)
            {


                // Enter adds the value of whichever input box has focus, either mobile or e-mail;
                // with no modifier keys only.
                if (txtMobile.Focused)
                    btnAddMobile.PerformClick();
                else if (txtEmail.Focused)
                    btnAddEmail.PerformClick();
            }
            else if (e.KeyCode == Keys.C && e.Control && !e.Shift && !e.Alt)
            {
                var email = "";
                // Copies only while the e-mail list has focus, joining the selected values with ",
                // ", so two selected addresses become "a@x, b@y"; when nothing is selected the
                // clipboard is left untouched.
                if (rlvEmails.ContainsFocus)
                {
                    email = string.Join(", ", rlvEmails.SelectedItems.Select(x => x.Value.ToString()).ToList());
                }
                if (email != "")
                    Clipboard.SetText(email);
            }
        }

        private void btnSearchResponsibility_Click(object sender, EventArgs e)
        {
            using (var frm = new frmResponsibility())
            {
                // Refills the responsibility table after the dialog closes so edits made there
                // appear here.
                frm.ShowDialog();
                responsibilityTableAdapter.Fill(this.chapYarDataSet.responsibility);
            }
        }

        private void btnAddMobileToFixedTel_Click(object sender, EventArgs e)
        {
            // Makes sure existing text ends with a line break so the first appended number starts
            // on its own line.
            if (!string.IsNullOrWhiteSpace(txtTels.Text) && !txtTels.Text.EndsWith("\r\n"))
            {
                txtTels.Text += "\r\n";
            }
            foreach (var item in Pc.MOBILES)
            {
                // This is a substring test: a number already anywhere in the text, even inside a
                // longer string, is not added again.
                if (!txtTels.Text.Contains(item.MOBILE))
                {
                    txtTels.Text += item.MOBILE + "\r\n";
                }

            }

        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            using (var frm = new FolderBrowserDialog())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtDefaultFilePath.Text = frm.SelectedPath;
                }
            }
        }
        /// <summary>
        /// When the groups page is entered, the group search box gets focus with its text selected,
        /// so typing replaces the old search.
        /// </summary>
        private void pageViewGroups_Enter(object sender, EventArgs e)
        {
            ucGroupSelector1.SearchGroupTextBox.Focus();
            ucGroupSelector1.SearchGroupTextBox.SelectAll();
        }

        private void btnDeleteTel_Click(object sender, EventArgs e)
        {
            if (dgvMobiles.SelectedRows.Count > 0)
            {
                // Removes every Pc.MOBILES entry whose number matches any selected row, so
                // duplicate entries of one number are removed together.
                Pc.MOBILES.RemoveAll(x => dgvMobiles.SelectedRows.Select(m => m.Cells["MOBILE"].Value.ToString()).Contains(x.MOBILE));
                // Clearing and then resetting the data source makes the grid re-read the changed
                // list.
                dgvMobiles.DataSource = null;
                dgvMobiles.DataSource = Pc.MOBILES;
            }
        }

        private void btnDeleteEmail_Click(object sender, EventArgs e)
        {
            if (rlvEmails.SelectedItems.Count > 0)
            {
                // The selection is copied first so the loop does not walk the selection collection
                // while removals change it.
                var items = rlvEmails.SelectedItems.ToList();
                for (int i = 0; i < items.Count; i++)
                {
                    rlvEmails.Items.Remove(items[i]);
                }

            }
        }



        private void dgvMobiles_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvMobiles.SelectedRows.Count > 0)
            {
                // Any selected row enables the phone buttons; the toggle caption and Tag come from
                // the current row's MAIN cell.
                btnAddAllContactsToTelegramyar.Enabled = btnAddToTelegramYar.Enabled = btnDeleteTel.Enabled = btnChangeMain_tel.Enabled = true;
                btnChangeMain_tel.Text = "تبدیل به " + (Convert.ToBoolean(dgvMobiles.CurrentRow.Cells["MAIN"].Value) ? "غیراصلی" : "اصلی");
                btnChangeMain_tel.Tag = Convert.ToBoolean(dgvMobiles.CurrentRow.Cells["MAIN"].Value);
            }

            else
                btnChangeMain_tel.Enabled = btnDeleteTel.Enabled = btnAddToTelegramYar.Enabled = false;
        }

        private void rlvEmails_SelectedItemChanged(object sender, EventArgs e)
        {
            if (rlvEmails.SelectedItems.Count > 0)
            {
                btnChangeMain_email.Enabled = btnDeleteEmail.Enabled = true;
                // The item's Tag holds the main flag; the caption offers the opposite state.
                btnChangeMain_email.Text = "تبدیل به " + (Convert.ToBoolean(rlvEmails.SelectedItem.Tag) ? "غیراصلی" : "اصلی");
                btnChangeMain_email.Tag = Convert.ToBoolean(rlvEmails.SelectedItem.Tag);
            }

            else
                btnChangeMain_email.Enabled = btnDeleteEmail.Enabled = false;
        }

        private void btnChangeMain_email_Click(object sender, EventArgs e)
        {
            if (rlvEmails.SelectedItems.Count > 0)
            {
                // Main addresses are shown green and others black, and the Tag flag is flipped
                // along with the colour.
                if (Convert.ToBoolean(rlvEmails.SelectedItem.Tag))
                {
                    rlvEmails.SelectedItem.ForeColor = System.Drawing.Color.Black;
                    rlvEmails.SelectedItem.Tag = false;
                }
                else
                {
                    rlvEmails.SelectedItem.ForeColor = System.Drawing.Color.Green;
                    rlvEmails.SelectedItem.Tag = true;
                }
                // Reruns the selection handler so the toggle caption and Tag match the new state.
                rlvEmails_SelectedItemChanged(null, null);
            }

        }

        private void btnChangeMain_tel_Click(object sender, EventArgs e)
        {
            if (dgvMobiles.SelectedRows.Count > 0)
            {
                // Updates both the first matching Pc.MOBILES entry and the grid cell, so the list
                // and what the grid shows stay in step without a rebind.
                if (Convert.ToBoolean(dgvMobiles.CurrentRow.Cells["MAIN"].Value))
                {
                    Pc.MOBILES.FirstOrDefault(x => x.MOBILE == dgvMobiles.CurrentRow.Cells["MOBILE"].Value.ToString()).MAIN = false;
                    dgvMobiles.CurrentRow.Cells["MOBILE"].Style.ForeColor = System.Drawing.Color.Black;
                    dgvMobiles.CurrentRow.Cells["MAIN"].Value = false;

                }
                else
                {
                    Pc.MOBILES.FirstOrDefault(x => x.MOBILE == dgvMobiles.CurrentRow.Cells["MOBILE"].Value.ToString()).MAIN = true;
                    dgvMobiles.CurrentRow.Cells["MOBILE"].Style.ForeColor = System.Drawing.Color.Green;
                    dgvMobiles.CurrentRow.Cells["MAIN"].Value = true;
                }
                // Refreshes the toggle caption after the flip.
                dgvMobiles_SelectionChanged(null, null);
            }
        }

        private void btnDeleteFromTelegram_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when ID is not -1 and the user answers yes to the question.
                if (ID != -1)
                {
                    if (tools.showMessageBox("سوال", "آبا مایل به حذف این مشترک از ربات تلگرامی هستید؟", false, "", RightToLeft.Yes) == DialogResult.Yes)
                    {
                        // Calls updateColumnRelateToColumn with the DELETE_FROM_TELEGRAM and ID
                        // enum names as strings, the value "0" and ID; afterwards the button is
                        // disabled and the Telegram error label is shown.
                        new PersonSMSMobilesClass().updateColumnRelateToColumn(PersonSMSMobilesEnum.DELETE_FROM_TELEGRAM.ToString(), PersonSMSMobilesEnum.ID.ToString(), "0", ID);
                        tools.showMessageBox("پیام", "حذف از ربات با موفقیت انجام شد", TopMost, "", RightToLeft.Yes);
                        btnDeleteFromTelegram.Enabled = false;
                        lblTelegramError.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is passed to ErrorManager with the DB_UPDATE category instead of
                // propagating out of the click handler.
                ErrorManager.writeError(classEnum.UCPERSON, subErrors.DB_UPDATE, ex, true);

            }
        }

        private void btnAddToTelegramYar_Click(object sender, EventArgs e)
        {
            try
            {

                // Only the current row is sent, and it is refused with a message if it is not a
                // mobile number.
                if (!dgvMobiles.CurrentRow.Cells["MOBILE"].Value.ToString().IS_MobileNumber())
                {
                    tools.showMessageBox("خطا", "شماره انتخاب شده موبایل نیست", false);
                    return;
                }

                var tgRequests = new TelegramRequestsClass();


                // The formatted number loses its first character and gains "+98"; if the formatted
                // value were "09121234567" the result would be "+989121234567".
                var number = "+98" + dgvMobiles.CurrentRow.Cells["MOBILE"].Value.ToString().GetTelephonFormat(true).Remove(0, 1);
                // Uses the stored company name when ID is not -1, otherwise whatever is typed in
                // the name box.
                var companyname = ID != -1 ? Pc.NAME_COMPANY : txtName.Text;

                // The last four characters of the number, e.g. "4567", are used in the request
                // text and passed as their own argument.
                var lastCode = number.Substring(number.Length - 4, 4);
                // The request is queued with WAIT_FOR_JOB status and tied to Pc.ID as a PERSON
                // reference; the message only confirms it was queued.
                tgRequests.insert(TelegramRequestTypeEnum.ADD_TO_TELEGRAMYAR, "" +
                    "-نام" + " " + companyname + " " +
                    lastCode + " " + "-موبایل" + " "
                    + number, companyname, lastCode, number, "",
                    TelegramRequestStatusEnum.WAIT_FOR_JOB, Pc.ID, "", TelegramKeyboardTypeEnum.None, Pc.ID, refTypeEnum.PERSON, false, false);

                tools.showMessageBox("پیام", "این درخواست (افزودن شماره موبایل به تلگرامیار) در صف انتظار قرار گرفت، طی لحظات آتی انجام خواهد شد", false);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.UCPERSON, subErrors.OPERATIONS, ex, true);
            }
        }

        private void btnAddAllContactsToTelegramyar_Click(object sender, EventArgs e)
        {

            try
            {
                // Every grid row that passes IS_MobileNumber is converted to the "+98" form the
                // same way as in the single-number handler; other rows are skipped.
                var numbers = dgvMobiles.Rows.Select(x => x.Cells["MOBILE"].Value.ToString()).Where(x => x.IS_MobileNumber()).Select(x => "+98" + x.GetTelephonFormat(true).Remove(0, 1));
                var numbers2 = string.Join(",", numbers);
                var tgRequests = new TelegramRequestsClass();


                var number = numbers2;
                var companyname = ID != -1 ? Pc.NAME_COMPANY : txtName.Text;

                // Taken from the joined string, so these are the last four digits of the final
                // number in the list.
                var lastCode = number.Substring(number.Length - 4, 4);

                tgRequests.insert(TelegramRequestTypeEnum.ADD_TO_TELEGRAMYAR, "" + "-نام" + " " + companyname + " " +
                    lastCode + " " + "-موبایل" + " " + number, companyname, lastCode, number, "", TelegramRequestStatusEnum.WAIT_FOR_JOB,
                    Pc.ID, "", TelegramKeyboardTypeEnum.None, Pc.ID, refTypeEnum.PERSON, false, false);

                tools.showMessageBox("پیام", "این درخواست (افزودن شماره موبایل به تلگرامیار) در صف انتظار قرار گرفت، طی لحظات آتی انجام خواهد شد", false);
            }
            catch (Exception ex)
            {
                // Errors go to ErrorManager without the class and category arguments used by the
                // single-number handler.
                ErrorManager.writeError(ex, true);
            }
        }

        private void dgvMobiles_CreateRow(object sender, GridViewCreateRowEventArgs e)
        {
            // An unparseable MAIN value leaves isMain false, so the row keeps the default colour;
            // only main numbers are coloured green.
            bool.TryParse(e.RowInfo.Cells["MAIN"].Value.ToString(), out bool isMain);
            if (isMain)
                e.RowInfo.Cells["MOBILE"].Style.ForeColor = System.Drawing.Color.Green;
        }


        private void dgvMobiles_CellValidating(object sender, CellValidatingEventArgs e)
        {
            // Cells outside a column, such as those in non-data rows, are ignored.
            if (e.Column == null)
                return;
            if (e.Column.FieldName == "MOBILE")
            {
                var mobile = Convert.ToString(e.Row.Cells["MOBILE"].Value);
                var newValue = Convert.ToString(e.Value);
                // An unchanged value is accepted without any checks, so editing a cell back to its
                // own number is never flagged as a duplicate.
                if (newValue == mobile)
                    return;
                // A new number must parse as a long, have exactly 11 characters and start with
                // "0": "09123456789" passes, while "9123456789" or "0912345678" is rejected and
                // the edit is cancelled.
                if (!long.TryParse(newValue, out long number))
                {
                    tools.showMessageBox("خطا", "فرمت شماره مورد نظر اشتباه است، می بایست با 0 شروع شده و دارای 11 رقم باشد");
                    e.Cancel = true;
                    return;
                }
                if (newValue.Length != 11 || !newValue.StartsWith("0"))
                {
                    tools.showMessageBox("خطا", "فرمت شماره مورد نظر اشتباه است، می بایست با 0 شروع شده و دارای 11 رقم باشد");
                    e.Cancel = true;
                    return;
                }
                // The number is also rejected if any entry in Pc.MOBILES already holds it.
                if (Pc.MOBILES.Any(x => x.MOBILE == newValue))
                {
                    tools.showMessageBox("خطا", "این شماره وجود دارد");
                    e.Cancel = true;
                    return;
                }

            }
            if (e.Column.FieldName == "MAIN")
            {
                bool.TryParse(e.Value.ToString(),out bool value);
                // The colour follows the incoming value's text: "On" turns the number green,
                // anything else black.
                if (e.Value.ToString() == "On")
                    e.Row.Cells["MOBILE"].Style.ForeColor = System.Drawing.Color.Green;
                else
                    e.Row.Cells["MOBILE"].Style.ForeColor = System.Drawing.Color.Black;

            }
        }

        private void btnAddPriceGroupOnline_Click(object sender, EventArgs e)
        {
            using (var frm = new frmManageGroups())
            {
                frm.type = groupTypeEnum.PERSON_PRICE_GROUPS_ONLINE;
                frm.selectMode = true;
                frm.ShowDialog();
                // Groups are refilled before the selection is made so a group just created in the
                // dialog exists in the combo's source.
                groupsTableAdapter.FillByGroupType(chapYarDataSet.groups, (int)groupTypeEnum.PERSON_PRICE_GROUPS_ONLINE);
                // A selectedID of -1 means nothing was chosen, leaving the current selection
                // alone.
                if (frm.selectedID != -1)
                    cmxOnlinePriceGroup.SelectedKey = frm.selectedID;
            }
        }

        private void btnEditPriceGroupOnline_Click(object sender, EventArgs e)
        {
            // -1 means no online price group is selected, so there is nothing to edit.
            if (cmxOnlinePriceGroup.SelectedKey == -1)
                return;
            using (var frm = new frmManagePriceGroups(false))
            {
                frm.groupID = cmxOnlinePriceGroup.SelectedKey;
                frm.kalaOrServices = 1;
                frm.ShowDialog();
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, if any, before the base form disposes
            // itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
