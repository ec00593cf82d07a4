using BELNOREL;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using ChapyarHelper.ChapyarSystem.Enums;
using Xunit;

namespace Chapyar.Tests.Business
{
    public class StockAndPostingRulesTests
    {
        [Fact]
        public void CombinedGood_TakesEachProportionIntoTheSizeItRelatesTo_TheLaterOneWinning()
        {
            // A sold good of 2 x 3 metres, 10 pieces: the combined good's width comes from the
            // height, its height from half the width, its count is twice the count and its area
            // 1.2 times the good's area.
            var combination = new kalaCombinationClass
            {
                WIDTH_RELATE_TO = combinationRelateToEnum.height, WIDTH_PROPORTION = 0.5m,
                HEIGHT_RELATE_TO = combinationRelateToEnum.width, HEIGHT_PROPORTION = 1m,
                QTY_RELATE_TO = combinationRelateToEnum.qty, QTY_PROPORTION = 2m,
                METRAJ_RELATE_TO = combinationRelateToEnum.metraj, METRAJ_PROPORTION = 1.2m,
                METRAJ_X_QTY_RELATE_TO = combinationRelateToEnum.unKnown, METRAJ_X_QTY_PROPORTION = 1m,
            };

            // [0] width, [1] height, [2] qty, [3] metraj
            Assert.Equal(new[] { 3m, 1m, 20m, 7.2m }, combination.getRealProperty(2, 3, 10, combination));

            // The area of all pieces, taken last, replaces the area of one.
            combination.METRAJ_X_QTY_RELATE_TO = combinationRelateToEnum.metraj;
            Assert.Equal(60m, combination.getRealProperty(2, 3, 10, combination)[3]);
        }

        [Fact]
        public void ZeroLines_AreNotWritten_NorSentToTheServer()
        {
            // A stock row whose sizes, counts and prices are all zero is skipped, even when only
            // the content of its unit is set.
            int stockRow = new kalaLogClass().insert(1, 1, 1, 1, refTypeEnum.factorOrder,
                0, 0, 0, 0, 5, 0, 0, 0,
                0, 0, 0, 0, 5, 0, 0, 0,
                -1, StuffTypeEnum.Kala, -1, 1, 1, 0, 0, MathOperationTypeEnum.Addition, MathOperationTypeEnum.Addition, 0, 0, "", default(priceCalcTypeEnum));
            Assert.Equal(-1, stockRow);

            // So is an account line with neither debit nor credit, in the form the order screens
            // post it (no notConsider flag).
            int accountLine = new transactionSanad_listClass().insert(1, "1", "11", "111", "1111", 0, 0, 1, refTypeEnum.order, "", financeType.daryaft);
            Assert.Equal(-1, accountLine);
        }

        [Fact]
        public void MobileNumbers_AreReadInTheirLocalForm_WhateverPrefixTheyCarry()
        {
            foreach (var written in new[] { "+989121234567", "989121234567", "00989121234567", "9121234567", "09121234567" })
            {
                Assert.Equal("09121234567", written.GetTelephonFormat(true));
                Assert.True(written.IS_MobileNumber());
            }
            // A service line keeps its number, and a landline is not a mobile.
            Assert.Equal("50001234", "50001234".GetTelephonFormat(true));
            Assert.False("02122334455".IS_MobileNumber());
        }
    }
}
