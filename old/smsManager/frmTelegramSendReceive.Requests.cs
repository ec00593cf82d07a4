/*
 * Runs a Telegram send queue from a form and shows its logs. The Start/Stop button connects or
 * disconnects the bot and starts or stops reqTimer, whose ticks start a BackgroundWorker. That
 * worker walks the queued TelegramRequests rows and passes each one, by type, either to the robot
 * senders (Bot API, addressed by chat ID) or to the Telegramyar senders (TL client, addressed by
 * mobile number). Each sender writes its outcome back to the request row through updateColumn as a
 * status, a done date or a last error. search() reloads the bot-log grid and the request grid from
 * the filter controls, and the cell-formatting handlers turn stored dates and codes into labels
 * and colours. IsRunning, TelegramyarIsExecuting and refreshTablesTimer.Enabled together decide
 * whether queue processing happens.
 */
using BELNOREL;
using BELNOREL.LogHelper;
using BELNOREL.Tools.ThreadTools;
using smsManager.utils;
using System;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;
using toolsSpace;
using Telegram.Bot.Types;
using System.Linq;
using TeleSharp.TL;
using BELNOREL.FileProcessing;
using Telegram.Bot.Types.Enums;
using System.Threading.Tasks;
using BELNOREL.Tools;

namespace smsManager
{
    public partial class frmTelegramSendReceive : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Toggles the service according to IsRunning. Stopping ends bot polling and the request
        /// timer, and starting rebuilds the form state and begins polling and the timer. IsRunning
        /// is assigned only near the end of each branch, so a failure sends control to the catch
        /// with the flag unchanged: a failed start leaves the form stopped and a failed stop leaves
        /// it running.
        /// </summary>
        private void btnStartStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsRunning)
                {
                    // Bot teardown happens only when a token is configured; without one, only the
                    // button image, the timer and the flag change.
                    if (!string.IsNullOrEmpty(config.TELEGRAM_BOT_TOKEN))
                    {
                        if (telegram.Bot != null)
                        {
                            // Errors from StopReceiving are swallowed so that ClearBot and the
                            // state change still run.
                            try
                            {
                                telegram.Bot.StopReceiving();
                            }
                            catch (Exception)
                            {
                            }

                        }
                        ClearBot();
                    }
                    btnStartStop.Image = smsManager.Properties.Resources.play3;
                    reqTimer.Stop();
                    IsRunning = false;
                }
                else
                {
                    // If InitForm throws, nothing below it runs and the catch keeps the stopped
                    // state.
                    InitForm();

                    if (!string.IsNullOrEmpty(config.TELEGRAM_BOT_TOKEN))
                    {
                        // A new CancellationToken can never be cancelled, so polling ends only
                        // through StopReceiving on the stop path.
                        if (telegram.Bot != null)
                            telegram.Bot.StartReceiving(new System.Threading.CancellationToken());
                    }
                    btnStartStop.Image = smsManager.Properties.Resources.stop1;
                    reqTimer.Start();
                    IsRunning = true;

                    // A successful start cancels any pending retry that an earlier failure armed.
                    timerRetryLogin.Stop();
                }
                // Clears any earlier error entry from the status strip once the toggle completes.
                radStatusStrip1.Items.Clear();
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.telegramSendReceive,
                    subErrors.btnStartStop_Click,
                    ex);

                // Type 2 makes the error clickable. The message is cut to its first 60 characters,
                // so an 80-character message shows 60 characters followed by the trailing dots.
                insertError(2, "خطا در اتصال - " + (ex.Message.Length > 60 ? ex.Message.Substring(0, 60) : ex.Message) + " ... ");

                //some time there goes some error while connection is established
                //to handle this situation starts timer to try again after a while
                timerRetryLogin.Start();

                // Re-applies the image, timer and flag for the state IsRunning still holds, so the
                // UI matches the flag after a toggle that failed partway.
                if (IsRunning)
                {
                    btnStartStop.Image = smsManager.Properties.Resources.stop1;
                    reqTimer.Start();
                    IsRunning = true;
                }
                else
                {
                    btnStartStop.Image = smsManager.Properties.Resources.play3;
                    reqTimer.Stop();
                    IsRunning = false;
                }
            }
        }

        /// <summary>
        /// Replaces the status strip content with a single red entry. Type 2 adds a button that
        /// opens the Telegram settings through Rbe_Click, and type 1 adds a plain label. Any other
        /// type only clears the strip.
        /// </summary>
        private void insertError(int type, string v)
        {
            radStatusStrip1.Items.Clear();
            if (type == 2)
            {
                Telerik.WinControls.UI.RadButtonElement rbe = new Telerik.WinControls.UI.RadButtonElement();
                rbe.Text = v;
                rbe.Click += Rbe_Click;
                rbe.ForeColor = System.Drawing.Color.Red;
                radStatusStrip1.Items.Add(rbe);
            }
            else if (type == 1)
            {
                Telerik.WinControls.UI.RadLabelElement rbe = new Telerik.WinControls.UI.RadLabelElement();
                rbe.Text = v;
                rbe.ForeColor = System.Drawing.Color.Red;
                radStatusStrip1.Items.Add(rbe);
            }
        }

        private void Rbe_Click(object sender, EventArgs e)
        {
            openTelegramConfig();
        }

        /// <summary>
        /// Local values for text drawing and back colour are reset first, so formatting applied on
        /// an earlier pass does not stick to this cell element.
        /// </summary>
        private void dgvData_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "entryDate":
                    // The cast expects a DateTime here, whereas doneDate in the request grid is
                    // type-checked first.
                    e.CellElement.Text = tools.miladiToShamsiString((DateTime)e.CellElement.Value);
                    break;
                case "SendOrReceive":
                    // Codes are tested in order. 0 shows as a send, the two Telegram send
                    // operation types show as Telegram sends, and 1 shows as a receive. Any other
                    // code gets no label or colour from this handler.
                    if (((int)e.CellElement.Value) == 0)
                    {

                        e.CellElement.BackColor = System.Drawing.Color.LightGreen;
                        e.CellElement.Text = "ارسال";
                    }
                    else if (((int)e.CellElement.Value) == (int)messageOperationTypeEnum.telegramSendDocument)
                    {
                        e.CellElement.BackColor = System.Drawing.Color.LightGreen;
                        e.CellElement.Text = "ارسال تلگرامی (داده)";
                    }
                    else if (((int)e.CellElement.Value) == (int)messageOperationTypeEnum.telegramSendText)
                    {
                        e.CellElement.BackColor = System.Drawing.Color.LightGreen;
                        e.CellElement.Text = "ارسال تلگرامی (متن)";
                    }
                    else if (((int)e.CellElement.Value) == 1)
                    {
                        e.CellElement.BackColor = System.Drawing.Color.PaleVioletRed;
                        e.CellElement.Text = "دریافت";
                    }
                    break;
            }
        }

        /// <summary>
        /// Refreshes both grids on each tick. A database failure is logged and shown as a red
        /// label, and the next tick tries again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                search();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramSendReceive,
                   subErrors.refreshTablesTimer_Tick,
                   ex);

                insertError(1, "خطا در اتصال به پایگاه داده");
            }
        }
        private void btnRefreshPage_Click(object sender, EventArgs e)
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();

        }

        /// <summary>
        /// Reloads both grids from the current filter controls: the bot log from txtSearch, and the
        /// request queue from its text box and the type and status combos.
        /// </summary>
        private void search()
        {
            #region refreshBot
            if (txtSearch.Text != "")
            {
                // The search text passes through replaceACharWithPercent before it reaches
                // FillBySearch. An empty box loads FillByTop instead.
                this.telegramLogTableAdapter.FillBySearch(this.smsDataSet.telegramLog, tools.replaceACharWithPercent(txtSearch.Text, true));
            }
            else
            {
                this.telegramLogTableAdapter.FillByTop(this.smsDataSet.telegramLog);
            }
            #endregion

            #region telegramRequest
            DateTime dateNow = DateTime.Now;
            DateTime dateFrom = DateTime.Now;
            // A combo with a null SelectedValue counts as -1. With no text and both combos at -1,
            // the whole request table is loaded without filtering.
            if ((string.IsNullOrEmpty(txtTelegramRequestSearch.Text)) &&
                ((int)(cmxTelegramRequestType.SelectedValue ?? -1) == -1) &&
                ((int)(cmxTelegramRequestStatus.SelectedValue ?? -1) == -1))
            {
                this.telegramRequestsTableAdapter.Fill(this.smsDataSet.TelegramRequests);
            }
            else
            {
                // Each filter is passed as a value followed by a flag that is true when that
                // filter is unset. For example, type 3 with empty text passes 3 and false, then
                // the pattern and true. Both date bounds are the current time, and each is given
                // true in the position an unset filter takes.
                this.telegramRequestsTableAdapter.FillBySearchSP(this.smsDataSet.TelegramRequests,
                    ((int)(cmxTelegramRequestType.SelectedValue ?? -1)),
                    ((int)(cmxTelegramRequestType.SelectedValue ?? -1)) == -1,
                    tools.replaceACharWithPercent(txtTelegramRequestSearch.Text, true),
                    string.IsNullOrEmpty(txtTelegramRequestSearch.Text),
                    ((int)(cmxTelegramRequestStatus.SelectedValue ?? -1)),
                    ((int)(cmxTelegramRequestStatus.SelectedValue ?? -1)) == -1,
                    dateFrom,
                    true,
                    dateNow,
                    true);
            } 
            #endregion
        }

        /// <summary>
        /// Processes queued requests on the BackgroundWorker. Because the method is async void, the
        /// worker treats DoWork as finished at the first await, so IsBusy can turn false while this
        /// loop is still running; TelegramyarIsExecuting then keeps a later tick from starting a
        /// second run.
        /// </summary>
        private async void bgwRequest_DoWorkAsync(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Exits at once when the service has been stopped with the Start/Stop button, or while
            // the previous run is still sending.
            if (!IsRunning || TelegramyarIsExecuting)
                return;
            // Reloads the queue into a table of its own, so the grid's bound table, which the UI
            // refreshes, is not changed from this thread. The count is taken once here, so rows
            // added later are handled on the next run.
            var requests = new smsDataSet.TelegramRequestsDataTable();
            // Loads the queue into the local table before TelegramyarIsExecuting is set.
            telegramRequestsTableAdapter.Fill(requests);
            // Exceptions raised inside the try below end the loop through break, so those failures
            // still reach the reset after the loop.
            TelegramyarIsExecuting = true;
            int count = requests.Count;
            for (int i = 0; i < count; i++)
            {
                TelegramRequestsClass req = new TelegramRequestsClass();
                // Pausing table refresh with btnRefreshTables disables refreshTablesTimer, which
                // also stops this loop at the next row.
                if (refreshTablesTimer.Enabled)
                {
                    try
                    {
                        // Reads the request from the local snapshot row, not from the database.
                        req.select(requests.Rows[i]);

                        // A future request whose send time is at or after the server's current
                        // time is skipped on this run and is considered again on a later run.
                        if (req.IS_FUTURE && req.FUTURE_SEND_DATE >= dataBaseUtils.get_server_current_dateTime(""))
                        {
                            continue;
                        }

                        //اگر درخواست ارسال ما در حال ارسال باشد 
                        //تلاش های بیشتر صورت گیرد
                        if ((req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.SendTelegramRobotImage ||
                            req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.SendTelegramRobotText) &&
                            req.TELEGRAM_REQUEST_STATUS != TelegramRequestStatusEnum.SEND_WITH_ERROR)
                        {
                            // For robot sends that are not already marked failed, waits five
                            // seconds, reloads the request by ID from the database and steps i
                            // back, so the same index is visited again on the next pass. The send
                            // below still runs on this pass with the reloaded values.
                            await Task.Delay(1000 * 5);
                            req.select(req.ID);
                            i--;
                        }

                        #region sendtelegram
                        // Dispatches by request type. Any type not matched here is left as it is.
                        if (req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.SendTelegramRobotImage)
                        {
                            // The robot senders run synchronously despite their names and catch
                            // their own errors. The Telegramyar senders can throw, which ends this
                            // run at the catch below.
                            SendRobotImageAsync(req);
                        }
                        else if (req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.SendTelegramRobotText)
                        {
                            SendRobotTextAsync(req);
                        }
                        else if (req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.SendTelegramyarText)
                        {
                            SendTelegramyarText(req);
                        }
                        else if (req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.SendTelegramyarImage ||
                            req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.SendTelegramyarDocument)
                        {
                            SendTelegramyarImageOrDocument(req);
                        } 
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        errorHandler.writeError(classEnum.telegramSendReceive,
                            subErrors.reqTimer_Tick_send,
                            ex);
                        // A failure stops the run. The remaining rows are read again from the
                        // database on a later run.
                        break;
                    }
                }
                else
                { break; }

            }
            // Cleared whether the loop finished, broke on a failure or stopped because table
            // refresh was paused.
            TelegramyarIsExecuting = false;
        }

        /// <summary>
        /// Reports whether req duplicates prevTRC. Both must have the same type; then contact
        /// additions compare MOBILE, while robot text and Telegramyar image or document requests
        /// compare STRING_TEXT. Any other type, a null prevTRC, a type mismatch or an exception
        /// yields false.
        /// </summary>
        private bool IsSimilar(TelegramRequestsClass req, TelegramRequestsClass prevTRC)
        {
            try
            {
                if (prevTRC == null)
                    return false;
                else if (req.TELEGRAM_REQUEST_TYPE == prevTRC.TELEGRAM_REQUEST_TYPE)
                {
                    switch (req.TELEGRAM_REQUEST_TYPE)
                    {
                        case TelegramRequestTypeEnum.AddContactTelegramyar:
                            if (req.MOBILE == prevTRC.MOBILE)
                                return true;
                            break;
                        case TelegramRequestTypeEnum.AddRobotContact:
                            break;
                        case TelegramRequestTypeEnum.SendSMR:
                        case TelegramRequestTypeEnum.SendWBR:
                            break;
                        case TelegramRequestTypeEnum.SendTelegramRobotText:
                            if (req.STRING_TEXT == prevTRC.STRING_TEXT)
                                return true;
                            break;
                        case TelegramRequestTypeEnum.SendTelegramyarImage:
                        case TelegramRequestTypeEnum.SendTelegramyarDocument:
                            if (req.STRING_TEXT == prevTRC.STRING_TEXT)
                                return true;
                            break;
                    }
                    return false;
                }
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// ارسال تصویر و متن به مخاطب
        /// </summary>
        private void SendRobotImageAsync(TelegramRequestsClass req)
        {

            // Sends the file as a document, with the text as caption, to the person's bot chat and
            // blocks on .Result. When a message comes back, the request is marked sent with the
            // server time and a log row and a message-reference row are written. On any exception
            // only LAST_ERROR is set, so the status stays as it was.
            try
            {
                personClass pc = new personClass();
                pc.select(req.PERSON_ID);

                telegramMessageReferenceClass tmr = new telegramMessageReferenceClass();
                telegramLogClass tlc = new telegramLogClass();
                // IsPersonExistForRobot reloads pc and marks the request failed when the person is
                // missing or has no positive chat ID.
                if (!IsPersonExistForRobot(req.PERSON_ID, req, ref pc))
                {
                    return;
                }

                Telegram.Bot.Types.ReplyMarkups.IReplyMarkup keyBoardm = null;
                operationTypeEnum operationType = (operationTypeEnum)(-1);
                // A keyboard type of -1 means no keyboard, so keyBoardm stays null and
                // operationType stays -1. Only ReplyToFOS sets the operation type, to sendToPOS,
                // which the message reference then stores.
                if ((int)req.TELEGRAM_KEYBOARD_TYPE != -1)
                {
                    keyBoardm = TelegramUtils.keyboards[req.TELEGRAM_KEYBOARD_TYPE];
                    if (req.TELEGRAM_KEYBOARD_TYPE == TelegramKeyboardTypeEnum.ReplyToFOS)
                        operationType = operationTypeEnum.sendToPOS;
                }

                // The upload carries only the file name, not the full path.
                System.IO.FileStream fs = System.IO.File.OpenRead(req.TELEGRAM_FILE_TO_SEND_PATH);
                FileToSend fileToSend = new FileToSend(System.IO.Path.GetFileName(req.TELEGRAM_FILE_TO_SEND_PATH), fs);
                Telegram.Bot.Types.Message msg = telegram.Bot.SendDocumentAsync(
                    chatId: pc.CHAT_ID,
                    document: fileToSend,
                    caption: req.STRING_TEXT,
                    disableNotification: false,
                    replyToMessageId: 0,
                    replyMarkup: keyBoardm).Result;

                if (msg != null)
                {
                    req.updateColumn(req.ID, TelegramRequestsEnum.TELEGRAM_REQUEST_STATUS.ToString(), (int)TelegramRequestStatusEnum.SEND);
                    req.updateColumn(req.ID, TelegramRequestsEnum.DONE_DATE.ToString(), dataBaseUtils.get_server_current_dateTime(""));

                    // The log row records the outgoing message with status delivered and the date
                    // from Telegram's reply.
                    tlc.insert(config.TELEGRAM_BOT_TOKEN,
                       telegram.BotName,
                       telegram.BotID,
                       msg.Chat.Id,
                       (int)msg.Type,
                       smsTypeEnum.TelegramOut,
                       msg.Text,
                       "",
                       BELNOREL.SMS.smsStatusEnum.delivered,
                       msg.Date);


                    // Links the sent message ID and chat to the request's REF_ID, REF_TYPE and
                    // operation type.
                    tmr.insert(
                        compID: pc.ID,
                       chatID: pc.CHAT_ID,
                       MessageId: msg.MessageId,
                       refID: req.REF_ID,
                       refType: req.REF_TYPE,
                       operationType: operationType,
                       messageDate: msg.Date);
                }
            }
            catch (Exception ex)
            {
                req.updateColumn(req.ID, TelegramRequestsEnum.LAST_ERROR.ToString(), "Telegram Error: " + ex.Message);
            }

        }

        /// <summary>
        /// Follows the same flow as the image sender but sends a plain text message.
        /// ParseMode.Default sends the text with no parse mode.
        /// </summary>
        private void SendRobotTextAsync(TelegramRequestsClass req)
        {
            try
            {
                personClass pc = new personClass();
                telegramMessageReferenceClass tmr = new telegramMessageReferenceClass();
                telegramLogClass tlc = new telegramLogClass();
                if (!IsPersonExistForRobot(req.PERSON_ID, req, ref pc))
                {
                    return;
                }

                Telegram.Bot.Types.ReplyMarkups.IReplyMarkup keyBoardm = null;
                operationTypeEnum operationType = (operationTypeEnum)(-1);
                if ((int)req.TELEGRAM_KEYBOARD_TYPE != -1)
                {
                    keyBoardm = TelegramUtils.keyboards[req.TELEGRAM_KEYBOARD_TYPE];
                    if (req.TELEGRAM_KEYBOARD_TYPE == TelegramKeyboardTypeEnum.ReplyToFOS)
                        operationType = operationTypeEnum.sendToPOS;
                }

                // IsPersonExistForRobot already required CHAT_ID > 0, so this check holds whenever
                // it is reached.
                if (pc.CHAT_ID != -1 && pc.CHAT_ID != 0)
                {
                    Telegram.Bot.Types.Message msg = telegram.Bot.SendTextMessageAsync(
                    chatId: pc.CHAT_ID,
                    text: req.STRING_TEXT,
                    parseMode: ParseMode.Default,
                    disableWebPagePreview: false,
                    disableNotification: false,
                    replyToMessageId: 0,
                    replyMarkup: keyBoardm).Result;

                    if (msg != null)
                    {
                        req.updateColumn(req.ID, TelegramRequestsEnum.TELEGRAM_REQUEST_STATUS.ToString(), (int)TelegramRequestStatusEnum.SEND);
                        req.updateColumn(req.ID, TelegramRequestsEnum.DONE_DATE.ToString(), dataBaseUtils.get_server_current_dateTime(""));

                        tlc.insert(config.TELEGRAM_BOT_TOKEN,
                           telegram.BotName,
                           telegram.BotID,
                           msg.Chat.Id,
                           (int)msg.Type,
                           smsTypeEnum.TelegramOut,
                           msg.Text,
                           "",
                           BELNOREL.SMS.smsStatusEnum.delivered,
                           msg.Date);


                        tmr.insert(
                            compID: pc.ID,
                           chatID: pc.CHAT_ID,
                           MessageId: msg.MessageId,
                           refID: req.REF_ID,
                           refType: req.REF_TYPE,
                           operationType: operationType,
                           messageDate: msg.Date);
                    }
                }
            }
            catch (Exception ex)
            {
                req.updateColumn(req.ID, TelegramRequestsEnum.LAST_ERROR.ToString(), "Telegram Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the person by req.PERSON_ID into pc and checks that a positive CHAT_ID is stored.
        /// Either failure marks the request SEND_WITH_ERROR with its own LAST_ERROR text and
        /// returns false, so the caller returns without sending.
        /// </summary>
        private bool IsPersonExistForRobot(int personID, TelegramRequestsClass req, ref personClass pc)
        {
            if (!pc.select(req.PERSON_ID))
            {
                req.updateColumn(req.ID, TelegramRequestsEnum.TELEGRAM_REQUEST_STATUS.ToString(), (int)TelegramRequestStatusEnum.SEND_WITH_ERROR);
                req.updateColumn(req.ID, TelegramRequestsEnum.LAST_ERROR.ToString(), "این مشتری در لیست مشتریان شما قرار ندارد");
                return false;
            }
            if (!(pc.CHAT_ID > 0))
            {
                req.updateColumn(req.ID, TelegramRequestsEnum.TELEGRAM_REQUEST_STATUS.ToString(), (int)TelegramRequestStatusEnum.SEND_WITH_ERROR);
                req.updateColumn(req.ID, TelegramRequestsEnum.LAST_ERROR.ToString(), "این مشتری عضو ربات نیست");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends through the TL client account rather than the bot, addressing the user found by
        /// mobile number. If CheckIfUSerExist returns false, it has already marked the request; a
        /// user that is still null returns with the request unchanged. Nothing is caught here, so a
        /// failure ends the worker's run.
        /// </summary>
        private void SendTelegramyarText(TelegramRequestsClass req)
        {
            if (telegram.InitTelegramyarAsync() != null)
            {
                TLUser user = telegram.FindUser(req.MOBILE);

                if (!CheckIfUSerExist(ref user, req))
                    return;

                if (user == null)
                    return;
                // With HAS_TELEGRAM_SIGNATURE set and a non-blank signature, the signature follows
                // a line holding one space. For example, text Hi with signature Shop becomes Hi,
                // CRLF, a space, CRLF, then Shop.
                var result = telegram.Client.SendMessageAsync(
                new TLInputPeerUser() { UserId = user.Id },
                req.STRING_TEXT +
                ((req.HAS_TELEGRAM_SIGNATURE && !string.IsNullOrWhiteSpace(config.TELEGRAM_SIGNATURE)) ?
                "\r\n \r\n" + config.TELEGRAM_SIGNATURE : "")).Result;
                req.updateColumn(req.ID, TelegramRequestsEnum.TELEGRAM_REQUEST_STATUS.ToString(), (int)TelegramRequestStatusEnum.SEND);
                req.updateColumn(req.ID, TelegramRequestsEnum.DONE_DATE.ToString(), dataBaseUtils.get_server_current_dateTime(""));
            }
        }

        /// <summary>
        /// Uploads the file with the TL client and sends it either as a photo or as a document
        /// carrying a filename attribute and a MIME type taken from the file name, each captioned
        /// with STRING_TEXT. hasError and isDone record the outcome for the finally block. On
        /// failure the request is marked failed with the error text and time, then the exception
        /// goes on to the worker loop.
        /// </summary>
        private void SendTelegramyarImageOrDocument(TelegramRequestsClass req)
        {
            string exMessage = "";
            bool hasError = false;
            bool isDone = false;
            try
            {
                // An early return leaves both flags false, so the finally block writes no log
                // line.
                if (telegram.InitTelegramyarAsync() == null)
                    return;

                TLUser user = telegram.FindUser(req.MOBILE);
                if (!CheckIfUSerExist(ref user, req))
                    return;
                if (user == null)
                    return;

                var fileName = System.IO.Path.GetFileName(req.TELEGRAM_FILE_TO_SEND_PATH);
                TLAbsInputFile result1 =
                    TLSharp.Core.Utils.UploadHelper.UploadFile(telegram.Client, fileName,
                    new System.IO.StreamReader(req.TELEGRAM_FILE_TO_SEND_PATH)).Result;

                TLAbsUpdates result = null;
                if (req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.SendTelegramyarImage)
                    result = telegram.Client.SendUploadedPhoto(
                    peer: new TLInputPeerUser() { UserId = user.Id },
                    file: result1,
                    caption: req.STRING_TEXT).Result;
                else if (req.TELEGRAM_REQUEST_TYPE == TelegramRequestTypeEnum.SendTelegramyarDocument)
                {
                    TLDocumentAttributeFilename docAttr = new TLDocumentAttributeFilename();
                    docAttr.FileName = fileName;
                    TLVector<TLAbsDocumentAttribute> attrsDoc = new TLVector<TLAbsDocumentAttribute>();
                    attrsDoc.Add(docAttr);
                    result = telegram.Client.SendUploadedDocument(
                    peer: new TLInputPeerUser() { UserId = user.Id },
                    file: result1,
                    caption: req.STRING_TEXT,
                    mimeType: Mime.GetMimeType(System.IO.Path.GetFileName(req.TELEGRAM_FILE_TO_SEND_PATH)),
                    attributes: attrsDoc).Result;
                }



                // The upload and send results are not inspected, so finishing without an exception
                // counts as sent.
                req.updateColumn(req.ID, TelegramRequestsEnum.TELEGRAM_REQUEST_STATUS.ToString(), (int)TelegramRequestStatusEnum.SEND);
                req.updateColumn(req.ID, TelegramRequestsEnum.DONE_DATE.ToString(), dataBaseUtils.get_server_current_dateTime(""));
                isDone = true;
            }
            catch (Exception ex)
            {
                hasError = true;
                errorHandler.writeError(classEnum.telegramSendReceive,
                        subErrors.SendTelegramyarImageOrDocument,
                        ex);

                req.updateColumn(req.ID, TelegramRequestsEnum.TELEGRAM_REQUEST_STATUS.ToString(),
                    (int)TelegramRequestStatusEnum.SEND_WITH_ERROR);
                req.updateColumn(req.ID, TelegramRequestsEnum.LAST_ERROR.ToString(), ex.Message);
                req.updateColumn(req.ID, TelegramRequestsEnum.DONE_DATE.ToString(), dataBaseUtils.get_server_current_dateTime(""));
                exMessage = ex.Message;
                throw ex;
            }
            finally
            {
                // Runs on success, failure and early return alike. For droob_log requests that
                // were sent or failed, a timestamped result line is appended to the wrap-up log,
                // including the error text on failure.
                if (req.REF_TYPE == refTypeEnum.droob_log && (hasError || isDone))
                {
                    // One server time stamps the appended log line and, only on success,
                    // SEND_DATE.
                    DateTime dateNow = dataBaseUtils.get_server_current_dateTime("");
                    WrapupLogClass log = new WrapupLogClass();
                    log.select(req.REF_ID);
                    log.updateColumn(req.REF_ID, WrapupLogEnum.DESCRIPTION_LOG.ToString(),
                        log.DESCRIPTION_LOG + "\r\n" +
                        EmptyClass.GetLogTime(dateNow) + " - " +
                        (hasError ? "ارسال با خطا مواجه شد \r\n" : "ارسال شد ") + exMessage);
                    if (!hasError)
                        log.updateColumn(req.REF_ID, WrapupLogEnum.SEND_DATE.ToString(), dateNow);
                }
            }
        }

        /// <summary>
        /// بررسی وجود مشتری در لیست مشتریان و عضویت در تلگرام
        /// </summary>
        private bool CheckIfUSerExist(ref TLUser user, TelegramRequestsClass req)
        {
            // Acts only when user is null. It queues an AddContactTelegramyar request that copies
            // the original's person, file, keyboard, reference and future fields, imports it as a
            // contact, then searches the account's contacts for a Phone equal to MOBILE. A blank
            // first name falls back to the mobile number. It returns false only when the import
            // ran and no user was found, after marking the original request failed; if
            // ImportContact returns false, it returns true with user still null.
            try
            {
                if (user == null)
                {
                    //در صورت عدم وجود باید مشتری در لیست درخواست های تلگرامی اضافه شود تا پس از ایجاد به صورت استاندارد بتواند پیگیری شود
                    TelegramRequestsClass trcAdd = new TelegramRequestsClass();
                    int insertedReqID = trcAdd.insert(TelegramRequestTypeEnum.AddContactTelegramyar, "-نام " + req.FIRST_NAME + " " + req.LAST_NAME + " -موبایل " + req.MOBILE, string.IsNullOrWhiteSpace(req.FIRST_NAME) ? req.MOBILE : req.FIRST_NAME, req.LAST_NAME, req.MOBILE, "", TelegramRequestStatusEnum.NoStatus, req.PERSON_ID, req.TELEGRAM_FILE_TO_SEND_PATH, req.TELEGRAM_KEYBOARD_TYPE, req.REF_ID, req.REF_TYPE, req.IS_FUTURE, false, req.FUTURE_SEND_DATE);
                    // Reloads the inserted row so ImportContact reads it as stored.
                    trcAdd.select(insertedReqID);
                    if (ImportContact(trcAdd))
                    {
                        // Waits a random interval between 1 and 10, in ThreadHelper's unit, before
                        // reading contacts.
                        ThreadHelper.RandomSleep(1, 10);
                        var result1 = telegram.Client.GetContactsAsync().Result;
                        // Only entries whose exact type is TLUser are considered, and Phone must
                        // equal MOBILE character for character.
                        user = result1.Users.Where(x => x.GetType() == typeof(TLUser)).Cast<TLUser>().FirstOrDefault(x => x.Phone == req.MOBILE);
                        if (user == null)
                        {
                            req.updateColumn(req.ID, TelegramRequestsEnum.TELEGRAM_REQUEST_STATUS.ToString(), (int)TelegramRequestStatusEnum.SEND_WITH_ERROR);
                            req.updateColumn(req.ID, TelegramRequestsEnum.LAST_ERROR.ToString(), "ارسال پیام به این شماره مقدور نمی‌باشد. احتمالا عضو تلگرام نیست");
                            req.updateColumn(req.ID, TelegramRequestsEnum.DONE_DATE.ToString(), dataBaseUtils.get_server_current_dateTime(""));
                            return false;
                        }
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramSendReceive,
                        subErrors.CheckIfUSerExist,
                        ex);
                // The error is logged here and rethrown, so the worker loop also receives it.
                throw ex;
            }
        }

        /// <summary>
        /// در صورت عدم وجود مشتری در لیست مشتریان برای ارتباط نیاز است تا به لیست مخاطبان مشتری اضافه شود
        /// </summary>
        private bool ImportContact(TelegramRequestsClass req)
        {
            // Imports one contact with Replace set to true and blocks until the request finishes.
            // The imported-contacts reply is not read, so true is returned whether or not Telegram
            // matched the number; false comes only when InitTelegramyarAsync returns null.
            if (telegram.InitTelegramyarAsync() == null)
                return false;
            TelegramRequestsClass trc = new TelegramRequestsClass();
            bool result = true;

            var contact = new TeleSharp.TL.TLInputPhoneContact
            {
                FirstName = req.FIRST_NAME,
                LastName = req.LAST_NAME,
                Phone = req.MOBILE
            };
            var contacts = new TLVector<TLInputPhoneContact>();
            contacts.Add(contact);
            var importContact = new TeleSharp.TL.Contacts.TLRequestImportContacts()
            {
                Contacts = contacts,
                Replace = true
            };
            // Wait blocks this thread until the request completes, and a failed request surfaces
            // from Wait as an AggregateException that CheckIfUSerExist logs and rethrows.
            Task.Run(async () =>
            await telegram.Client.SendRequestAsync<TeleSharp.TL.Contacts.TLImportedContacts>(importContact)).Wait();
            return true;
        }

        /// <summary>
        /// Starts a queue run only while the worker is idle. Ticks that arrive while it is busy are
        /// dropped, not queued.
        /// </summary>
        private void reqTimer_Tick(object sender, EventArgs e)
        {
            if (!bgwRequest.IsBusy)
                bgwRequest.RunWorkerAsync();
        }

        private void dgvTelegramRequests_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Same local reset as the log grid, before applying per-column text and colours.
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);

            switch (e.Column.Name)
            {
                case "entryDate":
                    e.CellElement.Text = tools.miladiToShamsiString((DateTime)e.CellElement.Value);
                    break;
                case "doneDate":
                    // Done date is formatted only when the value is a DateTime; any other value
                    // keeps the cell's own content.
                    if (e.CellElement.Value is DateTime)
                        e.CellElement.Text = tools.miladiToShamsiString((DateTime)e.CellElement.Value);
                    break;
                case "telegramRequestType":
                    // Type and status codes are shown by name through trtem and trsem with their
                    // lists.
                    e.CellElement.Text = trtem.getName((TelegramRequestTypeEnum)e.CellElement.Value, trTypeList);
                    break;
                case "telegramRequestStatus":
                    e.CellElement.Text = trsem.getName((TelegramRequestStatusEnum)e.CellElement.Value, trStatusList);
                    // Sent rows turn light green, failed rows pale violet red, and every other
                    // status transparent.
                    if ((TelegramRequestStatusEnum)e.CellElement.Value == TelegramRequestStatusEnum.SEND)
                    {
                        e.CellElement.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else if ((TelegramRequestStatusEnum)e.CellElement.Value == TelegramRequestStatusEnum.SEND_WITH_ERROR)
                        e.CellElement.BackColor = System.Drawing.Color.PaleVioletRed;
                    else
                        e.CellElement.BackColor = System.Drawing.Color.Transparent;
                    break;
            }
        }

        private void btnTelegramRequestSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        private void frmTelegramSendReceive_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the search for whichever filter group holds focus. Both buttons call
            // search(), which reloads both grids either way.
            if (KeyTools.IsKey(Keys.Enter, e))
            {
                if (gpxTelegramRequestSearch.ContainsFocus)
                {
                    btnTelegramRequestSearch_Click(null, null);
                }
                else if (gpxBotSearch.ContainsFocus)
                {
                    btnSearch_Click(null, null);
                }
            }
        }

        private void btnRefreshRequests_Click(object sender, EventArgs e)
        {
            search();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the main keyboards on each tick. If the build throws, the previous
                // MainTelegramKeyboards value is kept and the error is logged.
                MainTelegramKeyboards = TelegramUtils.CreateMainTelegramKeyboard();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegramSendReceive, subErrors.TelegramKeyboardInitTimer, ex);
            }
        }

        private void btnRefreshTables_Click(object sender, EventArgs e)
        {
            // Toggles refreshTablesTimer and its icon. bgwRequest_DoWorkAsync checks this timer's
            // Enabled state before each row, so pausing also halts request sending.
            if (refreshTablesTimer.Enabled)
            {
                refreshTablesTimer.Stop();
                btnRefreshTables.Image = Properties.Resources.refresh_play_16x16_2;
            }
            else
            {
                refreshTablesTimer.Start();
                btnRefreshTables.Image = Properties.Resources.refresh_pause_25x25_1;
            }
        }

        /// <summary>
        /// راست کلیک موقع حذف رکورد مورد نظر
        /// </summary>
        private void dgvTelegramRequests_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Font = new System.Drawing.Font("Tahoma", 8.25F);

            // For data cells, the default menu is replaced by one Delete item whose Tag holds the
            // id of the first selected row, for RiDelete_Click to read.
            if (e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)
            {
                e.ContextMenu.Items.Clear();

                Telerik.WinControls.UI.RadMenuItem riDelete = new Telerik.WinControls.UI.RadMenuItem();
                riDelete.Text = "حذف";
                riDelete.Click += RiDelete_Click;
                riDelete.Tag = dgvTelegramRequests.SelectedRows[0].Cells["id"].Value;

                e.ContextMenu.Items.Add(riDelete);
            }
        }
    }
}
