/*
 * Part of the order-entry form: the controls, data sets, binding sources and table adapters it
 * holds as fields, and the InsertEditMode property that sets which of those controls are usable
 * while an order item is added, edited or finished. The setter writes the mode into a backing
 * field and then sets the enabled state of the basket grid and the item page view, the visibility
 * of four toolbar elements, and the shared submit caption, image and tag. In insert mode it also
 * sets the working item index from the order items binding source. Whatever mode a caller assigns,
 * the controls show the layout of the last mode that was applied, and a failure partway through is
 * logged and passed back to the caller.
 */
using BELNOREL.ChapyarBT;
using BELNOREL;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using mChapyar.utils_class;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace mChapyar
{
    public partial class frmOrder : Telerik.WinControls.UI.RadForm
    {
        #region gloabal vars
        /// <summary>
        /// A public Color field, so any code holding the form can read or overwrite it at any time.
        /// It has no initializer here, so until something assigns it, it holds the default Color
        /// value, Color.Empty.
        /// </summary>
        public Color thisBackColor;
        private Telerik.WinControls.UI.RadPageView mainPageView;
        private Telerik.WinControls.UI.RadPageViewPage pageOrderDetails;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private GroupBox gpxReqDetails;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderTitle;
        private Label label2;
        private Label label1;
        private Telerik.WinControls.UI.RadPageViewPage pageItems;
        private Telerik.WinControls.UI.RadPageViewPage pageConfirm;
        private Label label3;
        private Label label4;
        private Telerik.WinControls.UI.RadRadioButton rdbIsFactor;
        private Telerik.WinControls.UI.RadRadioButton rdbIsPishFactor;
        private Label lblPersonName;
        private Label label5;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxCustomer;
        private Telerik.WinControls.UI.RadButton btnSearchPersons;
        private chapYarDataSet chapYarDataSet;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInOrder;
        private Label label7;
        private Label label8;
        private Telerik.WinControls.UI.RadButton btnAddKeyWord;
        private Telerik.WinControls.UI.RadListView rlvTags;
        /// <summary>
        /// The page view that holds the item pages. InsertEditMode enables it in the insert and
        /// update states and disables it in the finished state, so every page inside it is enabled
        /// or disabled with it.
        /// </summary>
        private Telerik.WinControls.UI.RadPageView pageViewItems;
        private Telerik.WinControls.UI.RadPageViewPage pageChooseItem;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateDesign;
        private Telerik.WinControls.UI.RadPageViewPage pagePriceCalc;
        private GroupBox gpxChooseItem;
        private Label label10;
        private Label label11;
        private Label label9;
        private BindingSource groupsBindingSource;
        private groupsTableAdapter groupsTableAdapter;
        private BindingSource kalaBindingSource;
        private kalaTableAdapter kalaTableAdapter;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateServices;
        private GroupBox groupBox2;
        private BindingSource defaultPaperSizeBindingSource;
        private defaultPaperSizeTableAdapter defaultPaperSizeTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemNama;
        private Label label22;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInOrderItem;
        private Label label26;
        private Telerik.WinControls.UI.RadPageViewPage pageSizeAndOtherSpecific;
        private Telerik.WinControls.UI.RadRadioButton rdbDoRoo;
        private Telerik.WinControls.UI.RadRadioButton rdbYekRoo;
        private Telerik.WinControls.UI.RadCheckBox chxRelateToJeld;
        private Telerik.WinControls.UI.RadCheckBox chxHaveDesign;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeight;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInSanad;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyKala;
        private Label txtTirajZink;
        private Label txtTiraj;
        private Label lblQtyInSanad;
        private Label lblVahed;
        private Label label15;
        private Label lblTirajZink;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidth;
        private Label lblTiraj;
        private Label label13;
        private Label label14;
        private ComboBox cmxGhateKala;
        private ComboBox cmxGoosheha;
        private Label lblGoosheha;
        private Label lblYekRooDoRoo;
        private Label label12;
        private Label lblRelateDesignerInRelatedDesign;
        private Label lblGhateKala;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateFiles;
        private GroupBox gpxSizeAndSpecific;
        private GroupBox gpxRelateDesign;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDesignTitle;
        private Label label38;
        private Label label31;
        private Label label32;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeightInRelateDesign;
        private Label label33;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInRelateDesign;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidthInRelateDesign;
        private Label label36;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInRelateDesign;
        private Label label30;
        private GroupBox gpxRelateFiles;
        private GroupBox gpxRelateServices;
        private GroupBox gpxPriceCalc;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFilePath;
        private Label label39;
        private Telerik.WinControls.UI.RadButton btnOpenFile;
        private ComboBox cmxGroupsInService;
        private Label label41;
        private ComboBox cmxRasteInService;
        private Label label43;
        private Label label42;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInServices;
        private Label label45;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInServices;
        private Label label44;
        private GroupBox groupBox8;
        private Label label40;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMetrajMoraba;
        private Telerik.WinControls.UI.RadCheckBox chxTransfeeItSelf;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtdeliverymoreDetails;
        private Label label48;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryTel;
        private Label label47;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryName;
        private Label label46;
        private GroupBox groupBox9;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtEzafatPrice;
        private Label label49;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallOrderPrice;
        private Label label50;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtKasr100;
        private Label label51;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallItemsPrices;
        private Label label52;
        private BindingSource orderItemFileBindingSource;
        private Telerik.WinControls.UI.RadButton btnAddServiceToItem;
        private BindingSource serviceBindingSource;
        private serviceTableAdapter serviceTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPriceQtyInService;
        private Label lblPriceQtyInService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPriceInServices;
        private Label label54;
        private Label lblFormulaInServices;
        private Telerik.WinControls.UI.RadButton btnCreateService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPricePercentInService;
        private Label lblPricePercentInService;
        private Label label17;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryHourInRelateDesign;
        private Label label34;
        /// <summary>
        /// The binding source whose row count gives the working item index when InsertEditMode is
        /// set to Insert. The setter reads Count once, at the moment of assignment, so rows added
        /// afterwards do not move the index.
        /// </summary>
        private BindingSource orderItemsBindingSource;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPriceInRelateDesign;
        private Label label53;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPriceInRelateDesign;
        private Label label35;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPriceInOrderItem;
        private Label label55;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPriceInOrderItem;
        private Label lblFormulaInKala;
        private Label lblVahedPriceShow;
        private BindingSource gooshehaEnumManagerBindingSource;
        private BindingSource ghateKalaBindingSource;
        private ghateKalaTableAdapter ghateKalaTableAdapter;
        private Telerik.WinControls.UI.RadButton btnAddKala;
        private GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnAddGhateKala;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallKalaPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallDesignPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallServicesPrice;
        private Label label37;
        private Label lblOverallDesignPrice;
        private Label lblOverallServicesPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallItemPrice;
        private Label label56;
        private BindingSource orderItemServicesBindingSource;
        private NumericUpDown nudFactorID;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryAddress;
        private Label lblDeliveryAddress;
        private Label label57;
        private Label lblRelatedDesignInOrderItem;
        private Telerik.WinControls.UI.RadCheckBox chxIsChapOne;
        private Telerik.WinControls.UI.RadCheckBox chxIsSendFromEmail;
        private chapYarDataSet chapYarDataSet1;
        private BindingSource groupsBindingSource1;
        private BindingSource usersBindingSource;
        private usersTableAdapter usersTableAdapter;
        private BindingSource usersBindingSource1;
        private Label lblPriceCalcType;
        private Telerik.WinControls.UI.RadButton btnNextPhase_chooseItem;
        private Telerik.WinControls.UI.RadButton btnNextPhase_sizesAndOther;
        private Telerik.WinControls.UI.RadButton btnNextPhase_RelateDesign;
        private Telerik.WinControls.UI.RadButton btnNextPhase_RelateFiles;
        private Telerik.WinControls.UI.RadButton btnNextPhase_RelateServices;
        private Telerik.WinControls.UI.RadButton btnConfirmAndNextPhase_priceCalc;
        private Telerik.WinControls.UI.RadButton btnRefresh_OrderItem;
        private Telerik.WinControls.UI.RadButton btnNextPhase_Order;
        private Telerik.WinControls.UI.RadButton btnRefresh_Order;
        private Telerik.WinControls.UI.RadButton btnAddRelateFile;
        private Label lblPriceCalcTypeInServices;
        private MaskedTextBox txtEntryTime;
        private ContextMenuStrip cmsOrderItem;
        private ToolStripMenuItem tsmiEditOrderItem;
        private ToolStripMenuItem tsmiDeleteOrderItem;
        private BindingSource defaultPaperSizesBindingSources1;
        private BrightIdeasSoftware.ImageRenderer imageRenderer1;
        private ImageList imageList1;
        private Label label25;
        private BindingSource storeBindingSource;
        private storeTableAdapter storeTableAdapter;
        private Telerik.WinControls.UI.RadGridView dgvOrderItemServices;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVatPrice;
        private Label lblVat;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVatPercent;
        private Telerik.WinControls.UI.RadGridView dgvOrderItemFiles;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPaperSizes;
        private Telerik.WinControls.UI.RadDropDownList cmxRelatedDesignerInOrderItem;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPaperSizesInRelateDesign;
        private Telerik.WinControls.UI.RadDropDownList cmxRelateDesignerInRelatedDesign;
        /// <summary>
        /// The basket grid. InsertEditMode disables it in the insert and update states, and in the
        /// finished state enables it only when it reports more than one row. For example, with zero
        /// or one row it stays disabled, and with two rows it is enabled.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dgvOrderItems;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.RadPageViewPage pageOrderServices;
        private Telerik.WinControls.UI.RadButton btnSearchStores;
        private Telerik.WinControls.UI.RadButton btnSearchUsers;
        private Telerik.WinControls.UI.RadButton btnSearchUserInItem;
        private Telerik.WinControls.UI.RadButton btnMultiplyQtyKala;
        private Label lblQtyInKalaInServices;
        private Label label18;
        private ToolTip toolTip1;
        private Telerik.WinControls.UI.RadButton btnSearchDevice;
        private Telerik.WinControls.UI.RadDropDownList cmxStore;
        private Telerik.WinControls.UI.RadDropDownList cmxDevice;
        private Label lblDeviceName;
        private BindingSource deviceBindingSource;
        private deviceTableAdapter deviceTableAdapter;
        private Telerik.WinControls.UI.RadRadioButton rdbMeter;
        private Telerik.WinControls.UI.RadRadioButton rdbCM;
        private Telerik.WinControls.UI.RadRadioButton rdbMInRelateDesign;
        private Telerik.WinControls.UI.RadRadioButton rdbCMInRelateDesign;
        private Panel panel1;
        private Panel panel2;
        private GroupBox groupBox3;
        private Telerik.WinControls.UI.RadGridView dgvServicesInOverallService;
        private Telerik.WinControls.UI.RadButton btnNextPhaseInOverallService;
        private Telerik.WinControls.UI.RadButton btnSearchServicesInOverallServices;
        private Telerik.WinControls.UI.RadButton btnAddServiceInOverallService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInOverallService;
        private Label label20;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPriceInOverallService;
        private Label label23;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPercentInOverallService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPriceInOverallService;
        private Label lblVahedPercentInOverallServices;
        private Label lblPriceCalcTypeInOverallServices;
        private Label lblFormulaInOverallService;
        private Label lblVahedPriceInOverallServices;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInOverallService;
        private Label lblQtyInOverallServices;
        private ComboBox cmxGroupsInOverallService;
        private Label label65;
        private ComboBox cmxRasteInOverallService;
        private Label label66;
        private Label label67;
        private chapYarDataSet chapYarDataSet2;
        private BindingSource serviceBindingSource1;
        private BindingSource groupsBindingSource2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallOrderServicesPrice;
        private Label lblOverallOrderservicesPrice;
        private BindingSource orderItemServicesClassBindingSource1;
        private BindingSource keywordBindingSource;
        private keywordTableAdapter keywordTableAdapter;
        private Telerik.WinControls.UI.RadTextBoxControl txtKeyword;
        private Telerik.WinControls.UI.RadCheckBox chxPrintFactor;
        private Label lblFormColor;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder4;
        /// <summary>
        /// The basket button inside the item pages. Every InsertEditMode case that changes the
        /// toolbar submit button gives this button the same caption, image and tag, so the two
        /// always read the same. Its own visibility is never changed by the setter.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnAddToBasket;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderItemCaption;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderTitle;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderItemCaptionInRelatedDesign;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDiscount;
        private Label label24;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip2;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadLabelElement lblOverallItemPriceInStatusStrip;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        private Telerik.WinControls.UI.RadLabelElement lblOverallOrderPriceInStatusStrip;
        private Label label60;
        private Label label61;
        private Label lblAccountForDoneOrders;
        private Label lblAccount;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxServices;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxServicesInOverallService;
        private orderDataSet orderDataSet;
        private BindingSource personBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        private Telerik.WinControls.UI.RadCheckBox chxRoundToOneMeter;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll_kala;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll_services;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll_orderService;
        private Label label68;
        private Telerik.WinControls.UI.RadDropDownList cmxRoundUntil;
        private Telerik.WinControls.UI.RadDropDownList cmxKala;
        private GroupBox gpxKalaRemain;
        private Label lblRemainMetrajMoraba;
        private Label label6;
        private Label lblRemainQty;
        private Label label21;
        private Telerik.WinControls.UI.RadButton btnSendCompanyToExhibition;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtExhibitiveName;
        private Label label16;
        private Telerik.WinControls.UI.RadDropDownList cmxAcceptType;
        private Label label19;
        private Telerik.WinControls.UI.RadButton btnShowAcceptTypes;
        private BindingSource idNameTableBindingSource;
        private idNameTableTableAdapter idNameTableTableAdapter;
        private Telerik.WinControls.UI.RadDropDownList cmxDeliveryType;
        private Telerik.WinControls.UI.RadButton btnShowDeliveryTypes;
        private Label label27;
        private BindingSource idNameTableBindingSource1;
        private Label lblDeliveryDateInKala;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseChooseItem;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseRelatedFiles;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseSize;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseRelatedDesign;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseRelatedServices;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseRelatedOrderServices;
        private Telerik.WinControls.UI.RadButton btnNextPhase_priceCalc;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPartner_kala;
        private Telerik.WinControls.UI.RadButton btnShowPartner_kala;
        private BindingSource personBindingSource1;
        private orderDataSet orderDataSet1;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPartner_services;
        private Telerik.WinControls.UI.RadButton btnShowPartner_services;
        private BindingSource personBindingSource2;
        private Telerik.WinControls.UI.RadCheckBox chxPrintGardeshKar;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFormNumber;
        private Label label28;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallDiscountPercent;
        private Label lblVatPercent;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemDiscountPercent;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemDiscount;
        private Label label63;
        private Label label64;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPrice;
        private Label lblOverallBuyPriceInItem;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPrice;
        private Label lblBuyPriceInItem;
        private CheckBox chxHavePartner;
        private Panel pnlPartner;
        private Label lblBuyPriceInService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPriceInItemServices;
        private Label lblOverallBuyPriceInItemService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPriceInItemServices;
        private CheckBox chxHAvePartnerInServices;
        private Label label73;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox6;
        private Label label29;
        private CheckBox chxHavePartnerInOverallServices;
        private Label lblBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPriceInOverallServices;
        private Label lblOverallBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPriceInOverallServices;
        private Telerik.WinControls.UI.RadButton btnShowPartnerInOverallServices;
        private Panel pnlHavePartnerInOverallServices;
        private Panel pnlHavePartnerInItemServices;
        private BindingSource personBindingSource3;
        private Label label58;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPartnerInOverallServices;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAvarezPrice;
        private Label lblAvarez;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAvarezPercent;
        private Label lblAvarezPercent;
        private Label lblVahedInItemServices;
        private Label lblVahedInOrderServices;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFileDescription;
        private Label label78;
        private FarsiLibrary.Win.Controls.FADatePicker fadpEntryDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpFactorDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpDeliveryDateInRelateDesign;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadCheckBox chxConsiderTaxAsHazine;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderPersonTel;
        private Label label59;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder6;
        private BindingSource rasteTableBindingSource;
        private rasteTableTableAdapter rasteTableTableAdapter;
        private BindingSource rasteTableBindingSource1;
        private BindingSource rasteTableBindingSource2;
        private BELNOREL.UserControls.UCDatePicker ucDatePicker1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder7;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder8;
        private Telerik.WinControls.UI.RadCommandBar radCommandBar1;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement1;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement1;
        /// <summary>
        /// The toolbar submit button. It is visible in the insert and update states and collapsed
        /// in the finished state, and its caption, image and tag follow the basket button.
        /// </summary>
        private Telerik.WinControls.UI.CommandBarButton barbtnSubmitItem;
        /// <summary>
        /// The toolbar cancel button. It is made visible only in the insert state and is collapsed
        /// in both the update and finished states.
        /// </summary>
        private Telerik.WinControls.UI.CommandBarButton barbtnCancelItem;
        /// <summary>
        /// The toolbar add button. It is made visible only in the finished state, so it is the only
        /// toolbar entry left showing once an item is done.
        /// </summary>
        private Telerik.WinControls.UI.CommandBarButton barbtnAddItem;
        private Panel panel3;
        /// <summary>
        /// A toolbar label that InsertEditMode shows only in the update state. The setter changes
        /// only its visibility and never its text.
        /// </summary>
        private Telerik.WinControls.UI.CommandBarLabel barlblNotification;
        private Telerik.WinControls.UI.RadDropDownList cmxRasteInKala;
        private Telerik.WinControls.UI.RadDropDownList cmxGroupsInKala;
        /// <summary>
        /// Switches the item panel between three states. Each state sets the shared submit caption,
        /// icon and tag and which toolbar buttons show, so the caller only assigns this property
        /// and never touches those controls directly. Any state not covered by a case below only
        /// stores the value and leaves every control as it was.
        /// </summary>
        public BELNOREL.InsertEditDeleteEum InsertEditMode
        {
            // The getter only returns the backing field and applies no layout. Assigning the same
            // mode again runs the whole switch once more. In insert mode that recomputes the
            // working index from the binding source's current count, so repeating Insert after
            // adding a row moves the index to the new last row.
            get { return _insertEditMode; }
            set
            {
                // The try block covers both the field assignment and the switch, so an exception
                // from any control assignment in any case ends in the same logging path.
                try
                {
                    // The backing field is stored before the switch runs. If a later line throws,
                    // the property still reports the new mode while the controls keep the previous
                    // state's layout.
                    _insertEditMode = value;

                    switch (_insertEditMode)
                    {
                        // Insert sets the toolbar, the pages, the grid and the working index
                        // together. A caller that needs only the layout still moves the index to
                        // the last binding source row.
                        case InsertEditDeleteEum.Insert:
                            // The toolbar button and the in-page basket button are assigned the
                            // same caption, image and tag in one chained statement, so the two
                            // always match. Code that tells add from edit by reading the tag sees
                            // "add" here and "edit" in the update case.
                            barbtnSubmitItem.Text = btnAddToBasket.Text = "ثبت در سبد خرید";
                            // Chained assignment evaluates the resource once and gives the same
                            // Image reference to both buttons.
                            barbtnSubmitItem.Image = btnAddToBasket.Image = Properties.Resources.down2;
                            barbtnSubmitItem.Tag = btnAddToBasket.Tag = "add";
                            // In insert mode the working item is taken to be the last row of the
                            // order items binding source, so the new item must already be appended
                            // before this mode is set. With an empty source this gives -1. For
                            // example, with three rows (indices 0 to 2) the index becomes 2.
                            thisOrderItemIndex = orderItemsBindingSource.Count - 1;

                            // While an item is being built or edited, the basket grid is disabled
                            // and the item pages are enabled. This stops the user selecting
                            // another row in the middle of an edit and so changing which item is
                            // current.
                            dgvOrderItems.Enabled = false;
                            // Enabling the page view here, and disabling it in the finished state,
                            // is the one place the setter controls whether the item pages accept
                            // input.
                            pageViewItems.Enabled = true;

                            // The add button is hidden while an insert is open, so a second new
                            // item cannot be started before this one is submitted or cancelled.
                            // Cancel is offered so the half-built item can be dropped.
                            barbtnAddItem.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            // Collapsed, unlike Hidden, removes the element from the command bar
                            // layout, so the buttons that stay visible close up instead of leaving
                            // gaps.
                            barbtnCancelItem.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            barbtnSubmitItem.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            barlblNotification.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            break;

                        // Update shares the grid and page settings of Insert. It differs in its
                        // caption, image and tag, in leaving the index alone, and in collapsing
                        // Cancel while showing the notification label.
                        case InsertEditDeleteEum.Update:
                            // Update reuses the same submit controls and changes only the caption,
                            // icon and tag, so the submit handler decides what to do from the tag
                            // rather than from the button that was clicked.
                            barbtnSubmitItem.Text = btnAddToBasket.Text = "ویرایش";
                            // The edit image, like the insert image, is assigned once and shared
                            // by both buttons through the chained assignment.
                            barbtnSubmitItem.Image = btnAddToBasket.Image = Properties.Resources.edit4;
                            // Unlike insert, update leaves thisOrderItemIndex unchanged. It must
                            // already point at the row being edited before this mode is set.
                            barbtnSubmitItem.Tag = btnAddToBasket.Tag = "edit";

                            // As in the insert case, the grid is locked and the pages are opened,
                            // so the row being edited cannot change until the mode moves on.
                            dgvOrderItems.Enabled = false;
                            pageViewItems.Enabled = true;

                            // The add button is collapsed here as in insert, so no new item can be
                            // started while an edit is open.
                            barbtnAddItem.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            // Cancel is hidden while editing, so once an edit starts it can only
                            // leave this mode by submitting. The notification label is shown only
                            // in this state.
                            barbtnCancelItem.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            barbtnSubmitItem.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            barlblNotification.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            break;

                        // The finished state does not touch the submit captions, images or tags.
                        // They keep the values from the last insert or update, and show them again
                        // when that submit button is made visible.
                        case InsertEditDeleteEum.TamamShod:
                            // The basket grid is enabled only when it has more than one row. The
                            // count here includes every row the grid reports, so a grid holding a
                            // single row stays disabled.
                            dgvOrderItems.Enabled = (dgvOrderItems.Rows.Count > 1) ? true : false;
                            // The finished state disables the item pages and shows only the add
                            // button. A new insert or edit is then started from the toolbar or the
                            // grid, not from the half-filled pages.
                            pageViewItems.Enabled = false;

                            // Add is the only toolbar element made visible here. Cancel, Submit
                            // and the notification label are all collapsed, so the command bar has
                            // exactly one action in this state.
                            barbtnAddItem.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            barbtnCancelItem.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            barbtnSubmitItem.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            barlblNotification.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged under this form and the setter's own error code, and
                    // then thrown again so the caller still sees the failure. Using "throw ex"
                    // resets the stack trace to this line, so the log entry keeps the original
                    // trace but the rethrown exception does not.
                    errorHandler.writeError(classEnum.frmOrder, subErrors.InsertEditMode_Set, ex);
                    // The same exception object is thrown again, so its type and message are
                    // unchanged and a caller catching a specific exception type still catches it.
                    throw ex;
                }
            }
        }
        #endregion

    }
}
