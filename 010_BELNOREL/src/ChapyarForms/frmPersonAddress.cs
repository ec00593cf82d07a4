using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// نشانی‌های یک شخص: فهرست، افزودن، ویرایش و حذف.
    /// </summary>
    public class frmPersonAddress : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly int _personID;
        private readonly PersonAddresBus _bus = new PersonAddresBus();
        private readonly ListBox _lstAddresses;
        private readonly farsiTextBox _txtAddress;

        public frmPersonAddress(int personID)
        {
            _personID = personID;
            this.Text = "نشانی‌های شخص";
            this.Name = nameof(frmPersonAddress);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            _lstAddresses = new ListBox { RightToLeft = RightToLeft.Yes, Width = 420, Height = 240, DisplayMember = "Address", ValueMember = "Id" };
            _lstAddresses.SelectedIndexChanged += (sender, e) => _txtAddress.Text = (_lstAddresses.SelectedItem as PersonAddresVO)?.Address ?? "";
            _txtAddress = new farsiTextBox();
            _txtAddress.NUMERIC = false;
            _txtAddress.MONEY = false;
            _txtAddress.BorderStyle = BorderStyle.FixedSingle;
            _txtAddress.RightToLeft = RightToLeft.Yes;
            _txtAddress.Width = 420;
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, WrapContents = false };
            var btnAdd = new Button { Text = "افزودن" };
            btnAdd.Click += BtnAdd_Click;
            var btnEdit = new Button { Text = "ویرایش" };
            btnEdit.Click += BtnEdit_Click;
            var btnDelete = new Button { Text = "حذف" };
            btnDelete.Click += BtnDelete_Click;
            var btnClose = new Button { Text = "بستن", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(btnAdd);
            actions.Controls.Add(btnEdit);
            actions.Controls.Add(btnDelete);
            actions.Controls.Add(btnClose);
            layout.Controls.Add(_lstAddresses);
            layout.Controls.Add(_txtAddress);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            this.CancelButton = btnClose;
            this.Load += (sender, e) => LoadAddresses();
        }

        private void LoadAddresses()
        {
            _lstAddresses.DataSource = _bus.GetByPersonID(_personID);
        }

        private bool AddressEntered()
        {
            if ((_txtAddress.Text ?? "").Trim().Length > 0)
                return true;
            tools.showMessageBox("خطا", "نشانی را وارد کنید.");
            return false;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (!AddressEntered()) return;
            _bus.Insert(new PersonAddresVO { PersonID = _personID, Address = _txtAddress.Text.Trim() });
            LoadAddresses();
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            if (!(_lstAddresses.SelectedItem is PersonAddresVO address) || !AddressEntered()) return;
            address.Address = _txtAddress.Text.Trim();
            _bus.Update(address);
            LoadAddresses();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (!(_lstAddresses.SelectedItem is PersonAddresVO address)) return;
            if (tools.showMessageBox("سوال", "آیا از حذف این نشانی اطمینان دارید؟") != DialogResult.Yes)
                return;
            _bus.Delete(address);
            LoadAddresses();
        }
    }
}
