/*
 * Runs a Telegram bot conversation for registration, order submission, account balance, canned
 * replies and invoice confirmation, keeping the progress of each chat in a telegram detail row
 * whose LAST_STAGE decides how the next message is read. The constructor attaches two async void
 * event handlers to the bot client. Each handler unwraps its event and awaits a Task-returning
 * worker, and any exception that worker rethrows is written to the error handler. Every incoming
 * message or callback is first logged with telegramLogClass.insert. For documents, the returned
 * log id is passed to saveDocument, which writes the stored file path and thumbnail onto that same
 * log row so HandleMessage can read them back and attach the file to the pending order item. Stage
 * changes are written with tdc.updateColumn and take effect on the next message, because each
 * message reloads the detail row by chat id.
 */
using WelsaNex.Business;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.Telegram.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using toolsSpace;
using Telegram.Td.Api;

namespace BELNOREL.Telegram
{
    /// <summary>
    /// Implements IMessageHandler over one TelegramSocialClient. All per-conversation data lives in
    /// database rows loaded afresh for each event. The fields hold only the client, the shared
    /// reply keyboard, fixed texts, the loaded configuration and the optional alert sink.
    /// </summary>
    public class TelegramBotManager:IMessageHandler
    {
        /// <summary>
        /// Backing field for Bot. Both the field and the property are used to send replies, and
        /// they always refer to the same client.
        /// </summary>
        private TelegramSocialClient bot = null;
        private Random rand = new Random();
        /// <summary>
        /// Built once in the constructor and reused as the reply markup whenever a reply should
        /// return the user to the main menu.
        /// </summary>
        public ReplyMarkup MainTelegramKeyboards = null;
        /// <summary>
        /// Composed at field initialization from TelegramUtils.stringDict, so the command words it
        /// lists always match the commands HandleMessage tests for. It is sent for /help and again
        /// when the user closes the rejection-ticket conversation.
        /// </summary>
        private string HelpString = "🌷🌷🌷 \r\n" + TelegramUtils.stringDict[stringEnum.StartOperation] + " - شروع به کار ربات\r\n" + TelegramUtils.stringDict[stringEnum.SendOrderOperation] + " - ارسال سفارش\r\n"+ TelegramUtils.stringDict[stringEnum.AccountBalanceOperation] +" - مانده حساب من\r\n\r\nطراحی و اجرا: نرم‌افزار چاپیار @example_support" ;
        /// <summary>
        /// Generic reply used when a text, photo or document does not fit the chat's current stage.
        /// </summary>
        private string CanNotProcess = "❌ متن ارسال قابل پردازش نیست /help";
        /// <summary>
        /// Loaded in the constructor when _selectConfig is true. It supplies DEFAULTSTOREID for the
        /// order item created by the send-order command, and TELEGRAM_LOCAL_FILE_PATH and
        /// TELEGRAM_FOLDERING_TYPE for saveDocument.
        /// </summary>
        private configurationClass config = new configurationClass();

        /// <summary>
        /// Optional desktop alert sink set through AlertManager after construction. The
        /// registration, new-order and rejection alerts call it with ?., so those alerts are simply
        /// skipped when it is null.
        /// </summary>
        private IAlertManager alertManager = null;
        /// <summary>
        /// Replacing the client through this setter does not move the event subscriptions. They
        /// stay on the instance passed to the constructor, so that instance keeps delivering events
        /// to this manager.
        /// </summary>
        public TelegramSocialClient Bot
        {
            get { return bot; }
            set { bot = value; }
        }

        /// <summary>
        /// Not set by the constructor, so callers assign it after creating the manager if they want
        /// alerts to appear.
        /// </summary>
        public IAlertManager AlertManager
        {
            get { return alertManager; }
            set { alertManager = value; }
        }

        /// <summary>
        /// Sets up the keyboard and configuration before subscribing to the bot events, so both are
        /// ready when the first event arrives. Passing false for _selectConfig skips the
        /// configuration load, and config then keeps the values of a freshly constructed
        /// configurationClass.
        /// </summary>
        public TelegramBotManager(TelegramSocialClient _bot,bool _selectConfig = true)
        {
            Bot = _bot;
            MainTelegramKeyboards = TelegramUtils.CreateMainTelegramKeyboard();

            if(_selectConfig) config.select(false, true);
            // From here on, every new message and every callback-button press on the client runs
            // through this manager.
            Bot.OnReceiveNewMessage += Bot_OnReceiveNewMessage;
            Bot.OnReceiveNewCallbackQuery += Bot_OnReceiveNewCallbackQuery;
        }

