/*
 * Polls for incoming SMS and stores each message. Each pass collects messages from the web device,
 * the GSM device or both, according to the configured service type. Each message is then inserted
 * as a received incoming record.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.SMS;
namespace smsManager.Strategies.ScheduledTasks
{
    sealed class SmsReceiver : ScheduledCollectionTaskBase<SMSContent>
    {
        private readonly smsMessageClass smc;
        private readonly ISMS webSmsDevice;
        private readonly ISMS gsmSmsDevice;
        private readonly SmsServiceType smsServiceType;

        public SmsReceiver(int periodInSeconds, ISMS webSmsDevice, ISMS gsmSmsDevice, SmsServiceType smsServiceType) : base(periodInSeconds)
        {
            this.smc = new smsMessageClass();
            this.webSmsDevice = webSmsDevice;
            this.gsmSmsDevice = gsmSmsDevice;
            this.smsServiceType = smsServiceType;
        }

        protected override IEnumerable<SMSContent> GetItems()
        {
            var receivedMessages = new List<SMSContent>();

            // A service type outside the three cases yields an empty list, so the pass does
            // nothing.
            switch (smsServiceType)
            {
                case SmsServiceType.WebService:
                    receivedMessages.AddRange(webSmsDevice.ReceiveMessage());
                    break;
                case SmsServiceType.GsmService:
                    receivedMessages.AddRange(gsmSmsDevice.ReceiveMessage());
                    break;
                case SmsServiceType.Both:
                    receivedMessages.AddRange(webSmsDevice.ReceiveMessage());
                    receivedMessages.AddRange(gsmSmsDevice.ReceiveMessage());
                    break;
            }

            return receivedMessages;
        }

        protected override async Task RunAsync(SMSContent request, CancellationToken token)
        {

            // Most extra fields get placeholder values: empty strings, -1 for the numeric
            // references and a default date. The received time is the local clock at insertion,
            // not a time taken from the message.
            smc.insert(request.From, request.To, request.Body, "", -1 ,
             refTypeEnum.IncomingSMS, smsStatusEnum.Received, -1,
             false, DateTime.Now, smsTypeEnum.GSM_Received, false, -1,
             "", default(DateTime), "", TelegramKeyboardTypeEnum.none);
            // Cancellation is checked only after the insert, so a message that is already stored
            // is not lost when the pass stops.
            token.ThrowIfCancellationRequested();
        }
    }

}
