/*
 * Sends queued text requests through an Eitaa driver and records each outcome on the request row.
 * SendTextAsync stages the contact, checks whether the mobile is already linked, sends the text
 * with a signature, and on success adds "ei" to the person's linked media and marks the request
 * Sent. A timeout that counts as not logged in marks the request Error, raises the static
 * SessionExpired event and rethrows. A user-not-found error either fails the request or
 * reschedules it in 30-minute steps within a 240-minute window. doneDate is written on every path.
 */
using BELNOREL;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.CustomeExceptions;
using NLog;
using smsManager.Strategies.Infrastructure;
using System;
using System.Linq;
using System.Threading.Tasks;



namespace smsManager.Strategies.Services
{
    internal sealed class EitaaReqHandler : SocialMediaHandlerBase
    {
        private readonly ISocialMediaDriver driver;
        private readonly NLog.Logger logger;
        /// <summary>
        /// Stored as the request's error text when the send fails because the Eitaa session is not
        /// logged in.
        /// </summary>
        internal const string NotLoggedInUserMessage = "ورود به ایتا برقرار نیست. لطفا مجددا وارد شوید.";

        /// <summary>
        /// The event is static, so it is shared by every handler instance and raised with a null
        /// sender.
        /// </summary>
        internal static event EventHandler SessionExpired;

