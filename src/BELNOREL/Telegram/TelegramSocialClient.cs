using WelsaNex.Business.BusinessObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using BELNOREL.Telegram.Bridge;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telegram.Td;
using Telegram.Td.Api;
using toolsSpace;

namespace BELNOREL.Telegram
{
    public class TelegramSocialClient
    {
        private Client client = null;

        private UpdatesHandler updateHandler = null;

        private bool haveAuthorization = false;

        private bool isBot;

        private string name;

        public const string LegacyDatabaseDirectory = "tldb_";

        /// <summary>
        /// Gets the session database directory used by TDLib for this account.
        /// </summary>
        public static string MobileDatabaseDirectory(string mobile) =>
            LegacyDatabaseDirectory + (mobile ?? "").RemoveSpecialCharacters("");

        /// <summary>True when the directory exists and contains TDLib session data.</summary>
        public static bool SessionDirectoryHasData(string dbDir)
        {
            // A missing directory, or one that exists but is empty, counts as having no session.
            if (string.IsNullOrWhiteSpace(dbDir) || !Directory.Exists(dbDir))
                return false;

            try
            {
                return Directory.EnumerateFileSystemEntries(dbDir).Any();
            }
            catch
            {
                // Any enumeration failure, such as access denied, is reported as no data rather
                // than thrown.
                return false;
            }
        }

        public Client Client
        {
            get => client;
            set => client = value;
        }

        public bool HaveAuthorization
        {
            get => haveAuthorization;
            set => haveAuthorization = value;
        }

        public Thread ClientThread { get; set; }

        public bool IsBot
        {
            get => isBot;
            set => isBot = value;
        }

        public string Name
        {
            get => name;
            set => name = value;
        }

        public string MobileNumber { get; set; } = "";

        public string BotToken { get; set; } = "";

        public string DB_Name
        {
            get
            {
                if (!string.IsNullOrEmpty(DatabaseDirectoryOverride))
                    return DatabaseDirectoryOverride;

                // A non-empty override always wins. Otherwise bots get a "tldb_bot_" folder keyed
                // by token, and users get the legacy "tldb_" folder keyed by phone, so accounts
                // never share a database.
                return IsBot ? "tldb_bot_" + this.BotToken.RemoveSpecialCharacters("") : LegacyDatabaseDirectory + MobileNumber.RemoveSpecialCharacters("");
            }
        }

        public ProxyManager ProxyManager => ProxyManager.Instance;

        /// <summary>
        /// True after <see cref="CreateTdClient"/> until DLL reload or logout.
        /// </summary>
        public bool ClientStarted { get; set; } = false;

        /// <summary>
        /// Set after logout cleanup destroys the previous Td binding session directory.
        /// </summary>
        public bool NeedsSessionRecreate { get; set; } = false;

        public TelegramyarClientAuthPhase CurrentAuthPhase { get; private set; } = TelegramyarClientAuthPhase.Unknown;

        /// <summary>
        /// Isolated TDLib database/files directory for this client (e.g. tldb_phone). Empty uses <see cref="DB_Name"/>.
        /// </summary>
        public string DatabaseDirectoryOverride { get; set; } = "";

        /// <summary>
        /// Each entry is chat id, message id, sending state and a fourth value.
        /// WaitForMessageSucceedState reads it and returns that fourth value once an entry's state
        /// is null.
        /// </summary>
        public List<Tuple<long, long, MessageSendingState, long>> MessageStatusList { get; set; } = new List<Tuple<long, long, MessageSendingState, long>>();

        public event EventHandler OnWaitPhoneNumber = null;

        public event EventHandler OnWaitCode = null;

        public event EventHandler OnWaitRegisteration = null;

        public event EventHandler OnWaitPassword = null;

        public event EventHandler OnLoggedinSuccessfully = null;

        public event EventHandler OnLoggedout = null;

        public event EventHandler OnSessionCleanupCompleted = null;

        public event EventHandler OnWaitBotToken = null;

        public event EventHandler OnWaitEncryptKey_Finished = null;

        public event EventHandler<ConnectionStateArgs> OnConnectionStateChenged = null;

        public event EventHandler<AuthorizationStatusArgs> OnAuthorizationFailed = null;

        public event EventHandler<MessageArgs> OnReceiveNewMessage = null;

        public event EventHandler<CallbackQueryArgs> OnReceiveNewCallbackQuery = null;

        /// <summary>
        /// The bot's handler is its TelegramBotManager, made on first use, when the configuration it
        /// reads can be loaded.
        /// </summary>
        public IMessageHandler MessageHandler { get => messageHandler ?? (messageHandler = IsBot ? new TelegramBotManager(this) : null); set => messageHandler = value; }

        private IMessageHandler messageHandler = null;
        private TelegramContactHandler contactHandler = null;
        private User myProfile = null;

        internal UpdatesHandler UpdateHandler
        {
            get => updateHandler;
            set => updateHandler = value;
        }

