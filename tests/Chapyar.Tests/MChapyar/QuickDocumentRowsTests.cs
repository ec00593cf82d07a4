/*
 * Checks the quick stock-document controls: each edited row is priced as quantity × unit price,
 * the rows add up to the document total, and the summary control shows the same total when given
 * the row list.
 */
using BELNOREL.UserControls;
using BELNOREL.UserControls.QuickSanadAnbar;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class QuickDocumentRowsTests
    {
        [Fact]
        public void EditedRows_PriceTheirQuantity_AndTheFootSumsTheRows()
        {
            using (var rows = new ucManageRowKala())
            using (var summary = new ucQuickSanadAnbar_SanadSummary())
            {
                GridViewRowInfo first = rows.GridView.Rows.AddNew();
                // Cells are named by the ColumnsEnum names, so renaming an enum value also renames
                // the column that is looked up.
                first.Cells[ucManageRowKala.ColumnsEnum.qty.ToString()].Value = 3m;
                first.Cells[ucManageRowKala.ColumnsEnum.vahedPrice.ToString()].Value = 2500m;
                GridViewRowInfo second = rows.GridView.Rows.AddNew();
                // The second row sets its price before its quantity, the reverse of the first, so
                // the price must come out right in either order.
                second.Cells[ucManageRowKala.ColumnsEnum.vahedPrice.ToString()].Value = 1000m;
                second.Cells[ucManageRowKala.ColumnsEnum.qty.ToString()].Value = 2m;

                var list = rows.RowKalaList;
                Assert.Equal(2, list.Count);
                // 3 × 2500 = 7500 and 2 × 1000 = 2000, so the total is 9500.
                Assert.Equal(7500m, list[0].OverallPrice);
                Assert.Equal(2000m, list[1].OverallPrice);
                Assert.Equal(9500m, rows.OverallPrice);
                // Editing cells sets the control's change flag.
                Assert.True(rows.Change_CellValueChanged);

                // The summary is given the same list and must show the same 9500.
                summary.UpdateControlValue(list);
                Assert.Equal(9500m, summary.OverallPrice);
            }
        }
    }
}
