/*
 * Shows the status history of one cheque in a read-only grid of date, status, description and
 * user. The caller sets ChequeID before the form loads. The Load handler opens the chequeLogsClass
 * connection, fetches and binds the cheque's rows, and closes the connection in finally.
 */
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// گردش یک چک: هر تغییر وضعیت با تاریخ، شرح و کاربر.
    /// </summary>
    public class FrmChequelog : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly DataGridView _dgvLogs;

        /// <summary>The cheque whose log is listed.</summary>
        public int ChequeID { get; set; } = -1;

        public FrmChequelog()
        {
            this.Text = "گردش چک";
            this.Name = nameof(FrmChequelog);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(640, 360);
            this.Font = SystemFonts.MessageBoxFont;
            _dgvLogs = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                RightToLeft = RightToLeft.Yes
            };
            // Each DataPropertyName must match a property name of the objects that getList
            // returns; a column whose name matches nothing shows empty cells.
            _dgvLogs.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FA_ENTRY_DATE", HeaderText = "تاریخ", Width = 120 });
            _dgvLogs.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "STATUS_FA", HeaderText = "وضعیت", Width = 120 });
            _dgvLogs.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DESCRIPTION", HeaderText = "شرح", Width = 260 });
            _dgvLogs.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "USER_NAME", HeaderText = "کاربر", Width = 100 });
            this.Controls.Add(_dgvLogs);
            this.Load += (sender, e) =>
            {
                var logs = new chequeLogsClass();
                // closeConnection runs in finally, so it also runs when the query or the binding
                // throws; the exception itself still leaves Load.
                try
                {
                    logs.openConnection();
                    _dgvLogs.DataSource = logs.getList(logs.selectRelToChequeID(ChequeID));
                }
                finally
                {
                    logs.closeConnection();
                }
            };
        }
    }
}
