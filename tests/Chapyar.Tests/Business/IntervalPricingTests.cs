/*
 * Checks quantity-based pricing in the business layer. IntervalManager gets band lists directly,
 * and CalcSum adds up what Calculate returns. orderClass prices a stair-priced group through
 * GetOverallPrice_Advanced. The UCIntervalPricing control is set up by reflection, and the test
 * checks the totals it reports through its events. The two stair tests use the same stairs of 10,
 * 20 and 50, so their sums can be compared. CalcSum's last argument picks the second price column,
 * as the buy sums show.
 */
using System.Collections.Generic;
using System.Reflection;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using WelsaNex.ValueObject;
using Xunit;

namespace Chapyar.Tests.Business
{
    public class IntervalPricingTests
    {
        /// <summary>
        /// Passes buy ahead of sell in the constructor's argument list; the other arguments are the
        /// same for every band.
        /// </summary>
        static IntervalPricingClass Band(decimal from, decimal to, decimal sell, decimal buy)
        {
            return new IntervalPricingClass(-1, 1, 7, (int)StuffTypeEnum.Kala, -1, from, to, buy, 0, sell, 0, -1);
        }

        [Fact]
        public void StairPricing_ChargesWholeStairsAndRepeatsTheLastOne()
        {
            var stairs = new List<IntervalPricingClass> { Band(0, 10, 100, 60), Band(0, 20, 150, 90), Band(0, 50, 300, 200) };
            var manager = new IntervalManager();

            // 25 is less than 10 + 20 + 50, yet the first two stairs are charged whole and the
            // third gets nothing, so the sum is 100 + 150 = 250.
            var forTwentyFive = manager.Calculate(stairs, 25, AdvancedPricingTypeEnum.StairPricing);
            Assert.Equal(new[] { 10m, 20m, 0m }, forTwentyFive.ConvertAll(d => d.Quantity));
            Assert.Equal(250m, manager.CalcSum(forTwentyFive, AdvancedPricingTypeEnum.StairPricing, false));

            // 100 = 10 + 20 + 70, and the last stair of 50 is charged twice for the 70.
            var forHundred = manager.Calculate(stairs, 100, AdvancedPricingTypeEnum.StairPricing);
            Assert.Equal(100m, forHundred[2].Quantity);
            Assert.Equal(100m + 150m + 600m, manager.CalcSum(forHundred, AdvancedPricingTypeEnum.StairPricing, false));
            // With true the sum takes the buy column: 60 + 90 + 2 × 200.
            Assert.Equal(60m + 90m + 400m, manager.CalcSum(forHundred, AdvancedPricingTypeEnum.StairPricing, true));
        }

        [Fact]
        public void OrderStairPricing_StopsAtTheStairThatUsesTheQuantityUp()
        {
            var group = new priceGroupClass { IS_ADVANCED = true, DEFAULT_ADVANCED_PRICING_TYPE = AdvancedPricingTypeEnum.StairPricing };
            group.StairPricingList = new List<StairPricingClass>
            {
                new StairPricingClass(-1, 1, 7, (int)StuffTypeEnum.Service, -1, 10, 60, 0, 100, 0),
                new StairPricingClass(-1, 1, 7, (int)StuffTypeEnum.Service, -1, 20, 90, 0, 150, 0),
                new StairPricingClass(-1, 1, 7, (int)StuffTypeEnum.Service, -1, 50, 200, 0, 300, 0),
            };
            // Only the group, the quantity and the price type vary between calls; every other
            // amount passed is zero or false.
            decimal Price(decimal qty) => new orderClass().GetOverallPrice_Advanced(7, StuffTypeEnum.Service, 0m, group,
                false, 0m, 0m, false, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m,
                qty, null, PriceTypeEnum.SellPrice, null);

            // Five fit in the first stair, as the stair table above charges them.
            Assert.Equal(100m, Price(5));
            // The 100, 150 and 300 arguments of the stairs match the sell prices of the first
            // test, so 100 gives the same 850.
            Assert.Equal(100m + 150m + 600m, Price(100));
        }

        [Fact]
        public void IntervalPricing_TakesTheBandTheQuantityFallsIn()
        {
            // int.MaxValue leaves the second band with no practical upper end.
            var bands = new List<IntervalPricingClass> { Band(0, 10, 100, 60), Band(10, int.MaxValue, 80, 50) };
            var manager = new IntervalManager();

            // At exactly 10 the first band is taken, not the second. Its price is charged once
            // rather than per unit, so the sum is 100, not 1,000.
            var atTen = manager.Calculate(bands, 10, AdvancedPricingTypeEnum.IntervalPricing);
            Assert.Equal(100m, manager.CalcSum(atTen, AdvancedPricingTypeEnum.IntervalPricing, false));

            var aboveTen = manager.Calculate(bands, 25, AdvancedPricingTypeEnum.IntervalPricing);
            Assert.Single(aboveTen);
            Assert.Equal(25m, aboveTen[0].Quantity);
            // 25 falls only in the second band, whose buy price of 50 is likewise charged once.
            Assert.Equal(50m, manager.CalcSum(aboveTen, AdvancedPricingTypeEnum.IntervalPricing, true));
        }

        [Fact]
        public void TierDetail_TellsItsHostTheTotal_WhenTheQuantityChanges()
        {
            // InitPricing reads the price group from the database, so its result is set by hand:
            // one step of 10 at 100 each.
            var step = new tableRefIDAvcPricingVO { FromValue = 0, ToValue = 10, Price = 100 };
            var flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            using (var tiers = new UCIntervalPricing())
            {
                // If a field or property name no longer exists, reflection returns null here and
                // the test fails with a NullReferenceException.
                typeof(UCIntervalPricing).GetField("_currentPricingType", flags).SetValue(tiers, AdvancedPricingTypeEnum.CountBased);
                typeof(UCIntervalPricing).GetProperty("CurrentPriceGroup").SetValue(tiers, new priceGroupClass { DEFAULT_ADVANCED_PRICING_TYPE = AdvancedPricingTypeEnum.CountBased });
                typeof(UCIntervalPricing).GetProperty("CurrentIntervalList").SetValue(tiers, new List<tableRefIDAvcPricingVO> { step });
                // AddRow puts the step on the control as a row, standing in for the row
                // InitPricing would add.
                typeof(UCIntervalPricing).GetMethod("AddRow", flags).Invoke(tiers, new object[] { 1, step });
                decimal? total = null, withSurcharges = null;
                // Both handlers are attached before Quantity is set, because the totals are only
                // seen through these events.
                tiers.OnTotalValueChanged += v => total = v;
                tiers.OnTotalWithPropertyOffsetValueChanged += v => withSurcharges = v;

                // 25 takes three steps of 10.
                tiers.Quantity = 25;

                // The total is 3 × 100, with the partly used third step counted whole.
                Assert.Equal(300m, total);
                Assert.Equal(300m, withSurcharges);
            }
        }
    }
}
