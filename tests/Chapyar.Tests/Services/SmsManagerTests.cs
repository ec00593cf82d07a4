using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using smsManager.Strategies.Infrastructure;
using Xunit;

namespace Chapyar.Tests.Services
{
    /// <summary>
    /// The messenger queue of smsManager: its transmitters and the rules they send by.
    /// </summary>
    public class SmsManagerTests
    {
        private static readonly Assembly SmsManager = typeof(SocialMediaHandlerBase).Assembly;

        /// <summary>
        /// Takes what the transmitter hands on; nothing is sent on.
        /// </summary>
        private sealed class RecordingHandler : SocialMediaHandlerBase
        {
            public readonly List<TelegramRequestsClass> Sent = new List<TelegramRequestsClass>();

            public RecordingHandler() : base(null) { }

            protected override Task<bool> FindOrImportContactAsync(TelegramRequestsClass request) => Task.FromResult(true);

            public override Task SendTextAsync(TelegramRequestsClass request)
            {
                Sent.Add(request);
                return Task.CompletedTask;
            }
        }

        private static object Transmitter(string name, params object[] args)
        {
            var type = SmsManager.GetType("smsManager.Strategies.ScheduledTasks." + name, true);
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
        }

        private static T Call<T>(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)m.Invoke(target, args);
        }

        /// <summary>
        /// The pause between sends is read from the shared settings in the database; with no
        /// database here the value set is still the one this run uses.
        /// </summary>
        private static void SendPauseForThisRun(int seconds)
        {
            try { ConfigWrapper.Instance.TelegramyarDelayInSeconds = seconds; }
            catch (System.Data.SqlClient.SqlException) { }
        }

        [Fact]
        public async Task TelegramTransmitter_HandsAQueuedRequestToItsHandler_AndSkipsOneWithNoText()
        {
            SendPauseForThisRun(2);
            var handler = new RecordingHandler();
            var transmitter = Transmitter("TelegramMsgTransmitter", handler, TelegramRequestTypeEnum.OnlyText, 50, 2);
            var queued = new TelegramRequestsClass { ID = 7, MOBILE = "989121234567", STRING_TEXT = "سفارش شما آماده است" };
            var empty = new TelegramRequestsClass { ID = 8, MOBILE = "989121234567" };

            await Call<Task>(transmitter, "RunAsync", empty, CancellationToken.None);
            await Call<Task>(transmitter, "RunAsync", queued, CancellationToken.None);

            Assert.Same(queued, handler.Sent.Single());
        }

        [Fact]
        public void WhatsappAccount_MatchesTheConfiguredNumberInAnyWritingOfIt()
        {
            var normalizer = SmsManager.GetType("smsManager.Strategies.Services.WhatsappPhoneNormalizer", true);
            Func<string, string, bool> areSame = (a, b) => (bool)normalizer.GetMethod("AreSame").Invoke(null, new object[] { a, b });

            Assert.True(areSame("۰۹۱۲۱۲۳۴۵۶۷", "989121234567"));
            Assert.True(areSame("+98 912 123 4567", "00989121234567"));
            Assert.False(areSame("09121234567", "09121234568"));
            Assert.False(areSame("", ""));
        }
    }
}
