/*
 * Runs Eitaa send requests through the shared transmitter base, but turns a logged-out session
 * from an error into a stop: a timeout that EitaaDriver recognises as "not logged in" is logged
 * with the request id, and then the transmitter is stopped.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BELNOREL;
using BELNOREL.ChapyarBT.BUS;
using smsManager.Strategies.Services;

namespace smsManager.Strategies.ScheduledTasks
{
    /// <summary>
    /// Eitaa transmitter; processes EitaaSendText requests in batches of 50 every periodInSeconds.
    /// </summary>
    internal sealed class EitaaMsgTransmitter : SocialMediaMsgTransmitterBase
    {
        internal EitaaMsgTransmitter(Infrastructure.SocialMediaHandlerBase requestHandler, int periodInSeconds)
            : base(requestHandler, TelegramRequestTypeEnum.EitaaSendText, 50, periodInSeconds)
        {
        }

        /// <summary>
        /// Only a TimeoutException that EitaaDriver.IsNotLoggedInException accepts is caught; any
        /// other exception from the base run propagates unchanged.
        /// </summary>
        protected override async Task RunAsync(TelegramRequestsClass request, CancellationToken token)
        {
            try
            {
                await base.RunAsync(request, token).ConfigureAwait(false);
            }
            catch (TimeoutException ex) when (EitaaDriver.IsNotLoggedInException(ex))
            {
                GlobalLogHelper.AddLog(
                    string.Format(
                        "[smsManager][EitaaMsgTransmitter] Session logged out; stopping transmitter. request id={0}.",
                        request.ID),
                    DateTime.MinValue,
                    VerbosityLevelEnum.DontCare);
                // Stop runs after the log entry, so the log records which request met the
                // logged-out session.
                Stop();
            }
        }
    }
}
