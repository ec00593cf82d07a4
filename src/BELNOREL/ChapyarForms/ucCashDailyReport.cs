/*
 * Dashboard card for either the cash-box group or the bank group, as ChartType chooses before the
 * control loads. OnLoad looks up that group's account-code prefix and runs one aggregate query
 * over the voucher lines whose code starts with it. It writes today's bedehkar total, today's
 * bestankar total and the all-time bedehkar minus bestankar balance into the value label. Any
 * failure is logged and leaves the label empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionManager;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// حساب‌هایی که گزارش روزانه نقدینه نشان می دهد
    /// </summary>
    public enum chartType
    {
        cash,
        bank
    }

    /// <summary>
    /// گزارش روزانه صندوق یا بانک در داشبورد: دریافت و پرداخت امروز و مانده حساب‌های گروه
    /// </summary>
    public class ucCashDailyReport : UserControl
    {
        private readonly Label lblTitle = new Label { Dock = DockStyle.Top, Font = new Font("Tahoma", 10F, FontStyle.Bold), Height = 28 };
        private readonly Label lblValues = new Label { Dock = DockStyle.Fill };

        public string Title { get { return lblTitle.Text; } set { lblTitle.Text = value; } }
        /// <summary>
        /// This is read only in OnLoad, so it must be set before the control is first shown.
        /// </summary>
        public chartType ChartType { get; set; } = chartType.cash;

        public ucCashDailyReport(Image icon)
        {
            // The docking order follows the reverse of adding. The title docks first across the
            // full top, the icon then docks on the right under it, and the values fill the rest.
            RightToLeft = RightToLeft.Yes;
            Controls.Add(lblValues);
            Controls.Add(new PictureBox { Image = icon, Dock = DockStyle.Right, Width = 56, SizeMode = PictureBoxSizeMode.Zoom });
            Controls.Add(lblTitle);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // Picks the account-code prefix of the group that ChartType names.
                string code = DefaultSarfasl.sarfaslCodeDic[ChartType == chartType.cash ? sarfasls.sandooghGroup : sarfasls.banks];
                using (mainDataBase db = new mainDataBase())
                {
                    db.openConnection();
                    // LIKE @code + '%' matches the code and every longer code that begins with it,
                    // so 11 matches 11, 1101 and 110102. Lines with no matching header have a null
                    // entryDate, so the CASE counts them only in the balance. ISNULL turns the
                    // sums over no lines into 0.
                    using (SqlDataReader sdr = db.RunReaderQuery(
                        "SELECT ISNULL(SUM(CASE WHEN t.entryDate >= @today THEN ts.bedehkar ELSE 0 END), 0), " +
                        "ISNULL(SUM(CASE WHEN t.entryDate >= @today THEN ts.bestankar ELSE 0 END), 0), " +
                        "ISNULL(SUM(ts.bedehkar - ts.bestankar), 0) " +
                        "FROM transactionSanad_list AS ts LEFT OUTER JOIN transactionSanad AS t ON (ts.transactionID = t.id) " +
                        "WHERE ts.notConsider = 0 AND ts.sarfaslCode LIKE @code + '%'",
                        new SqlParameter("@today", DateTime.Today), new SqlParameter("@code", code)))
                    {
                        // An aggregate with no GROUP BY returns one row, so the three values
                        // always arrive together.
                        if (sdr.Read())
                            lblValues.Text = "دریافت امروز: " + Convert.ToDecimal(sdr[0]).ToString("#,0") + Environment.NewLine +
                                "پرداخت امروز: " + Convert.ToDecimal(sdr[1]).ToString("#,0") + Environment.NewLine +
                                "مانده: " + Convert.ToDecimal(sdr[2]).ToString("#,0");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }
    }
}