        public TelegramContactHandler ContactHandler { get => contactHandler; set => contactHandler = value; }
        public User MyProfile { get => myProfile; set => myProfile = value; }
        public string MyProfileName => $"{MyProfile?.FirstName} {MyProfile?.LastName}";

        /// <summary>
        /// When true, authorization failures are ignored after a logout has been requested.
        /// </summary>
        private bool isLoggingOut = false;

        /// <summary>
        /// Session directory (e.g. tldb_&lt;phone&gt;) queued for deletion after TDLib confirms LoggedOut.
        /// </summary>
        private string sessionDirectoryPendingDelete = null;

        public TelegramSocialClient(bool _isBot, string _name)
        {
            isBot = _isBot;
            name = _name;
        }

        /// <summary>
        /// Creates the Telegram client.
        /// </summary>
        public void CreateTdClient()
        {
            GlobalLogHelper.AddLog(
                $"[Telegramyar] CreateTdClient enter name='{Name}' isBot={IsBot} ClientStarted={ClientStarted} " +
                $"mobile='{MobileNumber}' dbDir='{DB_Name}' override='{DatabaseDirectoryOverride}'");

            // The handler is created once and kept, so a recreated client keeps sending updates to
            // the same UpdatesHandler and this wrapper.
            if (UpdateHandler == null)
                UpdateHandler = new UpdatesHandler(this, IsBot);

            // Td.Client.Run is a single process-wide receive loop. It is started once, and later
            // sessions reuse it through RecreateTdClient rather than starting a second loop.
            if (ClientStarted)
            {
                GlobalLogHelper.AddLog("[Telegramyar] CreateTdClient skipped — client already started.");
                return;
            }

            ClientThread = new Thread(new ThreadStart(() =>
           {
               try
               {
                   // Background thread, so the blocking Run loop does not keep the process alive
                   // on exit.
                   Thread.CurrentThread.IsBackground = true;
                   GlobalLogHelper.AddLog("[Telegramyar] Td.Client.Run thread starting.");
                   global::Telegram.Td.Client.Run();
               }
               catch (ThreadAbortException)
               {
                   GlobalLogHelper.AddLog("[Telegramyar] Td.Client.Run thread aborted.");
               }
               catch (Exception exp)
               {
                   GlobalLogHelper.AddLog($"[Telegramyar] Td.Client.Run thread failed: {exp.Message}");
                   ErrorHandler.writeError(exp);
                   // Rethrowing lets the exception escape the thread. In .NET an unhandled
                   // exception on a thread ends the process, so only aborts are treated as a
                   // normal stop.
                   throw;
               }
           }));

            ClientThread.Start();
            // Marked started before Client.Create so a repeated call returns early instead of
            // starting another Run loop.
            ClientStarted = true;

            Client client = Client.Create(UpdateHandler);
            Client = client;
            GlobalLogHelper.AddLog($"[Telegramyar] CreateTdClient done — Td client created for dbDir='{DB_Name}'.");

            // Not awaited, so the verbosity request is queued and creation returns without waiting
            // for its result.
            SetLogVerbosityLevel(0);
        }

        /// <summary>
        /// Recreates the Telegram TDLib client without stopping the Run() thread.
        /// </summary>
        public void RecreateTdClient()
        {
            GlobalLogHelper.AddLog(
                $"[Telegramyar] RecreateTdClient enter ClientStarted={ClientStarted} mobile='{MobileNumber}' " +
                $"dbDir='{DB_Name}' override='{DatabaseDirectoryOverride}' HaveAuthorization={HaveAuthorization}");

            if (!ClientStarted)
            {
                GlobalLogHelper.AddLog("[Telegramyar] RecreateTdClient — client not started, calling CreateTdClient.");
                CreateTdClient();
                return;
            }

            // Close is sent to the old client without waiting for it to finish. A new client is
            // created immediately on the same Run loop and handler.
            if (Client != null)
            {
                try
                {
                    GlobalLogHelper.AddLog("[Telegramyar] RecreateTdClient — sending Close on previous client.");
                    Client.Send(new Close(), UpdateHandler);
                }
                catch (Exception exp)
                {
                    GlobalLogHelper.AddLog($"[Telegramyar] RecreateTdClient — Close failed: {exp.Message}");
                    ErrorHandler.writeError(exp);
                }
            }
            else
            {
                GlobalLogHelper.AddLog("[Telegramyar] RecreateTdClient — no previous client instance.");
            }

            // The new client starts unauthenticated. The flags are reset so callers do not act on
            // the previous session's state until TDLib reports a new authorization state.
            HaveAuthorization = false;
            CurrentAuthPhase = TelegramyarClientAuthPhase.Unknown;
            Client client = Client.Create(UpdateHandler);
            Client = client;

            GlobalLogHelper.AddLog($"[Telegramyar] RecreateTdClient done — new Td client for dbDir='{DB_Name}'.");

            SetLogVerbosityLevel(0);
        }
        public async Task<Ok> SetLogVerbosityLevel(int level = 0)
        {
            BaseObject result = await ClientBase.SimpleCommand(nameof(this.SetLogVerbosityLevel), new SetLogVerbosityLevel(level), this);
            return ClientBase.ProcessResult<Ok>(result);
        }

