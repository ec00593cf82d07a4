/*
 * Checks the item services grid from the library assembly, loaded by reflection and driven through
 * dynamic calls. Adding the same service again adds to its quantity. Taking all of that quantity
 * back removes the row, and other services' rows are left alone.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using WelsaNex.DataAccess.Classess;
using Xunit;

namespace Chapyar.Tests.Goods
{
    public class ItemServicesGridTests
    {
        // 036 still holds an older copy under the same name, so the library's is taken by its assembly.
        static readonly Type GridType = typeof(MYOrderServiceClass).Assembly.GetType("mChapyar.user_control.ucDGVrefServices");

        [Fact]
        public void TheSameServiceAddsToItsRow_AndTakingAllOfItBackDropsTheRow()
        {
            // The type is only known at run time, so Activator builds it and dynamic dispatch
            // reaches its methods.
            using (var control = (UserControl)Activator.CreateInstance(GridType))
            {
                dynamic grid = control;
                grid.AddOrEditRow(new MYOrderServiceClass { SERVICE_ID = 7, QTY = 2, DESCRIPTION = "" }, true, false);
                grid.AddOrEditRow(new MYOrderServiceClass { SERVICE_ID = 9, QTY = 1, DESCRIPTION = "" }, true, false);
                // Service 7 is added twice, so its row holds 2 + 3 = 5, while service 9 stays at
                // 1.
                grid.AddOrEditRow(new MYOrderServiceClass { SERVICE_ID = 7, QTY = 3, DESCRIPTION = "" }, true, false);

                Assert.Equal(5f, ((orderDataSet.orderItemServicesRow)grid.GetRow(7)).qty);
                Assert.Equal(1f, ((orderDataSet.orderItemServicesRow)grid.GetRow(9)).qty);

                // With the two flags reversed, a quantity of 5 is taken from row 7's 5; nothing is
                // left, so the row goes and row 9 remains.
                grid.AddOrEditRow(new MYOrderServiceClass { SERVICE_ID = 7, QTY = 5, DESCRIPTION = "" }, false, true);
                Assert.Null(grid.GetRow(7));
                Assert.NotNull(grid.GetRow(9));
            }
        }
    }
}
