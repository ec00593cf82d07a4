/*
 * Runs the order-entry form. The OrderPageMode setter chooses which tabs of pageViewItems are
 * shown for the kind of item being edited. The form-level fields hold the order, running totals,
 * lists of deleted rows and flags that its handlers share. On load the form logs that it was
 * opened, hides every buy-price label and box when the user lacks partner-detail access, and then
 * runs InitializeForm. Entering any item mode disables the order-items grid and enables submit and
 * cancel, and the default mode reverses this.
 */
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mChapyar.user_control;
using BELNOREL;
using mChapyar.database_classes;

namespace mChapyar
{
    public partial class frmOrder_new02 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Each assignment rewrites the visibility of all fourteen item tabs, picks the starting
        /// tab and toggles the grid and the submit and cancel buttons. This happens even when the
        /// new value equals the current mode, because there is no equality check.
        /// </summary>
        public OrderPageModeEnum OrderPageMode
        {
            get { return _orderPageMode; }
            set
            {
                try
                {
                    // The value is stored before the switch, so anything called later in this
                    // setter that reads OrderPageMode already sees the new mode.
                    _orderPageMode = value;
                    switch (value)
                    {
                        // Offset items show the six offset tabs: print parameters, paper details,
                        // zinc-and-print, offset price calc, colour details and paper. They hide
                        // the generic choose-item, size and price-calc tabs. Files, design,
                        // services and general details stay visible.
                        case OrderPageModeEnum.OffsetOrder:
                            this.pgSelectItemType.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgPrintParameters.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pgPaperDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pageChooseItem.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageRelateFiles.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pageSizeAndOtherSpecific.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageRelateDesign.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pageRelateServices.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pagePriceCalc.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgZinkAndPrint.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pgGeneralItemDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pgOffsetPriceCalc.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pgColorDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pgPaper.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            // All three item modes open on pgGeneralItemDetails and disable
                            // dgvOrderItems, so the user cannot move to another row while an item
                            // is being edited.
                            this.pageViewItems.SelectedPage = this.pgGeneralItemDetails;
                            this.btnBarSubmitItem.Enabled = true;
                            this.btnCancelItem.Enabled = true;
                            this.dgvOrderItems.Enabled = false;
                            break;
                        // The non-offset mode mirrors the offset branch: the generic choose-item,
                        // size and price-calc tabs are visible and all six offset tabs are
                        // collapsed.
                        case OrderPageModeEnum.NonOffsetOrder:
                            this.pgSelectItemType.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgPrintParameters.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgPaperDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageChooseItem.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pageRelateFiles.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pageSizeAndOtherSpecific.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pageRelateDesign.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pageRelateServices.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pagePriceCalc.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pgZinkAndPrint.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgGeneralItemDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pgOffsetPriceCalc.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgColorDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgPaper.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageViewItems.SelectedPage = this.pgGeneralItemDetails;
                            this.btnBarSubmitItem.Enabled = true;
                            this.btnCancelItem.Enabled = true;
                            this.dgvOrderItems.Enabled = false;
                            break;
                        // NewBuyItem keeps only general details, choose-item, size and price-calc,
                        // and it also hides files, design and services. Unlike the other branches,
                        // each line first checks Item for null, so a tab without an item element
                        // is skipped instead of throwing.
                        case OrderPageModeEnum.NewBuyItem:
                            if (this.pgSelectItemType.Item != null) this.pgSelectItemType.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            if (this.pgPrintParameters.Item != null) this.pgPrintParameters.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            if (this.pgPaperDetails.Item != null) this.pgPaperDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            if (this.pageChooseItem.Item != null) this.pageChooseItem.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            if (this.pageRelateFiles.Item != null) this.pageRelateFiles.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            if (this.pageSizeAndOtherSpecific.Item != null) this.pageSizeAndOtherSpecific.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            if (this.pageRelateDesign.Item != null) this.pageRelateDesign.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            if (this.pageRelateServices.Item != null) this.pageRelateServices.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            if (this.pagePriceCalc.Item != null) this.pagePriceCalc.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            if (this.pgZinkAndPrint.Item != null) this.pgZinkAndPrint.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            if (this.pgGeneralItemDetails.Item != null) this.pgGeneralItemDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            if (this.pgOffsetPriceCalc.Item != null) this.pgOffsetPriceCalc.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            if (this.pgColorDetails.Item != null) this.pgColorDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            if (this.pgPaper.Item != null) this.pgPaper.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageViewItems.SelectedPage = this.pgGeneralItemDetails;
                            this.btnBarSubmitItem.Enabled = true;
                            this.btnCancelItem.Enabled = true;
                            this.dgvOrderItems.Enabled = false;
                            break;
                        // Any other value, including UnKnown, returns to the type picker. Only
                        // pgSelectItemType is visible and selected, submit and cancel are
                        // disabled, and the order-items grid is enabled again.
                        default:
                            this.pgSelectItemType.Item.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            this.pgPrintParameters.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgPaperDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageChooseItem.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageRelateFiles.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageSizeAndOtherSpecific.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageRelateDesign.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageRelateServices.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pagePriceCalc.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgZinkAndPrint.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgGeneralItemDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgOffsetPriceCalc.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgColorDetails.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pgPaper.Item.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.pageViewItems.SelectedPage = this.pgSelectItemType;
                            this.btnBarSubmitItem.Enabled = false;
                            this.btnCancelItem.Enabled = false;
                            this.dgvOrderItems.Enabled = true;
                            break;
                    }
                    // This runs after every branch, including default, so its changes are applied
                    // on top of the tab visibility set above.
                    UpdateControlVisibilityBYStuffType();
                }
                catch (Exception ex)
                {
                    // The error is logged under set_OrderPageMode and rethrown, so the caller
                    // still sees the failure. The tabs may be left partly updated, because the
                    // switch stops at the line that failed.
                    errorHandler.writeError(mChapyar.utils_class.classEnum.frmOrder, subErrors.set_OrderPageMode, ex);
                    throw ex;
                }
            }
        }
        /// <summary>
        /// True only while pageType is SellOrder, which is its initial value; any other page type
        /// gives false.
        /// </summary>
        public bool IsSellOrder
        {
            get
            {
                return this.pageType == pageTypeEnum.SellOrder;
            }
        }

