/*
 * Opens grid-based forms without user input and checks what their grids show. Each test shows a
 * form and pumps pending messages with Application.DoEvents so that loading and binding complete.
 * It then binds a DataTable and reads the grid's rows and cells.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using BELNOREL.ChapyarForms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Pos.Infrastructure;
using Xunit;

namespace Chapyar.Tests.Controls
{
    public class GridFormTests
    {
        [Fact]
        public void PosTransactionForm_Opens_AndItsGridShowsTheRowsOfADataTable()
        {
            // An empty result list is enough to build and open the form.
            using (var form = new FrmPosTransactionDetails(new List<IPosResult>()))
            {
                form.Show();
                // Lets the form's load and layout messages run before the grid is touched.
                Application.DoEvents();
                // The grid is a private field, so it is read by reflection under its field name;
                // renaming the field breaks this test.
                var grid = (MyRadGridView)typeof(FrmPosTransactionDetails)
                    .GetField("dgvData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                var table = new DataTable();
                table.Columns.Add("Terminal");
                table.Columns.Add("Amount", typeof(decimal));
                table.Rows.Add("T1", 1200m);
                table.Rows.Add("T2", 3500m);
                grid.DataSource = table;
                // Pumps again so the new data source is applied before the rows are counted.
                Application.DoEvents();

                Assert.Equal(2, grid.Rows.Count);
                // The cell keeps the decimal from the table, so it compares equal to 3500m.
                Assert.Equal(3500m, grid.Rows[1].Cells["Amount"].Value);
                form.Close();
            }
        }

        [Fact]
        public void DateCell_StaysInTheShamsiCalendar_WhenItIsFormattedAgain()
        {
            using (var form = new Form())
            {
                // The grid is placed straight on a plain form, with no form of its own around it.
                var grid = new MyRadGridView { Name = "dgvDates", Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                var date = new System.DateTime(2024, 3, 20, 10, 30, 0);
                var table = new DataTable();
                table.Columns.Add("Date", typeof(System.DateTime));
                table.Rows.Add(date);
                grid.DataSource = table;
                Application.DoEvents();

                // The cast works because this grid derives from DataGridView, whose cells expose
                // FormattedValue.
                var cell = ((DataGridView)grid).Rows[0].Cells[0];
                // The expected text is the Shamsi date with its time shown.
                string shamsi = toolsSpace.tools.miladiToShamsiString(date, isTimeMustShown: true);
                Assert.Equal(shamsi, cell.FormattedValue);
                // Read a second time to show that formatting again does not turn the date back to
                // Gregorian.
                Assert.Equal(shamsi, cell.FormattedValue);
                form.Close();
            }
        }
    }
}
