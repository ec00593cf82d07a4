using BELNOREL.CustomeExceptions;
using smsManager.Strategies.Infrastructure;
using System;
using System.Threading.Tasks;

namespace smsManager.Strategies.Services
{
    /// <summary>
    /// Handles authentication-specific operations for WhatsApp Web,
    /// such as QR code login and logout.
    /// </summary>
    public class WhatsAppAuthStrategy : IAuthStrategy, IDisposable
    {
        private readonly ISocialMediaDriver driver;
        private readonly IMediaConfig config;
        private static readonly NLog.Logger logger = NLog.LogManager.GetLogger("WhatsAppAuthStrategy");

        /// <summary>
        /// Initializes a new instance of the <see cref="WhatsAppAuthStrategy"/> class.
        /// </summary>
        /// <param name="driver">The WhatsApp driver to perform authentication operations.</param>
        /// <param name="config">Configuration holding the WhatsApp mobile number linked to this instance.</param>
        public WhatsAppAuthStrategy(ISocialMediaDriver driver, IMediaConfig config)
        {
            this.driver = driver;
            this.config = config;
        }

        /// <summary>
        /// Disposing the strategy also disposes the driver it was given, so the driver must not be
        /// shared with another owner.
        /// </summary>
        public void Dispose()
        {
            var lifecycleMessage = $"[smsManager][WhatsAppAuthStrategy] Dispose, driver={(driver?.GetType().Name ?? "null")}.";
            logger.Info(lifecycleMessage);
            BELNOREL.GlobalLogHelper.AddLog(lifecycleMessage);
            driver.Dispose();
        }

        /// <summary>
        /// Request login workflow.
        /// </summary>
        /// <returns>The login metadata.</returns>
        public Task<object> RequestLoginAsync()
        {
            return this.driver.RequestLoginAsync(this.config.MobileNumber);
        }

        /// <summary>
        /// Logs out the current WhatsApp Web session.
        /// </summary>
        /// <returns>
        /// This task returns True if logout is successfull
        /// </returns>
        public async Task<bool> LogoutAsync()
        {
            return await this.LogoutAsync(0);
        }

        /// <summary>
        /// At most one retry. After a failed logout the driver is checked with IsRunningAsync, and
        /// a timeout there is reported as a connection or already-logged-out problem.
        /// </summary>
        private async Task<bool> LogoutAsync(int retryCount)
        {
            try
            {
                return await this.driver.RequestLogoutAsync();
            }
            catch (BELNOREL.CustomeExceptions.LogoutFailedException)
            {
            }

            // The second failure ends the retries so the recursion stops.
            if (retryCount >= 1)
            {
                throw new LogoutFailedException("Logout failed after one retry, despite ensuring the whatsapp is running. Please try again later.");
            }

            try
            {
                await this.driver.IsRunningAsync();
                return await this.LogoutAsync(retryCount + 1);
            }
            catch (TimeoutException)
            {
                throw new LogoutFailedException("Logout failed. Please check your internet connection or verify if you are already logged out on your device.");
            }
        }


        /// <summary>
        /// Not supported for WhatsApp; always throws <see cref="NotSupportedException"/>.
        /// </summary>
        /// <param name="verificationCode">Unused parameter for interface compatibility.</param>
        public Task<bool> SendVerifyCodeAsync(string verificationCode = null)
        {
            throw new NotSupportedException("WhatsApp authentication does not support verification codes.");
        }

        /// <summary>
        /// Reads the profile phone and compares numbers after normalization, so differences in
        /// format, prefix or digit script still match.
        /// </summary>
        public async Task<bool> VerifyLoginSuccessAsync(string verificationData)
        {
            var profilePhone = await this.driver.GetProfileAsync(verificationData).ConfigureAwait(false);
            var matched = WhatsappPhoneNormalizer.AreSame(profilePhone, verificationData);
            var message = $"[smsManager][WhatsAppAuthStrategy] VerifyLoginSuccessAsync. expected='{verificationData}', account='{profilePhone}', matched={matched}.";
            logger.Info(message);
            BELNOREL.GlobalLogHelper.AddLog(message);
            return matched;
        }

        /// <summary>
        /// Reads the profile phone from the currently opened WhatsApp Web session.
        /// </summary>
        /// <returns>Account phone reported by WhatsApp Web.</returns>
        public Task<string> GetLoggedInAccountPhoneAsync()
        {
            return this.driver.GetProfileAsync(this.config.MobileNumber);
        }

        public Task<bool> IsUserLoggedInAsync()
        {
            return this.driver.IsRunningAsync();
        }

        /// <summary>
        /// Only the web driver can report progress; other drivers skip it without error.
        /// </summary>
        public Task ReportProgressStepAsync(string step, bool captureScreenshot)
        {
            if (!(this.driver is WhatsappWebDriver whatsappDriver))
            {
                return Task.CompletedTask;
            }

            return whatsappDriver.ReportProgressStepAsync(step, captureScreenshot);
        }

        public bool HasBrowserProcessExited => this.driver is WhatsappWebDriver w && w.HasBrowserProcessExited;
    }
}
