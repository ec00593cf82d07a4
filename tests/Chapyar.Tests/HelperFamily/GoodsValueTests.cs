/*
 * Checks how goods value figures combine purchases, sales, document prices and returns into cost
 * of goods sold and profit, with each summed figure rounded once.
 */
using WelsaNex.ValueObject;
using Xunit;

namespace Chapyar.Tests.HelperFamily
{
    public class GoodsValueTests
    {
        [Fact]
        public void GoodsProfit_IsNetSalesLessCostOfGoodsSold_EachSumRoundedOnce()
        {
            // Sales work the same way: 1999.6 plus 0.3 of output documents makes 1999.9, which
            // reads as 2000 before sale returns are taken off.
            var goods = new GoodsValueFeaturesVO(12, "کاغذ")
            {
                SubtotalValueAtBeginning = 500,
                TotalPurchase = 1000.4m,
                SubtotalInputStoreDocumentPrice = 199.4m,
                TotalPurchaseFromBroker = 100,
                ReturnOfPurchase = 50,
                SubtotalValueAtEnding = 600,
                TotalSell = 1999.6m,
                SubtotalOutputStoreDocumentPrice = 0.3m,
                ReturnOfSale = 100,
            };

            // Purchases and input documents are added before rounding: 1199.8 reads as 1200.
            Assert.Equal(1200, goods.TotalPurchaseAndInputDocument);
            // 500 + 1200 + 100 - 50 - 600
            Assert.Equal(1150, goods.CostOfGoodsSold);
            // 2000 - 100 - 1150
            Assert.Equal(750, goods.GoodsProfit);
        }
    }
}
