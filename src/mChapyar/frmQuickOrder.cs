/*
 * Builds a right-to-left order form with three docked group boxes and data-bound drop-downs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mChapyar.Properties;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Data;

namespace mChapyar
{
    public partial class frmQuickOrder : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Layout and initialization stay suspended until every property and event handler is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn31 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn32 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn33 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn34 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn35 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn36 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn37 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn38 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn4 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn13 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn14 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn15 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn16 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn17 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn18 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn19 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn20 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn21 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn39 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn22 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn40 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn41 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn42 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn43 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn44 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor2 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem8 = new Telerik.WinControls.UI.RadListDataItem();
            this.gpxKalaAndService = new System.Windows.Forms.GroupBox();
            this.chxHavePartner = new System.Windows.Forms.CheckBox();
            this.txtItemDiscountPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnCopyOrderCaption = new Telerik.WinControls.UI.RadButton();
            this.txtItemDiscount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.btnShowBasket = new Telerik.WinControls.UI.RadButton();
            this.btnAddToBasket = new Telerik.WinControls.UI.RadButton();
            this.btnAddDesign = new Telerik.WinControls.UI.RadButton();
            this.btnAddServices = new Telerik.WinControls.UI.RadButton();
            this.lblFileCount = new System.Windows.Forms.Label();
            this.lblOverallKalaPrice = new System.Windows.Forms.Label();
            this.lblDesignPrice = new System.Windows.Forms.Label();
            this.lblServicePrice = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnOrderItemMoreDetails = new Telerik.WinControls.UI.RadButton();
            this.btnAddFiles = new Telerik.WinControls.UI.RadButton();
            this.txtItemCaption = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblDesignPriceShow = new System.Windows.Forms.Label();
            this.btnEditItem = new Telerik.WinControls.UI.RadButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOverallPriceInOrderItem = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtVahedPriceInOrderItem = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblVahedPriceShow = new System.Windows.Forms.Label();
            this.lblPriceCalcType = new System.Windows.Forms.Label();
            this.lblFormulaInKala = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHeight = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtQtyKala = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtMetrajMoraba = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtWidth = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lblVahed = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chxRoundToOneMeter = new Telerik.WinControls.UI.RadCheckBox();
            this.rdbCM = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbMeter = new Telerik.WinControls.UI.RadRadioButton();
            this.gpxKalaRemain = new System.Windows.Forms.GroupBox();
            this.lblRemainMetrajMoraba = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblRemainQty = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chxShowAll_kala = new Telerik.WinControls.UI.RadCheckBox();
            this.btnSearchDevice = new Telerik.WinControls.UI.RadButton();
            this.cmxGroupsInKala = new Telerik.WinControls.UI.RadDropDownList();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.cmxRasteInKala = new Telerik.WinControls.UI.RadDropDownList();
            this.rasteTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxKala = new Telerik.WinControls.UI.RadDropDownList();
            this.kalaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxStore = new Telerik.WinControls.UI.RadDropDownList();
            this.storeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxDevice = new Telerik.WinControls.UI.RadDropDownList();
            this.deviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.btnSearchStores = new Telerik.WinControls.UI.RadButton();
            this.btnSearchKala = new Telerik.WinControls.UI.RadButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlPartner = new System.Windows.Forms.Panel();
            this.btnShowPertner = new Telerik.WinControls.UI.RadButton();
            this.btnPartnerDetail = new Telerik.WinControls.UI.RadButton();
            this.cmxPartner = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.personBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet1 = new BELNOREL.ChapyarBT.orderDataSet();
            this.gpxMainInfo = new System.Windows.Forms.GroupBox();
            this.chxPishFactor = new System.Windows.Forms.CheckBox();
            this.lblWait_cmxPerson = new System.Windows.Forms.Label();
            this.btnSearchPersons = new Telerik.WinControls.UI.RadButton();
            this.txtOrderPersonTel = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtExhibitiveName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnSendCompanyToExhibition = new Telerik.WinControls.UI.RadButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.nudFactorID = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEntryTime = new System.Windows.Forms.MaskedTextBox();
            this.fadpEntryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.lblMandeHesabKarhayeTamamShode = new System.Windows.Forms.Label();
            this.lblAccountForDoneOrders = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOrderTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmxAcceptType = new Telerik.WinControls.UI.RadDropDownList();
            this.idNameTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnShowAcceptTypes = new Telerik.WinControls.UI.RadButton();
            this.label19 = new System.Windows.Forms.Label();
            this.cmxPerson = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.gpxDeliveryAndConfirm = new System.Windows.Forms.GroupBox();
            this.btnSubmit_main = new Telerik.WinControls.UI.RadSplitButton();
            this.btnPreview = new Telerik.WinControls.UI.RadMenuItem();
            this.btnSubmit = new Telerik.WinControls.UI.RadMenuItem();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.txtAvarezPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblAvarez = new System.Windows.Forms.Label();
            this.txtVatPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtAvarezPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblVat = new System.Windows.Forms.Label();
            this.txtVatPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOrderServicePrice = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.cmxRoundUntil = new Telerik.WinControls.UI.RadDropDownList();
            this.chxPrintGardeshKar = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.btnDeliveryDetails = new Telerik.WinControls.UI.RadButton();
            this.btnAddOrderServices = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.txtOverallOrderPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtKasr100 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtOverallDiscountPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtDiscount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnShowDeliveryTypes = new Telerik.WinControls.UI.RadButton();
            this.label17 = new System.Windows.Forms.Label();
            this.lblAvarezPercent = new System.Windows.Forms.Label();
            this.cmxDeliveryType = new Telerik.WinControls.UI.RadDropDownList();
            this.idNameTableBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet1 = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.lblVatPercent = new System.Windows.Forms.Label();
            this.personTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            this.idNameTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.kalaTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter();
            this.storeTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter();
            this.deviceTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.loadDataSets = new System.ComponentModel.BackgroundWorker();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.usersTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter();
            this.rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.gpxKalaAndService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyOrderCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOrderItemMoreDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditItem)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxRoundToOneMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMeter)).BeginInit();
            this.gpxKalaRemain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroupsInKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRasteInKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchKala)).BeginInit();
            this.pnlPartner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPertner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPartnerDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).BeginInit();
            this.gpxMainInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendCompanyToExhibition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactorID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxAcceptType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAcceptTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.gpxDeliveryAndConfirm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit_main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRoundUntil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintGardeshKar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeliveryDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddOrderServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowDeliveryTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDeliveryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gpxKalaAndService
            // 
            this.gpxKalaAndService.Controls.Add(this.chxHavePartner);
            this.gpxKalaAndService.Controls.Add(this.txtItemDiscountPercent);
            this.gpxKalaAndService.Controls.Add(this.btnCopyOrderCaption);
            this.gpxKalaAndService.Controls.Add(this.txtItemDiscount);
            this.gpxKalaAndService.Controls.Add(this.label20);
            this.gpxKalaAndService.Controls.Add(this.label28);
            this.gpxKalaAndService.Controls.Add(this.btnShowBasket);
            this.gpxKalaAndService.Controls.Add(this.btnAddToBasket);
            this.gpxKalaAndService.Controls.Add(this.btnAddDesign);
            this.gpxKalaAndService.Controls.Add(this.btnAddServices);
            this.gpxKalaAndService.Controls.Add(this.lblFileCount);
            this.gpxKalaAndService.Controls.Add(this.lblOverallKalaPrice);
            this.gpxKalaAndService.Controls.Add(this.lblDesignPrice);
            this.gpxKalaAndService.Controls.Add(this.lblServicePrice);
            this.gpxKalaAndService.Controls.Add(this.label8);
            this.gpxKalaAndService.Controls.Add(this.btnOrderItemMoreDetails);
            this.gpxKalaAndService.Controls.Add(this.btnAddFiles);
            this.gpxKalaAndService.Controls.Add(this.txtItemCaption);
            this.gpxKalaAndService.Controls.Add(this.label12);
            this.gpxKalaAndService.Controls.Add(this.label23);
            this.gpxKalaAndService.Controls.Add(this.lblDesignPriceShow);
            this.gpxKalaAndService.Controls.Add(this.btnEditItem);
            this.gpxKalaAndService.Controls.Add(this.label3);
            this.gpxKalaAndService.Controls.Add(this.txtOverallPriceInOrderItem);
            this.gpxKalaAndService.Controls.Add(this.label18);
            this.gpxKalaAndService.Controls.Add(this.txtVahedPriceInOrderItem);
            this.gpxKalaAndService.Controls.Add(this.lblVahedPriceShow);
            this.gpxKalaAndService.Controls.Add(this.lblPriceCalcType);
            this.gpxKalaAndService.Controls.Add(this.lblFormulaInKala);
            this.gpxKalaAndService.Controls.Add(this.label14);
            this.gpxKalaAndService.Controls.Add(this.txtHeight);
            this.gpxKalaAndService.Controls.Add(this.label40);
            this.gpxKalaAndService.Controls.Add(this.label13);
            this.gpxKalaAndService.Controls.Add(this.txtQtyKala);
            this.gpxKalaAndService.Controls.Add(this.txtMetrajMoraba);
            this.gpxKalaAndService.Controls.Add(this.txtWidth);
            this.gpxKalaAndService.Controls.Add(this.label15);
            this.gpxKalaAndService.Controls.Add(this.lblVahed);
            this.gpxKalaAndService.Controls.Add(this.panel2);
            this.gpxKalaAndService.Controls.Add(this.gpxKalaRemain);
            this.gpxKalaAndService.Controls.Add(this.chxShowAll_kala);
            this.gpxKalaAndService.Controls.Add(this.btnSearchDevice);
            this.gpxKalaAndService.Controls.Add(this.cmxGroupsInKala);
            this.gpxKalaAndService.Controls.Add(this.cmxRasteInKala);
            this.gpxKalaAndService.Controls.Add(this.cmxKala);
            this.gpxKalaAndService.Controls.Add(this.cmxStore);
            this.gpxKalaAndService.Controls.Add(this.cmxDevice);
            this.gpxKalaAndService.Controls.Add(this.lblDeviceName);
            this.gpxKalaAndService.Controls.Add(this.btnSearchStores);
            this.gpxKalaAndService.Controls.Add(this.btnSearchKala);
            this.gpxKalaAndService.Controls.Add(this.label10);
            this.gpxKalaAndService.Controls.Add(this.label25);
            this.gpxKalaAndService.Controls.Add(this.label21);
            this.gpxKalaAndService.Controls.Add(this.label9);
            this.gpxKalaAndService.Controls.Add(this.pnlPartner);
            this.gpxKalaAndService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxKalaAndService.Location = new System.Drawing.Point(0, 137);
            this.gpxKalaAndService.Name = "gpxKalaAndService";
            this.gpxKalaAndService.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxKalaAndService.Size = new System.Drawing.Size(768, 297);
            this.gpxKalaAndService.TabIndex = 1;
            this.gpxKalaAndService.TabStop = false;
            this.gpxKalaAndService.Text = "کالا و خدمت";
            // 
            // chxHavePartner
            // 
            this.chxHavePartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxHavePartner.AutoSize = true;
            this.chxHavePartner.Enabled = false;
            this.chxHavePartner.Location = new System.Drawing.Point(680, 121);
            this.chxHavePartner.Name = "chxHavePartner";
            this.chxHavePartner.Size = new System.Drawing.Size(57, 17);
            this.chxHavePartner.TabIndex = 12;
            this.chxHavePartner.Text = "واسط:";
            this.chxHavePartner.UseVisualStyleBackColor = true;
            this.chxHavePartner.CheckedChanged += new System.EventHandler(this.chxHavePartner_CheckedChanged);
            // 
            // txtItemDiscountPercent
            // 
            this.txtItemDiscountPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemDiscountPercent.ALLOW_NEGATIVE = false;
            this.txtItemDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDiscountPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemDiscountPercent.Location = new System.Drawing.Point(325, 196);
            this.txtItemDiscountPercent.MaxScaleDigits = 4;
            this.txtItemDiscountPercent.MONEY = true;
            this.txtItemDiscountPercent.Name = "txtItemDiscountPercent";
            this.txtItemDiscountPercent.NUMERIC = true;
            this.txtItemDiscountPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtItemDiscountPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDiscountPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtItemDiscountPercent.Size = new System.Drawing.Size(33, 20);
            this.txtItemDiscountPercent.TabIndex = 22;
            this.txtItemDiscountPercent.Tag = "itemDiscountPercent";
            this.txtItemDiscountPercent.Text = "0";
            this.toolTip1.SetToolTip(this.txtItemDiscountPercent, "درصد تخفیف را در این مکان وارد کنید - این درصد تخفیف برای همین آیتم در نظر گرفته می\u200Cشود.");
            this.txtItemDiscountPercent.TextChanged += new System.EventHandler(this.txtsInItem_TextChange);
            // 
            // btnCopyOrderCaption
            // 
            this.btnCopyOrderCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyOrderCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyOrderCaption.Image = global::mChapyar.Properties.Resources.paste1;
            this.btnCopyOrderCaption.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopyOrderCaption.Location = new System.Drawing.Point(35, 19);
            this.btnCopyOrderCaption.Name = "btnCopyOrderCaption";
            this.btnCopyOrderCaption.Size = new System.Drawing.Size(37, 20);
            this.btnCopyOrderCaption.TabIndex = 4;
            this.btnCopyOrderCaption.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopyOrderCaption.Click += new System.EventHandler(this.btnCopyOrderCaption_Click);
            // 
            // txtItemDiscount
            // 
            this.txtItemDiscount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemDiscount.ALLOW_NEGATIVE = false;
            this.txtItemDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemDiscount.Location = new System.Drawing.Point(372, 196);
            this.txtItemDiscount.MaxScaleDigits = 4;
            this.txtItemDiscount.MONEY = true;
            this.txtItemDiscount.Name = "txtItemDiscount";
            this.txtItemDiscount.NUMERIC = true;
            this.txtItemDiscount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtItemDiscount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemDiscount.SELECT_ALL_ON_FOCUS = true;
            this.txtItemDiscount.Size = new System.Drawing.Size(61, 20);
            this.txtItemDiscount.TabIndex = 21;
            this.txtItemDiscount.Tag = "itemDiscount";
            this.txtItemDiscount.Text = "0";
            this.txtItemDiscount.TextChanged += new System.EventHandler(this.txtsInItem_TextChange);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(357, 198);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(18, 13);
            this.label20.TabIndex = 30;
            this.label20.Text = "%";
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(439, 198);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 13);
            this.label28.TabIndex = 28;
            this.label28.Text = "تخفیف:";
            // 
            // btnShowBasket
            // 
            this.btnShowBasket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowBasket.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowBasket.ForeColor = System.Drawing.Color.Red;
            this.btnShowBasket.Image = global::mChapyar.Properties.Resources.basket;
            this.btnShowBasket.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowBasket.Location = new System.Drawing.Point(166, 253);
            this.btnShowBasket.Name = "btnShowBasket";
            this.btnShowBasket.Size = new System.Drawing.Size(100, 25);
            this.btnShowBasket.TabIndex = 33;
            this.btnShowBasket.Tag = "add";
            this.btnShowBasket.Text = "[1]";
            this.btnShowBasket.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnShowBasket, "برای مشاهده آیتم\u200Cهای موجود کلیک کنید (F7)");
            this.btnShowBasket.Click += new System.EventHandler(this.btnShowBasket_Click);
            // 
            // btnAddToBasket
            // 
            this.btnAddToBasket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddToBasket.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddToBasket.Image = global::mChapyar.Properties.Resources.basket_add1;
            this.btnAddToBasket.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddToBasket.Location = new System.Drawing.Point(272, 253);
            this.btnAddToBasket.Name = "btnAddToBasket";
            this.btnAddToBasket.Size = new System.Drawing.Size(108, 25);
            this.btnAddToBasket.TabIndex = 32;
            this.btnAddToBasket.Tag = "add";
            this.btnAddToBasket.Text = "+ آیتم بعد (F6)";
            this.btnAddToBasket.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnAddToBasket, "اضافه کردن این آیتم به سبد خرید");
            this.btnAddToBasket.Click += new System.EventHandler(this.btnAddToBasket_Click);
            // 
            // btnAddDesign
            // 
            this.btnAddDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddDesign.Image = global::mChapyar.Properties.Resources.design1;
            this.btnAddDesign.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddDesign.Location = new System.Drawing.Point(529, 253);
            this.btnAddDesign.Name = "btnAddDesign";
            this.btnAddDesign.Size = new System.Drawing.Size(112, 25);
            this.btnAddDesign.TabIndex = 29;
            this.btnAddDesign.Tag = "add";
            this.btnAddDesign.Text = "+ طراحی (F5)";
            this.btnAddDesign.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnAddDesign, "مشاهده طراحی مرتبط و ثبت و ویرایش آن");
            this.btnAddDesign.Click += new System.EventHandler(this.btnAddDesign_Click);
            // 
            // btnAddServices
            // 
            this.btnAddServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddServices.Image = global::mChapyar.Properties.Resources.service_16x16;
            this.btnAddServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddServices.Location = new System.Drawing.Point(529, 222);
            this.btnAddServices.Name = "btnAddServices";
            this.btnAddServices.Size = new System.Drawing.Size(112, 25);
            this.btnAddServices.TabIndex = 25;
            this.btnAddServices.Tag = "add";
            this.btnAddServices.Text = "+ خدمات (F4)";
            this.btnAddServices.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnAddServices, "مشاهده خدمات و ثبت و ویرایش آن\u200Cها");
            this.btnAddServices.Click += new System.EventHandler(this.btnAddServices_Click);
            // 
            // lblFileCount
            // 
            this.lblFileCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFileCount.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblFileCount.ForeColor = System.Drawing.Color.Red;
            this.lblFileCount.Location = new System.Drawing.Point(647, 259);
            this.lblFileCount.Name = "lblFileCount";
            this.lblFileCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFileCount.Size = new System.Drawing.Size(53, 13);
            this.lblFileCount.TabIndex = 28;
            this.lblFileCount.Text = "0";
            this.lblFileCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOverallKalaPrice
            // 
            this.lblOverallKalaPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOverallKalaPrice.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.lblOverallKalaPrice.ForeColor = System.Drawing.Color.Red;
            this.lblOverallKalaPrice.Location = new System.Drawing.Point(53, 259);
            this.lblOverallKalaPrice.Name = "lblOverallKalaPrice";
            this.lblOverallKalaPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblOverallKalaPrice.Size = new System.Drawing.Size(58, 13);
            this.lblOverallKalaPrice.TabIndex = 35;
            this.lblOverallKalaPrice.Text = "0";
            this.lblOverallKalaPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDesignPrice
            // 
            this.lblDesignPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesignPrice.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.lblDesignPrice.ForeColor = System.Drawing.Color.Red;
            this.lblDesignPrice.Location = new System.Drawing.Point(385, 258);
            this.lblDesignPrice.Name = "lblDesignPrice";
            this.lblDesignPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDesignPrice.Size = new System.Drawing.Size(59, 13);
            this.lblDesignPrice.TabIndex = 31;
            this.lblDesignPrice.Text = "0";
            this.lblDesignPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblServicePrice
            // 
            this.lblServicePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblServicePrice.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.lblServicePrice.ForeColor = System.Drawing.Color.Red;
            this.lblServicePrice.Location = new System.Drawing.Point(385, 230);
            this.lblServicePrice.Name = "lblServicePrice";
            this.lblServicePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblServicePrice.Size = new System.Drawing.Size(59, 13);
            this.lblServicePrice.TabIndex = 41;
            this.lblServicePrice.Text = "0";
            this.lblServicePrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(706, 258);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "تعداد فایل:";
            // 
            // btnOrderItemMoreDetails
            // 
            this.btnOrderItemMoreDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrderItemMoreDetails.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOrderItemMoreDetails.Image = global::mChapyar.Properties.Resources.file3;
            this.btnOrderItemMoreDetails.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOrderItemMoreDetails.Location = new System.Drawing.Point(166, 223);
            this.btnOrderItemMoreDetails.Name = "btnOrderItemMoreDetails";
            this.btnOrderItemMoreDetails.Size = new System.Drawing.Size(214, 25);
            this.btnOrderItemMoreDetails.TabIndex = 26;
            this.btnOrderItemMoreDetails.Tag = "add";
            this.btnOrderItemMoreDetails.Text = "+ مشخصات دیگر (F10)";
            this.btnOrderItemMoreDetails.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOrderItemMoreDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOrderItemMoreDetails.Click += new System.EventHandler(this.btnOrderItemMoreDetails_Click);
            // 
            // btnAddFiles
            // 
            this.btnAddFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFiles.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddFiles.Image = global::mChapyar.Properties.Resources.file3;
            this.btnAddFiles.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddFiles.Location = new System.Drawing.Point(647, 222);
            this.btnAddFiles.Name = "btnAddFiles";
            this.btnAddFiles.Size = new System.Drawing.Size(112, 25);
            this.btnAddFiles.TabIndex = 24;
            this.btnAddFiles.Tag = "add";
            this.btnAddFiles.Text = "+ فایل (F3)";
            this.btnAddFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnAddFiles, "مشاهده فایل\u200Cها و ثبت و ویرایش آن\u200Cها");
            this.btnAddFiles.Click += new System.EventHandler(this.btnAddFiles_Click);
            // 
            // txtItemCaption
            // 
            this.txtItemCaption.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemCaption.ALLOW_NEGATIVE = true;
            this.txtItemCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemCaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemCaption.Location = new System.Drawing.Point(78, 19);
            this.txtItemCaption.MaxScaleDigits = 4;
            this.txtItemCaption.MONEY = false;
            this.txtItemCaption.Name = "txtItemCaption";
            this.txtItemCaption.NUMERIC = false;
            this.txtItemCaption.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtItemCaption.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtItemCaption.SELECT_ALL_ON_FOCUS = true;
            this.txtItemCaption.Size = new System.Drawing.Size(147, 20);
            this.txtItemCaption.TabIndex = 3;
            this.txtItemCaption.Leave += new System.EventHandler(this.txtItemCaption_Leave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(117, 259);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "مجموع:";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(231, 21);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(58, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "عنوان آیتم:";
            // 
            // lblDesignPriceShow
            // 
            this.lblDesignPriceShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesignPriceShow.AutoSize = true;
            this.lblDesignPriceShow.Location = new System.Drawing.Point(450, 258);
            this.lblDesignPriceShow.Name = "lblDesignPriceShow";
            this.lblDesignPriceShow.Size = new System.Drawing.Size(73, 13);
            this.lblDesignPriceShow.TabIndex = 30;
            this.lblDesignPriceShow.Text = "هزینه طراحی:";
            // 
            // btnEditItem
            // 
            this.btnEditItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEditItem.Image = global::mChapyar.Properties.Resources.edit4;
            this.btnEditItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditItem.Location = new System.Drawing.Point(272, 254);
            this.btnEditItem.Name = "btnEditItem";
            this.btnEditItem.Size = new System.Drawing.Size(108, 24);
            this.btnEditItem.TabIndex = 42;
            this.btnEditItem.Text = "ویرایش (F6)";
            this.btnEditItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnEditItem, "ویرایش این آیتم");
            this.btnEditItem.Visible = false;
            this.btnEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(452, 230);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 39;
            this.label3.Text = "هزینه خدمات:";
            // 
            // txtOverallPriceInOrderItem
            // 
            this.txtOverallPriceInOrderItem.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPriceInOrderItem.ALLOW_NEGATIVE = true;
            this.txtOverallPriceInOrderItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallPriceInOrderItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInOrderItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPriceInOrderItem.Location = new System.Drawing.Point(166, 196);
            this.txtOverallPriceInOrderItem.MaxScaleDigits = 0;
            this.txtOverallPriceInOrderItem.MONEY = true;
            this.txtOverallPriceInOrderItem.Name = "txtOverallPriceInOrderItem";
            this.txtOverallPriceInOrderItem.NUMERIC = true;
            this.txtOverallPriceInOrderItem.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPriceInOrderItem.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInOrderItem.ReadOnly = true;
            this.txtOverallPriceInOrderItem.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPriceInOrderItem.Size = new System.Drawing.Size(93, 20);
            this.txtOverallPriceInOrderItem.TabIndex = 23;
            this.txtOverallPriceInOrderItem.Tag = "";
            this.txtOverallPriceInOrderItem.Text = "0";
            this.txtOverallPriceInOrderItem.TextChanged += new System.EventHandler(this.txtOverallPriceInOrderItem_TextChanged);
            this.txtOverallPriceInOrderItem.Leave += new System.EventHandler(this.txtOverallPriceInOrderItem_Leave);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(266, 198);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "قیمت کل:";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // txtVahedPriceInOrderItem
            // 
            this.txtVahedPriceInOrderItem.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPriceInOrderItem.ALLOW_NEGATIVE = true;
            this.txtVahedPriceInOrderItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedPriceInOrderItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceInOrderItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPriceInOrderItem.Location = new System.Drawing.Point(372, 172);
            this.txtVahedPriceInOrderItem.MaxScaleDigits = 4;
            this.txtVahedPriceInOrderItem.MONEY = true;
            this.txtVahedPriceInOrderItem.Name = "txtVahedPriceInOrderItem";
            this.txtVahedPriceInOrderItem.NUMERIC = true;
            this.txtVahedPriceInOrderItem.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPriceInOrderItem.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceInOrderItem.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPriceInOrderItem.Size = new System.Drawing.Size(61, 20);
            this.txtVahedPriceInOrderItem.TabIndex = 19;
            this.txtVahedPriceInOrderItem.Tag = "";
            this.txtVahedPriceInOrderItem.Text = "0";
            this.txtVahedPriceInOrderItem.TextChanged += new System.EventHandler(this.txtsInItem_TextChange);
            // 
            // lblVahedPriceShow
            // 
            this.lblVahedPriceShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVahedPriceShow.AutoSize = true;
            this.lblVahedPriceShow.Location = new System.Drawing.Point(440, 174);
            this.lblVahedPriceShow.Name = "lblVahedPriceShow";
            this.lblVahedPriceShow.Size = new System.Drawing.Size(61, 13);
            this.lblVahedPriceShow.TabIndex = 26;
            this.lblVahedPriceShow.Text = "قیمت واحد:";
            // 
            // lblPriceCalcType
            // 
            this.lblPriceCalcType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceCalcType.ForeColor = System.Drawing.Color.Red;
            this.lblPriceCalcType.Location = new System.Drawing.Point(67, 146);
            this.lblPriceCalcType.Name = "lblPriceCalcType";
            this.lblPriceCalcType.Size = new System.Drawing.Size(279, 18);
            this.lblPriceCalcType.TabIndex = 29;
            this.lblPriceCalcType.Text = "[نحوه محاسبه قیمت]";
            this.lblPriceCalcType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPriceCalcType.Visible = false;
            // 
            // lblFormulaInKala
            // 
            this.lblFormulaInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormulaInKala.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblFormulaInKala.ForeColor = System.Drawing.Color.Red;
            this.lblFormulaInKala.Location = new System.Drawing.Point(67, 164);
            this.lblFormulaInKala.Name = "lblFormulaInKala";
            this.lblFormulaInKala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFormulaInKala.Size = new System.Drawing.Size(279, 28);
            this.lblFormulaInKala.TabIndex = 30;
            this.lblFormulaInKala.Text = "[فرمول]";
            this.lblFormulaInKala.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblFormulaInKala.Visible = false;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(680, 172);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "ارتفاع:";
            // 
            // txtHeight
            // 
            this.txtHeight.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtHeight.ALLOW_NEGATIVE = true;
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeight.Location = new System.Drawing.Point(631, 170);
            this.txtHeight.MaxScaleDigits = 4;
            this.txtHeight.MONEY = false;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.NUMERIC = true;
            this.txtHeight.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtHeight.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeight.SELECT_ALL_ON_FOCUS = true;
            this.txtHeight.Size = new System.Drawing.Size(44, 20);
            this.txtHeight.TabIndex = 17;
            this.txtHeight.Tag = "wh";
            this.txtHeight.Text = "0";
            this.txtHeight.TextChanged += new System.EventHandler(this.txtsInItem_TextChange);
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(569, 174);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 13);
            this.label40.TabIndex = 21;
            this.label40.Text = "متراژ مربع:";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(680, 148);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "عرض:";
            // 
            // txtQtyKala
            // 
            this.txtQtyKala.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyKala.ALLOW_NEGATIVE = true;
            this.txtQtyKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyKala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyKala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyKala.Location = new System.Drawing.Point(631, 196);
            this.txtQtyKala.MaxScaleDigits = 4;
            this.txtQtyKala.MONEY = false;
            this.txtQtyKala.Name = "txtQtyKala";
            this.txtQtyKala.NUMERIC = true;
            this.txtQtyKala.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyKala.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyKala.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyKala.Size = new System.Drawing.Size(44, 20);
            this.txtQtyKala.TabIndex = 20;
            this.txtQtyKala.Text = "1";
            this.txtQtyKala.TextChanged += new System.EventHandler(this.txtsInItem_TextChange);
            // 
            // txtMetrajMoraba
            // 
            this.txtMetrajMoraba.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMetrajMoraba.ALLOW_NEGATIVE = true;
            this.txtMetrajMoraba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMetrajMoraba.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMetrajMoraba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetrajMoraba.Location = new System.Drawing.Point(507, 172);
            this.txtMetrajMoraba.MaxScaleDigits = 4;
            this.txtMetrajMoraba.MONEY = false;
            this.txtMetrajMoraba.Name = "txtMetrajMoraba";
            this.txtMetrajMoraba.NUMERIC = true;
            this.txtMetrajMoraba.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtMetrajMoraba.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMetrajMoraba.SELECT_ALL_ON_FOCUS = true;
            this.txtMetrajMoraba.Size = new System.Drawing.Size(56, 20);
            this.txtMetrajMoraba.TabIndex = 18;
            this.txtMetrajMoraba.Tag = "m2";
            this.txtMetrajMoraba.Text = "0";
            this.txtMetrajMoraba.TextChanged += new System.EventHandler(this.txtsInItem_TextChange);
            // 
            // txtWidth
            // 
            this.txtWidth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtWidth.ALLOW_NEGATIVE = true;
            this.txtWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidth.Location = new System.Drawing.Point(631, 146);
            this.txtWidth.MaxScaleDigits = 4;
            this.txtWidth.MONEY = false;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.NUMERIC = true;
            this.txtWidth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtWidth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidth.SELECT_ALL_ON_FOCUS = true;
            this.txtWidth.Size = new System.Drawing.Size(44, 20);
            this.txtWidth.TabIndex = 14;
            this.txtWidth.Tag = "wh";
            this.txtWidth.Text = "0";
            this.txtWidth.TextChanged += new System.EventHandler(this.txtsInItem_TextChange);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(680, 198);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "تعداد:";
            // 
            // lblVahed
            // 
            this.lblVahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVahed.ForeColor = System.Drawing.Color.Red;
            this.lblVahed.Location = new System.Drawing.Point(519, 198);
            this.lblVahed.Name = "lblVahed";
            this.lblVahed.Size = new System.Drawing.Size(107, 18);
            this.lblVahed.TabIndex = 25;
            this.lblVahed.Text = "واحد[تعداد در واحد]";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.chxRoundToOneMeter);
            this.panel2.Controls.Add(this.rdbCM);
            this.panel2.Controls.Add(this.rdbMeter);
            this.panel2.Location = new System.Drawing.Point(351, 144);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(272, 25);
            this.panel2.TabIndex = 16;
            // 
            // chxRoundToOneMeter
            // 
            this.chxRoundToOneMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxRoundToOneMeter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxRoundToOneMeter.Location = new System.Drawing.Point(35, 3);
            this.chxRoundToOneMeter.Name = "chxRoundToOneMeter";
            this.chxRoundToOneMeter.Size = new System.Drawing.Size(115, 17);
            this.chxRoundToOneMeter.TabIndex = 2;
            this.chxRoundToOneMeter.Text = "زیر یک متر = یک متر";
            this.chxRoundToOneMeter.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxRoundToOneMeter_ToggleStateChanged);
            // 
            // rdbCM
            // 
            this.rdbCM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbCM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbCM.Location = new System.Drawing.Point(156, 3);
            this.rdbCM.Name = "rdbCM";
            this.rdbCM.Size = new System.Drawing.Size(71, 17);
            this.rdbCM.TabIndex = 1;
            this.rdbCM.Text = "سانتی متر";
            // 
            // rdbMeter
            // 
            this.rdbMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMeter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbMeter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbMeter.Location = new System.Drawing.Point(233, 3);
            this.rdbMeter.Name = "rdbMeter";
            this.rdbMeter.Size = new System.Drawing.Size(35, 17);
            this.rdbMeter.TabIndex = 0;
            this.rdbMeter.Text = "متر";
            this.rdbMeter.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rdbMeter.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbMeter_ToggleStateChanged);
            // 
            // gpxKalaRemain
            // 
            this.gpxKalaRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxKalaRemain.Controls.Add(this.lblRemainMetrajMoraba);
            this.gpxKalaRemain.Controls.Add(this.label6);
            this.gpxKalaRemain.Controls.Add(this.lblRemainQty);
            this.gpxKalaRemain.Controls.Add(this.label11);
            this.gpxKalaRemain.Location = new System.Drawing.Point(58, 45);
            this.gpxKalaRemain.Name = "gpxKalaRemain";
            this.gpxKalaRemain.Size = new System.Drawing.Size(278, 66);
            this.gpxKalaRemain.TabIndex = 7;
            this.gpxKalaRemain.TabStop = false;
            this.gpxKalaRemain.Text = "موجودی";
            // 
            // lblRemainMetrajMoraba
            // 
            this.lblRemainMetrajMoraba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemainMetrajMoraba.ForeColor = System.Drawing.Color.Red;
            this.lblRemainMetrajMoraba.Location = new System.Drawing.Point(102, 34);
            this.lblRemainMetrajMoraba.Name = "lblRemainMetrajMoraba";
            this.lblRemainMetrajMoraba.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRemainMetrajMoraba.Size = new System.Drawing.Size(108, 13);
            this.lblRemainMetrajMoraba.TabIndex = 3;
            this.lblRemainMetrajMoraba.Text = "0";
            this.lblRemainMetrajMoraba.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(216, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "متراژ مربع:";
            // 
            // lblRemainQty
            // 
            this.lblRemainQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemainQty.ForeColor = System.Drawing.Color.Red;
            this.lblRemainQty.Location = new System.Drawing.Point(102, 17);
            this.lblRemainQty.Name = "lblRemainQty";
            this.lblRemainQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRemainQty.Size = new System.Drawing.Size(108, 13);
            this.lblRemainQty.TabIndex = 1;
            this.lblRemainQty.Text = "0";
            this.lblRemainQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(216, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "تعداد:";
            // 
            // chxShowAll_kala
            // 
            this.chxShowAll_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxShowAll_kala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowAll_kala.Location = new System.Drawing.Point(295, 21);
            this.chxShowAll_kala.Name = "chxShowAll_kala";
            this.chxShowAll_kala.Size = new System.Drawing.Size(85, 17);
            this.chxShowAll_kala.TabIndex = 2;
            this.chxShowAll_kala.Text = "مشاهده همه";
            this.chxShowAll_kala.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAll_kala_ToggleStateChanged);
            // 
            // btnSearchDevice
            // 
            this.btnSearchDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchDevice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchDevice.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchDevice.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchDevice.Location = new System.Drawing.Point(342, 95);
            this.btnSearchDevice.Name = "btnSearchDevice";
            this.btnSearchDevice.Size = new System.Drawing.Size(38, 19);
            this.btnSearchDevice.TabIndex = 11;
            this.btnSearchDevice.Text = "...";
            this.btnSearchDevice.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearchDevice.Click += new System.EventHandler(this.btnSearchDevice_Click);
            // 
            // cmxGroupsInKala
            // 
            this.cmxGroupsInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroupsInKala.AutoCompleteDisplayMember = "name";
            this.cmxGroupsInKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxGroupsInKala.AutoCompleteValueMember = "id";
            this.cmxGroupsInKala.DataSource = this.groupsBindingSource;
            this.cmxGroupsInKala.DisplayMember = "name";
            this.cmxGroupsInKala.DropDownMinSize = new System.Drawing.Size(300, 0);
            this.cmxGroupsInKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxGroupsInKala.Location = new System.Drawing.Point(386, 21);
            this.cmxGroupsInKala.Name = "cmxGroupsInKala";
            this.cmxGroupsInKala.Size = new System.Drawing.Size(151, 19);
            this.cmxGroupsInKala.TabIndex = 1;
            this.cmxGroupsInKala.Text = "انتخاب کنید";
            this.cmxGroupsInKala.ValueMember = "id";
            this.cmxGroupsInKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxGroupsInKala_SelectedIndexChanged);
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmxRasteInKala
            // 
            this.cmxRasteInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRasteInKala.AutoCompleteDisplayMember = "NAME";
            this.cmxRasteInKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxRasteInKala.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxRasteInKala.DataSource = this.rasteTableBindingSource;
            this.cmxRasteInKala.DisplayMember = "name";
            this.cmxRasteInKala.DropDownMinSize = new System.Drawing.Size(200, 0);
            this.cmxRasteInKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRasteInKala.Location = new System.Drawing.Point(580, 20);
            this.cmxRasteInKala.Name = "cmxRasteInKala";
            this.cmxRasteInKala.Size = new System.Drawing.Size(95, 19);
            this.cmxRasteInKala.TabIndex = 0;
            this.cmxRasteInKala.Text = "انتخاب کنید";
            this.cmxRasteInKala.ValueMember = "id";
            this.cmxRasteInKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRasteInKala_SelectedIndexChanged);
            // 
            // rasteTableBindingSource
            // 
            this.rasteTableBindingSource.DataMember = "rasteTable";
            this.rasteTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxKala
            // 
            this.cmxKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxKala.AutoCompleteDisplayMember = "name";
            this.cmxKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxKala.AutoCompleteValueMember = "id";
            this.cmxKala.DataSource = this.kalaBindingSource;
            this.cmxKala.DisplayMember = "name";
            this.cmxKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxKala.Location = new System.Drawing.Point(386, 45);
            this.cmxKala.Name = "cmxKala";
            this.cmxKala.Size = new System.Drawing.Size(288, 19);
            this.cmxKala.TabIndex = 5;
            this.cmxKala.Text = "انتخاب کنید";
            this.cmxKala.ValueMember = "id";
            this.cmxKala.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxKala_SelectedIndexChanged);
            // 
            // kalaBindingSource
            // 
            this.kalaBindingSource.DataMember = "kala";
            this.kalaBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxStore
            // 
            this.cmxStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStore.AutoCompleteDisplayMember = "name";
            this.cmxStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxStore.AutoCompleteValueMember = "id";
            this.cmxStore.DataSource = this.storeBindingSource;
            this.cmxStore.DisplayMember = "name";
            this.cmxStore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxStore.Location = new System.Drawing.Point(385, 70);
            this.cmxStore.Name = "cmxStore";
            this.cmxStore.Size = new System.Drawing.Size(289, 19);
            this.cmxStore.TabIndex = 8;
            this.cmxStore.Text = "انتخاب کنید";
            this.cmxStore.ValueMember = "id";
            this.cmxStore.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxStore_SelectedIndexChanged);
            // 
            // storeBindingSource
            // 
            this.storeBindingSource.DataMember = "store";
            this.storeBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxDevice
            // 
            this.cmxDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDevice.AutoCompleteDisplayMember = "name";
            this.cmxDevice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxDevice.AutoCompleteValueMember = "id";
            this.cmxDevice.DataSource = this.deviceBindingSource;
            this.cmxDevice.DisplayMember = "name";
            this.cmxDevice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDevice.Location = new System.Drawing.Point(385, 95);
            this.cmxDevice.Name = "cmxDevice";
            this.cmxDevice.Size = new System.Drawing.Size(289, 19);
            this.cmxDevice.TabIndex = 10;
            this.cmxDevice.Text = "انتخاب کنید";
            this.cmxDevice.ValueMember = "id";
            // 
            // deviceBindingSource
            // 
            this.deviceBindingSource.DataMember = "device";
            this.deviceBindingSource.DataSource = this.chapYarDataSet;
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Location = new System.Drawing.Point(680, 98);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(75, 13);
            this.lblDeviceName.TabIndex = 11;
            this.lblDeviceName.Text = "توسط دستگاه:";
            // 
            // btnSearchStores
            // 
            this.btnSearchStores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchStores.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchStores.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchStores.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchStores.Location = new System.Drawing.Point(342, 69);
            this.btnSearchStores.Name = "btnSearchStores";
            this.btnSearchStores.Size = new System.Drawing.Size(38, 20);
            this.btnSearchStores.TabIndex = 9;
            this.btnSearchStores.Text = "...";
            this.btnSearchStores.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearchStores.Click += new System.EventHandler(this.btnSearchStores_Click);
            // 
            // btnSearchKala
            // 
            this.btnSearchKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchKala.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchKala.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchKala.Location = new System.Drawing.Point(342, 45);
            this.btnSearchKala.Name = "btnSearchKala";
            this.btnSearchKala.Size = new System.Drawing.Size(38, 20);
            this.btnSearchKala.TabIndex = 6;
            this.btnSearchKala.Text = "...";
            this.btnSearchKala.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearchKala.Click += new System.EventHandler(this.btnSearchKala_Click);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(543, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "گروه:";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(680, 71);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 13);
            this.label25.TabIndex = 8;
            this.label25.Text = "انبار:";
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(680, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 13);
            this.label21.TabIndex = 5;
            this.label21.Text = "کالا:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(680, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "رسته:";
            // 
            // pnlPartner
            // 
            this.pnlPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPartner.Controls.Add(this.btnShowPertner);
            this.pnlPartner.Controls.Add(this.btnPartnerDetail);
            this.pnlPartner.Controls.Add(this.cmxPartner);
            this.pnlPartner.Enabled = false;
            this.pnlPartner.Location = new System.Drawing.Point(212, 117);
            this.pnlPartner.Name = "pnlPartner";
            this.pnlPartner.Size = new System.Drawing.Size(463, 26);
            this.pnlPartner.TabIndex = 13;
            // 
            // btnShowPertner
            // 
            this.btnShowPertner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowPertner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowPertner.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowPertner.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowPertner.Location = new System.Drawing.Point(130, 2);
            this.btnShowPertner.Name = "btnShowPertner";
            this.btnShowPertner.Size = new System.Drawing.Size(38, 19);
            this.btnShowPertner.TabIndex = 1;
            this.btnShowPertner.Text = "...";
            this.btnShowPertner.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnShowPertner.Click += new System.EventHandler(this.btnShowPertner_Click);
            // 
            // btnPartnerDetail
            // 
            this.btnPartnerDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPartnerDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPartnerDetail.Image = global::mChapyar.Properties.Resources.copy1;
            this.btnPartnerDetail.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPartnerDetail.Location = new System.Drawing.Point(0, 2);
            this.btnPartnerDetail.Name = "btnPartnerDetail";
            this.btnPartnerDetail.Size = new System.Drawing.Size(124, 19);
            this.btnPartnerDetail.TabIndex = 2;
            this.btnPartnerDetail.Text = "اطلاعات بیشتر (F11)";
            this.btnPartnerDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPartnerDetail.Click += new System.EventHandler(this.btnPartnerDetail_Click);
            // 
            // cmxPartner
            // 
            this.cmxPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPartner.AutoFilter = true;
            this.cmxPartner.DisplayMember = "nameCompany";
            // 
            // cmxPartner.NestedRadGridView
            // 
            this.cmxPartner.EditorControl.AutoSizeRows = true;
            this.cmxPartner.EditorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxPartner.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxPartner.EditorControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPartner.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxPartner.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxPartner.EditorControl.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.cmxPartner.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxPartner.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxPartner.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxPartner.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPartner.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn1.Width = 46;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "subscriptionID";
            gridViewTextBoxColumn1.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn1.Name = "subscriptionID";
            gridViewTextBoxColumn1.Width = 47;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "nameCompany";
            gridViewTextBoxColumn2.HeaderText = "نام فرد";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "nameCompany";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 213;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "sarfaslCode";
            gridViewTextBoxColumn3.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "sarfaslCode";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "personTypeSTR";
            gridViewTextBoxColumn4.HeaderText = "نوع فرد";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "personTypeSTR";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 86;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "pishvand";
            gridViewTextBoxColumn5.HeaderText = "پیشوند";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "pishvand";
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "name";
            gridViewTextBoxColumn6.HeaderText = "نام";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "name";
            gridViewTextBoxColumn6.Width = 91;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "companyName";
            gridViewTextBoxColumn7.HeaderText = "نام سازمان";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "companyName";
            gridViewTextBoxColumn7.Width = 76;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "fixedTel";
            gridViewTextBoxColumn8.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "fixedTel";
            gridViewTextBoxColumn8.Width = 77;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn9.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "personSMSMobiles";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 102;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "fax";
            gridViewTextBoxColumn10.HeaderText = "فکس";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "fax";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "website";
            gridViewTextBoxColumn11.HeaderText = "وب\u200Cسایت";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "website";
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "postalCode";
            gridViewTextBoxColumn12.HeaderText = "کد پستی";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "postalCode";
            gridViewDateTimeColumn1.AllowGroup = false;
            gridViewDateTimeColumn1.AllowResize = false;
            gridViewDateTimeColumn1.AllowSort = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.MinWidth = 0;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.Width = 1;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "creditKind";
            gridViewDecimalColumn3.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "creditKind";
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "manualCredit";
            gridViewDecimalColumn4.HeaderText = "اعتبار غیر\u200Cاتوماتیک";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "manualCredit";
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "priceGroupID";
            gridViewDecimalColumn5.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "priceGroupID";
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "companyTel";
            gridViewTextBoxColumn13.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "companyTel";
            gridViewTextBoxColumn13.Width = 80;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "address";
            gridViewTextBoxColumn14.HeaderText = "آدرس";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "address";
            gridViewTextBoxColumn14.Width = 113;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn1.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "roundToOneMeter";
            gridViewCheckBoxColumn1.Width = 158;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "companyDuty";
            gridViewTextBoxColumn15.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "companyDuty";
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "personType";
            gridViewDecimalColumn6.HeaderText = "نوع فرد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "personType";
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "description";
            gridViewTextBoxColumn16.HeaderText = "توضیحات";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "description";
            gridViewDateTimeColumn2.AllowGroup = false;
            gridViewDateTimeColumn2.AllowResize = false;
            gridViewDateTimeColumn2.AllowSort = false;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.MinWidth = 0;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.Width = 1;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn2.HeaderText = "ارسال پیامک فقط به اصلی\u200Cها؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn3.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn3.Width = 135;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn4.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn4.Width = 116;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn5.HeaderText = "ارسال ایمیل فقط به اصلی\u200Cها؟";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn6.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn6.Width = 105;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn7.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn7.Width = 124;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "isSeller";
            gridViewCheckBoxColumn8.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "isSeller";
            gridViewCheckBoxColumn8.Width = 72;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "isPartner";
            gridViewCheckBoxColumn9.HeaderText = "همکار؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "isPartner";
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "isDelete";
            gridViewCheckBoxColumn10.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "isDelete";
            gridViewCheckBoxColumn10.Width = 76;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "companyDescription";
            gridViewTextBoxColumn17.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "companyDescription";
            gridViewTextBoxColumn17.Width = 95;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn11.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "companyIsDelete";
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn18.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "personCreditKindSTR";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 75;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "priceGroupName";
            gridViewTextBoxColumn19.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "priceGroupName";
            gridViewTextBoxColumn19.Width = 91;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn20.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "priceGroupDescription";
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "personEmails";
            gridViewTextBoxColumn21.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "personEmails";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.Width = 94;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "searchColumn";
            gridViewTextBoxColumn22.HeaderText = "searchColumn";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "searchColumn";
            gridViewTextBoxColumn22.ReadOnly = true;
            this.cmxPartner.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn15,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn16,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewCheckBoxColumn8,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn10,
            gridViewTextBoxColumn17,
            gridViewCheckBoxColumn11,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22});
            this.cmxPartner.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPartner.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPartner.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPartner.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPartner.EditorControl.MasterTemplate.ShowFilteringRow = false;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "id";
            this.cmxPartner.EditorControl.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.cmxPartner.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxPartner.EditorControl.Name = "NestedRadGridView";
            this.cmxPartner.EditorControl.ReadOnly = true;
            this.cmxPartner.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPartner.EditorControl.ShowGroupPanel = false;
            this.cmxPartner.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPartner.EditorControl.TabIndex = 1;
            this.cmxPartner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPartner.Location = new System.Drawing.Point(173, 2);
            this.cmxPartner.Name = "cmxPartner";
            this.cmxPartner.Size = new System.Drawing.Size(289, 20);
            this.cmxPartner.TabIndex = 0;
            this.cmxPartner.TabStop = false;
            this.cmxPartner.ValueMember = "id";
            this.cmxPartner.SelectedIndexChanged += new System.EventHandler(this.cmxPartner_SelectedIndexChanged);
            // 
            // personBindingSource1
            // 
            this.personBindingSource1.DataMember = "person";
            this.personBindingSource1.DataSource = this.orderDataSet1;
            // 
            // orderDataSet1
            // 
            this.orderDataSet1.DataSetName = "orderDataSet";
            this.orderDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gpxMainInfo
            // 
            this.gpxMainInfo.Controls.Add(this.chxPishFactor);
            this.gpxMainInfo.Controls.Add(this.lblWait_cmxPerson);
            this.gpxMainInfo.Controls.Add(this.btnSearchPersons);
            this.gpxMainInfo.Controls.Add(this.txtOrderPersonTel);
            this.gpxMainInfo.Controls.Add(this.txtExhibitiveName);
            this.gpxMainInfo.Controls.Add(this.btnSendCompanyToExhibition);
            this.gpxMainInfo.Controls.Add(this.label26);
            this.gpxMainInfo.Controls.Add(this.label7);
            this.gpxMainInfo.Controls.Add(this.label16);
            this.gpxMainInfo.Controls.Add(this.nudFactorID);
            this.gpxMainInfo.Controls.Add(this.label5);
            this.gpxMainInfo.Controls.Add(this.txtEntryTime);
            this.gpxMainInfo.Controls.Add(this.fadpEntryDate);
            this.gpxMainInfo.Controls.Add(this.label4);
            this.gpxMainInfo.Controls.Add(this.lblMandeHesabKarhayeTamamShode);
            this.gpxMainInfo.Controls.Add(this.lblAccountForDoneOrders);
            this.gpxMainInfo.Controls.Add(this.lblAccount);
            this.gpxMainInfo.Controls.Add(this.label60);
            this.gpxMainInfo.Controls.Add(this.txtDescription);
            this.gpxMainInfo.Controls.Add(this.txtOrderTitle);
            this.gpxMainInfo.Controls.Add(this.label2);
            this.gpxMainInfo.Controls.Add(this.label1);
            this.gpxMainInfo.Controls.Add(this.cmxAcceptType);
            this.gpxMainInfo.Controls.Add(this.btnShowAcceptTypes);
            this.gpxMainInfo.Controls.Add(this.label19);
            this.gpxMainInfo.Controls.Add(this.cmxPerson);
            this.gpxMainInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxMainInfo.Location = new System.Drawing.Point(0, 0);
            this.gpxMainInfo.Name = "gpxMainInfo";
            this.gpxMainInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxMainInfo.Size = new System.Drawing.Size(768, 137);
            this.gpxMainInfo.TabIndex = 0;
            this.gpxMainInfo.TabStop = false;
            this.gpxMainInfo.Text = "اطلاعات کلی";
            // 
            // chxPishFactor
            // 
            this.chxPishFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPishFactor.AutoSize = true;
            this.chxPishFactor.Location = new System.Drawing.Point(381, 20);
            this.chxPishFactor.Name = "chxPishFactor";
            this.chxPishFactor.Size = new System.Drawing.Size(76, 17);
            this.chxPishFactor.TabIndex = 1;
            this.chxPishFactor.Text = "پیش فاکتور";
            this.chxPishFactor.UseVisualStyleBackColor = true;
            this.chxPishFactor.CheckedChanged += new System.EventHandler(this.chxPishFactor_CheckedChanged);
            // 
            // lblWait_cmxPerson
            // 
            this.lblWait_cmxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWait_cmxPerson.AutoSize = true;
            this.lblWait_cmxPerson.BackColor = System.Drawing.Color.White;
            this.lblWait_cmxPerson.ForeColor = System.Drawing.Color.Red;
            this.lblWait_cmxPerson.Location = new System.Drawing.Point(451, 75);
            this.lblWait_cmxPerson.Name = "lblWait_cmxPerson";
            this.lblWait_cmxPerson.Size = new System.Drawing.Size(218, 13);
            this.lblWait_cmxPerson.TabIndex = 7;
            this.lblWait_cmxPerson.Text = "درحال دریافت اطلاعات ... لطفا منتظر بمانید ...";
            // 
            // btnSearchPersons
            // 
            this.btnSearchPersons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchPersons.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchPersons.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchPersons.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchPersons.Location = new System.Drawing.Point(367, 71);
            this.btnSearchPersons.Name = "btnSearchPersons";
            this.btnSearchPersons.Size = new System.Drawing.Size(37, 20);
            this.btnSearchPersons.TabIndex = 9;
            this.btnSearchPersons.Text = "...";
            this.btnSearchPersons.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearchPersons.Click += new System.EventHandler(this.btnSearchPersons_Click);
            // 
            // txtOrderPersonTel
            // 
            this.txtOrderPersonTel.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtOrderPersonTel.ALLOW_NEGATIVE = true;
            this.txtOrderPersonTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderPersonTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderPersonTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderPersonTel.Location = new System.Drawing.Point(15, 71);
            this.txtOrderPersonTel.MaxScaleDigits = 4;
            this.txtOrderPersonTel.MONEY = false;
            this.txtOrderPersonTel.Name = "txtOrderPersonTel";
            this.txtOrderPersonTel.NUMERIC = true;
            this.txtOrderPersonTel.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderPersonTel.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderPersonTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOrderPersonTel.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderPersonTel.Size = new System.Drawing.Size(84, 20);
            this.txtOrderPersonTel.TabIndex = 12;
            this.toolTip1.SetToolTip(this.txtOrderPersonTel, "شماره تماس موقتی برای مشتریان متفرقه یا عمومی");
            // 
            // txtExhibitiveName
            // 
            this.txtExhibitiveName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtExhibitiveName.ALLOW_NEGATIVE = true;
            this.txtExhibitiveName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExhibitiveName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtExhibitiveName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExhibitiveName.Location = new System.Drawing.Point(141, 71);
            this.txtExhibitiveName.MaxScaleDigits = 4;
            this.txtExhibitiveName.MONEY = false;
            this.txtExhibitiveName.Name = "txtExhibitiveName";
            this.txtExhibitiveName.NUMERIC = false;
            this.txtExhibitiveName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtExhibitiveName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtExhibitiveName.SELECT_ALL_ON_FOCUS = true;
            this.txtExhibitiveName.Size = new System.Drawing.Size(88, 20);
            this.txtExhibitiveName.TabIndex = 10;
            this.toolTip1.SetToolTip(this.txtExhibitiveName, "نامی که مایل به ثبت آن در فاکتور به جای نام اصلی فرد هستید");
            this.txtExhibitiveName.TextChanged += new System.EventHandler(this.txtExhibitiveName_TextChanged);
            // 
            // btnSendCompanyToExhibition
            // 
            this.btnSendCompanyToExhibition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendCompanyToExhibition.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendCompanyToExhibition.Image = global::mChapyar.Properties.Resources.company3;
            this.btnSendCompanyToExhibition.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendCompanyToExhibition.Location = new System.Drawing.Point(231, 71);
            this.btnSendCompanyToExhibition.Name = "btnSendCompanyToExhibition";
            this.btnSendCompanyToExhibition.Size = new System.Drawing.Size(26, 20);
            this.btnSendCompanyToExhibition.TabIndex = 11;
            this.btnSendCompanyToExhibition.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnSendCompanyToExhibition, "نام سازمان بجای نام نمایشی آورده شود");
            this.btnSendCompanyToExhibition.Click += new System.EventHandler(this.btnSendCompanyToExhibition_Click);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(261, 99);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 12;
            this.label26.Text = "توضیحات:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(102, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "موبایل:";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(263, 73);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "نام نمایشی:";
            // 
            // nudFactorID
            // 
            this.nudFactorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudFactorID.Location = new System.Drawing.Point(463, 19);
            this.nudFactorID.Maximum = new decimal(new int[] {
            2147483646,
            0,
            0,
            0});
            this.nudFactorID.Name = "nudFactorID";
            this.nudFactorID.Size = new System.Drawing.Size(212, 20);
            this.nudFactorID.TabIndex = 0;
            this.nudFactorID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(681, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "شماره فاکتور:";
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEntryTime.Location = new System.Drawing.Point(367, 45);
            this.txtEntryTime.Mask = "00:00";
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Size = new System.Drawing.Size(90, 20);
            this.txtEntryTime.TabIndex = 6;
            this.txtEntryTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpEntryDate.Location = new System.Drawing.Point(463, 45);
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.Size = new System.Drawing.Size(212, 20);
            this.fadpEntryDate.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(681, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "تاریخ سفارش:";
            // 
            // lblMandeHesabKarhayeTamamShode
            // 
            this.lblMandeHesabKarhayeTamamShode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMandeHesabKarhayeTamamShode.AutoSize = true;
            this.lblMandeHesabKarhayeTamamShode.Location = new System.Drawing.Point(606, 115);
            this.lblMandeHesabKarhayeTamamShode.Name = "lblMandeHesabKarhayeTamamShode";
            this.lblMandeHesabKarhayeTamamShode.Size = new System.Drawing.Size(152, 13);
            this.lblMandeHesabKarhayeTamamShode.TabIndex = 17;
            this.lblMandeHesabKarhayeTamamShode.Text = "مانده حساب کارهای تمام شده:";
            // 
            // lblAccountForDoneOrders
            // 
            this.lblAccountForDoneOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccountForDoneOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccountForDoneOrders.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblAccountForDoneOrders.Location = new System.Drawing.Point(426, 115);
            this.lblAccountForDoneOrders.Name = "lblAccountForDoneOrders";
            this.lblAccountForDoneOrders.Size = new System.Drawing.Size(174, 13);
            this.lblAccountForDoneOrders.TabIndex = 14;
            this.lblAccountForDoneOrders.Text = "0";
            this.lblAccountForDoneOrders.Click += new System.EventHandler(this.lblAccount_Click);
            // 
            // lblAccount
            // 
            this.lblAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblAccount.Location = new System.Drawing.Point(426, 94);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(174, 13);
            this.lblAccount.TabIndex = 13;
            this.lblAccount.Text = "0";
            this.lblAccount.Click += new System.EventHandler(this.lblAccount_Click);
            // 
            // label60
            // 
            this.label60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(606, 94);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(68, 13);
            this.label60.TabIndex = 15;
            this.label60.Text = "مانده حساب:";
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Location = new System.Drawing.Point(15, 97);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(242, 34);
            this.txtDescription.TabIndex = 15;
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderTitle.ALLOW_NEGATIVE = true;
            this.txtOrderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderTitle.Location = new System.Drawing.Point(15, 45);
            this.txtOrderTitle.MaxScaleDigits = 4;
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(242, 20);
            this.txtOrderTitle.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(681, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "نام فرد:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(263, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "عنوان سفارش:";
            // 
            // cmxAcceptType
            // 
            this.cmxAcceptType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxAcceptType.AutoCompleteDisplayMember = "name";
            this.cmxAcceptType.AutoCompleteValueMember = "id";
            this.cmxAcceptType.DataSource = this.idNameTableBindingSource;
            this.cmxAcceptType.DisplayMember = "name";
            this.cmxAcceptType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxAcceptType.Location = new System.Drawing.Point(58, 20);
            this.cmxAcceptType.Name = "cmxAcceptType";
            this.cmxAcceptType.Size = new System.Drawing.Size(199, 19);
            this.cmxAcceptType.TabIndex = 3;
            this.cmxAcceptType.Text = "انتخاب کنید";
            this.cmxAcceptType.ValueMember = "id";
            // 
            // idNameTableBindingSource
            // 
            this.idNameTableBindingSource.DataMember = "idNameTable";
            this.idNameTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // btnShowAcceptTypes
            // 
            this.btnShowAcceptTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowAcceptTypes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowAcceptTypes.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowAcceptTypes.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowAcceptTypes.Location = new System.Drawing.Point(15, 19);
            this.btnShowAcceptTypes.Name = "btnShowAcceptTypes";
            this.btnShowAcceptTypes.Size = new System.Drawing.Size(37, 20);
            this.btnShowAcceptTypes.TabIndex = 4;
            this.btnShowAcceptTypes.Text = "...";
            this.btnShowAcceptTypes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnShowAcceptTypes.Click += new System.EventHandler(this.btnShowAcceptTypes_Click);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(263, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "نحوه پذیرش:";
            // 
            // cmxPerson
            // 
            this.cmxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPerson.AutoFilter = true;
            this.cmxPerson.DisplayMember = "nameCompany";
            this.cmxPerson.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.UpDownAndRightBottom;
            // 
            // cmxPerson.NestedRadGridView
            // 
            this.cmxPerson.EditorControl.AutoSizeRows = true;
            this.cmxPerson.EditorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxPerson.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxPerson.EditorControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPerson.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxPerson.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxPerson.EditorControl.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.cmxPerson.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "id";
            gridViewDecimalColumn7.HeaderText = "#";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "id";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn7.Width = 46;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "subscriptionID";
            gridViewTextBoxColumn23.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn23.Name = "subscriptionID";
            gridViewTextBoxColumn23.Width = 47;
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "pishvand";
            gridViewTextBoxColumn24.HeaderText = "پیشوند";
            gridViewTextBoxColumn24.IsAutoGenerated = true;
            gridViewTextBoxColumn24.Name = "pishvand";
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "nameCompany";
            gridViewTextBoxColumn25.HeaderText = "نام فرد";
            gridViewTextBoxColumn25.IsAutoGenerated = true;
            gridViewTextBoxColumn25.Name = "nameCompany";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.Width = 239;
            gridViewTextBoxColumn26.EnableExpressionEditor = false;
            gridViewTextBoxColumn26.FieldName = "sarfaslCode";
            gridViewTextBoxColumn26.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn26.IsAutoGenerated = true;
            gridViewTextBoxColumn26.IsVisible = false;
            gridViewTextBoxColumn26.Name = "sarfaslCode";
            gridViewTextBoxColumn27.EnableExpressionEditor = false;
            gridViewTextBoxColumn27.FieldName = "personTypeSTR";
            gridViewTextBoxColumn27.HeaderText = "نوع فرد";
            gridViewTextBoxColumn27.IsAutoGenerated = true;
            gridViewTextBoxColumn27.IsVisible = false;
            gridViewTextBoxColumn27.Name = "personTypeSTR";
            gridViewTextBoxColumn27.ReadOnly = true;
            gridViewTextBoxColumn27.Width = 86;
            gridViewTextBoxColumn28.EnableExpressionEditor = false;
            gridViewTextBoxColumn28.FieldName = "name";
            gridViewTextBoxColumn28.HeaderText = "نام";
            gridViewTextBoxColumn28.IsAutoGenerated = true;
            gridViewTextBoxColumn28.IsVisible = false;
            gridViewTextBoxColumn28.Name = "name";
            gridViewTextBoxColumn28.Width = 91;
            gridViewTextBoxColumn29.EnableExpressionEditor = false;
            gridViewTextBoxColumn29.FieldName = "companyName";
            gridViewTextBoxColumn29.HeaderText = "نام سازمان";
            gridViewTextBoxColumn29.IsAutoGenerated = true;
            gridViewTextBoxColumn29.IsVisible = false;
            gridViewTextBoxColumn29.Name = "companyName";
            gridViewTextBoxColumn29.Width = 76;
            gridViewTextBoxColumn30.EnableExpressionEditor = false;
            gridViewTextBoxColumn30.FieldName = "fixedTel";
            gridViewTextBoxColumn30.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn30.IsAutoGenerated = true;
            gridViewTextBoxColumn30.IsVisible = false;
            gridViewTextBoxColumn30.Name = "fixedTel";
            gridViewTextBoxColumn30.Width = 77;
            gridViewTextBoxColumn31.EnableExpressionEditor = false;
            gridViewTextBoxColumn31.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn31.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn31.IsAutoGenerated = true;
            gridViewTextBoxColumn31.Name = "personSMSMobiles";
            gridViewTextBoxColumn31.ReadOnly = true;
            gridViewTextBoxColumn31.Width = 102;
            gridViewTextBoxColumn32.EnableExpressionEditor = false;
            gridViewTextBoxColumn32.FieldName = "fax";
            gridViewTextBoxColumn32.HeaderText = "فکس";
            gridViewTextBoxColumn32.IsAutoGenerated = true;
            gridViewTextBoxColumn32.IsVisible = false;
            gridViewTextBoxColumn32.Name = "fax";
            gridViewTextBoxColumn33.EnableExpressionEditor = false;
            gridViewTextBoxColumn33.FieldName = "website";
            gridViewTextBoxColumn33.HeaderText = "وب\u200Cسایت";
            gridViewTextBoxColumn33.IsAutoGenerated = true;
            gridViewTextBoxColumn33.IsVisible = false;
            gridViewTextBoxColumn33.Name = "website";
            gridViewTextBoxColumn34.EnableExpressionEditor = false;
            gridViewTextBoxColumn34.FieldName = "postalCode";
            gridViewTextBoxColumn34.HeaderText = "کد پستی";
            gridViewTextBoxColumn34.IsAutoGenerated = true;
            gridViewTextBoxColumn34.IsVisible = false;
            gridViewTextBoxColumn34.Name = "postalCode";
            gridViewDateTimeColumn3.AllowGroup = false;
            gridViewDateTimeColumn3.AllowResize = false;
            gridViewDateTimeColumn3.AllowSort = false;
            gridViewDateTimeColumn3.EnableExpressionEditor = false;
            gridViewDateTimeColumn3.FieldName = "entryDate";
            gridViewDateTimeColumn3.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn3.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn3.IsAutoGenerated = true;
            gridViewDateTimeColumn3.IsVisible = false;
            gridViewDateTimeColumn3.MinWidth = 0;
            gridViewDateTimeColumn3.Name = "entryDate";
            gridViewDateTimeColumn3.VisibleInColumnChooser = false;
            gridViewDateTimeColumn3.Width = 1;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "companyID";
            gridViewDecimalColumn8.HeaderText = "کد سازمان";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "companyID";
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "creditKind";
            gridViewDecimalColumn9.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "creditKind";
            gridViewDecimalColumn9.VisibleInColumnChooser = false;
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "manualCredit";
            gridViewDecimalColumn10.HeaderText = "اعتبار غیر\u200Cاتوماتیک";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "manualCredit";
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "priceGroupID";
            gridViewDecimalColumn11.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "priceGroupID";
            gridViewTextBoxColumn35.EnableExpressionEditor = false;
            gridViewTextBoxColumn35.FieldName = "companyTel";
            gridViewTextBoxColumn35.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn35.IsAutoGenerated = true;
            gridViewTextBoxColumn35.IsVisible = false;
            gridViewTextBoxColumn35.Name = "companyTel";
            gridViewTextBoxColumn35.Width = 80;
            gridViewTextBoxColumn36.EnableExpressionEditor = false;
            gridViewTextBoxColumn36.FieldName = "address";
            gridViewTextBoxColumn36.HeaderText = "آدرس";
            gridViewTextBoxColumn36.IsAutoGenerated = true;
            gridViewTextBoxColumn36.IsVisible = false;
            gridViewTextBoxColumn36.Name = "address";
            gridViewTextBoxColumn36.Width = 113;
            gridViewCheckBoxColumn12.EnableExpressionEditor = false;
            gridViewCheckBoxColumn12.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn12.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn12.IsAutoGenerated = true;
            gridViewCheckBoxColumn12.IsVisible = false;
            gridViewCheckBoxColumn12.MinWidth = 20;
            gridViewCheckBoxColumn12.Name = "roundToOneMeter";
            gridViewCheckBoxColumn12.Width = 158;
            gridViewTextBoxColumn37.EnableExpressionEditor = false;
            gridViewTextBoxColumn37.FieldName = "companyDuty";
            gridViewTextBoxColumn37.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn37.IsAutoGenerated = true;
            gridViewTextBoxColumn37.IsVisible = false;
            gridViewTextBoxColumn37.Name = "companyDuty";
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "personType";
            gridViewDecimalColumn12.HeaderText = "نوع فرد";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "personType";
            gridViewDecimalColumn12.VisibleInColumnChooser = false;
            gridViewTextBoxColumn38.EnableExpressionEditor = false;
            gridViewTextBoxColumn38.FieldName = "description";
            gridViewTextBoxColumn38.HeaderText = "توضیحات";
            gridViewTextBoxColumn38.IsAutoGenerated = true;
            gridViewTextBoxColumn38.IsVisible = false;
            gridViewTextBoxColumn38.Name = "description";
            gridViewDateTimeColumn4.AllowGroup = false;
            gridViewDateTimeColumn4.AllowResize = false;
            gridViewDateTimeColumn4.AllowSort = false;
            gridViewDateTimeColumn4.EnableExpressionEditor = false;
            gridViewDateTimeColumn4.FieldName = "modifyDate";
            gridViewDateTimeColumn4.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn4.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn4.IsAutoGenerated = true;
            gridViewDateTimeColumn4.IsVisible = false;
            gridViewDateTimeColumn4.MinWidth = 0;
            gridViewDateTimeColumn4.Name = "modifyDate";
            gridViewDateTimeColumn4.VisibleInColumnChooser = false;
            gridViewDateTimeColumn4.Width = 1;
            gridViewCheckBoxColumn13.EnableExpressionEditor = false;
            gridViewCheckBoxColumn13.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn13.HeaderText = "ارسال پیامک فقط به اصلی\u200Cها؟";
            gridViewCheckBoxColumn13.IsAutoGenerated = true;
            gridViewCheckBoxColumn13.IsVisible = false;
            gridViewCheckBoxColumn13.MinWidth = 20;
            gridViewCheckBoxColumn13.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn14.EnableExpressionEditor = false;
            gridViewCheckBoxColumn14.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn14.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn14.IsAutoGenerated = true;
            gridViewCheckBoxColumn14.IsVisible = false;
            gridViewCheckBoxColumn14.MinWidth = 20;
            gridViewCheckBoxColumn14.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn14.Width = 135;
            gridViewCheckBoxColumn15.EnableExpressionEditor = false;
            gridViewCheckBoxColumn15.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn15.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn15.IsAutoGenerated = true;
            gridViewCheckBoxColumn15.IsVisible = false;
            gridViewCheckBoxColumn15.MinWidth = 20;
            gridViewCheckBoxColumn15.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn15.Width = 116;
            gridViewCheckBoxColumn16.EnableExpressionEditor = false;
            gridViewCheckBoxColumn16.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn16.HeaderText = "ارسال ایمیل فقط به اصلی\u200Cها؟";
            gridViewCheckBoxColumn16.IsAutoGenerated = true;
            gridViewCheckBoxColumn16.IsVisible = false;
            gridViewCheckBoxColumn16.MinWidth = 20;
            gridViewCheckBoxColumn16.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn17.EnableExpressionEditor = false;
            gridViewCheckBoxColumn17.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn17.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn17.IsAutoGenerated = true;
            gridViewCheckBoxColumn17.IsVisible = false;
            gridViewCheckBoxColumn17.MinWidth = 20;
            gridViewCheckBoxColumn17.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn17.Width = 105;
            gridViewCheckBoxColumn18.EnableExpressionEditor = false;
            gridViewCheckBoxColumn18.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn18.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn18.IsAutoGenerated = true;
            gridViewCheckBoxColumn18.IsVisible = false;
            gridViewCheckBoxColumn18.MinWidth = 20;
            gridViewCheckBoxColumn18.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn18.Width = 124;
            gridViewCheckBoxColumn19.EnableExpressionEditor = false;
            gridViewCheckBoxColumn19.FieldName = "isSeller";
            gridViewCheckBoxColumn19.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn19.IsAutoGenerated = true;
            gridViewCheckBoxColumn19.IsVisible = false;
            gridViewCheckBoxColumn19.MinWidth = 20;
            gridViewCheckBoxColumn19.Name = "isSeller";
            gridViewCheckBoxColumn19.Width = 72;
            gridViewCheckBoxColumn20.EnableExpressionEditor = false;
            gridViewCheckBoxColumn20.FieldName = "isPartner";
            gridViewCheckBoxColumn20.HeaderText = "همکار؟";
            gridViewCheckBoxColumn20.IsAutoGenerated = true;
            gridViewCheckBoxColumn20.IsVisible = false;
            gridViewCheckBoxColumn20.MinWidth = 20;
            gridViewCheckBoxColumn20.Name = "isPartner";
            gridViewCheckBoxColumn21.EnableExpressionEditor = false;
            gridViewCheckBoxColumn21.FieldName = "isDelete";
            gridViewCheckBoxColumn21.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn21.IsAutoGenerated = true;
            gridViewCheckBoxColumn21.IsVisible = false;
            gridViewCheckBoxColumn21.MinWidth = 20;
            gridViewCheckBoxColumn21.Name = "isDelete";
            gridViewCheckBoxColumn21.Width = 76;
            gridViewTextBoxColumn39.EnableExpressionEditor = false;
            gridViewTextBoxColumn39.FieldName = "companyDescription";
            gridViewTextBoxColumn39.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn39.IsAutoGenerated = true;
            gridViewTextBoxColumn39.IsVisible = false;
            gridViewTextBoxColumn39.Name = "companyDescription";
            gridViewTextBoxColumn39.Width = 95;
            gridViewCheckBoxColumn22.EnableExpressionEditor = false;
            gridViewCheckBoxColumn22.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn22.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn22.IsAutoGenerated = true;
            gridViewCheckBoxColumn22.IsVisible = false;
            gridViewCheckBoxColumn22.MinWidth = 20;
            gridViewCheckBoxColumn22.Name = "companyIsDelete";
            gridViewTextBoxColumn40.EnableExpressionEditor = false;
            gridViewTextBoxColumn40.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn40.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn40.IsAutoGenerated = true;
            gridViewTextBoxColumn40.IsVisible = false;
            gridViewTextBoxColumn40.Name = "personCreditKindSTR";
            gridViewTextBoxColumn40.ReadOnly = true;
            gridViewTextBoxColumn40.Width = 75;
            gridViewTextBoxColumn41.EnableExpressionEditor = false;
            gridViewTextBoxColumn41.FieldName = "priceGroupName";
            gridViewTextBoxColumn41.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn41.IsAutoGenerated = true;
            gridViewTextBoxColumn41.IsVisible = false;
            gridViewTextBoxColumn41.Name = "priceGroupName";
            gridViewTextBoxColumn41.Width = 91;
            gridViewTextBoxColumn42.EnableExpressionEditor = false;
            gridViewTextBoxColumn42.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn42.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn42.IsAutoGenerated = true;
            gridViewTextBoxColumn42.IsVisible = false;
            gridViewTextBoxColumn42.Name = "priceGroupDescription";
            gridViewTextBoxColumn43.EnableExpressionEditor = false;
            gridViewTextBoxColumn43.FieldName = "personEmails";
            gridViewTextBoxColumn43.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn43.IsAutoGenerated = true;
            gridViewTextBoxColumn43.IsVisible = false;
            gridViewTextBoxColumn43.Name = "personEmails";
            gridViewTextBoxColumn43.ReadOnly = true;
            gridViewTextBoxColumn43.Width = 94;
            gridViewTextBoxColumn44.EnableExpressionEditor = false;
            gridViewTextBoxColumn44.FieldName = "searchColumn";
            gridViewTextBoxColumn44.HeaderText = "searchColumn";
            gridViewTextBoxColumn44.IsAutoGenerated = true;
            gridViewTextBoxColumn44.IsVisible = false;
            gridViewTextBoxColumn44.Name = "searchColumn";
            gridViewTextBoxColumn44.ReadOnly = true;
            this.cmxPerson.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn7,
            gridViewTextBoxColumn23,
            gridViewTextBoxColumn24,
            gridViewTextBoxColumn25,
            gridViewTextBoxColumn26,
            gridViewTextBoxColumn27,
            gridViewTextBoxColumn28,
            gridViewTextBoxColumn29,
            gridViewTextBoxColumn30,
            gridViewTextBoxColumn31,
            gridViewTextBoxColumn32,
            gridViewTextBoxColumn33,
            gridViewTextBoxColumn34,
            gridViewDateTimeColumn3,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10,
            gridViewDecimalColumn11,
            gridViewTextBoxColumn35,
            gridViewTextBoxColumn36,
            gridViewCheckBoxColumn12,
            gridViewTextBoxColumn37,
            gridViewDecimalColumn12,
            gridViewTextBoxColumn38,
            gridViewDateTimeColumn4,
            gridViewCheckBoxColumn13,
            gridViewCheckBoxColumn14,
            gridViewCheckBoxColumn15,
            gridViewCheckBoxColumn16,
            gridViewCheckBoxColumn17,
            gridViewCheckBoxColumn18,
            gridViewCheckBoxColumn19,
            gridViewCheckBoxColumn20,
            gridViewCheckBoxColumn21,
            gridViewTextBoxColumn39,
            gridViewCheckBoxColumn22,
            gridViewTextBoxColumn40,
            gridViewTextBoxColumn41,
            gridViewTextBoxColumn42,
            gridViewTextBoxColumn43,
            gridViewTextBoxColumn44});
            this.cmxPerson.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPerson.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPerson.EditorControl.MasterTemplate.ShowFilteringRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.ShowRowHeaderColumn = false;
            sortDescriptor2.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor2.PropertyName = "id";
            this.cmxPerson.EditorControl.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor2});
            this.cmxPerson.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.cmxPerson.EditorControl.Name = "NestedRadGridView";
            this.cmxPerson.EditorControl.ReadOnly = true;
            this.cmxPerson.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPerson.EditorControl.ShowGroupPanel = false;
            this.cmxPerson.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPerson.EditorControl.TabIndex = 1;
            this.cmxPerson.Enabled = false;
            this.cmxPerson.Location = new System.Drawing.Point(410, 71);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.Size = new System.Drawing.Size(265, 20);
            this.cmxPerson.TabIndex = 8;
            this.cmxPerson.TabStop = false;
            this.cmxPerson.ValueMember = "id";
            this.cmxPerson.SelectedIndexChanged += new System.EventHandler(this.cmxPerson_SelectedIndexChanged);
            this.cmxPerson.Leave += new System.EventHandler(this.cmxPerson_Leave);
            // 
            // personBindingSource
            // 
            this.personBindingSource.DataMember = "person";
            this.personBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gpxDeliveryAndConfirm
            // 
            this.gpxDeliveryAndConfirm.Controls.Add(this.btnSubmit_main);
            this.gpxDeliveryAndConfirm.Controls.Add(this.btnHelp1);
            this.gpxDeliveryAndConfirm.Controls.Add(this.txtAvarezPrice);
            this.gpxDeliveryAndConfirm.Controls.Add(this.lblAvarez);
            this.gpxDeliveryAndConfirm.Controls.Add(this.txtVatPrice);
            this.gpxDeliveryAndConfirm.Controls.Add(this.txtAvarezPercent);
            this.gpxDeliveryAndConfirm.Controls.Add(this.lblVat);
            this.gpxDeliveryAndConfirm.Controls.Add(this.txtVatPercent);
            this.gpxDeliveryAndConfirm.Controls.Add(this.lblOrderServicePrice);
            this.gpxDeliveryAndConfirm.Controls.Add(this.label22);
            this.gpxDeliveryAndConfirm.Controls.Add(this.label68);
            this.gpxDeliveryAndConfirm.Controls.Add(this.cmxRoundUntil);
            this.gpxDeliveryAndConfirm.Controls.Add(this.chxPrintGardeshKar);
            this.gpxDeliveryAndConfirm.Controls.Add(this.chxPrintFactor);
            this.gpxDeliveryAndConfirm.Controls.Add(this.btnDeliveryDetails);
            this.gpxDeliveryAndConfirm.Controls.Add(this.btnAddOrderServices);
            this.gpxDeliveryAndConfirm.Controls.Add(this.btnCancel);
            this.gpxDeliveryAndConfirm.Controls.Add(this.txtOverallOrderPrice);
            this.gpxDeliveryAndConfirm.Controls.Add(this.label50);
            this.gpxDeliveryAndConfirm.Controls.Add(this.txtKasr100);
            this.gpxDeliveryAndConfirm.Controls.Add(this.label51);
            this.gpxDeliveryAndConfirm.Controls.Add(this.txtOverallDiscountPercent);
            this.gpxDeliveryAndConfirm.Controls.Add(this.txtDiscount);
            this.gpxDeliveryAndConfirm.Controls.Add(this.label27);
            this.gpxDeliveryAndConfirm.Controls.Add(this.label24);
            this.gpxDeliveryAndConfirm.Controls.Add(this.btnShowDeliveryTypes);
            this.gpxDeliveryAndConfirm.Controls.Add(this.label17);
            this.gpxDeliveryAndConfirm.Controls.Add(this.lblAvarezPercent);
            this.gpxDeliveryAndConfirm.Controls.Add(this.cmxDeliveryType);
            this.gpxDeliveryAndConfirm.Controls.Add(this.lblVatPercent);
            this.gpxDeliveryAndConfirm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpxDeliveryAndConfirm.Location = new System.Drawing.Point(0, 434);
            this.gpxDeliveryAndConfirm.Name = "gpxDeliveryAndConfirm";
            this.gpxDeliveryAndConfirm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxDeliveryAndConfirm.Size = new System.Drawing.Size(768, 141);
            this.gpxDeliveryAndConfirm.TabIndex = 2;
            this.gpxDeliveryAndConfirm.TabStop = false;
            this.gpxDeliveryAndConfirm.Text = "تحویل گیرنده و ثبت";
            // 
            // btnSubmit_main
            // 
            this.btnSubmit_main.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit_main.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit_main.Image = global::mChapyar.Properties.Resources.ok;
            this.btnSubmit_main.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit_main.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnPreview,
            this.btnSubmit});
            this.btnSubmit_main.Location = new System.Drawing.Point(176, 110);
            this.btnSubmit_main.Name = "btnSubmit_main";
            this.btnSubmit_main.Size = new System.Drawing.Size(92, 24);
            this.btnSubmit_main.TabIndex = 10001;
            this.btnSubmit_main.Text = "تایید (F2)";
            this.btnSubmit_main.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnPreview
            // 
            this.btnPreview.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPreview.HintText = "F12";
            this.btnPreview.Image = global::mChapyar.Properties.Resources.preview_16x16_1;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Text = "پیش\u200Cنمایش";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.HintText = "F2";
            this.btnSubmit.Image = global::mChapyar.Properties.Resources.ok;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Text = "تایید و ثبت نهایی";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(10, 110);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // txtAvarezPrice
            // 
            this.txtAvarezPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAvarezPrice.ALLOW_NEGATIVE = false;
            this.txtAvarezPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAvarezPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezPrice.Location = new System.Drawing.Point(132, 23);
            this.txtAvarezPrice.MaxScaleDigits = 0;
            this.txtAvarezPrice.MONEY = true;
            this.txtAvarezPrice.Name = "txtAvarezPrice";
            this.txtAvarezPrice.NUMERIC = true;
            this.txtAvarezPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAvarezPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtAvarezPrice.Size = new System.Drawing.Size(61, 20);
            this.txtAvarezPrice.TabIndex = 9;
            this.txtAvarezPrice.Tag = "vatPrice";
            this.txtAvarezPrice.Text = "0";
            this.txtAvarezPrice.Visible = false;
            this.txtAvarezPrice.TextChanged += new System.EventHandler(this.txtFinal_Textchanged);
            // 
            // lblAvarez
            // 
            this.lblAvarez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAvarez.Location = new System.Drawing.Point(200, 17);
            this.lblAvarez.Name = "lblAvarez";
            this.lblAvarez.Size = new System.Drawing.Size(66, 29);
            this.lblAvarez.TabIndex = 7;
            this.lblAvarez.Text = "عوارض شهرداری:";
            this.lblAvarez.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAvarez.Visible = false;
            // 
            // txtVatPrice
            // 
            this.txtVatPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVatPrice.ALLOW_NEGATIVE = false;
            this.txtVatPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatPrice.Location = new System.Drawing.Point(319, 21);
            this.txtVatPrice.MaxScaleDigits = 0;
            this.txtVatPrice.MONEY = true;
            this.txtVatPrice.Name = "txtVatPrice";
            this.txtVatPrice.NUMERIC = true;
            this.txtVatPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVatPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtVatPrice.Size = new System.Drawing.Size(61, 20);
            this.txtVatPrice.TabIndex = 7;
            this.txtVatPrice.Tag = "taxPrice";
            this.txtVatPrice.Text = "0";
            this.txtVatPrice.Visible = false;
            this.txtVatPrice.TextChanged += new System.EventHandler(this.txtFinal_Textchanged);
            // 
            // txtAvarezPercent
            // 
            this.txtAvarezPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAvarezPercent.ALLOW_NEGATIVE = false;
            this.txtAvarezPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAvarezPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAvarezPercent.Location = new System.Drawing.Point(82, 23);
            this.txtAvarezPercent.MaxScaleDigits = 4;
            this.txtAvarezPercent.MONEY = true;
            this.txtAvarezPercent.Name = "txtAvarezPercent";
            this.txtAvarezPercent.NUMERIC = true;
            this.txtAvarezPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAvarezPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAvarezPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtAvarezPercent.Size = new System.Drawing.Size(36, 20);
            this.txtAvarezPercent.TabIndex = 10;
            this.txtAvarezPercent.Tag = "avarezPercent";
            this.txtAvarezPercent.Text = "0";
            this.txtAvarezPercent.Visible = false;
            this.txtAvarezPercent.TextChanged += new System.EventHandler(this.txtFinal_Textchanged);
            // 
            // lblVat
            // 
            this.lblVat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVat.Location = new System.Drawing.Point(386, 17);
            this.lblVat.Name = "lblVat";
            this.lblVat.Size = new System.Drawing.Size(71, 26);
            this.lblVat.TabIndex = 7;
            this.lblVat.Text = "مالیات بر ارزش افزوده:";
            this.lblVat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVat.Visible = false;
            // 
            // txtVatPercent
            // 
            this.txtVatPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVatPercent.ALLOW_NEGATIVE = false;
            this.txtVatPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatPercent.Location = new System.Drawing.Point(272, 21);
            this.txtVatPercent.MaxScaleDigits = 4;
            this.txtVatPercent.MONEY = true;
            this.txtVatPercent.Name = "txtVatPercent";
            this.txtVatPercent.NUMERIC = true;
            this.txtVatPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVatPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVatPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtVatPercent.Size = new System.Drawing.Size(33, 20);
            this.txtVatPercent.TabIndex = 8;
            this.txtVatPercent.Tag = "vatPercent";
            this.txtVatPercent.Text = "0";
            this.txtVatPercent.Visible = false;
            this.txtVatPercent.TextChanged += new System.EventHandler(this.txtFinal_Textchanged);
            // 
            // lblOrderServicePrice
            // 
            this.lblOrderServicePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrderServicePrice.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.lblOrderServicePrice.ForeColor = System.Drawing.Color.Red;
            this.lblOrderServicePrice.Location = new System.Drawing.Point(494, 52);
            this.lblOrderServicePrice.Name = "lblOrderServicePrice";
            this.lblOrderServicePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblOrderServicePrice.Size = new System.Drawing.Size(47, 13);
            this.lblOrderServicePrice.TabIndex = 5;
            this.lblOrderServicePrice.Text = "0";
            this.lblOrderServicePrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(547, 52);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "هزینه خدمات کلی:";
            // 
            // label68
            // 
            this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(199, 49);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(59, 13);
            this.label68.TabIndex = 16;
            this.label68.Text = "خرد\u200Cکردن تا:";
            // 
            // cmxRoundUntil
            // 
            this.cmxRoundUntil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRoundUntil.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxRoundUntil.Font = new System.Drawing.Font("Tahoma", 8.25F);
            radListDataItem1.Tag = "0";
            radListDataItem1.Text = "0";
            radListDataItem2.Text = "100";
            radListDataItem3.Text = "200";
            radListDataItem4.Text = "500";
            radListDataItem5.Text = "1000";
            radListDataItem6.Text = "2000";
            radListDataItem7.Text = "5000";
            radListDataItem8.Text = "10000";
            this.cmxRoundUntil.Items.Add(radListDataItem1);
            this.cmxRoundUntil.Items.Add(radListDataItem2);
            this.cmxRoundUntil.Items.Add(radListDataItem3);
            this.cmxRoundUntil.Items.Add(radListDataItem4);
            this.cmxRoundUntil.Items.Add(radListDataItem5);
            this.cmxRoundUntil.Items.Add(radListDataItem6);
            this.cmxRoundUntil.Items.Add(radListDataItem7);
            this.cmxRoundUntil.Items.Add(radListDataItem8);
            this.cmxRoundUntil.Location = new System.Drawing.Point(82, 47);
            this.cmxRoundUntil.Name = "cmxRoundUntil";
            this.cmxRoundUntil.Size = new System.Drawing.Size(111, 19);
            this.cmxRoundUntil.TabIndex = 13;
            this.cmxRoundUntil.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRoundUntil_SelectedIndexChanged);
            // 
            // chxPrintGardeshKar
            // 
            this.chxPrintGardeshKar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintGardeshKar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintGardeshKar.Location = new System.Drawing.Point(157, 88);
            this.chxPrintGardeshKar.Name = "chxPrintGardeshKar";
            this.chxPrintGardeshKar.Size = new System.Drawing.Size(109, 17);
            this.chxPrintGardeshKar.TabIndex = 16;
            this.chxPrintGardeshKar.Text = "چاپ فرم گردش کار";
            // 
            // chxPrintFactor
            // 
            this.chxPrintFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintFactor.Location = new System.Drawing.Point(196, 71);
            this.chxPrintFactor.Name = "chxPrintFactor";
            this.chxPrintFactor.Size = new System.Drawing.Size(70, 17);
            this.chxPrintFactor.TabIndex = 15;
            this.chxPrintFactor.Text = "چاپ فاکتور";
            // 
            // btnDeliveryDetails
            // 
            this.btnDeliveryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeliveryDetails.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeliveryDetails.Image = global::mChapyar.Properties.Resources.delivery1;
            this.btnDeliveryDetails.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliveryDetails.Location = new System.Drawing.Point(529, 78);
            this.btnDeliveryDetails.Name = "btnDeliveryDetails";
            this.btnDeliveryDetails.Size = new System.Drawing.Size(230, 24);
            this.btnDeliveryDetails.TabIndex = 6;
            this.btnDeliveryDetails.Tag = "add";
            this.btnDeliveryDetails.Text = "مشخصات تحویل\u200Cگیرنده (F8)";
            this.btnDeliveryDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeliveryDetails.Click += new System.EventHandler(this.btnDeliveryDetails_Click);
            // 
            // btnAddOrderServices
            // 
            this.btnAddOrderServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddOrderServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddOrderServices.Image = global::mChapyar.Properties.Resources.service_16x16;
            this.btnAddOrderServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddOrderServices.Location = new System.Drawing.Point(647, 47);
            this.btnAddOrderServices.Name = "btnAddOrderServices";
            this.btnAddOrderServices.Size = new System.Drawing.Size(112, 25);
            this.btnAddOrderServices.TabIndex = 3;
            this.btnAddOrderServices.Tag = "add";
            this.btnAddOrderServices.Text = "+\u200Cخدمات\u200Cکلی\u200C(F9)";
            this.btnAddOrderServices.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddOrderServices.Click += new System.EventHandler(this.btnAddOrderServices_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(82, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 24);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtOverallOrderPrice
            // 
            this.txtOverallOrderPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallOrderPrice.ALLOW_NEGATIVE = false;
            this.txtOverallOrderPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallOrderPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallOrderPrice.Location = new System.Drawing.Point(272, 112);
            this.txtOverallOrderPrice.MaxScaleDigits = 0;
            this.txtOverallOrderPrice.MONEY = true;
            this.txtOverallOrderPrice.Name = "txtOverallOrderPrice";
            this.txtOverallOrderPrice.NUMERIC = true;
            this.txtOverallOrderPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallOrderPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderPrice.ReadOnly = true;
            this.txtOverallOrderPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallOrderPrice.Size = new System.Drawing.Size(108, 20);
            this.txtOverallOrderPrice.TabIndex = 17;
            this.txtOverallOrderPrice.Text = "0";
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(386, 114);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(66, 13);
            this.label50.TabIndex = 20;
            this.label50.Text = "قیمت نهایی:";
            // 
            // txtKasr100
            // 
            this.txtKasr100.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtKasr100.ALLOW_NEGATIVE = false;
            this.txtKasr100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKasr100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtKasr100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKasr100.Location = new System.Drawing.Point(272, 73);
            this.txtKasr100.MaxScaleDigits = 0;
            this.txtKasr100.MONEY = true;
            this.txtKasr100.Name = "txtKasr100";
            this.txtKasr100.NUMERIC = true;
            this.txtKasr100.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtKasr100.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtKasr100.ReadOnly = true;
            this.txtKasr100.SELECT_ALL_ON_FOCUS = true;
            this.txtKasr100.Size = new System.Drawing.Size(108, 20);
            this.txtKasr100.TabIndex = 14;
            this.txtKasr100.Text = "0";
            this.txtKasr100.TextChanged += new System.EventHandler(this.txtFinal_Textchanged);
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(386, 75);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 13);
            this.label51.TabIndex = 14;
            this.label51.Text = "کسر خرد:";
            // 
            // txtOverallDiscountPercent
            // 
            this.txtOverallDiscountPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallDiscountPercent.ALLOW_NEGATIVE = false;
            this.txtOverallDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallDiscountPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallDiscountPercent.Location = new System.Drawing.Point(272, 47);
            this.txtOverallDiscountPercent.MaxScaleDigits = 4;
            this.txtOverallDiscountPercent.MONEY = true;
            this.txtOverallDiscountPercent.Name = "txtOverallDiscountPercent";
            this.txtOverallDiscountPercent.NUMERIC = true;
            this.txtOverallDiscountPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallDiscountPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDiscountPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallDiscountPercent.Size = new System.Drawing.Size(33, 20);
            this.txtOverallDiscountPercent.TabIndex = 12;
            this.txtOverallDiscountPercent.Tag = "overallDiscountPercent";
            this.txtOverallDiscountPercent.Text = "0";
            this.toolTip1.SetToolTip(this.txtOverallDiscountPercent, "درصد تخفیف را در این مکان وارد کنید - این درصد تخفیف برای کل سفارش در نظر گرفته می\u200Cشود.");
            this.txtOverallDiscountPercent.TextChanged += new System.EventHandler(this.txtFinal_Textchanged);
            // 
            // txtDiscount
            // 
            this.txtDiscount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDiscount.ALLOW_NEGATIVE = false;
            this.txtDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Location = new System.Drawing.Point(319, 47);
            this.txtDiscount.MaxScaleDigits = 0;
            this.txtDiscount.MONEY = true;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.NUMERIC = true;
            this.txtDiscount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDiscount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDiscount.SELECT_ALL_ON_FOCUS = true;
            this.txtDiscount.Size = new System.Drawing.Size(61, 20);
            this.txtDiscount.TabIndex = 11;
            this.txtDiscount.Tag = "overallDiscount";
            this.txtDiscount.Text = "0";
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtFinal_Textchanged);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(304, 49);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(18, 13);
            this.label27.TabIndex = 12;
            this.label27.Text = "%";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(386, 49);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 11;
            this.label24.Text = "تخفیف:";
            // 
            // btnShowDeliveryTypes
            // 
            this.btnShowDeliveryTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowDeliveryTypes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowDeliveryTypes.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowDeliveryTypes.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowDeliveryTypes.Location = new System.Drawing.Point(529, 20);
            this.btnShowDeliveryTypes.Name = "btnShowDeliveryTypes";
            this.btnShowDeliveryTypes.Size = new System.Drawing.Size(37, 19);
            this.btnShowDeliveryTypes.TabIndex = 2;
            this.btnShowDeliveryTypes.Text = "...";
            this.btnShowDeliveryTypes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnShowDeliveryTypes.Click += new System.EventHandler(this.btnShowDeliveryTypes_Click);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(680, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "نحوه تحویل:";
            // 
            // lblAvarezPercent
            // 
            this.lblAvarezPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAvarezPercent.AutoSize = true;
            this.lblAvarezPercent.Location = new System.Drawing.Point(117, 27);
            this.lblAvarezPercent.Name = "lblAvarezPercent";
            this.lblAvarezPercent.Size = new System.Drawing.Size(18, 13);
            this.lblAvarezPercent.TabIndex = 9;
            this.lblAvarezPercent.Text = "%";
            this.lblAvarezPercent.Visible = false;
            // 
            // cmxDeliveryType
            // 
            this.cmxDeliveryType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDeliveryType.AutoCompleteDisplayMember = "name";
            this.cmxDeliveryType.AutoCompleteValueMember = "id";
            this.cmxDeliveryType.DataSource = this.idNameTableBindingSource1;
            this.cmxDeliveryType.DisplayMember = "name";
            this.cmxDeliveryType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDeliveryType.Location = new System.Drawing.Point(572, 21);
            this.cmxDeliveryType.Name = "cmxDeliveryType";
            this.cmxDeliveryType.Size = new System.Drawing.Size(103, 19);
            this.cmxDeliveryType.TabIndex = 1;
            this.cmxDeliveryType.Text = "انتخاب کنید";
            this.cmxDeliveryType.ValueMember = "id";
            // 
            // idNameTableBindingSource1
            // 
            this.idNameTableBindingSource1.DataMember = "idNameTable";
            this.idNameTableBindingSource1.DataSource = this.chapYarDataSet1;
            // 
            // chapYarDataSet1
            // 
            this.chapYarDataSet1.DataSetName = "chapYarDataSet";
            this.chapYarDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblVatPercent
            // 
            this.lblVatPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatPercent.AutoSize = true;
            this.lblVatPercent.Location = new System.Drawing.Point(304, 25);
            this.lblVatPercent.Name = "lblVatPercent";
            this.lblVatPercent.Size = new System.Drawing.Size(18, 13);
            this.lblVatPercent.TabIndex = 9;
            this.lblVatPercent.Text = "%";
            this.lblVatPercent.Visible = false;
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // idNameTableTableAdapter
            // 
            this.idNameTableTableAdapter.ClearBeforeFill = true;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // kalaTableAdapter
            // 
            this.kalaTableAdapter.ClearBeforeFill = true;
            // 
            // storeTableAdapter
            // 
            this.storeTableAdapter.ClearBeforeFill = true;
            // 
            // deviceTableAdapter
            // 
            this.deviceTableAdapter.ClearBeforeFill = true;
            // 
            // loadDataSets
            // 
            this.loadDataSets.DoWork += new System.ComponentModel.DoWorkEventHandler(this.loadDataSets_DoWork);
            this.loadDataSets.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.loadDataSets_RunWorkerCompleted);
            // 
            // usersBindingSource
            // 
            this.usersBindingSource.DataMember = "users";
            this.usersBindingSource.DataSource = this.chapYarDataSet;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = true;
            // 
            // rasteTableTableAdapter
            // 
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            // 
            // frmQuickOrder
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 575);
            this.Controls.Add(this.gpxKalaAndService);
            this.Controls.Add(this.gpxMainInfo);
            this.Controls.Add(this.gpxDeliveryAndConfirm);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmQuickOrder";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت سریع";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQuickOrder_FormClosed);
            this.Load += new System.EventHandler(this.frmQuickOrder_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuickOrder_KeyDown);
            this.gpxKalaAndService.ResumeLayout(false);
            this.gpxKalaAndService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyOrderCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOrderItemMoreDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditItem)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxRoundToOneMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMeter)).EndInit();
            this.gpxKalaRemain.ResumeLayout(false);
            this.gpxKalaRemain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroupsInKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRasteInKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchKala)).EndInit();
            this.pnlPartner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPertner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPartnerDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).EndInit();
            this.gpxMainInfo.ResumeLayout(false);
            this.gpxMainInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendCompanyToExhibition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactorID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxAcceptType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAcceptTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.gpxDeliveryAndConfirm.ResumeLayout(false);
            this.gpxDeliveryAndConfirm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit_main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRoundUntil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintGardeshKar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeliveryDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddOrderServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowDeliveryTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDeliveryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
