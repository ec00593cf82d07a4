/*
 * Replays caller-ID device events through NewTechnoCallerIDClient's private AddToActiveCallerIDs,
 * in the given order. It captures the CallEndedArgs raised when the call hangs up. The summary
 * Data reads device, line, direction, number, seconds and rings, as in
 * "D1:L2:CallEnded-Input-09121234567-30s-2rings".
 */
using System.Reflection;
using BELNOREL.CallerID;
using Xunit;

namespace Chapyar.Tests.Services
{
    public class CallerIDTests
    {
        static CallEndedArgs Feed(params ICallerIDObject[] events)
        {
            var client = new NewTechnoCallerIDClient();
            CallEndedArgs ended = null;
            client.OnCallEnded += (s, e) => ended = e;
            // The method is non-public, so it is reached by reflection. An exception inside it
            // arrives wrapped in TargetInvocationException.
            var add = typeof(NewTechnoCallerIDClient).GetMethod("AddToActiveCallerIDs", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (var e in events)
                add.Invoke(client, new object[] { e });
            // Once the call has ended, no active call may remain.
            Assert.Empty(client.ActiveCallerIDs);
            return ended;
        }

        [Fact]
        public void IncomingCall_IsSummarisedWithTheCallersNumberAndRings()
        {
            // The ring arguments 1 and 2 are counts, and the last one, 2, is what the summary
            // reports. 30 is the call length in seconds.
            var ended = Feed(new RingArgs(1, 2, 1), new CallerIDArgs(1, 2, "09121234567"), new RingArgs(1, 2, 2), new HockOnArgs(1, 2, 30));

            Assert.Equal(CallerIDAction.CallerID, ended.MyAction);
            Assert.Equal("D1:L2:CallEnded-Input-09121234567-30s-2rings", ended.Data);
        }

        [Fact]
        public void DialledDigits_MakeTheCallOutgoingInArrivalOrder()
        {
            // Dialled pieces are joined in arrival order: 021 then 555 gives 021555. A hook-off
            // with no caller number makes the call outgoing.
            var ended = Feed(new HockOffArgs(1, 1), new DialNumberArgs(1, 1, "021"), new DialNumberArgs(1, 1, "555"), new HockOnArgs(1, 1, 12));

            Assert.Equal(CallerIDAction.OutputCall, ended.MyAction);
            Assert.Equal("D1:L1:CallEnded-Output-021555-12s-0rings", ended.Data);
        }

        [Fact]
        public void AnsweredIncomingCall_KeepsTheCallersNumber()
        {
            // Lifting the handset after a ring keeps the caller's number, and the summary reports
            // 0rings.
            var ended = Feed(new RingArgs(1, 2, 1), new CallerIDArgs(1, 2, "09121234567"), new HockOffArgs(1, 2), new HockOnArgs(1, 2, 45));

            Assert.Equal(CallerIDAction.CallerID, ended.MyAction);
            Assert.Equal("D1:L2:CallEnded-Input-09121234567-45s-0rings", ended.Data);
        }
    }
}
