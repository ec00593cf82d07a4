using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// تعریف اندازه پیش فرض کاغذ: a named size (width, height, in centimetres or millimetres) that
    /// goods, papers and order items then pick from the default paper sizes list.
    /// </summary>
    public class frmDefaultPaperSize : Form
    {
        private readonly farsiTextBox txtName = new farsiTextBox { Dock = DockStyle.Fill };
        private readonly ucSelectWidthHeight ucwhSize = new ucSelectWidthHeight { Dock = DockStyle.Fill, IS_CM = true };
        private readonly Button btnSubmit = new Button { Text = "ثبت", AutoSize = true };

        public frmDefaultPaperSize()
        {
            TableLayoutPanel tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            tbl.Controls.Add(new Label { Text = "نام:", AutoSize = true, Anchor = AnchorStyles.Right }, 0, 0);
            tbl.Controls.Add(txtName, 1, 0);
            tbl.Controls.Add(ucwhSize, 0, 1);
            tbl.SetColumnSpan(ucwhSize, 2);
            tbl.Controls.Add(btnSubmit, 1, 2);
            Controls.Add(tbl);
            Text = "اندازه پیش فرض کاغذ";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(480, 160);
            btnSubmit.Click += BtnSubmit_Click;
        }

        public int ID { get; private set; } = -1;

        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            if (ucwhSize.SelectedWidth <= 0 || ucwhSize.SelectedHeight <= 0)
            {
                toolsSpace.tools.showMessageBox("خطا", "عرض و طول را وارد کنید", false);
                return;
            }
            string name = string.IsNullOrWhiteSpace(txtName.Text)
                ? ucwhSize.SelectedWidth + " در " + ucwhSize.SelectedHeight
                : txtName.Text.Trim();
            ID = new defaultPaperSizeClass().insert(name, (float)ucwhSize.SelectedWidth, (float)ucwhSize.SelectedHeight, ucwhSize.IS_CM);
            if (ID > 0)
                Close();
        }
    }
}
