/*
 * Creates the order form's controls, binding sources and table adapters, begins their
 * initialization, binds five grid combo columns to enum types and lays out the main page view and
 * first page, then passes the remaining setup to seven continuation methods.
 */
#region[Using]
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using FarsiLibrary.Win;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls.UI.Localization;
using mChapyar.DataSet;
using System.Data.SqlClient;
using BELNOREL;
using BELNOREL.Misc;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Xml.Serialization;
using BrightIdeasSoftware;
using mChapyar.user_control;
using mChapyar.utilities;
using System.ComponentModel.Design;
using System.Timers;
using System.Web;
using Telerik.WinControls.Data;
#endregion
using BELNOREL.Device.Printers;

using Tot = mChapyar.totals_class;
namespace mChapyar
{
    public partial class frmOrder_new01 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The continuation calls run only after every field here has been assigned, so they depend
        /// on these instances already existing.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn5 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem3 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 1");
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder5 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder4 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.orderDataSet = new mChapyar.orderDataSet();
            this.mainPageView = new Telerik.WinControls.UI.RadPageView();
            this.pageOrderDetails = new Telerik.WinControls.UI.RadPageViewPage();
            this.gpxReqDetails = new System.Windows.Forms.GroupBox();
            this.cmxCustomer = new mChapyar.user_control.ucSelectPerson();
            this.fadpFactorDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.fadpEntryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.cmxAcceptType = new Telerik.WinControls.UI.RadDropDownList();
            this.idNameTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new mChapyar.chapYarDataSet();
            this.txtKeyword = new Telerik.WinControls.UI.RadTextBoxControl();
            this.keywordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtEntryTime = new System.Windows.Forms.MaskedTextBox();
            this.btnNextPhase_Order = new Telerik.WinControls.UI.RadButton();
            this.rlvTags = new Telerik.WinControls.UI.RadListView();
            this.btnAddKeyWord = new Telerik.WinControls.UI.RadButton();
            this.btnSendCompanyToExhibition = new Telerik.WinControls.UI.RadButton();
            this.btnCopyFromTxtOrderItemCaption = new Telerik.WinControls.UI.RadButton();
            this.btnShowAcceptTypes = new Telerik.WinControls.UI.RadButton();
            this.btnSearchPersons = new Telerik.WinControls.UI.RadButton();
            this.nudFactorID = new System.Windows.Forms.NumericUpDown();
            this.rdbIsFactor = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbIsPishFactor = new Telerik.WinControls.UI.RadRadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescriptionInOrder = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOrderPersonTel = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtExhibitiveName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOrderTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.lblAccountForDoneOrders = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lblPersonName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pageItems = new Telerik.WinControls.UI.RadPageViewPage();
            this.radStatusStrip2 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblOverallItemPriceInStatusStrip = new Telerik.WinControls.UI.RadLabelElement();
            this.dgvOrderItems = new Telerik.WinControls.UI.RadGridView();
            this.orderItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pageViewItems = new Telerik.WinControls.UI.RadPageView();
            this.pgPrintParameters = new Telerik.WinControls.UI.RadPageViewPage();
            this.gpxPrintParameters = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucSelectColor2 = new mChapyar.user_control.ucSelectColor();
            this.label70 = new System.Windows.Forms.Label();
            this.ucManageProperty1 = new mChapyar.user_control.ucManageProperty();
            this.ucSelectWidthHeight1 = new mChapyar.user_control.ucSelectWidthHeight();
            this.label69 = new System.Windows.Forms.Label();
            this.farsiTextBox1 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.ucSelectColor1 = new mChapyar.user_control.ucSelectColor();
            this.ucSelectRoo1 = new mChapyar.user_control.ucSelectRoo();
            this.ucSelectPartner1 = new mChapyar.user_control.ucSelectPartner();
            this.ucTextBoxWithButton1 = new mChapyar.user_control.ucTextBoxWithButton();
            this.pgPaper = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmxPaper = new mChapyar.user_control.ucSelectItem();
            this.label43 = new System.Windows.Forms.Label();
            this.btnShowFormPreview = new Telerik.WinControls.UI.RadButton();
            this.label41 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnCalcBestPaperSize = new Telerik.WinControls.UI.RadButton();
            this.cmxProposedSizesForForm = new mChapyar.user_control.ucSelectItem();
            this.txtNumberOfPageInEachForm = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.ucFormCalc1 = new mChapyar.user_control.ucFormCalc();
            this.pageChooseItem = new Telerik.WinControls.UI.RadPageViewPage();
            this.gpxChooseItem = new System.Windows.Forms.GroupBox();
            this.chxHavePartner = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblRemainMetrajMoraba = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblRemainQty = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chxShowAll_kala = new Telerik.WinControls.UI.RadCheckBox();
            this.btnCopyFromTxtOrderTitle = new Telerik.WinControls.UI.RadButton();
            this.btnSearchDevice = new Telerik.WinControls.UI.RadButton();
            this.cmxKala = new Telerik.WinControls.UI.RadDropDownList();
            this.kalaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxStore = new Telerik.WinControls.UI.RadDropDownList();
            this.storeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxDevice = new Telerik.WinControls.UI.RadDropDownList();
            this.deviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.btnPrevPhaseChooseItem = new Telerik.WinControls.UI.RadButton();
            this.btnNextPhase_chooseItem = new Telerik.WinControls.UI.RadButton();
            this.btnSearchStores = new Telerik.WinControls.UI.RadButton();
            this.btnAddKala = new Telerik.WinControls.UI.RadButton();
            this.txtDescriptionInOrderItem = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtFormNumber = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtItemNama = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmxGroupsInKala = new System.Windows.Forms.ComboBox();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.cmxRasteInKala = new System.Windows.Forms.ComboBox();
            this.rasteEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label25 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlPartner = new System.Windows.Forms.Panel();
            this.cmxPartner_kala = new mChapyar.user_control.ucSelectPerson();
            this.txtBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnShowPartner_kala = new Telerik.WinControls.UI.RadButton();
            this.lblOverallBuyPriceInItem = new System.Windows.Forms.Label();
            this.lblBuyPriceInItem = new System.Windows.Forms.Label();
            this.pageRelateFiles = new Telerik.WinControls.UI.RadPageViewPage();
            this.gpxRelateFiles = new System.Windows.Forms.GroupBox();
            this.dgvOrderItemFiles = new Telerik.WinControls.UI.RadGridView();
            this.orderItemFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chxIsChapOne = new Telerik.WinControls.UI.RadCheckBox();
            this.chxIsSendFromEmail = new Telerik.WinControls.UI.RadCheckBox();
            this.txtFileDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtFilePath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.btnPrevPhaseRelatedFiles = new Telerik.WinControls.UI.RadButton();
            this.btnNextPhase_RelateFiles = new Telerik.WinControls.UI.RadButton();
            this.btnAddRelateFile = new Telerik.WinControls.UI.RadButton();
            this.btnOpenFile = new Telerik.WinControls.UI.RadButton();
            this.pageSizeAndOtherSpecific = new Telerik.WinControls.UI.RadPageViewPage();
            this.gpxSizeAndSpecific = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbDoRoo = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbYekRoo = new Telerik.WinControls.UI.RadRadioButton();
            this.lblRelatedDesignInOrderItem = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblYekRooDoRoo = new System.Windows.Forms.Label();
            this.lblGoosheha = new System.Windows.Forms.Label();
            this.cmxGoosheha = new System.Windows.Forms.ComboBox();
            this.gooshehaEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxGhateKala = new System.Windows.Forms.ComboBox();
            this.ghateKalaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.txtHeight = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtQtyInSanad = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblTiraj = new System.Windows.Forms.Label();
            this.txtQtyKala = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtTirajZink = new System.Windows.Forms.Label();
            this.txtMetrajMoraba = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtWidth = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtTiraj = new System.Windows.Forms.Label();
            this.lblTirajZink = new System.Windows.Forms.Label();
            this.lblGhateKala = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblQtyInSanad = new System.Windows.Forms.Label();
            this.lblVahed = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbCM = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbMeter = new Telerik.WinControls.UI.RadRadioButton();
            this.cmxRelatedDesignerInOrderItem = new Telerik.WinControls.UI.RadDropDownList();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxDefaultPaperSizes = new Telerik.WinControls.UI.RadDropDownList();
            this.defaultPaperSizeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnPrevPhaseSize = new Telerik.WinControls.UI.RadButton();
            this.btnSearchUserInItem = new Telerik.WinControls.UI.RadButton();
            this.btnAddGhateKala = new Telerik.WinControls.UI.RadButton();
            this.btnNextPhase_sizesAndOther = new Telerik.WinControls.UI.RadButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtItemDiscountPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtItemDiscount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.txtOverallPriceInOrderItem = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtVahedPriceInOrderItem = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblPriceCalcType = new System.Windows.Forms.Label();
            this.lblFormulaInKala = new System.Windows.Forms.Label();
            this.lblVahedPriceShow = new System.Windows.Forms.Label();
            this.chxRoundToOneMeter = new Telerik.WinControls.UI.RadCheckBox();
            this.chxHaveDesign = new Telerik.WinControls.UI.RadCheckBox();
            this.chxRelateToJeld = new Telerik.WinControls.UI.RadCheckBox();
            this.pageRelateDesign = new Telerik.WinControls.UI.RadPageViewPage();
            this.gpxRelateDesign = new System.Windows.Forms.GroupBox();
            this.fadpDeliveryDateInRelateDesign = new FarsiLibrary.Win.Controls.FADatePicker();
            this.txtOverallPriceInRelateDesign = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtVahedPriceInRelateDesign = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDeliveryHourInRelateDesign = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtDesignTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtHeightInRelateDesign = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtQtyInRelateDesign = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtWidthInRelateDesign = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtDescriptionInRelateDesign = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.lblRelateDesignerInRelatedDesign = new System.Windows.Forms.Label();
            this.rdbMInRelateDesign = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbCMInRelateDesign = new Telerik.WinControls.UI.RadRadioButton();
            this.cmxDefaultPaperSizesInRelateDesign = new Telerik.WinControls.UI.RadDropDownList();
            this.defaultPaperSizesBindingSources1 = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet1 = new mChapyar.chapYarDataSet();
            this.cmxRelateDesignerInRelatedDesign = new Telerik.WinControls.UI.RadDropDownList();
            this.usersBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.btnPrevPhaseRelatedDesign = new Telerik.WinControls.UI.RadButton();
            this.btnCopyFromTxtOrderItemCaptionInRelatedDesign = new Telerik.WinControls.UI.RadButton();
            this.btnSearchUsers = new Telerik.WinControls.UI.RadButton();
            this.btnNextPhase_RelateDesign = new Telerik.WinControls.UI.RadButton();
            this.pageRelateServices = new Telerik.WinControls.UI.RadPageViewPage();
            this.ucManageRefServices1 = new mChapyar.user_control.ucManageRefServices();
            this.pagePriceCalc = new Telerik.WinControls.UI.RadPageViewPage();
            this.gpxPriceCalc = new System.Windows.Forms.GroupBox();
            this.fadpDeliveryDateInItem = new FarsiLibrary.Win.Controls.FADatePicker();
            this.lblDeliveryDateInKala = new System.Windows.Forms.Label();
            this.txtDeliveryHourInItem = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblHourInKala = new System.Windows.Forms.Label();
            this.txtOverallItemPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallKalaPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallDesignPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtOverallServicesPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.lblOverallDesignPrice = new System.Windows.Forms.Label();
            this.lblOverallServicesPrice = new System.Windows.Forms.Label();
            this.btnConfirmAndNextPhase_priceCalc = new Telerik.WinControls.UI.RadButton();
            this.btnNextPhase_priceCalc = new Telerik.WinControls.UI.RadButton();
            this.btnRefresh_OrderItem = new Telerik.WinControls.UI.RadButton();
            this.btnAddToBasket = new Telerik.WinControls.UI.RadButton();
            this.pageOrderServices = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblVahedInOrderServices = new System.Windows.Forms.Label();
            this.chxHavePartnerInOverallServices = new System.Windows.Forms.CheckBox();
            this.lblBuyPriceInOrderService = new System.Windows.Forms.Label();
            this.chxShowAll_orderService = new Telerik.WinControls.UI.RadCheckBox();
            this.cmxServicesInOverallService = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.serviceBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet2 = new mChapyar.chapYarDataSet();
            this.dgvServicesInOverallService = new Telerik.WinControls.UI.RadGridView();
            this.orderItemServicesClassBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.txtDescriptionInOverallService = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtOverallPriceInOverallService = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtVahedPercentInOverallService = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtVahedPriceInOverallService = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblVahedPercentInOverallServices = new System.Windows.Forms.Label();
            this.lblFormulaInOverallService = new System.Windows.Forms.Label();
            this.lblVahedPriceInOverallServices = new System.Windows.Forms.Label();
            this.txtQtyInOverallService = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblQtyInOverallServices = new System.Windows.Forms.Label();
            this.cmxGroupsInOverallService = new System.Windows.Forms.ComboBox();
            this.groupsBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.label65 = new System.Windows.Forms.Label();
            this.cmxRasteInOverallService = new System.Windows.Forms.ComboBox();
            this.rasteEnumManagerBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.lblPriceCalcTypeInOverallServices = new System.Windows.Forms.Label();
            this.pnlHavePartnerInOverallServices = new System.Windows.Forms.Panel();
            this.cmxPartnerInOverallServices = new mChapyar.user_control.ucSelectPerson();
            this.btnShowPartnerInOverallServices = new Telerik.WinControls.UI.RadButton();
            this.txtBuyPriceInOverallServices = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOverallBuyPriceInOrderService = new System.Windows.Forms.Label();
            this.txtOverallBuyPriceInOverallServices = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnPrevPhaseRelatedOrderServices = new Telerik.WinControls.UI.RadButton();
            this.btnNextPhaseInOverallService = new Telerik.WinControls.UI.RadButton();
            this.btnSearchServicesInOverallServices = new Telerik.WinControls.UI.RadButton();
            this.btnAddServiceInOverallService = new Telerik.WinControls.UI.RadButton();
            this.pageConfirm = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtOverallDiscountPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.cmxRoundUntil = new Telerik.WinControls.UI.RadDropDownList();
            this.chxPrintGardeshKar = new Telerik.WinControls.UI.RadCheckBox();
            this.chxConsiderTaxAsHazine = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.txtOverallOrderPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtKasr100 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtOverallOrderServicesPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOverallOrderservicesPrice = new System.Windows.Forms.Label();
            this.txtOverallItemsPrices = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtDiscount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAvarezPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblAvarez = new System.Windows.Forms.Label();
            this.txtVatPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtAvarezPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblVat = new System.Windows.Forms.Label();
            this.txtVatPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtEzafatPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.lblAvarezPercent = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.lblVatPercent = new System.Windows.Forms.Label();
            this.btnRefresh_Order = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cmxDeliveryType = new Telerik.WinControls.UI.RadDropDownList();
            this.idNameTableBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label27 = new System.Windows.Forms.Label();
            this.chxTransfeeItSelf = new Telerik.WinControls.UI.RadCheckBox();
            this.txtDeliveryAddress = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblDeliveryAddress = new System.Windows.Forms.Label();
            this.txtdeliverymoreDetails = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtDeliveryTel = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtDeliveryName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.btnShowDeliveryTypes = new Telerik.WinControls.UI.RadButton();
            this.groupsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.serviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.personBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet1 = new mChapyar.orderDataSet();
            this.personBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.personBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.cmsOrderItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiEditOrderItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteOrderItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageRenderer1 = new BrightIdeasSoftware.ImageRenderer();
            this.groupsTableAdapter = new mChapyar.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.kalaTableAdapter = new mChapyar.chapYarDataSetTableAdapters.kalaTableAdapter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.defaultPaperSizeTableAdapter = new mChapyar.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter();
            this.serviceTableAdapter = new mChapyar.chapYarDataSetTableAdapters.serviceTableAdapter();
            this.ghateKalaTableAdapter = new mChapyar.chapYarDataSetTableAdapters.ghateKalaTableAdapter();
            this.usersTableAdapter = new mChapyar.chapYarDataSetTableAdapters.usersTableAdapter();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.storeTableAdapter = new mChapyar.chapYarDataSetTableAdapters.storeTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.deviceTableAdapter = new mChapyar.chapYarDataSetTableAdapters.deviceTableAdapter();
            this.keywordTableAdapter = new mChapyar.chapYarDataSetTableAdapters.keywordTableAdapter();
            this.lblFormColor = new System.Windows.Forms.Label();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblOverallOrderPriceInStatusStrip = new Telerik.WinControls.UI.RadLabelElement();
            this.idNameTableTableAdapter = new mChapyar.chapYarDataSetTableAdapters.idNameTableTableAdapter();
            this.label73 = new System.Windows.Forms.Label();
            this.farsiTextBox5 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.farsiTextBox6 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.btnHelp1 = new mChapyar.user_control.btnHelp();
            this.personCompactTableAdapter1 = new mChapyar.orderDataSetTableAdapters.PersonCompactTableAdapter();
            this.personBindingSource4 = new System.Windows.Forms.BindingSource(this.components);
            this.rasteEnumManagerBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.orderItemServicesBindingSource = new System.Windows.Forms.BindingSource(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPageView)).BeginInit();
            this.mainPageView.SuspendLayout();
            this.pageOrderDetails.SuspendLayout();
            this.gpxReqDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxAcceptType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keywordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_Order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKeyWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendCompanyToExhibition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderItemCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAcceptTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactorID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIsFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIsPishFactor)).BeginInit();
            this.pageItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewItems)).BeginInit();
            this.pageViewItems.SuspendLayout();
            this.pgPrintParameters.SuspendLayout();
            this.gpxPrintParameters.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pgPaper.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowFormPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalcBestPaperSize)).BeginInit();
            this.pageChooseItem.SuspendLayout();
            this.gpxChooseItem.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevPhaseChooseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_chooseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteEnumManagerBindingSource)).BeginInit();
            this.pnlPartner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPartner_kala)).BeginInit();
            this.pageRelateFiles.SuspendLayout();
            this.gpxRelateFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItemFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItemFiles.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemFileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsChapOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsSendFromEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevPhaseRelatedFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_RelateFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddRelateFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenFile)).BeginInit();
            this.pageSizeAndOtherSpecific.SuspendLayout();
            this.gpxSizeAndSpecific.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDoRoo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbYekRoo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gooshehaEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghateKalaBindingSource)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRelatedDesignerInOrderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultPaperSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPaperSizeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevPhaseSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchUserInItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddGhateKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_sizesAndOther)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxRoundToOneMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxHaveDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxRelateToJeld)).BeginInit();
            this.pageRelateDesign.SuspendLayout();
            this.gpxRelateDesign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMInRelateDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCMInRelateDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultPaperSizesInRelateDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPaperSizesBindingSources1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRelateDesignerInRelatedDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevPhaseRelatedDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderItemCaptionInRelatedDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_RelateDesign)).BeginInit();
            this.pageRelateServices.SuspendLayout();
            this.pagePriceCalc.SuspendLayout();
            this.gpxPriceCalc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnConfirmAndNextPhase_priceCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_priceCalc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh_OrderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToBasket)).BeginInit();
            this.pageOrderServices.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll_orderService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxServicesInOverallService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxServicesInOverallService.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxServicesInOverallService.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServicesInOverallService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServicesInOverallService.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesClassBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteEnumManagerBindingSource2)).BeginInit();
            this.pnlHavePartnerInOverallServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPartnerInOverallServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevPhaseRelatedOrderServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhaseInOverallService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchServicesInOverallServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddServiceInOverallService)).BeginInit();
            this.pageConfirm.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRoundUntil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintGardeshKar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxConsiderTaxAsHazine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh_Order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDeliveryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTransfeeItSelf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowDeliveryTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource3)).BeginInit();
            this.cmsOrderItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteEnumManagerBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            this.enumBinder1.Source = typeof(mChapyar.database_classes.orderTypeEnum);

            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(mChapyar.database_classes.orderTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "ORDER_TYPE";
            gridViewComboBoxColumn1.HeaderText = "ORDER_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "ORDER_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(mChapyar.database_classes.orderStatusEnum);

            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(mChapyar.database_classes.orderStatusEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "STATUS";
            gridViewComboBoxColumn2.HeaderText = "STATUS";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "STATUS";
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn2;
            // 
            // enumBinder5
            // 
            this.enumBinder5.Source = typeof(mChapyar.utils_class.refTypeEnum);

            gridViewComboBoxColumn5.DataSource = this.enumBinder5;
            gridViewComboBoxColumn5.DataType = typeof(mChapyar.utils_class.refTypeEnum);
            gridViewComboBoxColumn5.DisplayMember = "Description";
            gridViewComboBoxColumn5.FieldName = "REF_TYPE";
            gridViewComboBoxColumn5.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn5.IsAutoGenerated = true;
            gridViewComboBoxColumn5.Name = "REF_TYPE";
            gridViewComboBoxColumn5.ValueMember = "Value";
            this.enumBinder5.Target = gridViewComboBoxColumn5;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(mChapyar.database_classes.groupTypeEnum);

            gridViewComboBoxColumn3.DataSource = this.enumBinder3;
            gridViewComboBoxColumn3.DataType = typeof(mChapyar.database_classes.groupTypeEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "GROUP_TYPE";
            gridViewComboBoxColumn3.HeaderText = "GROUP_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "GROUP_TYPE";
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn3;
            // 
            // enumBinder4
            // 
            this.enumBinder4.Source = typeof(mChapyar.utils_class.rasteEnum);

            gridViewComboBoxColumn4.DataSource = this.enumBinder4;
            gridViewComboBoxColumn4.DataType = typeof(mChapyar.utils_class.rasteEnum);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.FieldName = "RASTE";
            gridViewComboBoxColumn4.HeaderText = "RASTE";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.Name = "RASTE";
            gridViewComboBoxColumn4.ValueMember = "Value";
            this.enumBinder4.Target = gridViewComboBoxColumn4;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mainPageView
            // 
            this.mainPageView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mainPageView.Controls.Add(this.pageOrderDetails);
            this.mainPageView.Controls.Add(this.pageItems);
            this.mainPageView.Controls.Add(this.pageOrderServices);
            this.mainPageView.Controls.Add(this.pageConfirm);
            this.mainPageView.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mainPageView.Location = new System.Drawing.Point(12, 12);
            this.mainPageView.Name = "mainPageView";
            this.mainPageView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainPageView.SelectedPage = this.pageItems;
            this.mainPageView.Size = new System.Drawing.Size(784, 530);
            this.mainPageView.TabIndex = 0;
            this.mainPageView.Text = "radPageView1";
            this.mainPageView.ThemeName = "Windows8";

            this.mainPageView.SelectedPageChanged += new System.EventHandler(this.mainPageView_SelectedPageChanged);
            //-------------------
            ((RadPageViewStripElement)this.mainPageView.GetChildAt(0)).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
            ((RadPageViewStripElement)this.mainPageView.GetChildAt(0)).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Near;
            ((RadPageViewStripElement)this.mainPageView.GetChildAt(0)).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.None;
            ((RadPageViewStripElement)this.mainPageView.GetChildAt(0)).StripAlignment = Telerik.WinControls.UI.StripViewAlignment.Top;
            ((RadPageViewStripElement)this.mainPageView.GetChildAt(0)).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualHeight;
            // 
            // pageOrderDetails
            // 
            this.pageOrderDetails.Controls.Add(this.gpxReqDetails);
            this.pageOrderDetails.ItemSize = new System.Drawing.SizeF(104F, 27F);
            this.pageOrderDetails.Location = new System.Drawing.Point(10, 36);
            this.pageOrderDetails.Name = "pageOrderDetails";
            this.pageOrderDetails.Size = new System.Drawing.Size(763, 483);
            this.pageOrderDetails.Text = "مشخصات سفارش";
            // 
            // gpxReqDetails
            // 
            this.gpxReqDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxReqDetails.Controls.Add(this.cmxCustomer);
            this.gpxReqDetails.Controls.Add(this.fadpFactorDate);
            this.gpxReqDetails.Controls.Add(this.fadpEntryDate);
            this.gpxReqDetails.Controls.Add(this.cmxAcceptType);
            this.gpxReqDetails.Controls.Add(this.txtKeyword);
            this.gpxReqDetails.Controls.Add(this.txtEntryTime);
            this.gpxReqDetails.Controls.Add(this.btnNextPhase_Order);
            this.gpxReqDetails.Controls.Add(this.rlvTags);
            this.gpxReqDetails.Controls.Add(this.btnAddKeyWord);
            this.gpxReqDetails.Controls.Add(this.btnSendCompanyToExhibition);
            this.gpxReqDetails.Controls.Add(this.btnCopyFromTxtOrderItemCaption);
            this.gpxReqDetails.Controls.Add(this.btnShowAcceptTypes);
            this.gpxReqDetails.Controls.Add(this.btnSearchPersons);
            this.gpxReqDetails.Controls.Add(this.nudFactorID);
            this.gpxReqDetails.Controls.Add(this.rdbIsFactor);
            this.gpxReqDetails.Controls.Add(this.rdbIsPishFactor);
            this.gpxReqDetails.Controls.Add(this.label3);
            this.gpxReqDetails.Controls.Add(this.txtDescriptionInOrder);
            this.gpxReqDetails.Controls.Add(this.txtOrderPersonTel);
            this.gpxReqDetails.Controls.Add(this.txtExhibitiveName);
            this.gpxReqDetails.Controls.Add(this.txtOrderTitle);
            this.gpxReqDetails.Controls.Add(this.label61);
            this.gpxReqDetails.Controls.Add(this.lblAccountForDoneOrders);
            this.gpxReqDetails.Controls.Add(this.lblAccount);
            this.gpxReqDetails.Controls.Add(this.label60);
            this.gpxReqDetails.Controls.Add(this.lblPersonName);
            this.gpxReqDetails.Controls.Add(this.label5);
            this.gpxReqDetails.Controls.Add(this.label57);
            this.gpxReqDetails.Controls.Add(this.label8);
            this.gpxReqDetails.Controls.Add(this.label4);
            this.gpxReqDetails.Controls.Add(this.label59);
            this.gpxReqDetails.Controls.Add(this.label7);
            this.gpxReqDetails.Controls.Add(this.label16);
            this.gpxReqDetails.Controls.Add(this.label2);
            this.gpxReqDetails.Controls.Add(this.label19);
            this.gpxReqDetails.Controls.Add(this.label1);
            this.gpxReqDetails.Location = new System.Drawing.Point(3, 3);
            this.gpxReqDetails.Name = "gpxReqDetails";
            this.gpxReqDetails.Size = new System.Drawing.Size(735, 466);
            this.gpxReqDetails.TabIndex = 0;
            this.gpxReqDetails.TabStop = false;
            // 
            // cmxCustomer
            // 
            this.cmxCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxCustomer.IsPartnerChecked = false;
            this.cmxCustomer.Location = new System.Drawing.Point(75, 72);
            this.cmxCustomer.Name = "cmxCustomer";
            this.cmxCustomer.PartnerCatpion = "واسط";
            this.cmxCustomer.partnerEffect = false;
            this.cmxCustomer.PartnerWidth = 50;
            this.cmxCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxCustomer.SelectedInt = -1;
            this.cmxCustomer.SelectedValue = null;
            this.cmxCustomer.ShowColumnChooser = false;
            this.cmxCustomer.ShowPartner = false;
            this.cmxCustomer.ShowSearch = false;
            this.cmxCustomer.Size = new System.Drawing.Size(571, 20);
            this.cmxCustomer.TabIndex = 23;
            // 
            // fadpFactorDate
            // 
            this.fadpFactorDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpFactorDate.Location = new System.Drawing.Point(75, 149);
            this.fadpFactorDate.Name = "fadpFactorDate";
            this.fadpFactorDate.Size = new System.Drawing.Size(153, 20);
            this.fadpFactorDate.TabIndex = 13;
            this.fadpFactorDate.Theme = ((FarsiLibrary.Win.Enums.ThemeTypes)(3));
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpEntryDate.Location = new System.Drawing.Point(493, 149);
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.Size = new System.Drawing.Size(153, 20);
            this.fadpEntryDate.TabIndex = 10;
            this.fadpEntryDate.Theme = ((FarsiLibrary.Win.Enums.ThemeTypes)(3));
            // 
            // cmxAcceptType
            // 
            this.cmxAcceptType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxAcceptType.AutoCompleteDisplayMember = "name";
            this.cmxAcceptType.AutoCompleteValueMember = "id";
            this.cmxAcceptType.DataSource = this.idNameTableBindingSource;
            this.cmxAcceptType.DisplayMember = "name";
            this.cmxAcceptType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxAcceptType.Location = new System.Drawing.Point(489, 20);
            this.cmxAcceptType.Name = "cmxAcceptType";
            this.cmxAcceptType.Size = new System.Drawing.Size(157, 19);
            this.cmxAcceptType.TabIndex = 0;
            this.cmxAcceptType.Text = "انتخاب کنید";
            this.cmxAcceptType.ValueMember = "id";
            // 
            // idNameTableBindingSource
            // 
            this.idNameTableBindingSource.DataMember = "idNameTable";
            this.idNameTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeyword.AutoCompleteDataSource = this.keywordBindingSource;
            this.txtKeyword.AutoCompleteDisplayMember = "keyword";
            this.txtKeyword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtKeyword.Location = new System.Drawing.Point(489, 306);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(157, 20);
            this.txtKeyword.TabIndex = 18;
            this.txtKeyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyword_KeyPress);
            // 
            // keywordBindingSource
            // 
            this.keywordBindingSource.DataMember = "keyword";
            this.keywordBindingSource.DataSource = this.chapYarDataSet;
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEntryTime.Location = new System.Drawing.Point(393, 148);
            this.txtEntryTime.Mask = "00:00";
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Size = new System.Drawing.Size(90, 20);
            this.txtEntryTime.TabIndex = 11;
            this.txtEntryTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // btnNextPhase_Order
            // 
            this.btnNextPhase_Order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_Order.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_Order.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhase_Order.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_Order.Location = new System.Drawing.Point(572, 435);
            this.btnNextPhase_Order.Name = "btnNextPhase_Order";
            this.btnNextPhase_Order.Size = new System.Drawing.Size(74, 25);
            this.btnNextPhase_Order.TabIndex = 22;
            this.btnNextPhase_Order.Text = "مرحله بعد";
            this.btnNextPhase_Order.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_Order, "مرحله بعد: آیتم\u200Cهای سفارش\r\npage up");

            this.btnNextPhase_Order.Click += new System.EventHandler(this.btnNextPhase_Order_Click);


            // 
            // rlvTags
            // 
            this.rlvTags.AllowEdit = false;
            this.rlvTags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rlvTags.FullRowSelect = false;
            listViewDataItem3.Image = global::mChapyar.Properties.Resources.tag1;
            listViewDataItem3.Text = "ListViewItem 1";
            this.rlvTags.Items.AddRange(new Telerik.WinControls.UI.ListViewDataItem[] {
            listViewDataItem3});
            this.rlvTags.ItemSize = new System.Drawing.Size(64, 64);
            this.rlvTags.Location = new System.Drawing.Point(32, 332);
            this.rlvTags.Name = "rlvTags";
            this.rlvTags.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rlvTags.Size = new System.Drawing.Size(614, 68);
            this.rlvTags.TabIndex = 20;
            this.rlvTags.Text = "radListView1";
            this.rlvTags.ViewType = Telerik.WinControls.UI.ListViewType.IconsView;
            // 
            // btnAddKeyWord
            // 
            this.btnAddKeyWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddKeyWord.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddKeyWord.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddKeyWord.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddKeyWord.Location = new System.Drawing.Point(454, 306);
            this.btnAddKeyWord.Name = "btnAddKeyWord";
            this.btnAddKeyWord.Size = new System.Drawing.Size(29, 20);
            this.btnAddKeyWord.TabIndex = 19;
            this.btnAddKeyWord.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddKeyWord.Click += new System.EventHandler(this.btnAddKeyWord_Click);
            // 
            // btnSendCompanyToExhibition
            // 
            this.btnSendCompanyToExhibition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendCompanyToExhibition.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendCompanyToExhibition.Image = global::mChapyar.Properties.Resources.company3;
            this.btnSendCompanyToExhibition.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendCompanyToExhibition.Location = new System.Drawing.Point(350, 123);
            this.btnSendCompanyToExhibition.Name = "btnSendCompanyToExhibition";
            this.btnSendCompanyToExhibition.Size = new System.Drawing.Size(37, 20);
            this.btnSendCompanyToExhibition.TabIndex = 7;
            this.btnSendCompanyToExhibition.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnSendCompanyToExhibition, "نام سازمان بجای نام نمایشی آورده شود");
            this.btnSendCompanyToExhibition.Click += new System.EventHandler(this.btnSendCompanyToExhibition_Click);
            // 
            // btnCopyFromTxtOrderItemCaption
            // 
            this.btnCopyFromTxtOrderItemCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}