        /// <summary>
        /// Sends a chat action to the chat.
        /// </summary>
        /// <param name="chatID">ChatID</param>
        /// <param name="action">Action to send.</param>
        /// <returns>Returns result: Ok.</returns>
        public async Task<Ok> SendChatAction(long chatID, ChatAction action)
        {
            var chatAction = new SendChatAction
            {
                ChatId = chatID,
                Action = action
            };

            BaseObject result = await ClientBase.SimpleCommand(nameof(this.SendChatAction), chatAction, this);
            return ClientBase.ProcessResult<Ok>(result);
        }

        /// <summary>
        /// Creates a private chat with the user. Returns the chat.
        /// </summary>
        /// <param name="userID">Identifier of the partner for the private chat.</param>
        /// <returns>Returns the private chat.</returns>
        public async Task<Chat> CreatePrivateChat(long userID)
        {
            // The second argument asks TDLib to create the chat even without fetching fresh user
            // info, so the user id alone is enough.
            BaseObject result = await ClientBase.SimpleCommand(nameof(this.CreatePrivateChat), new CreatePrivateChat(userID, true), this);
            return ClientBase.ProcessResult<Chat>(result);
        }

        /// <summary>
        /// Sends an initial answer to the chat.
        /// This will call CreatePrivateChat first to get the chat ID number.
        /// </summary>
        /// <param name="userID">User ID.</param>
        /// <param name="inputMessageContent">Content of the message to be sent.</param>
        /// <param name="replyToMessageId">Identifier of the message to reply to or 0.</param>
        /// <param name="disableNotification">Determines whether the message is a silent.</param>
        /// <param name="fromBackground">True, if the message is sent from the background.</param>
        /// <param name="replyMarkup">Markup for replying to the message; for bots only.</param>
        /// <returns>Returns message object.</returns>
        public async Task<Message> SendMessageWithCreatePrivateChat(long userID, InputMessageContent inputMessageContent, long replyToMessageId = -1, bool disableNotification = false, bool fromBackground = false, ReplyMarkup replyMarkup = null)
        {
            // Sending to a user always goes through a private chat first. If no chat comes back,
            // nothing is sent and null is returned.
            var secretChat = await this.CreatePrivateChat(userID);

            if (secretChat != null)
            {
                var result = await this.SendMessageToChat(secretChat.Id, inputMessageContent, replyToMessageId, disableNotification, fromBackground, replyMarkup);
                return ClientBase.ProcessResult<Message>(result);
            }

            return null;
        }

        /// <summary>
        /// Sends the message to the chat.
        /// </summary>
        /// <param name="chatID">Chat ID.</param>
        /// <param name="inputMessageContent">Content of the message to be sent.</param>
        /// <param name="replyToMessageId">Identifier of the message to reply to or 0.</param>
        /// <param name="disableNotification">Determines whether the message is a silent.</param>
        /// <param name="fromBackground">True, if the message is sent from the background.</param>
        /// <param name="replyMarkup">Markup for replying to the message; for bots only.</param>
        /// <returns>Returns message object.</returns>
        public async Task<Message> SendMessageToChat(long chatID, InputMessageContent inputMessageContent, long replyToMessageId = -1, bool disableNotification = false, bool fromBackground = false, ReplyMarkup replyMarkup = null)
        {
            var sendMessage = new SendMessage
            {
                ChatId = chatID,
                InputMessageContent = inputMessageContent,
                ReplyTo = new InputMessageReplyToMessage(replyToMessageId, new InputTextQuote(), 0),
                Options = new MessageSendOptions
                {
                    DisableNotification = disableNotification,
                    FromBackground = fromBackground,
                },
                ReplyMarkup = replyMarkup,
            };

            BaseObject result = await ClientBase.SimpleCommand("SendMessage", sendMessage, this);
            return ClientBase.ProcessResult<Message>(result);
        }

        public async Task<Message> SendPhoto(long userID, string photoPath, string caption)
        {
            // Photos and documents are sent without reply or send options, only content and
            // caption, to the user's private chat.
            var chat = await this.CreatePrivateChat(userID);
            if (chat != null)
            {
                var message = new SendMessage
                {
                    ChatId = chat.Id,
                    InputMessageContent = new InputMessagePhoto
                    {
                        Photo = new InputFileLocal() { Path = photoPath },
                        Caption = new FormattedText() { Text = caption }
                    }
                };
                var result = await ClientBase.SimpleCommand(nameof(this.SendPhoto), message, this);
                return ClientBase.ProcessResult<Message>(result);
            }

            return null;
        }

