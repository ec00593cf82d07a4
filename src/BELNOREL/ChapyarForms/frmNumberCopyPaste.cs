using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Takes a pasted block of text and gives back the numbers in it, one for each run of digits
    /// separated by spaces, commas or line breaks. Numbers stays null when the dialog is cancelled.
    /// </summary>
    public class frmNumberCopyPaste : MyRadForm
    {
        public List<string> Numbers { get; private set; }

        private farsiTextBox txtNumbers;
        private RadButton btnSubmit;
        private RadButton btnCancel;

        public frmNumberCopyPaste()
        {
            InitializeComponent();
            this.btnSubmit.Click += btnSubmit_Click;
            this.btnCancel.Click += (s, e) => Close();
            this.KeyDown += frmNumberCopyPaste_KeyDown;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            Numbers = txtNumbers.Text
                .Split(new[] { ' ', ',', '،', ';', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim())
                .Where(p => p.All(char.IsDigit))
                .Distinct()
                .ToList();
            Close();
        }

        private void frmNumberCopyPaste_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
                Close();
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
                btnSubmit_Click(null, null);
        }

        private void InitializeComponent()
        {
            this.txtNumbers = new farsiTextBox { Name = "txtNumbers", Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
            this.btnSubmit = new RadButton { Name = "btnSubmit", Text = "ثبت (F2)", Size = new System.Drawing.Size(110, 26) };
            this.btnCancel = new RadButton { Name = "btnCancel", Text = "انصراف (ESC)", Size = new System.Drawing.Size(110, 26) };
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            pnlButtons.Controls.Add(this.btnSubmit);
            pnlButtons.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtNumbers);
            this.Controls.Add(pnlButtons);
            this.ClientSize = new System.Drawing.Size(320, 360);
            this.KeyPreview = true;
            this.Name = "frmNumberCopyPaste";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "شماره‌ها را اینجا بچسبانید";
        }
    }
}
