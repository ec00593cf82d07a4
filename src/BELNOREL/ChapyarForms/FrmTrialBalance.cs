using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.ValueObject.Accounting;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// تراز آزمایشی ردیف‌های یک سند: جمع بدهکار و بستانکار هر سرفصل و مانده‌ی آن، و جمع کل.
    /// </summary>
    public class FrmTrialBalance : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        public enum FormModeEnum
        {
            ShowBalanceOfSanadList
        }

        private readonly DataGridView _dgvBalance;
        private readonly Label _lblTotal;

        public FormModeEnum FormMode { get; set; } = FormModeEnum.ShowBalanceOfSanadList;

        /// <summary>The voucher lines whose balance is shown.</summary>
        public List<transactionSanad_listClass> SanadList { get; set; } = new List<transactionSanad_listClass>();

        public FrmTrialBalance()
        {
            this.Text = "تراز آزمایشی";
            this.Name = nameof(FrmTrialBalance);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(640, 420);
            this.Font = SystemFonts.MessageBoxFont;
            _dgvBalance = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                RightToLeft = RightToLeft.Yes
            };
            _dgvBalance.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SarfaslCode", HeaderText = "کد سرفصل", Width = 100 });
            _dgvBalance.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SarfaslName", HeaderText = "سرفصل", Width = 180 });
            _dgvBalance.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SumBedehkar", HeaderText = "بدهکار", Width = 110, DefaultCellStyle = { Format = "N0" } });
            _dgvBalance.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SumBestankar", HeaderText = "بستانکار", Width = 110, DefaultCellStyle = { Format = "N0" } });
            _dgvBalance.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "RemainBedehkar", HeaderText = "مانده بدهکار", Width = 110, DefaultCellStyle = { Format = "N0" } });
            _dgvBalance.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "RemainBestankar", HeaderText = "مانده بستانکار", Width = 110, DefaultCellStyle = { Format = "N0" } });
            _lblTotal = new Label { Dock = DockStyle.Bottom, Height = 28, TextAlign = ContentAlignment.MiddleRight };
            this.Controls.Add(_dgvBalance);
            this.Controls.Add(_lblTotal);
            this.Load += (sender, e) => ShowBalance();
        }

        void ShowBalance()
        {
            var balance = SanadList.GroupBy(l => l.SARFASL_CODE).Select(g =>
            {
                decimal bedehkar = g.Sum(l => l.BEDEHKAR), bestankar = g.Sum(l => l.BESTANKAR);
                return new TrialBalanceVO
                {
                    SarfaslCode = g.Key,
                    SarfaslName = g.First().SARFASL?.NAME,
                    ColCode = g.First().COL_CODE,
                    MoeinCode = g.First().MOEIN_CODE,
                    TafziliCode = g.First().TAFZILI_CODE,
                    SumBedehkar = bedehkar,
                    SumBestankar = bestankar,
                    RemainBedehkar = bedehkar > bestankar ? bedehkar - bestankar : 0,
                    RemainBestankar = bestankar > bedehkar ? bestankar - bedehkar : 0
                };
            }).OrderBy(b => b.SarfaslCode).ToList();
            _dgvBalance.DataSource = balance;
            decimal sumBedehkar = balance.Sum(b => b.SumBedehkar), sumBestankar = balance.Sum(b => b.SumBestankar);
            _lblTotal.Text = string.Format("جمع بدهکار: {0:N0}   جمع بستانکار: {1:N0}   {2}", sumBedehkar, sumBestankar,
                sumBedehkar == sumBestankar ? "سند تراز است" : "سند تراز نیست، اختلاف: " + (sumBedehkar - sumBestankar).ToString("N0"));
        }
    }
}
