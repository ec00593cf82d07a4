/*
 * Starts the waiting program as separate processes, each given an owner id and that owner's start
 * time in UTC ticks. A window must stay while its owner runs and exit when the owner ends or when
 * the id belongs to a process with another start time.
 */
using System;
using System.Diagnostics;
using BELNORELWaiting;
using Xunit;

namespace Chapyar.Tests.Waiting
{
    public class WaitingWindowTests
    {
        private static Process StartWaiting(int ownerID, long ownerStartTicks)
        {
            string args = "\"لطفا کمی منتظر بمانید\" --owner " + ownerID + " --owner-start " + ownerStartTicks;
            return Process.Start(new ProcessStartInfo(typeof(frmWaiting).Assembly.Location, args) { UseShellExecute = false });
        }

        [Fact]
        public void WaitingWindow_StaysWhileItsOwnerRuns_AndEndsWithIt_OrWithAnotherProcessOfItsID()
        {
            // The owner sleeps six seconds, so the ten-second wait below covers its end.
            using (Process owner = Process.Start("sleep", "6"))
            using (Process waiting = StartWaiting(owner.Id, owner.StartTime.ToUniversalTime().Ticks))
            using (Process self = Process.GetCurrentProcess())
            // the id of this process, but the start time of a process that ended an hour ago
            using (Process stale = StartWaiting(self.Id, self.StartTime.ToUniversalTime().AddHours(-1).Ticks))
            {
                try
                {
                    // This process matches the id but not the start time, so this window must quit
                    // on its own.
                    Assert.True(stale.WaitForExit(15000));
                    Assert.False(waiting.HasExited);
                    Assert.True(owner.WaitForExit(10000));
                    Assert.True(waiting.WaitForExit(15000));
                }
                finally
                {
                    // Windows still running after a failed assertion are killed here so they do
                    // not outlive the test.
                    foreach (Process p in new[] { waiting, stale })
                        if (!p.HasExited)
                            p.Kill();
                }
            }
        }
    }
}
