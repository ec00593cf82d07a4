/*
 * Adds no behaviour of its own: the request type, batch size, period and the whole send loop are
 * handled by the base class.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using smsManager.Strategies.Infrastructure;
using smsManager.Strategies.Services;
namespace smsManager.Strategies.ScheduledTasks
{
    sealed class TelegramMsgTransmitter : SocialMediaMsgTransmitterBase
    {
        public TelegramMsgTransmitter(SocialMediaHandlerBase handler, TelegramRequestTypeEnum requestType,int batchSize, int periodInSeconds)
            : base(handler, requestType,batchSize, periodInSeconds)
        {
        }

    }
}
