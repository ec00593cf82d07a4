using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Shows the profit of one order, or of one project (مرکز هزینه) in a date range (ItemProfit:
    /// its sales and purchases of goods and services, related costs and incomes) and prints it.
    /// </summary>
    public class FrmSood : MyRadForm
    {
        private ItemProfit profit;

        public int orderID = -1;
        public int projectID = -1;
        /// <summary>The range of a project's figures; an open end when null.</summary>
        public DateTime? fromDate;
        public DateTime? toDate;

        private TableLayoutPanel tblMain;
        private RadButton btnPrint;

        public FrmSood(orderClass order) : this()
        {
            this.orderID = order.ID;
        }

        public FrmSood()
        {
            InitializeComponent();
            this.Load += FrmSood_Load;
            this.btnPrint.Click += (s, e) => ReportProvider.preparePrintProfit(profit);
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void FrmSood_Load(object sender, EventArgs e)
        {
            profit = new ItemProfit();
            profit.CalculateProfit(orderID, projectID, fromDate, toDate);
            AddRow("فروش کالا", profit.FOROOSH_KALA);
            AddRow("فروش خدمات", profit.FOROOSH_KHADAMAT);
            AddRow("درآمد مرتبط", profit.RELATED_DARAMAD);
            AddRow("جمع درآمد", profit.DARAMAD);
            AddRow("خرید کالا", profit.KHARID_KALA);
            AddRow("هزینه واسط کالا", profit.HAZINE_VASET_KALA);
            AddRow("هزینه واسط خدمات", profit.HAZINE_VASET_KHADAMAT);
            AddRow("هزینه مرتبط", profit.RELATED_HAZINE);
            AddRow("جمع هزینه", profit.HAZINE);
            AddRow("سود", profit.SOOD);
        }

        private void AddRow(string caption, decimal value)
        {
            tblMain.Controls.Add(new Label { Text = caption, AutoSize = true });
            tblMain.Controls.Add(new Label { Text = value.ToString("#,0"), AutoSize = true });
        }

        private void InitializeComponent()
        {
            this.tblMain = new TableLayoutPanel { Name = "tblMain", Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes, AutoScroll = true };
            this.btnPrint = new RadButton { Name = "btnPrint", Text = "چاپ", Dock = DockStyle.Bottom };
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.btnPrint);
            this.ClientSize = new System.Drawing.Size(320, 330);
            this.KeyPreview = true;
            this.Name = "FrmSood";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "گزارش سود";
        }
    }
}