        public bool _isOnline = false;
        public bool _orderItemIsOnline = false;
        bool allowCalcPrices = true;
        public bool allowChangeCMXINOverallServices = true;
        public bool allowChangeCMXINServices = true;
        bool allowChangeDiscountPercent = true;
        bool allowChangeItemDiscountPercent = true;
        bool allowChangeTxtdiscount = true;
        bool allowChangeTxtItemdiscount = true;
        bool AllowUpdateInsideFormCount = true;
        public bool AllowUpdateAnOrderItem { get; set; } = true;
        bool AllowUpdatePaperQty = true;
        bool allowChangingcalcMetrajMorabae = true;
        bool allowChangingCMXKALA = true;
        bool changeSubmitted = true;
        bool clearOrderItemMode = false;
        bool companyExhibitiveNAme = false;
        configurationClass config = new configurationClass();
        decimal curDiscountAmount = 0;
        DateTime curEntryDate;
        decimal curOverallPrice = 0;
        int curPersonID = -1;
        decimal currondAmount = 0;
        decimal curTransactionAmount = 0;
        decimal curOverallVat = 0;
        decimal curOverallAvarez = 0;
        /// <summary>
        /// These four lists start empty and are public, so code outside the form can read them or
        /// add to them while the form is open.
        /// </summary>
        public List<int> deletedFiles = new List<int>();
        public List<int> deletedItems = new List<int>();
        public List<int> deletedItemServices = new List<int>();
        public List<int> deletedOverallServices = new List<int>();
        gooshehaEnumManager gem = new gooshehaEnumManager();
        List<gooshehaEnumManager> gems = new List<gooshehaEnumManager>();
        public int ID = -1;
        public bool isBargasht = false;
        public bool justForShow = false;
        public orderClass order = new orderClass();
        decimal overallItemPrice = 0;
        public pageTypeEnum pageType = pageTypeEnum.SellOrder;
        bool partnerEffect = true;
        /// <summary>
        /// The field initializer does not run the setter, so until OrderPageMode is first assigned
        /// the tabs keep the visibility InitializeComponent gave them, while the getter reports
        /// UnKnown.
        /// </summary>
        private OrderPageModeEnum _orderPageMode = OrderPageModeEnum.UnKnown;
        /// <summary>
        /// Starts at None. The InsertEditMode setter in the designer part handles only Insert and
        /// Edit, so assigning None leaves the text, image and tag of the three submit buttons
        /// unchanged.
        /// </summary>
        private BELNOREL.InsertEditDeleteEum _insertEditMode = BELNOREL.InsertEditDeleteEum.None;
        int SelectedItemPageIndex = 0;
        int SelectedMainPageIndex = 0;
        public bool submitted = false;
        public bool switchToFactor = false;
        int thisOrderIndex = 0;
        /// <summary>
        /// In Insert mode the InsertEditMode setter points this at the last row of
        /// orderItemsBindingSource. With 3 rows it becomes 2; with an empty source it becomes -1.
        /// </summary>
        int thisOrderItemIndex = 0;
        public usersClass ThisUser = new usersClass();

