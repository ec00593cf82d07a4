/*
 * Dashboard chart card that paints its own column chart on a panel. The constructor stores the
 * data function, the column names and the titles. OnLoad calls the data function once and
 * repaints. DrawChart runs on every Paint and the panel repaints on resize, so the bars always
 * match the current size. A double click re-raises ChartDoubleClick with this control as sender.
 * The details button is visible only when a form type is given, and it opens a new instance of
 * that form as a modal dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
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
        /// <summary>
        /// Its value is the Column member of the charting library's SeriesChartType.
        /// </summary>
        Bar = SeriesChartType.Column
    }

    /// <summary>
    /// نمودار یک گزارش در داشبورد: داده از تابعی که سازنده می گیرد خوانده می شود و ستون هایش
    /// روی خود کنترل کشیده می شود؛ دکمه جزئیات فرم جزئیات گزارش را باز می کند
    /// </summary>
    public class ucChartReport : UserControl
    {
        private readonly Func<DataTable> getData;
        private readonly Type detailForm;
        private readonly string valueMember, categoryMember, title, subTitle;
        private readonly Panel chart = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
        /// <summary>
        /// This is null until OnLoad succeeds. While it is null or has no rows, DrawChart paints
        /// only the titles.
        /// </summary>
        private DataTable data;

        public event EventHandler ChartDoubleClick;

        public ucChartReport(ChartTypesEnum chartType, Func<DataTable> _getData, string valueMember, string categoryMember, string title, string subTitle, Type _detailForm)
        {
            getData = _getData;
            detailForm = _detailForm;
            this.valueMember = valueMember;
            this.categoryMember = categoryMember;
            this.title = title;
            this.subTitle = subTitle;
            RightToLeft = RightToLeft.Yes;
            chart.Paint += DrawChart;
            // The width and height change the slot and bar sizes, so a resize must repaint the
            // whole panel.
            chart.Resize += (s, e) => chart.Invalidate();
            chart.DoubleClick += (s, e) => ChartDoubleClick?.Invoke(this, e);
            // The button is added after the Fill panel, so it docks first along the bottom edge.
            Button btnDetail = new Button { Text = "جزئیات", Dock = DockStyle.Bottom, Visible = detailForm != null };
            btnDetail.Click += (s, e) =>
            {
                // detailForm must be a Form type with a public parameterless constructor. The
                // using block disposes the form when the dialog closes.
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
                // If getData throws, data keeps its previous value and the error is logged.
                data = getData();
                chart.Invalidate();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// عنوان ها بالا، برای هر سطر داده یک ستون به نسبت بیشترین مقدار با مقدارش روی آن و نام دسته زیر آن
        /// </summary>
        private void DrawChart(object sender, PaintEventArgs e)
        {
            var center = new StringFormat { Alignment = StringAlignment.Center };
            int lineHeight = Font.Height, width = chart.ClientSize.Width;
            e.Graphics.DrawString(title, Font, Brushes.Black, new RectangleF(0, 4, width, lineHeight), center);
            if (subTitle != "")
                e.Graphics.DrawString(subTitle, Font, Brushes.DimGray, new RectangleF(0, 4 + lineHeight, width, lineHeight), center);
            if (data == null || data.Rows.Count == 0)
                return;
            double[] values = data.Rows.Cast<DataRow>().Select(r => r[valueMember] is DBNull ? 0 : Convert.ToDouble(r[valueMember])).ToArray();
            // The maximum is at least 1, so the division never uses zero. Values 2 and 8 give max
            // 8, while values 0.2 and 0.5 give max 1, so the tallest bar fills half the height.
            double max = Math.Max(values.Max(), 1);
            // top leaves space for the title, the subtitle and the value printed above a
            // full-height bar, and bottom leaves one line for the category names. slot divides the
            // width evenly, so a width of 400 with 4 rows gives 100.
            float top = 8 + lineHeight * 3, bottom = chart.ClientSize.Height - lineHeight - 4, slot = width / (float)values.Length;
            for (int i = 0; i < values.Length; i++)
            {
                float height = (float)(values[i] / max) * Math.Max(bottom - top, 0);
                // Each bar is half a slot wide and centred in its slot. With slot 100, the bar for
                // row 1 starts at x 125 and is 50 wide.
                e.Graphics.FillRectangle(Brushes.SteelBlue, i * slot + slot / 4, bottom - height, slot / 2, height);
                e.Graphics.DrawString(values[i].ToString(), Font, Brushes.Black, new RectangleF(i * slot, bottom - height - lineHeight, slot, lineHeight), center);
                // The category is read from the same row index as the value, so labels stay under
                // their bars.
                e.Graphics.DrawString(Convert.ToString(data.Rows[i][categoryMember]), Font, Brushes.Black, new RectangleF(i * slot, bottom + 2, slot, lineHeight), center);
            }
        }
    }
}
