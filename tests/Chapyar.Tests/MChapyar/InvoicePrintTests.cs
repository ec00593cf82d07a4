/*
 * Checks how an order item is turned into invoice print columns. The private static column
 * formatter is reached by reflection and called once per column for the same lithography item.
 */
using System.Reflection;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class InvoicePrintTests
    {
        private static string ColumnValue(object item, FactorColumnEnum column)
        {
            // The exact parameter types (object, FactorColumnEnum, int) pick this one overload
            // among any others with the same name.
            MethodInfo getColumnValue = typeof(myPrintSetting).GetMethod("GetColumnValue", BindingFlags.NonPublic | BindingFlags.Static,
                null, new[] { typeof(object), typeof(FactorColumnEnum), typeof(int) }, null);
            // The third argument is always 1 here.
            return (string)getColumnValue.Invoke(null, new object[] { item, column, 1 });
        }

        [Fact]
        public void AnOrderLithographyItem_PrintsItsNameRasteAndPrices()
        {
            // The item holds a lithography good, a quantity of 4, a unit price of 25,000 and a
            // total of 100,000, so 4 × 25,000 agrees with the total.
            var item = new orderItemsClass
            {
                KALA = new LithographyClass { NAME = "زینک ۷۰×۱۰۰" },
                QTY = 4,
                VAHED_PRICE = 25000,
                OVERALL_KALA_PRICE = 100000,
            };

            Assert.Equal("زینک ۷۰×۱۰۰", ColumnValue(item, FactorColumnEnum.KalaName));
            // No category is set on the item, so the category printed must come from the
            // lithography kind itself. No group is set either, and the group prints as "---".
            Assert.Equal("افست", ColumnValue(item, FactorColumnEnum.KalaRaste));
            Assert.Equal("---", ColumnValue(item, FactorColumnEnum.KalaGroup));
            // Prices are printed with thousands separators: 25000 becomes "25,000" and 100000
            // becomes "100,000".
            Assert.Equal("25,000", ColumnValue(item, FactorColumnEnum.VahedPrice));
            Assert.Equal("100,000", ColumnValue(item, FactorColumnEnum.OverallPriceWithoutDiscount));
        }
    }
}
