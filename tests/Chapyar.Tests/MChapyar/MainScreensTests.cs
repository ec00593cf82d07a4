/*
 * Checks the sync information window. Closing it only hides it until acceptClose is set, and a
 * progress report that arrives before the person count is known fills the bar instead of failing.
 */
using System.ComponentModel;
using System.Reflection;
using mChapyar;
using Telerik.WinControls.UI;
using Xunit;
using static Chapyar.Tests.Accounts.ChequeFormTests;

namespace Chapyar.Tests.MChapyar
{
    public class MainScreensTests
    {
        [Fact]
        public void SyncInfo_ClosingOnlyHidesTheWindow_UntilCloseIsAccepted()
        {
            var frm = new frmSyncInfo();
            frm.Show();
            // Without acceptClose, Close hides the window and leaves it undisposed, so it can be
            // shown again.
            frm.Close();
            Assert.False(frm.IsDisposed);
            Assert.False(frm.Visible);

            frm.acceptClose = true;
            // Once acceptClose is set, the same Close call disposes the window.
            frm.Close();
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void SyncInfo_BalanceRowsBeforeThePersonCountIsRead_FillTheBarWithoutFailing()
        {
            var frm = new frmSyncInfo();
            frm.Show();
            try
            {
                // The worker is private and is read by reflection. ReportProgress is called
                // without starting a run, and the check below is made right after the call.
                var worker = (BackgroundWorker)typeof(frmSyncInfo).GetField("syncAllAccountPerson", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                worker.ReportProgress(5);

                // After a report of 5, with no person count read yet, the second bar stands at its
                // full 100.
                Assert.Equal(100, Child<RadProgressBar>(frm, "radProgressBar2").Value1);
            }
            finally
            {
                // acceptClose is set first, because otherwise Close would only hide the window and
                // leave it undisposed.
                frm.acceptClose = true;
                frm.Close();
            }
        }
    }
}
