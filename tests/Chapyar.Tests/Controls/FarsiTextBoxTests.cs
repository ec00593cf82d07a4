/*
 * Checks that text put into the Persian text box is normalised to Persian letters, and that every
 * change, clearing included, raises TextChanged with the new text.
 */
using BELNOREL.Controls;
using Xunit;

namespace Chapyar.Tests.Controls
{
    public class FarsiTextBoxTests
    {
        [Fact]
        public void TypedText_IsPersian_AndClearingTheBoxIsReportedToo()
        {
            using (var box = new RadFarsiTextBox())
            {
                string seen = null;
                // Captures the box's text as the handler sees it, after normalisation.
                box.TextChanged += (s, e) => seen = box.Text;

                box.Text = "علي";
                // The Arabic form of the final letter is replaced by the Persian one before
                // handlers run.
                Assert.Equal("علی", seen);

                box.Text = "";
                // Setting the empty string still raises TextChanged, so the last seen value is
                // empty rather than the old text.
                Assert.Equal("", seen);
            }
        }
    }
}
