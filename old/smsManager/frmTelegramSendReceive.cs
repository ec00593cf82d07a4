/*
 * Hosts a Telegram bot inside a Windows form. On load the form reads its settings, binds the
 * request type and status lists and calls the start/stop handler. InitForm connects the bot with
 * the stored token and attaches the update handlers, and ClearBot removes the same handlers. Each
 * incoming message is first written to the telegram log table. It is then routed by the chat's
 * conversation state from telegramDetailClass and by its command text to registration, order,
 * balance, help, file upload or a free-text step. Inline-button callbacks accept or reject orders.
 * Received files are saved under a configured folder, and their path is stored back on the log
 * row.
 */
using BELNOREL.SMS;
using BELNOREL.Tools.AppTools;
using BELNOREL.Tools.UserInterfaceTools;
using mRenveria.database_classes;
using mRenveria.utils_class;
using smsManager.Properties;
using smsManager.utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telegram.Bot;
using Telegram.Bot.Args;
using Telegram.Bot.Types;
using Telegram.Bot.Types.ReplyMarkups;
using toolsSpace;

namespace smsManager
{
    public partial class frmTelegramSendReceive : Telerik.WinControls.UI.RadForm
    {
        #region .متغیرها
        public DateTime CurrentUpdatedTime;
        public bool TelegramyarIsExecuting = false;
        /// <summary>
        /// While this is true, FormClosing cancels the close and hides the form, so the bot keeps
        /// running in the background. Set it to false before closing so that FormClosed runs,
        /// disposes the configuration and exits the application.
        /// </summary>
        public bool cancelClose = true;//use to show or hide form

        //اجرا و تلگرام
        public configurationClass config = new configurationClass();
        /// <summary>
        /// Shared wrapper holding both Bot and Client. The same instance is passed to the
        /// configuration dialog, so anything set there acts on the object these handlers use.
        /// </summary>
        public BELNOREL.Telegram.TelegramClass telegram = new BELNOREL.Telegram.TelegramClass();
        public Boolean IsRunning = false;

        //ارسال
        int alertType = (int)AlertTypeEnum.Registeration;

        /// <summary>
        /// Set together with alertType when an order is accepted in BotOnCallbackQueryReceived.
        /// </summary>
        string alert = "";
        /// <summary>
        /// Built on load by TelegramUtils.CreateMainTelegramKeyboard.
        /// </summary>
        public Telegram.Bot.Types.ReplyMarkups.IReplyMarkup MainTelegramKeyboards = null;

        //گزارش درخواستها
        TelegramRequestTypeEnumManager trtem = new TelegramRequestTypeEnumManager();
        TelegramRequestStatusEnumManager trsem = new TelegramRequestStatusEnumManager();
        /// <summary>
        /// Filled on load from the managers' getList and used as the data sources of the two
        /// binding sources.
        /// </summary>
        public List<TelegramRequestStatusEnumManager> trStatusList = new List<TelegramRequestStatusEnumManager>();
        public List<TelegramRequestTypeEnumManager> trTypeList = new List<TelegramRequestTypeEnumManager>();

