/*
 * Checks that on the pay form, checking a finance type's radio button turns the page and caption
 * to it, and that GetDescription returns that page's own description box.
 */
using BELNOREL.ChapyarBT.Utils;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;
using static Chapyar.Tests.Accounts.ChequeFormTests;

namespace Chapyar.Tests.MChapyar
{
    public class PayFormTests
    {
        [Fact]
        public void CheckingAFinanceType_TurnsThePageToIt_AndItsOwnDescriptionIsRead()
        {
            using (var frm = new mChapyar.frmPay())
            {
                // Both pages get their text before any switch, so each check can show that it
                // reads its own page's box.
                Child<Control>(frm, "txtBabateInDaryaftPardakht").Text = "بابت فاکتور ۱۲";
                Child<Control>(frm, "txtDescInHavale").Text = "حواله به حساب شرکت";

                Child<RadRadioButton>(frm, "rdbPardakht").IsChecked = true;

                // Checking the payment button sets pageFinance and changes the group caption to
                // the payment wording.
                Assert.Equal(financeType.pardakht, frm.pageFinance);
                Assert.Equal("پرداخت به", Child<GroupBox>(frm, "gpxDaryaftPardakht").Text);
                Assert.Equal("بابت فاکتور ۱۲", frm.GetDescription(frm.pageFinance));

                Child<RadRadioButton>(frm, "rdbHavale").IsChecked = true;

                Assert.Equal(financeType.havale, frm.pageFinance);
                // After the switch to transfer, the transfer box's text is returned, not the
                // payment text typed earlier.
                Assert.Equal("حواله به حساب شرکت", frm.GetDescription(frm.pageFinance));
            }
        }
    }
}
