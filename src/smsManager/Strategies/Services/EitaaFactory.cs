/*
 * Builds the Eitaa components, each on top of a newly created driver. Creating a driver first
 * rejects a null or empty mobile number, then opens a browser through BrowserFactory with the
 * given config and wraps it in an EitaaDriver. The request handler takes its number from
 * ConfigWrapper's EitaaPhoneNumber.
 */
using BELNOREL.ChapyarBT;
using smsManager.Strategies.Infrastructure;
using smsManager.Strategies.Services;
using System;
using System.Threading.Tasks;

namespace smsManager.Strategies.Services
{
    internal sealed class EitaaFactory : ISocialMediaFactory
    {
        public async Task<IAuthStrategy> CreateAuthHandlerAsync(IMediaConfig config)
        {
            // The auth handler gets its own driver, so it opens a separate browser from the one
            // any request handler uses.
            return new EitaaAuthHandler(await CreateDriverAsync(config), config);
        }
        public async Task<ISocialMediaDriver> CreateDriverAsync(IMediaConfig config)
        {
            if (string.IsNullOrEmpty(config.MobileNumber))
            {
                throw new ArgumentNullException("Eitaa mobile number is required");
            }
            return new EitaaDriver(await BrowserFactory.CreateAsync(config));
        }

        public async Task<SocialMediaHandlerBase> CreateReqHandlerAsync()
        {
            return new EitaaReqHandler(await CreateDriverAsync(new EitaaConfig()
            {
                MobileNumber = ConfigWrapper.Instance.EitaaPhoneNumber
            }));
        }
    }
}
