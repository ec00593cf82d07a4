/*
 * On load, finds the item in _order_cart.ORDER_ITEMS whose ID equals thisOrderItemIndex and shows
 * its width, height and description. Submit, by button or F2, writes the boxes back into that same
 * item object, so the cart sees the change with no copy to merge. Cancel or Escape leave the item
 * untouched and submitted false.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Dialog of the quick order that edits more details of one order item: its size and
    /// description. Set _order_cart and thisOrderItemIndex (the item's ID) before opening, read
    /// submitted and _order_cart after it closes.
    /// </summary>
    public class frmQuickMoreDetails : MyRadForm
    {
        public orderClass _order_cart = new orderClass(0);
        public int thisOrderItemIndex = -1;
        public bool submitted = false;

        private orderItemsClass thisOIC;
        private TableLayoutPanel tblMain;
        private farsiTextBox txtWidth;
        private farsiTextBox txtHeight;
        private farsiTextBox txtDescription;
        private RadButton btnSubmit;
        private RadButton btnCancel;

        public frmQuickMoreDetails()
        {
            InitializeComponent();
            this.Load += frmQuickMoreDetails_Load;
            this.KeyDown += frmQuickMoreDetails_KeyDown;
            this.btnSubmit.Click += btnSubmit_Click;
            this.btnCancel.Click += btnCancel_Click;
        }

        private void frmQuickMoreDetails_Load(object sender, EventArgs e)
        {
            // thisOrderItemIndex is compared with the item ID, not used as a list position. If no
            // item has that ID, ToList()[0] throws ArgumentOutOfRangeException; if several match,
            // the first one is edited.
            thisOIC = _order_cart.ORDER_ITEMS.Where(x => x.ID == this.thisOrderItemIndex).ToList()[0];
            txtWidth.Text = thisOIC.WIDTH.ToString();
            txtHeight.Text = thisOIC.HEIGHT.ToString();
            txtDescription.Text = thisOIC.DESCRIPTION;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Width and height are read through decimal_number instead of Text;
            // InitializeComponent sets both boxes to NUMERIC.
            thisOIC.WIDTH = txtWidth.decimal_number;
            thisOIC.HEIGHT = txtHeight.decimal_number;
            thisOIC.DESCRIPTION = txtDescription.Text;
            // Set only after all three fields are written, so the caller can take true to mean the
            // item was updated.
            submitted = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            Close();
        }

        private void frmQuickMoreDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Bare Escape cancels and bare F2 submits; KeyPreview lets the form see these keys
            // while a text box has focus.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
                btnCancel_Click(null, null);
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
                btnSubmit_Click(null, null);
        }

        /// <summary>
        /// Labels sit in column 0 and their boxes in column 1, row by row, and the buttons take row
        /// 3.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, RightToLeft = RightToLeft.Yes };
            this.txtWidth = new farsiTextBox { Name = "txtWidth", Dock = DockStyle.Fill, NUMERIC = true };
            this.txtHeight = new farsiTextBox { Name = "txtHeight", Dock = DockStyle.Fill, NUMERIC = true };
            this.txtDescription = new farsiTextBox { Name = "txtDescription", Dock = DockStyle.Fill, Multiline = true, Height = 60 };
            this.btnSubmit = new RadButton { Name = "btnSubmit", Text = "ثبت (F2)", Size = new System.Drawing.Size(110, 26) };
            this.btnCancel = new RadButton { Name = "btnCancel", Text = "انصراف (ESC)", Size = new System.Drawing.Size(110, 26) };
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblMain.Controls.Add(new Label { Text = "عرض", AutoSize = true }, 0, 0);
            this.tblMain.Controls.Add(this.txtWidth, 1, 0);
            this.tblMain.Controls.Add(new Label { Text = "ارتفاع", AutoSize = true }, 0, 1);
            this.tblMain.Controls.Add(this.txtHeight, 1, 1);
            this.tblMain.Controls.Add(new Label { Text = "توضیحات", AutoSize = true }, 0, 2);
            this.tblMain.Controls.Add(this.txtDescription, 1, 2);
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            pnlButtons.Controls.Add(this.btnSubmit);
            pnlButtons.Controls.Add(this.btnCancel);
            this.tblMain.Controls.Add(pnlButtons, 1, 3);
            this.Controls.Add(this.tblMain);
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.KeyPreview = true;
            this.Name = "frmQuickMoreDetails";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "جزئیات بیشتر";
        }
    }
}
