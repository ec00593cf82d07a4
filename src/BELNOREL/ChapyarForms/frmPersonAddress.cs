/*
 * Lists one person's addresses and lets the user add, change or delete them. Each action goes
 * straight through PersonAddresBus and then reloads the whole list. The selected list item is the
 * target of edit and delete, and the text box supplies the text for both add and edit. personID is
 * fixed when the form is built and scopes every read and insert.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// The addresses of one person: the list, and a box to add a new address or change or delete
    /// the chosen one.
    /// </summary>
    public class frmPersonAddress : MyRadForm
    {
        private readonly int personID;

        private ListBox lstAddresses;
        private farsiTextBox txtAddress;
        private RadButton btnAdd;
        private RadButton btnEdit;
        private RadButton btnDelete;

        public frmPersonAddress(int personID)
        {
            this.personID = personID;
            InitializeComponent();
            this.Load += (s, e) => FillAddresses();
            // With nothing selected, SelectedAddress is null, so the box is cleared instead of
            // keeping the previous text.
            this.lstAddresses.SelectedIndexChanged += (s, e) => txtAddress.Text = SelectedAddress?.Address ?? "";
            this.btnAdd.Click += btnAdd_Click;
            this.btnEdit.Click += btnEdit_Click;
            this.btnDelete.Click += btnDelete_Click;
            // This also catches Escape typed inside the list or text box, because
            // InitializeComponent sets KeyPreview.
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        /// <summary>
        /// Null when nothing is selected or the item is not a PersonAddresVO; edit and delete
        /// return early on null.
        /// </summary>
        private PersonAddresVO SelectedAddress => lstAddresses.SelectedItem as PersonAddresVO;

        private void FillAddresses()
        {
            using (var bus = new PersonAddresBus())
            {
                List<PersonAddresVO> addresses = bus.GetByPersonID(personID);
                lstAddresses.DataSource = addresses;
                // Items are shown by their DisplayTag property instead of ToString().
                lstAddresses.DisplayMember = "DisplayTag";
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Whitespace-only text adds nothing, and the stored address is the trimmed text.
            if (txtAddress.Text.Trim() == "")
                return;
            using (var bus = new PersonAddresBus())
                bus.Insert(new PersonAddresVO { PersonID = personID, Address = txtAddress.Text.Trim() });
            FillAddresses();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            var address = SelectedAddress;
            if (address == null || txtAddress.Text.Trim() == "")
                return;
            // The selected object is changed in place and passed to Update; FillAddresses then
            // replaces the list with freshly loaded objects.
            address.Address = txtAddress.Text.Trim();
            using (var bus = new PersonAddresBus())
                bus.Update(address);
            FillAddresses();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var address = SelectedAddress;
            if (address == null)
                return;
            // Only a Yes answer deletes; any other result leaves the address in place.
            if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این آدرس هستید؟", false, "", RightToLeft.Yes) != DialogResult.Yes)
                return;
            using (var bus = new PersonAddresBus())
                bus.Delete(address);
            FillAddresses();
        }

        /// <summary>
        /// Controls added later are docked first, so the button panel takes the very bottom, the
        /// text box sits above it and the list fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstAddresses = new ListBox { Name = "lstAddresses", Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes };
            this.txtAddress = new farsiTextBox { Name = "txtAddress", Dock = DockStyle.Bottom, Multiline = true, Height = 50 };
            this.btnAdd = new RadButton { Name = "btnAdd", Text = "آدرس جدید", Size = new System.Drawing.Size(100, 26) };
            this.btnEdit = new RadButton { Name = "btnEdit", Text = "ویرایش", Size = new System.Drawing.Size(100, 26) };
            this.btnDelete = new RadButton { Name = "btnDelete", Text = "حذف", Size = new System.Drawing.Size(100, 26) };
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            pnlButtons.Controls.Add(this.btnAdd);
            pnlButtons.Controls.Add(this.btnEdit);
            pnlButtons.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lstAddresses);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(pnlButtons);
            this.ClientSize = new System.Drawing.Size(460, 320);
            this.KeyPreview = true;
            this.Name = "frmPersonAddress";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "آدرس‌های شخص";
        }
    }
}
