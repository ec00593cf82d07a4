/*
 * Queues bulk messages for a list of recipients, or sends them as email, after checking that the
 * chosen channels are allowed. On send, each mobile entry has its person record loaded into the
 * shared _order, the message template is filled in for that person, and one record is queued per
 * checked channel; when the manager-only mode is on, a single SMS goes to the configured manager
 * number instead. Email mode instead runs a BackgroundWorker that sends each recipient in turn,
 * advances a progress bar, and collects failures for the closing message. The other handlers fill
 * the recipient list, gather attachment paths through a pipe-separated text box, preview the
 * filled-in message, and keep the channel-dependent checkboxes in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Enums;
using BELNOREL.IChapyarBT.Enums;
using WelsaNex.UserControls;
using BELNOREL.UserControls;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;
using BELNOREL.Controls;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms {
    public partial class frmSendSMS : MyRadForm
    {
        /// <summary>
        /// The validation rules are checked in order and the first one that matches shows a message
        /// and returns, so nothing is queued. Only when every rule passes does the form read the
        /// recipient list. Email mode is chosen by the isEmail field, not by a channel checkbox.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Future scheduling is refused when the Telegram or bot channel is checked, even if
            // other channels that allow it are checked too.
            if (chxSendFuture.Checked && (chxSendType_bot.Checked || chxSendType_Telegramyar.Checked))
            {
                toolsSpace.tools.showMessageBox("خطا", "برای پیام‌های تلگرامی و ربات امکان ارسال در آینده وجود ندارد");
            }
            else if (!chxSendType_bot.Checked && !chxSendType_SMS.Checked && !chxSendType_Telegramyar.Checked && !isEmail && !chxSendType_Whatsapp.Checked && !chxSendType_Eitaa.Checked && !chxSendType_Bale.Checked && !chxSendType_Rubika.Checked)
            {
                // Reached only when no messaging channel is checked and the form is not in email
                // mode.
                toolsSpace.tools.showMessageBox("خطا", "حداقل یکی از نحوه‌های ارسال باید تیک خورده باشد");
            }
            else if (chxSendType_Whatsapp.Checked && BELNOREL.ChapyarBT.WhatsappRestrictionSleep.IsActive)
            {
                // The banner is refreshed before the warning so it shows the current restriction
                // state; the ?. skips this when the field is null.
                _whatsappRestrictionBanner?.Refresh();
                // A null user message from GetUserMessage falls back to the fixed text after ??.
                toolsSpace.tools.showMessageBox("توجه", BELNOREL.ChapyarBT.WhatsappRestrictionSleep.GetUserMessage()
                    ?? "واتساپ به‌خاطر محدودیت لینک‌شده‌ها موقتاً قابل ارسال نیست.");
            }
            else if (chxSendType_Bale.Checked && !ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(ModulesEnum.Bale))
            {
                // Bale needs its module to be active in the program settings, checked through
                // isModuleActive.
                toolsSpace.tools.showMessageBox("خطا", "افزونه بله برای شما فعال نیست.");
            }
            else if (chxSendType_Rubika.Checked && !ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(ModulesEnum.Rubika))
            {
                // The same module check as Bale, applied to Rubika.
                toolsSpace.tools.showMessageBox("خطا", "افزونه روبیکا برای شما فعال نیست.");
            }
            else
            {
                // The list size is captured once. It is shown in the final summary and is used as
                // the email progress maximum; the manager-only branch overwrites it with 1.
                var count = rlvMobiles.Items.Count;
                if (!isEmail)
                {
                    // Any answer other than Yes leaves the form open with nothing queued.
                    if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به ارسال پیام هستید؟") == DialogResult.Yes)
                    {
                        // The picker date is read even when future sending is off; each insert
                        // below uses it only when chxSendFuture is checked.
                        var sendFutureDate = fadpSendFutureDate.SelectedDate.Value;
                        if (!sendJustToManager)
                        {
                            // Each list item carries the address or number in Key and the person
                            // ID in Tag.
                            for (int i = 0; i < count; i++)
                            {
                                string key = rlvMobiles.Items[i].Key.ToString();
                                string finalMessage_notFarsi;
                                string strMessageBody;
                                string numericOnlyMobile = null;
                                bool isFarsi;

                                // _order is shared by every iteration, so the person must be
                                // reloaded here. Without it, the template would be filled with the
                                // previous recipient's data.
                                _order.PERSON_ID = Convert.ToInt32(rlvMobiles.Items[i].Tag);
                                _order.PERSON.select(_order.PERSON_ID);
                                // Empty order-item and cheque objects and neutral enum values are
                                // passed, so only person-related template data is available.
                                strMessageBody = variable.calcSMSString(ucMessageChooser1.Text, _order, new orderItemsClass(), refTypeEnum.none,
                                    new ChequeClass(), financeType.serviceNotDefined, 0, "", out isFarsi);

                                // The key is normalised first, and only entries that pass
                                // IS_MobileNumber are queued. Other entries are skipped without a
                                // message.
                                numericOnlyMobile = key.GetTelephonFormat();
                                if (key.IS_MobileNumber())
                                {
                                    // The first character is replaced with 98, e.g. 09123456789
                                    // becomes 989123456789. This form is used by every messenger
                                    // request, while SMS keeps the raw key.
                                    numericOnlyMobile = numericOnlyMobile.Remove(0, 1).Insert(0, "98");

                                    // One SMS object and one request object are created per
                                    // recipient, and the same request object serves every
                                    // messenger channel below.
                                    smsMessageClass sms = new smsMessageClass();
                                    TelegramRequestsClass telegram = new TelegramRequestsClass();
                                    // If the person has a blank name, the normalised number is
                                    // used as the display name.
                                    var fullname = string.IsNullOrWhiteSpace(_order.PERSON.NAME) ? numericOnlyMobile : _order.PERSON.NAME;
                                    // The last four characters are taken, e.g. 989123456789 gives
                                    // 6789.
                                    var lastDigits = numericOnlyMobile.Substring(numericOnlyMobile.Length - 4, 4);

                                    if (chxSendType_SMS.Checked)
                                    {
                                        // The send time is the chosen future date when scheduling,
                                        // otherwise the server's current time from dataBaseUtils.
                                        sms.insert("", key, strMessageBody, "", -1, refTypeEnum.serviceSale, smsStatusEnum.unknown, 0, chxSendFuture.Checked, chxSendFuture.Checked ? sendFutureDate : dataBaseUtils.get_server_current_dateTime());
                                    }
                                    // The status is insert when chxSendASAP is checked, otherwise
                                    // history1. The second argument joins the number and the body
                                    // into one labelled text.
                                    if (chxSendType_Telegramyar.Checked)
                                        telegram.insert(TelegramRequestTypeEnum.TelegramMessage,
                                            "-موبایل " + numericOnlyMobile + " -متن " + strMessageBody,
                                            fullname, lastDigits, numericOnlyMobile, strMessageBody, chxSendASAP.Checked ? TelegramRequestStatusEnum.insert : TelegramRequestStatusEnum.history1, _order.PERSON.ID,
                                            "", TelegramKeyboardTypeEnum.none, _order.PERSON.ID, refTypeEnum.serviceSale,
                                            chxSendFuture.Checked, chxHasTelegramSignature.Checked, chxSendFuture.Checked ? sendFutureDate : dataBaseUtils.get_server_current_dateTime());

                                    // Bot requests use the SMS request type and always get
                                    // history1, so the ASAP checkbox has no effect on them.
                                    if (chxSendType_bot.Checked)
                                        telegram.insert(TelegramRequestTypeEnum.SMS, "-موبایل " + numericOnlyMobile + " -متن " + strMessageBody,
                                                   fullname, lastDigits, numericOnlyMobile, strMessageBody, TelegramRequestStatusEnum.history1, _order.PERSON.ID, "", TelegramKeyboardTypeEnum.none, _order.PERSON.ID, refTypeEnum.serviceSale,
                                                    chxSendFuture.Checked, chxHasTelegramSignature.Checked, chxSendFuture.Checked ? sendFutureDate : dataBaseUtils.get_server_current_dateTime());

                                    // The WhatsApp restriction was already checked before this
                                    // point, so reaching here means the restriction is not active.
                                    if (chxSendType_Whatsapp.Checked)
                                        telegram.insert(TelegramRequestTypeEnum.WhatsApp,
                                            "-موبایل " + numericOnlyMobile + " -متن " + strMessageBody,
                                            fullname, lastDigits, numericOnlyMobile, strMessageBody, chxSendASAP.Checked ? TelegramRequestStatusEnum.insert : TelegramRequestStatusEnum.history1, _order.PERSON.ID, "", TelegramKeyboardTypeEnum.none, _order.PERSON.ID, refTypeEnum.serviceSale,
                                            chxSendFuture.Checked, chxHasTelegramSignature.Checked, chxSendFuture.Checked ? sendFutureDate : dataBaseUtils.get_server_current_dateTime());

                                    // Eitaa, Bale and Rubika repeat the WhatsApp call, with only
                                    // the request type changed.
                                    if (chxSendType_Eitaa.Checked)
                                        telegram.insert(TelegramRequestTypeEnum.Eitaa,
                                            "-موبایل " + numericOnlyMobile + " -متن " + strMessageBody,
                                            fullname, lastDigits, numericOnlyMobile, strMessageBody, chxSendASAP.Checked ? TelegramRequestStatusEnum.insert : TelegramRequestStatusEnum.history1, _order.PERSON.ID, "", TelegramKeyboardTypeEnum.none, _order.PERSON.ID, refTypeEnum.serviceSale,
                                            chxSendFuture.Checked, chxHasTelegramSignature.Checked, chxSendFuture.Checked ? sendFutureDate : dataBaseUtils.get_server_current_dateTime());

                                    if (chxSendType_Bale.Checked)
                                        telegram.insert(TelegramRequestTypeEnum.Bale,
                                            "-موبایل " + numericOnlyMobile + " -متن " + strMessageBody,
                                            fullname, lastDigits, numericOnlyMobile, strMessageBody, chxSendASAP.Checked ? TelegramRequestStatusEnum.insert : TelegramRequestStatusEnum.history1, _order.PERSON.ID, "", TelegramKeyboardTypeEnum.none, _order.PERSON.ID, refTypeEnum.serviceSale,
                                            chxSendFuture.Checked, chxHasTelegramSignature.Checked, chxSendFuture.Checked ? sendFutureDate : dataBaseUtils.get_server_current_dateTime());
                                    if (chxSendType_Rubika.Checked)
                                        telegram.insert(TelegramRequestTypeEnum.Rubika,
                                            "-موبایل " + numericOnlyMobile + " -متن " + strMessageBody,
                                            fullname, lastDigits, numericOnlyMobile, strMessageBody, chxSendASAP.Checked ? TelegramRequestStatusEnum.insert : TelegramRequestStatusEnum.history1, _order.PERSON.ID, "", TelegramKeyboardTypeEnum.none, _order.PERSON.ID, refTypeEnum.serviceSale,
                                            chxSendFuture.Checked, chxHasTelegramSignature.Checked, chxSendFuture.Checked ? sendFutureDate : dataBaseUtils.get_server_current_dateTime());
                                }

                            }
                        }
                        else
                        {
                            // Only one message is queued in this branch, so the summary count is
                            // forced to 1 whatever the list holds.
                            count = 1;
                            // The recipient comes from config.MANAGERMOBILE, and the receiver list
                            // is ignored.
                            string key = config.MANAGERMOBILE;
                            // The shared person is selected with -1 instead of a list entry, the
                            // same way the preview in pageViewMain_SelectedPageChanged does it.
                            _order.PERSON.select(-1);
                            var loggedInUser = new usersClass();
                            // The logged-in user's name, followed by a colon and CRLF, is put
                            // before the template so the manager can see who sent it.
                            loggedInUser.select(mainDataBase.GlobalUserID);
                            string message = variable.calcSMSString(loggedInUser.NAME + ":\r\n" + ucMessageChooser1.Text, _order,
                                new orderItemsClass(), refTypeEnum.none, new ChequeClass(), financeType.serviceNotDefined,
                                0, "", out var isFarsi);

                            smsMessageClass sms = new smsMessageClass();

                            // Only SMS is queued in this branch; the messenger checkboxes are not
                            // read here.
                            sms.insert("", key, message, "", -1, refTypeEnum.serviceSale,
                          smsStatusEnum.unknown, 0, chxSendFuture.Checked, chxSendFuture.Checked ? sendFutureDate : dataBaseUtils.get_server_current_dateTime());
                        }
                        // The form closes right after the summary, and the queued records are sent
                        // later.
                        toolsSpace.tools.showMessageBox("پیام", "تعداد " + count.ToString() + " عدد پیام در صف ارسال قرار گرفته‌اند. با مراجعه به بخش پشت زمینه چاپیار می‌توانید از روند ارسال آگاه شوید");
                        Close();
                    }
                }
                else
                {
                    // IsBusy is tested first, so while the worker is still running a click does
                    // nothing and no prompt appears.
                    if (!emailBG.IsBusy && toolsSpace.tools.showMessageBox("سوال", "آیا مایل به ارسال ایمیل هستید؟") == DialogResult.Yes)
                    {
                        // The progress maximum equals the list size, and emailBG_DoWork adds one
                        // per recipient, so the bar fills when the loop ends.
                        rpbSendEmail.Visible = lblSendEmailNotification.Visible = true;
                        rpbSendEmail.Maximum = count;
                        emailBG.RunWorkerAsync();
                    }

                }

            }
        }

        /// <summary>
        /// Each number returned by the random selector dialog is passed to AddNumberToList after
        /// the dialog closes.
        /// </summary>
        private void btnSelectRandom_Click(object sender, EventArgs e)
        {
            using (frmRandomNumberSelector form = new frmRandomNumberSelector())
            {
                form.ShowDialog();
                foreach (var number in form.numbers)
                {
                    AddNumberToList(number);
                }
            }
        }

        /// <summary>
        /// Builds a preview only when the send page becomes selected; changing to other pages does
        /// nothing.
        /// </summary>
        private void pageViewMain_SelectedPageChanged(object sender, EventArgs e)
        {
            if (pageViewMain.SelectedPage == pageSendSMS)
            {
                if (!sendJustToManager)
                {

                    if (rlvMobiles.Items.Count > 0)
                    {
                        // The first recipient is used as the sample, with _order reloaded just as
                        // btnSend_Click does.
                        _order.PERSON_ID = Convert.ToInt32(rlvMobiles.Items[0].Tag);
                        _order.PERSON.select(Convert.ToInt32(rlvMobiles.Items[0].Tag));
                        var strMessageBody = variable.calcSMSString(ucMessageChooser1.Text, _order,
                                    new orderItemsClass(), refTypeEnum.none, new ChequeClass(),
                                    financeType.serviceNotDefined, 0, "", out var isFarsi);

                        // An empty subject is replaced with a fixed untitled text before
                        // substitution. This applies only to the preview, since emailBG_DoWork
                        // uses txtSubject.Text as it is.
                        var sampleSubject = variable.calcSMSString( string.IsNullOrEmpty(txtSubject.Text) ? "بدون عنوان" : txtSubject.Text , _order,
                                    new orderItemsClass(), refTypeEnum.none, new ChequeClass(),
                                    financeType.serviceNotDefined, 0, "", out _);

                        // AddWindowsNewLineChar converts the body before display.
                        txtShowSMSBody.Text = toolsSpace.tools.AddWindowsNewLineChar(strMessageBody);
                        txtSampleSubject.Text = sampleSubject;
                    }
                    else
                    {
                        // With no recipients, an error is shown and the user is sent back to the
                        // receivers page.
                        toolsSpace.tools.showMessageBox("خطا", "هیچ گیرنده‌ای انتخاب نشده است");
                        pageViewMain.SelectedPage = pageReceivers;
                    }
                }
                else
                {
                    // Builds the manager-only preview the same way the send branch builds the
                    // message, including the user-name prefix.
                    _order.PERSON.select(-1);
                    var loggedInUser = new usersClass();
                    loggedInUser.select(mainDataBase.GlobalUserID);
                    string message = variable.calcSMSString(loggedInUser.NAME + ":\r\n" + ucMessageChooser1.Text, _order,
                                new orderItemsClass(), refTypeEnum.none, new ChequeClass(), financeType.serviceNotDefined,
                                0, "", out var isFarsi);
                    txtShowSMSBody.Text = toolsSpace.tools.AddWindowsNewLineChar(message);
                }

            }
        }

        /// <summary>
        /// Removes every recipient; any attachments in lvAttachments are kept.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            rlvMobiles.Items.Clear();
        }

        /// <summary>
        /// Lets the user pick several files and stores them in txtFilePath as pipe-terminated
        /// paths, for btnAddAttachment_Click to split.
        /// </summary>
        private void btnOpenAttachment_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "All Files|*.*";
                dialog.Multiselect = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (var file in dialog.FileNames)
                    {
                        // The Contains test runs on the whole text, so a path that already appears
                        // anywhere in it is not appended again.
                        if (!txtFilePath.Text.Contains(file))
                            txtFilePath.Text += file + "|";
                    }
                }
            }
        }

        private void btnAddAttachment_Click(object sender, EventArgs e)
        {
            // The trailing pipe leaves an empty last part, e.g. "C:\a.pdf|C:\b.png|" splits into
            // two paths and "", which the next check skips.
            var strings = txtFilePath.Text.Split(new char[] { '|' });
            foreach (var item in strings)
            {

                if (item == "")
                    continue;
                // Existing attachments are found with FindItemByKey. New items show only the file
                // name, while Tag keeps the full path that emailBG_DoWork sends.
                if (lvAttachments.FindItemByKey(item) == null)
                {
                    FileInfo info = new FileInfo(item);
                    var i = new ListViewDataItem();
                    i.Text = info.Name;
                    i.Tag = item;
                    i.Image = Properties.Resources.email1;
                    lvAttachments.Items.Add(i);
                }

            }
            // The text box is cleared so the same paths are not added again on the next click.
            txtFilePath.Text = "";
        }

        private void btnNextPhase_attachments_Click(object sender, EventArgs e)
        {
            pageViewMain.SelectedPage = pageReceivers;
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. The attachment list is built once, so every
        /// recipient gets the same files.
        /// </summary>
        private void emailBG_DoWork(object sender, DoWorkEventArgs e)
        {
            List<string> attachments = new List<string>();
            for (int i = 0; i < lvAttachments.Items.Count; i++)
            {
                attachments.Add(lvAttachments.Items[i].Tag.ToString());
            }

            for (int i = 0; i < rlvMobiles.Items.Count; i++)
            {
                // In email mode the item key is used as the email address.
                var key = rlvMobiles.Items[i].Key.ToString();
                _order.PERSON.select(Convert.ToInt32(rlvMobiles.Items[i].Tag));
                var body = variable.calcSMSString(ucMessageChooser1.Text, _order, new orderItemsClass(),
                    refTypeEnum.none, new ChequeClass(), financeType.serviceNotDefined, 0, "", out _);
                // The subject is filled in for each recipient, so it can include person-specific
                // values.
                var subject = variable.calcSMSString(txtSubject.Text, _order, new orderItemsClass(),
                    refTypeEnum.none, new ChequeClass(), financeType.serviceNotDefined, 0, "", out _);

                // Every email is sent with the account credentials from config.
                bool isok = emailClass.sendEmail(_order.PERSON, config.EMAIL_USER, config.EMAIL_PASSWORD,
                    key, subject, body, attachments);

                if (!isok)
                {
                    // Failures are stored as the company name with the address in brackets, for
                    // the summary in emailBG_RunWorkerCompleted.
                    notOkEmails.Add(_order.PERSON.NAME_COMPANY + "(" + key + ")");
                }

                // The progress bar belongs to the UI thread, so the increment is marshalled
                // through Invoke when called from the worker.
                if (rpbSendEmail.InvokeRequired)
                {
                    rpbSendEmail.Invoke(new MethodInvoker(() => { rpbSendEmail.Value1++; }));
                }
                else
                {
                    rpbSendEmail.Value1++;
                }
            }


        }

        /// <summary>
        /// Runs after the worker ends. It hides the progress controls, reports the result and
        /// closes the form.
        /// </summary>
        private void emailBG_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblSendEmailNotification.Visible = rpbSendEmail.Visible = false;
            // The failed entries are joined with " - " after a line break; when there are no
            // failures only the success text is shown.
            toolsSpace.tools.showMessageBox("پیام", "ارسال ایمیل انجام شد" + (notOkEmails.Count > 0 ? "\r\nایمیل‌های ناموفق عبارتند از: \r\n" + string.Join(" - ", notOkEmails) : ""));
            Close();
        }

        /// <summary>
        /// Numbers are added only when the paste dialog returns a non-null list.
        /// </summary>
        private void btnCopyPaste_Click(object sender, EventArgs e)
        {
            using (frmNumberCopyPaste form = new frmNumberCopyPaste())
            {
                form.ShowDialog();
                if (form.Numbers != null)
                {
                    foreach (var number in form.Numbers)
                    {
                        AddNumberToList(number);
                    }
                }

            }
        }

        /// <summary>
        /// Handles toggles of the channel checkboxes. The signature option applies only to the
        /// messenger channels, not to SMS or the bot.
        /// </summary>
        private void chxSendType_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            bool showSignatureCheckbox =
                       chxSendType_Telegramyar.Checked
                    || chxSendType_Whatsapp.Checked
                    || chxSendType_Eitaa.Checked
                    || chxSendType_Bale.Checked
                    || chxSendType_Rubika.Checked;

            // The ASAP option is shown for the bot too, but btnSend_Click does not read it for bot
            // requests.
            chxSendASAP.Visible = chxSendType_bot.Checked || showSignatureCheckbox;

            // Initialize from config whenever the checkbox switches between hidden and visible.
            // While it stays visible the user's manual toggle is respected and NOT overwritten.
            if (showSignatureCheckbox != signatureShown)
                chxHasTelegramSignature.Checked = showSignatureCheckbox && ConfigWrapper.Instance.AlwaysAttachSocialSignature;

            // signatureShown stores the visibility just applied, so the next toggle can tell
            // whether it changed.
            signatureShown = chxHasTelegramSignature.Visible = showSignatureCheckbox;
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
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