        //متن‌های ربات
        string HelpString = "🌷🌷🌷 \r\n"
                              + TelegramUtils.stringDict[stringEnum.StartOperation] + " - شروع به کار ربات\r\n" +
                               TelegramUtils.stringDict[stringEnum.SendOrderOperation] + " - ارسال سفارش\r\n" +
                              TelegramUtils.stringDict[stringEnum.AccountBalanceOperation] + " - مانده حساب من\r\n" +
                              "\r\n"
                              + "طراحی و اجرا: نرم‌افزار ساپینا @renveria";
        /// <summary>
        /// Sent when a message has neither text nor a document, followed by HelpString.
        /// </summary>
        string CanNotProcess = "❌ متن ارسال قابل پردازش نیست /help";
        #endregion
        public frmTelegramSendReceive()
        {
            InitializeComponent();
        }
        #region . باز و بسته شدن فرم
        /// <summary>
        /// Closing only hides the window while cancelClose is true. A real close is possible only
        /// after cancelClose has been set to false.
        /// </summary>
        private void frmTelegramSendReceive_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cancelClose)
            {
                e.Cancel = true; this.Hide();
            }
            else
                e.Cancel = false;
        }
        /// <summary>
        /// Runs only after a close that was not cancelled. It disposes the configuration object and
        /// ends the whole application, not just this form.
        /// </summary>
        private void frmTelegramSendReceive_FormClosed(object sender, FormClosedEventArgs e)
        {
            config.Dispose();
            Application.Exit();
        }
        #endregion
        #region . رینگ هندلینگ ارسال و دریافت
        private void btnConfig_Click(object sender, EventArgs e)
        {
            openTelegramConfig();
        }
        /// <summary>
        /// Opens the bot management dialog on the shared telegram object, then reloads the
        /// settings. Failures are logged and shown in the error list instead of being thrown.
        /// </summary>
        private void openTelegramConfig()
        {

            try
            {
                // Fails early without internet, because the dialog works against the live bot.
                if (!BELNOREL.Tools.WebTools.StaticWebTools.CheckForInternetConnection())
                    throw new Exception("اتصال اینترنت برقرار نیست");
                using (frmManageTelegram fm = new frmManageTelegram(telegram))
                {
                    fm.ShowDialog();
                }
                // Reloads the configuration so that values changed in the dialog take effect in
                // this form.
                config.select(false, true);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegram, subErrors.OpenTelegramConfig, ex);
                // Checks connectivity again to pick the message: no connection is reported as an
                // internet error, and any other failure as a database error.
                if (!BELNOREL.Tools.WebTools.StaticWebTools.CheckForInternetConnection())
                    insertError((int)LogTypeEnum.Error, "اتصال اینترنت برقرار نیست");
                else
                    insertError((int)LogTypeEnum.Error, "خطا در اتصال به پایگاه داده");
            }
        }
        /// <summary>
        /// Connects whichever modules are active, the bot and/or the Telegramyar client. Any
        /// failure is logged and rethrown, so the caller has to handle it.
        /// </summary>
        public void InitForm()
        {
            try
            {
                if (!BELNOREL.Tools.WebTools.StaticWebTools.CheckForInternetConnection())
                    throw new Exception("اتصال اینترنت برقرار نیست");

                // The bot is set up only when its module is active and a token is configured;
                // otherwise this part is skipped without an error.
                if (mySettingClass.isModuleActive((int)ModulesEnum.TelegramBot))
                {
                    if (!String.IsNullOrEmpty(config.TELEGRAM_BOT_TOKEN))
                    {
                        telegram.InitBot(config.TELEGRAM_BOT_TOKEN);
                        // A BotID of 0 after InitBot is treated as a failed connection and
                        // reported as a timeout.
                        if (telegram.BotID == 0)
                            throw new Exception("Bot Timeout.");
                        // Six handlers are attached here. ClearBot removes the same six, and
                        // removing a handler that was never added has no effect in C#.
                        telegram.Bot.OnCallbackQuery += BotOnCallbackQueryReceived;
                        telegram.Bot.OnMessage += BotOnMessageReceived;
                        telegram.Bot.OnMessageEdited += BotOnMessageEditted;
                        telegram.Bot.OnInlineQuery += BotOnInlineQueryReceived;
                        telegram.Bot.OnInlineResultChosen += BotOnChosenInlineResultReceived;
                        telegram.Bot.OnReceiveError += BotOnReceiveError;
                    }
                }
                // Any existing client is disposed and cleared before a new one is created, so a
                // repeated call does not keep the old connection.
                if (mySettingClass.isModuleActive((int)ModulesEnum.Telegramyar))
                {
                    if (telegram.Client != null)
                    {
                        telegram.Client.Dispose();
                        telegram.Client = null;
                    }

                    // A null result from InitTelegramyarAsync, a client that is not connected and
                    // an unauthorized user each abort initialisation with their own message.
                    if (telegram.InitTelegramyarAsync() == null)
                    {
                        throw new Exception("ارتباط با تلگرامیار برقرار نشد");
                    }
                    if (!telegram.IsTelegramyarConnected())
                    {
                        throw new Exception("ارتباط با تلگرامیار برقرار نشد");
                    }
                    if (!telegram.Client.IsUserAuthorized())
                        throw new Exception("هنوز در سامانه تلگرامیار عضو نشده‌اید");
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegram, subErrors.TelegramyarInitialize, ex);
                // Rethrows after logging so the caller learns the initialisation failed.
                throw ex;

            }
        }
        /// <summary>
        /// Edited messages are not processed. The bot replies to the edited message by its id and
        /// hides any reply keyboard.
        /// </summary>
        private async void BotOnMessageEditted(object sender, MessageEventArgs e)
        {
            var message = e.Message;
            try
            {
                // This is an async void handler, so the catch below is what keeps a send failure
                // from escaping the event.
                await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "ربات به پیام‌های ویرایشی نمی‌تواند واکنش مناسب نشان دهد. لطفا از ویرایش استفاده نکنید", false, false, message.MessageId,
                    new ReplyKeyboardHide());
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegram, subErrors.FindingReceivedMessage, ex);
            }
        }
        /// <summary>
        /// Detaches the six bot handlers that InitForm attached, if a bot exists. Errors are logged
        /// and rethrown.
        /// </summary>
        public void ClearBot()
        {
            try
            {
                if (telegram.Bot != null)
                {
                    telegram.Bot.OnCallbackQuery -= BotOnCallbackQueryReceived;
                    telegram.Bot.OnMessage -= BotOnMessageReceived;
                    telegram.Bot.OnMessageEdited -= BotOnMessageEditted;
                    telegram.Bot.OnInlineQuery -= BotOnInlineQueryReceived;
                    telegram.Bot.OnInlineResultChosen -= BotOnChosenInlineResultReceived;
                    telegram.Bot.OnReceiveError -= BotOnReceiveError;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegram, subErrors.TelegramInitialize, ex);
                throw ex;
            }


        }

        /// <summary>
        /// Logs a polling error as a new exception whose text joins the API exception's Data,
        /// ErrorCode and HelpLink, one per line.
        /// </summary>
        private void BotOnReceiveError(object sender, ReceiveErrorEventArgs e)
        {
            errorHandler.writeError(classEnum.telegram, subErrors.TelegramReceiveError,
                new Exception(e.ApiRequestException.Data +
                "\r\n" + e.ApiRequestException.ErrorCode + "\r\n" + e.ApiRequestException.HelpLink));
        }

        private void BotOnChosenInlineResultReceived(object sender, ChosenInlineResultEventArgs e)
        {
        }

        private void BotOnInlineQueryReceived(object sender, InlineQueryEventArgs e)
        {
        }
        /// <summary>
        /// Handles photo messages. It stores the first photo size as a JPEG thumbnail on the log
        /// row, saves the last size to disk and stores that path on the row. It returns false for
        /// any other message type, and true once a photo message has been handled.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> savePhoto(Telegram.Bot.Types.Message message, int _logID,
            personClass pc)
        {
            try
            {
                if (message.Type == Telegram.Bot.Types.Enums.MessageType.PhotoMessage)
                {
                    try
                    {
                        // The foldering setting is split on backslashes. Each part is later turned
                        // into one folder level by getAppendPath.
                        var folderingParts = config.TELEGRAM_FOLDERING_TYPE.Split('\\');
                        if (folderingParts.Count() == 0 || config.TELEGRAM_LOCAL_FILE_PATH == "")
                        {
                            tools.showMessageBox("خطا", "مسیر ذخیره فایل‌های تلگرامی مشخص نیست. لطفا ابتدا آن را مشخص کنید و سپس هماهنگ‌سازی را انجام دهید", false);
                            throw new Exception("UnKnown telegram file Save To Path");
                        }
                        string localFilePath = config.TELEGRAM_LOCAL_FILE_PATH;
                        // A trailing backslash is removed from the base path before the subfolders
                        // are combined, for example a base path ending in a backslash loses that
                        // last character.
                        if (localFilePath.EndsWith("\\"))
                        {
                            localFilePath = localFilePath.Remove(localFilePath.Length - 1, 1);
                        }


                        // The target folder is created if missing, so the first file for a new
                        // date or customer creates its folder.
                        var realPath = System.IO.Path.Combine(localFilePath, getAppendPath(folderingParts, message, pc)) ;
                        if (!System.IO.Directory.Exists(realPath))
                        {
                            System.IO.Directory.CreateDirectory(realPath);
                        }
                        // Telegram lists photo sizes smallest first, so First() gives the
                        // thumbnail and Last() gives the largest image.
                        if (message.Photo.Count() > 0)
                        {
                            var file = await telegram.Bot.GetFileAsync(message.Photo.First().FileId);
                            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(file.FileStream);
                            telegramLogClass tlc = new telegramLogClass();

                            // The thumbnail is re-encoded as JPEG bytes and written into the
                            // thumbFile column of the log row _logID.
                            tlc.updateColumn(_logID, telegramLogEnum.thumbFile.ToString(), tools.ConvertImageToByteArray(returnImage, System.Drawing.Imaging.ImageFormat.Jpeg));
                            //مرحله 2 : ذخیره در دایرکتوری

                            file = await telegram.Bot.GetFileAsync(message.Photo.Last().FileId);
                            returnImage = System.Drawing.Image.FromStream(file.FileStream);

                            // Telegram's file path is flattened into one file name, for example
                            // photos/file_3.jpg becomes photos_file_3.jpg. A later file with the
                            // same name overwrites the earlier one.
                            var filePath = System.IO.Path.Combine(realPath, file.FilePath.Replace("/", "_"));
                            returnImage.Save(filePath);
                            tlc.updateColumn(_logID, telegramLogEnum.md5File.ToString(), filePath);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    // True also when the photo array is empty, since the message type alone
                    // decides the result.
                    return true; ;
                }

                // Not a photo message, so nothing is saved.
                return false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegram, subErrors.DownloadTelegramFile, ex);
                throw ex;
            }

        }
        /// <summary>
        /// Saves a document message to the configured folder and stores its thumbnail and local
        /// path on the log row _logID. It returns false for non-document messages and for files
        /// over the size limit; the latter also triggers two replies to the user.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> saveDocument(Telegram.Bot.Types.Message message, int _logID,
            personClass pc)
        {
            try
            {
                if (message.Type == Telegram.Bot.Types.Enums.MessageType.DocumentMessage)
                {
                    try
                    {
                        var folderingParts = config.TELEGRAM_FOLDERING_TYPE.Split('\\');
                        if (folderingParts.Count() == 0 || config.TELEGRAM_LOCAL_FILE_PATH == "")
                        {
                            tools.showMessageBox("خطا", "مسیر ذخیره فایل‌های تلگرامی مشخص نیست. لطفا ابتدا آن را مشخص کنید و سپس هماهنگ‌سازی را انجام دهید", false);
                            throw new Exception("UnKnown telegram file Save To Path");
                        }
                        string localFilePath = config.TELEGRAM_LOCAL_FILE_PATH;
                        if (localFilePath.EndsWith("\\"))
                        {
                            localFilePath = localFilePath.Remove(localFilePath.Length - 1, 1);
                        }


                        var realPath = System.IO.Path.Combine(localFilePath, getAppendPath(folderingParts, message, pc));
                        if (!System.IO.Directory.Exists(realPath))
                        {
                            System.IO.Directory.CreateDirectory(realPath);
                        }
                        if (message.Document != null)
                        {
                            // 20971520 bytes is 20 × 1024 × 1024, the 20 MB limit stated in the
                            // reply. A larger file is not downloaded. The user is told to split
                            // it, or to send the no-file or cancel command, and the method returns
                            // false.
                            if (message.Document.FileSize > 20971520)
                            {
                                //ارسال پیام به مشتری
                                await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "❌ فایل ارسالی شما بیشتر از ۲۰ مگ می‌باشد. فعلا با توجه به محدودیت‌های ربات امکان ارسال فایل بزرگتر از ۲۰ مگابایت وجود ندارد.\r\n⚙️ لطفا با استفاده از نرم افزارهای فشرده‌ساز فایل خود را به بخش‌های ۲۰ مگی تبدیل کرده و برای ما ارسال کنید.\r\n.", false, false, 0,
                                               new ReplyKeyboardHide());

                                //پیام به مشتری
                                await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "فایل خود را با توجه به شرایط بالا مجددا ارسال کنید.\r\nچنانچه فایل دیگری ندارید " + TelegramUtils.stringDict[stringEnum.IdontHaveFileOperation] +
                                    " را ارسال کنید " +
                                    "و برای انصراف از ثبت سفارش " + TelegramUtils.stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید\r\n" +
                                    "💥 توجه شود تا زمانی که کد رهگیری را دریافت نکرده‌اید سفارش شما ثبت نشده است.\r\n."
                                    , false, false, 0, TelegramUtils.keyboardNoFile)
                                ;
                                return false;
                            }
                            var telegramLogObject = new telegramLogClass();
                            // A thumbnail is stored only when Telegram supplied one for the
                            // document.
                            if (message.Document.Thumb != null)
                            {
                                var fileThumb = await telegram.Bot.GetFileAsync(message.Document.Thumb.FileId);
                                System.Drawing.Image returnImageThumb = System.Drawing.Image.FromStream(fileThumb.FileStream);

                                telegramLogObject.updateColumn(_logID, telegramLogEnum.thumbFile.ToString(), tools.ConvertImageToByteArray(returnImageThumb, System.Drawing.Imaging.ImageFormat.Jpeg));
                            }

                            // Downloads the full document, then copies it under the flattened
                            // Telegram file name inside the target folder.
                            var file = await telegram.Bot.GetFileAsync(message.Document.FileId);
                            var filePath = System.IO.Path.Combine(realPath, file.FilePath.Replace("/", "_"));
                            using (var fileStream = System.IO.File.Create(filePath))
                            {
                                // Rewinds the downloaded stream so the copy starts at the first
                                // byte, whatever position the download left it at.
                                file.FileStream.Seek(0, System.IO.SeekOrigin.Begin);
                                file.FileStream.CopyTo(fileStream);
                            }

                            // The local path is written into the md5File column, the same column
                            // savePhoto uses.
                            telegramLogObject.updateColumn(_logID, telegramLogEnum.md5File.ToString(), filePath);
                        }

                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    // True once a document message is handled, including one whose Document is
                    // null.
                    return true; ;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegram, subErrors.DownloadTelegramFile, ex);
                throw ex;
            }

        }
        /// <summary>
        /// Builds the relative subfolder path from the foldering parts. Each part is parsed as a
        /// telegramFileSaveToEnum number, and each adds one folder level ending in a backslash. A
        /// non-numeric part makes Convert.ToInt32 throw, and that exception is rethrown.
        /// </summary>
        public string getAppendPath(string[] folderingParts, Telegram.Bot.Types.Message message, personClass pc)
        {
            try
            {
                String appendPath = "";
                foreach (var fp in folderingParts)
                {
                    // With two parts, ByDate then ByCustomer, the result is the Shamsi date of the
                    // message with slashes replaced by underscores, a backslash, the cleaned
                    // company name and a backslash.
                    switch (Convert.ToInt32(fp))
                    {
                        case (int)telegramFileSaveToEnum.ByDate:
                            appendPath += tools.miladiToShamsiString(message.Date, false, false, false).Replace("/", "_");
                            appendPath += "\\";
                            break;
                        case (int)telegramFileSaveToEnum.ByCustomer:
                            // The customer level uses the person's company name with special
                            // characters removed. With an empty name the level is an empty string,
                            // so the level collapses into a plain backslash.
                            appendPath += tools.RemoveSpecialCharacters(pc.NAME_COMPANY, "");
                            appendPath += "\\";
                            break;
                        // Any unrecognised number adds a fixed placeholder folder name instead of
                        // failing.
                        default:
                            appendPath += tools.RemoveSpecialCharacters("نامعلوم", "");
                            appendPath += "\\";
                            break;
                    }

                }
                return appendPath;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Main entry for incoming messages. It logs the message, loads the sender's person record
        /// and asks telegramDetailClass which conversation state the chat is in. The state can
        /// block the message; otherwise the text is matched against the start, order, balance and
        /// help commands, then against document uploads, and anything else goes to the free-text
        /// step.
        /// </summary>
        private async void BotOnMessageReceived(object sender, MessageEventArgs e)
        {
            var message = e.Message;
            var telegramLogObject = new telegramLogClass();
            var personObject = new personClass();
            var tmrc = new telegramMessageReferenceClass();
            long chatID = message.Chat.Id;
            // The message is logged first with state NotChecked. Branches that handle it set the
            // row to Completed, so rows left NotChecked mark messages that were not handled.
            int _logID = telegramLogObject.insert(config.TELEGRAM_BOT_TOKEN, telegram.BotName, telegram.BotID, chatID,
                (int)message.Type, smsTypeEnum.ReceivedSms, message.Text, "",
                smsStatusEnum.NotChecked,message.Date);
            // hasPC is true when a person whose TED_TARA_USER_ID equals this chat id exists. The
            // lookup also loads that person into personObject for later use.
            bool hasPC = personObject.selectRelToColumnSingle(personEnum.TED_TARA_USER_ID.ToString(), chatID);
            try
            {
                try
                {
                    // A message with no text and no document gets the cannot-process reply plus
                    // help. This includes a photo sent without a caption, because it has neither
                    // field set.
                    if (String.IsNullOrWhiteSpace(message.Text) && message.Document == null)
                    {
                        #region متن خالی
                        await telegram.Bot.SendTextMessageAsync(message.Chat.Id, CanNotProcess, false, false, 0,
                    new ReplyKeyboardHide());

                        await telegram.Bot.SendTextMessageAsync(message.Chat.Id, HelpString, false, false, 0,
                     new ReplyKeyboardHide());
                        return;
                        #endregion
                    }
                    //چک کردن مرحله
                    var tdListObj= new telegramDetailClass();
                    int selectedTelegramDetailID = 0;
                    // Returns the state of the chat's conversation and, through the out parameter,
                    // the id of the active detail row. That id stays 0 when there is none.
                    TelegramDetailSelectType tType =  tdListObj.selectTelegramDetailID(message.Chat.Id, out selectedTelegramDetailID);


                    // Start, NoStep, the unexpected-reply cases, a missing stage and an expired
                    // stage all fall through to command processing. The two interrupted cases let
                    // only the start command through. NotAuthorized and any unknown state reply
                    // and stop.
                    switch (tType)
                    {
                        case TelegramDetailSelectType.Start:
                            //چنانچه قبلا کاربر وارد نشده باشد مراحل آغازين دريافت اطلاعات و در نهايت ثبت نام را ادامه مي دهیم

                            break;
                        case TelegramDetailSelectType.NoStep:
                            //چنانچه قبلا کاربر در مرحله خاصی وارد نشده باشد و دستور جدیدی را وارد کند همان دستور را پردازش می کنيم
                            //در این مرحله ممکن است فقط کاربر راهنما را درخواست کرده باشد
                            //دستور تمامی کاربران را پردازش می کنیم
                            break;

                        // The user is in the middle of registering and sent something else. Every
                        // text except the start command is refused with a reminder that only start
                        // is allowed.
                        case TelegramDetailSelectType.NotStageInteruptedByNewOperation:
                            //کاربر در حین فرایند ثبت نام، دستور جدیدی را برای برنامه ارسال کرده است
                            if (message.Text != TelegramUtils.stringDict[stringEnum.StartOperation])
                            {
                                await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "لطفا پس از تایید عضویت خود   " + TelegramUtils.stringDict[stringEnum.StartOperation] +
                                    " را ارسال کنید." +
                                    "در حال حاضر اکانتی برای شما وجود ندارد. بنابراین تنها قادر به ارسال " + TelegramUtils.stringDict[stringEnum.StartOperation] + " می باشید\r\n" +
                                    ".\r\n", false, false, 0,
                                    new ReplyKeyboardHide());
                                return;

                            }
                            break;
                        case TelegramDetailSelectType.StageInteruptedByNewOperation:
                           if(message.Text != TelegramUtils.stringDict[stringEnum.StartOperation])
                            {
                                await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "لطفا پس از تایید عضویت خود   " + TelegramUtils.stringDict[stringEnum.StartOperation] +
                                    " را ارسال کنید." +
                                    "در حال حاضر اکانتی برای شما وجود ندارد. بنابراین تنها قادر به ارسال " + TelegramUtils.stringDict[stringEnum.StartOperation] + " می باشید\r\n" +
                                    ".\r\n", false, false, 0,
                                    new ReplyKeyboardHide());
                                return;
                            }
                            break;

                        // These states need no special handling and continue to normal command
                        // processing.
                        case TelegramDetailSelectType.NotStageUnexpectedReply:
                        case TelegramDetailSelectType.CanetUpdateStage:
                        case TelegramDetailSelectType.StageUnexpectedReply:
                            break;
                        case TelegramDetailSelectType.StageDoesnotExists:
                            //چنانچه مرحله ای به شماره مرحله قبلی نباشد

                            break;
                        case TelegramDetailSelectType.NotCountinueAfterExpire:
                            //اگر از مهلت عمل کرد مرحله گذشته بود
                            break;
                        // The user may not run this stage. The bot replies with the not-authorized
                        // text and stops.
                        case TelegramDetailSelectType.NotAuthorized:
                            //چک می کنیم که آیا این کاربر مجاز به اجرا این مرحله هست یا خیر
                            await telegram.Bot.SendTextMessageAsync(message.Chat.Id, TelegramUtils.stringDict[stringEnum.NotAuthorized], false, false, 0,
                                new ReplyKeyboardHide());
                            return;
                        // Any state not listed above is reported to the user as an unknown error.
                        default:
                            await telegram.Bot.SendTextMessageAsync(message.Chat.Id, TelegramUtils.stringDict[stringEnum.NotKnownError], false, false, 0,
                               new ReplyKeyboardHide());
                            return;
                    }

                    //پردازش دستورات کاربران
                    if (message.Text == TelegramUtils.stringDict[stringEnum.StartOperation])
                    {
                        // A chat already linked to a person cannot register again.
                        if(hasPC)//کاربر دارد
                        {
                            await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "❗️ عضویت شما قبلا تایید شده است", false, false, 0,
                              new ReplyKeyboardHide());
                            return;
                        }
                        // The start command is marked handled before the registration keyboard is
                        // built.
                        telegramLogObject.updateColumn(_logID, telegramLogEnum.state.ToString(), (Int32)smsStatusEnum.Completed);
                        //چک کردن شرکت هایی که قبلا کاربر آنها را انتخاب کرده است
                        List<int> customerIDList = new List<int>();
                        List<KeyboardButton> cc = new List<KeyboardButton>();
                        cc.Add(new KeyboardButton("برگشت ⏪"));
                        List<String> personHelpList = new List<String>();

                        var tdObj = new telegramDetailClass();
                        // Earlier completed registrations of this chat with UPDATE_BY above 0 are
                        // listed by company name in the help rows. The help and back entries are
                        // added only when at least one such registration exists.
                        if (tdObj.selectByChatID(chatID))
                        {
                            foreach (var t in tdObj.TELEGRAM_DETAIL_LIST)
                            {
                                if (t.Value["LAST_STAGE"] == (int)StageEnum.Completed
                                    && Convert.ToInt32(t.Value["UPDATE_BY"]) > 0)
                                {
                                    personHelpList.Add("قبلا شرکت ⇐ " + t.Value["COMPANY_NAME"]);
                                }
                            }
                            if(personHelpList.Count > 0)
                            {
                                personHelpList.Add("راهنما");
                                personHelpList.Add("برگشت ⏪");
                                cc.Add(new KeyboardButton("راهنما"));
                            }
                        }
                        // The keyboard for the company-registration stage comes from
                        // selectTelegramStage with these help rows and stage settings. The bot
                        // then asks for the company name.
                        ReplyKeyboardMarkup kbd = new ReplyKeyboardMarkup(
                            selectTelegramStage(null, EnumDescription.GetFrom(TelegramStages.RequestCompanyRegisterationStage), 1,
                            personHelpList, new List<List<string>>(), new List<Dictionary<String, String>>(),
                            new List<int>(), new List<int>(),
                            new List<int>(), TelegramStages.RequestOwnerName, -1, chatID, TelegramDetailSelectType.Start, StepTypeEnum.Reply, -1,
                            2, null, null), true);

                        await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "لطفا نام شرکت خود را وارد کنید", false, false, 0,
                           kbd);
                    }
                    else if (message.Text == TelegramUtils.stringDict[stringEnum.SendOrderOperation])
                    {
                        // Each command beyond start and help requires a linked person.
                        // CheckHasPCAsync sends the registration prompt and the branch stops when
                        // there is none.
                        if (!await CheckHasPCAsync(hasPC, chatID)) return;
                        telegramLogObject.updateColumn(_logID, telegramLogEnum.state.ToString(), (Int32)smsStatusEnum.Completed);
                        telegramDetailClass tdc = new telegramDetailClass();
                        // Creates a new conversation detail row for this chat in SendOrder status,
                        // starting at the InsertAddress stage. Its id links the later steps.
                        int newTelegramDetailID = tdc.initDatabase(chatID, telegramStatus.SendOrder
                            , (int)TelegramStages.InsertAddress);

                        Dictionary<int, OrderStatus> checkedOrders = null;
                        // CheckOrderRequest returns null when the user's input fails its checks.
                        // In that case no order reply is sent from here.
                        checkedOrders = TelegramUtils.CheckOrderRequest(sender, e, telegram, message, hasPC,
                            chatID, telegramLogObject, _logID, checkedOrders,newTelegramDetailID);
                        if (checkedOrders == null) //خطا در چک کردن ورودی های کاربر
                        {
                        }
                        else //ورودی ها را چک کردیم
                        {
                            mRenveria.database_classes.stageClass rotobj = new mRenveria.database_classes.stageClass();
                            if (rotobj.getStageMessage(TelegramUtils.stringConstDict[TelegramStages.RegisterOrderDescription], newTelegramDetailID, chatID))
                            {

                            }

                            // This branch is reached by a text command, so the message is not a
                            // document and saveDocument returns false without saving anything.
                            var hasFile = await saveDocument(message, _logID, personObject);

                            // A balance lookup failure shows a message box on this machine; it is
                            // not reported to the chat.
                            if (getUserBalance(tmrc.INDEX_NO, personObject.TED_TARA_USER_ID, personObject.TED_TARA_USER_PASS_CMT,
                                config.RABIN_URI, out string balanceMessage))
                            {
                            }
                            else
                            {
                                tools.showMessageBox("خطا", "خطایی در زمان برقراری ارتباط با سایت راربین روی داده است.\r\n" + balanceMessage, false);
                            }

                            await telegram.Bot.SendTextMessageAsync(message.Chat.Id, " شماره سفارش شما در ساپینا "
                                + rotobj.REF_ID + "\r\nوضعیت کمان " + descriptionClass.TelegramStagesTitle[(TelegramStages)rotobj.STAGE], false, false, 0, new ReplyKeyboardHide());

                            // Links the new detail row to the person who placed the order.
                            tdc.updateColumn(newTelegramDetailID, telegramDetailEnum.UserID.ToString(), personObject.PERSON_ID);

                        }

                    }
                    else if (message.Text == TelegramUtils.stringDict[stringEnum.AccountBalanceOperation])
                    {
                        // Looks up the balance with the person's stored credentials and replies
                        // with either the balance or the error text, in both cases with the
                        // register keyboard.
                        if (!await CheckHasPCAsync(hasPC, chatID)) return;
                        telegramLogObject.updateColumn(_logID, telegramLogEnum.state.ToString(), (Int32)smsStatusEnum.Completed);
                        if (getUserBalance(personObject.TED_TARA_USER_ID, personObject.TED_TARA_USER_PASS_CMT, config.RABIN_URI,
                           out string balanceMessage))
                        {
                            await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "مانده موجودی سایت راربین برای حساب  " + personObject.TED_TARA_USER_ID + "=" + balanceMessage, false, false, 0, TelegramUtils.keyboardRegister);
                        }
                        else
                        {
                            await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "خطایی در زمان برقراری ارتباط با سایت راربین روی داده است.\r\n" + balanceMessage, false, false, 0, TelegramUtils.keyboardRegister);
                        }
                    }
                    else if (message.Text == TelegramUtils.stringDict[stringEnum.HelpOperation])
                    {
                        // Sends the same command list as HelpString and marks the message handled.
                        telegramLogObject.updateColumn(_logID, telegramLogEnum.state.ToString(), (Int32)smsStatusEnum.Completed);
                        string message2 = "";
                        message2 += "🌷🌷🌷 \r\n"
                              + TelegramUtils.stringDict[stringEnum.StartOperation] + " - شروع به کار ربات\r\n" +
                               TelegramUtils.stringDict[stringEnum.SendOrderOperation] + " - ارسال سفارش\r\n" +
                              TelegramUtils.stringDict[stringEnum.AccountBalanceOperation] + " - مانده حساب من\r\n" +
                              "\r\n"
                              + "طراحی و اجرا: نرم‌افزار ساپینا @renveria";
                        await telegram.Bot.SendTextMessageAsync(message.Chat.Id, message2, false, false, 0, TelegramUtils.keyboardRegister);
                    }
                    else if (message.Document != null)
                    {
                        // Saves the upload. savePhoto returns false for document messages, so
                        // saveDocument does the saving here.
                        if (!await CheckHasPCAsync(hasPC, chatID)) return;
                        if (!await savePhoto(message, _logID, personObject))
                            await saveDocument(message, _logID, personObject);

                        telegramDetailClass tdc = new telegramDetailClass();
                        // The conversation advances only when the chat has an active detail row
                        // (id above 0). Either way the outcome is written to the report log.
                        bool canGetWork = selectedTelegramDetailID > 0;
                        if (canGetWork)
                        {
                            // Passes the message text to the active detail row's next step.
                            tdc.next(chatID, selectedTelegramDetailID, message.Text, tmrc.ORIGIN_MESSAGE_REF_ID, 0);
                            tools.writeToLogFile(log.log_files.LogFileTypeEnum.Reports, "BotOnMessageReceived canGetWork=true", chatID.ToString());

                        }
                        else
                        {
                            tools.writeToLogFile(log.log_files.LogFileTypeEnum.Reports, "BotOnMessageReceived canGetWork=false", chatID.ToString());

                        }

                        // Confirms the upload and reminds the user of the cancel command. This
                        // branch returns without marking the log row Completed.
                        await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "در انتظار تکمیل ثبت سفارش جدید:\r\n" +
                             TelegramUtils.stringDict[stringEnum.CancelSendOrderOperation] + " را ارسال کنید." + TelegramUtils.stringDict[stringEnum.CancelSendOrderOperation]
                             + "\r\nتعداد فایل های پیوست شده به سفارش فعلی: " + tmrc.ATTACHED_FILE_COUNT
                             , false, false, 0, TelegramUtils.keyboardSendOrderDocument);
                        return;
                    }
                    else
                    {

                        // Free text that matches no command is marked handled. It advances the
                        // conversation only when an active detail row exists.
                        telegramLogObject.updateColumn(_logID, telegramLogEnum.state.ToString(), (Int32)smsStatusEnum.Completed);
                        telegramDetailClass tdc = new telegramDetailClass();
                        bool canGetWork = selectedTelegramDetailID > 0;
                        if (canGetWork)
                        {
                            var nextStage = tdc.next(chatID, selectedTelegramDetailID, message.Text, tmrc.ORIGIN_MESSAGE_REF_ID, 0);

                            tools.writeToLogFile(log.log_files.LogFileTypeEnum.Reports, "BotOnMessageReceived Is Not Start canGetWork=true", chatID.ToString());

                            // A USER_ID of 0 on the detail row means no specific user is linked.
                            // In that case the notice goes to staff members chosen from the person
                            // table.
                            long userID = Convert.ToInt64(tdc.USER_ID);
                            if (userID == 0)
                            {
                                DataTable dt = null;
                                defaultClass dc = new defaultClass();
                                // With the arguments in their placeholder positions, the query
                                // returns at most 16 persons, newest PERSON_ID first, that are
                                // active on all three flags and whose phone type is mobile worker.
                                dc.executeDataTable(@"SELECT TOP {3} * FROM [person] WHERE TED_TARA_ACTIVE={2} AND TELEGRAM_SEND_SMS_ACTIVE={2} AND USER_ACTIVE={2} AND PHONE_TYPE={4}
                                                                            ORDER BY PERSON_ID DESC".ToFormat((int)personEnum.TableName, (int)personEnum.CELL_NO,
                                                                          "1", "16", (int)personPhoneTypeEnum.MobileWorker), out dt);
                                // When no staff member matches, the user is told the system has no
                                // users and nothing is sent.
                                if (dt.Rows.Count == 0)
                                {
                                    await telegram.Bot.SendTextMessageAsync(message.Chat.Id, " سامانه راربین فاقد کاربر می باشد",
                                        false, false, 0, new ReplyKeyboardHide());
                                    return;
                                }
                                else
                                {
                                    // Each selected staff member gets an SMS with the order text,
                                    // and a desktop alert is shown once per recipient.
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        var newOrderMessage = "\r\n" + "\r\n" + "سفارش جدید تلگرام " +
                                             "\r\n" + message.Text + "\r\n" + "کد مشتری=" + tmrc.ORIGIN_MESSAGE_REF_ID + " تعداد فایل های پیوست شده=" + tmrc.ATTACHED_FILE_COUNT;
                                        new personClass().sendSmsUsingFirstRule(TelegramUtils.stringConstDict[TelegramStages.NotifyPersonAboutTelegramRegister],
                                            dr[personEnum.CELL_NO.ToString()].ToString(),
                                            newOrderMessage);
                                        showAlert((int)AlertTypeEnum.Order, newOrderMessage);
                                    }
                                }
                            }
                            else
                            {
                                // With a linked user, one order message is built from the chat
                                // data and sent as SMS to the configured notify number, and the
                                // same text is shown as a desktop alert.
                                var OM = message.CreateOrderMessage(hasPC, telegramLogObject.INSERT_DATE, chatID, tmrc.REF_ID, config.RENVERIA_SITE_MOBILE_NO, true,
                                 tmrc.ORDER_OTHER_OPTIONS, tmrc.ATTACHED_FILE_COUNT);
                                //ارسال پیام به کارشناس
                                new personClass().sendSmsUsingFirstRule(TelegramUtils.stringConstDict[TelegramStages.NotifyPersonAboutTelegramRegister],
                                    config.NOTIFY_TO_CELL_NO,
                                    OM.getSMSFormat(tdListObj, true));
                                showAlert((int)AlertTypeEnum.Order, OM.getSMSFormat(tdListObj, true));
                            }
                        }
                        else
                        {
                            tools.writeToLogFile(log.log_files.LogFileTypeEnum.Reports, "BotOnMessageReceived Is Not Start canGetWork=false", chatID.ToString());

                        }

                    }
                }
                catch (Exception ex)
                {
                    // Errors while handling the message are logged and explained to the user. The
                    // reply states whether the text could not be processed, whether the internet
                    // is down or whether the service is unavailable, and ends with the exception
                    // message.
                    tools.writeToLogFile(log.log_files.LogFileTypeEnum.Reports, "If", chatID.ToString() + " " + ex.Message);

                    errorHandler.writeError(classEnum.telegram, subErrors.FindingReceivedMessage, ex);
                    string errorText = "";
                    if (String.IsNullOrWhiteSpace(message.Text))
                    {
                        errorText += @"آنچه ارسال کرده بودید جزء متن های قابل پردازش در این سیستم نیست.";
                    }
                    if (!BELNOREL.Tools.WebTools.StaticWebTools.CheckForInternetConnection())
                        errorText += @" اتصال به اینترنت وجود ندارد. ببخشید سفارش شما به درستی دریافت نشده است لطفا مجدد ارسال کنید.";
                    else
                        errorText += ". به علت عدم دسترسی به سرویس ارسال سفارش قادر به ثبت سفارش شما نبودیم ، لطفا زمان دیگری را برای درخواست خود انتخاب کنید.";
                    errorText += "\r\n پیغام سیستمی:" + ex.Message;
                    await telegram.Bot.SendTextMessageAsync(message.Chat.Id, errorText, replyMarkup: new ReplyKeyboardHide());
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the inner handler, such as the error reply itself failing.
                // It logs them and sends the bare exception message.
                tools.writeToLogFile(log.log_files.LogFileTypeEnum.Reports, "catch", chatID.ToString() + " " + ex.Message);
                errorHandler.writeError(classEnum.telegram, subErrors.FindingReceivedMessage, ex);
                await telegram.Bot.SendTextMessageAsync(message.Chat.Id, ex.Message, false, false, 0, replyMarkup: new ReplyKeyboardHide());
            }
        }
        /// <summary>
        /// Returns true when the sender is a linked person. Otherwise it sends the prompt to
        /// register with the start command and returns false, so the caller can return at once.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> CheckHasPCAsync(bool hasPC, long chatID)
        {
            if (!hasPC)
            {
                string text = "❗️ شما هنوز وارد سامانه نشده‌اید یا کاربری شما تایید نشده است. لطفا با استفاده از " + TelegramUtils.stringDict[stringEnum.StartOperation] + " نسبت به ثبت نام اقدام کنید";
                await telegram.Bot.SendTextMessageAsync(chatID, text, false, false, 0,
                                               new ReplyKeyboardHide());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows a right-to-left Telerik desktop alert whose title, image, sound and close delay
        /// depend on the alert type. An unknown type gets an empty title and no image.
        /// </summary>
        private void showAlert(int type, string s)
        {
            Telerik.WinControls.UI.RadDesktopAlert alert = new Telerik.WinControls.UI.RadDesktopAlert();
            // Default close delay of 60, replaced per type: 120 for registration, 20 for
            // confirmation and 150 for orders.
            alert.AutoCloseDelay = 60;
            alert.ShowOptionsButton = false;
            alert.ShowPinButton = false;
            String title = "";

            switch (type)
            {
                case (int)AlertTypeEnum.Error:
                    title = "خطا";
                    alert.ContentImage = Resources.delete;
                    break;
                case (int)AlertTypeEnum.Registeration:
                    title = "عضویت تلگرامی";
                    alert.ContentImage = Resources.telegram_32x32_1;
                    alert.AutoCloseDelay = 120;
                    alert.SoundToPlay = System.Media.SystemSounds.Beep;
                    break;
                case (int)AlertTypeEnum.RegisterationConfirm:
                    title = "تایید/عدم تایید تلگرامی";
                    alert.ContentImage = Resources.telegram_32x32_1;
                    alert.AutoCloseDelay = 20;
                    break;
                case (int)AlertTypeEnum.Order:
                    title = "سفارش جدید تلگرامی";
                    alert.ContentImage = Resources.telegram_32x32_1;
                    alert.AutoCloseDelay = 150;
                    break;
                default:
                    break;
            }
            // Sound is turned on for every type. Only registration also sets a specific sound.
            alert.PlaySound = true;
            alert.CaptionText = title;
            alert.ContentText = s;
            alert.FixedSize = new Size(450, 100);
            alert.RightToLeft = RightToLeft.Yes;
            alert.Show();
        }

        /// <summary>
        /// Handles inline-button presses. It logs the press, warns a user whose registration is
        /// complete but not yet approved, and finds the original bot message by chat and message
        /// id. For order messages it applies accept or reject. Every error is logged, not rethrown.
        /// </summary>
        private async void BotOnCallbackQueryReceived(object sender, CallbackQueryEventArgs e)
        {
            try
            {
                var tmrc = new telegramMessageReferenceClass();
                orderClass orderObject = new orderClass();
                personClass pc = new personClass();
                telegramLogClass tlc = new telegramLogClass();
                telegramDetailClass tdc = new telegramDetailClass();
                telegramRegisterationClass trc = new telegramRegisterationClass();

                // Callbacks without an attached message, such as those from inline results, are
                // ignored.
                if (e.CallbackQuery?.Message != null)
                {
                    var message = e.CallbackQuery.Message;

                    // The press is logged with state Completed straight away, unlike text
                    // messages, which start as NotChecked.
                    int tlcID = tlc.insert(config.TELEGRAM_BOT_TOKEN, telegram.BotName, telegram.BotID,
                     message.Chat.Id, (int)message.Type, smsTypeEnum.ReceivedSms, message.Text, "",
                     smsStatusEnum.Completed,message.Date);

                    // Loads the person linked to this chat into pc. Its company name is used in
                    // the acceptance alert text.
                    bool hasPC = pc.selectRelToColumnSingle(personEnum.TED_TARA_USER_ID.ToString(), message.Chat.Id);

                    // Loads the chat's detail row into tdc, which the rejection branch updates.
                    bool hasTelegramDetail = tdc.selectRelToColumnSingle(telegramDetailEnum.TELEGRAM_USER_ID.ToString(), message.Chat.Id);
                    if (hasTelegramDetail)
                    {
                        if (message.Text != TelegramUtils.stringDict[stringEnum.StartOperation])
                        {
                            // A finished registration still awaiting approval gets the approval
                            // reminder. Pressing other buttons is not blocked by this.
                            if (tdc.LAST_STAGE == StageEnum.Completed)
                            {
                                await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "بعد از تایید مدیر می‌توانید از سیستم استفاده کنید. چنانچه مایل به تغییر اطلاعات خود هستید با استفاده از عملگر " + TelegramUtils.stringDict[stringEnum.StartOperation] + " مجددا ثبت نام کنید", false, false, 0,
                                                     new ReplyKeyboardHide());
                            }
                        }
                    }

                    bool hasTelegramRegisteration = trc.selectRelToColumnSingle(telegramRegisterationEnum.TELEGRAM_USER_ID.ToString(), message.Chat.Id);
                    var chatID = e.CallbackQuery.Message.Chat.Id;
                    var messageID = e.CallbackQuery.Message.MessageId;
                    // The pressed message must be recorded as a message reference. If it is not,
                    // the exception below is caught and logged, and the user gets no reply.
                    if (tmrc.selectByChatIDMEssageID(chatID, messageID))
                    {
                        if (tmrc.OPERATION_TYPE == operationTypeEnum.TelegramOrder)
                        {
                            int _orderID = tmrc.REF_ID;
                            // The callback data is compared with the accepted and not-accepted
                            // texts. Any other data changes nothing.
                            if (e.CallbackQuery.Data == TelegramUtils.stringDict[stringEnum.Accepted])
                            {
                                orderObject.updateColumn(tmrc.REF_ID, orderEnum.TelegramStatus.ToString(), TelegramStatusEnum.OriginalOrderAccepted);
                                await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "فاکتور شماره " + tmrc.REF_ID + " تایید شد", false, false, message.MessageId,
                                     new ReplyKeyboardHide());
                                // Records a confirmation-type alert and its text in the form
                                // fields.
                                alertType = (int)AlertTypeEnum.RegisterationConfirm;
                                alert = "فاکتور شماره " + tmrc.REF_ID + " تایید شد" + "\r\n" + "ارسالی از طرف: " + pc.NAME_COMPANY_TEL;
                            }
                            else if (e.CallbackQuery.Data == TelegramUtils.stringDict[stringEnum.NotAccepted])
                            {
                                // Rejection sets the order status, asks for a reason and sets the
                                // chat's detail row to WaitingForNotAcceptedReason. It also stores
                                // the order id in LAST_WORKS, so the row records which order the
                                // reason belongs to.
                                orderObject.updateColumn(tmrc.REF_ID, orderEnum.TelegramStatus.ToString(), TelegramStatusEnum.OriginalOrderNotAccepted);
                                await telegram.Bot.SendTextMessageAsync(message.Chat.Id, "چرا این فاکتور مورد تایید شما نیست؟ لطفا دلیل خود را شرح داده و ارسال کنید.", false, false, message.MessageId,
                                     new ReplyKeyboardHide());
                                tdc.updateColumn(tdc.ID, telegramDetailEnum.LAST_STAGE.ToString(), (int)StageEnum.WaitingForNotAcceptedReason);
                                tdc.updateColumn(tdc.ID, telegramDetailEnum.LAST_WORKS.ToString(), (int)tmrc.REF_ID);

                            }
                        }

                    }
                    else
                    {
                        // The reference row was not found. The exception names the chat and
                        // message ids for the error log.
                        throw new Exception(String.Format("ChatID = {0} AND MessageID = {1} not found.",
                      chatID, messageID));
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.telegram, subErrors.CallbackQueryError, ex);
            }
        }
        #endregion

        #region فرم لود
        /// <summary>
        /// Loads settings and bound lists, runs the search and table refresh, then starts the bot
        /// through the start/stop handler. If the data loading fails, an error row is added and the
        /// start step is skipped.
        /// </summary>
        private void frmTelegramSendReceive_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Settings must be read first, because the later steps and the bot start
                    // depend on them.
                    this.config.select();
                    this.radPageView.SelectedPage = this.pgSendReceiveLog;
                    this.trTypeList = trtem.getList();
                    this.telegramRequestTypeEnumManagerBindingSource.DataSource = trTypeList;
                    this.telegramRequestTypeEnumManagerBindingSource.ResetBindings(false);
                    this.trStatusList = trsem.getList();
                    this.telegramRequestStatusEnumManagerBindingSource.DataSource = trStatusList;
                    this.telegramRequestStatusEnumManagerBindingSource.ResetBindings(false);

                    // search and the refresh handler fill the log grids after the binding sources
                    // are reset.
                    this.search();
                    MainTelegramKeyboards = TelegramUtils.CreateMainTelegramKeyboard();
                    this.btnRefreshTables_Click(null, null);
                }
                catch (Exception)
                {
                    // Any failure in the loading block is reported as a database connection error
                    // and the method returns before starting the bot.
                    insertError((int)LogTypeEnum.Error, "خطا در اتصال به پایگاه داده ... ");
                    return;
                }

                // Starts the bot by invoking the start/stop button handler directly with null
                // arguments.
                this.btnStartStop_Click(null, null);

            }
            catch (Exception ex)
            {
                // Errors from the start step are logged under the Telegramyar connect code.
                errorHandler.writeError(classEnum.frmTelegramSendReceive, subErrors.TelegramyarConnect, ex);
            }

        }
        #endregion
    }
}
