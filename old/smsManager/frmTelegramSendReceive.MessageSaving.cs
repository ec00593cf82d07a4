/*
 * Handles each incoming Telegram update for the bot as a per-chat state machine covering
 * registration, pre-invoice ordering, file uploads, balance queries and invoice disputes.
 * saveMessage first logs the message. It then loads rows keyed by the chat id: the person, the
 * telegram detail row whose LAST_STAGE records where the chat stands in a flow, and the
 * registration request. Text is matched first against command and button texts and, if none
 * matches, handled by the stored stage; photos and documents are handled by stage alone. Each
 * branch moves LAST_STAGE on, so the next message from the same chat carries on from there, and
 * exceptions are logged instead of rethrown.
 */
using BELNOREL;
using BELNOREL.SMS;
using mChapyar.database_classes;
using mChapyar.utils_class;
using smsManager.utils;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telegram.Bot.Types.Enums;
using Telegram.Bot.Types.ReplyMarkups;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;
using static smsManager.utils.TelegramUtils;

namespace smsManager
{
    public partial class frmTelegramSendReceive : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Processes one update from start to finish and completes once every reply for it has been
        /// sent. Updates whose Message is null are skipped without being logged.
        /// </summary>
        public async Task saveMessage(Telegram.Bot.Types.Update messageData)
        {
            // Any exception from the database classes or the Bot API is caught at the bottom, so
            // rows written and replies sent before the failure stay in place.
            try
            {
                // New instances on every call. The lookups below fill them, and later branches
                // read fields such as person.ID, person.NAME_COMPANY_TEL and LAST_STAGE from what
                // those lookups loaded.
                personClass person = new personClass();
                // telegramLogItem receives the log row for this message and is later reloaded to
                // read where a received document was stored.
                telegramLogClass telegramLogItem = new telegramLogClass();
                // telegramDetailItem carries the chat's progress between calls: LAST_STAGE, the
                // open pre-invoice and order item ids, and the dispute ticket.
                telegramDetailClass telegramDetailItem = new telegramDetailClass();
                telegramRegisterationClass telegramRegisterationItem = new telegramRegisterationClass();
                // telegramKeyboars is used only to look up a button text that matches none of the
                // fixed commands.
                telegramKeyboarsClass telegramKeyboars = new telegramKeyboarsClass();

                var messageObj = messageData.Message;

                // Only plain messages are handled. Any other kind of update gets no log row and no
                // reply.
                if (messageObj != null)
                {
                    // Every message of any type is logged first as an SMS_IN row with
                    // STATUS_WAITING. Its id, fileIDRef, is handed to saveDocument and then used
                    // to reload the stored file path.
                    long fileIDRef = telegramLogItem.insert(config.TELEGRAM_BOT_TOKEN, telegram.BotName, telegram.BotID, messageObj.Chat.Id, (int)messageObj.Type, smsTypeEnum.SMS_IN,
                                                            messageObj.Text, "", smsStatusEnum.STATUS_WAITING, messageObj.Date);
                    // True when a person row holds this chat id in its PersonID column. The start
                    // greeting depends on it, and it is passed to CheckHasPCAsync for ordering and
                    // balance.
                    bool isUserRegistered = person.selectRelToColumnSingle(personEnum.PersonID.ToString(), messageObj.Chat.Id);
                    // Loads the chat's detail row, matched through its TEXT column. If no row
                    // exists, the stage checks below read whatever the new instance holds.
                    bool isUserInLastDetailColumn = telegramDetailItem.selectRelToColumnSingle(telegramDetailEnum.TEXT.ToString(), messageObj.Chat.Id);

                    // A chat that finished registration and is waiting for approval gets this
                    // reminder on any message other than the start command. No return follows, so
                    // the message is still dispatched below and can draw a second reply.
                    if (isUserInLastDetailColumn && messageObj.Text != stringDict[stringEnum.StartOperation] && telegramDetailItem.LAST_STAGE == StageEnum.ACCEPTED)
                    {
                        await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                "✍️بعد از تایید مدیر می‌توانید از سیستم استفاده کنید. چنانچه مایل به تغییر اطلاعات خود هستید با استفاده از عملگر " + stringDict[stringEnum.StartOperation] + " مجددا ثبت نام کنید",
                                                                replyMarkup: new ReplyKeyboardHide());

                    }
                    // The NAME and NAME_CONFIRM steps below write through
                    // telegramRegisterationItem.ID, so this lookup must run before them.
                    bool hasUserSentRequestToAdmin = telegramRegisterationItem.selectRelToColumnSingle(telegramRegisterationEnum.PERSON_TELEGRAM_ID.ToString(), messageObj.Chat.Id);
                    // Order of the text checks matters. Commands and buttons are tried first, so
                    // matching text never reaches the stage steps. For example, a description sent
                    // in SEND_ORDER_TEXT that contains the help label gets the help text instead
                    // of being saved as the order description.
                    if (messageObj.Type == MessageType.TextMessage)
                    {
                        // The typing indicator plus a half-second wait comes before every text
                        // reply.
                        await telegram.Bot.SendChatActionAsync(messageObj.Chat.Id, Telegram.Bot.Types.Enums.ChatAction.Typing);
                        await Task.Delay(500);

                        // The start command is accepted in any stage. For unregistered chats it
                        // restarts registration and drops any flow in progress.
                        if (messageObj.Text.StartsWith(stringDict[stringEnum.StartOperation]))
                        {

                            if (isUserRegistered)
                            {
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                       "🙏 شما وارد سیستم شده‌اید. با استفاده از دستور /help می‌توانید عملکردهای مختلف را مشاهده کنید و متناسب با آن به ادامه عملیات بپردازید",
                                                                       replyMarkup: MainTelegramKeyboards);
                            }
                            else
                            {
                                // Asks for a mobile number and hides the keyboard, since the next
                                // step expects typed digits.
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                       "🌷با تشکر از انتخاب شما 🌷. برای شروع کار با ربات نیاز است تا ثبت نام کنید.\r\n\r\n📱 لطفا شماره موبایل خود را وارد کرده و ارسال کنید",
                                                                       replyMarkup: new ReplyKeyboardHide());

                                // Reuses the chat's detail row when the lookup found one,
                                // otherwise creates it with stage START.
                                if (isUserInLastDetailColumn)
                                {
                                    telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), (int)StageEnum.START);
                                }
                                else
                                {
                                    telegramDetailItem.insert(config.TELEGRAM_BOT_TOKEN, telegram.BotName, telegram.BotID, messageObj.Chat.Id, StageEnum.START);

                                }
                            }



                        }

                        else if (messageObj.Text.StartsWith("/help") || messageObj.Text.Contains(stringDict[stringEnum.Help]))
                        {
                            //show help
                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                    HelpString, replyMarkup: MainTelegramKeyboards);
                        }
                        else if (messageObj.Text.StartsWith(stringDict[stringEnum.SendOrderOperation]) || messageObj.Text.Contains(stringDict[stringEnum.SendOrder]))
                        {
                            //send order
                            if (await CheckHasPCAsync(isUserRegistered, messageObj.Chat.Id))
                            {
                                // Runs only when CheckHasPCAsync returns true. Stage SEND_ORDER
                                // makes later documents attach to this order, and makes stray text
                                // get the files-only reminder.
                                telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), (int)StageEnum.SEND_ORDER);
                                orderClass newOrder = new orderClass();
                                // The pre-invoice, of type PishFactor with status PreFactor for
                                // person.ID and stamped with server time, is created before any
                                // file arrives. It therefore exists even if the chat never
                                // finishes; in this method only the cancel step deletes it.
                                int orderID = newOrder.insert("0",
																orderTypeEnum.PishFactor,
																true,
																"",
																dataBaseUtils.get_server_current_dateTime(""),
																dataBaseUtils.get_server_current_dateTime(""),
																person.ID,
																"",
																"ثبت شده از طریق تلگرام",
																dataBaseUtils.get_server_current_dateTime(""),
																"",
																true,
																"",
																"",
																"",
																0, false, 0, 0, 0, 0, 0, 0,
																0,
																orderStatusEnum.PreFactor);

								orderItemsClass newOrderItem = new orderItemsClass();
								// One order item in config.DEFAULTSTOREID. Every document uploaded
								// for this order is attached to it.
								int orderItemID = newOrderItem.insert(orderID, orderTypeEnum.PishFactor, config.DEFAULTSTOREID,
																		-1, -1, -1, -1, "", 0, 0, 0, -1, 0, 0, 0, false, 1, -1, -1, -1, false, "",
																		dataBaseUtils.get_server_current_dateTime(""));
								// Both ids are stored on the detail row because each later message
								// arrives as a separate call. Document upload, cancel and the
								// description step read them back from here.
								telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.PISH_FACTOR_ID.ToString(), orderID);
								telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.PISH_ORDER_ITEM_ID.ToString(), orderItemID);

								// Explains the flow: upload files (images uncompressed, at most 20
								// MB each, larger ones split into 20 MB archives), press the
								// no-more-files button, send a description, then wait for the
								// tracking code that confirms registration.
								await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                      "\r\n" +
                                                                      "🎯نحوه ارسال سفارش:" + "\r\n" +
                                                                      "1️⃣- آپلود فایل سفارش ( تا اتمام آپلود فایل باید صبر کنید.) :: چنانچه چندین فایل دارید پس از آپلود فایل اول فایل های بعدی را آپلود کنید." + "\r\n" +
                                                                      "👈🏻 دقت کنید: تا پردازش کامل فایل‌ها باید صبر کنید..." + "\r\n" +
                                                                      "⛔️ فایلهای تصویری خود را بصورت uncompressed (غیرفشرده) ارسال کنید." + "\r\n" +
                                                                      "⛔️ با توجه به محدودیت‌های ربات تلگرامی امکان ارسال فایل بیشتر از ۲۰ مگ وجود ندارد. برای ارسال اینگونه فایل‌ها آن‌ها را با نرم‌افزارهای فشرده ساز مثل winrar به بخش‌های ۲۰ مگابایتی فشرده کرده و ارسال نمایید." + "\r\n" +
                                                                      "2️⃣- پس از آنکه همه فایل‌های خود را ارسال کردید، بر روی دکمه \"" + stringDict[stringEnum.IdontHaveFile] + "\" کلیک کنید." + "\r\n" +
                                                                      "3️⃣ - سپس توضیحات سفارش را بصورت دقیق وارد کرده و ارسال نمایید." + "\r\n" +
                                                                      "4️⃣ - پس از دریافت کد رهگیری، سفارش شما با موفقیت در سیستم ثبت شده است." + "\r\n" +
                                                                      "💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است." + "\r\n" +
                                                                      ".\r\n",
                                                                      replyMarkup: new ReplyKeyboardHide());
								// keyboardNoFile offers the next valid moves: another file, the
								// no-more-files command, or cancel.
								await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
																	  "🏞 فایل مورد نظر خود را ارسال کنید\r\n" +
                                                                      "چنانچه فایل دیگری ندارید " + stringDict[stringEnum.IdontHaveFileOperation] + " را ارسال کنید و برای انصراف از ثبت سفارش " + stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید\r\n" +
                                                                      ".",
																	  replyMarkup: TelegramUtils.keyboardNoFile);

								newOrder = null;
								newOrderItem = null;
							}
                        }
                        else if (messageObj.Text.Contains(stringDict[stringEnum.IdontHaveFile]) || messageObj.Text.StartsWith(stringDict[stringEnum.IdontHaveFileOperation]))
                        {
                            //i do not have file
                            if (telegramDetailItem.LAST_STAGE == StageEnum.SEND_ORDER)
                            {
                                // Only a chat in SEND_ORDER can close the file list.
                                // SEND_ORDER_TEXT makes the next text that matches no command
                                // become the order description.
                                telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), (int)StageEnum.SEND_ORDER_TEXT);

                                // CancelSendOrderKeyBoard leaves cancelling as the quick option
                                // while the description is awaited.
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                        "\r\n" +
                                                                        "🙏 فایل‌های مورد نظر کامل دریافت شدند. توضیحات کار خود را بصورت دقیق وارد کرده و ارسال نمایید تا فرآیند ثبت سفارش تکمیل شود." + "\r\n" +
                                                                        "💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است." + "\r\n" +
                                                                        ".\r\n" +
                                                                        "",
                                                                        replyMarkup: TelegramUtils.CancelSendOrderKeyBoard);

                            }
                            else
                            {
                                // From any other stage, including SEND_ORDER_TEXT itself, the
                                // command is refused and the main keyboard is shown.
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                        "\r\n" +
                                                                        "❌ متن ارسال قابل پردازش نیست. برای ارسال سفارش از دستور " + stringDict[stringEnum.SendOrderOperation] + " استفاده کنید." + "\r\n" +
                                                                        "",
                                                                        replyMarkup: MainTelegramKeyboards);

                            }

                        }
                        else if (messageObj.Text.Contains(stringDict[stringEnum.CancelSendOrder]) || messageObj.Text.StartsWith(stringDict[stringEnum.CancelSendOrderOperation]))
                        {
                            // Cancel is honoured in either order stage and refused in every other.
                            if (telegramDetailItem.LAST_STAGE == StageEnum.SEND_ORDER || telegramDetailItem.LAST_STAGE == StageEnum.SEND_ORDER_TEXT)
                            {
                                // Stage -1 matches none of the stage branches below, so the chat
                                // leaves every flow.
                                telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), -1);
                                orderClass order = new orderClass();
                                // Deletes the pre-invoice and its order item using the ids saved
                                // when the order was opened.
                                order.delete(telegramDetailItem.PISH_FACTOR_ID, false, true);
                                orderItemsClass orderItem = new orderItemsClass();
                                orderItem.delete(telegramDetailItem.PISH_ORDER_ITEM_ID, false, true);
                                // Confirms the cancellation and points to the send-order command
                                // for a new order.
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                  "\r\n" +
                                  "❌ سفارش لغو شد. برای ارسال سفارش جدید " + stringDict[stringEnum.SendOrderOperation] + " را ارسال کنید. با استفاده از /help می‌توانید عملگرهای مختلف ربات را مشاهده کنید" + "\r\n" +
                                  ".\r\n" +
                                  "",
                                                                       replyMarkup: MainTelegramKeyboards);
                                order = null;
                                orderItem = null;
                            }
                            else
                            {
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                        "\r\n" +
                                                                        "❌ متن ارسال قابل پردازش نیست. برای ارسال سفارش از دستور " + stringDict[stringEnum.SendOrderOperation] + " استفاده کنید." + "\r\n" +
                                                                        "",
                                                                       replyMarkup: MainTelegramKeyboards);

                            }


                        }
                        else if (messageObj.Text.StartsWith(stringDict[stringEnum.AccountBalanceOperation]) || messageObj.Text.Contains(stringDict[stringEnum.AccountBalance]))
                        {
                            // When CheckHasPCAsync returns false, this branch sends nothing
                            // further.
                            if (await CheckHasPCAsync(isUserRegistered, messageObj.Chat.Id))
                            {
                                var accountManager = new transactionSanad_listClass();
                                // The balance is computed for the person loaded at the start of
                                // the call.
                                var accountRemain = accountManager.GetPersonRemainAccount(person);
                                // The date shown is the server's current time converted by
                                // miladiToShamsiString. The balance follows on its own line.
                                var msgText = "💰 مانده حساب شما تا تاریخ " + tools.miladiToShamsiString(dataBaseUtils.get_server_current_dateTime(""), false, true, false) + "\r\n" + accountRemain + "\r\n می‌باشد \r\n.";
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                      msgText,
                                                                      replyMarkup: MainTelegramKeyboards);
                            }

                        }

                        else if (telegramKeyboars.selectRelToColumnSingle(telegramKeyboarsEnum.BUTTON.ToString(), messageObj.Text))
                        {
                            //If the client's message is found in keyboard table, verify the message and return its attached file
                            if (telegramKeyboars.FILE_TO_SEND == "")
                            {
                                // The text matched a row of the keyboard table. This check comes
                                // after all fixed commands, so a table row cannot override them.
                                // With an empty FILE_TO_SEND, only KEYBOARD_MESSAGE is sent.
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                        telegramKeyboars.KEYBOARD_MESSAGE,
                                                                        replyMarkup: MainTelegramKeyboards);
                            }
                            else
                            {
                                // A non-empty FILE_TO_SEND is treated as a local path, opened from
                                // disk and sent as a photo captioned with KEYBOARD_MESSAGE. A path
                                // that cannot be opened throws into the catch, and the chat gets
                                // no reply.
                                var fileToSend = new Telegram.Bot.Types.FileToSend(Path.GetFileName(telegramKeyboars.FILE_TO_SEND),
                                                        System.IO.File.OpenRead(telegramKeyboars.FILE_TO_SEND));
                                Telegram.Bot.Types.Message reply;
                                reply = await telegram.Bot.SendPhotoAsync(messageObj.Chat.Id,
                                                                      fileToSend,
                                                                      telegramKeyboars.KEYBOARD_MESSAGE,
                                                                      false,
                                                                      0,
                                                                      MainTelegramKeyboards);
                                reply = null;
                                fileToSend = default(Telegram.Bot.Types.FileToSend);
                            }
                        }
                        else if (!isUserInLastDetailColumn)
                        {
                            //چنانچه کاربر در سیستم عضو نباشد فقط این قسمت پاسخ داده می شود
                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                      "🛠 مشکل در پردازش متن دریافتی. لطفا با استفاده از /help عملیات مورد نظر خود را انتخاب کنید",
                                                                      replyMarkup: new ReplyKeyboardHide());
                        }

                        else
                        {
                            ///در این قسمت به دنبال ثبت نام کاربر می روند. چنانچه کسی در مرحله ثبت نام نباشد فقط بالایی جواب داده می شود
                            if (telegramDetailItem.LAST_STAGE == StageEnum.START)
                            {
                                // Stage START expects a mobile number. The text is normalised with
                                // convertArabicToFarsiString before IS_MobileNumber checks it, and
                                // the same normalised form is stored and echoed back.
                                if (BELNOREL.TypeExtension.StringExtension.IS_MobileNumber(toolsSpace.tools.convertArabicToFarsiString(messageObj.Text)))

                                {
                                    //validate mobile number
                                    telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), (int)StageEnum.MOBILE);
                                    // The number and stage MOBILE are saved before confirmation is
                                    // asked, so a /yes reply finds the number on the detail row.
                                    telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.MOBILE_NUMBER.ToString(), toolsSpace.tools.convertArabicToFarsiString(messageObj.Text));
                                    // YesNokeyboard offers the two answers the MOBILE step
                                    // compares against.
                                    await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                        "❓ آیا این شماره مورد تایید است؟ " + "\r\n" +
                                        " ☎️ " + toolsSpace.tools.convertArabicToFarsiString(messageObj.Text) + "\r\n" +
                                        "چنانچه مورد تایید است /yes و در غیر اینصورت /no را ارسال کنید" +
                                        "\r\n" +
                                        ".",
                                        replyMarkup: TelegramUtils.YesNokeyboard);

                                }
                                else
                                {
                                    //Show a message to user to imput a valid mobile number
                                    telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), (int)StageEnum.START);
                                    // Invalid input keeps stage START, so the chat can simply
                                    // resend the number. The reply shows an 11-digit example
                                    // starting with 09.
                                    await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                            "❗️شماره موبایلی که وارد کرده‌اید اشتباه است، مجددا شماره موبایل خود را ارسال کنید " + "\r\n☎️ فرمت یک شماره موبایل صحیح به این صورت است: 09123456789" + "\r\n" +
                                                                            ".",
                                                                            replyMarkup: new ReplyKeyboardHide());
                                }
                            }
                            else if (telegramDetailItem.LAST_STAGE == StageEnum.MOBILE)
                            {
                                // Exact match against the yes label or its command. Any other
                                // text, even a new number, returns the chat to START and asks
                                // again; it is not taken as a number.
                                if (messageObj.Text == stringDict[stringEnum.Yes] || messageObj.Text == stringDict[stringEnum.YesOperation])

                                {
                                    // Earlier requests for this chat are deleted first, so
                                    // re-registering leaves a single waiting request that carries
                                    // the confirmed number.
                                    telegramRegisterationItem.deleteRelToColumn(telegramRegisterationEnum.PERSON_TELEGRAM_ID.ToString(), messageObj.Chat.Id);
                                    telegramRegisterationItem.insert(config.TELEGRAM_BOT_TOKEN, telegram.BotName, telegram.BotID, messageObj.Chat.Id,
                                                                    telegramDetailItem.MOBILE_NUMBER, "", "", registerStateEnum.waiting, messageObj.Date);
                                    // alertType and alert are members of the form, not locals, and
                                    // this method only sets them. It uses 2 for a new registration
                                    // request, 3 for a rejected invoice and 4 for a registered
                                    // order.
                                    alertType = 2;
                                    alert = "یک درخواست عضویت جدید تلگرامی از شماره " + telegramDetailItem.MOBILE_NUMBER + " به ثبت رسید";
                                    // Stage NAME makes the next text the full name.
                                    telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), (int)StageEnum.NAME);

                                    await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                "🙏شماره موبایل با موفقیت ثبت شد، لطفا نام و نام خانوادگی خود را بصورت دقیق وارد کنید",
                                                                replyMarkup: new ReplyKeyboardHide());
                                }
                                else
                                {
                                    telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), (int)StageEnum.START);
                                    // Any answer other than yes clears nothing; the number stays
                                    // stored until the next valid one overwrites it.
                                    await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                "❗️ شماره خود را مجددا وارد کنید",
                                                                replyMarkup: new ReplyKeyboardHide());
                                }
                            }

                            else if (telegramDetailItem.LAST_STAGE == StageEnum.NAME)
                            {
                                // Any text is accepted as the name. It goes to the registration
                                // row loaded at the start of this call, which is the one inserted
                                // at the MOBILE step.
                                telegramRegisterationItem.updateColumn(telegramRegisterationItem.ID, telegramRegisterationEnum.FullName.ToString(), messageObj.Text);
                                telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), (int)StageEnum.NAME_CONFIRM);

                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                            "🙏نام و نام خانوادگی شما با موفقیت ثبت شد، لطفا چنانچه توضیحات دیگری نیز دارید برای ما ارسال کنید. در غیر اینصورت منتظر تاییدیه مدیر باشید",
                                                            replyMarkup: new ReplyKeyboardHide());
                            }

                            else if (telegramDetailItem.LAST_STAGE == StageEnum.NAME_CONFIRM)
                            {
                                // The optional extra description is stored. Stage ACCEPTED then
                                // leaves the chat waiting for approval.
                                telegramRegisterationItem.updateColumn(telegramRegisterationItem.ID, telegramRegisterationEnum.DESCRIPTION.ToString(), (object)messageObj.Text);
                                telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), (int)StageEnum.ACCEPTED);

                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                            "🙏توضیحات ارسالی شما با موفقیت ثبت شد، لطفا منتظر تاییدیه مدیر باشید، بعد از تایید مدیر می‌توانید از سیستم استفاده کنید",
                                                            replyMarkup: new ReplyKeyboardHide());
                            }

                            else if (telegramDetailItem.LAST_STAGE == StageEnum.ACCEPTED)
                            {
                                // The same reminder is also sent near the top of the method, so
                                // text that reaches this branch is answered by both.
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                            "🙏بعد از تایید مدیر می‌توانید از سیستم استفاده کنید. چنانچه مایل به تغییر اطلاعات خود هستید با استفاده از عملگر " + stringDict[stringEnum.StartOperation] + " مجددا ثبت نام کنید",
                                                            replyMarkup: new ReplyKeyboardHide());
                            }
                            else if (telegramDetailItem.LAST_STAGE == StageEnum.SEND_ORDER_TEXT)
                            {
                                orderClass ordProcesser = new orderClass();
                                // The order is loaded first so FARSI_ENTRY_DATE and TRACKING_CODE
                                // are available. The updates below write to the database by id,
                                // and the reply uses the values loaded here.
                                ordProcesser.select(telegramDetailItem.PISH_FACTOR_ID);
                                // The description is prefixed with a fixed label. TELEGRAM_STATUS
                                // Registered marks the pre-invoice as submitted.
                                ordProcesser.updateColumn(telegramDetailItem.PISH_FACTOR_ID, orderEnum.DESCRIPTION.ToString(), "توضیح تلگرامی: " + messageObj.Text);
                                ordProcesser.updateColumn(telegramDetailItem.PISH_FACTOR_ID, orderEnum.TELEGRAM_STATUS.ToString(), (int)TelegramStatusEnum.Registered);
                                // Stage -1 ends the order flow. Only this reply gives the user the
                                // tracking code, which the instructions treat as proof that the
                                // order is registered.
                                telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), -1);

								//ارسال پیام مبنی بر ثبت نهایی سفارش
								await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                    "🙏 توضیحات با موفقیت دریافت شد،\r\nپیش فاکتور شما در تاریخ " + ordProcesser.FARSI_ENTRY_DATE + " به کد رهگیری " + ordProcesser.TRACKING_CODE + " به ثبت رسید" + "\r\n" + "برای ارسال سفارش جدید " + stringDict[stringEnum.SendOrderOperation] + " را ارسال کنید. با استفاده از /help می‌توانید عملگرهای مختلف ربات را مشاهده کنید",
                                    replyMarkup: MainTelegramKeyboards);

                                // alertType 4 reports the registered pre-invoice by entry date and
                                // tracking code.
                                alertType = 4;
                                alert = "پیش فاکتور در تاریخ " + ordProcesser.FARSI_ENTRY_DATE + " به کد رهگیری " + ordProcesser.TRACKING_CODE + " به ثبت رسید";
                                ordProcesser = null;
                            }

                            else if (telegramDetailItem.LAST_STAGE == StageEnum.SENT_Faktor_NOT_Agreed)
                            {
                                // This method never sets SENT_Faktor_NOT_Agreed. Here each text
                                // either ends the dispute (an exact match of the NoIdontHave
                                // label) or is added to a complaint ticket.
                                if (messageObj.Text == stringDict[stringEnum.NoIdontHave])
                                {
                                    // Setting TELEGRAM_LOG_ID and LAST_STAGE to -1 closes the
                                    // dispute, so later text no longer lands in this branch.
                                    telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.TELEGRAM_LOG_ID.ToString(), -1);
                                    telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.LAST_STAGE.ToString(), -1);

                                    await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                           HelpString,
                                                           replyMarkup: new ReplyKeyboardHide());
                                    // alertType 3 names the rejected pre-invoice by PISH_FACTOR_ID
                                    // and the sender by person.NAME_COMPANY_TEL.
                                    alertType = 3;
                                    alert = "فاکتور شماره " + telegramDetailItem.PISH_FACTOR_ID + "مورد تایید نیست" + "\r\n" + "ارسالی از طرف: " + person.NAME_COMPANY_TEL;
                                }
                                else
                                {
                                    // A LAST_TICKET_ID of -1 means no ticket yet, so a
                                    // KharidShekayat ticket is opened against PISH_FACTOR_ID and
                                    // the detail row. Otherwise the text is added to the existing
                                    // ticket.
                                    int lastTicketID = telegramDetailItem.LAST_TICKET_ID;
                                    ticketTableClass ticketTable = new ticketTableClass();
                                    if (lastTicketID == -1)
                                    {
                                        lastTicketID = ticketTable.insert(person.ID,
                                                                    "فاکتور شماره " + telegramDetailItem.PISH_FACTOR_ID + "مورد تایید نیست",
                                                                    TicketSubjectEnum.KharidShekayat,
                                                                    ticketTypeEnum.user,
                                                                    ticketStatusEnum.waiting,
                                                                    telegramDetailItem.PISH_FACTOR_ID,
                                                                    refTypeEnum.Default,
                                                                    telegramDetailItem.ID);
                                    }
                                    ticketRequestsClass ticketItem = new ticketRequestsClass();

                                    // Each message becomes one ticket request with status
                                    // WaitingForAnswer. Its text is prefixed with the invoice
                                    // number, and its id is shown to the user.
                                    var ticketRequestID = ticketItem.insert(lastTicketID,
                                                                            person.ID, -1, ticketStatusEnum.waiting,
                                                                            "فاکتور شماره " + telegramDetailItem.PISH_FACTOR_ID + "مورد تایید نیست" + "\r\n" + messageObj.Text,
                                                                            "", "", TelegramStatusEnum.WaitingForAnswer, telegramDetailItem.ID);
                                    // A value of -1 is what the end of the dispute writes to clear it.
                                    telegramDetailItem.updateColumn(telegramDetailItem.ID, telegramDetailEnum.TELEGRAM_LOG_ID.ToString(), lastTicketID);
                                    // The reference is the ticket id, a separator letter, then the
                                    // request id; for example, ticket 12 and request 40 appear as
                                    // 12ت40.
                                    await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                              "🙏 توضیحات شما به تیکت شماره " + lastTicketID + "ت" + ticketRequestID + " به ثبت رسید",
                                                              replyMarkup: new ReplyKeyboardHide());
                                    // NoIdontHaveKeyboard lets the user close the dispute. The
                                    // stage is unchanged, so further text keeps adding requests.
                                    await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                              "❓ توضیحات دیگری نیز برای افزودن دارید؟",
                                                              replyMarkup: TelegramUtils.NoIdontHaveKeyboard);
                                    ticketTable = null;
                                    ticketItem = null;
                                }
                            }

                            else
                            {
                                // Fallback for any stage not handled above, including -1 and
                                // SEND_ORDER.
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id, CanNotProcess, replyMarkup: new ReplyKeyboardHide());

                                // In SEND_ORDER, a second message adds that only files, the
                                // no-more-files command or cancel are accepted.
                                if (telegramDetailItem.LAST_STAGE == StageEnum.SEND_ORDER)
                                {
                                    await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                            "❗️ لطفا فقط فایل ارسال کنید. " + "\r\n" +
                                                                           "💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است." + "\r\n" +
                                                                            "چنانچه فایل دیگری ندارید " + stringDict[stringEnum.IdontHaveFileOperation] + " را ارسال کنید و برای انصراف از ثبت سفارش " + stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید\r\n" +
                                                                            ".",
                                                                            replyMarkup: TelegramUtils.keyboardNoFile);

                                }
                            }
                        }
                    }
                    else if (messageObj.Type == MessageType.PhotoMessage)
                    {
                        // During SEND_ORDER, photos sent in Telegram's compressed mode are
                        // refused. The user is asked to resend the image uncompressed, which
                        // arrives as a DocumentMessage and is handled below. The photo itself is
                        // only logged.
                        if (telegramDetailItem.LAST_STAGE == StageEnum.SEND_ORDER)
                        {

                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                     "⚙فایل  در حال پردازش است. لطفا کمی صبر کنید ... ",
                                                                     replyMarkup: new ReplyKeyboardHide());
                            // The typing pause here separates the processing notice from the
                            // refusal that follows.
                            await telegram.Bot.SendChatActionAsync(messageObj.Chat.Id, Telegram.Bot.Types.Enums.ChatAction.Typing);
                            await Task.Delay(500);
                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                     "❗️ فایل تصویری را در حالت فشرده ارسال نکنید. به توضیحات زیر توجه کنید." + "\r\n" + ".",
                                                                     replyMarkup: new ReplyKeyboardHide());
                            // Explains how to send an image uncompressed on desktop and mobile,
                            // and why compressed images are unfit for print.
                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                     "\r\n" + "https://goo.gl/JQp3th" + "\r\n" +
                                                                     "\r\n" + "با توجه به توضیحات تصویر، در کامپیوتر (Desktop) و موبایل (mobile) نحوه ارسال تصویر در حالت غیر فشرده توضیح داده شده است. " +
                                                                     "\r\n" + "توجه داشته باشید که تصویری که در حالت فشرده ارسال می‌شود دارای کیفیت پایین بوده و اصلا برای چاپ قابل قبول نیست." +
                                                                     "\r\n" + "با تشکر." +
                                                                     "\r\n" + ".",
                                                                     replyMarkup: new ReplyKeyboardHide());
                            // keyboardNoFile keeps the order open for a resend, for finishing, or
                            // for cancelling.
                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                     "فایل خود را در حالت غیر فشرده مجددا ارسال کنید.\r\n" +
                                                                      "چنانچه فایل دیگری ندارید " + stringDict[stringEnum.IdontHaveFileOperation] + " را ارسال کنید و برای انصراف از ثبت سفارش " + stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید" + "\r\n" +
                                                                      "💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است." + "\r\n" +
                                                                      ".",
                                                                      replyMarkup: TelegramUtils.keyboardNoFile);

                        }
                        else if (telegramDetailItem.LAST_STAGE == StageEnum.SEND_ORDER_TEXT)
                        {
                            // SEND_ORDER_TEXT expects a text description, so images are refused
                            // there.
                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                     "❌متن ارسالی قابل پردازش نیست، لطفا برای توضیحات فاکتور فقط متن ارسال کنید",
                                                                     replyMarkup: new ReplyKeyboardHide());
                        }
                        else
                        {
                            // Outside the order flow, photos get the generic CanNotProcess reply.
                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                    CanNotProcess,
                                                                    replyMarkup: new ReplyKeyboardHide());

                        }



                    }
                    else if (messageObj.Type == MessageType.DocumentMessage)
                    {
                        // Documents are accepted only in SEND_ORDER. Each one becomes a file of
                        // the order item created when the order was opened.
                        if (telegramDetailItem.LAST_STAGE == StageEnum.SEND_ORDER)
                        {

                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                     "⚙فایل  در حال پردازش است. لطفا کمی صبر کنید ... ",
                                                                     replyMarkup: new ReplyKeyboardHide());
                            // saveDocument receives the log row id and the person. If it returns
                            // false, no file row is added and no confirmation is sent.
                            bool isSaveDocument = await saveDocument(messageObj, fileIDRef, person);
                            if (isSaveDocument)
                            {
                                // The log row is reloaded so that MESSAGE_PICTURE_PATH,
                                // MESSAGE_PICTURE_THUMBNAIL and MESSAGE_TEXT reflect what was
                                // stored for this message.
                                telegramLogItem.select(fileIDRef);

                                orderItemFilesClass orderItemFileN = new orderItemFilesClass();
                                // The file is linked to PISH_ORDER_ITEM_ID with status NotViewed.
                                // Its name and extension come from the stored path; for example, a
                                // path ending in order.pdf gives order.pdf and .pdf.
                                orderItemFileN.insert(telegramDetailItem.PISH_ORDER_ITEM_ID,
                                                        Path.GetFileName(telegramLogItem.MESSAGE_PICTURE_PATH),
                                                        telegramLogItem.MESSAGE_PICTURE_PATH,
                                                        true, false, Path.GetExtension(telegramLogItem.MESSAGE_PICTURE_PATH),
                                                        0, 0, 0, 0, "",
                                                        telegramLogItem.MESSAGE_PICTURE_THUMBNAIL, "", false, telegramLogItem.MESSAGE_TEXT, TelegramStatusEnum.NotViewed, false);

                                // Confirms the file by name. The stage stays SEND_ORDER, so
                                // several files can be sent one after another.
                                await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                        "🙏 فایل " + Path.GetFileName(telegramLogItem.MESSAGE_PICTURE_PATH) + " دریافت شد، فایل بعدی را ارسال کنید.\r\n" +
                                                                        "چنانچه چند فایل با هم ارسال کرده‌اید، تا پردازش کامل فایل‌ها صبر کنید" + "\r\n" +
                                                                        "\r\n" +
                                                                        "چنانچه فایل دیگری ندارید " + stringDict[stringEnum.IdontHaveFileOperation] + " را ارسال کنید و برای انصراف از ثبت سفارش " + stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید" + "\r\n" +
                                                                        "💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است." + "\r\n" +
                                                                        ".",
                                                                        replyMarkup: TelegramUtils.keyboardNoFile);
                                orderItemFileN = null;

                            }

                        }
                        else if (telegramDetailItem.LAST_STAGE == StageEnum.SEND_ORDER_TEXT)
                        {

                            // Documents sent after the file list is closed are refused.
                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                    "❌متن ارسالی قابل پردازش نیست، لطفا برای توضیحات فاکتور فقط متن ارسال کنید" + "\r\n" +
                                                                    "💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است." + "\r\n" +
                                                                    ".",
                                                                    replyMarkup: TelegramUtils.CancelSendOrderKeyBoard);

                        }
                        else
                        {
                            // Outside the order flow, documents get the generic CanNotProcess
                            // reply. Other message types are logged but get no reply at all.
                            await telegram.Bot.SendTextMessageAsync(messageObj.Chat.Id,
                                                                    CanNotProcess,
                                                                    replyMarkup: new ReplyKeyboardHide());
                        }
                    }

                    person = null;
                    telegramLogItem = null;
                    telegramDetailItem = null;
                    telegramRegisterationItem = null;
                    telegramKeyboars = null;


                    messageObj = null;
                }

            }
            catch (Exception ex)
            {
                // Errors are logged under smsManager as QUEEUE_Service_Error and swallowed, so the
                // caller carries on. The chat may already have received some replies and gets
                // nothing more for this message.
                errorHandler.writeError(classEnum.smsManager, subErrors.QUEEUE_Service_Error, ex, false, "", false, false);
            }

        }



    }
}
