/*
 * Checks on the goods form that "price shown" and "price inquiry" cannot both be checked. The
 * private check boxes are read by reflection and toggled.
 */
using System.Reflection;
using mChapyar;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class KalaFormTests
    {
        static RadCheckBox CheckBox(frmKala frm, string name)
        {
            return (RadCheckBox)typeof(frmKala).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
        }

        [Fact]
        public void Kala_PriceShownAndPriceInquiry_ExcludeEachOther()
        {
            using (var frm = new frmKala())
            {
                var estelam = CheckBox(frm, "chxIsEstelam");
                var priceShow = CheckBox(frm, "chxIsPriceShow");

                estelam.Checked = true;
                // Checking the price box while inquiry is on clears inquiry.
                priceShow.Checked = true;
                Assert.False(estelam.Checked);

                // The rule holds the other way too: checking inquiry clears the price box.
                estelam.Checked = true;
                Assert.False(priceShow.Checked);
            }
        }
    }
}
