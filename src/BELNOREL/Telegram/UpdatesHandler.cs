/*
 * Receives TDLib updates and request results for one Telegram user client or bot and passes them
 * on to the owning TelegramSocialClient. OnResult picks a branch by the runtime type of each
 * object. Authorization-state updates drive the login sequence through
 * OnAuthorizationStateUpdated, connection-state updates go through
 * OnUpdateConnectionStateReceived, and message-send confirmations are recorded in the message
 * reference store and in MessageStatusList. A static stopwatch and a static five-second timer are
 * shared by every instance and measure how long the connection has stayed out of the ready state;
 * after 30 seconds the timer asks ProxyManager to activate a random proxy. Received errors and
 * caught exceptions are all reported through AuthorizationFailed.
 */
using BELNOREL.Telegram.Bridge;
using Telegram.Td;
using Telegram.Td.Api;
using static BELNOREL.ChapyarBT.BUS.telegramMessageReferenceClass;
using ConnectionState = Telegram.Td.Api.ConnectionState;


using System;
using System.Threading.Tasks;
using System.Runtime.Remoting.Messaging;
using System.Diagnostics;
using System.Timers;
using static BELNOREL.ExceptionHandling.ErrorHandler;
using System.Net.NetworkInformation;

namespace BELNOREL.Telegram
{
    internal class UpdatesHandler : ClientResultHandler
    {

     
        /// <summary>
        /// Counts time since the connection last left the ready state. Each constructor starts it,
        /// and so does every non-ready connection update; a ready update zeroes and stops it. It is
        /// static, so all handler instances share a single count.
        /// </summary>
        static Stopwatch deadWatcher = new Stopwatch();

        /// <summary>
        /// Static and created only by the first constructor that finds it null, so later instances
        /// reuse it and its Elapsed handler stays bound to the first instance's Telegram.
        /// </summary>
        static Timer timer = null;


        public UpdatesHandler(TelegramSocialClient telegram, bool isBot)
        {
            Telegram = telegram ?? throw new ArgumentNullException(nameof(telegram)); ;
            _isBot = isBot;

            // Starting the count here means a handler that never reaches the ready state is
            // treated as dead once 30 seconds pass.
            deadWatcher.Start();


            if (timer == null)
            {
                timer = new Timer(5000);
                timer.Elapsed += Timer_Elapsed;
                timer.Start();
            }


        }

        /// <summary>
        /// Runs every five seconds: it logs the state and the dead time, and it switches proxy when
        /// the dead time passes 30 seconds. Example: ready is lost at t=0, the ticks up to 30 s see
        /// no more than 30 s, and a tick near 35 s triggers the switch. The stopwatch then restarts
        /// from zero, so the next switch can come no sooner than 30 seconds later.
        /// </summary>
        private async void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Stopping the timer while the awaited proxy switch runs keeps ticks from
                // overlapping. The finally block restarts the timer even when this handler throws.
                timer.Stop();

                GlobalLogHelper.AddLog($"{Telegram.Name} - Connection state is: {_updateConnectionState}" +
                    $" - {deadWatcher.Elapsed}"
                    , default(DateTime), VerbosityLevelEnum.DEBUG);

