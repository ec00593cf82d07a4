/*
 * Handles login to the Eitaa web client. EitaaConfig derives a profile folder for each number, and
 * EitaaAuthHandler forwards the login, code, password and resend steps to an EitaaDriver. Those
 * steps return EitaaAuthResult values that describe the stage reached. Logout gets a single retry
 * after a running check, and login verification only asks whether the driver is running.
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
    #region Config

    internal sealed class EitaaConfig : IMediaConfig
    {
        public string MobileNumber { get; set; }

        public string BrowserPath
        {
            get
            {
                // The folder is named ei followed by whatever WhatsappPhoneNormalizer.ToDigits
                // returns for the number, and it sits under the current working directory.
                return Path.Combine(
                    Environment.CurrentDirectory,
                    $"ei{WhatsappPhoneNormalizer.ToDigits(MobileNumber)}");
            }
        }
        public string BaseURL { get; set; } = "https://web.eitaa.com/";
    }

    #endregion

    #region Auth

    internal sealed class EitaaAuthHandler : IAuthStrategy
    {
        private readonly EitaaDriver driver;
        private readonly IMediaConfig config;

        public EitaaAuthHandler(ISocialMediaDriver driver, IMediaConfig config)
        {
            // Passing any non-null driver that is not an EitaaDriver throws InvalidCastException
            // at construction.
            this.driver = (EitaaDriver)driver;
            this.config = config;
        }

        public void Dispose() => this.driver.Dispose();

        public Task<bool> IsUserLoggedInAsync() => this.driver.IsRunningAsync();

        public async Task<bool> LogoutAsync() => await LogoutAsync(0);

        /// <summary>
        /// The first attempt runs with a count of 0. If it throws LogoutFailedException, the
        /// running check is awaited, but its bool is ignored, and logout is retried with a count of
        /// 1. A second LogoutFailedException produces the "after one retry" error. A
        /// TimeoutException from the check or from the retried logout is rethrown as the connection
        /// error. A timeout on the very first attempt is not caught here.
        /// </summary>
        private async Task<bool> LogoutAsync(int retryCount)
        {
            try
            {
                return await this.driver.RequestLogoutAsync();
            }
            catch (LogoutFailedException)
            {
                if (retryCount >= 1)
                {
                    throw new LogoutFailedException("Logout failed after one retry, despite ensuring the Eitaa is running. Please try again later.");
                }

                try
                {
                    await this.driver.IsRunningAsync();
                    return await LogoutAsync(retryCount + 1);
                }
                catch (TimeoutException)
                {
                    throw new LogoutFailedException("Logout failed. Please check your internet connection or verify if you are already logged out on your device.");
                }
            }
        }

        public Task<object> RequestLoginAsync() => this.driver.RequestLoginAsync(this.config.MobileNumber);

        public async Task<bool> SendVerifyCodeAsync(string verificationCode = null)
            => (await SubmitCodeAsync(verificationCode).ConfigureAwait(false)).Stage == EitaaAuthStage.Connected;

        internal Task<EitaaAuthResult> SubmitCodeAsync(string verificationCode)
            => this.driver.SubmitCodeAsync(verificationCode);

        internal Task<EitaaAuthResult> SubmitPasswordAsync(string password)
            => this.driver.SubmitPasswordAsync(password);

        internal Task<EitaaAuthResult> ResendCodeAsync()
            => this.driver.ResendCodeAsync();

        /// <summary>
        /// Success here is judged only by the driver's running check.
        /// </summary>
        public Task<bool> VerifyLoginSuccessAsync(string verificationData) => this.driver.IsRunningAsync();
    }

    #endregion

    #region Result

    /// <summary>
    /// The driver's code, password and resend steps return this result. Stage gives where the login
    /// stands, and the other fields carry an error message, a code-expired flag and two second
    /// counts that the driver fills in.
    /// </summary>
    internal sealed class EitaaAuthResult
    {
        public EitaaAuthStage Stage { get; set; }

        public string Error { get; set; }

        public bool CodeExpired { get; set; }

        public int WaitSeconds { get; set; }

        public int ResendCooldownSeconds { get; set; }
    }

    #endregion
}
