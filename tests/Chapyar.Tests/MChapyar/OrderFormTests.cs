/*
 * Checks how the order form works out its discount and its rounded total from the values typed
 * into its private boxes. The boxes are found by reflection, and the results are read as the
 * parsed decimals of the number boxes.
 */
using System.Reflection;
using System.Windows.Forms;
using mChapyar;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class OrderFormTests
    {
        private static Control Box(frmOrder frm, string name)
        {
            // The fields are private, so they are found by name; a wrong name leaves GetField
            // returning null.
            return (Control)typeof(frmOrder).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
        }

        private static decimal Number(frmOrder frm, string name)
        {
            // decimal_number is the box's parsed value, so the checks do not depend on how the
            // text is formatted.
            return ((BELNOREL.UserControls.InheritedControls.farsiTextBox)Box(frm, name)).decimal_number;
        }

        [Fact]
        public void OrderDiscountPercent_IsTakenOnItemsAndExtras_AndTheTotalRoundsDownToTheStep()
        {
            using (var frm = new frmOrder())
            {
                // The rounding step is set to 100 before any amount, so it is already in place
                // when the amounts are typed.
                Box(frm, "cmxRoundUntil").Text = "100";
                Box(frm, "txtOverallOrderServicesPrice").Text = "5000";
                Box(frm, "txtEzafatPrice").Text = "20000";
                Box(frm, "txtOverallItemsPrices").Text = "100050";
                Box(frm, "txtOverallDiscountPercent").Text = "10";

                // 10 percent of items and extras (120,050), order services left out
                Assert.Equal(12005m, Number(frm, "txtDiscount"));
                // 100,050 + 20,000 + 5,000 - 12,005 = 113,045: 113,000 to pay, 45 rounded off
                Assert.Equal(113000m, Number(frm, "txtOverallOrderPrice"));
                // The 45 cut off by rounding goes to its own box, so the total plus this remainder
                // still equals 113,045.
                Assert.Equal(45m, Number(frm, "txtKasr100"));
            }
        }
    }
}
