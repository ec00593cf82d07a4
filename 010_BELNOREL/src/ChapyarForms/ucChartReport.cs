using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BELNOREL.ExceptionManager;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// نوع نمودار گزارش داشبورد
    /// </summary>
    public enum ChartTypesEnum
    {
        Bar = SeriesChartType.Column
    }

    /// <summary>
    /// نمودار یک گزارش در داشبورد: داده از تابعی که سازنده می گیرد خوانده می شود؛
    /// دکمه جزئیات فرم جزئیات گزارش را باز می کند
    /// </summary>
    public class ucChartReport : UserControl
    {
        private readonly Func<DataTable> getData;
        private readonly Type detailForm;
        private readonly Chart chart = new Chart { Dock = DockStyle.Fill };

        public event EventHandler ChartDoubleClick;

        public ucChartReport(ChartTypesEnum chartType, Func<DataTable> _getData, string valueMember, string categoryMember, string title, string subTitle, Type _detailForm)
        {
            getData = _getData;
            detailForm = _detailForm;
            RightToLeft = RightToLeft.Yes;
            chart.ChartAreas.Add(new ChartArea());
            chart.Series.Add(new Series { ChartType = (SeriesChartType)chartType, XValueMember = categoryMember, YValueMembers = valueMember, IsValueShownAsLabel = true });
            chart.Titles.Add(title);
            if (subTitle != "")
                chart.Titles.Add(subTitle);
            chart.DoubleClick += (s, e) => ChartDoubleClick?.Invoke(this, e);
            Button btnDetail = new Button { Text = "جزئیات", Dock = DockStyle.Bottom, Visible = detailForm != null };
            btnDetail.Click += (s, e) =>
            {
                using (Form frm = (Form)Activator.CreateInstance(detailForm))
                    frm.ShowDialog();
            };
            Controls.Add(chart);
            Controls.Add(btnDetail);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                chart.DataSource = getData();
                chart.DataBind();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }
    }
}
