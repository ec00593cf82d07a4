/*
 * Sends pending social-media requests of one type. Each pass loads up to batchSize requests
 * waiting for execution through a short-lived database connection. It then sends them one at a
 * time through the shared handler, with a random pause after each. Stop cancels the schedule and
 * then disposes the handler.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL;
using smsManager.Strategies.Infrastructure;

namespace smsManager.Strategies.ScheduledTasks
{
    abstract class SocialMediaMsgTransmitterBase : ScheduledCollectionTaskBase<TelegramRequestsClass>
    {
        private readonly SocialMediaHandlerBase handler;
        private readonly TelegramRequestTypeEnum requestType;
        private readonly int batchSize;
        private readonly int delay;

        internal SocialMediaMsgTransmitterBase(SocialMediaHandlerBase handler, TelegramRequestTypeEnum requestType,int batchSize, int periodInSeconds)
            : base(periodInSeconds)
        {
            this.handler = handler;
            this.requestType = requestType;
            this.batchSize = batchSize;
            // The configured delay in seconds is the exclusive upper bound of the random pause, so
            // a value of 5 gives pauses of 1 to 4 seconds.
            this.delay = ConfigWrapper.Instance.TelegramyarDelayInSeconds;
        }

        protected override IEnumerable<TelegramRequestsClass> GetItems()
        {
            using (var bus = new TelegramRequestsClass())
            {
                try
                {
                    bus.openConnection();
                    var items = bus.getList(bus.selectWaitingForExecuteRequests(requestType, batchSize));
                    var itemCount = items?.Count ?? 0;
                    if (itemCount > 0)
                    {
                        GlobalLogHelper.AddLog(
                            $"[smsManager][ScheduledTask] {GetType().Name} queued {itemCount} request(s) type={requestType}.");
                    }

                    return items;
                }
                finally
                {
                    // The connection is closed even when the query throws, before the list is
                    // returned.
                    bus.closeConnection();
                }
            }
        }

        protected override async Task RunAsync(TelegramRequestsClass request, CancellationToken token)
        {
            // A request with neither text field filled is skipped with no pause.
            if (string.IsNullOrEmpty(request.REQUEST_TEXT) && string.IsNullOrEmpty(request.STRING_TEXT))
            {
                GlobalLogHelper.AddLog(
                    $"[smsManager][ScheduledTask] {GetType().Name} skipping empty request id={request.ID}.");
                return;
            }

            token.ThrowIfCancellationRequested();
            GlobalLogHelper.AddLog(
                $"[smsManager][ScheduledTask] {GetType().Name} sending id={request.ID}, type={requestType}, mobile={request.MOBILE}.");
            await handler.SendTextAsync(request);
            GlobalLogHelper.AddLog(
                $"[smsManager][ScheduledTask] {GetType().Name} finished id={request.ID}.");

            // The pause does not observe the token, so a stop takes effect only after it ends.
            await Task.Delay(new Random().Next(1, delay) * 1000);
        }
        public override void Stop()
        {
            base.Stop();
            handler.Dispose();
        }
    }
}
