/*
 * Exercises two order-list screens and the binding of statistics rows to a Telerik grid. Controls
 * are found by name with Controls.Find and searchAll set to true, so nested controls are found
 * too. The statistics test uses a bare form and grid instead of the search screen.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using mChapyar;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.OrderLists
{
    public class OrderListScreensTests
    {
        [Fact]
        public void ManageOrders_TypingInOneSearchBoxClearsTheOthers()
        {
            using (var frm = new frmManageOrders())
            {
                Control search = frm.Controls.Find("txtSearch", true)[0];
                Control factorID = frm.Controls.Find("txtFactorID", true)[0];
                Control orderID = frm.Controls.Find("txtFactorOrderID", true)[0];

                search.Text = "کارت ویزیت";
                // Setting the order ID after the search text is expected to clear both other boxes
                // while keeping its own value.
                orderID.Text = "12";

                Assert.Equal("", search.Text);
                Assert.Equal("", factorID.Text);
                Assert.Equal("12", orderID.Text);
            }
        }

        [Fact]
        public void AdvSearchOrder_PishFactorFilterAsksForPreInvoicesOnlyOnItsThirdChoice()
        {
            using (var frm = new frmAdvSearchOrder())
            {
                var cmxPishFactor = (RadDropDownList)frm.Controls.Find("cmxPishFactor", true)[0];

                // Index 2 is the third choice and the only one expected to return true. Index 1
                // gives false.
                cmxPishFactor.SelectedIndex = 2;
                Assert.True(frm.GetPishFactor());
                cmxPishFactor.SelectedIndex = 1;
                Assert.False(frm.GetPishFactor());
            }
        }

        [Fact]
        public void AdvSearchOrder_StatisticsGridShowsRowsBuiltWithoutASecondValue()
        {
            using (var form = new Form())
            using (var grid = new RadGridView())
            {
                // Binding to the type first gives the grid its columns before any data exists.
                var source = new BindingSource { DataSource = typeof(statisticsItems) };
                grid.DataSource = source;
                form.Controls.Add(grid);
                form.Show();

                // The last argument, the second value, is null, and the row must still be shown.
                source.DataSource = new List<statisticsItems> { new statisticsItems(0, "مجموع عرض - خرید", 12.5m, statisticItemTypeEnum.general, null) };
                source.ResetBindings(false);
                // Lets the grid handle the binding change before its rows are counted.
                Application.DoEvents();

                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(12.5m, grid.Rows[0].Cells["ITEM_VALUE1"].Value);
            }
        }
    }
}
