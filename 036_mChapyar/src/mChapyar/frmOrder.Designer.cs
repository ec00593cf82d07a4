namespace mChapyar
{
    partial class frmOrder
    {
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxCustomer;
        private farsiTextBox.farsiTextBox txtOverallBuyPrice;
        private System.Windows.Forms.Label lblOverallBuyPriceInItem;
        private farsiTextBox.farsiTextBox txtBuyPrice;
        private System.Windows.Forms.Label lblBuyPriceInItem;
        private System.Windows.Forms.Label lblBuyPriceInService;
        private farsiTextBox.farsiTextBox txtOverallBuyPriceInItemServices;
        private System.Windows.Forms.Label lblOverallBuyPriceInItemService;
        private farsiTextBox.farsiTextBox txtBuyPriceInItemServices;
        private System.Windows.Forms.Label lblBuyPriceInOrderService;
        private farsiTextBox.farsiTextBox txtOverallBuyPriceInOverallServices;
        private System.Windows.Forms.Label lblOverallBuyPriceInOrderService;
        private farsiTextBox.farsiTextBox txtBuyPriceInOverallServices;
    }
}
