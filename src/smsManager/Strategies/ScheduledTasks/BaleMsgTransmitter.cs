/*
 * Periodic Bale text sender: it passes its BaleReqHandler, the BaleSendText request type, a fixed
 * 50 and the period to SocialMediaMsgTransmitterBase, and exposes the handler's Closed task.
 */
using System.Threading.Tasks;
using BELNOREL.ChapyarBT.BUS;
using smsManager.Strategies.Services;

namespace smsManager.Strategies.ScheduledTasks
{
    internal sealed class BaleMsgTransmitter : SocialMediaMsgTransmitterBase
    {
        private readonly BaleReqHandler handler;

        internal BaleMsgTransmitter(BaleReqHandler handler, int periodInSeconds)
            : base(handler, TelegramRequestTypeEnum.BaleSendText, 50, periodInSeconds)
        {
            this.handler = handler;
        }

        internal Task Closed
        {
            get { return handler.Closed; }
        }
    }
}
