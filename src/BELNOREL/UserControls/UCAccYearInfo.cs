using System;
using System.ComponentModel;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// The financial year of an opening sanad: its name and its first and last day, shown from an
    /// accYearClass and written back to it by SaveData.
    /// </summary>
    public class UCAccYearInfo : UserControl
    {
        private readonly TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
        private readonly Label lblName = new Label();
        private readonly Label lblFromDate = new Label();
        private readonly Label lblToDate = new Label();
        private readonly TextBox txtName = new TextBox();
        private readonly UCDatePicker dtpFromDate = new UCDatePicker();
        private readonly UCDatePicker dtpToDate = new UCDatePicker();

        public UCAccYearInfo()
        {
            RightToLeft = RightToLeft.Yes;
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            lblName.Text = "نام سال مالی:";
            lblFromDate.Text = "از تاریخ:";
            lblToDate.Text = "تا تاریخ:";
            foreach (Label label in new[] { lblName, lblFromDate, lblToDate })
            {
                label.AutoSize = true;
                label.Anchor = AnchorStyles.Right;
            }
            txtName.Dock = DockStyle.Fill;
            tableLayoutPanel1.Controls.Add(lblName, 0, 0);
            tableLayoutPanel1.Controls.Add(txtName, 1, 0);
            tableLayoutPanel1.Controls.Add(lblFromDate, 0, 1);
            tableLayoutPanel1.Controls.Add(dtpFromDate, 1, 1);
            tableLayoutPanel1.Controls.Add(lblToDate, 0, 2);
            tableLayoutPanel1.Controls.Add(dtpToDate, 1, 2);
            Controls.Add(tableLayoutPanel1);
        }

        [Browsable(false)]
        public accYearClass AccYear { get; set; }

        public string AccYearName
        {
            get { return txtName.Text; }
            set { txtName.Text = value ?? ""; }
        }

        public DateTime? FromDate
        {
            get { return dtpFromDate.Value; }
            set { dtpFromDate.Value = value; }
        }

        public DateTime? ToDate
        {
            get { return dtpToDate.Value; }
            set { dtpToDate.Value = value; }
        }

        /// <summary>
        /// Shows the given year; SaveData writes to the same object.
        /// </summary>
        public void InitControl(accYearClass accYear)
        {
            AccYear = accYear;
            AccYearName = accYear.NAME;
            FromDate = accYear.FROM_DATE;
            ToDate = accYear.TO_DATE;
        }

        /// <summary>
        /// Writes the name and the dates to the year's row; an empty date box keeps the stored day.
        /// </summary>
        public void SaveData()
        {
            AccYear.update(AccYear.ID, AccYearName, FromDate ?? AccYear.FROM_DATE, ToDate ?? AccYear.TO_DATE, AccYear.IS_ACTIVE);
        }
    }
}
