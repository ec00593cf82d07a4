using mChapyar;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class MainScreensTests
    {
        [Fact]
        public void SyncInfo_ClosingOnlyHidesTheWindow_UntilCloseIsAccepted()
        {
            var frm = new frmSyncInfo();
            frm.Show();
            frm.Close();
            Assert.False(frm.IsDisposed);
            Assert.False(frm.Visible);

            frm.acceptClose = true;
            frm.Close();
            Assert.True(frm.IsDisposed);
        }
    }
}