        public async Task<Message> SendDocument(long userID, string docPath, string caption)
        {
            var chat = await this.CreatePrivateChat(userID);
            if (chat != null)
            {
                var message = new SendMessage
                {
                    ChatId = chat.Id,
                    InputMessageContent = new InputMessageDocument
                    {
                        Document = new InputFileLocal() { Path = docPath },
                        Caption = new FormattedText() { Text = caption }
                    }
                };
                var result = await ClientBase.SimpleCommand(nameof(this.SendDocument), message, this);
                return ClientBase.ProcessResult<Message>(result);
            }

            return null;
        }

        /// <summary>
        /// Gets self user.
        /// </summary>
        /// <returns>Returns User object for self.</returns>
        public async Task<User> GetMe()
        {
            var getMe = new GetMe();

            BaseObject result = await ClientBase.SimpleCommand(nameof(this.GetMe), getMe, this);
            return ClientBase.ProcessResult<User>(result);
        }
        /// <summary>
        /// Adds new Contacts from users.
        /// </summary>
        /// <param name="req">Contacts to be added. 
        /// If mobile is not found in database then the full name will be replace by mobile number.
        /// If mobile is not found in our system then he's mobile number will be adopt.</param>
        /// <returns>Returns list of contacts that have been added in a string.</returns>
        public async Task<ImportedContacts> ImportContact(TelegramRequestsClass req)
        {
            string[] mobiles = req.MOBILE.Split(',');
            // One slot per comma-separated entry. Every branch fills its slot, so the array never
            // holds nulls when it is imported.
            ImportedContact[] contacts = new ImportedContact[mobiles.Length];
            for (int i = 0; i < mobiles.Length; i++)
            {

                // Each entry is formatted, then its first character is dropped. If the result has
                // no leading "+", the "+98" country prefix is added in every branch below.
                string mobile = mobiles[i].GetTelephonFormat(true).Remove(0,1);
                #region if database is filled
                personClass pc = new personClass();
                // When the database is disabled, or the number is not found, the contact is named
                // by its own phone number with an empty last name.
                if (!TelegramSocial.dontUseDB)
                {
                    if (pc.selectRelToTel(mobile))
                    {
                        if (!mobile.StartsWith("+"))
                            mobile = "+98" + mobile;
                        string firstName = pc.NAME_COMPANY;
                        // The last four characters of the number become the last name, e.g.
                        // "+989121234567" gives "4567". The number must be at least four
                        // characters or Substring throws.
                        string lastName = mobile.Substring(mobile.Length - 4, 4);
                        contacts[i] = new ImportedContact()
                        {
                            FirstName = firstName,
                            LastName = lastName,
                            PhoneNumber = mobile
                        };
                    }
                    else
                    {
                        if (!mobile.StartsWith("+"))
                            mobile = "+98" + mobile;
                        string firstName = mobile;
                        string lastName = "";
                        contacts[i] = new ImportedContact()
                        {
                            FirstName = firstName,
                            LastName = lastName,
                            PhoneNumber = mobile
                        };
                    }
                }
                    #endregion
                else
                {
                    if (!mobile.StartsWith("+"))
                        mobile = "+98" + mobile;
                    string firstName = mobile;
                    string lastName = "";
                    contacts[i] = new ImportedContact()
                    {
                        FirstName = firstName,
                        LastName = lastName,
                        PhoneNumber = mobile
                    };
                }
            }
            // Logs the final numbers after the prefix is applied, which is what TDLib receives.
            GlobalLogHelper.AddLog("The contacts to be imported is: " + String.Join(",", contacts.Select(x => x.PhoneNumber)));

            var importContacts = new ImportContacts(contacts);

            BaseObject result = await ClientBase.SimpleCommand(nameof(this.ImportContact), importContacts, this);
            GlobalLogHelper.AddLog($"Result of the import contact operation is: {result}");
            return ClientBase.ProcessResult<ImportedContacts>(result);
        }

        /// <summary>
        /// Gets local contacts.
        /// </summary>
        /// <returns>Returns list of user ids.</returns>
        public async Task<Users> GetContacts()
        {
            var getContacts = new GetContacts();

            BaseObject result = await ClientBase.SimpleCommand(nameof(this.GetContacts), getContacts, this);
            return ClientBase.ProcessResult<Users>(result);
        }

        
        /// <summary>
        /// Gets information about a user.
        /// Not uptodate.
        /// </summary>
        /// <param name="userID">User ID.</param>
        /// <returns>Returns message object.</returns>
        public async Task<User> GetUser(long userID)
        {
            var getUser = new GetUser(userID);

            BaseObject result = await ClientBase.SimpleCommand(nameof(this.GetUser), getUser, this);
            return ClientBase.ProcessResult<User>(result);
        }

        /// <summary>
        /// Gets user profile photos.
        /// </summary>
        /// <param name="userID">User ID.</param>
        /// <param name="offset">Photos number to skip.</param>
        /// <param name="limit">Limit for photo list.</param>
        /// <returns>Returns list of photo objects.</returns>
        public async Task<ChatPhotos> GetUserProfilePhotos(long userID, int offset, int limit)
        {
            var getUserProfilePhotos = new GetUserProfilePhotos(userID, offset, limit);

            BaseObject result = await ClientBase.SimpleCommand(nameof(this.GetUserProfilePhotos), getUserProfilePhotos, this);
            return ClientBase.ProcessResult<ChatPhotos>(result);
        }