                if (deadWatcher.Elapsed > TimeSpan.FromSeconds(30))
                {
                  await  ProxyManager.Instance.MakeActiveByRandom();
                    // Reset both stops and zeroes the stopwatch, so Start is needed to keep
                    // counting the new dead period.
                    deadWatcher.Reset();
                    deadWatcher.Start();
                    GlobalLogHelper.AddLog($"deadWatcher arised : {deadWatcher.Elapsed}" ,default(DateTime), VerbosityLevelEnum.WARNING);
                }
            }
            catch (Exception ex)
            {
                writeError(ex, "", "Timer_Elapsed", "D:\\old-e\\projects\\chapyar\\chapyarhelper\\BELNOREL.Telegram\\TelegramSocialClient.cs");
            }
            finally
            {
                timer.Start();
            }
        }


        public TelegramSocialClient Telegram { get => _telegram; set => _telegram = value; }
        public bool IsBot { get => _isBot; set => _isBot = value; }

        public static Timer Timer { get => timer; set => timer = value; }


        private TelegramSocialClient _telegram = null;
        private bool _isBot = false;
        private AuthorizationState _authorizationState = null;

        int count_update_user = 0;
        /// <summary>
        /// Holds the last non-null connection state; it is read only for the timer's log line.
        /// </summary>
        private ConnectionState _updateConnectionState;

        /// <summary>
        /// Called by TDLib for every update and for the result of every request sent with this
        /// handler. Types with no branch are ignored. Any exception is caught and turned into an
        /// Error with code -1 for AuthorizationFailed, so it does not escape to the caller.
        /// </summary>
        public async void OnResult(BaseObject @object)
        {

            try
            {

                #region events
                if (@object is UpdateAuthorizationState)
                {
                    GlobalLogHelper.AddLog($"{(IsBot ? "Bot" : "Client")} - Authorization state received:\r\n{@object}", default(DateTime), VerbosityLevelEnum.DEBUG);
                    await OnAuthorizationStateUpdated((@object as UpdateAuthorizationState).AuthorizationState);
                }
                else if (@object is UpdateConnectionState)
                {
                    OnUpdateConnectionStateReceived((@object as UpdateConnectionState).State);
                }
                else if (@object is Error)
                {
                    Error err = @object as Error;
                    GlobalLogHelper.AddLog($"{(IsBot ? "Bot" : "Client")} - Receive an error:\r\n{@object}", default(DateTime), VerbosityLevelEnum.ERROR);
                    // Every Error result goes to AuthorizationFailed, whether or not it came from
                    // an authorization request.
                    Telegram.AuthorizationFailed(IsBot, err);
                }
                else if (@object is Ok)
                {
                    GlobalLogHelper.AddLog($"{(IsBot ? "Bot" : "Client")} - Receive an ok:\r\nThe authorization state was: {_authorizationState}, ThisVerbosityLvel: 4", default(DateTime), VerbosityLevelEnum.ERROR);
                }
                else if (@object is UpdateNewMessage)
                {
                    UpdateNewMessage message = @object as UpdateNewMessage;
                    Telegram.NewMessageReceived(message);
                }
                else if (@object is UpdateNewCallbackQuery)
                {
                    UpdateNewCallbackQuery callbackQuery = @object as UpdateNewCallbackQuery;
                    Telegram.NewCallBackQueryReceived(callbackQuery);
                }
                else if (@object is UpdateMessageSendSucceeded)
                {
                    UpdateMessageSendSucceeded messageSendSucceeded = @object as UpdateMessageSendSucceeded;

                    ChapyarBT.BUS.telegramMessageReferenceClass tmrc = new ChapyarBT.BUS.telegramMessageReferenceClass();
                    GlobalLogHelper.AddLog($"New succeeded message with the old id of {messageSendSucceeded.OldMessageId} and new id of " +
                        $"{messageSendSucceeded.Message.Id} received."
                        , default(DateTime), VerbosityLevelEnum.DEBUG);
                    // Matches the row by chat id and the temporary id from before sending. If a
                    // row is found, its id is replaced with the server-assigned id. Otherwise a
                    // new row is inserted under the server id, with -1 in the other numeric fields
                    // and unknown reference and operation types.
                    if (tmrc.selectByChatIDMEssageID(messageSendSucceeded.Message.ChatId, messageSendSucceeded.OldMessageId))
                        tmrc.UpdateMessageSucceededID(messageSendSucceeded.Message.ChatId, messageSendSucceeded.OldMessageId, messageSendSucceeded.Message.Id);
                    else
                        tmrc.insert(-1, messageSendSucceeded.Message.ChatId, messageSendSucceeded.Message.Id, -1, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum._Unknown, ChapyarBT.BUS.operationTypeEnum._Unknown,DateTime.Now);



                    // Tuple order is chat id, old temporary id, a null sending state, and the new
                    // id.
                    Telegram.MessageStatusList.Add(new Tuple<long, long, MessageSendingState, long>(messageSendSucceeded.Message.ChatId, messageSendSucceeded.OldMessageId, null, messageSendSucceeded.Message.Id));
                    
                }


                #endregion

            }
            catch (TdApiErrorException ex)
            {
                GlobalLogHelper.AddLog("OnResult", default(DateTime), VerbosityLevelEnum.ERROR);
                // When the exception carries no Error, one is built with code -1 from the
                // exception message.
                Telegram.AuthorizationFailed(IsBot, ex.Err ?? new Error(-1, ex.Message ?? "Unknown TDLib error"));
            }
            catch (Exception ex)
            {
                Telegram.AuthorizationFailed(IsBot, new Error(-1, ex.Message ?? "Unknown error"));
            }


        }


        /// <summary>
        /// A null state is not stored, but it still restarts the stopwatch because it is not ready.
        /// The switch has no case for null or for unlisted states, so no bridge event is raised for
        /// them.
        /// </summary>
        void OnUpdateConnectionStateReceived(ConnectionState state)
        {
            if (state != null)
            {
                _updateConnectionState = state;
            }

            // Only the ready state stops the dead count; every other state keeps it running toward
            // the 30-second proxy switch.
            if (state is ConnectionStateReady)
            {
                deadWatcher.Reset();
                deadWatcher.Stop();
            }
            else
                deadWatcher.Start();

            switch (state)
            {
                case ConnectionStateConnecting _:
                    Telegram.ConnectionStateChanged(Bridge.ConnectionState.connecting);
                    break;
                case ConnectionStateConnectingToProxy _:
                    Telegram.ConnectionStateChanged(Bridge.ConnectionState.connectingProxy);
                    break;
                case ConnectionStateUpdating _:
                    Telegram.ConnectionStateChanged(Bridge.ConnectionState.updating);
                    break;
                case ConnectionStateWaitingForNetwork _:
                    Telegram.ConnectionStateChanged(Bridge.ConnectionState.waitNetwork);
                    break;
                case ConnectionStateReady _:
                    Telegram.ConnectionStateChanged(Bridge.ConnectionState.ready);
                    break;
            }
        }

        /// <summary>
        /// Stores each non-null state and reports it to UpdateAuthPhase, then maps the state to the
        /// matching client step. A null state is only logged. Exceptions are converted to an Error
        /// and passed to AuthorizationFailed, the same way OnResult handles them.
        /// </summary>
        async Task OnAuthorizationStateUpdated(AuthorizationState authorizationState)
        {
            try
            {
                if (authorizationState != null)
                {
                    _authorizationState = authorizationState;
                    Telegram.UpdateAuthPhase(authorizationState);
                }

                GlobalLogHelper.AddLog($"************************* STATE {authorizationState}", default(DateTime), VerbosityLevelEnum.ERROR);
                if (authorizationState is AuthorizationStateWaitTdlibParameters)
                {
                    GlobalLogHelper.AddLog(
                        $"[Telegramyar] Setting tdlib parameters dbDir='{Telegram.DB_Name}' isBot={IsBot}"
                        , default(DateTime), VerbosityLevelEnum.DEBUG);
                    SetTdlibParameters parameters = CreateParameters(Telegram.DB_Name);
                    // Telegram.UpdateHandler is passed as the result handler, so the Ok or Error
                    // reply comes back through OnResult.
                    Telegram.Client.Send(parameters, Telegram.UpdateHandler);
                }
                else if (authorizationState is AuthorizationStateWaitPhoneNumber)
                {
                    // In this state a bot is asked for its token instead of a phone number.
                    if (IsBot)
                    {
                        Telegram.WaitBotToken();
                    }
                    else
                    {
                        Telegram.WaitPhoneNumber();
                    }
                }
                else if (authorizationState is AuthorizationStateWaitCode)
                {
                    Telegram.WaitCode();
                }
                else if (authorizationState is AuthorizationStateWaitRegistration)
                {
                    Telegram.WaitRegisteration();
                }
                else if (authorizationState is AuthorizationStateWaitPassword)
                {
                    Telegram.WaitPassword();
                }
                else if (authorizationState is AuthorizationStateReady)
                {
                    await Telegram.LoggedinSuccessfully();
                }
                else if (authorizationState is AuthorizationStateLoggingOut)
                {
                    Telegram.LoggedOut();
                    GlobalLogHelper.AddLog("Logging out");
                }
                else if (authorizationState is AuthorizationStateClosing)
                {
                    // Closing clears HaveAuthorization. The logging-out flag is cleared only when
                    // no session directory deletion is still pending.
                    Telegram.HaveAuthorization = false;
                    if (!Telegram.HasSessionDirectoryPendingDelete)
                        Telegram.ClearLoggingOutFlag();

                    GlobalLogHelper.AddLog("Closing");
                }
                else if (authorizationState is AuthorizationStateClosed)
                {
                    Telegram.OnAuthorizationClosed();
                    GlobalLogHelper.AddLog("Closed");
                }
            }
            catch (TdApiErrorException ex)
            {
                GlobalLogHelper.AddExceptionLog(ex, default(DateTime), "OnAuthorizationStateUpdated");
                Telegram.AuthorizationFailed(IsBot, ex.Err ?? new Error(-1, ex.Message ?? "Unknown TDLib error"));
            }
            catch (Exception ex)
            {
                Telegram.AuthorizationFailed(IsBot, new Error(-1, ex.Message ?? "Unknown error"));
            }
        }




        /// <summary>
        /// Builds the TDLib start parameters: the database directory comes from db_name and the
        /// message database is always on. Secret chats are enabled only for user clients, and user
        /// clients and bots get separate ApiId and ApiHash values. Language, device model and
        /// version strings are fixed.
        /// </summary>
        SetTdlibParameters CreateParameters(string db_name)
        {
            SetTdlibParameters parameters = new SetTdlibParameters();

            parameters.DatabaseDirectory = db_name;
            parameters.UseMessageDatabase = true;
            parameters.UseSecretChats = !IsBot;
            if (IsBot)
            {
                parameters.ApiId = 0;
                parameters.ApiHash = "BOT_API_HASH_PLACEHOLDER";

            }
            else
            {
                parameters.ApiId = 0;
                parameters.ApiHash = "CLIENT_API_HASH_PLACEHOLDER";
            }
            parameters.SystemLanguageCode = "en";
            parameters.DeviceModel = "Desktop - Telegramyar";
            parameters.SystemVersion = "1.2";
            parameters.ApplicationVersion = "1.2";
            return parameters;
        }
    }
}
