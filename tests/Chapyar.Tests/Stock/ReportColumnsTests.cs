/*
 * Drives the column-selection dialog through its private members. It fills a grid with three
 * column rows and hands them to the form, then selects the last row, moves it up and submits once
 * the form is shown. Finally it checks the submitted flag and the order the form returns through
 * Rows.
 */
using System;
using System.Linq;
using System.Reflection;
using BELNOREL.ChapyarForms;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.Stock
{
    public class ReportColumnsTests
    {
        /// <summary>
        /// Calls a non-public handler by name with a null sender; a renamed handler makes GetMethod
        /// return null, so Invoke throws.
        /// </summary>
        private static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

        [Fact]
        public void SelectReportColumns_MovingTheLastColumnUp_HandsTheNewOrderBack()
        {
            using (var source = new RadGridView())
            using (var form = new frmSelectReportColumns())
            {
                source.Columns.Add(new GridViewDecimalColumn("id"));
                source.Columns.Add(new GridViewTextBoxColumn("columnName"));
                foreach (var column in new[] { "کد", "نام کالا", "مبلغ" })
                {
                    source.Rows.AddNew();
                    // Reading Rows.Count right after AddNew gives the rows ids 1, 2 and 3 in
                    // order.
                    source.Rows.Last().Cells["id"].Value = source.Rows.Count;
                    source.Rows.Last().Cells["columnName"].Value = column;
                }
                form.Rows = source.Rows.ToList();
                // ShowDialog blocks, so the clicks run inside Shown, and the test goes on only
                // once submitting closes the dialog.
                form.Shown += (s, e) =>
                {
                    var grid = (RadGridView)typeof(frmSelectReportColumns).GetField("dgvAllColumns", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    grid.CurrentRow = grid.Rows.Last();
                    Click(form, "btnUpPriority_Click");
                    Click(form, "btnSubmit_Click");
                };
                form.ShowDialog();

                Assert.True(form.submitted);
                // Moving مبلغ, the last of the three, up one swaps it with نام کالا.
                Assert.Equal(new[] { "کد", "مبلغ", "نام کالا" }, form.Rows.Select(r => r.Cells["columnName"].Value.ToString()));
            }
        }
    }
}