        /// <summary>
        /// Uploads a new profile photo.
        /// </summary>
        /// <param name="photoPath">Photo path.</param>
        /// <returns>Returns Ok object.</returns>
        public async Task<Ok> UpdateProfilePhoto(string photoPath)
        {
            var profilePhotoSet = new SetProfilePhoto(new InputChatPhotoStatic(new InputFileLocal(photoPath)), true);

            BaseObject result = await ClientBase.SimpleCommand(nameof(this.UpdateProfilePhoto), profilePhotoSet, this);
            return ClientBase.ProcessResult<Ok>(result);
        }

        /// <summary>
        /// Updates bio.
        /// </summary>
        /// <param name="bio">New bio.</param>
        /// <returns>Returns Ok object.</returns>
        public async Task<Ok> UpdateBio(string bio)
        {
            var bioUpdate = new SetBio(bio);

            BaseObject result = await ClientBase.SimpleCommand(nameof(this.UpdateBio), bioUpdate, this);
            return ClientBase.ProcessResult<Ok>(result);
        }
        public async Task<Chat> GetChat(long _chatID)
        {
            var getChat = new GetChat(_chatID);
            BaseObject result = await ClientBase.SimpleCommand(nameof(this.GetChat), getChat, this);
            return ClientBase.ProcessResult<Chat>(result);
        }
        public async Task<global::Telegram.Td.Api.File> DownloadFile(int fileId, int priority)
        {
            var downloadFile = new DownloadFile() { FileId = fileId, Priority = priority };
            BaseObject result = await ClientBase.SimpleCommand(nameof(this.DownloadFile), downloadFile, this);
            return ClientBase.ProcessResult<global::Telegram.Td.Api.File>(result);
        }
        public async Task<Message> GetMessage(long chatId, long messageId)
        {
            var getMessage = new GetMessage(chatId, messageId);
            BaseObject result = await ClientBase.SimpleCommand(nameof(this.GetMessage), getMessage, this);
            return ClientBase.ProcessResult<Message>(result);
        }

        /// <summary>
        /// Deletes user.
        /// </summary>
        /// <param name="userID">User ID.</param>
        /// <returns>Returns Ok object.</returns>
        public async Task<Ok> DeleteUser(long userID)
        {
            // Removes the user from contacts only; the chat itself is not deleted.
            var deleteUser = new RemoveContacts(new long[] { userID });

            BaseObject result = await ClientBase.SimpleCommand(nameof(this.DeleteUser), deleteUser, this);
            return ClientBase.ProcessResult<Ok>(result);
        }
        /// <summary>
        /// Sends the auth code (phone number directly) to tdclient.
        /// </summary>
        /// <param name="_phoneNumber">Phone number.</param>
        public void SendCodeRequest(string _phoneNumber)
        {
            GlobalLogHelper.AddLog(
                $"[Telegramyar] SendCodeRequest mobile='{_phoneNumber}' dbDir='{DB_Name}' ClientStarted={ClientStarted}");
            // Auth steps are dropped with a log line when no client exists, e.g. after logout
            // cleanup set Client to null.
            if (Client == null)
            {
                GlobalLogHelper.AddLog("[Telegramyar] SendCodeRequest skipped — no TDLib client.");
                return;
            }

            Client.Send(new SetAuthenticationPhoneNumber(_phoneNumber, new PhoneNumberAuthenticationSettings()), UpdateHandler);
        }

        /// <summary>
        /// Sends the auth code to tdclient.
        /// </summary>
        /// <param name="_botToken">Bot token.</param>
        public void CheckBotToken(string _botToken)
        {
            AddLog("Check bot token.");
            // Silently does nothing when there is no client.
            Client?.Send(new CheckAuthenticationBotToken(_botToken), UpdateHandler);
        }

        /// <summary>
        /// Sends the auth code to tdclient.
        /// </summary>
        /// <param name="_code">Auth code.</param>
        public void CheckAuthenticationCode(string _code)
        {
            if (Client == null)
            {
                GlobalLogHelper.AddLog("[Telegramyar] CheckAuthenticationCode skipped — no TDLib client.");
                return;
            }

            Client.Send(new CheckAuthenticationCode(_code), UpdateHandler);
        }

        /// <summary>
        /// Sends the auth code to tdclient.
        /// </summary>
        /// <param name="_password">Auth code.</param>
        public void CheckAuthenticationPassword(string _password)
        {
            if (Client == null)
            {
                GlobalLogHelper.AddLog("[Telegramyar] CheckAuthenticationPassword skipped — no TDLib client.");
                return;
            }

            Client.Send(new CheckAuthenticationPassword(_password), UpdateHandler);
        }

