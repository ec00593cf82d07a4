/*
 * Creates the scheduled tasks with their fixed polling periods and batch sizes through one shared
 * instance, held in the static Factory property. Messaging transmitters first obtain a request
 * handler by key from the social-media factory, which is why those methods are asynchronous.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.SMS;
using smsManager.Strategies.Infrastructure;
using smsManager.Strategies.Services;
using System;
using System.Threading.Tasks;

namespace smsManager.Strategies.ScheduledTasks
{

    public sealed class ScheduledTaskFactory
    {

        static ScheduledTaskFactory()
        {
            Factory = new ScheduledTaskFactory();
        }

        public static ScheduledTaskFactory Factory { get; }

        public ScheduledTaskBase CreateTaxDataTransmitter()
        {
            // The argument is the period in seconds that is passed on to ScheduledTaskBase.
            return new TaxDataTransmitter(30);
        }

        public ScheduledTaskBase CreateTaxStatusInquirer()
        {
            return new TaxStatusInquirer(30);
        }

        public async Task<ScheduledTaskBase> CreateWhatsappAsync()
        {
            await Task.Delay(2500).ConfigureAwait(false);
            var reqHandler = await Infrastructure.SocialMedia.Factory.Create("whatsapp").CreateReqHandlerAsync();
            return new WhatsappMsgTransmitter(reqHandler, 5);
        }

        public ScheduledTaskBase CreateSmsTransmitter(ISMS gsmDevice)
        {
            return new SmsTransmitter(35, gsmDevice);
        }

        internal ScheduledTaskBase CreateSmsReceiver(ISMS webDevice, ISMS gsmDevice, SmsServiceType smsServiceType)
        {
            // The receiver is given both devices and picks which ones to read from its service
            // type on each pass.
            return new SmsReceiver(20, webDevice, gsmDevice, smsServiceType);
        }

        internal async Task<ScheduledTaskBase> CreateEitaaAsync()
        {
            var reqHandler = await Infrastructure.SocialMedia.Factory.Create("eitaa").CreateReqHandlerAsync();
            return new EitaaMsgTransmitter(reqHandler, 5);
        }

        internal async Task<BaleMsgTransmitter> CreateBaleAsync()
        {
            // The handler is cast to the concrete type this transmitter takes. If the factory
            // returns a handler of another type for this key, the cast throws
            // InvalidCastException.
            var reqHandler =(BaleReqHandler) await Infrastructure.SocialMedia.Factory.Create("bale").CreateReqHandlerAsync();
            return new BaleMsgTransmitter(reqHandler, 5);
        }

        internal async Task<RubikaMsgTransmitter> CreateRubikaAsync()
        {
            var reqHandler = (RubikaReqHandler)await Infrastructure.SocialMedia.Factory.Create("rubika").CreateReqHandlerAsync();
            return new RubikaMsgTransmitter(reqHandler, 5);
        }

        internal async Task<ScheduledTaskBase> CreateTelegramTextAsync()
        {
            var reqHandler = await Infrastructure.SocialMedia.Factory.Create("telegram").CreateReqHandlerAsync();
            // Uses batches of 50 text-only requests and takes its period from the configured delay
            // setting. The base class reads that same setting for the pause between messages.
            return new TelegramMsgTransmitter(reqHandler, TelegramRequestTypeEnum.OnlyText, 50, ConfigWrapper.Instance.TelegramyarDelayInSeconds);
        }

    }
}
