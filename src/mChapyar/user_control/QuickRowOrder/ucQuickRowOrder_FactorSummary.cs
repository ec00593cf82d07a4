using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar.user_control.QuickRowOrder
{
    /// <summary>
    /// The foot of a quick row factor, where its total is shown.
    /// </summary>
    public class ucQuickRowOrder_FactorSummary : UserControl
    {
        private RadLabel lblOverallPrice;

        public ucQuickRowOrder_FactorSummary()
        {
            this.lblOverallPrice = new RadLabel { Dock = DockStyle.Fill, Text = "جمع کل: 0" };
            this.Controls.Add(this.lblOverallPrice);
            this.Name = "ucQuickRowOrder_FactorSummary";
            this.Size = new System.Drawing.Size(686, 80);
        }

    }
}
