using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Bulk number selection: makes the given count of distinct mobile numbers that start with the
    /// given prefix, the rest of each number drawn at random. numbers is empty when the dialog is
    /// cancelled.
    /// </summary>
    public class frmRandomNumberSelector : MyRadForm
    {
        private const int MobileLength = 11;

        public List<string> numbers = new List<string>();

        private farsiTextBox txtPrefix;
        private farsiTextBox txtCount;
        private RadButton btnSubmit;
        private RadButton btnCancel;

        public frmRandomNumberSelector()
        {
            InitializeComponent();
            this.btnSubmit.Click += btnSubmit_Click;
            this.btnCancel.Click += (s, e) => Close();
            this.KeyDown += frmRandomNumberSelector_KeyDown;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            string prefix = txtPrefix.Text.Trim();
            int count = (int)txtCount.decimal_number;
            int digits = MobileLength - prefix.Length;
            if (prefix.Length == 0 || prefix.Length >= MobileLength || count <= 0 || count > Math.Pow(10, digits))
            {
                toolsSpace.tools.showMessageBox("خطا", "پیش شماره یا تعداد معتبر نیست", false);
                return;
            }
            var random = new Random();
            var chosen = new HashSet<string>();
            while (chosen.Count < count)
            {
                var number = prefix;
                for (int i = 0; i < digits; i++)
                    number += random.Next(10).ToString();
                if (chosen.Add(number))
                    numbers.Add(number);
            }
            Close();
        }

        private void frmRandomNumberSelector_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
                Close();
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
                btnSubmit_Click(null, null);
        }

        private void InitializeComponent()
        {
            var tblMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3, RightToLeft = RightToLeft.Yes };
            this.txtPrefix = new farsiTextBox { Name = "txtPrefix", Dock = DockStyle.Fill, NUMERIC = true, Text = "0912" };
            this.txtCount = new farsiTextBox { Name = "txtCount", Dock = DockStyle.Fill, NUMERIC = true, Text = "100" };
            this.btnSubmit = new RadButton { Name = "btnSubmit", Text = "ثبت (F2)", Size = new System.Drawing.Size(110, 26) };
            this.btnCancel = new RadButton { Name = "btnCancel", Text = "انصراف (ESC)", Size = new System.Drawing.Size(110, 26) };
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblMain.Controls.Add(new Label { Text = "پیش شماره", AutoSize = true }, 0, 0);
            tblMain.Controls.Add(this.txtPrefix, 1, 0);
            tblMain.Controls.Add(new Label { Text = "تعداد", AutoSize = true }, 0, 1);
            tblMain.Controls.Add(this.txtCount, 1, 1);
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            pnlButtons.Controls.Add(this.btnSubmit);
            pnlButtons.Controls.Add(this.btnCancel);
            tblMain.Controls.Add(pnlButtons, 1, 2);
            this.Controls.Add(tblMain);
            this.ClientSize = new System.Drawing.Size(340, 120);
            this.KeyPreview = true;
            this.Name = "frmRandomNumberSelector";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "انتخاب انبوه شماره";
        }
    }
}
