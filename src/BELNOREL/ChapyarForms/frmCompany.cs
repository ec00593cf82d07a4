using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// One company's details (name, telephone, address, description). ID -1 enters a new company;
    /// with justForShow the details are only shown.
    /// </summary>
    public class frmCompany : MyRadForm
    {
        public int ID = -1;
        public bool justForShow = false;
        public bool submitted = false;

        private readonly companyClass company = new companyClass();
        private farsiTextBox txtName;
        private farsiTextBox txtTel;
        private farsiTextBox txtAddress;
        private farsiTextBox txtDescription;
        private RadButton btnSubmit;
        private RadButton btnCancel;

        public frmCompany()
        {
            InitializeComponent();
            this.Load += frmCompany_Load;
            this.btnSubmit.Click += btnSubmit_Click;
            this.btnCancel.Click += (s, e) => Close();
            this.KeyDown += frmCompany_KeyDown;
        }

        private void frmCompany_Load(object sender, EventArgs e)
        {
            if (ID != -1 && company.select(ID))
            {
                txtName.Text = company.NAME;
                txtTel.Text = company.TEL;
                txtAddress.Text = company.ADDRESS;
                txtDescription.Text = company.DESCRIPTION;
            }
            txtName.ReadOnly = txtTel.ReadOnly = txtAddress.ReadOnly = txtDescription.ReadOnly = justForShow;
            btnSubmit.Visible = !justForShow;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (justForShow)
                return;
            if (ID == -1)
                ID = company.insert(txtName.Text, txtTel.Text, txtAddress.Text, txtDescription.Text);
            else
                company.update(ID, txtName.Text, txtTel.Text, txtAddress.Text, txtDescription.Text);
            submitted = true;
            Close();
        }

        private void frmCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
                Close();
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
                btnSubmit_Click(null, null);
        }

        private void InitializeComponent()
        {
            var tblMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5, RightToLeft = RightToLeft.Yes };
            this.txtName = new farsiTextBox { Name = "txtName", Dock = DockStyle.Fill };
            this.txtTel = new farsiTextBox { Name = "txtTel", Dock = DockStyle.Fill };
            this.txtAddress = new farsiTextBox { Name = "txtAddress", Dock = DockStyle.Fill, Multiline = true, Height = 50 };
            this.txtDescription = new farsiTextBox { Name = "txtDescription", Dock = DockStyle.Fill, Multiline = true, Height = 50 };
            this.btnSubmit = new RadButton { Name = "btnSubmit", Text = "ثبت (F2)", Size = new System.Drawing.Size(110, 26) };
            this.btnCancel = new RadButton { Name = "btnCancel", Text = "انصراف (ESC)", Size = new System.Drawing.Size(110, 26) };
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblMain.Controls.Add(new Label { Text = "نام شرکت", AutoSize = true }, 0, 0);
            tblMain.Controls.Add(this.txtName, 1, 0);
            tblMain.Controls.Add(new Label { Text = "تلفن", AutoSize = true }, 0, 1);
            tblMain.Controls.Add(this.txtTel, 1, 1);
            tblMain.Controls.Add(new Label { Text = "آدرس", AutoSize = true }, 0, 2);
            tblMain.Controls.Add(this.txtAddress, 1, 2);
            tblMain.Controls.Add(new Label { Text = "توضیحات", AutoSize = true }, 0, 3);
            tblMain.Controls.Add(this.txtDescription, 1, 3);
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            pnlButtons.Controls.Add(this.btnSubmit);
            pnlButtons.Controls.Add(this.btnCancel);
            tblMain.Controls.Add(pnlButtons, 1, 4);
            this.Controls.Add(tblMain);
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.KeyPreview = true;
            this.Name = "frmCompany";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "مشخصات شرکت";
        }
    }
}