        /// <summary>
        /// Sends the register account to tdclient.
        /// </summary>
        /// <param name="firstName">First Name.</param>
        /// <param name="lastName">Last Name.</param>
        public void RegisterAccount(string firstName, string lastName)
        {
            Client?.Send(new RegisterUser(firstName, lastName, false), UpdateHandler);
        }

        /// <summary>
        /// Logs the user out.
        /// </summary>
        public void Logout()
        {
            if (IsBot)
            {
                // Bots keep their TDLib state on disk; only a logout is sent.
                GlobalLogHelper.AddLog("[Telegramyar] Logout requested (bot).");
                // The flag is raised before LogOut is sent so any authorization error TDLib
                // reports while tearing down is swallowed by AuthorizationFailed instead of
                // reaching subscribers.
                isLoggingOut = true;
                Client?.Send(new LogOut(), UpdateHandler);
            }
            else
            {
                // User accounts have their TDLib session database removed after logout.
                GlobalLogHelper.AddLog(
                    $"[Telegramyar] Logout requested — session folder '{DB_Name}' will be removed.");
                isLoggingOut = true;
                // The directory is captured now because DB_Name depends on
                // DatabaseDirectoryOverride and MobileNumber. OnAuthorizationClosed clears both
                // before the next session, so reading DB_Name later could point at a different
                // folder.
                sessionDirectoryPendingDelete = DB_Name;
                Client?.Send(new LogOut(), UpdateHandler);
            }
        }

        /// <summary>
        /// Closes the TDLib client. After closing, all subsequent queries will return error.
        /// TDLib will not send updates until the client is reinitialized.
        /// TDLib will wait for some timeout in order to complete some requests before actually closing.
        /// This timeout can be shortened by invoking this function.
        /// </summary>
        /// <returns>Returns Ok object.</returns>
        public async Task<Ok> Close()
        {
            var close = new Close();

            BaseObject result = await ClientBase.SimpleCommand(nameof(this.Close), close, this);
            return ClientBase.ProcessResult<Ok>(result);
        }

        /// <summary>
        /// Deletes Account only if the account is not logged on Telegram first.
        /// Otherwise TDLib will return error: Currently you are online and can't delete you account for now.
        /// </summary>
        /// <returns>Returns Ok object.</returns>
        public async Task<Ok> DeleteAccount()
        {
            var deleteAccount = new DeleteAccount();

            BaseObject result = await ClientBase.SimpleCommand("Delete Account", deleteAccount, this);
            return ClientBase.ProcessResult<Ok>(result);
        }

        public void WaitPhoneNumber()
        {
            GlobalLogHelper.AddLog(
                $"[Telegramyar] WaitPhoneNumber — raising OnWaitPhoneNumber (subscribers={OnWaitPhoneNumber?.GetInvocationList()?.Length ?? 0}) dbDir='{DB_Name}'");
            // Raised even with no subscribers. The subscriber count is logged to show whether
            // anyone will supply the number.
            OnWaitPhoneNumber?.Raise(this, new EventArgs());
        }

        public void WaitCode()
        {
            OnWaitCode?.Raise(this, new EventArgs());
        }

        public void WaitRegisteration()
        {
            OnWaitRegisteration?.Raise(this, new EventArgs());
        }

        public void WaitPassword()
        {
            OnWaitPassword?.Raise(this, new EventArgs());
        }

        public async Task LoggedinSuccessfully()
        {
            GlobalLogHelper.AddLog($"[Telegramyar] LoggedinSuccessfully — dbDir='{DB_Name}' mobile='{MobileNumber}'");
            HaveAuthorization = true;
            // The profile is fetched before persisting the mobile, because the profile phone is
            // the fallback when MobileNumber is empty. The login event is raised afterwards, so
            // subscribers can already read MyProfile and MyProfileName.
            MyProfile = await GetMe();
            TryPersistTelegramyarMobileFromSession();
            OnLoggedinSuccessfully?.Raise(this, new EventArgs());
            GlobalLogHelper.AddLog($"[Telegramyar] LoggedinSuccessfully — user='{MyProfileName}' HaveAuthorization={HaveAuthorization}");
            // Runs after subscribers are notified, so chat id syncing does not delay the login
            // event.
            await UpdatePhonesByUsers();
        }

