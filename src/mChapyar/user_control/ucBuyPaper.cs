/*
 * Lets the user choose how an order item's paper is supplied, from the store or by an immediate
 * buy, and holds its buy price. The two radio buttons and a partner selector sit in one
 * right-to-left table, and the price properties read and write the selector's values directly. The
 * selector starts with paper as its price group type and -1 as its reference id. RefreshValues
 * later swaps in the current Stuff's id and, when a partner is chosen, loads that partner's buy
 * price for the paper.
 */
using System.ComponentModel;
using System.Windows.Forms;
using mChapyar.database_classes;
using IStoreStuff = BELNOREL.ChapyarBT.BUS.IStoreStuff;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;

namespace mChapyar.user_control
{
    /// <summary>
    /// تامین کاغذ یک قلم سفارش: از انبار یا خرید فوری، و قیمت خرید آن از همکار.
    /// </summary>
    public class ucBuyPaper : UserControl
    {
        private TableLayoutPanel tableLayoutPanel1;
        private RadioButton rdbFromStore;
        private RadioButton rdbImmediateBuy;
        private ucSelectPartner ucSelectPartner1;

        public ucBuyPaper()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            rdbFromStore = new RadioButton { Text = "از انبار", AutoSize = true };
            rdbImmediateBuy = new RadioButton { Text = "خرید فوری", AutoSize = true };
            ucSelectPartner1 = new ucSelectPartner { Dock = DockStyle.Fill };
            ucSelectPartner1.PriceGroupRefType = StuffTypeEnum.Paper;
            // RefreshValues uses the same -1 when Stuff is null.
            ucSelectPartner1.PricegroupRefID = -1;

            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.Controls.Add(rdbFromStore, 0, 0);
            tableLayoutPanel1.Controls.Add(rdbImmediateBuy, 1, 0);
            tableLayoutPanel1.Controls.Add(ucSelectPartner1, 0, 1);
            // The selector fills the second row across both columns, under the two radio buttons.
            tableLayoutPanel1.SetColumnSpan(ucSelectPartner1, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.Controls.Add(tableLayoutPanel1);
            this.RightToLeft = RightToLeft.Yes;
        }

        public bool IsFromStore
        {
            get { return rdbFromStore.Checked; }
            // Both radio buttons share tableLayoutPanel1, so checking one clears the other;
            // setting false does not check the other.
            set { rdbFromStore.Checked = value; }
        }

        public bool IsImmediateBuy
        {
            get { return rdbImmediateBuy.Checked; }
            set { rdbImmediateBuy.Checked = value; }
        }

        public decimal VahedBuyPrice
        {
            get { return ucSelectPartner1.VahedBuyPrice; }
            set { ucSelectPartner1.VahedBuyPrice = value; }
        }

        public decimal OverallBuyPrice
        {
            get { return ucSelectPartner1.OverallBuyPrice; }
            set { ucSelectPartner1.OverallBuyPrice = value; }
        }

        /// <summary>
        /// The paper being bought; its buy price is read from the partner's price group.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IStoreStuff Stuff { get; set; }

        public void LoadDataSet()
        {
            ucSelectPartner1.LoadDataSet();
        }

        /// <summary>
        /// Points the partner selector at the current paper and, when a partner is already
        /// chosen, reads the paper's buy price from that partner's price group again.
        /// </summary>
        public void RefreshValues()
        {
            // This runs before the partner check, so the selector follows the current paper even
            // when no price is read.
            ucSelectPartner1.PricegroupRefID = Stuff == null ? -1 : Stuff.ID;
            ucSelectPerson partner = ucSelectPartner1.DropDownList;
            // With no partner checked, or SelectedInt at -1, the current buy price is kept.
            if (!partner.IsPartnerChecked || partner.SelectedInt == -1)
                return;

            priceGroupClass pgc = new priceGroupClass();
            // The lookup keys are paper type, the partner's price group and the paper id; when
            // select returns false, VahedBuyPrice keeps its old value.
            if (pgc.select((int)StuffTypeEnum.Paper, partner.SelectedPerson.PRICE_GROUP_ID, ucSelectPartner1.PricegroupRefID))
                VahedBuyPrice = pgc.BUY_PRICE;
        }
    }
}
