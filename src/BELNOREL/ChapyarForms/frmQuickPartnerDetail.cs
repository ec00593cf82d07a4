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
    /// Dialog of the quick order that edits the partner's buy price of one order item; set
    /// _order_cart and thisOrderItemIndex (the item's ID) before opening, read submitted and
    /// _order_cart after it closes.
    /// </summary>
    public class frmQuickPartnerDetail : MyRadForm
    {
        public orderClass _order_cart = new orderClass(0);
        public int thisOrderItemIndex = -1;
        public bool submitted = false;

        private orderItemsClass thisOIC;
        private TableLayoutPanel tblMain;
        private farsiTextBox txtBuyPrice;
        private RadButton btnSubmit;
        private RadButton btnCancel;

        public frmQuickPartnerDetail()
        {
            InitializeComponent();
            this.Load += frmQuickPartnerDetail_Load;
            this.KeyDown += frmQuickPartnerDetail_KeyDown;
            this.btnSubmit.Click += btnSubmit_Click;
            this.btnCancel.Click += btnCancel_Click;
        }

        private void frmQuickPartnerDetail_Load(object sender, EventArgs e)
        {
            thisOIC = _order_cart.ORDER_ITEMS.Where(x => x.ID == this.thisOrderItemIndex).ToList()[0];
            txtBuyPrice.Text = thisOIC.BUY_PRICE.ToString();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            thisOIC.BUY_PRICE = txtBuyPrice.decimal_number;
            submitted = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            Close();
        }

        private void frmQuickPartnerDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
                btnCancel_Click(null, null);
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
                btnSubmit_Click(null, null);
        }

        private void InitializeComponent()
        {
            this.tblMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2, RightToLeft = RightToLeft.Yes };
            this.txtBuyPrice = new farsiTextBox { Name = "txtBuyPrice", Dock = DockStyle.Fill, NUMERIC = true, MONEY = true };
            this.btnSubmit = new RadButton { Name = "btnSubmit", Text = "ثبت (F2)", Size = new System.Drawing.Size(110, 26) };
            this.btnCancel = new RadButton { Name = "btnCancel", Text = "انصراف (ESC)", Size = new System.Drawing.Size(110, 26) };
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblMain.Controls.Add(new Label { Text = "قیمت خرید واحد", AutoSize = true }, 0, 0);
            this.tblMain.Controls.Add(this.txtBuyPrice, 1, 0);
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            pnlButtons.Controls.Add(this.btnSubmit);
            pnlButtons.Controls.Add(this.btnCancel);
            this.tblMain.Controls.Add(pnlButtons, 1, 1);
            this.Controls.Add(this.tblMain);
            this.ClientSize = new System.Drawing.Size(360, 90);
            this.KeyPreview = true;
            this.Name = "frmQuickPartnerDetail";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "جزئیات همکار";
        }
    }
}
