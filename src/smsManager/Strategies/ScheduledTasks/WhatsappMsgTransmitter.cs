using System.Collections.Generic;
using System.Linq;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using smsManager.Strategies.Infrastructure;

namespace smsManager.Strategies.ScheduledTasks
{
    /// <summary>
    /// WhatsApp‑specific gate on top of <see cref="SocialMediaMsgTransmitterBase"/>. While
    /// the restriction sleep is active, no outbound items are picked up.
    /// </summary>
    internal sealed class WhatsappMsgTransmitter : SocialMediaMsgTransmitterBase
    {
        public WhatsappMsgTransmitter(SocialMediaHandlerBase handler, int periodInSeconds)
            : base(handler, TelegramRequestTypeEnum.WhatsappMSG, 50, periodInSeconds)
        {
        }

        /// <summary>
        /// Returning an empty sequence skips this cycle without touching queued items, so they are
        /// sent once the restriction ends.
        /// </summary>
        protected override IEnumerable<TelegramRequestsClass> GetItems()
        {
            if (WhatsappRestrictionSleep.IsActive)
            {
                // Logged on every cycle for as long as the restriction lasts.
                GlobalLogHelper.AddLog("[smsManager][ScheduledTask] WhatsappMsgTransmitter sleeping — " + WhatsappRestrictionSleep.GetUserMessage());
                return Enumerable.Empty<TelegramRequestsClass>();
            }

            return base.GetItems();
        }
    }
}
