/*
 * On load, copies the delivery address and receiver fields from _order_cart into the boxes.
 * Submit, by button or F2, writes them all back into that same orderClass instance and sets
 * submitted. Cancel, Escape or closing the window leave the order unchanged and submitted false.
 * _order_cart must be assigned before the form loads, because Load reads from it; otherwise it
 * holds a new orderClass(0).
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Dialog of the quick order that edits the delivery details of the order in the cart: the
    /// delivery address and who receives it. Callers read submitted and _order_cart after it closes.
    /// </summary>
    public class frmQuickAddDeliveryDetail : MyRadForm
    {
        public orderClass _order_cart = new orderClass(0);
        public int thisOrderItemIndex = -1;
        public bool submitted = false;

        private TableLayoutPanel tblMain;
        private farsiTextBox txtDeliveryAddress;
        private RadCheckBox chxTransfereeItSelf;
        private farsiTextBox txtTransfereeName;
        private farsiTextBox txtTransfereeTel;
        private farsiTextBox txtTransfereeDetails;
        private RadButton btnSubmit;
        private RadButton btnCancel;

        public frmQuickAddDeliveryDetail()
        {
            InitializeComponent();
            this.Load += frmQuickAddDeliveryDetail_Load;
            this.KeyDown += frmQuickAddDeliveryDetail_KeyDown;
            this.chxTransfereeItSelf.ToggleStateChanged += (s, e) => SetTransfereeEnabled();
            this.btnSubmit.Click += btnSubmit_Click;
            this.btnCancel.Click += btnCancel_Click;
        }

        private void frmQuickAddDeliveryDetail_Load(object sender, EventArgs e)
        {
            txtDeliveryAddress.Text = _order_cart.DELIVERY_ADDRESS;
            // Assigning the same state the check box already has raises no ToggleStateChanged, so
            // the enabled state is set explicitly after loading.
            chxTransfereeItSelf.Checked = _order_cart.TRANSFEREE_It_SELF;
            txtTransfereeName.Text = _order_cart.TRANSFEREE_NAME;
            txtTransfereeTel.Text = _order_cart.TRANSFEREE_TEL;
            txtTransfereeDetails.Text = _order_cart.TRANSFEREE_DETAILS;
            SetTransfereeEnabled();
        }

        /// <summary>
        /// When the customer receives the order in person, the other receiver's fields are not used.
        /// </summary>
        private void SetTransfereeEnabled()
        {
            // Disabled boxes keep their text, and submit still copies that text into the order
            // even when the customer receives the order in person.
            txtTransfereeName.Enabled = txtTransfereeTel.Enabled = txtTransfereeDetails.Enabled = !chxTransfereeItSelf.Checked;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Text is stored as typed, with no trimming or checks; an empty box stores an empty
            // string.
            _order_cart.DELIVERY_ADDRESS = txtDeliveryAddress.Text;
            _order_cart.TRANSFEREE_It_SELF = chxTransfereeItSelf.Checked;
            _order_cart.TRANSFEREE_NAME = txtTransfereeName.Text;
            _order_cart.TRANSFEREE_TEL = txtTransfereeTel.Text;
            _order_cart.TRANSFEREE_DETAILS = txtTransfereeDetails.Text;
            // Set only after every field is written, so a true value means the order now holds all
            // five edited values.
            submitted = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            Close();
        }

        private void frmQuickAddDeliveryDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Only bare Escape or F2 act; with Alt, Ctrl or Shift held the key is ignored.
            // KeyPreview lets these keys reach the form while a text box has focus.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
                btnCancel_Click(null, null);
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
                btnSubmit_Click(null, null);
        }

        /// <summary>
        /// Labels sit in column 0 and inputs in column 1. The check box in row 1 and the buttons in
        /// row 5 have no label.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 6, RightToLeft = RightToLeft.Yes };
            this.txtDeliveryAddress = new farsiTextBox { Name = "txtDeliveryAddress", Dock = DockStyle.Fill, Multiline = true, Height = 60 };
            this.chxTransfereeItSelf = new RadCheckBox { Name = "chxTransfereeItSelf", Text = "تحویل به خود مشتری", AutoSize = true };
            this.txtTransfereeName = new farsiTextBox { Name = "txtTransfereeName", Dock = DockStyle.Fill };
            this.txtTransfereeTel = new farsiTextBox { Name = "txtTransfereeTel", Dock = DockStyle.Fill };
            this.txtTransfereeDetails = new farsiTextBox { Name = "txtTransfereeDetails", Dock = DockStyle.Fill, Multiline = true, Height = 60 };
            this.btnSubmit = new RadButton { Name = "btnSubmit", Text = "ثبت (F2)", Size = new System.Drawing.Size(110, 26) };
            this.btnCancel = new RadButton { Name = "btnCancel", Text = "انصراف (ESC)", Size = new System.Drawing.Size(110, 26) };
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblMain.Controls.Add(new Label { Text = "آدرس تحویل", AutoSize = true }, 0, 0);
            this.tblMain.Controls.Add(this.txtDeliveryAddress, 1, 0);
            this.tblMain.Controls.Add(this.chxTransfereeItSelf, 1, 1);
            this.tblMain.Controls.Add(new Label { Text = "نام تحویل گیرنده", AutoSize = true }, 0, 2);
            this.tblMain.Controls.Add(this.txtTransfereeName, 1, 2);
            this.tblMain.Controls.Add(new Label { Text = "تلفن تحویل گیرنده", AutoSize = true }, 0, 3);
            this.tblMain.Controls.Add(this.txtTransfereeTel, 1, 3);
            this.tblMain.Controls.Add(new Label { Text = "توضیحات", AutoSize = true }, 0, 4);
            this.tblMain.Controls.Add(this.txtTransfereeDetails, 1, 4);
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            pnlButtons.Controls.Add(this.btnSubmit);
            pnlButtons.Controls.Add(this.btnCancel);
            this.tblMain.Controls.Add(pnlButtons, 1, 5);
            this.Controls.Add(this.tblMain);
            this.ClientSize = new System.Drawing.Size(460, 290);
            this.KeyPreview = true;
            this.Name = "frmQuickAddDeliveryDetail";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "جزئیات تحویل";
        }
    }
}
