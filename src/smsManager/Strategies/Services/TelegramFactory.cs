/*
 * Creates Telegram drivers and request handlers. A null or empty mobile number is rejected. The
 * driver is then built directly from the number and returned through an already completed task.
 * The request handler reads its number from ConfigWrapper's TelegramyarMobile.
 */
using BELNOREL.ChapyarBT;
using smsManager.Strategies.Infrastructure;
using smsManager.Strategies.Services.Telegram;
using System;

namespace smsManager.Strategies.Services
{
    internal class TelegramFactory : ISocialMediaFactory
    {
        public System.Threading.Tasks.Task<IAuthStrategy> CreateAuthHandlerAsync(IMediaConfig config)
        {
            throw new NotImplementedException();
        }

        public async System.Threading.Tasks.Task<ISocialMediaDriver> CreateDriverAsync(IMediaConfig config)
        {
            if (string.IsNullOrEmpty(config.MobileNumber))
            {
                throw new ArgumentNullException(nameof(config.MobileNumber));
            }
            // No browser is launched here, unlike the Eitaa factory; only the number reaches the
            // driver.
            return await System.Threading.Tasks.Task.FromResult(new TelegramDriver(config.MobileNumber));
        }

        public async System.Threading.Tasks.Task<SocialMediaHandlerBase> CreateReqHandlerAsync()
        {
            return new TelegramReqHandler(await CreateDriverAsync(new TelegramConfig()
            {
                MobileNumber = ConfigWrapper.Instance.TelegramyarMobile
            }));
        }
    }
}
