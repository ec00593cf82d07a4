using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مشخصات یک شرکت (نام، تلفن، نشانی، توضیحات): ثبت، ویرایش یا فقط نمایش (justForShow).
    /// </summary>
    public class frmCompany : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly farsiTextBox _txtName;
        private readonly farsiTextBox _txtTel;
        private readonly farsiTextBox _txtAddress;
        private readonly farsiTextBox _txtDescription;
        private readonly Button _btnSubmit;
        private readonly companyClass _company = new companyClass();

        /// <summary>-1 for a new company, else the company shown.</summary>
        public int ID { get; set; } = -1;
        /// <summary>Shows the company without letting it be changed.</summary>
        public bool justForShow { get; set; }
        public bool Submitted { get; private set; }

        public frmCompany()
        {
            this.Text = "شرکت";
            this.Name = nameof(frmCompany);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(12), RightToLeft = RightToLeft.Yes };
            _txtName = NewTextBox();
            _txtTel = NewTextBox();
            _txtAddress = NewTextBox();
            _txtDescription = NewTextBox();
            AddRow(layout, "نام", _txtName);
            AddRow(layout, "تلفن", _txtTel);
            AddRow(layout, "نشانی", _txtAddress);
            AddRow(layout, "توضیحات", _txtDescription);
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, WrapContents = false };
            _btnSubmit = new Button { Text = "ثبت" };
            _btnSubmit.Click += BtnSubmit_Click;
            var btnClose = new Button { Text = "بستن", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(_btnSubmit);
            actions.Controls.Add(btnClose);
            layout.Controls.Add(actions);
            layout.SetColumnSpan(actions, 2);
            this.Controls.Add(layout);
            this.CancelButton = btnClose;
            this.Load += FrmCompany_Load;
        }

        private static farsiTextBox NewTextBox()
        {
            var txt = new farsiTextBox();
            txt.NUMERIC = false;
            txt.MONEY = false;
            txt.BorderStyle = BorderStyle.FixedSingle;
            txt.RightToLeft = RightToLeft.Yes;
            txt.Width = 300;
            return txt;
        }

        private static void AddRow(TableLayoutPanel layout, string caption, Control control)
        {
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            layout.Controls.Add(control);
        }

        private void FrmCompany_Load(object sender, EventArgs e)
        {
            if (ID != -1 && _company.select(ID))
            {
                _txtName.Text = _company.NAME;
                _txtTel.Text = _company.TEL;
                _txtAddress.Text = _company.ADDRESS;
                _txtDescription.Text = _company.DESCRIPTION;
            }
            _txtName.ReadOnly = _txtTel.ReadOnly = _txtAddress.ReadOnly = _txtDescription.ReadOnly = justForShow;
            _btnSubmit.Visible = !justForShow;
        }

        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_txtName.Text))
            {
                tools.showMessageBox("خطا", "نام شرکت را وارد کنید.");
                return;
            }
            if (ID == -1)
                ID = _company.insert(_txtName.Text.Trim(), _txtTel.Text, _txtAddress.Text, _txtDescription.Text);
            else
                _company.update(ID, _txtName.Text.Trim(), _txtTel.Text, _txtAddress.Text, _txtDescription.Text);
            Submitted = ID != -1;
            Close();
        }
    }
}
