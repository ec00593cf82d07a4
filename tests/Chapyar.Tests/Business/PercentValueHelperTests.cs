/*
 * Checks the helper that keeps a discount as either a percent or an amount of a base. In percent
 * mode, Calculate sets Value to that share of the base, rounded to a whole amount. In value mode,
 * the typed Value is kept and Percent is reset.
 */
using BELNOREL.ChapyarBT;
using Xunit;

namespace Chapyar.Tests.Business
{
    public class PercentValueHelperTests
    {
        [Fact]
        public void PercentMode_DiscountIsRoundedShareOfTheBase()
        {
            var discount = new PercentValueHelper { CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent, Percent = 9m };
            // 9% of 1,000,500 is exactly 90,045, so no rounding is involved here.
            discount.Calculate(1000500m);
            Assert.Equal(90045m, discount.Value);
            discount.Percent = 12.5m;
            // 12.5% of 333 is 41.625, and the stored Value comes out as the whole amount 42.
            discount.Calculate(333m);
            Assert.Equal(42m, discount.Value);
        }

        [Fact]
        public void ValueMode_KeepsTheTypedAmountAndClearsThePercent()
        {
            int requests = 0;
            var discount = new PercentValueHelper { Percent = 10m };
            // Counts the times the helper asks its owner to recalculate.
            discount.OnCalculatioNeed += (s, e) => requests++;
            discount.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Value;
            discount.Value = 2500m;
            // The base of 100,000 does not change the typed 2,500; that would be 2.5% of it, yet
            // Percent ends at 0.
            discount.Calculate(100000m);

            Assert.Equal(2500m, discount.Value);
            Assert.Equal(0m, discount.Percent);
            // Across switching the mode, setting Value and calling Calculate, the request is
            // raised exactly once.
            Assert.Equal(1, requests);
        }
    }
}
