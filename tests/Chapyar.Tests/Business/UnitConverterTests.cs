/*
 * Checks that a length in centimetres is divided by 100 and rounded to two decimal places, while a
 * length already in metres passes through unchanged.
 */
using BELNOREL.ChapyarBT.Utils;
using Xunit;

namespace Chapyar.Tests.Business
{
    public class UnitConverterTests
    {
        [Fact]
        public void Centimetres_BecomeMetresRoundedToTwoPlaces_MetresStayAsTheyAre()
        {
            Assert.Equal(12.34m, UnitConverter.ConvertToMeters(true, 1234m));
            // 1 cm is 0.01 m, the smallest value that survives two-place rounding.
            Assert.Equal(0.01m, UnitConverter.ConvertToMeters(true, 1m));
            // 12.5 cm is 0.125 m, exactly halfway between 0.12 and 0.13.
            Assert.Equal(0.12m, UnitConverter.ConvertToMeters(true, 12.5m)); // a half goes to the even place
            Assert.Equal(1234m, UnitConverter.ConvertToMeters(false, 1234m));
        }
    }
}
