/*
 * Dashboard grid of cheques with status added whose date is at most seven days after today,
 * including every date already past. OnLoad fills a DataTable from the cheque list and marks each
 * row overdue when its date is before today. It then sorts the table's default view by the
 * cheque-date column and binds the table to the read-only grid. A failure during loading is logged
 * and leaves the grid unbound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionManager;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// چک‌های ثبت شده‌ای که موعدشان گذشته یا تا یک هفته دیگر می رسد (بخشی از داشبورد)
    /// </summary>
    public class frmUpcomPastCheque : UserControl
    {
        private readonly RadGridView dgvCheques = new RadGridView { Dock = DockStyle.Fill, ReadOnly = true };

        public frmUpcomPastCheque()
        {
            RightToLeft = RightToLeft.Yes;
            Controls.Add(dgvCheques);
            // The label is added after the Fill grid, so docking lays the label out first across
            // the top, and the grid fills what is left.
            Controls.Add(new Label { Text = "چک‌های سررسید گذشته و نزدیک", Dock = DockStyle.Top, Height = 28 });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("سریال");
                dt.Columns.Add("تاریخ چک");
                dt.Columns.Add("مبلغ", typeof(decimal));
                dt.Columns.Add("دریافتی", typeof(bool));
                dt.Columns.Add("سررسید گذشته", typeof(bool));
                ChequeClass cc = new ChequeClass();
                // There is only an upper bound, so old cheques stay in the list. For example, with
                // today the 10th, the 17th is kept and the 18th is not, and the last column is
                // true only for dates before the 10th.
                foreach (ChequeClass c in cc.getList(cc.selectAll(-1, 0, ChequeStatus.added), false))
                    if (c.CHEQUE_DATE.Date <= DateTime.Today.AddDays(7))
                        dt.Rows.Add(c.SERIAL, c.FA_CHEQUE_DATE, c.PRICE, c.IS_DARYAFTI, c.CHEQUE_DATE.Date < DateTime.Today);
                // The column was added without a type, so it holds strings and the sort compares
                // the FA_CHEQUE_DATE text.
                dt.DefaultView.Sort = "تاریخ چک";
                dgvCheques.DataSource = dt;
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }
    }
}
