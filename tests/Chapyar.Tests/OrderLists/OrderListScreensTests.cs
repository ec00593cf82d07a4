using mChapyar;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.OrderLists
{
    public class OrderListScreensTests
    {
        [Fact]
        public void AdvSearchOrder_PishFactorFilterAsksForPreInvoicesOnlyOnItsThirdChoice()
        {
            using (var frm = new frmAdvSearchOrder())
            {
                var cmxPishFactor = (RadDropDownList)frm.Controls.Find("cmxPishFactor", true)[0];

                cmxPishFactor.SelectedIndex = 2;
                Assert.True(frm.GetPishFactor());
                cmxPishFactor.SelectedIndex = 1;
                Assert.False(frm.GetPishFactor());
            }
        }
    }
}
