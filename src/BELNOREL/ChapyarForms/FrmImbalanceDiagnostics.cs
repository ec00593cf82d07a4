using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelsaNex.Business.Accounting;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مشکلات عدم تراز شدن ترازنامه: اسنادی که دفاتر را از تراز خارج کرده‌اند.
    /// </summary>
    public class FrmImbalanceDiagnostics : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly DataGridView _dgvIssues;

        public FrmImbalanceDiagnostics()
        {
            this.Text = "مشکلات عدم تراز شدن ترازنامه";
            this.Name = nameof(FrmImbalanceDiagnostics);
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(760, 440);
            this.Font = SystemFonts.MessageBoxFont;
            _dgvIssues = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RightToLeft = RightToLeft.Yes
            };
            this.Controls.Add(_dgvIssues);
            this.Load += (sender, e) =>
            {
                using (var bus = new ImbalanceDiagnosticsBus())
                    _dgvIssues.DataSource = bus.ImbalanceTroubleshooting().ToList();
            };
        }
    }
}
