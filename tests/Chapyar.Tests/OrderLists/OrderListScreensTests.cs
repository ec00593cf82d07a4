/*
 * Builds the order list forms directly, without showing them. Controls are found by their designer
 * names and driven by setting Text or SelectedIndex, then the form's reaction is read back. Each
 * form is disposed at the end of its using block.
 */
using System.Windows.Forms;
using mChapyar;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.OrderLists
{
    public class OrderListScreensTests
    {
        [Fact]
        public void ManageOrders_TypingInOneSearchBoxClearsTheOthers()
        {
            using (var frm = new frmManageOrders())
            {
                // Find with true searches nested containers too. [0] throws if the name is not on
                // the form.
                Control search = frm.Controls.Find("txtSearch", true)[0];
                Control factorID = frm.Controls.Find("txtFactorID", true)[0];
                Control orderID = frm.Controls.Find("txtFactorOrderID", true)[0];

                search.Text = "کارت ویزیت";
                // Typing an order number after a search text clears the search box, so only the
                // last box typed into keeps its value.
                orderID.Text = "12";

                Assert.Equal("", search.Text);
                Assert.Equal("", factorID.Text);
                Assert.Equal("12", orderID.Text);
            }
        }

        [Fact]
        public void AdvSearchOrder_PishFactorFilterAsksForPreInvoicesOnlyOnItsThirdChoice()
        {
            using (var frm = new frmAdvSearchOrder())
            {
                var cmxPishFactor = (RadDropDownList)frm.Controls.Find("cmxPishFactor", true)[0];

                // Index 2 is the third entry; index 1 must give false.
                cmxPishFactor.SelectedIndex = 2;
                Assert.True(frm.GetPishFactor());
                cmxPishFactor.SelectedIndex = 1;
                Assert.False(frm.GetPishFactor());
            }
        }
    }
}
