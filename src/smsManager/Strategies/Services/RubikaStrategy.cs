/*
 * Connects the Rubika web client to the messaging pipeline. RubikaConfig derives a browser profile
 * folder for each phone number, and RubikaFactory opens a browser context for it and wraps that
 * context in a RubikaDriver. The driver then goes either to RubikaAuthHandler for login or to
 * RubikaReqHandler for sending. The auth handler stores each driver result in LastResult, because
 * its public methods return only a bool or an object. The request handler sends a request's text,
 * records the status and always stamps the done date. A RubikaSessionExpiredException raises the
 * static SessionExpired event.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.CustomeExceptions;
using BELNOREL.SMS;
using Microsoft.Playwright;
using smsManager.Strategies.Infrastructure;
using System;
using System.IO;
using System.Threading.Tasks;

namespace smsManager.Strategies.Services
{
    #region Config & Factory

    /// <summary>
    /// Configuration for Rubika driver (URL + profile folder).
    /// </summary>
    internal sealed class RubikaConfig : IMediaConfig
    {
        public string MobileNumber { get; set; }

        /// <summary>
        /// The path is the current working directory plus rb followed by NormalizePhone's output.
        /// Each number gets a separate profile, and the path is recomputed on every read.
        /// </summary>
        public string BrowserPath
        {
            get
            {
                return Path.Combine(Environment.CurrentDirectory, $"rb{RubikaDriver.NormalizePhone(this.MobileNumber)}");
            }
        }
        public string BaseURL { get; set; } = "https://web.rubika.ir/";
    }

    /// <summary>
    /// Factory for Rubika driver, auth handler, and request handler.
    /// </summary>
    internal sealed class RubikaFactory : ISocialMediaFactory
    {
        /// <summary>
        /// Each call asks BrowserFactory for a new context, so the auth handler and the request
        /// handler each get their own browser.
        /// </summary>
        public async Task<ISocialMediaDriver> CreateDriverAsync(IMediaConfig config)
        {
            // Running normalization first means any exception it throws for the number appears
            // before a browser context is created.
            RubikaDriver.NormalizePhone(config.MobileNumber);
            var context = await BrowserFactory.CreateAsync(config);
            return new RubikaDriver(context);
        }

        public async Task<IAuthStrategy> CreateAuthHandlerAsync(IMediaConfig config)
        {
            // The cast holds because CreateDriverAsync always constructs a RubikaDriver.
            var driver = (RubikaDriver)await CreateDriverAsync(config);
            return new RubikaAuthHandler(driver, config);
        }

        public async Task<SocialMediaHandlerBase> CreateReqHandlerAsync()
        {
            // The number is taken from ConfigWrapper rather than from a caller, so sending uses
            // the profile folder that BrowserPath gives for the configured Rubika number.
            var config = new RubikaConfig { MobileNumber = ConfigWrapper.Instance.RubikaPhoneNumber };
            var driver = (RubikaDriver)await CreateDriverAsync(config);
            // A failed first navigation is only logged, and the handler is returned anyway.
            try
            {
                await driver.GotoHomePageAsync();
            }
            catch (Exception ex)
            {
                BELNOREL.GlobalLogHelper.AddLog($"[smsManager][RubikaDriver] Initial home page load failed: {ex.Message}", logLevel: BELNOREL.VerbosityLevelEnum.Information);
            }
            return new RubikaReqHandler(driver);
        }
    }

    #endregion

    #region Auth

    /// <summary>
    /// Auth handler for Rubika: login, send code, verify, logout. Delegates to RubikaDriver.
    /// </summary>
    internal sealed class RubikaAuthHandler : IAuthStrategy
    {
        private readonly RubikaDriver driver;
        private readonly IMediaConfig config;

        /// <summary>
        /// This holds the latest driver auth result, so callers can inspect the stage after a step
        /// that returned only a bool or an object.
        /// </summary>
        internal RubikaAuthResult LastResult { get; private set; }

        internal RubikaAuthHandler(RubikaDriver driver, IMediaConfig config)
        {
            this.driver = driver;
            this.config = config;
        }

        /// <summary>
        /// Dispose starts the session close without waiting for it. Callers that must wait should
        /// use CloseAsync instead.
        /// </summary>
        public void Dispose() => this.driver.CloseSessionAsync();

        internal Task CloseAsync() => this.driver.CloseSessionAsync();

        public Task<bool> IsUserLoggedInAsync()
        {
            return this.driver.IsRunningAsync();
        }

        public Task<bool> LogoutAsync()
        {
            return this.driver.RequestLogoutAsync();
        }

        public async Task<object> RequestLoginAsync()
        {
            var authResult = await this.driver.RequestLoginAsync(this.config.MobileNumber);
            // A non-null result of another type throws InvalidCastException, and the previous
            // LastResult stays in place.
            this.LastResult = (RubikaAuthResult)authResult;
            return this.LastResult;
        }

        public async Task<bool> SendVerifyCodeAsync(string verificationCode = null)
        {
            // The flag is false here and true in VerifyLoginSuccessAsync, which shares this driver
            // call. Only the Connected stage returns true.
            this.LastResult = await this.driver.SubmitAuthAsync(verificationCode, false);
            return this.LastResult.Stage == RubikaAuthStage.Connected;
        }

        public async Task<bool> VerifyLoginSuccessAsync(string verificationData)
        {
            this.LastResult = await this.driver.SubmitAuthAsync(verificationData, true);
            return this.LastResult.Stage == RubikaAuthStage.Connected;
        }
    }

    #endregion

    #region Req handler

    /// <summary>
    /// Request handler for Rubika: send text messages through the driver.
    /// </summary>
    internal sealed class RubikaReqHandler : SocialMediaHandlerBase
    {
        internal const string NotLoggedInUserMessage = "ورود به روبیکا برقرار نیست. لطفا مجددا وارد شوید.";

        /// <summary>
        /// This begins as a completed task so it can be awaited safely before Dispose runs. Dispose
        /// then replaces it with the close task.
        /// </summary>
        internal Task Closed { get; private set; } = Task.CompletedTask;

        internal RubikaReqHandler(ISocialMediaDriver driver) : base(driver) { }

        public override void Dispose()
        {
            // A RubikaDriver closes through its session-close method, and that task is stored in
            // Closed. Any other driver type is disposed directly.
            if (this.Driver is RubikaDriver rubikaDriver)
            {
                this.Closed = rubikaDriver.CloseSessionAsync();
                return;
            }

            this.Driver?.Dispose();
        }

        protected override Task<bool> FindOrImportContactAsync(TelegramRequestsClass request)
        {
            // This always returns false. Sending goes to request.MOBILE with no contact lookup or
            // import.
            return Task.FromResult(false);
        }

        public override async Task SendTextAsync(TelegramRequestsClass request)
        {
            try
            {
                StagePendingContact(request);
                // The request text is sent with the GetSignature text appended.
                var sent = await Driver.SendTextAsync(request.MOBILE, request.STRING_TEXT + GetSignature(request));
                // An unconfirmed send becomes an exception, so the general catch marks the request
                // as failed with this message.
                if (!sent)
                {
                    throw new InvalidOperationException("ارسال پیام روبیکا تایید نشد؛ پیش از تلاش دوباره، گفتگو را بررسی کنید.");
                }
                UpdateRequestStatus(request, TelegramRequestStatusEnum.فرستاده_شد);
                // Tagging the recipient as reachable on Rubika is best effort. Errors are
                // swallowed so the sent status already written is kept.
                try
                {
                    using (PersonSMSMobilesClass pm = new PersonSMSMobilesClass())
                    {
                        // The rb tag is added once, only when a stored record matches the phone,
                        // and the list is saved as a comma-joined string.
                        if (pm.SelectByPhone(request.MOBILE) && !pm.ConnectedSocialMedias.Contains("rb"))
                        {
                            pm.ConnectedSocialMedias.Add("rb");
                            pm.updateColumnRelateToColumn("ConnectedSocialMedias", "ID", string.Join(",", pm.ConnectedSocialMedias), pm.ID);
                        }
                    }
                }
                catch (Exception) { }
            }
            catch (RubikaSessionExpiredException)
            {
                UpdateRequestStatus(request, TelegramRequestStatusEnum.نا_موفق, NotLoggedInUserMessage);
                // The sender is null because the event is static and shared by all handler
                // instances.
                SessionExpired?.Invoke(null, EventArgs.Empty);
            }
            catch (Exception ex)
            { 
                UpdateRequestStatus(request, TelegramRequestStatusEnum.نا_موفق, ex.Message);
            }
            finally
            {
                // This runs whether sending succeeded or failed, so each request gets a done date
                // from the server clock.
                request.updateColumn(request.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
            }
        }

        internal static event EventHandler SessionExpired;
    }

    #endregion
}
