/*
 * Loads a one-row DataTable into the order item grid control hosted on a form. It then reads the
 * formatted text of the Delayed cell from the inner DataGridView to check how a delay is written
 * out.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Xunit;

namespace Chapyar.Tests.Orders
{
    public class OrderItemGridTests
    {
        [Fact]
        public void DelayedItems_ShowTheirDelayInDaysAndHours()
        {
            var table = new DataTable();
            table.Columns.Add("Delayed", typeof(int));
            table.Columns.Add("color", typeof(string));
            // 30 is counted in hours: 30 = 24 + 6, giving one day and six hours.
            table.Rows.Add(30, "");
            using (var form = new Form())
            using (var view = new ucOrderItemGridView())
            {
                form.Controls.Add(view);
                view.LoaddDataSet(table);
                // Single throws unless exactly one control has this name.
                var grid = (DataGridView)view.Controls.Find("rdgrdDelayedItems", true).Single();
                var delayed = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Name == "Delayed");
                Assert.Equal("1 روز و 6 ساعت", grid.Rows[0].Cells[delayed.Index].FormattedValue);
            }
        }
    }
}
