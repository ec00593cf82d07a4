/*
 * Checks that an order with no overall discount, whose rounding amount is under one either way,
 * such as 0.4 or -0.99, gets no block message.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using Xunit;

namespace Chapyar.Tests.Stock
{
    public class TaxCollectorTests
    {
        [Fact]
        public void RoundingLeftoverBelowOne_DoesNotKeepTheOrderFromTheTaxSystem()
        {
            Assert.Null(TaxCollectorSendHelper.GetOrderAdjustmentBlockMessage(new orderClass { OVERALL_DISCOUNT = 0, ROUNDTO_PRICE = 0.4m }));
            Assert.Null(TaxCollectorSendHelper.GetOrderAdjustmentBlockMessage(new orderClass { OVERALL_DISCOUNT = 0, ROUNDTO_PRICE = -0.99m }));
        }
    }
}
