using System.Collections.Generic;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business.ValueObject;
using Xunit;

namespace Chapyar.Tests.Business
{
    public class OrderTotalsTests
    {
        [Fact]
        public void OrderTotal_FollowsItsItems_ServicesExtras_LevyAndPercentDiscount()
        {
            var order = new orderClass();
            order.DiscountHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
            order.DiscountHelper.Percent = 10m;
            order.AvarezPercentHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
            order.AvarezPercentHelper.Percent = 1m;

            // An item added to the order carries its later price changes into the order's sums.
            var item = new orderItemsClass();
            order.AddNewOrderItem(item);
            item.OVERALL_PRICE = 1000000m;
            order.ORDER_SERVICES.Add(new orderItemServicesClass { OVERALL_PRICE = 200000m });
            order.CalcOveral_ServicePrice();
            order.EZAFAT_PRICE = 50000.6m;

            // The base is 1,250,000.6: discount 10% = 125,000, levy 1% = 12,500; no rounding
            // step keeps only the whole part of 1,137,500.6.
            Assert.Equal(1000000m, order.OVERALL_ITEMS_PPRICES);
            Assert.Equal(125000m, order.OVERALL_DISCOUNT);
            Assert.Equal(12500m, order.OVERALL_AVAREZ_PRICE);
            Assert.Equal(0.6m, order.ROUNDTO_PRICE);
            Assert.Equal(1137500m, order.OVERALL_PRICE);
            Assert.True(order.IsOverallPriceCalculationConsistent());

            item.OVERALL_PRICE = 2000000m;
            Assert.Equal(225000m, order.OVERALL_DISCOUNT);
            Assert.Equal(2047500m, order.OVERALL_PRICE);

            // Rounding to a thousand gives the remainder up to the customer.
            order.PRICE_ROUND_UNTIL = 1000;
            Assert.Equal(500.6m, order.ROUNDTO_PRICE);
            Assert.Equal(2047000m, order.OVERALL_PRICE);
            Assert.True(order.IsOverallPriceCalculationConsistent());
        }

        [Fact]
        public void OrderBuiltOnAConnectionString_KeepsItsTotalsToo()
        {
            // getList builds each order of a list this way; its percent helpers must exist.
            var order = new orderClass("Data Source=localhost;Initial Catalog=chapyar;Integrated Security=True");
            order.EZAFAT_PRICE = 50000m;
            Assert.Equal(50000m, order.OVERALL_PRICE);
        }

        [Fact]
        public void OrderVat_IsTheLinesVat_UnlessAnOlderOrderStoredMore()
        {
            var item = new orderItemsClass { VatPrice = 90000m };
            item.ORDER_ITEM_SERVICES.Add(new orderItemServicesClass { VatPrice = 9000m });
            var order = new orderClass();
            order.ORDER_ITEMS.Add(item);
            order.ORDER_SERVICES.Add(new orderItemServicesClass { VatPrice = 1000m });
            Assert.Equal(100000m, order.GetTotalVatPrice());

            // An order saved before VAT moved to the lines keeps its own larger VAT, and only the
            // part above the lines' VAT belongs in its total.
            order.OVERALL_ITEMS_PPRICES = 1000000m;
            order.OVERALL_VAT_PRICE = 120000m;
            Assert.Equal(120000m, order.GetTotalVatPrice());
            Assert.Equal(1120000m, order.OVERALL_PRICE);
            Assert.False(order.IsOverallPriceCalculationConsistent());
            Assert.True(order.IsOverallPriceCalculationConsistent(1020000m));
        }

        [Fact]
        public void ItemLine_TakesItsDiscountFirst_AndVatOnWhatIsLeft()
        {
            var line = new OrderItemPrice(refTypeEnum.Kala, orderTypeEnum.sell);
            line.SetVatPercent(9m);
            line.SetDiscountPercent(10m);
            line.OveralPriceWithoutDiscount = 1000000m;

            Assert.Equal(100000m, line.Discount);
            Assert.Equal(900000m, line.OveralStuffPrice);
            Assert.Equal(81000m, line.VatPrice);
            Assert.Equal(981000m, line.OveralItemPrice);

            // A fixed discount leaves no percent behind, and the VAT follows the new net price.
            line.SetDiscountPercent(0m);
            line.SetDiscount(250000m);
            Assert.Equal(0m, line.DiscountPercent);
            Assert.Equal(750000m, line.OveralStuffPrice);
            Assert.Equal(67500m, line.VatPrice);
            Assert.Equal(817500m, line.OveralItemPrice);
        }

        [Fact]
        public void ItemMeasuredInCentimetres_HasItsAreaInSquareMetres()
        {
            var item = new MyOrderItemVO();
            // Each change then prices the line against the stored settings, which need the
            // database; the area is set before that.
            Record.Exception(() => item.Measurment = 1);
            Record.Exception(() => item.Width = 200m);
            Record.Exception(() => item.Height = 150m);
            Assert.Equal(3m, item.MetrajMoraba);
        }
    }
}