        /// <summary>
        /// An async void handler cannot pass exceptions back to the event raiser. This is therefore
        /// where failures from HandleCallbackQuery, including the "not found" exception it throws
        /// on purpose, end up and get logged.
        /// </summary>
        private async void Bot_OnReceiveNewCallbackQuery(object sender, CallbackQueryArgs e)
        {
            try
            {
                UpdateNewCallbackQuery query = e.CallbackQuery;
                await HandleCallbackQuery(query);
            }
            catch(Exception ex)
            {
                ErrorHandler.writeError(ex);
            }
        }
        /// <summary>
        /// Handles an inline-button press on a message the bot sent about an order. It finds the
        /// order through the telegramMessageReference row keyed by chat id and message id. An
        /// Accepted payload marks the order acceptedBuySalesMan and raises an alert. A NotAccepted
        /// payload marks it noteAcceptabeBuySaleMan and moves the chat to waitForTicketDescription
        /// with pishFactorID set to the order id, so the user's next text is taken by HandleMessage
        /// as the reason for the rejection.
        /// </summary>
        private async Task HandleCallbackQuery(UpdateNewCallbackQuery query)
        {
            try
            {
                // Each callback builds its own record objects, and the select calls below fill
                // them from the database for this chat only.
                telegramMessageReferenceClass tmrc = new telegramMessageReferenceClass();
                orderClass oc = new orderClass();
                personClass pc = new personClass();
                PersonSMSMobilesClass psc = new PersonSMSMobilesClass();
                telegramLogClass tlc = new telegramLogClass();
                telegramDetailClass tdc = new telegramDetailClass();
                telegramRegisterationClass trc = new telegramRegisterationClass();
                // A null query ends the method before any database or network work is done.
                if (query == null ) return;

                UpdateNewCallbackQuery cbQuery = query;

                // The callback carries only chat and message ids, so the original message is
                // fetched to obtain its text, type and date for the log. If the message cannot be
                // fetched, the method ends without a reply.
                Message message = await Bot.GetMessage(cbQuery.ChatId, cbQuery.MessageId);
                if (message == null) return;

                string msgText = message.GetMessageText();
                // message.Date is in Unix seconds. FromUnixTimeSeconds(...).DateTime gives the UTC
                // wall-clock time with Kind Unspecified; for example, 0 becomes 1970-01-01 00:00.
                DateTime msgDate = DateTimeOffset.FromUnixTimeSeconds(message.Date).DateTime;
                MessageTypeEnum msgType = message.GetMessageType();
                // The callback is logged as an input with status received, using the fetched
                // message's chat id, text and type.
                int tlcID = tlc.insert(Bot.BotToken, Bot.MyProfileName, Bot.MyProfile.Id, message.ChatId, (int)msgType, smsTypeEnum.input, msgText, "", BELNOREL.Enums.smsStatusEnum.received, msgDate);

                bool hasPC = false;
                // hasPC becomes true only when a PersonSMSMobiles row maps this chat id to a
                // person and that person then loads. pc supplies NAME_COMPANY_TEL for the
                // acceptance alert.
                if (psc.SelectByChatID(message.ChatId))
                    hasPC = pc.select(psc.PERSON_ID, true,false);

                // Loads the chat's stage record. Its ID is the target of the stage and
                // pishFactorID updates in the NotAccepted branch.
                bool hasTelegramDetail = tdc.selectRelToColumnSingle(telegramDetailEnum.chatID.ToString(), message.ChatId);
                // A chat waiting for manager approval (validNumber) gets a reminder for any input
                // other than the start command. Processing then continues rather than returning.
                if (hasTelegramDetail && msgText != TelegramUtils.stringDict[stringEnum.StartOperation])
                {
                    if (tdc.LAST_STAGE == StageEnum.validNumber)
                    {
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("بعد از تایید مدیر می‌توانید از سیستم استفاده کنید. چنانچه مایل به تغییر اطلاعات خود هستید با استفاده از عملگر "+ TelegramUtils.stringDict[stringEnum.StartOperation] + " مجددا ثبت نام کنید"), -1, false, false, new ReplyMarkupRemoveKeyboard());
                    }
                }
                bool hasTelegramRegisteration = trc.selectRelToColumnSingle(telegramRegisterationEnum.chatID.ToString(), message.ChatId);

                long chatID = cbQuery.ChatId;
                long messageID = cbQuery.MessageId;
                // Only messages recorded in the reference table can be confirmed. REF_ID there is
                // the order id, and OPERATION_TYPE says what kind of record it points to.
                if(tmrc.selectByChatIDMEssageID(chatID, messageID))
                {
                    // Reference rows of other operation types match but cause no reply or update.
                    if (tmrc.OPERATION_TYPE == operationTypeEnum.order)
                    {
                        int _orderID = tmrc.REF_ID;
                        CallbackQueryPayloadData payloadData = cbQuery.Payload as CallbackQueryPayloadData;
                        // The button payload bytes are decoded as UTF-8 and compared exactly with
                        // the Accepted and NotAccepted texts. Any other payload leaves the order
                        // untouched.
                        string receivedData = System.Text.Encoding.UTF8.GetString(payloadData.Data);
                        if(receivedData == TelegramUtils.stringDict[stringEnum.Accepted])
                        {
                            oc.updateColumn(tmrc.REF_ID, orderEnum.TelegramStatus.ToString(), TelegramStatusEnum.acceptedBuySalesMan);
                            // The confirmation is sent as a reply to the button's own message
                            // (messageID) and removes the custom keyboard.
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("فاکتور شماره "+ tmrc.REF_ID+" تایید شد"), messageID, false, false, new ReplyMarkupRemoveKeyboard());

                            string alert = "فاکتور شماره " + tmrc.REF_ID + " تایید شد"+ System.Environment.NewLine+"ارسالی از طرف: "+ pc.NAME_COMPANY_TEL;
                            AlertManager.ShowAlert(alert, "تاییدیه تلگرامی", 20, contentImage:Resources.telegram_32x32_1);
                        }
                        else if(receivedData == TelegramUtils.stringDict[stringEnum.NotAccepted])
                        {
                            oc.updateColumn(tmrc.REF_ID, orderEnum.TelegramStatus.ToString(), TelegramStatusEnum.noteAcceptabeBuySaleMan);
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("چرا این فاکتور مورد تایید شما نیست؟ لطفا دلیل خود را شرح داده و ارسال کنید."), messageID, false, false, new ReplyMarkupRemoveKeyboard());

                            // The stage is written before pishFactorID. Both must be set before
                            // the user's next text arrives, because the waitForTicketDescription
                            // branch reads PISH_FACTOR_ID to name the ticket.
                            tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.waitForTicketDescription);
                            tdc.updateColumn(tdc.ID, telegramDetailEnum.pishFactorID.ToString(), tmrc.REF_ID);

                        }
                    }
                }
                else
                {
                    // If no reference row exists, the user is told the invoice was not found and
                    // gets the main keyboard back. The exception that follows carries the chat and
                    // message ids into the error log through Bot_OnReceiveNewCallbackQuery.
                    await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("این فاکتور پیدا نشد!"), -1, false, false, MainTelegramKeyboards);
                    throw new Exception($"ChatID = {chatID} AND MessageID = {messageID} not found."); ;
                }
                
            }
            catch(Exception ex)
            {
                // Rethrown so the async void event handler is the single place where callback
                // failures are logged.
                throw ex;
            }
        }
        /// <summary>
        /// Mirrors the callback handler: it unwraps the update's message, awaits HandleMessage and
        /// logs anything HandleMessage rethrows.
        /// </summary>
        private async void Bot_OnReceiveNewMessage(object sender, MessageArgs e)
        {
            try
            {
                Message message = e.Message.Message;
                await HandleMessage(message);
            }
            catch(Exception ex)
            {
                ErrorHandler.writeError(ex);
            }
        }

        /// <summary>
        /// Dispatches one incoming message. Text is matched against command words in a fixed order
        /// (start, help, send order, no more files, cancel, balance, canned keyboard texts) before
        /// the chat's stage is consulted. A text containing a command word therefore always runs
        /// that command, even in the middle of a stage; for example, a description that contains
        /// the help word shows the help text instead of being saved. Canned replies come from
        /// telegramKeyboars rows whose keyboardText equals the message, sending FILE_TO_SEND as a
        /// photo when it is set. Photos and documents are handled by stage alone.
        /// </summary>
        private async Task HandleMessage(Message message)
        {
            try
            {
                personClass pc = new personClass();
                PersonSMSMobilesClass psc = new PersonSMSMobilesClass();
                telegramLogClass tlc = new telegramLogClass();
                telegramDetailClass tdc = new telegramDetailClass();
                telegramRegisterationClass trc = new telegramRegisterationClass();
                telegramKeyboarsClass tkc = new telegramKeyboarsClass();
                // Messages with IsOutgoing set are skipped, so the bot never reacts to messages it
                // sent itself.
                if (message == null || message.IsOutgoing) return;
                string msgText = message.GetMessageText();
                // Same conversion as in the callback path: Unix seconds to the UTC wall-clock
                // time.
                DateTime msgDate = DateTimeOffset.FromUnixTimeSeconds(message.Date).DateTime;
                MessageTypeEnum msgType = message.GetMessageType();
                
                GlobalLogHelper.AddLog($"Receive a message from robot: text: {msgText}, date: {msgDate}, msgType: {msgType.ToString()}");

                // The returned log id (tlcID) is the row saveDocument later updates with the file
                // path and thumbnail. MyProfile?.Id ?? -1 logs -1 when the bot profile is not
                // loaded.
                int tlcID =tlc.insert(Bot.BotToken, Bot.MyProfileName, Bot.MyProfile?.Id??-1, message.ChatId, (int)msgType, smsTypeEnum.input, msgText, "", BELNOREL.Enums.smsStatusEnum.received, msgDate);
                GlobalLogHelper.AddLog($"New log added with the id of {tlcID}");
                bool hasPC = false;
                // Recomputed for every message. The send-order and balance commands pass it to
                // CheckHasPCAsync, and pc.ID becomes the customer of new orders and tickets.
                if (psc.SelectByChatID(message.ChatId))
                    hasPC = pc.select(psc.PERSON_ID, true,false);

                // When no detail row exists, tdc keeps the values of a new telegramDetailClass,
                // and every LAST_STAGE test below compares against those.
                bool hasTelegramDetail = tdc.selectRelToColumnSingle(telegramDetailEnum.chatID.ToString(), message.ChatId);


                // While the chat waits for manager approval, any input except the start command
                // first gets this reminder. The message is still dispatched afterwards.
                if (hasTelegramDetail && msgText != TelegramUtils.stringDict[stringEnum.StartOperation])
                {
                    if(tdc.LAST_STAGE == StageEnum.validNumber)
                    {
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("✍️بعد از تایید مدیر می‌توانید از سیستم استفاده کنید. چنانچه مایل به تغییر اطلاعات خود هستید با استفاده از عملگر " + TelegramUtils.stringDict[stringEnum.StartOperation] + " مجددا ثبت نام کنید"), -1, false, false, new ReplyMarkupRemoveKeyboard());
                    }
                }

                        // Loads the registration row so that the waitingForRegister and
                        // waitingForRegisterDescription branches can update it through trc.ID.
                        bool hasTelegramRegisteration = trc.selectRelToColumnSingle(telegramRegisterationEnum.chatID.ToString(), message.ChatId);


                if (message.GetMessageType() == MessageTypeEnum.TextMessage)
                {
                    // Shows the typing indicator and waits 500 ms before any text reply is worked
                    // out.
                    await Bot.SendChatAction(message.ChatId, new ChatActionTyping());
                    await Task.Delay(500);

                    // A known person is only told they are already signed in. Otherwise
                    // registration starts at insertMobileNumber. This is the only place a detail
                    // row is inserted, so the stage-based branches further down need the start
                    // command to have been sent at least once.
                    if (msgText.StartsWith(TelegramUtils.stringDict[stringEnum.StartOperation]))
                    {
                        if (hasPC)
                        {
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("🙏 شما وارد سیستم شده‌اید. با استفاده از دستور /help می‌توانید عملکردهای مختلف را مشاهده کنید و متناسب با آن به ادامه عملیات بپردازید\r\n./."), -1, false, false, MainTelegramKeyboards);
                        }
                        else
                        {
                            await bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("🌷با تشکر از انتخاب شما 🌷. برای شروع کار با ربات نیاز است تا ثبت نام کنید. \r\n📱 لطفا شماره موبایل خود را وارد کرده و ارسال کنید \r\n./."), -1, false, false, new ReplyMarkupRemoveKeyboard());
                            // An existing detail row is reused and only its stage is reset, so
                            // re-sending the start command restarts registration without a
                            // duplicate row.
                            if (hasTelegramDetail)
                            {
                                tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.insertMobileNumber);
                            }
                            else
                            {
                                tdc.insert(Bot.BotToken, Bot.MyProfileName, Bot.MyProfile.Id, message.ChatId, StageEnum.insertMobileNumber);
                            }
                        }
                    }
                    else if (msgText.StartsWith("/help") || msgText.Contains(TelegramUtils.stringDict[stringEnum.Help]))
                    {
                        // Matches either a text starting with "/help" or any text containing the
                        // Help word.
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(HelpString), -1, false, false, MainTelegramKeyboards);
                    }
                    else if (msgText.StartsWith(TelegramUtils.stringDict[stringEnum.SendOrderOperation]) || msgText.Contains(TelegramUtils.stringDict[stringEnum.SendOrder]))
                    {
                        //ارسال سفارش
                        if (await CheckHasPCAsync(hasPC, message.ChatId) == false) return;
                        // Starts an order. The chat goes to addFile, then an order header (sales
                        // type, server time, customer pc.ID, TelegramStatus Added) and one order
                        // item in config.DEFAULTSTOREID are inserted. Their ids are stored on the
                        // detail row, and both the file-upload and cancel steps rely on them.
                        tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.addFile);
                        orderClass oc = new orderClass();
                        // Positional arguments fill the header with zero, empty and false
                        // defaults. The three server-time arguments are fetched separately, so
                        // they can differ slightly from one another.
                        int orderID = oc.insert("0", orderTypeEnum.sales, true, "", BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime(), BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime(), pc.ID, "", "ثبت شده از طریق تلگرام",BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime(), "", true, "", "", "", false, 0, 0, 0, 0, 0,0,0,0, -1, 0, 0, 0, 0, false, 0, 0, false, "", TelegramStatusEnum.Added, true, InquiryStatusEnum.Initiator);
                        orderItemsClass oic = new orderItemsClass();
                        // A single placeholder item is created per order. Every document uploaded
                        // later is attached to it through pishOrderItemID rather than becoming a
                        // separate item.
                        int orderItemID = oic.insert(orderID, orderTypeEnum.sales, config.DEFAULTSTOREID, -1, -1, -1, -1, "", decimal.Zero, decimal.Zero, decimal.Zero, -1, decimal.Zero,
                            decimal.Zero, decimal.Zero, false, 0, 0, -1, -1, false, "", BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime(), decimal.Zero, decimal.Zero, decimal.Zero,
                            decimal.Zero, decimal.Zero, 0, false, -1, "", decimal.Zero, decimal.Zero, false, decimal.Zero, decimal.Zero, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID, -1, false,
                            decimal.Zero, StuffTypeEnum.Initiator, -1, 0, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero);
                        // These stored ids are what the cancel branch deletes and what the
                        // description branch updates. Starting a new order simply overwrites them.
                        tdc.updateColumn(tdc.ID, telegramDetailEnum.pishFactorID.ToString(), orderID);
                        tdc.updateColumn(tdc.ID, telegramDetailEnum.pishOrderItemID.ToString(), orderItemID);
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(@"
🎯نحوه ارسال سفارش:
1️⃣- آپلود فایل سفارش ( تا اتمام آپلود فایل باید صبر کنید.) :: چنانچه چندین فایل دارید پس از آپلود فایل اول فایل های بعدی را آپلود کنید.
👈🏻 دقت کنید: تا پردازش کامل فایل‌ها باید صبر کنید...
⛔️ فایلهای تصویری خود را بصورت uncompressed (غیرفشرده) ارسال کنید.
⛔️ با توجه به محدودیت‌های ربات تلگرامی امکان ارسال فایل بیشتر از ۲۰ مگ وجود ندارد. برای ارسال اینگونه فایل‌ها آن‌ها را با نرم‌افزارهای فشرده ساز مثل winrar به بخش‌های ۲۰ مگابایتی فشرده کرده و ارسال نمایید.
2️⃣- پس از آنکه همه فایل‌های خود را ارسال کردید، بر روی دکمه """ + TelegramUtils.stringDict[stringEnum.IdontHaveFile] + @""" کلیک کنید.
3️⃣ - سپس توضیحات سفارش را بصورت دقیق وارد کرده و ارسال نمایید.
4️⃣ - پس از دریافت کد رهگیری، سفارش شما با موفقیت در سیستم ثبت شده است.
💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است.
./.
"), -1, false, false, new ReplyMarkupRemoveKeyboard());
                        // keyboardNoFile offers the commands that end file upload or cancel the
                        // order, which are the two ways out of addFile.
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("🏞 فایل مورد نظر خود را ارسال کنید" + Environment.NewLine + "چنانچه فایل دیگری ندارید " + TelegramUtils.stringDict[stringEnum.IdontHaveFileOperation] + " را ارسال کنید و برای انصراف از ثبت سفارش " + TelegramUtils.stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید"+Environment.NewLine+"./."), -1, false, false, TelegramUtils.keyboardNoFile);

                    }
                    else if (msgText.Contains(TelegramUtils.stringDict[stringEnum.IdontHaveFile]) || msgText.StartsWith(TelegramUtils.stringDict[stringEnum.IdontHaveFileOperation]))
                    {
                        //من فایلی برای آپلود ندارم
                        if (tdc.LAST_STAGE == StageEnum.addFile)
                        {

                            // Only valid in addFile. The chat moves to waitForOrderDescription,
                            // where the next plain text becomes the order description; in any
                            // other stage the user is pointed to the send-order command.
                            tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.waitForOrderDescription);
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(@"
🙏 فایل‌های مورد نظر کامل دریافت شدند. توضیحات کار خود را بصورت دقیق وارد کرده و ارسال نمایید تا فرآیند ثبت سفارش تکمیل شود.
💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است.
./.
"), -1, false, false, TelegramUtils.CancelSendOrderKeyBoard);
                        }
                        else
                        {
                            // Reached when the no-more-files command arrives outside addFile. No
                            // stage or order data changes.
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(@"
❌ متن ارسال قابل پردازش نیست. برای ارسال سفارش از دستور " + TelegramUtils.stringDict[stringEnum.SendOrderOperation] + @" استفاده کنید.
"), -1, false, false, MainTelegramKeyboards);
                        }
                    }

                    else if (msgText.Contains(TelegramUtils.stringDict[stringEnum.CancelSendOrder]) || msgText.StartsWith(TelegramUtils.stringDict[stringEnum.CancelSendOrderOperation]))
                    {
                        // Cancelling is accepted only while an order is in progress. The stage is
                        // cleared first, then the header and the item stored on the detail row are
                        // deleted by their ids.
                        if (tdc.LAST_STAGE == StageEnum.addFile || tdc.LAST_STAGE == StageEnum.waitForOrderDescription)
                        {
                            //فاکتور و آیتم ایجاد شده را حذف کنید
                            tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.emptyStages);
                            orderClass oc = new orderClass();
                            oc.delete(tdc.PISH_FACTOR_ID,false, true);
                            orderItemsClass oic = new orderItemsClass();
                            oic.delete(tdc.PISH_ORDER_ITEM_ID,false, true);
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(@"
❌ سفارش لغو شد. برای ارسال سفارش جدید " + TelegramUtils.stringDict[stringEnum.SendOrderOperation] + @" را ارسال کنید. با استفاده از /help می‌توانید عملگرهای مختلف ربات را مشاهده کنید
.
"), -1, false, false, MainTelegramKeyboards);
                        }
                        else
                        {
                            // Outside addFile and waitForOrderDescription there is nothing to
                            // cancel, so only a hint is sent.
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(@"
❌ متن ارسال قابل پردازش نیست. برای ارسال سفارش از دستور " + TelegramUtils.stringDict[stringEnum.SendOrderOperation] + @" استفاده کنید.
"), -1, false, false, MainTelegramKeyboards);
                        }

                    }
                    else if (msgText.StartsWith(TelegramUtils.stringDict[stringEnum.AccountBalanceOperation]) || msgText.Contains(TelegramUtils.stringDict[stringEnum.AccountBalance]))
                    {

                        //مانده حساب
                        if (await CheckHasPCAsync(hasPC, message.ChatId) == false) return;

                        transactionSanad_listClass tslc = new transactionSanad_listClass();

                        decimal retNum = decimal.Zero;
                        // Returns the formatted balance and also fills retNum through an out
                        // parameter. The reply uses the formatted string.
                        string Balance = pc.GetPersonAccountBalanceString(pc.ID, out retNum);
                        // The report date is the database server's current time converted to the
                        // Shamsi calendar by tools.miladiToShamsiString.
                        string AccountBalanceString = "💰 مانده حساب شما تا تاریخ "+ toolsSpace.tools.miladiToShamsiString(BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime(), false, true) + Environment.NewLine+Balance + Environment.NewLine + " می‌باشد " + Environment.NewLine+".";
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(AccountBalanceString), -1, false, false, MainTelegramKeyboards);
                    }
                    else if (tkc.selectRelToColumnSingle(telegramKeyboarsEnum.keyboardText.ToString(), msgText))
                    {
                        //پاسخ ساده به متن ها
                        
                        if(tkc.FILE_TO_SEND == "")
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(tkc.KEYBOARD_MESSAGE), -1, false, false, MainTelegramKeyboards);
                        else
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, new InputMessagePhoto(new InputFileLocal(tkc.FILE_TO_SEND),null,null,0,0, new FormattedText(tkc.KEYBOARD_MESSAGE,null),false,null,false), -1, false, false, MainTelegramKeyboards);
                    }
                    else
                    {

                        // Stage-based handling runs only for texts that matched no command. A chat
                        // without a detail row gets a generic hint and the method ends there.
                        if (!hasTelegramDetail)
                        {
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("🛠 مشکل در پردازش متن دریافتی. لطفا با استفاده از /help عملیات مورد نظر خود را انتخاب کنید"), -1, false, false, new ReplyMarkupRemoveKeyboard());
                            return;
                        }

                        else if (tdc.LAST_STAGE == StageEnum.insertMobileNumber)
                        {
                            // The stage is switched to verifyNumber before the number is stored.
                            // Any text is accepted as the number after passing through
                            // convertArabicToFarsiString, and the converted form is both stored
                            // and echoed back for confirmation.
                            tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.verifyNumber);
                            tdc.updateColumn(tdc.ID, telegramDetailEnum.mobileNumber.ToString(), toolsSpace.tools.convertArabicToFarsiString(msgText));
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("❓ آیا این شماره مورد تایید است؟ " + Environment.NewLine + " ☎️ " + toolsSpace.tools.convertArabicToFarsiString(msgText) + System.Environment.NewLine + "چنانچه مورد تایید است /yes و در غیر اینصورت /no را ارسال کنید" + System.Environment.NewLine + "./."), -1, false, false, TelegramUtils.YesNokeyboard);

                        }
                        else if (tdc.LAST_STAGE == StageEnum.verifyNumber)
                        {
                            // Only an exact match with the Yes text or the YesOperation command
                            // confirms the number. Any other text counts as "no" and returns the
                            // chat to insertMobileNumber.
                            if (msgText == TelegramUtils.stringDict[stringEnum.Yes] || msgText == TelegramUtils.stringDict[stringEnum.YesOperation])
                            {
                                // Existing registration rows for this chat id are deleted before
                                // the insert, which leaves one pending registration per chat. The
                                // new row starts with default(registerStateEnum) and is reloaded
                                // at the top of the next message so its ID can be updated.
                                trc.deleteRelToColumn(telegramRegisterationEnum.chatID.ToString(), message.ChatId);
                                trc.insert(Bot.BotToken, Bot.MyProfileName, Bot.MyProfile.Id, message.ChatId, tdc.MOBILE_NUMBER, "", "", default(registerStateEnum), msgDate);
                                string alert = "یک درخواست عضویت جدید تلگرامی از شماره "+ tdc.MOBILE_NUMBER+ " به ثبت رسید";
                                AlertManager?.ShowAlert(alert, "عضویت تلگرامی", 120, contentImage: Resources.telegram_32x32_1);
                                
                                // The next plain text is stored as the registrant's name.
                                tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.waitingForRegister);
                                await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("🙏شماره موبایل با موفقیت ثبت شد، لطفا نام و نام خانوادگی خود را بصورت دقیق وارد کنید"), -1, false, false, new ReplyMarkupRemoveKeyboard());
                            }
                            else
                            {
                                tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.insertMobileNumber);
                                await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("❗️ شماره خود را مجددا وارد کنید"), -1, false, false, new ReplyMarkupRemoveKeyboard());
                            }
                        }
                        else if (tdc.LAST_STAGE == StageEnum.waitingForRegister)
                        {
                            // Writes the name to the registration row loaded for this message,
                            // then asks for optional extra details.
                            trc.updateColumn(trc.ID, telegramRegisterationEnum.registerName.ToString(), msgText);
                            tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.waitingForRegisterDescription);

                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("🙏نام و نام خانوادگی شما با موفقیت ثبت شد، لطفا چنانچه توضیحات دیگری نیز دارید برای ما ارسال کنید. در غیر اینصورت منتظر تاییدیه مدیر باشید"), -1, false, false, new ReplyMarkupRemoveKeyboard());

                        }
                        else if (tdc.LAST_STAGE == StageEnum.waitingForRegisterDescription)
                        {
                            trc.updateColumn(trc.ID, telegramRegisterationEnum.description.ToString(), msgText);
                            // validNumber marks registration as finished and waiting for manager
                            // approval. From now on every input except the start command receives
                            // the reminder sent earlier in this method.
                            tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.validNumber);
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("🙏توضیحات ارسالی شما با موفقیت ثبت شد، لطفا منتظر تاییدیه مدیر باشید، بعد از تایید مدیر می‌توانید از سیستم استفاده کنید"), -1, false, false, new ReplyMarkupRemoveKeyboard());
                        }
                        else if(tdc.LAST_STAGE == StageEnum.validNumber)
                        {
                        }
                        else if(tdc.LAST_STAGE == StageEnum.waitForOrderDescription)
                        {
                            orderClass orc = new orderClass();
                            // The order is loaded before the updates. FARSI_ENTRY_DATE and
                            // TRACKING_CODE in the reply therefore come from this load, and the
                            // two updates below change only DESCRIPTION and TelegramStatus.
                            orc.select(tdc.PISH_FACTOR_ID, false, false);
                            // The description is replaced, not appended, with a fixed prefix
                            // followed by the user's text. The status then becomes
                            // descriptionWrited.
                            orc.updateColumn(tdc.PISH_FACTOR_ID, orderEnum.DESCRIPTION.ToString(), "توضیح تلگرامی: "+ msgText, false, returnID: false, showExceptionIfNotAffected: false);
                            orc.updateColumn(tdc.PISH_FACTOR_ID, orderEnum.TelegramStatus.ToString(), (int)TelegramStatusEnum.descriptionWrited, false, returnID: false, showExceptionIfNotAffected: false);


                            // Clearing the stage ends the order flow, and only after this is the
                            // user given the tracking code.
                            tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.emptyStages);
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(@"
🙏 توضیحات با موفقیت دریافت شد،
پیش فاکتور شما در تاریخ " + orc.FARSI_ENTRY_DATE + " به کد رهگیری " + orc.TRACKING_CODE.ToString() + @" به ثبت رسید
" +
"برای ارسال سفارش جدید "+ TelegramUtils.stringDict[stringEnum.SendOrderOperation] + @" را ارسال کنید. با استفاده از /help می‌توانید عملگرهای مختلف ربات را مشاهده کنید"), -1, false, false, MainTelegramKeyboards);

                            string alert = "پیش فاکتور در تاریخ " + orc.FARSI_ENTRY_DATE + " به کد رهگیری " + orc.TRACKING_CODE.ToString() + " به ثبت رسید";
                            AlertManager?.ShowAlert(alert, "سفارش جدید تلگرامی", 60, contentImage: Resources.telegram_32x32_1);

                        }
                        else if(tdc.LAST_STAGE == StageEnum.waitForTicketDescription)
                        {
                            // The NoIdontHave answer ends the rejection conversation. lastTicketID
                            // is reset to -1 so the next rejected invoice opens a new ticket, the
                            // chat gets the help text, and an alert names the rejected invoice.
                            if(msgText == TelegramUtils.stringDict[stringEnum.NoIdontHave])
                            {
                                tdc.updateColumn(tdc.ID, telegramDetailEnum.lastTicketID.ToString(),-1);
                                tdc.updateColumn(tdc.ID, telegramDetailEnum.lastStage.ToString(), (int)StageEnum.emptyStages);
                                await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(HelpString), -1, false, false, new ReplyMarkupRemoveKeyboard());
                                string alert = "فاکتور شماره " + tdc.PISH_FACTOR_ID.ToString()+ "مورد تایید نیست"+ System.Environment.NewLine+ "ارسالی از طرف: " + pc.NAME_COMPANY_TEL;
                                AlertManager?.ShowAlert(alert, "تاییدیه تلگرامی", 20, contentImage: Resources.telegram_32x32_1);
                            }
                            else
                            {

                                // The first rejection text for an invoice creates a ticket,
                                // because LAST_TICKET_ID is -1. Each later text before NoIdontHave
                                // adds another request to that same ticket. The chat stays in
                                // waitForTicketDescription until the user answers NoIdontHave.
                                int ticketID = tdc.LAST_TICKET_ID;
                                ticketTableClass ttc = new ticketTableClass();
                                if (ticketID == -1)
                                    ticketID = ttc.insert(pc.ID, "فاکتور شماره " + tdc.PISH_FACTOR_ID.ToString() + "مورد تایید نیست", TicketSubjectEnum.sales, ticketTypeEnum.Internal, ticketStatusEnum.WaitForAnswer, tdc.PISH_FACTOR_ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderID, tdc.ID, false);
                                ticketRequestsClass trqc = new ticketRequestsClass();
                                // Each request stores the invoice label followed by the user's
                                // text, with status noteAcceptabeBuySaleMan and the detail row id.
                                int ticketReqID = trqc.insert(ticketID, pc.ID, -1, ticketStatusEnum.WaitForAnswer, "فاکتور شماره " + tdc.PISH_FACTOR_ID.ToString() + "مورد تایید نیست" + Environment.NewLine + msgText, "", "", TelegramStatusEnum.noteAcceptabeBuySaleMan, tdc.ID);
                                tdc.updateColumn(tdc.ID, telegramDetailEnum.lastTicketID.ToString(), ticketID);
                                

                                // The reply joins the ticket id and the request id with a single
                                // letter between them.
                                await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("🙏 توضیحات شما به تیکت شماره "+ticketID +"ت"+ ticketReqID +" به ثبت رسید"), -1, false, false, new ReplyMarkupRemoveKeyboard());

                                await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("❓ توضیحات دیگری نیز برای افزودن دارید؟"), -1, false, false, TelegramUtils.NoIdontHaveKeyboard);
                                
                            }
                        }
                        else
                        {
                            // Any other stage, including emptyStages and addFile, gets the generic
                            // reply. In addFile a second message explains that only files are
                            // accepted there and offers the keyboardNoFile commands.
                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(CanNotProcess), -1, false, false, new ReplyMarkupRemoveKeyboard());
                            if(tdc.LAST_STAGE == StageEnum.addFile)
                            {
                                await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("❗️ لطفا فقط فایل ارسال کنید." + System.Environment.NewLine + "💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است." + System.Environment.NewLine + "چنانچه فایل دیگری ندارید " + TelegramUtils.stringDict[stringEnum.IdontHaveFileOperation] + " را ارسال کنید و برای انصراف از ثبت سفارش " + TelegramUtils.stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید"+@"
./."), -1, false, false, TelegramUtils.keyboardNoFile);
                            }
                        }
                    }
                }
                else if (message.GetMessageType() == MessageTypeEnum.PhotoMessage)
                {
                    // Compressed photos are never saved. In addFile the user is asked to resend
                    // the image uncompressed, which arrives as a document, and the order flow
                    // stays in addFile.
                    if (tdc.LAST_STAGE == StageEnum.addFile)
                    {
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("⚙فایل  در حال پردازش است. لطفا کمی صبر کنید ... "), -1, false, false, new ReplyMarkupRemoveKeyboard());
                        await Bot.SendChatAction(message.ChatId, new ChatActionTyping());
                        await Task.Delay(500);
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("❗️ فایل تصویری را در حالت فشرده ارسال نکنید. به توضیحات زیر توجه کنید."+System.Environment.NewLine+"."), -1, false, false, new ReplyMarkupRemoveKeyboard());
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(@"
https://docs.example/send-uncompressed

با توجه به توضیحات تصویر، در کامپیوتر (Desktop) و موبایل (mobile) نحوه ارسال تصویر در حالت غیر فشرده توضیح داده شده است.
توجه داشته باشید که تصویری که در حالت فشرده ارسال می‌شود دارای کیفیت پایین بوده و اصلا برای چاپ قابل قبول نیست.
با تشکر.
."), -1, false, false, new ReplyMarkupRemoveKeyboard());
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("فایل خود را در حالت غیر فشرده مجددا ارسال کنید.\r\nچنانچه فایل دیگری ندارید "+ TelegramUtils.stringDict[stringEnum.IdontHaveFileOperation] + " را ارسال کنید و برای انصراف از ثبت سفارش "+ TelegramUtils.stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید\r\n💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است.\r\n."), -1, false, false, TelegramUtils.keyboardNoFile);

                    }
                    else if (tdc.LAST_STAGE == StageEnum.waitForOrderDescription)
                    {
                        // In waitForOrderDescription only text is accepted, so a photo gets this
                        // reply and the stage is unchanged.
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("❌متن ارسالی قابل پردازش نیست، لطفا برای توضیحات فاکتور فقط متن ارسال کنید"), -1, false, false, new ReplyMarkupRemoveKeyboard());
                    }
                    else
                    {
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(CanNotProcess), -1, false, false, new ReplyMarkupRemoveKeyboard());
                    }
                }
                else if (message.GetMessageType() == MessageTypeEnum.DocumentMessage)
                {
                    // In addFile a document is downloaded and stored by saveDocument. Nothing is
                    // attached when it returns false, for example when the file exceeds the size
                    // limit and the user has already been told why.
                    if (tdc.LAST_STAGE == StageEnum.addFile)
                    {
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("⚙فایل  در حال پردازش است. لطفا کمی صبر کنید ... "), -1, false, false, new ReplyMarkupRemoveKeyboard());
                        //save the file
                        var ret = await saveDocument(message, tlcID, pc);
                        if (ret == true)
                        {
                            // saveDocument updated the log row through its own telegramLogClass
                            // instance, so the row is reloaded here to read MESSAGE_PICTURE_PATH
                            // and MESSAGE_PICTURE_THUMBNAIL.
                            tlc.select(tlcID);
                            orderItemFilesClass oifc = new orderItemFilesClass();
                            // The stored file is linked to the pending order item. The file name
                            // and extension are taken from the stored path, and the message text
                            // from the log row goes in as well.
                            oifc.insert(tdc.PISH_ORDER_ITEM_ID, Path.GetFileName(tlc.MESSAGE_PICTURE_PATH), tlc.MESSAGE_PICTURE_PATH, true, false, Path.GetExtension(tlc.MESSAGE_PICTURE_PATH),0,0,0,0,"",tlc.MESSAGE_PICTURE_THUMBNAIL, "",false, tlc.MESSAGE_TEXT, TelegramStatusEnum.Added);

                            await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("🙏 فایل "+ Path.GetFileName(tlc.MESSAGE_PICTURE_PATH) + " دریافت شد، فایل بعدی را ارسال کنید.\r\nچنانچه چند فایل با هم ارسال کرده‌اید، تا پردازش کامل فایل‌ها صبر کنید\r\n\r\nچنانچه فایل دیگری ندارید "+ TelegramUtils.stringDict[stringEnum.IdontHaveFileOperation] + " را ارسال کنید و برای انصراف از ثبت سفارش "+ TelegramUtils.stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید\r\n💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است.\r\n./."), -1, false, false, TelegramUtils.keyboardNoFile);
                        }
                    }
                    else if (tdc.LAST_STAGE == StageEnum.waitForOrderDescription)
                    {
                        // A document sent while a description is expected is refused with the
                        // cancel keyboard, and the stage is unchanged.
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("❌متن ارسالی قابل پردازش نیست، لطفا برای توضیحات فاکتور فقط متن ارسال کنید" + Environment.NewLine + "💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است." + Environment.NewLine+"./."), -1, false, false, TelegramUtils.CancelSendOrderKeyBoard);
                    }
                    else
                    {
                        await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(CanNotProcess), -1, false, false, new ReplyMarkupRemoveKeyboard());
                    }
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stores a received document under the configured folder. It builds the target directory,
        /// rejects files over 20 MiB, downloads the thumbnail and the file, copies the file under a
        /// name unique in that folder, and writes the thumbnail bytes and final path onto the log
        /// row _logID. Returns true once the file is stored and false for non-documents or
        /// oversized files. Other failures are logged and rethrown.
        /// </summary>
        private async Task<bool> saveDocument(Message message,int _logID,personClass pc)
        {
            try
            {
                if (message.Content is MessageDocument)
                {
                    var content = message.Content as MessageDocument;
                    try
                    {
                        telegramLogClass tlc = new telegramLogClass();

                        // TELEGRAM_FOLDERING_TYPE is a backslash-separated list of numeric folder
                        // codes that getAppendPath turns into one folder level each.
                        string[] folderingParts = config.TELEGRAM_FOLDERING_TYPE.Split('\\');

                        if (folderingParts.Length == 0 || config.TELEGRAM_LOCAL_FILE_PATH == "")
                        {
                            // Without a storage path the user of the host application sees a
                            // message box, and the thrown exception reaches the outer catch, which
                            // logs and rethrows it.
                            toolsSpace.tools.showMessageBox("خطا", "مسیر ذخیره فایل‌های تلگرامی مشخص نیست. لطفا ابتدا آن را مشخص کنید و سپس هماهنگ‌سازی را انجام دهید");
                            throw new Exception("UnKnown telegram file Save To Path");
                        }
                        string localFilePath = config.TELEGRAM_LOCAL_FILE_PATH;

                        if(localFilePath.EndsWith(@"\"))
                        {//استفاده کنندگان می توانند آدرس های پایان یافته به اسلش یا بدون اسلش داشته باشد باید در هر دو صورت پوشش داده شود
                            localFilePath=localFilePath.Remove(localFilePath.Length - 1, 1);//سبب حذف آخرین کارکتر بش می شود
                        }

                        // getAppendPath returns one segment per code, each ending in a backslash;
                        // with two codes the result has the form "segment1\segment2\".
                        var realPath = Path.Combine(localFilePath, getAppendPath(folderingParts,message, pc));
    
                        if (!Directory.Exists(realPath))
                        {
                            // CreateDirectory creates every missing level of the nested segments
                            // in one call.
                            Directory.CreateDirectory(realPath);
                        }
                        
                        if (content != null)
                        {
                            // 20971520 bytes is 20 × 1024 × 1024. Larger files get two explanatory
                            // messages and false, and nothing is downloaded.
                            if(content.Document.DocumentValue.Size > 20971520)
                            {
                                await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText(@"❌ فایل ارسالی شما بیشتر از ۲۰ مگ می‌باشد. فعلا با توجه به محدودیت‌های ربات امکان ارسال فایل بزرگتر از ۲۰ مگابایت وجود ندارد.
⚙️ لطفا با استفاده از نرم افزارهای فشرده‌ساز فایل خود را به بخش‌های ۲۰ مگی تبدیل کرده و برای ما ارسال کنید.
./."), -1, false, false, new ReplyMarkupRemoveKeyboard());
                                await Bot.SendMessageWithCreatePrivateChat(message.ChatId, TelegramUtils.GetSimpleInputMessageText("فایل خود را با توجه به شرایط بالا مجددا ارسال کنید.\r\nچنانچه فایل دیگری ندارید "+ TelegramUtils.stringDict[stringEnum.IdontHaveFileOperation] + " را ارسال کنید و برای انصراف از ثبت سفارش "+ TelegramUtils.stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید\r\n💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است.\r\n./."), -1, false, false, TelegramUtils.keyboardNoFile);

                                return false;
                            }

                            if(content.Document.Thumbnail != null)
                            {
                                // The download request is repeated every 3 seconds to refresh the
                                // file state until IsDownloadingCompleted is true. The thumbnail
                                // is finished before the main file is requested.
                                var fileThumb = await Bot.DownloadFile(content.Document.Thumbnail.File.Id, 1);
                                while (!fileThumb.Local.IsDownloadingCompleted)
                                {
                                    await Task.Delay(3000);
                                    fileThumb = await Bot.DownloadFile(content.Document.Thumbnail.File.Id, 1);
                                }

                                // The thumbnail is read from the client's local copy, converted to
                                // JPEG bytes and stored in the log row's messagePictureThumbnail
                                // column, which HandleMessage later copies into the order-item
                                // file row.
                                System.Drawing.Image returnImage = System.Drawing.Image.FromFile(fileThumb.Local.Path);
                                tlc.updateColumn(_logID, telegramLogEnum.messagePictureThumbnail.ToString(), toolsSpace.tools.ConvertImageToByteArray(returnImage, System.Drawing.Imaging.ImageFormat.Jpeg));
                            }

                            // Same polling as the thumbnail: the file's download is requested
                            // again every 3 seconds until completed.
                            var file = await Bot.DownloadFile(content.Document.DocumentValue.Id, 1);
                            while (!file.Local.IsDownloadingCompleted)
                            {
                                await Task.Delay(3000);
                                file = await Bot.DownloadFile(content.Document.DocumentValue.Id, 1);
                            }

                            // Slashes and backslashes in the sender's file name become underscores
                            // before Path.GetFileName, so "a/b.pdf" becomes "a_b.pdf".
                            // IsDirectChild then requires the combined path to sit directly inside
                            // realPath; a name such as ".." resolves to realPath's parent and
                            // makes this throw.
                            string fileName = Path.GetFileName(content.Document.FileName.Replace("/", "_").Replace("\\", "_"));
                            string filePath = Path.Combine(realPath, fileName);
                            if (!IsDirectChild(realPath, filePath))
                                throw new Exception($"Invalid telegram file name: {content.Document.FileName}");
                            // If a file with the same name already exists in realPath, a numeric
                            // suffix is added before the extension until the name is free, so
                            // earlier files are kept and File.Copy does not need to overwrite.
                            int copyIndex = 1;
                            // For example, if x.pdf already exists the copy is named x_1.pdf, and
                            // if that exists too, x_2.pdf.
                            while (System.IO.File.Exists(filePath))
                                filePath = Path.Combine(realPath, Path.GetFileNameWithoutExtension(fileName) + "_" + copyIndex++ + Path.GetExtension(fileName));
                            // Copies from the client's local download path, so the downloaded file
                            // itself stays where the client put it.
                            System.IO.File.Copy(file.Local.Path, filePath);

                            // This path is what HandleMessage reads back from the log row to name
                            // and attach the file.
                            tlc.updateColumn(_logID,telegramLogEnum.messagePicturePath.ToString(),filePath);
                        }

                        
                    }
                    catch (Exception ex)
                    {
                        // Passes inner failures to the outer catch, which logs them before
                        // rethrowing.
                        throw ex;
                    }
                    
                    // Reached after the file has been stored and the log row updated.
                    return true;
                }
                else
                {
                    // Non-document content stores nothing.
                    return false;
                }
            }
            catch(Exception ex)
            {
                // Failures are logged here and rethrown. HandleMessage rethrows them too, and
                // Bot_OnReceiveNewMessage logs them again.
                ErrorHandler.writeError(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Turns each folder code into one folder name followed by a backslash. A part that is not
        /// a valid integer, including an empty part, makes Convert.ToInt32 throw, and that
        /// exception is rethrown to saveDocument. Codes without a case produce a fixed fallback
        /// folder name.
        /// </summary>
        public string getAppendPath(string[] folderingParts,Message message,personClass pc)
        {
            try
            {
                string msgText = message.GetMessageText();
                DateTime msgDate = DateTimeOffset.FromUnixTimeSeconds(message.Date).DateTime;
                MessageTypeEnum msgType = message.GetMessageType();
              
                string retPath = "";
                foreach (string part in folderingParts)
                {   
                    switch (Convert.ToInt32(part))
                    {
                        case (int)folderingTypePartsEnum.date://date
                            // Converts the message date (UTC from Unix seconds) to a Shamsi date
                            // string and replaces "/" with "_", so the date forms a single folder
                            // name instead of several levels.
                            retPath += toolsSpace.tools.miladiToShamsiString(msgDate).Replace("/","_");
                            break;
                        case (int)folderingTypePartsEnum.personName://nameCompany
                            // Uses the company name of the person HandleMessage loaded by chat id,
                            // with RemoveSpecialCharacters applied before it becomes a folder
                            // name.
                            retPath +=pc.NAME_COMPANY.RemoveSpecialCharacters(); ;
                            break;
                        default:
                            retPath += "نامعلوم".RemoveSpecialCharacters() ;
                            break;
                    }
                    // The separator is always a backslash, matching the Split in saveDocument.
                    retPath += @"\";
                }
                return retPath;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Both paths are made absolute with GetFullPath. The file's parent directory must equal
        /// the folder, compared case-insensitively with trailing separators trimmed, and the file
        /// name must not be empty. For example, folder "D:\f" accepts "D:\f\a.pdf" but rejects
        /// "D:\f\sub\a.pdf", whose parent is "D:\f\sub".
        /// </summary>
        private static bool IsDirectChild(string folder, string filePath)
        {
            string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string fullFile = Path.GetFullPath(filePath);
            string parent = Path.GetDirectoryName(fullFile);
            return parent != null
                && string.Equals(parent.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), fullFolder, StringComparison.OrdinalIgnoreCase)
                && Path.GetFileName(fullFile) != "";
        }

        /// <summary>
        /// Gate for the commands that need a signed-in person. When hasPC is false it sends a
        /// prompt to register and removes the keyboard, and the caller returns on false without
        /// touching the order or balance data.
        /// </summary>
        private async Task<bool> CheckHasPCAsync(bool hasPC,long chatID)
        {
            if (hasPC == false)
            {
                string warningText = "❗️ شما هنوز وارد سامانه نشده‌اید یا کاربری شما تایید نشده است. لطفا با استفاده از " + TelegramUtils.stringDict[stringEnum.StartOperation] + " نسبت به ثبت نام اقدام کنید";
                await Bot.SendMessageWithCreatePrivateChat(chatID, TelegramUtils.GetSimpleInputMessageText(warningText), -1, false, false, new ReplyMarkupRemoveKeyboard());

                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Function for handling new incoming messages
        /// </summary>
        /// <param name="message">Telegram message object</param>
        /// <returns></returns>
        private async Task SimpleHandleMessage(Message message)
        {
            // Echo handler: for each incoming text message it logs the text, shows the typing
            // action through Bot, and replies with "You said, " plus the text through
            // TelegramSocial.Bot. Messages of other content types and outgoing messages are
            // ignored.
            if (message.Content is MessageText messageText)
            {
                // Common text
                if (!message.IsOutgoing)
                {
                    // The logged line contains the text and the IsOutgoing flag, which is always
                    // false inside this branch.
                    GlobalLogHelper.AddLog(messageText.Text.Text + " - " + message.IsOutgoing.ToString());

                    await Bot.SendChatAction(message.ChatId, new ChatActionTyping());
                    
                    var result = await TelegramSocial.Bot.SendMessageWithCreatePrivateChat(message.ChatId,
                        TelegramUtils.GetSimpleInputMessageText("You said, " + messageText.Text.Text), -1, false, false, null);
                }
            }
        }
    }
}