        /// <summary>
        /// InitializeComponent creates the page, button and grid fields. It must run before
        /// OrderPageMode or InsertEditMode is set, because both setters dereference those fields.
        /// </summary>
        public frmOrder_new02()
        {
            InitializeComponent();
        }
        private void UpdatePaperVahedPrice()
        {

        }
        /// <summary>
        /// Builds a fresh orderItemsClass and passes it to UpdateAnOrderItem. The label then shows
        /// the FormTiraj that this object carries afterwards, and the same object is handed to
        /// uC_pgPapers1.RefreshControl, so the label and the paper page are refreshed from one
        /// snapshot. Being public, other code can call it whenever values that affect it change.
        /// </summary>
        public void UpdateFormTiraj()
        {
            orderItemsClass smp = new orderItemsClass();
            this.UpdateAnOrderItem(smp);
            lblFormTiraj.Text = smp.OrderItemOffsetParameter.FormTiraj.ToString();
            uC_pgPapers1.RefreshControl( smp);
        }
        private void frmAddRequest_Load(object sender, EventArgs e)
        {
            try
            {
                // The open_form event is logged under the form's Name for the current user before
                // any other setup, so the open is recorded even if setup fails later.
                mChapyar.database_classes.userBehaviourLogStatic.insert(Properties.Settings.Default.userID, mChapyar.database_classes.behaviourTypeEnum.open_form, this.Name, "");

                // Without use access to SeeDetailsOfPartner, all twelve buy-price labels and boxes
                // are hidden: those for the item, the item services and the overall services. With
                // access they keep their designer visibility.
                if (!mChapyar.database_classes.accessGroupUtils.checkAccess(programPartsEnum.SeeDetailsOfPartner, accessTypeEnum.use, false))
                {
                    this.lblBuyPriceInItem.Visible = this.lblBuyPriceInOrderService.Visible = this.lblBuyPriceInService.Visible = this.txtBuyPrice.Visible = this.txtBuyPriceInItemServices.Visible = this.txtBuyPriceInOverallServices.Visible = this.lblOverallBuyPriceInItem.Visible = this.lblOverallBuyPriceInItemService.Visible = this.lblOverallBuyPriceInOrderService.Visible = this.txtOverallBuyPrice.Visible = this.txtOverallBuyPriceInItemServices.Visible = this.txtOverallBuyPriceInOverallServices.Visible = false;
                }
                InitializeForm();
                // Applies the current user's column visibility to the customer picker's editor. It
                // is reached only if InitializeForm returned without throwing.
                mChapyar.database_classes.accessGroupUtils.setColumnVisible(-1, this.Name, this.cmxCustomer.EditorControl, Properties.Settings.Default.userID);
            }
            catch (Exception ex)
            {
                // Any failure during loading is logged and the form is closed. Close is queued
                // with BeginInvoke, so it runs after this Load handler returns rather than from
                // inside it.
                errorHandler.writeError(classEnum.frmOrder, subErrors.frmAddRequest_Load, ex, true);
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }
    }
}