        public EitaaReqHandler(ISocialMediaDriver driver) : base(driver)
        {
            this.driver = driver;
            logger = NLog.LogManager.GetLogger("EitaaReqHandler");
        }
        /// <summary>
        /// Imports nothing; it returns true only when a PersonSMSMobiles row exists for the mobile
        /// and already lists "ei". Lookup exceptions are logged and turned into false.
        /// SendTextAsync ignores the result.
        /// </summary>
        protected override Task<bool> FindOrImportContactAsync(TelegramRequestsClass request)
        {
            try
            {
                using (var personMobileLibrary = new BELNOREL.ChapyarBT.BUS.PersonSMSMobilesClass())
                {
                    if (personMobileLibrary.SelectByPhone(request.MOBILE) && personMobileLibrary.ConnectedSocialMedias.Contains("ei"))
                    {
                        GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] Contact already linked for mobile={request.MOBILE}.");
                        return Task.FromResult(true);
                    }

                    GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] Skip import; search first mobile={request.MOBILE}.");
                    return Task.FromResult(false);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] Contact lookup failed mobile={request.MOBILE}, {ex.GetType().Name}: {ex.Message}");
                return Task.FromResult(false);
            }
        }

        /// <summary>
        /// Adds "ei" to the row's ConnectedSocialMedias once and writes the comma-joined list back
        /// by ID. It does nothing when no row matches or "ei" is already present. Errors are only
        /// logged, so a send that succeeded still reaches the Sent status update.
        /// </summary>
        private static void MarkEitaaLinked(TelegramRequestsClass request)
        {
            try
            {
                using (var personMobileLibrary = new PersonSMSMobilesClass())
                {
                    if (!personMobileLibrary.SelectByPhone(request.MOBILE))
                    {
                        return;
                    }
                    if (personMobileLibrary.ConnectedSocialMedias.Contains("ei"))
                    {
                        return;
                    }
                    personMobileLibrary.ConnectedSocialMedias.Add("ei");
                    personMobileLibrary.updateColumnRelateToColumn(
                        "ConnectedSocialMedias",
                        "ID",
                        string.Join(",", personMobileLibrary.ConnectedSocialMedias),
                        personMobileLibrary.ID);
                    GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] Marked ei linked for mobile={request.MOBILE}.");
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] Mark ei failed mobile={request.MOBILE}: {ex.Message}");
            }
        }

        public override async Task SendTextAsync(TelegramRequestsClass request)
        {
            // Only the text length is logged, and a null text logs 0.
            logger.Info($"[smsManager][EitaaReqHandler] SendTextAsync queue id={request.ID}, mobile={request.MOBILE}, textLength={request.STRING_TEXT?.Length ?? 0}.");
            GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] SendTextAsync queue id={request.ID}, mobile={request.MOBILE}, textLength={request.STRING_TEXT?.Length ?? 0}.");
            try
            {
                // Runs the base-class staging before the linked check and the send.
                StagePendingContact(request);
                await FindOrImportContactAsync(request).ConfigureAwait(false);
                // When the driver returns false, no status is written; only doneDate is set in
                // finally.
                if (await driver.SendTextAsync(request.MOBILE, request.STRING_TEXT + GetSignature(request)).ConfigureAwait(false))
                {
                    MarkEitaaLinked(request);
                    UpdateRequestStatus(request, TelegramRequestStatusEnum.Sent, "");
                    GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] SendTextAsync completed id={request.ID}.");
                }
            }
            catch (TimeoutException ex) when (EitaaDriver.IsNotLoggedInException(ex))
            {
                GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] SendTextAsync not logged in id={request.ID}.");
                logger.Warn(ex, "Eitaa session not logged in for request id={0}.", request.ID);
                UpdateRequestStatus(request, TelegramRequestStatusEnum.Error, NotLoggedInUserMessage);
                RaiseSessionExpired();
                // Rethrown after the status update so the caller still sees the failure; finally
                // still records doneDate.
                throw;
            }
            catch (BELNOREL.CustomeExceptions.UserNotFoundException ex)
            {
                GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] SendTextAsync UserNotFound id={request.ID}: {ex.Message}");
                // A toast showing the number has no Eitaa account is final, so the request fails
                // without a retry.
                if (IsNotRegisteredOnEitaaToast(ex.Message))
                {
                    UpdateRequestStatus(request, TelegramRequestStatusEnum.Error, ex.Message);
                    logger.Error("Eitaa confirmed number is not registered. Request ID {0} marked Error.", request.ID);
                }
                else if (request.IS_FUTURE)
                {
                    // Measures the scheduled send time against the entry time, not the current
                    // time. Example: entry 10:00 and scheduled 13:30 gives 210, so the request is
                    // moved to 14:00. On that run 240 is reached and the request becomes Error.
                    var elapsedTimeSinceStart = (request.FUTURE_SEND_DATE - request.ENTRY_DATE).TotalMinutes;
                    if (elapsedTimeSinceStart >= 240)
                    {
                        UpdateRequestStatus(request, TelegramRequestStatusEnum.Error, ex.Message);
                        logger.Error($"User not found in Eitaa after 240 minutes of retries. Request ID {request.ID} is marked as FAILED.");
                    }
                    else
                    {
                        request.updateColumn(request.ID, TelegramRequestsEnum.futureSendDate.ToString(), request.FUTURE_SEND_DATE.AddMinutes(30));
                        request.updateColumn(request.ID, TelegramRequestsEnum.errorText.ToString(), ex.Message);
                        logger.Error($"User not found after {elapsedTimeSinceStart} minutes of processing. Request ID {request.ID} retrying in 30 minutes.");
                    }
                }
                else
                {
                    // A first failure on an immediate request turns it into a future one 30
                    // minutes after server time, with status Pending, so it is picked up again.
                    request.updateColumn(request.ID, TelegramRequestsEnum.isFuture.ToString(), true);
                    request.updateColumn(request.ID, TelegramRequestsEnum.futureSendDate.ToString(), BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime().AddMinutes(30));
                    request.updateColumn(request.ID, TelegramRequestsEnum.errorText.ToString(), ex.Message);
                    UpdateRequestStatus(request, TelegramRequestStatusEnum.Pending, "");
                    logger.Error($"User not found on initial attempt. Request ID {request.ID} has been moved to the slow queue for retry.");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Eitaa SendTextAsync failed for request id={0}.", request.ID);
                GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] SendTextAsync failed id={request.ID}, {ex.GetType().Name}: {ex.Message}");
                throw;
            }
            finally
            {
                // Runs after success, after handled errors and before any rethrow.
                request.updateColumn(request.ID, TelegramRequestsEnum.doneDate.ToString(), BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime());
            }
        }

        /// <summary>
        /// Handler exceptions are swallowed so they cannot replace the exception the caller
        /// rethrows.
        /// </summary>
        private static void RaiseSessionExpired()
        {
            try
            {
                SessionExpired?.Invoke(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog($"[smsManager][EitaaReqHandler] SessionExpired handlers failed: {ex.Message}");
            }
        }

        /// <summary>
        /// Ordinal substring match on either of two fixed phrases in the driver's message. A null
        /// or empty message gives false.
        /// </summary>
        private static bool IsNotRegisteredOnEitaaToast(string message)
        {
            if (string.IsNullOrEmpty(message)) return false;
            return message.IndexOf("ثبت نام نکرده", StringComparison.Ordinal) >= 0
                || message.IndexOf("صاحب این شماره تلفن", StringComparison.Ordinal) >= 0;
        }
    }
}
