/*
 * Shows, read-only, the history rows of one call event log: date, user, history type, description
 * and whether the row is the main log. The caller must set EventLogID before showing the form,
 * because Load reads it once to fill the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// تاریخچه تماس کالرآیدی مربوط به یک رخداد: چه کاربری، چه زمانی و چه کاری روی تماس انجام داده است
    /// </summary>
    public class frmCallLogHistory : MyRadForm
    {
        public int EventLogID { get; set; } = -1;
        private readonly RadGridView dgvHistory;

        public frmCallLogHistory()
        {
            Name = "frmCallLogHistory";
            Text = "تاریخچه تماس";
            RightToLeft = RightToLeft.Yes;
            dgvHistory = new RadGridView { Name = "dgvHistory", Dock = DockStyle.Fill, ReadOnly = true, RightToLeft = RightToLeft.Yes };
            Controls.Add(dgvHistory);
            Load += frmCallLogHistory_Load;
        }

        private void frmCallLogHistory_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("تاریخ");
                dt.Columns.Add("کاربر");
                dt.Columns.Add("نوع");
                dt.Columns.Add("شرح رخداد");
                // This is the only typed column; the others hold strings, including the date
                // already formatted as Shamsi with its time.
                dt.Columns.Add("رخداد اصلی", typeof(bool));
                foreach (callLogHistoryClass h in new callLogHistoryClass().GetListByEventLogID(EventLogID))
                    dt.Rows.Add(toolsSpace.tools.miladiToShamsiString(h.HISTORY_DATE, isTimeMustShown: true), h.USER_NAME, h.HISTORY_TYPE_NAME, h.EVENT_LOG_DESCRIPTION, h.IS_MAIN_LOG);
                dgvHistory.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the grid stays empty.
                ErrorManager.writeError(classEnum.callLogClass, subErrors.formLoad, ex);
            }
        }
    }
}
