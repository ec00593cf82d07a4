/*
 * Shows a read-only grid that is filled once, when the form loads, from
 * orderItemsClass.SelectOrderItemsNearDeadLine; if the query fails, the error is logged and the
 * grid stays empty.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// آیتم‌های سفارش که موعد تحویلشان نزدیک است
    /// </summary>
    public class frmOrderItemsNearDeadline : MyRadForm
    {
        private readonly RadGridView dgvItems = new RadGridView { Name = "dgvItems", Dock = DockStyle.Fill, ReadOnly = true };

        public frmOrderItemsNearDeadline()
        {
            Name = "frmOrderItemsNearDeadline";
            Text = "آیتم\u200Cهای نزدیک به موعد";
            RightToLeft = RightToLeft.Yes;
            Controls.Add(dgvItems);
            Load += (s, e) =>
            {
                try
                {
                    // The business object is disposed as soon as the query returns, and the grid
                    // keeps the returned result as its data source.
                    using (orderItemsClass obj = new orderItemsClass())
                        dgvItems.DataSource = obj.SelectOrderItemsNearDeadLine();
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed, so the form still opens with no rows.
                    ErrorManager.writeError(ex);
                }
            };
        }
    }
}
