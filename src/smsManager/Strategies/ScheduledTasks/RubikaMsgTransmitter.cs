/*
 * Periodic Rubika text sender: it passes its RubikaReqHandler, the RubikaSendText request type, a
 * fixed 50 and the period to SocialMediaMsgTransmitterBase, and exposes the handler's Closed task.
 */
using System.Threading.Tasks;
using BELNOREL.ChapyarBT.BUS;
using smsManager.Strategies.Services;

namespace smsManager.Strategies.ScheduledTasks
{
    internal sealed class RubikaMsgTransmitter : SocialMediaMsgTransmitterBase
    {
        private readonly RubikaReqHandler handler;

        internal RubikaMsgTransmitter(RubikaReqHandler handler, int periodInSeconds)
            : base(handler, TelegramRequestTypeEnum.RubikaSendText, 50, periodInSeconds)
        {
            this.handler = handler;
        }

        internal Task Closed
        {
            get { return handler.Closed; }
        }
    }
}
