using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// ثبت سرفصل جدید: کل (pageType = 1)، معین زیر کل سرفصل انتخاب شده (2) یا تفصیلی زیر معین آن (3)، با کد بعدی همان سطح.
    /// </summary>
    public class frmNewSarfasl : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly farsiTextBox _txtName;
        private readonly sarfaslClass _sarfasl = new sarfaslClass();

        /// <summary>1: a new col heading; 2: a moein under the col of selectedSarfaslCode; 3: a tafzili under its moein.</summary>
        public int pageType { get; set; } = 1;
        public string selectedSarfaslCode { get; set; } = "";
        public bool Submitted { get; private set; }
        public List<int> InsertedIDs { get; } = new List<int>();

        public frmNewSarfasl()
        {
            this.Text = "سرفصل جدید";
            this.Name = nameof(frmNewSarfasl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            var lbl = new Label { AutoSize = true, Dock = DockStyle.Right, RightToLeft = RightToLeft.Yes, Text = "نام سرفصل" };
            _txtName = new farsiTextBox();
            _txtName.NUMERIC = false;
            _txtName.MONEY = false;
            _txtName.BorderStyle = BorderStyle.FixedSingle;
            _txtName.RightToLeft = RightToLeft.Yes;
            _txtName.Width = 300;
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, WrapContents = false };
            var okBtn = new Button { Text = "ثبت" };
            okBtn.Click += Ok_Click;
            var cancelBtn = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(okBtn);
            actions.Controls.Add(cancelBtn);
            layout.Controls.Add(lbl);
            layout.Controls.Add(_txtName);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            this.AcceptButton = okBtn;
            this.CancelButton = cancelBtn;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            string name = (_txtName.Text ?? "").Trim();
            if (name.Length == 0)
            {
                tools.showMessageBox("خطا", "نام را وارد کنید.");
                return;
            }
            int id;
            if (pageType == 1)
            {
                // A new col heading takes the code after the last one; its group and mahiat are
                // set afterwards from the manage form.
                string colCode = _sarfasl.GetLastCode("", "", "").ColCode;
                id = _sarfasl.insert(colCode, "", "", colCode, name, -1, -1, true, -1, false);
            }
            else
            {
                if (!_sarfasl.selectBySarfaslCode(selectedSarfaslCode))
                    return;
                // The new moein or tafzili takes the next free code under the chosen heading, with
                // that heading's group, mahiat and cost centre.
                id = _sarfasl.automaticIncrementedInsertSarfasl(_sarfasl.COL_CODE, pageType == 3 ? _sarfasl.MOEIN_CODE : "", "", name, true);
            }
            if (id > 0)
            {
                InsertedIDs.Add(id);
                Submitted = true;
            }
            Close();
        }
    }
}
