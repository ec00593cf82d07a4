/*
 * Connects the Bale web client to the messaging pipeline. BaleConfig derives a browser profile
 * folder for each phone number, and BaleFactory opens a browser context for it and wraps that
 * context in a BaleDriver. The driver then goes either to BaleAuthHandler for the login steps or
 * to BaleReqHandler for sending. The auth handler keeps the BaleAuthResult of its latest driver
 * call, because its public methods return only a bool or an object. The request handler sends a
 * queued request's text, records the status and always stamps the done date. A
 * BaleSessionExpiredException raises the static SessionExpired event.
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
    /// Configuration for Bale Web driver.
    /// </summary>
    internal sealed class BaleConfig : IMediaConfig
    {
        public string MobileNumber { get; set; }

        /// <summary>
        /// The folder sits under the current working directory and is named bl followed by whatever
        /// NormalizePhone returns. Each number therefore keeps its own browser profile. The path is
        /// computed on every read, so changing the working directory changes the folder.
        /// </summary>
        public string BrowserPath
        {
            get
            {
                return Path.Combine(Environment.CurrentDirectory, $"bl{BaleDriver.NormalizePhone(this.MobileNumber)}");
            }
        }
        public string BaseURL { get; set; } = "https://web.bale.ai/";
    }

    /// <summary>
    /// Factory for Bale driver, auth handler and request handler.
    /// </summary>
    internal sealed class BaleFactory : ISocialMediaFactory
    {
        /// <summary>
        /// Each call asks BrowserFactory for a new context and nothing is cached. As a result,
        /// CreateAuthHandlerAsync and CreateReqHandlerAsync each open their own browser.
        /// </summary>
        public async Task<ISocialMediaDriver> CreateDriverAsync(IMediaConfig config)
        {
            // Normalization runs before BrowserFactory is called, so any exception it raises for
            // the number surfaces before a browser context exists.
            BaleDriver.NormalizePhone(config.MobileNumber);
            var context = await BrowserFactory.CreateAsync(config);
            return new BaleDriver(context);
        }

        public async Task<IAuthStrategy> CreateAuthHandlerAsync(IMediaConfig config)
        {
            // The cast holds because CreateDriverAsync always constructs a BaleDriver.
            var driver = (BaleDriver)await CreateDriverAsync(config);
            return new BaleAuthHandler(driver, config);
        }

        public async Task<SocialMediaHandlerBase> CreateReqHandlerAsync()
        {
            // The number comes from the shared ConfigWrapper settings rather than from a caller,
            // so the path resolves to the same profile folder that BrowserPath gives for that
            // configured number.
            var config = new BaleConfig { MobileNumber = ConfigWrapper.Instance.BalePhoneNumber };
            var driver = (BaleDriver)await CreateDriverAsync(config);
            // A failed first navigation is only logged at Information level. The handler is still
            // returned, so a page-load error does not stop the request handler from being created.
            try
            {
                await driver.GotoHomePageAsync();
            }
            catch (Exception ex)
            {
                BELNOREL.GlobalLogHelper.AddLog($"[smsManager][BaleDriver] Initial home page load failed: {ex.Message}", logLevel: BELNOREL.VerbosityLevelEnum.Information);
            }
            return new BaleReqHandler(driver);
        }
    }

    #endregion

    #region Auth

    /// <summary>
    /// Auth handler for Bale Web: login, verification, profile name, logout.
    /// </summary>
    internal sealed class BaleAuthHandler : IAuthStrategy
    {
        private readonly BaleDriver driver;
        private readonly IMediaConfig config;

        /// <summary>
        /// This is the result of the most recent driver auth call. Callers read it to see the stage
        /// reached after a step that returned only a bool or an object.
        /// </summary>
        internal BaleAuthResult LastResult { get; private set; }

        internal BaleAuthHandler(BaleDriver driver, IMediaConfig config)
        {
            this.driver = driver;
            this.config = config;
        }

        /// <summary>
        /// Dispose cannot await, so it starts closing the session and returns at once. Use
        /// CloseAsync when the caller must wait for the close to finish.
        /// </summary>
        public void Dispose() => this.driver.CloseSessionAsync();

        internal Task CloseAsync() => this.driver.CloseSessionAsync();

        public Task<bool> IsUserLoggedInAsync() => this.driver.IsRunningAsync();

        public Task<bool> LogoutAsync() => this.driver.RequestLogoutAsync();

        public async Task<object> RequestLoginAsync()
        {
            var authResult = await this.driver.RequestLoginAsync(this.config.MobileNumber);
            // The driver returns object. A non-null result of any other type throws
            // InvalidCastException here, and LastResult is left unchanged.
            this.LastResult = (BaleAuthResult)authResult;
            return this.LastResult;
        }

        public async Task<bool> SendVerifyCodeAsync(string verificationCode = null)
        {
            // The second argument separates this code step from VerifyLoginSuccessAsync, which
            // passes true to the same driver call. Only the Connected stage counts as success.
            this.LastResult = await this.driver.SubmitAuthAsync(verificationCode, false);
            return this.LastResult.Stage == BaleAuthStage.Connected;
        }

        internal async Task<bool> SubmitProfileNameAsync(string name)
        {
            // Any stage other than Connected returns false, and the details remain in LastResult
            // for the caller.
            this.LastResult = await this.driver.SubmitProfileNameAsync(name);
            return this.LastResult.Stage == BaleAuthStage.Connected;
        }

        public async Task<bool> VerifyLoginSuccessAsync(string verificationData)
        {
            this.LastResult = await this.driver.SubmitAuthAsync(verificationData, true);
            return this.LastResult.Stage == BaleAuthStage.Connected;
        }
    }

    #endregion

    #region Req handler

    /// <summary>
    /// Request handler for Bale Web: direct messages to phone numbers.
    /// </summary>
    internal sealed class BaleReqHandler : SocialMediaHandlerBase
    {
        internal const string NotLoggedInUserMessage = "ورود به بله برقرار نیست. لطفا مجددا وارد شوید.";

        /// <summary>
        /// This starts as a completed task, so awaiting it before Dispose returns immediately.
        /// Dispose replaces it with the pending session-close task.
        /// </summary>
        internal Task Closed { get; private set; } = Task.CompletedTask;

        internal BaleReqHandler(ISocialMediaDriver driver) : base(driver) { }

        public override void Dispose()
        {
            // A BaleDriver is closed through its session-close path, and that task is kept in
            // Closed. Any other driver type falls back to its own Dispose.
            if (this.Driver is BaleDriver baleDriver)
            {
                this.Closed = baleDriver.CloseSessionAsync();
                return;
            }

            this.Driver?.Dispose();
        }

        protected override Task<bool> FindOrImportContactAsync(TelegramRequestsClass request)
        {
            // This always reports false. The handler sends straight to request.MOBILE instead of
            // looking up or importing a contact.
            return Task.FromResult(false);
        }

        public override async Task SendTextAsync(TelegramRequestsClass request)
        {
            try
            {
                StagePendingContact(request);
                // The text from GetSignature is appended to the request text before sending.
                var sent = await Driver.SendTextAsync(request.MOBILE, request.STRING_TEXT + GetSignature(request));
                // A false result is turned into an exception so that the general catch below
                // records the request as failed with this message.
                if (!sent)
                {
                    throw new InvalidOperationException("ارسال پیام بله تایید نشد؛ پیش از تلاش دوباره، گفتگو را بررسی کنید.");
                }
                UpdateRequestStatus(request, TelegramRequestStatusEnum.فرستاده_شد);
                // Recording Bale as a connected service is best effort. Any failure here is
                // swallowed, so a message that was delivered stays marked as sent.
                try
                {
                    using (PersonSMSMobilesClass pm = new PersonSMSMobilesClass())
                    {
                        // The ba tag is added only when the phone matches a stored record and the
                        // tag is not already present, so repeated sends do not duplicate it. The
                        // list is written back as one comma-joined string.
                        if (pm.SelectByPhone(request.MOBILE) && !pm.ConnectedSocialMedias.Contains("ba"))
                        {
                            pm.ConnectedSocialMedias.Add("ba");
                            pm.updateColumnRelateToColumn("ConnectedSocialMedias", "ID", string.Join(",", pm.ConnectedSocialMedias), pm.ID);
                        }
                    }
                }
                catch (Exception) { }
            }
            catch (BaleSessionExpiredException)
            {
                UpdateRequestStatus(request, TelegramRequestStatusEnum.نا_موفق, NotLoggedInUserMessage);
                // The event is static, so it is raised with a null sender and reaches subscribers
                // no matter which handler instance hit the expiry.
                SessionExpired?.Invoke(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                UpdateRequestStatus(request, TelegramRequestStatusEnum.نا_موفق, ex.Message);
            }
            finally
            {
                // This runs on the success path and on both failure paths, so every processed
                // request gets a done date from the server clock.
                request.updateColumn(request.ID, TelegramRequestsEnum.doneDate.ToString(), dataBaseUtils.get_server_current_dateTime());
            }
        }

        internal static event EventHandler SessionExpired;
    }

    #endregion
}
