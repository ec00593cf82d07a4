using Telerik.WinControls.Localization;

namespace mChapyar
{
    partial class frmOrder_new02
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public BELNOREL.InsertEditDeleteEum InsertEditMode
        {
            get { return _insertEditMode; }
            set
            {
                try
                {
                    _insertEditMode = value;
                    switch (_insertEditMode)
                    {
                        case BELNOREL.InsertEditDeleteEum.Insert:
                            btnBarSubmitItem.Text = btnOffsetItemSubmit.Text = btnAddToBasket.Text = "ثبت در سبد خرید";
                            btnBarSubmitItem.Image = btnOffsetItemSubmit.Image = btnAddToBasket.Image = Properties.Resources.down2;
                            btnBarSubmitItem.Tag = btnOffsetItemSubmit.Tag = btnAddToBasket.Tag = "add";
                            this.thisOrderItemIndex = this.orderItemsBindingSource.Count - 1;
                            break;
                        case BELNOREL.InsertEditDeleteEum.Edit:
                            btnBarSubmitItem.Text = btnOffsetItemSubmit.Text = btnAddToBasket.Text = "ویرایش";
                            btnBarSubmitItem.Image = btnOffsetItemSubmit.Image = btnAddToBasket.Image = Properties.Resources.edit4;
                            btnBarSubmitItem.Tag = btnOffsetItemSubmit.Tag = btnAddToBasket.Tag = "edit";
                            break;
                    }
                }
                catch (System.Exception ex)
                {
                    utils_class.errorHandler.writeError(mChapyar.utils_class.classEnum.frmOrder, mChapyar.utils_class.subErrors.InsertEditMode_Set, ex);
                    throw ex;
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region OrderPageMode

        private Telerik.WinControls.UI.RadPageView pageViewItems;
        private Telerik.WinControls.UI.RadPageViewPage pageChooseItem;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateDesign;
        private Telerik.WinControls.UI.RadPageViewPage pagePriceCalc;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateServices;
        private Telerik.WinControls.UI.RadPageViewPage pageSizeAndOtherSpecific;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateFiles;


        #endregion

        #region Windows Form Designer generated code

        private System.Windows.Forms.BindingSource orderItemsBindingSource;
        private Telerik.WinControls.UI.RadGridView dgvOrderItems;
        private Telerik.WinControls.UI.RadButton btnAddToBasket;
        private System.Windows.Forms.Label lblBuyPriceInService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPriceInItemServices;
        private System.Windows.Forms.Label lblOverallBuyPriceInItemService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPriceInItemServices;
        private System.Windows.Forms.Label lblBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPriceInOverallServices;
        private System.Windows.Forms.Label lblOverallBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPriceInOverallServices;
        private mChapyar.user_control.ucSelectPerson cmxCustomer;
        private Telerik.WinControls.UI.RadPageViewPage pgPrintParameters;
        private Telerik.WinControls.UI.RadPageViewPage pgPaperDetails;
        private Telerik.WinControls.UI.RadPageViewPage pgSelectItemType;
        private Telerik.WinControls.UI.CommandBarButton btnCancelItem;
        private Telerik.WinControls.UI.RadPageViewPage pgZinkAndPrint;
        private Telerik.WinControls.UI.RadPageViewPage pgGeneralItemDetails;
        private Telerik.WinControls.UI.RadPageViewPage pgOffsetPriceCalc;
        private Telerik.WinControls.UI.RadButton btnOffsetItemSubmit;
        private Telerik.WinControls.UI.CommandBarButton btnBarSubmitItem;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPrice;
        private System.Windows.Forms.Label lblOverallBuyPriceInItem;
        private System.Windows.Forms.Label lblBuyPriceInItem;
        private Telerik.WinControls.UI.RadPageViewPage pgColorDetails;
        private Telerik.WinControls.UI.RadPageViewPage pgPaper;
        private frmOrderThings.UC_pgPapers uC_pgPapers1;
        private System.Windows.Forms.Label lblFormTiraj;
        #endregion
    }
}
