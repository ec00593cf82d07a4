/*
 * Dashboard grid of order counts per status. OnLoad runs one grouped count over the factorOrder
 * rows whose isDeleted column is 0. It turns each status number into its title through
 * orderStatusEnumManager and binds the resulting table to the read-only grid. Only statuses that
 * have at least one such order get a row. Failures are logged and leave the grid unbound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionManager;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// آمار سفارش‌ها در داشبورد: تعداد سفارش‌های حذف نشده در هر وضعیت
    /// </summary>
    public class ucStaticOrders : UserControl
    {
        private readonly RadGridView dgvStatuses = new RadGridView { Dock = DockStyle.Fill, ReadOnly = true };

        public ucStaticOrders()
        {
            RightToLeft = RightToLeft.Yes;
            Controls.Add(dgvStatuses);
            Controls.Add(new Label { Text = "آمار سفارش‌ها", Dock = DockStyle.Top, Height = 28 });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("وضعیت");
                dt.Columns.Add("تعداد", typeof(int));
                // The column names in the SQL are the names of the orderEnum members, taken from
                // their string form in the concatenation.
                using (mainDataBase db = new mainDataBase())
                using (IDataReader sdr = db.RunReaderQuery("SELECT " + orderEnum.status + ", COUNT(*) FROM factorOrder WHERE " + orderEnum.isDeleted + " = 0 GROUP BY " + orderEnum.status))
                    while (sdr.Read())
                        dt.Rows.Add(orderStatusEnumManager.GetOrderStatusTitle((orderStatusEnum)Convert.ToInt32(sdr[0])), Convert.ToInt32(sdr[1]));
                dgvStatuses.DataSource = dt;
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }
    }
}
