using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// گزارش سود یک سفارش یا یک پروژه (مرکز هزینه): فروش، خرید، هزینه‌ها و درآمدهای مرتبط و سود.
    /// </summary>
    public class frmProfitReport : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly Label _lblProfit;

        public int orderID = -1;
        public int projectID = -1;
        /// <summary>The range of a project's figures; an open end when null.</summary>
        public DateTime? fromDate;
        public DateTime? toDate;

        public frmProfitReport()
        {
            this.Text = "گزارش سود";
            this.Name = nameof(frmProfitReport);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(360, 260);
            this.Font = SystemFonts.MessageBoxFont;
            _lblProfit = new Label { Dock = DockStyle.Fill, Padding = new Padding(12) };
            this.Controls.Add(_lblProfit);
            this.Load += (sender, e) =>
            {
                var profit = new ItemProfit();
                profit.CalculateProfit(orderID, projectID, fromDate, toDate);
                _lblProfit.Text = string.Join("\r\n",
                    "فروش کالا: " + profit.FOROOSH_KALA.ToString("N0"),
                    "فروش خدمات: " + profit.FOROOSH_KHADAMAT.ToString("N0"),
                    "خرید کالا: " + profit.KHARID_KALA.ToString("N0"),
                    "هزینه واسط کالا: " + profit.HAZINE_VASET_KALA.ToString("N0"),
                    "هزینه واسط خدمات: " + profit.HAZINE_VASET_KHADAMAT.ToString("N0"),
                    "هزینه‌های مرتبط: " + profit.RELATED_HAZINE.ToString("N0"),
                    "درآمدهای مرتبط: " + profit.RELATED_DARAMAD.ToString("N0"),
                    "درآمد: " + profit.DARAMAD.ToString("N0"),
                    "هزینه: " + profit.HAZINE.ToString("N0"),
                    "سود: " + profit.SOOD.ToString("N0"));
            };
        }
    }
}
