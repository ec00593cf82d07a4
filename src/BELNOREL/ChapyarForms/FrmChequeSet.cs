/*
 * Lists the leaves of one cheque band in a read-only grid. The caller sets BandID before showing
 * the form. The Load handler asks chequeSetClass for that band's rows and binds them to fixed
 * columns mapped to SERIAL, IS_USED and CHEQUE_NAME.
 */
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// برگ‌های یک دسته چک: سریال، استفاده شده یا نه، و چکی که با آن برگ ثبت شده است.
    /// </summary>
    public class FrmChequeSet : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly DataGridView _dgvLeaves;

        /// <summary>The cheque band whose leaves are listed.</summary>
        public int BandID { get; set; } = -1;

        public FrmChequeSet()
        {
            this.Text = "برگ‌های دسته چک";
            this.Name = nameof(FrmChequeSet);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(520, 420);
            this.Font = SystemFonts.MessageBoxFont;
            // With AutoGenerateColumns false, only the three columns added below appear, whatever
            // other properties the bound rows carry.
            _dgvLeaves = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                RightToLeft = RightToLeft.Yes
            };
            _dgvLeaves.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SERIAL", HeaderText = "سریال", Width = 120 });
            _dgvLeaves.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IS_USED", HeaderText = "استفاده شده", Width = 90 });
            _dgvLeaves.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CHEQUE_NAME", HeaderText = "چک", Width = 240 });
            this.Controls.Add(_dgvLeaves);
            // BandID is read when the form loads, not in the constructor, so setting it after
            // construction and before ShowDialog is enough.
            this.Load += (sender, e) =>
            {
                var chequeSet = new chequeSetClass();
                _dgvLeaves.DataSource = chequeSet.getList(chequeSet.selectRelToBandID(BandID));
            };
        }
    }
}
