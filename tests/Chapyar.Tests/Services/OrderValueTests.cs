/*
 * Builds one DataRow under the order columns' names and reads it into OrderVOBase. It checks that
 * each property comes from its column and that a null TelegramStatus reads as Not_sent.
 */
using System.Data;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.ValueObject;
using Xunit;

namespace Chapyar.Tests.Services
{
    public class OrderValueTests
    {
        [Fact]
        public void OrderRow_IsReadUnderItsColumnNames_AndAnEmptyTelegramStatusReadsAsNotSent()
        {
            var table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("factorID", typeof(string));
            table.Columns.Add("orderType", typeof(int));
            table.Columns.Add("overallPrice", typeof(decimal));
            table.Columns.Add("TelegramStatus", typeof(int));
            // The null passed for TelegramStatus is stored as DBNull in the row.
            DataRow row = table.Rows.Add(7, "F-12", (int)orderTypeEnum.buy, 1500m, null);

            // Only the row is given; the first argument is null.
            var order = new OrderVOBase(null, row);

            Assert.Equal(7, order.ID);
            Assert.Equal("F-12", order.FACTOR_ID);
            Assert.Equal(orderTypeEnum.buy, order.ORDER_TYPE);
            Assert.Equal(1500m, order.OVERALL_PRICE);
            Assert.Equal(TelegramStatusEnum.Not_sent, order.TELEGRAM_STATUS);
        }
    }
}
