/*
 * WhatsApp request handling around a browser-backed driver whose browser can die between calls.
 * SendTextAsync first rebuilds the driver unless it is a WhatsappWebDriver whose browser is still
 * running. It then links the contact in PersonSMSMobiles through FindOrImportContactAsync and
 * sends the text plus signature, and a browser death during the send triggers one session rebuild
 * and one retry. Failures are sorted by type into a failed status, a logged deferral that leaves
 * the status unchanged, a dead-driver mark, or a rethrow, and the finally block writes the done
 * date on every path. Driver replacement swaps the shared Driver property under driverGate.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.CustomeExceptions;
using NLog;
using smsManager.Strategies.Infrastructure;

namespace smsManager.Strategies.Services
{
    public sealed class WhatsappReqHandler : SocialMediaHandlerBase
    {
        private readonly Logger logger;
        /// <summary>
        /// Guards only the reads and writes of Driver inside RecreateDriverAsync; disposing the old
        /// driver and creating the new one run outside it.
        /// </summary>
        private readonly object driverGate = new object();

        public WhatsappReqHandler(ISocialMediaDriver driver)
            : base(driver)
        {
            logger = LogManager.GetLogger("WhatsappReqHandler");
        }

        public override async Task SendTextAsync(TelegramRequestsClass request)
        {
            var queuedMessage = string.Format(
                "[smsManager][WhatsappReqHandler] SendTextAsync queue id={0}, mobile={1}, textLength={2}.",
                request.ID,
                request.MOBILE,
                request.STRING_TEXT != null ? request.STRING_TEXT.Length : 0);
            logger.Info(queuedMessage);
            GlobalLogHelper.AddLog(
                queuedMessage,
                DateTime.MinValue,
                VerbosityLevelEnum.DontCare);
            try
            {
                // Rebuilds the session before any work when the browser has exited or
                // MarkDriverDead cleared Driver.
                await EnsureLiveDriverAsync().ConfigureAwait(false);

                // The signature is appended once here, so the retry below sends the identical
                // text.
                var text = request.STRING_TEXT + GetSignature(request);
                StagePendingContact(request);

                // Its bool result is not checked: a number missing from PersonSMSMobiles or a
                // timed-out import still goes on to the send.
                await FindOrImportContactAsync(request).ConfigureAwait(false);

                try
                {
                    var result = await Driver.SendTextAsync(request.MOBILE, text).ConfigureAwait(false);
                    // A false result leaves the status unchanged; only true marks the request
                    // DONE.
                    if (result)
                    {
                        UpdateRequestStatus(request, TelegramRequestStatusEnum.DONE, "");
                        GlobalLogHelper.AddLog(
                            string.Format(
                                "[smsManager][WhatsappReqHandler] SendTextAsync completed id={0}, status={1}.",
                                request.ID,
                                request.TELEGRAM_REQUEST_STATUS),
                            DateTime.MinValue,
                            VerbosityLevelEnum.DontCare);
                    }
                }
                catch (Exception ex) when (IsBrowserDeadException(ex))
                {
                    // Only one rebuild and retry is made. If the retry throws, the exception falls
                    // to the outer catches, where another browser death marks the driver dead. A
                    // false retry leaves the status unchanged.
                    GlobalLogHelper.AddLog(
                        string.Format(
                            "[smsManager][WhatsappReqHandler] SendTextAsync browser dead id={0}; recreating session.",
                            request.ID),
                        DateTime.MinValue,
                        VerbosityLevelEnum.DontCare);
                    await RecreateDriverAsync().ConfigureAwait(false);
                    // The contact is staged against the current Driver, so it is staged again on
                    // the rebuilt one.
                    StagePendingContact(request);
                    var retry = await Driver.SendTextAsync(request.MOBILE, text).ConfigureAwait(false);
                    if (retry)
                    {
                        UpdateRequestStatus(request, TelegramRequestStatusEnum.DONE, "");
                        GlobalLogHelper.AddLog(
                            string.Format(
                                "[smsManager][WhatsappReqHandler] SendTextAsync completed id={0}, status={1}.",
                                request.ID,
                                request.TELEGRAM_REQUEST_STATUS),
                            DateTime.MinValue,
                            VerbosityLevelEnum.DontCare);
                    }
                }
            }
            catch (UserNotFoundException ex)
            {
                // The number was reported unusable, so the request is closed as F with the
                // exception's message as error text.
                UpdateRequestStatus(request, TelegramRequestStatusEnum.F, ex.Message);
                GlobalLogHelper.AddLog(
                    string.Format(
                        "[smsManager][WhatsappReqHandler] SendTextAsync failed id={0}, UserNotFoundException: {1}",
                        request.ID,
                        ex.Message),
                    DateTime.MinValue,
                    VerbosityLevelEnum.DontCare);
            }
            catch (WhatsappRestrictedException ex)
            {
                // The restriction is only logged; the status stays as it was, so the request is
                // not marked failed.
                logger.Warn(ex, "WhatsApp restricted; sleeping sends. request id={0}, days={1}", request.ID, ex.RestrictionDays);
                GlobalLogHelper.AddLog(
                    string.Format(
                        "[smsManager][WhatsappReqHandler] SendTextAsync deferred id={0}, WhatsApp restricted {1} day(s) until {2:O}.",
                        request.ID,
                        ex.RestrictionDays,
                        ex.SleepUntilUtc.ToLocalTime()),
                    DateTime.MinValue,
                    VerbosityLevelEnum.DontCare);
            }
            catch (TimeoutException ex) when (ex.Message != null && ex.Message.IndexOf("not logged in", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // Only timeouts whose message contains "not logged in", in any letter case, land
                // here; other timeouts go on to the catches below.
                logger.Warn(ex, "WhatsApp session not ready for request id={0}; leaving status unchanged for retry.", request.ID);
                GlobalLogHelper.AddLog(
                    string.Format(
                        "[smsManager][WhatsappReqHandler] SendTextAsync deferred id={0}, session not logged in.",
                        request.ID),
                    DateTime.MinValue,
                    VerbosityLevelEnum.DontCare);
            }
            catch (Exception ex) when (IsBrowserDeadException(ex))
            {
                logger.Warn(ex, "WhatsApp browser dead for request id={0}; session will be recreated on next tick.", request.ID);
                GlobalLogHelper.AddLog(
                    string.Format(
                        "[smsManager][WhatsappReqHandler] SendTextAsync deferred id={0}, browser process exited.",
                        request.ID),
                    DateTime.MinValue,
                    VerbosityLevelEnum.DontCare);
                // Clearing Driver makes the next EnsureLiveDriverAsync rebuild the session instead
                // of retrying here.
                MarkDriverDead();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "WhatsApp SendTextAsync failed for request id={0}.", request.ID);
                GlobalLogHelper.AddLog(
                    string.Format(
                        "[smsManager][WhatsappReqHandler] SendTextAsync failed id={0}, {1}: {2}",
                        request.ID,
                        ex.GetType().Name,
                        ex.Message),
                    DateTime.MinValue,
                    VerbosityLevelEnum.DontCare);
                // Unclassified errors are rethrown after logging, with the status unchanged but,
                // through finally, a done date written.
                throw;
            }
            finally
            {
                // Runs on every outcome, including deferrals and rethrows, so doneDate is written
                // even when the status stays unchanged.
                request.updateColumn(request.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
            }
        }

        /// <summary>
        /// Classifies by the innermost exception. It matches when the exception's type name
        /// contains TargetClosed, or when its message contains "Process exited", "browser process
        /// has exited" or "browser closed", all case-insensitively. For example, an
        /// AggregateException wrapping one exception whose message is "Browser closed." matches,
        /// since GetBaseException unwraps it.
        /// </summary>
        private static bool IsBrowserDeadException(Exception ex)
        {
            if (ex == null)
            {
                return false;
            }

            var cur = ex.GetBaseException() ?? ex;
            var name = cur.GetType().Name ?? string.Empty;
            var msg = cur.Message ?? string.Empty;

            return name.IndexOf("TargetClosed", StringComparison.OrdinalIgnoreCase) >= 0
                   || msg.IndexOf("Process exited", StringComparison.OrdinalIgnoreCase) >= 0
                   || msg.IndexOf("browser process has exited", StringComparison.OrdinalIgnoreCase) >= 0
                   || msg.IndexOf("browser closed", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Disposes and clears Driver so the next send rebuilds it. When the driver already reports
        /// that its browser exited, the method returns early and leaves Driver in place.
        /// EnsureLiveDriverAsync still rebuilds that case because it checks
        /// HasBrowserProcessExited.
        /// </summary>
        private void MarkDriverDead()
        {
            var drv = Driver as WhatsappWebDriver;
            if (drv != null && drv.HasBrowserProcessExited)
            {
                return;
            }
            try
            {
                Driver?.Dispose();
            }
            catch
            {
                // ignore teardown errors; object may already be gone
            }
            Driver = null;
        }

        /// <summary>
        /// Keeps the current driver only if it is a WhatsappWebDriver with a running browser. A
        /// null Driver, an exited browser or any other driver type triggers a rebuild, on every
        /// call.
        /// </summary>
        private async Task EnsureLiveDriverAsync()
        {
            var drv = Driver as WhatsappWebDriver;
            if (drv != null && !drv.HasBrowserProcessExited)
            {
                return;
            }

            await RecreateDriverAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Detaches the old driver under the lock and disposes it outside the lock, logging any
        /// error there. It then builds a new driver through the "whatsapp" factory and installs it
        /// under the lock. If creation throws, Driver stays null and the exception reaches the
        /// caller, so the next EnsureLiveDriverAsync tries again.
        /// </summary>
        private async Task RecreateDriverAsync()
        {
            var mobile = NormalizeWhatsappMobile(ConfigWrapper.Instance.WhatsappPhoneNumber);

            GlobalLogHelper.AddLog(
                "[smsManager][WhatsappReqHandler] Recreating WhatsApp browser session. mobile=" + mobile,
                DateTime.MinValue,
                VerbosityLevelEnum.DontCare);

            ISocialMediaDriver oldDrv = null;
            lock (driverGate)
            {
                oldDrv = Driver;
                Driver = null;
            }

            try
            {
                oldDrv?.Dispose();
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog(
                    "[smsManager][WhatsappReqHandler] Dispose old driver: " + ex.Message,
                    DateTime.MinValue,
                    VerbosityLevelEnum.DontCare);
            }

            var newDrv = await SocialMedia.Factory.Create("whatsapp").CreateDriverAsync(new WhatsappConfig { MobileNumber = mobile })
                .ConfigureAwait(false);

            lock (driverGate)
            {
                Driver = newDrv;
            }

            GlobalLogHelper.AddLog(
                "[smsManager][WhatsappReqHandler] WhatsApp browser session ready.",
                DateTime.MinValue,
                VerbosityLevelEnum.DontCare);
        }

        /// <summary>
        /// Puts the configured number into a 98-prefixed form. 12 or more digits already starting
        /// with 98 are kept, 10 digits get 98 in front, and 11 digits starting with 0 lose the 0
        /// and gain 98, so 0XXXXXXXXXX becomes 98XXXXXXXXXX. Any other length is returned as
        /// ToDigits gave it, and input for which ToDigits yields nothing is returned unchanged.
        /// </summary>
        private static string NormalizeWhatsappMobile(string phone)
        {
            var d = WhatsappPhoneNormalizer.ToDigits(phone);
            if (string.IsNullOrEmpty(d))
            {
                return phone;
            }

            if (d.StartsWith("98", StringComparison.Ordinal) && d.Length >= 12)
            {
                return d;
            }

            if (d.Length == 10)
            {
                return "98" + d;
            }

            if (d.Length == 11 && d.StartsWith("0", StringComparison.Ordinal))
            {
                return "98" + d.Substring(1);
            }

            return d;
        }

        /// <summary>
        /// Links the request's number to WhatsApp once per PersonSMSMobiles row. A row already
        /// listing "wa" returns true at once, and a row without it is imported and then marked with
        /// "wa". A number with no row returns false without contacting WhatsApp, and request.MOBILE
        /// itself is not changed here.
        /// </summary>
        protected override async Task<bool> FindOrImportContactAsync(TelegramRequestsClass request)
        {
            try
            {
                using (var psm = new PersonSMSMobilesClass())
                {
                    if (psm.SelectByPhone(request.MOBILE))
                    {
                        if (psm.ConnectedSocialMedias.Contains("wa"))
                        {
                            GlobalLogHelper.AddLog(
                                string.Format(
                                    "[smsManager][WhatsappReqHandler] Contact already linked for mobile={0}.",
                                    request.MOBILE),
                                DateTime.MinValue,
                                VerbosityLevelEnum.DontCare);
                            return true;
                        }

                        GlobalLogHelper.AddLog(
                            string.Format(
                                "[smsManager][WhatsappReqHandler] Importing contact mobile={0}.",
                                request.MOBILE),
                            DateTime.MinValue,
                            VerbosityLevelEnum.DontCare);
                        // Keeps the last 10 characters and drops any country prefix, so a
                        // 12-character 98XXXXXXXXXX is imported as XXXXXXXXXX; values of 10 or
                        // fewer characters, or null, are passed on as they are.
                        var phoneNoCountry = request.MOBILE != null && request.MOBILE.Length > 10
                            ? request.MOBILE.Substring(request.MOBILE.Length - 10)
                            : request.MOBILE;
                        await Driver.AddContactAsync(request.FIRST_NAME, request.LAST_NAME, phoneNoCountry).ConfigureAwait(false);
                        // "wa" is recorded only after AddContactAsync returns, so a failed import
                        // leaves the row unmarked and is tried again on the next request for that
                        // number.
                        psm.ConnectedSocialMedias.Add("wa");
                        psm.updateColumnRelateToColumn(
                            "ConnectedSocialMedias",
                            "ID",
                            string.Join(",", psm.ConnectedSocialMedias),
                            psm.ID);
                        GlobalLogHelper.AddLog(
                            string.Format(
                                "[smsManager][WhatsappReqHandler] Contact import finished mobile={0}.",
                                request.MOBILE),
                            DateTime.MinValue,
                            VerbosityLevelEnum.DontCare);
                        return true;
                    }

                    GlobalLogHelper.AddLog(
                        string.Format(
                            "[smsManager][WhatsappReqHandler] Contact not found in PersonSMSMobiles mobile={0}.",
                            request.MOBILE),
                        DateTime.MinValue,
                        VerbosityLevelEnum.DontCare);
                    return false;
                }
            }
            catch (UserNotFoundException)
            {
                // Rethrown so that SendTextAsync can close the request as F; every other failure
                // here becomes false.
                throw;
            }
            catch (TimeoutException ex)
            {
                // Timeouts, including ones whose message says "not logged in", end here as false
                // and do not reach SendTextAsync's deferral catch.
                logger.Error(ex, "WhatsApp does not support adding new contacts.");
                GlobalLogHelper.AddLog(
                    string.Format(
                        "[smsManager][WhatsappReqHandler] Contact import timed out mobile={0}.",
                        request.MOBILE),
                    DateTime.MinValue,
                    VerbosityLevelEnum.DontCare);
                return false;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                GlobalLogHelper.AddLog(
                    string.Format(
                        "[smsManager][WhatsappReqHandler] Contact import failed mobile={0}, {1}: {2}",
                        request.MOBILE,
                        ex.GetType().Name,
                        ex.Message),
                    DateTime.MinValue,
                    VerbosityLevelEnum.DontCare);
                return false;
            }
        }
    }
}
