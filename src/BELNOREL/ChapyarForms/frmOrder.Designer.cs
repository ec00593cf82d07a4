using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ExtendedTableAdapters;
using BELNOREL.Controls;
using System.ComponentModel;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.UserControls.InheritedControls;
using BELNOREL.UserControls;
namespace BELNOREL.ChapyarForms
{
    partial class frmOrder
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn5 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn6 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn7 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn8 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder5 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder4 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder6 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder7 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder8 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.idNameTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.keywordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderItemServicesClassBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.idNameTableBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet1 = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.serviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet2 = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.cmsOrderItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiEditOrderItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteOrderItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageRenderer1 = new BrightIdeasSoftware.ImageRenderer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.serviceTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter();
            this.usersTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnNextPhase_Order = new Telerik.WinControls.UI.RadButton();
            this.btnSendCompanyToExhibition = new Telerik.WinControls.UI.RadButton();
            this.txtOrderPersonTel = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtExhibitiveName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnPrevPhaseRelatedOrderServices = new Telerik.WinControls.UI.RadButton();
            this.btnNextPhaseInOverallService = new Telerik.WinControls.UI.RadButton();
            this.txtOverallDiscountPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnRefresh_Order = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.personTableAdapter = new BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter();
            this.idNameTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter();
            this.label73 = new System.Windows.Forms.Label();
            this.farsiTextBox5 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.farsiTextBox6 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.keywordTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.keywordTableAdapter();
            this.mainPageView = new Telerik.WinControls.UI.RadPageView();
            this.pageOrderDetails = new Telerik.WinControls.UI.RadPageViewPage();
            this.gpxReqDetails = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel4 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbIsFactor = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbIsPishFactor = new Telerik.WinControls.UI.RadRadioButton();
            this.txtKeyword = new Telerik.WinControls.UI.RadTextBoxControl();
            this.fadpFactorDate = new BELNOREL.UserControls.UCDatePicker();
            this.fadpEntryDate = new BELNOREL.UserControls.UCDatePicker();
            this.lblRelatedGroups = new System.Windows.Forms.Label();
            this.txtDescriptionInOrder = new BELNOREL.UserControls.ucCommentText();
            this.label8 = new System.Windows.Forms.Label();
            this.nudFactorID = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.lblRelatedGroupIdentifier = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmxAcceptType = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOrderTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPersonName = new System.Windows.Forms.Label();
            this.cmxCustomer = new BELNOREL.ChapyarForms.RelatedUserControls.PersonSelectorComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rlvTags = new Telerik.WinControls.UI.RadListView();
            this.lblAccountForDoneOrders = new System.Windows.Forms.Label();
            this.btnCopyFromTxtOrderItemCaption = new Telerik.WinControls.UI.RadButton();
            this.btnSearchPersons = new Telerik.WinControls.UI.RadButton();
            this.label59 = new System.Windows.Forms.Label();
            this.btnAddKeyWord = new Telerik.WinControls.UI.RadButton();
            this.label57 = new System.Windows.Forms.Label();
            this.btnShowAcceptTypes = new Telerik.WinControls.UI.RadButton();
            this.pageItems = new Telerik.WinControls.UI.RadPageViewPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvOrderItems = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.radStatusStrip2 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblOverallItemPriceInStatusStrip = new Telerik.WinControls.UI.RadLabelElement();
            this.ucOrderItem1 = new BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.UCOrderItem();
            this.radCommandBar1 = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElement1 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement1 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.barbtnAddItem = new Telerik.WinControls.UI.CommandBarButton();
            this.barbtnSubmitItem = new Telerik.WinControls.UI.CommandBarButton();
            this.barbtnCancelItem = new Telerik.WinControls.UI.CommandBarButton();
            this.barlblNotification = new Telerik.WinControls.UI.CommandBarLabel();
            this.pageOrderServices = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrderItemServiceGet_Overal = new BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices.UCOrderItemServiceGet();
            this.ucServiceGridView = new UCServiceGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pageConfirm = new Telerik.WinControls.UI.RadPageViewPage();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel3 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.chxTransfeeItSelf = new Telerik.WinControls.UI.RadCheckBox();
            this.txtdeliverymoreDetails = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtDeliveryAddress = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblDeliveryAddress = new System.Windows.Forms.Label();
            this.cmxDeliveryType = new Telerik.WinControls.UI.RadDropDownList();
            this.btnShowDeliveryTypes = new Telerik.WinControls.UI.RadButton();
            this.label46 = new System.Windows.Forms.Label();
            this.txtDeliveryTel = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtDeliveryName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label49 = new System.Windows.Forms.Label();
            this.txtEzafatPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallOrderPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtDiscount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtKasr100 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txtOverallItemsPrices = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallOrderServicesPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOverallOrderservicesPrice = new System.Windows.Forms.Label();
            this.chxConsiderTaxAsHazine = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintGardeshKar = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.btnSubmit_main = new Telerik.WinControls.UI.RadSplitButton();
            this.btnDropDownPreview = new Telerik.WinControls.UI.RadMenuItem();
            this.btnDropDownSubmit = new Telerik.WinControls.UI.RadMenuItem();
            this.txtOverallItemsTax = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOverallItemsTax = new System.Windows.Forms.Label();
            this.lblVat = new System.Windows.Forms.Label();
            this.lblAvarez = new System.Windows.Forms.Label();
            this.txtVatPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtAvarezPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblVatPercent = new System.Windows.Forms.Label();
            this.lblAvarezPercent = new System.Windows.Forms.Label();
            this.txtVatPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtAvarezPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxRoundUntil = new Telerik.WinControls.UI.RadDropDownList();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblOverallOrderPriceInStatusStrip = new Telerik.WinControls.UI.RadLabelElement();
            this.lblFormColor = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keywordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesClassBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet2)).BeginInit();
            this.cmsOrderItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_Order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendCompanyToExhibition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrevPhaseRelatedOrderServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhaseInOverallService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh_Order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPageView)).BeginInit();
            this.mainPageView.SuspendLayout();
            this.pageOrderDetails.SuspendLayout();
            this.gpxReqDetails.SuspendLayout();
            this.myTableLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIsFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIsPishFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactorID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxAcceptType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderItemCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKeyWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAcceptTypes)).BeginInit();
            this.pageItems.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar1)).BeginInit();
            this.pageOrderServices.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pageConfirm.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.myTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxTransfeeItSelf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDeliveryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowDeliveryTypes)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxConsiderTaxAsHazine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintGardeshKar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit_main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRoundUntil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(BELNOREL.ChapyarBT.BUS.orderTypeEnum);
            // 
            // gridViewComboBoxColumn1
            // 
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(BELNOREL.ChapyarBT.BUS.orderTypeEnum);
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
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.BUS.orderStatusEnum);
            // 
            // gridViewComboBoxColumn2
            // 
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.BUS.orderStatusEnum);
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
            this.enumBinder5.Source = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            // 
            // gridViewComboBoxColumn3
            // 
            gridViewComboBoxColumn3.DataSource = this.enumBinder5;
            gridViewComboBoxColumn3.DataType = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "REF_TYPE";
            gridViewComboBoxColumn3.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "REF_TYPE";
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder5.Target = gridViewComboBoxColumn3;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(BELNOREL.ChapyarBT.BUS.groupTypeEnum);
            // 
            // gridViewComboBoxColumn4
            // 
            gridViewComboBoxColumn4.DataSource = this.enumBinder3;
            gridViewComboBoxColumn4.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupTypeEnum);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.FieldName = "GROUP_TYPE";
            gridViewComboBoxColumn4.HeaderText = "GROUP_TYPE";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.Name = "GROUP_TYPE";
            gridViewComboBoxColumn4.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn4;
            // 
            // enumBinder4
            // 
            this.enumBinder4.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            // 
            // gridViewComboBoxColumn5
            // 
            gridViewComboBoxColumn5.DataSource = this.enumBinder4;
            gridViewComboBoxColumn5.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn5.DisplayMember = "Description";
            gridViewComboBoxColumn5.FieldName = "RASTE";
            gridViewComboBoxColumn5.HeaderText = "RASTE";
            gridViewComboBoxColumn5.IsAutoGenerated = true;
            gridViewComboBoxColumn5.Name = "RASTE";
            gridViewComboBoxColumn5.ValueMember = "Value";
            this.enumBinder4.Target = gridViewComboBoxColumn5;
            // 
            // enumBinder6
            // 
            this.enumBinder6.Source = typeof(BELNOREL.ChapyarBT.BUS.TelegramStatusEnum);
            // 
            // gridViewComboBoxColumn6
            // 
            gridViewComboBoxColumn6.DataSource = this.enumBinder6;
            gridViewComboBoxColumn6.DataType = typeof(BELNOREL.ChapyarBT.BUS.TelegramStatusEnum);
            gridViewComboBoxColumn6.DisplayMember = "Description";
            gridViewComboBoxColumn6.FieldName = "TELEGRAM_STATUS";
            gridViewComboBoxColumn6.HeaderText = "TELEGRAM_STATUS";
            gridViewComboBoxColumn6.IsAutoGenerated = true;
            gridViewComboBoxColumn6.Name = "TELEGRAM_STATUS";
            gridViewComboBoxColumn6.ValueMember = "Value";
            this.enumBinder6.Target = gridViewComboBoxColumn6;
            // 
            // enumBinder7
            // 
            this.enumBinder7.Source = typeof(BELNOREL.ChapyarBT.BUS.TelegramStatusEnum);
            // 
            // gridViewComboBoxColumn7
            // 
            gridViewComboBoxColumn7.DataSource = this.enumBinder7;
            gridViewComboBoxColumn7.DataType = typeof(BELNOREL.ChapyarBT.BUS.TelegramStatusEnum);
            gridViewComboBoxColumn7.DisplayMember = "Description";
            gridViewComboBoxColumn7.FieldName = "TELEGRAM_STATUS";
            gridViewComboBoxColumn7.HeaderText = "TELEGRAM_STATUS";
            gridViewComboBoxColumn7.IsAutoGenerated = true;
            gridViewComboBoxColumn7.Name = "TELEGRAM_STATUS";
            gridViewComboBoxColumn7.ValueMember = "Value";
            this.enumBinder7.Target = gridViewComboBoxColumn7;
            // 
            // enumBinder8
            // 
            this.enumBinder8.Source = typeof(BELNOREL.ChapyarBT.BUS.TelegramStatusEnum);
            // 
            // gridViewComboBoxColumn8
            // 
            gridViewComboBoxColumn8.DataSource = this.enumBinder8;
            gridViewComboBoxColumn8.DataType = typeof(BELNOREL.ChapyarBT.BUS.TelegramStatusEnum);
            gridViewComboBoxColumn8.DisplayMember = "Description";
            gridViewComboBoxColumn8.FieldName = "TELEGRAM_STATUS";
            gridViewComboBoxColumn8.HeaderText = "TELEGRAM_STATUS";
            gridViewComboBoxColumn8.IsAutoGenerated = true;
            gridViewComboBoxColumn8.Name = "TELEGRAM_STATUS";
            gridViewComboBoxColumn8.ValueMember = "Value";
            this.enumBinder8.Target = gridViewComboBoxColumn8;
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
            // keywordBindingSource
            // 
            this.keywordBindingSource.DataMember = "keyword";
            this.keywordBindingSource.DataSource = this.chapYarDataSet;
            // 
            // orderItemsBindingSource
            // 
            this.orderItemsBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderItemsClass);
            // 
            // orderItemServicesClassBindingSource1
            // 
            this.orderItemServicesClassBindingSource1.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderItemServicesClass);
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
            // serviceBindingSource
            // 
            this.serviceBindingSource.DataMember = "service";
            this.serviceBindingSource.DataSource = this.chapYarDataSet1;
            // 
            // chapYarDataSet2
            // 
            this.chapYarDataSet2.DataSetName = "chapYarDataSet";
            this.chapYarDataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmsOrderItem
            // 
            this.cmsOrderItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmsOrderItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.tsmiEditOrderItem,
                    this.tsmiDeleteOrderItem});
            this.cmsOrderItem.Name = "cmsOrderItem";
            this.cmsOrderItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmsOrderItem.Size = new System.Drawing.Size(155, 48);
            // 
            // tsmiEditOrderItem
            // 
            this.tsmiEditOrderItem.Image = global::BELNOREL.ChapyarForms.Properties.Resources.edit4;
            this.tsmiEditOrderItem.Name = "tsmiEditOrderItem";
            this.tsmiEditOrderItem.Size = new System.Drawing.Size(154, 22);
            this.tsmiEditOrderItem.Text = "ویرایش اطلاعات";
            // 
            // tsmiDeleteOrderItem
            // 
            this.tsmiDeleteOrderItem.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.tsmiDeleteOrderItem.Name = "tsmiDeleteOrderItem";
            this.tsmiDeleteOrderItem.Size = new System.Drawing.Size(154, 22);
            this.tsmiDeleteOrderItem.Text = "حذف";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // serviceTableAdapter
            // 
            this.serviceTableAdapter.ClearBeforeFill = true;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnNextPhase_Order
            // 
            this.btnNextPhase_Order.AutoSize = true;
            this.myTableLayoutPanel4.SetColumnSpan(this.btnNextPhase_Order, 2);
            this.btnNextPhase_Order.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_Order.Image = global::BELNOREL.ChapyarForms.Properties.Resources.prev1;
            this.btnNextPhase_Order.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_Order.Location = new System.Drawing.Point(598, 404);
            this.btnNextPhase_Order.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnNextPhase_Order.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnNextPhase_Order.Name = "btnNextPhase_Order";
            this.btnNextPhase_Order.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnNextPhase_Order.Size = new System.Drawing.Size(69, 24);
            this.btnNextPhase_Order.TabIndex = 22;
            this.btnNextPhase_Order.Text = "مرحله بعد";
            this.btnNextPhase_Order.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_Order, "مرحله بعد: آیتم\u200cهای سفارش\r\npage up");
            // 
            // btnSendCompanyToExhibition
            // 
            this.btnSendCompanyToExhibition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSendCompanyToExhibition.AutoSize = true;
            this.btnSendCompanyToExhibition.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendCompanyToExhibition.Image = global::BELNOREL.ChapyarForms.Properties.Resources.company3;
            this.btnSendCompanyToExhibition.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendCompanyToExhibition.Location = new System.Drawing.Point(460, 110);
            this.btnSendCompanyToExhibition.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnSendCompanyToExhibition.MinimumSize = new System.Drawing.Size(0, 20);
            this.btnSendCompanyToExhibition.Name = "btnSendCompanyToExhibition";
            this.btnSendCompanyToExhibition.RootElement.MinSize = new System.Drawing.Size(0, 20);
            this.btnSendCompanyToExhibition.Size = new System.Drawing.Size(32, 20);
            this.btnSendCompanyToExhibition.TabIndex = 7;
            this.btnSendCompanyToExhibition.Text = "...";
            this.btnSendCompanyToExhibition.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnSendCompanyToExhibition, "نام سازمان بجای نام نمایشی آورده شود");
            // 
            // txtOrderPersonTel
            // 
            this.txtOrderPersonTel.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtOrderPersonTel.ALLOW_NEGATIVE = true;
            this.txtOrderPersonTel.AllowedCharacter = "";
            this.txtOrderPersonTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderPersonTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderPersonTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderPersonTel.ErrorMessage = null;
            this.txtOrderPersonTel.IsRequired = false;
            this.txtOrderPersonTel.Location = new System.Drawing.Point(182, 110);
            this.txtOrderPersonTel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtOrderPersonTel.MaxLength = 20;
            this.txtOrderPersonTel.MaxScaleDigits = 4;
            this.txtOrderPersonTel.MONEY = false;
            this.txtOrderPersonTel.Name = "txtOrderPersonTel";
            this.txtOrderPersonTel.NUMERIC = true;
            this.txtOrderPersonTel.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderPersonTel.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderPersonTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOrderPersonTel.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderPersonTel.Size = new System.Drawing.Size(162, 20);
            this.txtOrderPersonTel.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtOrderPersonTel, "شماره تماس موقتی برای مشتریان متفرقه یا عمومی");
            // 
            // txtExhibitiveName
            // 
            this.txtExhibitiveName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtExhibitiveName.ALLOW_NEGATIVE = true;
            this.txtExhibitiveName.AllowedCharacter = "";
            this.txtExhibitiveName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExhibitiveName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtExhibitiveName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExhibitiveName.ErrorMessage = null;
            this.txtExhibitiveName.IsRequired = false;
            this.txtExhibitiveName.Location = new System.Drawing.Point(498, 110);
            this.txtExhibitiveName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtExhibitiveName.MaxLength = 200;
            this.txtExhibitiveName.MaxScaleDigits = 4;
            this.txtExhibitiveName.MONEY = false;
            this.txtExhibitiveName.Name = "txtExhibitiveName";
            this.txtExhibitiveName.NUMERIC = false;
            this.txtExhibitiveName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtExhibitiveName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtExhibitiveName.SELECT_ALL_ON_FOCUS = true;
            this.txtExhibitiveName.Size = new System.Drawing.Size(169, 20);
            this.txtExhibitiveName.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtExhibitiveName, "نامی که مایل به ثبت آن در فاکتور به جای نام اصلی فرد هستید");
            // 
            // btnPrevPhaseRelatedOrderServices
            // 
            this.btnPrevPhaseRelatedOrderServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevPhaseRelatedOrderServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrevPhaseRelatedOrderServices.Image = global::BELNOREL.ChapyarForms.Properties.Resources.next1;
            this.btnPrevPhaseRelatedOrderServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevPhaseRelatedOrderServices.Location = new System.Drawing.Point(115, 3);
            this.btnPrevPhaseRelatedOrderServices.Name = "btnPrevPhaseRelatedOrderServices";
            this.btnPrevPhaseRelatedOrderServices.Size = new System.Drawing.Size(80, 25);
            this.btnPrevPhaseRelatedOrderServices.TabIndex = 95;
            this.btnPrevPhaseRelatedOrderServices.Text = "مرحله قبل";
            this.btnPrevPhaseRelatedOrderServices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrevPhaseRelatedOrderServices, "مرحله قبل: آیتم\u200cهای موجود درسفارش\r\npage down");
            // 
            // btnNextPhaseInOverallService
            // 
            this.btnNextPhaseInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhaseInOverallService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhaseInOverallService.Image = global::BELNOREL.ChapyarForms.Properties.Resources.prev1;
            this.btnNextPhaseInOverallService.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhaseInOverallService.Location = new System.Drawing.Point(34, 3);
            this.btnNextPhaseInOverallService.Name = "btnNextPhaseInOverallService";
            this.btnNextPhaseInOverallService.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhaseInOverallService.TabIndex = 12;
            this.btnNextPhaseInOverallService.Text = "مرحله بعد";
            this.btnNextPhaseInOverallService.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhaseInOverallService, "مرحله بعد: ثبت نهایی\r\npage up");
            // 
            // txtOverallDiscountPercent
            // 
            this.txtOverallDiscountPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallDiscountPercent.ALLOW_NEGATIVE = false;
            this.txtOverallDiscountPercent.AllowedCharacter = "";
            this.txtOverallDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallDiscountPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallDiscountPercent.ErrorMessage = null;
            this.txtOverallDiscountPercent.IsRequired = false;
            this.txtOverallDiscountPercent.Location = new System.Drawing.Point(461, 99);
            this.txtOverallDiscountPercent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtOverallDiscountPercent.MaxScaleDigits = 4;
            this.txtOverallDiscountPercent.MONEY = true;
            this.txtOverallDiscountPercent.Name = "txtOverallDiscountPercent";
            this.txtOverallDiscountPercent.NUMERIC = true;
            this.txtOverallDiscountPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallDiscountPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDiscountPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallDiscountPercent.Size = new System.Drawing.Size(50, 20);
            this.txtOverallDiscountPercent.TabIndex = 21;
            this.txtOverallDiscountPercent.Tag = "overallDiscountPercent";
            this.txtOverallDiscountPercent.Text = "0";
            this.toolTip1.SetToolTip(this.txtOverallDiscountPercent, "درصد تخفیف را در این مکان وارد کنید - این درصد تخفیف برای کل سفارش در نظر گرفته م" +
                    "ی\u200cشود.");
            // 
            // btnRefresh_Order
            // 
            this.btnRefresh_Order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel2.SetColumnSpan(this.btnRefresh_Order, 3);
            this.btnRefresh_Order.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh_Order.Image = global::BELNOREL.ChapyarForms.Properties.Resources.next1;
            this.btnRefresh_Order.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh_Order.Location = new System.Drawing.Point(461, 192);
            this.btnRefresh_Order.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnRefresh_Order.MinimumSize = new System.Drawing.Size(157, 24);
            this.btnRefresh_Order.Name = "btnRefresh_Order";
            this.btnRefresh_Order.RootElement.MinSize = new System.Drawing.Size(157, 24);
            this.btnRefresh_Order.Size = new System.Drawing.Size(174, 24);
            this.btnRefresh_Order.TabIndex = 28;
            this.btnRefresh_Order.Text = "مرحله قبل";
            this.btnRefresh_Order.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnRefresh_Order, "مرحله قبل: خدمات کلی سفارش\r\npage down");
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel2.SetColumnSpan(this.btnCancel, 2);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(461, 166);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnCancel.MinimumSize = new System.Drawing.Size(50, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RootElement.MinSize = new System.Drawing.Size(50, 24);
            this.btnCancel.Size = new System.Drawing.Size(74, 24);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnCancel, "انصراف از ثبت سفارش\r\nEscape");
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // idNameTableTableAdapter
            // 
            this.idNameTableTableAdapter.ClearBeforeFill = true;
            // 
            // label73
            // 
            this.label73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(451, 259);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(53, 13);
            this.label73.TabIndex = 104;
            this.label73.Text = "هزینه کل:";
            // 
            // farsiTextBox5
            // 
            this.farsiTextBox5.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox5.ALLOW_NEGATIVE = false;
            this.farsiTextBox5.AllowedCharacter = "";
            this.farsiTextBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox5.ErrorMessage = null;
            this.farsiTextBox5.IsRequired = false;
            this.farsiTextBox5.Location = new System.Drawing.Point(309, 258);
            this.farsiTextBox5.MaxScaleDigits = 4;
            this.farsiTextBox5.MONEY = true;
            this.farsiTextBox5.Name = "farsiTextBox5";
            this.farsiTextBox5.NUMERIC = true;
            this.farsiTextBox5.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox5.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox5.ReadOnly = true;
            this.farsiTextBox5.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox5.Size = new System.Drawing.Size(136, 20);
            this.farsiTextBox5.TabIndex = 105;
            this.farsiTextBox5.Tag = "";
            this.farsiTextBox5.Text = "0";
            // 
            // farsiTextBox6
            // 
            this.farsiTextBox6.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox6.ALLOW_NEGATIVE = false;
            this.farsiTextBox6.AllowedCharacter = "";
            this.farsiTextBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox6.ErrorMessage = null;
            this.farsiTextBox6.IsRequired = false;
            this.farsiTextBox6.Location = new System.Drawing.Point(504, 257);
            this.farsiTextBox6.MaxScaleDigits = 4;
            this.farsiTextBox6.MONEY = true;
            this.farsiTextBox6.Name = "farsiTextBox6";
            this.farsiTextBox6.NUMERIC = true;
            this.farsiTextBox6.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox6.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox6.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox6.Size = new System.Drawing.Size(121, 20);
            this.farsiTextBox6.TabIndex = 106;
            this.farsiTextBox6.Tag = "";
            this.farsiTextBox6.Text = "0";
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(631, 260);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(91, 13);
            this.label29.TabIndex = 103;
            this.label29.Text = "قیمت واحد واسط:";
            // 
            // keywordTableAdapter
            // 
            this.keywordTableAdapter.ClearBeforeFill = true;
            // 
            // mainPageView
            // 
            this.mainPageView.Controls.Add(this.pageOrderDetails);
            this.mainPageView.Controls.Add(this.pageItems);
            this.mainPageView.Controls.Add(this.pageOrderServices);
            this.mainPageView.Controls.Add(this.pageConfirm);
            this.mainPageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPageView.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mainPageView.Location = new System.Drawing.Point(0, 5);
            this.mainPageView.Name = "mainPageView";
            this.mainPageView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainPageView.SelectedPage = this.pageConfirm;
            this.mainPageView.Size = new System.Drawing.Size(784, 591);
            this.mainPageView.TabIndex = 0;
            this.mainPageView.TabStop = false;
            this.mainPageView.Text = "radPageView1";
            this.mainPageView.ThemeName = "Windows8";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPageView.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPageView.GetChildAt(0))).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Near;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPageView.GetChildAt(0))).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.None;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPageView.GetChildAt(0))).StripAlignment = Telerik.WinControls.UI.StripViewAlignment.Top;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPageView.GetChildAt(0))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualHeight;
            // 
            // pageOrderDetails
            // 
            this.pageOrderDetails.Controls.Add(this.gpxReqDetails);
            this.pageOrderDetails.ItemSize = new System.Drawing.SizeF(104F, 27F);
            this.pageOrderDetails.Location = new System.Drawing.Point(10, 36);
            this.pageOrderDetails.Name = "pageOrderDetails";
            this.pageOrderDetails.Size = new System.Drawing.Size(763, 544);
            this.pageOrderDetails.Text = "مشخصات سفارش";
            // 
            // gpxReqDetails
            // 
            this.gpxReqDetails.AutoSize = true;
            this.gpxReqDetails.Controls.Add(this.myTableLayoutPanel4);
            this.gpxReqDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxReqDetails.Location = new System.Drawing.Point(0, 0);
            this.gpxReqDetails.Name = "gpxReqDetails";
            this.gpxReqDetails.Size = new System.Drawing.Size(763, 544);
            this.gpxReqDetails.TabIndex = 0;
            this.gpxReqDetails.TabStop = false;
            // 
            // myTableLayoutPanel4
            // 
            this.myTableLayoutPanel4.AutoSize = true;
            this.myTableLayoutPanel4.ColumnCount = 7;
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel4.Controls.Add(this.flowLayoutPanel2, 1, 7);
            this.myTableLayoutPanel4.Controls.Add(this.txtKeyword, 1, 10);
            this.myTableLayoutPanel4.Controls.Add(this.fadpFactorDate, 4, 6);
            this.myTableLayoutPanel4.Controls.Add(this.fadpEntryDate, 1, 6);
            this.myTableLayoutPanel4.Controls.Add(this.lblRelatedGroups, 1, 4);
            this.myTableLayoutPanel4.Controls.Add(this.txtDescriptionInOrder, 1, 9);
            this.myTableLayoutPanel4.Controls.Add(this.label8, 0, 10);
            this.myTableLayoutPanel4.Controls.Add(this.nudFactorID, 1, 8);
            this.myTableLayoutPanel4.Controls.Add(this.label19, 0, 0);
            this.myTableLayoutPanel4.Controls.Add(this.lblRelatedGroupIdentifier, 0, 4);
            this.myTableLayoutPanel4.Controls.Add(this.label7, 0, 9);
            this.myTableLayoutPanel4.Controls.Add(this.label5, 0, 8);
            this.myTableLayoutPanel4.Controls.Add(this.cmxAcceptType, 1, 0);
            this.myTableLayoutPanel4.Controls.Add(this.label1, 0, 1);
            this.myTableLayoutPanel4.Controls.Add(this.txtOrderTitle, 1, 1);
            this.myTableLayoutPanel4.Controls.Add(this.label3, 3, 6);
            this.myTableLayoutPanel4.Controls.Add(this.lblPersonName, 0, 2);
            this.myTableLayoutPanel4.Controls.Add(this.cmxCustomer, 1, 2);
            this.myTableLayoutPanel4.Controls.Add(this.label60, 0, 3);
            this.myTableLayoutPanel4.Controls.Add(this.lblAccount, 1, 3);
            this.myTableLayoutPanel4.Controls.Add(this.label61, 3, 3);
            this.myTableLayoutPanel4.Controls.Add(this.txtExhibitiveName, 1, 5);
            this.myTableLayoutPanel4.Controls.Add(this.label16, 0, 5);
            this.myTableLayoutPanel4.Controls.Add(this.label2, 0, 6);
            this.myTableLayoutPanel4.Controls.Add(this.label4, 0, 7);
            this.myTableLayoutPanel4.Controls.Add(this.rlvTags, 1, 11);
            this.myTableLayoutPanel4.Controls.Add(this.lblAccountForDoneOrders, 4, 3);
            this.myTableLayoutPanel4.Controls.Add(this.btnCopyFromTxtOrderItemCaption, 5, 1);
            this.myTableLayoutPanel4.Controls.Add(this.btnSearchPersons, 5, 2);
            this.myTableLayoutPanel4.Controls.Add(this.label59, 3, 5);
            this.myTableLayoutPanel4.Controls.Add(this.txtOrderPersonTel, 4, 5);
            this.myTableLayoutPanel4.Controls.Add(this.btnSendCompanyToExhibition, 2, 5);
            this.myTableLayoutPanel4.Controls.Add(this.btnAddKeyWord, 2, 10);
            this.myTableLayoutPanel4.Controls.Add(this.label57, 1, 12);
            this.myTableLayoutPanel4.Controls.Add(this.btnNextPhase_Order, 1, 13);
            this.myTableLayoutPanel4.Controls.Add(this.btnShowAcceptTypes, 2, 0);
            this.myTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel4.Name = "myTableLayoutPanel4";
            this.myTableLayoutPanel4.RowCount = 15;
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel4.Size = new System.Drawing.Size(757, 524);
            this.myTableLayoutPanel4.TabIndex = 25;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.rdbIsFactor);
            this.flowLayoutPanel2.Controls.Add(this.rdbIsPishFactor);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(536, 158);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(131, 19);
            this.flowLayoutPanel2.TabIndex = 26;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
