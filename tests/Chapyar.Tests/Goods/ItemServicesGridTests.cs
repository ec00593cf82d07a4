/*
 * Tests two service grids. The ucDGVrefServices control is created by reflection and driven
 * through dynamic calls to check how quantities of the same service are merged and taken back.
 * UCServiceGridView is shown on a form to check the choices offered for a row whose output
 * quantity is out of date. Both tests reach into control internals, one through late binding and
 * one through a private grid field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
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
            using (var control = (UserControl)Activator.CreateInstance(GridType))
            {
                // dynamic binds the calls at run time, since the control's type is known only
                // through reflection.
                dynamic grid = control;
                grid.AddOrEditRow(new MYOrderServiceClass { SERVICE_ID = 7, QTY = 2, DESCRIPTION = "" }, true, false);
                grid.AddOrEditRow(new MYOrderServiceClass { SERVICE_ID = 9, QTY = 1, DESCRIPTION = "" }, true, false);
                // A second entry for service 7 adds into its existing row, so its quantity becomes
                // 2 + 3 = 5 while service 9 keeps 1.
                grid.AddOrEditRow(new MYOrderServiceClass { SERVICE_ID = 7, QTY = 3, DESCRIPTION = "" }, true, false);

                Assert.Equal(5f, ((orderDataSet.orderItemServicesRow)grid.GetRow(7)).qty);
                Assert.Equal(1f, ((orderDataSet.orderItemServicesRow)grid.GetRow(9)).qty);

                // With the other flag pair, 5 is taken back from service 7, all it holds, so its
                // row is removed and service 9 is left alone.
                grid.AddOrEditRow(new MYOrderServiceClass { SERVICE_ID = 7, QTY = 5, DESCRIPTION = "" }, false, true);
                Assert.Null(grid.GetRow(7));
                Assert.NotNull(grid.GetRow(9));
            }
        }

        [Fact]
        public void AServiceWhoseQuantityIsOutOfDate_OffersToTakeOrKeepIt()
        {
            using (var form = new Form { Width = 1600 })
            {
                var services = new UCServiceGridView { Dock = DockStyle.Fill };
                form.Controls.Add(services);
                form.Show();
                services.SetDataSource(new List<orderItemServicesClass> { new orderItemServicesClass { QtyOutputExpired = true } });
                // DoEvents lets the grid process the binding and layout before its cells are read.
                Application.DoEvents();
                var grid = (RadGridView)typeof(UCServiceGridView).GetField("dgvData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(services);
                foreach (DataGridViewCell cell in ((DataGridView)grid).Rows[0].Cells)
                    Assert.NotNull(cell.FormattedValue);

                grid.CurrentRow = grid.Rows[0];
                // For an out-of-date row, the current cell's command button is expected to be
                // visible in both choice columns.
                foreach (string choice in new[] { "EvaluateEveryChange", "SaveInitValue" })
                {
                    grid.CurrentColumn = grid.Columns[choice];
                    Assert.Equal(ElementVisibility.Visible, ((GridCommandCellElement)grid.CurrentCell).CommandButton.Visibility);
                }
                form.Close();
            }
        }
    }
}