        /// <summary>
        /// Persists ConfigWrapper.TelegramyarMobile from the logged-in TDLib session when it is still empty.
        /// Safe at startup: empty config plus a stored session means Telegramyar was already authorized from disk.
        /// </summary>
        internal void TryPersistTelegramyarMobileFromSession()
        {
            // Only user accounts are persisted, and only when the configured mobile is still
            // empty, so an existing configured number is never overwritten.
            if (IsBot || !string.IsNullOrWhiteSpace(ConfigWrapper.Instance.TelegramyarMobile))
                return;

            string candidate = MobileNumber;
            // MobileNumber is preferred. The profile phone is used only when MobileNumber is
            // blank, e.g. when the session was restored from disk.
            if (string.IsNullOrWhiteSpace(candidate))
                candidate = MyProfile?.PhoneNumber;

            string normalized;
            // If normalization fails, neither config nor MobileNumber is changed.
            if (!StringExtension.TryNormalizeTelegramMobileNumber(candidate, out normalized))
            {
                GlobalLogHelper.AddLog(
                    $"[Telegramyar] TryPersistTelegramyarMobileFromSession — could not normalize mobile from session " +
                    $"dbDir='{DB_Name}' candidate='{candidate}'.");
                return;
            }

            ConfigWrapper.Instance.TelegramyarMobile = normalized;
            MobileNumber = normalized;
            GlobalLogHelper.AddLog(
                $"[Telegramyar] TryPersistTelegramyarMobileFromSession — TelegramyarMobile set from session mobile='{normalized}' dbDir='{DB_Name}'.");
        }

        internal void LoggedOut()
        {
            HaveAuthorization = false;
            GlobalLogHelper.AddLog("[Telegramyar] LoggedOut — session cleared.");
            OnLoggedout?.Raise(this, new EventArgs());

            // For a user logout the session files are still held open by TDLib. Close is sent
            // first, and the directory is deleted only when the closed state arrives in
            // OnAuthorizationClosed. isLoggingOut stays set until then, so errors during closing
            // stay suppressed.
            if (!IsBot && !string.IsNullOrEmpty(sessionDirectoryPendingDelete))
            {
                GlobalLogHelper.AddLog("[Telegramyar] LoggedOut — closing TDLib client to release session files.");
                Client?.Send(new Close(), UpdateHandler);
            }
            else
            {
                // With nothing to delete (bot, or logout not started by Logout), no close step
                // follows. The logging-out flag is cleared here because OnAuthorizationClosed may
                // never run.
                ClearLoggingOutFlag();
            }
        }

        /// <summary>
        /// Called after TDLib has fully closed a logout session — safe to delete the session directory.
        /// </summary>
        internal void OnAuthorizationClosed()
        {
            if (!IsBot && !string.IsNullOrEmpty(sessionDirectoryPendingDelete))
            {
                // Deletion uses the path saved at logout and must run before the override and
                // mobile are cleared. After this, NeedsSessionRecreate and a null Client tell the
                // caller a new TDLib client is required before any further request.
                DeleteSessionDirectory(sessionDirectoryPendingDelete);
                sessionDirectoryPendingDelete = null;
                DatabaseDirectoryOverride = "";
                MobileNumber = "";
                NeedsSessionRecreate = true;
                Client = null;
                MyProfile = null;
                GlobalLogHelper.AddLog("[Telegramyar] Session cleanup completed — folder removed, client reset.");
                OnSessionCleanupCompleted?.Raise(this, EventArgs.Empty);
            }

            // Cleared on every closed state, including closes that had no directory queued, so a
            // later real authorization failure is reported again.
            ClearLoggingOutFlag();
        }

        private static void DeleteSessionDirectory(string dbDir)
        {
            try
            {
                // Only relative paths starting with the "tldb_" prefix are ever deleted. Both user
                // ("tldb_<phone>") and bot ("tldb_bot_<token>") directories pass this check. The
                // path resolves against the process working directory, so the check stops an empty
                // or unrelated path from being removed recursively.
                if (string.IsNullOrWhiteSpace(dbDir) || !dbDir.StartsWith(LegacyDatabaseDirectory))
                {
                    GlobalLogHelper.AddLog($"[Telegramyar] Skip session delete — unsafe or empty path '{dbDir}'.");
                    return;
                }

                if (!Directory.Exists(dbDir))
                {
                    GlobalLogHelper.AddLog($"[Telegramyar] Session directory already absent '{dbDir}'.");
                    return;
                }

                Directory.Delete(dbDir, true);
                GlobalLogHelper.AddLog($"[Telegramyar] Deleted session directory '{dbDir}'.");
            }
            catch (Exception exp)
            {
                GlobalLogHelper.AddLog($"[Telegramyar] Failed to delete session directory '{dbDir}': {exp.Message}");
                ErrorHandler.writeError(exp);
            }
        }

        internal void ClearLoggingOutFlag()
        {
            isLoggingOut = false;
        }

        internal void UpdateAuthPhase(AuthorizationState state)
        {
            // Phases are tracked only for user accounts; a bot's CurrentAuthPhase keeps its last
            // value. States not listed here leave the phase unchanged.
            if (state == null || IsBot)
                return;

            if (state is AuthorizationStateWaitTdlibParameters)
                CurrentAuthPhase = TelegramyarClientAuthPhase.WaitTdlibParameters;
            else if (state is AuthorizationStateWaitPhoneNumber)
                CurrentAuthPhase = TelegramyarClientAuthPhase.WaitPhoneNumber;
            else if (state is AuthorizationStateWaitCode)
                CurrentAuthPhase = TelegramyarClientAuthPhase.WaitCode;
            else if (state is AuthorizationStateWaitRegistration)
                CurrentAuthPhase = TelegramyarClientAuthPhase.WaitRegistration;
            else if (state is AuthorizationStateWaitPassword)
                CurrentAuthPhase = TelegramyarClientAuthPhase.WaitPassword;
            else if (state is AuthorizationStateReady)
                CurrentAuthPhase = TelegramyarClientAuthPhase.Ready;
            else if (state is AuthorizationStateLoggingOut)
                CurrentAuthPhase = TelegramyarClientAuthPhase.LoggingOut;
            else if (state is AuthorizationStateClosing)
                CurrentAuthPhase = TelegramyarClientAuthPhase.Closing;
            else if (state is AuthorizationStateClosed)
                CurrentAuthPhase = TelegramyarClientAuthPhase.Closed;
        }

