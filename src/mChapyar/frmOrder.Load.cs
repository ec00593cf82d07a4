/*
 * Holds the order form's editing state and its Load handler. The fields keep the current order,
 * the order item being edited, copy settings, running totals, change-guard flags and lists of
 * deleted IDs. On load, the handler logs that the form opened and hides the buy-price controls
 * when the user lacks the partner-details access right. It then calls InitializeForm and applies
 * per-user column visibility to the customer combo's grid. Any exception is logged and the form is
 * closed.
 */
using BELNOREL;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using mChapyar.database_classes;
using Telerik.WinControls.UI;
using mChapyar.utils_class;
using Telerik.WinControls.Enumerations;
using System.ComponentModel;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;


namespace mChapyar
{
    public partial class frmOrder : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Starts at -1 until a caller sets it.
        /// </summary>
        public int ToBeEditOrderItemID{ get; set; } = -1;
        #region data
        public bool CopyMode { get; set; } = false;
        /// <summary>
        /// Starts at -1, like ToBeEditOrderItemID and ID, until a caller assigns a real value.
        /// </summary>
        public int CopyID { get; set; } = -1;

        public bool _isOnline = false;
        public bool _orderItemIsOnline = false;


        private bool allowCalcPrices = true;
        public bool allowChangeCMXINOverallServices = true;
        public bool allowChangeCMXINServices = true;
        private bool allowChangeDiscountPercent = true;
        private bool allowChangeItemDiscountPercent = true;
        private bool allowChangeTxtdiscount = true;
        private bool allowChangeTxtItemdiscount = true;
        private bool allowChangingcalcMetrajMorabae = true;
        private bool allowChangingCMXKALA = true;
        private configurationClass config = new configurationClass();
        private bool changeSubmitted = true;
        private bool clearOrderItemMode = false;
        private bool companyExhibitiveNAme = false;
        private decimal curDiscountAmount = 0;
        private DateTime curEntryDate = new DateTime();
        private decimal curOverallPrice = 0;
        private int curPersonID = -1;
        private decimal currondAmount = 0;
        private decimal curTransactionAmount = 0;
        private decimal curOverallVat = 0;
        private decimal curOverallAvarez = 0;
        /// <summary>
        /// These four lists start empty and hold integer IDs, so they can be inspected or added to
        /// from outside the form.
        /// </summary>
        public List<int> deletedFiles = new List<int>();
        public List<int> deletedItems = new List<int>();
        public List<int> deletedItemServices = new List<int>();
        public List<int> deletedOverallServices = new List<int>();
        private gooshehaEnumManager gem = new gooshehaEnumManager();
        private List<gooshehaEnumManager> gems = new List<gooshehaEnumManager>();
        public int ID = -1;
        public bool isBargasht = false;
        public bool justForShow = false;
        private kalaClass kc = new kalaClass();
        public orderClass order = new orderClass();
        private decimal overallItemPrice = 0;
        public int pageType = 1;
        bool partnerEffect = true;
        public bool submitted = false;
        public bool switchToFactor = false;
        private int thisOrderIndex = 0;
        private int thisOrderItemIndex = 0;
        public usersClass ThisUser = new usersClass();
        /// <summary>
        /// Starts in the unspecified state of InsertEditDeleteEum until a mode is assigned.
        /// </summary>
        private InsertEditDeleteEum _insertEditMode = InsertEditDeleteEum.نامشخص;
        public mChapyar.database_classes.orderItemsClass CurrentOrderItem { get; set; }  = null;

        #endregion

        #region methods
        private IContainer components = null;
        public frmOrder()
        {
            // Builds the designer-created controls; the Load handler relies on them, for example
            // the buy-price labels and cmxCustomer.
            InitializeComponent();
        }



        private void frmAddRequest_Load(object sender, EventArgs e)
        {
            try
            {
                // Records the form opening for the logged-in user before any access check or
                // initialization runs.
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");

                // Without the SeeDetailsOfPartner use right, all twelve buy-price labels and text
                // boxes are hidden, covering items, item services and overall services.
                if (!accessGroupUtils.checkAccess(programPartsEnum.SeeDetailsOfPartner, accessTypeEnum.use, false))
                {
                    lblBuyPriceInItem.Visible = lblBuyPriceInOrderService.Visible = lblBuyPriceInService.Visible = txtBuyPrice.Visible = txtBuyPriceInItemServices.Visible = txtBuyPriceInOverallServices.Visible = lblOverallBuyPriceInItem.Visible = lblOverallBuyPriceInItemService.Visible = lblOverallBuyPriceInOrderService.Visible = txtOverallBuyPrice.Visible = txtOverallBuyPriceInItemServices.Visible = txtOverallBuyPriceInOverallServices.Visible = false;
                }

                InitializeForm();

                // Applies the current user's saved column visibility to the customer combo's
                // editor grid after InitializeForm has run.
                accessGroupUtils.setColumnVisible(-1, this.Name, cmxCustomer.EditorControl, Properties.Settings.Default.userID);
            }
            catch (Exception ex)
            {
                // Logs the failure through the shared error handler, then closes the form so it
                // does not stay open half-initialized.
                errorHandler.writeError(classEnum.frmOrder, subErrors.frmAddRequest_Load, ex, true, "", false, false);
                // The close is marshalled onto the UI thread through Invoke when this code runs on
                // another thread.
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate { this.Close(); });
                }
                else
                {
                    this.Close();
                }
            }
        }
        #endregion
    }
}
