namespace mChapyar
{
    partial class frmOrder
    {
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxCustomer;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPrice;
        private System.Windows.Forms.Label lblOverallBuyPriceInItem;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPrice;
        private System.Windows.Forms.Label lblBuyPriceInItem;
        private System.Windows.Forms.Label lblBuyPriceInService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPriceInItemServices;
        private System.Windows.Forms.Label lblOverallBuyPriceInItemService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPriceInItemServices;
        private System.Windows.Forms.Label lblBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPriceInOverallServices;
        private System.Windows.Forms.Label lblOverallBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPriceInOverallServices;
    }
}