        internal bool HasSessionDirectoryPendingDelete => !string.IsNullOrEmpty(sessionDirectoryPendingDelete);

        internal void WaitBotToken()
        {
            OnWaitBotToken?.Raise(this, new EventArgs());
        }

        /// <summary>
        /// Fired when tdclient has already been initialized (setTdlibParameters/checkDatabaseEncryptionKey).
        /// </summary>
        internal void WaitEncryptKey_Finished()
        {
            OnWaitEncryptKey_Finished?.Raise(this, new EventArgs());
        }

        /// <summary>
        /// Invokes the event handler when the connection state client connection state changes.
        /// </summary>
        /// <param name="_state">Connection state.</param>
        internal void ConnectionStateChanged(Bridge.ConnectionState _state)
        {
            OnConnectionStateChenged?.Raise(this, new ConnectionStateArgs(_state));
        }

        /// <summary>
        /// Invokes the event handler when the authorization state client connection state changes.
        /// </summary>
        /// <param name="isBot">True, if authorization for bot.</param>
        /// <param name="err">Returns error data.</param>
        internal void AuthorizationFailed(bool isBot, Error err)
        {
            // A null error carries nothing to report, so no failure event is raised.
            if (err == null)
            {
                GlobalLogHelper.AddLog("[Telegramyar] AuthorizationFailed ignored — null TDLib error.");
                return;
            }

            // Failures while a logout is in progress are expected side effects of LogOut or Close
            // and are not passed on.
            if (isLoggingOut)
            {
                GlobalLogHelper.AddLog($"[Telegramyar] AuthorizationFailed during logout ignored: {err}");
                return;
            }

            AddLog($"Authorization failed. {err}");
            OnAuthorizationFailed?.Raise(this, new AuthorizationStatusArgs(isBot, err));
        }

        internal void NewMessageReceived(UpdateNewMessage message)
        {
            OnReceiveNewMessage?.Raise(this, new MessageArgs(message));
        }

        internal void NewCallBackQueryReceived(UpdateNewCallbackQuery callbackQuery)
        {
            OnReceiveNewCallbackQuery?.Raise(this, new CallbackQueryArgs(callbackQuery));
        }

        public async Task<long> WaitForMessageSucceedState(long chatID, long messageID)
        {
            IEnumerable<Tuple<long, long, MessageSendingState, long>> succeedlist;
            do
            {
                await Task.Delay(100);
                // A null sending state is taken as success. The method returns the fourth item of
                // the first matching entry only after one appears, polling every 100 ms with no
                // time limit.
                succeedlist = MessageStatusList.Where(x => x.Item1 == chatID && x.Item2 == messageID && x.Item3 == null);
            } while (succeedlist == null || !succeedlist.Any());
            return succeedlist.First().Item4;
        }

        public void AddLog(string logString)
        {
            GlobalLogHelper.AddLog(this.ToString() + " - " + logString);
        }

        /// <summary>
        /// An error that the settings window hands on after showing it: kept in the client's log.
        /// </summary>
        public Task Core_OnRecievingException(Exception ex)
        {
            AddLog($"Exception received. {ex.Message}");
            return Task.CompletedTask;
        }

        public override string ToString()
        {
            return string.Format("TelegramSocialClient, Name='{0}', IsBot='{1}'", Name, IsBot);
        }

        public async Task UpdatePhonesByUsers()
        {
            // Bots have no contact list to sync, so this step is skipped for them.
            if (IsBot)
                return;

            Users contacts = await GetContacts();
            PersonSMSMobilesBus psBus = new PersonSMSMobilesBus();
            List<Tuple<string, string>> phone_userID = new List<Tuple<string, string>>();
            // One GetUser request per contact, awaited in sequence, so a large contact list makes
            // as many round trips. Each phone is paired with its user id as text for the chat id
            // update.
            foreach (long userID in contacts.UserIds)
            {
                User user = await GetUser(userID);
                phone_userID.Add(new Tuple<string, string>(user.PhoneNumber, userID + ""));
            }
            var rowsaffected = psBus.UpdateChatIDByPhones(phone_userID);
            GlobalLogHelper.AddLog(string.Format("UpdateChatIDByPhones - {0} rows affected", rowsaffected));
        }
    }
}
