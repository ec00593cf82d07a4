/*
 * Runs the aggregate price change helper over combined pricing objects in memory. Each combination
 * carries the price groups 5 and 6 with the same buy and sell prices. The helper's run type,
 * source price, target price, add or minus choice, and percent or amount decide which price of
 * which chosen group is rewritten. Prices of unchosen groups, and of combinations that do not use
 * combined pricing, stay as they were.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarForms;
using WelsaNex.ValueObject;
using Xunit;
using Helper = BELNOREL.ChapyarForms.AggreagateOperationHelper;

namespace Chapyar.Tests.Goods
{
    public class OverallPriceChangeTests
    {
        /// <summary>
        /// Both groups start with the same buy and sell, so any difference after the run comes only
        /// from the group choice.
        /// </summary>
        static CombinedPropertyVO Combination(CombinedPropertyVO.PricingTypeEnum type, decimal buy, decimal sell)
        {
            var vo = new CombinedPropertyVO { PricingType = type };
            vo.ListOfPricingValue.Add(new CombinedPropertyPricingVO { GroupID = 5, BuyPrice = buy, SellPrice = sell });
            vo.ListOfPricingValue.Add(new CombinedPropertyPricingVO { GroupID = 6, BuyPrice = buy, SellPrice = sell });
            return vo;
        }

        [Fact]
        public void CombinedPricing_SellOfTheChosenGroupsBecomesBuyPlusPercent_OtherPricingTypesAndGroupsStay()
        {
            var combined = Combination(CombinedPropertyVO.PricingTypeEnum.CombinedPrice, 600, 1000);
            var simple = Combination(CombinedPropertyVO.PricingTypeEnum.Simple, 600, 1000);
            // P4 with source Buy and target Sell adds 50% of the buy price, so 600 + 300 = 900.
            // The buy price itself stays 600, group 6 is not chosen and keeps 1000, and the Simple
            // combination is skipped.
            var helper = new Helper(Helper.AggreagateRefTypeEnum.CombinedPricing)
            {
                CombinedList = new List<CombinedPropertyVO> { combined, simple },
                PriceGroupIDs = new List<int> { 5 },
                CurrentAgragationRunType = Helper.AgragationRunTypeEnum.P4_addPercentTo,
                CurrentSourcePriceType = Helper.PriceTypeEnum.Buy,
                CurrentPriceType = Helper.PriceTypeEnum.Sell,
                CurrentAddMinus = Helper.AddMinusEnum.Add,
                Percent = 50
            };

            helper.UpdateAdvancedPricing();

            Assert.Equal(900, combined.GetPriceObjectByGroupID(5).SellPrice);
            Assert.Equal(600, combined.GetPriceObjectByGroupID(5).BuyPrice);
            Assert.Equal(1000, combined.GetPriceObjectByGroupID(6).SellPrice);
            Assert.Equal(1000, simple.GetPriceObjectByGroupID(5).SellPrice);
        }

        [Fact]
        public void AddValue_TakesThePriceItWrites_AndMinusSubtracts()
        {
            var combined = Combination(CombinedPropertyVO.PricingTypeEnum.CombinedPrice, 600, 1000);
            // P3 with Minus takes 150 from the Buy price it writes, not from the Sell source: 600
            // - 150 = 450 in both chosen groups, while Sell stays 1000.
            var helper = new Helper(Helper.AggreagateRefTypeEnum.CombinedPricing)
            {
                CombinedList = new List<CombinedPropertyVO> { combined },
                PriceGroupIDs = new List<int> { 5, 6 },
                CurrentAgragationRunType = Helper.AgragationRunTypeEnum.P3_addValue,
                CurrentSourcePriceType = Helper.PriceTypeEnum.Sell,
                CurrentPriceType = Helper.PriceTypeEnum.Buy,
                CurrentAddMinus = Helper.AddMinusEnum.Minus,
                Amount = 150
            };

            helper.UpdateAdvancedPricing();

            Assert.Equal(450, combined.GetPriceObjectByGroupID(5).BuyPrice);
            Assert.Equal(450, combined.GetPriceObjectByGroupID(6).BuyPrice);
            Assert.Equal(1000, combined.GetPriceObjectByGroupID(6).SellPrice);
        }
    }
}
