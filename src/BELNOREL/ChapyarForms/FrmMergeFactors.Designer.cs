#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls.UI;

#endregion

namespace BELNOREL.ChapyarForms
{
    public partial class FrmMergeFactors : MyRadForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColOrderID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewImageColumn itemsColDeliveryDue = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColPersonID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewImageColumn itemsColIsOnline = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColTrackingCode = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColOrderFactorIDName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColOrderCaption = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColOrderItemCaption = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColPersonName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColPersonTels = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColPersonEmails = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColPersonExibitiveName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColItemOrderType = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColItemStatus = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColItemProcessName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn itemsColIsPishFactor = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColAcceptType = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColDeliveryType = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColOrderItemID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColRaste = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColGroupID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColGroupName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColKalaID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColKalaName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColQty = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColWidth = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColHeight = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn itemsColIsCM = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColMetrajMoraba = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColOverallKalaPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColOverallDesignPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColItemOverallServicesPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColItemOverallPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColItemPartnerID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColItemRelatedPartnerName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColItemUserID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColOrderUserID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColPrintCount = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn itemsColOrderEntryDate = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn itemsColOrderModifyDate = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn itemsColItemEntryDate = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn itemsColItemModifyDate = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn itemsColItemDeliveryDate = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColOrderDeliveryAddress = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColTransfereeDetails = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColTransfereeName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColTransfereeTel = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn itemsColHasDesign = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn itemsColHasItemService = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn itemsColHasOrderService = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn itemsColHasFile = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColItemProcessID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn itemsColItemProcessColor = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColPersonCompanyID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn itemsColRoo = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn itemsColOrderItemIsOnline = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn itemsColOrderIsOnline = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition itemsTableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn servicesColRefTypeString = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn servicesColDescription = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn servicesColDetails = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn servicesColBalance = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColRaste = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColGroupID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColServiceID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn servicesColService = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn servicesColServiceName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColQty = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColVahedPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColVahedPercent = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColOverallPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn servicesColRelatedPartnerName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColRefID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn servicesColRefType = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn servicesColGroup = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn servicesColGroupName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColRelatedPartnerID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn servicesColRelatedPartner = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn servicesColHavePartner = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColBuyPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn servicesColOverallBuyPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.Data.SortDescriptor servicesSortDescriptor = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition servicesTableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvOrderItems = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel3 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.fadpEntryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.nudFactorID = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOrderTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPersonName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtEntryTime = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.txtOverallDesignPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOverallServicesPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.txtOverallVat = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallOrderPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOverallKalaPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallAvarez = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOverallOrderServicesPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallDiscount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOverallEzafat = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.pageItems = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageServices = new Telerik.WinControls.UI.RadPageViewPage();
            this.dgvServices = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.orderItemServicesClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.myTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactorID)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.pageItems.SuspendLayout();
            this.pageServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesClassBindingSource)).BeginInit();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvOrderItems
            // 
            this.dgvOrderItems.AddSelectUnSelectAllToContextMenu = false;
            this.dgvOrderItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvOrderItems.AutoSizeRows = true;
            this.dgvOrderItems.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.dgvOrderItems.ChooseColumnName = "MyChooseColumn";
            this.dgvOrderItems.ChoosedColumnFieldName = "";
            this.dgvOrderItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrderItems.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvOrderItems.DeleteColumnCommandName = "";
            this.dgvOrderItems.DeleteColumnName = "isDelete";
            this.dgvOrderItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrderItems.ForeColor = System.Drawing.Color.Black;
            this.dgvOrderItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrderItems.IsColoringTheRows = false;
            this.dgvOrderItems.LoadDefaultTempalteAsStartup = true;
            this.dgvOrderItems.Location = new System.Drawing.Point(3, 3);
            // 
            // 
            // 
            this.dgvOrderItems.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrderItems.MasterTemplate.AllowRowReorder = true;
            this.dgvOrderItems.MasterTemplate.AutoGenerateColumns = false;
            itemsColOrderID.EnableExpressionEditor = false;
            itemsColOrderID.FieldName = "orderID";
            itemsColOrderID.HeaderText = "#";
            itemsColOrderID.IsAutoGenerated = true;
            itemsColOrderID.IsPinned = true;
            itemsColOrderID.Name = "orderID";
            itemsColOrderID.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            itemsColOrderID.ReadOnly = true;
            itemsColDeliveryDue.AllowSort = false;
            itemsColDeliveryDue.EnableExpressionEditor = false;
            itemsColDeliveryDue.HeaderText = "تحویل";
            itemsColDeliveryDue.HeaderTextAlignment = System.Drawing.ContentAlignment.TopRight;
            itemsColDeliveryDue.IsVisible = false;
            itemsColDeliveryDue.Name = "deliveryDueColumn";
            itemsColDeliveryDue.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            itemsColDeliveryDue.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            itemsColDeliveryDue.Width = 38;
            itemsColPersonID.EnableExpressionEditor = false;
            itemsColPersonID.FieldName = "personID";
            itemsColPersonID.HeaderText = "شناسه فرد";
            itemsColPersonID.IsAutoGenerated = true;
            itemsColPersonID.IsVisible = false;
            itemsColPersonID.Name = "personID";
            itemsColPersonID.ReadOnly = true;
            itemsColIsOnline.AllowSort = false;
            itemsColIsOnline.EnableExpressionEditor = false;
            itemsColIsOnline.HeaderText = "آنلاین";
            itemsColIsOnline.HeaderTextAlignment = System.Drawing.ContentAlignment.TopRight;
            itemsColIsOnline.IsVisible = false;
            itemsColIsOnline.Name = "isOnline";
            itemsColIsOnline.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            itemsColIsOnline.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            itemsColIsOnline.Width = 38;
            itemsColTrackingCode.EnableExpressionEditor = false;
            itemsColTrackingCode.FieldName = "trackingCode";
            itemsColTrackingCode.HeaderText = "کد پیگیری";
            itemsColTrackingCode.IsAutoGenerated = true;
            itemsColTrackingCode.IsVisible = false;
            itemsColTrackingCode.Name = "trackingCode";
            itemsColTrackingCode.ReadOnly = true;
            itemsColTrackingCode.Width = 73;
            itemsColOrderFactorIDName.EnableExpressionEditor = false;
            itemsColOrderFactorIDName.FieldName = "orderFactorIDName";
            itemsColOrderFactorIDName.HeaderText = "شماره فاکتور";
            itemsColOrderFactorIDName.IsAutoGenerated = true;
            itemsColOrderFactorIDName.Name = "orderFactorIDName";
            itemsColOrderFactorIDName.ReadOnly = true;
            itemsColOrderFactorIDName.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            itemsColOrderFactorIDName.Width = 73;
            itemsColOrderCaption.EnableExpressionEditor = false;
            itemsColOrderCaption.FieldName = "OrderCaption";
            itemsColOrderCaption.HeaderText = "عنوان سفارش";
            itemsColOrderCaption.IsAutoGenerated = true;
            itemsColOrderCaption.Name = "OrderCaption";
            itemsColOrderCaption.ReadOnly = true;
            itemsColOrderCaption.Width = 77;
            itemsColOrderItemCaption.EnableExpressionEditor = false;
            itemsColOrderItemCaption.FieldName = "orderItemCaption";
            itemsColOrderItemCaption.HeaderText = "عنوان آیتم";
            itemsColOrderItemCaption.IsAutoGenerated = true;
            itemsColOrderItemCaption.Name = "orderItemCaption";
            itemsColOrderItemCaption.ReadOnly = true;
            itemsColOrderItemCaption.Width = 71;
            itemsColPersonName.EnableExpressionEditor = false;
            itemsColPersonName.FieldName = "personName";
            itemsColPersonName.HeaderText = "نام فرد";
            itemsColPersonName.IsAutoGenerated = true;
            itemsColPersonName.Name = "personName";
            itemsColPersonName.ReadOnly = true;
            itemsColPersonTels.EnableExpressionEditor = false;
            itemsColPersonTels.FieldName = "personTels";
            itemsColPersonTels.HeaderText = "شماره\u200Cهای فرد";
            itemsColPersonTels.IsAutoGenerated = true;
            itemsColPersonTels.IsVisible = false;
            itemsColPersonTels.Name = "personTels";
            itemsColPersonTels.ReadOnly = true;
            itemsColPersonEmails.EnableExpressionEditor = false;
            itemsColPersonEmails.FieldName = "personEmails";
            itemsColPersonEmails.HeaderText = "ایمیل\u200Cهای فرد";
            itemsColPersonEmails.IsAutoGenerated = true;
            itemsColPersonEmails.IsVisible = false;
            itemsColPersonEmails.Name = "personEmails";
            itemsColPersonEmails.ReadOnly = true;
            itemsColPersonExibitiveName.EnableExpressionEditor = false;
            itemsColPersonExibitiveName.FieldName = "personExibitiveName";
            itemsColPersonExibitiveName.HeaderText = "نام نمایشی";
            itemsColPersonExibitiveName.IsAutoGenerated = true;
            itemsColPersonExibitiveName.IsVisible = false;
            itemsColPersonExibitiveName.Name = "personExibitiveName";
            itemsColPersonExibitiveName.ReadOnly = true;
            itemsColPersonExibitiveName.Width = 73;
            itemsColItemOrderType.EnableExpressionEditor = false;
            itemsColItemOrderType.FieldName = "itemOrderType";
            itemsColItemOrderType.HeaderText = "نوع سفارش";
            itemsColItemOrderType.IsAutoGenerated = true;
            itemsColItemOrderType.Name = "itemOrderType";
            itemsColItemOrderType.ReadOnly = true;
            itemsColItemOrderType.Width = 75;
            itemsColItemStatus.EnableExpressionEditor = false;
            itemsColItemStatus.FieldName = "itemStatus";
            itemsColItemStatus.HeaderText = "وضعیت سفارش";
            itemsColItemStatus.IsAutoGenerated = true;
            itemsColItemStatus.Name = "itemStatus";
            itemsColItemStatus.ReadOnly = true;
            itemsColItemStatus.Width = 94;
            itemsColItemProcessName.EnableExpressionEditor = false;
            itemsColItemProcessName.FieldName = "itemProcessName";
            itemsColItemProcessName.HeaderText = "مرحله آیتم";
            itemsColItemProcessName.IsAutoGenerated = true;
            itemsColItemProcessName.Name = "itemProcessName";
            itemsColItemProcessName.ReadOnly = true;
            itemsColItemProcessName.Width = 87;
            itemsColIsPishFactor.EnableExpressionEditor = false;
            itemsColIsPishFactor.FieldName = "IsPishFactor";
            itemsColIsPishFactor.HeaderText = "پیش فاکتور؟";
            itemsColIsPishFactor.IsAutoGenerated = true;
            itemsColIsPishFactor.IsVisible = false;
            itemsColIsPishFactor.MinWidth = 20;
            itemsColIsPishFactor.Name = "IsPishFactor";
            itemsColIsPishFactor.ReadOnly = true;
            itemsColIsPishFactor.Width = 76;
            itemsColAcceptType.EnableExpressionEditor = false;
            itemsColAcceptType.FieldName = "acceptType";
            itemsColAcceptType.HeaderText = "نوع پذیرش";
            itemsColAcceptType.IsAutoGenerated = true;
            itemsColAcceptType.IsVisible = false;
            itemsColAcceptType.Name = "acceptType";
            itemsColAcceptType.ReadOnly = true;
            itemsColDeliveryType.EnableExpressionEditor = false;
            itemsColDeliveryType.FieldName = "deliveryType";
            itemsColDeliveryType.HeaderText = "نوع تحویل";
            itemsColDeliveryType.IsAutoGenerated = true;
            itemsColDeliveryType.IsVisible = false;
            itemsColDeliveryType.Name = "deliveryType";
            itemsColDeliveryType.ReadOnly = true;
            itemsColOrderItemID.EnableExpressionEditor = false;
            itemsColOrderItemID.FieldName = "orderItemID";
            itemsColOrderItemID.HeaderText = "شناسه آیتم سفارش";
            itemsColOrderItemID.IsAutoGenerated = true;
            itemsColOrderItemID.IsVisible = false;
            itemsColOrderItemID.Name = "orderItemID";
            itemsColOrderItemID.ReadOnly = true;
            itemsColRaste.EnableExpressionEditor = false;
            itemsColRaste.FieldName = "raste";
            itemsColRaste.HeaderText = "رسته";
            itemsColRaste.IsAutoGenerated = true;
            itemsColRaste.Name = "raste";
            itemsColRaste.ReadOnly = true;
            itemsColRaste.Width = 71;
            itemsColGroupID.EnableExpressionEditor = false;
            itemsColGroupID.FieldName = "groupID";
            itemsColGroupID.HeaderText = "شناسه گروه";
            itemsColGroupID.IsAutoGenerated = true;
            itemsColGroupID.IsVisible = false;
            itemsColGroupID.Name = "groupID";
            itemsColGroupID.ReadOnly = true;
            itemsColGroupName.EnableExpressionEditor = false;
            itemsColGroupName.FieldName = "groupName";
            itemsColGroupName.HeaderText = "گروه";
            itemsColGroupName.IsAutoGenerated = true;
            itemsColGroupName.Name = "groupName";
            itemsColGroupName.ReadOnly = true;
            itemsColGroupName.Width = 90;
            itemsColKalaID.EnableExpressionEditor = false;
            itemsColKalaID.FieldName = "kalaID";
            itemsColKalaID.HeaderText = "شناسه کالا";
            itemsColKalaID.IsAutoGenerated = true;
            itemsColKalaID.IsVisible = false;
            itemsColKalaID.Name = "kalaID";
            itemsColKalaID.ReadOnly = true;
            itemsColKalaName.EnableExpressionEditor = false;
            itemsColKalaName.FieldName = "kalaName";
            itemsColKalaName.HeaderText = "نام کالا";
            itemsColKalaName.IsAutoGenerated = true;
            itemsColKalaName.Name = "kalaName";
            itemsColKalaName.ReadOnly = true;
            itemsColKalaName.Width = 101;
            itemsColQty.EnableExpressionEditor = false;
            itemsColQty.FieldName = "qty";
            itemsColQty.FormatString = "{0:#,##0.##}";
            itemsColQty.HeaderText = "تعداد";
            itemsColQty.IsAutoGenerated = true;
            itemsColQty.Name = "qty";
            itemsColQty.ReadOnly = true;
            itemsColWidth.EnableExpressionEditor = false;
            itemsColWidth.FieldName = "width";
            itemsColWidth.FormatString = "{0:#,##0.##}";
            itemsColWidth.HeaderText = "عرض";
            itemsColWidth.IsAutoGenerated = true;
            itemsColWidth.Name = "width";
            itemsColWidth.ReadOnly = true;
            itemsColHeight.EnableExpressionEditor = false;
            itemsColHeight.FieldName = "height";
            itemsColHeight.FormatString = "{0:#,##0.##}";
            itemsColHeight.HeaderText = "ارتفاع";
            itemsColHeight.IsAutoGenerated = true;
            itemsColHeight.Name = "height";
            itemsColHeight.ReadOnly = true;
            itemsColIsCM.EnableExpressionEditor = false;
            itemsColIsCM.FieldName = "isCM";
            itemsColIsCM.HeaderText = "س م";
            itemsColIsCM.IsAutoGenerated = true;
            itemsColIsCM.MinWidth = 20;
            itemsColIsCM.Name = "isCM";
            itemsColIsCM.ReadOnly = true;
            itemsColMetrajMoraba.EnableExpressionEditor = false;
            itemsColMetrajMoraba.FieldName = "metrajMoraba";
            itemsColMetrajMoraba.FormatString = "{0:#,##0.####}";
            itemsColMetrajMoraba.HeaderText = "متراژ مربع";
            itemsColMetrajMoraba.IsAutoGenerated = true;
            itemsColMetrajMoraba.Name = "metrajMoraba";
            itemsColMetrajMoraba.ReadOnly = true;
            itemsColMetrajMoraba.Width = 78;
            itemsColOverallKalaPrice.EnableExpressionEditor = false;
            itemsColOverallKalaPrice.FieldName = "overallKalaPrice";
            itemsColOverallKalaPrice.FormatString = "{0:N0}";
            itemsColOverallKalaPrice.HeaderText = "هزینه کالا";
            itemsColOverallKalaPrice.IsAutoGenerated = true;
            itemsColOverallKalaPrice.Name = "overallKalaPrice";
            itemsColOverallKalaPrice.ReadOnly = true;
            itemsColOverallKalaPrice.Width = 69;
            itemsColOverallDesignPrice.EnableExpressionEditor = false;
            itemsColOverallDesignPrice.FieldName = "overallDesignPrice";
            itemsColOverallDesignPrice.FormatString = "{0:N0}";
            itemsColOverallDesignPrice.HeaderText = "هزینه طراحی";
            itemsColOverallDesignPrice.IsAutoGenerated = true;
            itemsColOverallDesignPrice.Name = "overallDesignPrice";
            itemsColOverallDesignPrice.ReadOnly = true;
            itemsColOverallDesignPrice.Width = 86;
            itemsColItemOverallServicesPrice.EnableExpressionEditor = false;
            itemsColItemOverallServicesPrice.FieldName = "itemOverallServicesPrice";
            itemsColItemOverallServicesPrice.FormatString = "{0:N0}";
            itemsColItemOverallServicesPrice.HeaderText = "هزینه خدمات آیتم";
            itemsColItemOverallServicesPrice.IsAutoGenerated = true;
            itemsColItemOverallServicesPrice.Name = "itemOverallServicesPrice";
            itemsColItemOverallServicesPrice.ReadOnly = true;
            itemsColItemOverallServicesPrice.Width = 105;
            itemsColItemOverallPrice.EnableExpressionEditor = false;
            itemsColItemOverallPrice.FieldName = "itemOverallPrice";
            itemsColItemOverallPrice.FormatString = "{0:N0}";
            itemsColItemOverallPrice.HeaderText = "هزینه آیتم";
            itemsColItemOverallPrice.IsAutoGenerated = true;
            itemsColItemOverallPrice.Name = "itemOverallPrice";
            itemsColItemOverallPrice.ReadOnly = true;
            itemsColItemOverallPrice.Width = 73;
            itemsColItemPartnerID.EnableExpressionEditor = false;
            itemsColItemPartnerID.FieldName = "itemPArtnerID";
            itemsColItemPartnerID.HeaderText = "شناسه همکار";
            itemsColItemPartnerID.IsAutoGenerated = true;
            itemsColItemPartnerID.IsVisible = false;
            itemsColItemPartnerID.Name = "itemPArtnerID";
            itemsColItemPartnerID.ReadOnly = true;
            itemsColItemRelatedPartnerName.EnableExpressionEditor = false;
            itemsColItemRelatedPartnerName.FieldName = "itemRelatedPartnerName";
            itemsColItemRelatedPartnerName.HeaderText = "همکار مرتبط";
            itemsColItemRelatedPartnerName.IsAutoGenerated = true;
            itemsColItemRelatedPartnerName.Name = "itemRelatedPartnerName";
            itemsColItemRelatedPartnerName.ReadOnly = true;
            itemsColItemRelatedPartnerName.Width = 72;
            itemsColItemUserID.EnableExpressionEditor = false;
            itemsColItemUserID.FieldName = "itemUserID";
            itemsColItemUserID.HeaderText = "ثبت کننده";
            itemsColItemUserID.IsAutoGenerated = true;
            itemsColItemUserID.Name = "itemUserID";
            itemsColItemUserID.ReadOnly = true;
            itemsColItemUserID.Width = 63;
            itemsColOrderUserID.EnableExpressionEditor = false;
            itemsColOrderUserID.FieldName = "orderUserID";
            itemsColOrderUserID.HeaderText = "ثبت کننده";
            itemsColOrderUserID.IsAutoGenerated = true;
            itemsColOrderUserID.IsVisible = false;
            itemsColOrderUserID.Name = "orderUserID";
            itemsColOrderUserID.ReadOnly = true;
            itemsColPrintCount.EnableExpressionEditor = false;
            itemsColPrintCount.FieldName = "printCount";
            itemsColPrintCount.HeaderText = "تعداد چاپ";
            itemsColPrintCount.IsAutoGenerated = true;
            itemsColPrintCount.IsVisible = false;
            itemsColPrintCount.Name = "printCount";
            itemsColPrintCount.ReadOnly = true;
            itemsColOrderEntryDate.EnableExpressionEditor = false;
            itemsColOrderEntryDate.FieldName = "orderEntryDate";
            itemsColOrderEntryDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            itemsColOrderEntryDate.HeaderText = "تاریخ ثبت سفارش";
            itemsColOrderEntryDate.IsAutoGenerated = true;
            itemsColOrderEntryDate.IsVisible = false;
            itemsColOrderEntryDate.Name = "orderEntryDate";
            itemsColOrderEntryDate.ReadOnly = true;
            itemsColOrderModifyDate.EnableExpressionEditor = false;
            itemsColOrderModifyDate.FieldName = "orderModifyDate";
            itemsColOrderModifyDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            itemsColOrderModifyDate.HeaderText = "تاریخ آخرین تغییر سفارش";
            itemsColOrderModifyDate.IsAutoGenerated = true;
            itemsColOrderModifyDate.IsVisible = false;
            itemsColOrderModifyDate.Name = "orderModifyDate";
            itemsColOrderModifyDate.ReadOnly = true;
            itemsColItemEntryDate.EnableExpressionEditor = false;
            itemsColItemEntryDate.FieldName = "itemEntryDate";
            itemsColItemEntryDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            itemsColItemEntryDate.HeaderText = "تاریخ ثبت";
            itemsColItemEntryDate.IsAutoGenerated = true;
            itemsColItemEntryDate.Name = "itemEntryDate";
            itemsColItemEntryDate.ReadOnly = true;
            itemsColItemEntryDate.Width = 73;
            itemsColItemModifyDate.EnableExpressionEditor = false;
            itemsColItemModifyDate.FieldName = "itemModifyDate";
            itemsColItemModifyDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            itemsColItemModifyDate.HeaderText = "تاریخ آخرین تغییر";
            itemsColItemModifyDate.IsAutoGenerated = true;
            itemsColItemModifyDate.Name = "itemModifyDate";
            itemsColItemModifyDate.ReadOnly = true;
            itemsColItemModifyDate.Width = 88;
            itemsColItemDeliveryDate.EnableExpressionEditor = false;
            itemsColItemDeliveryDate.FieldName = "itemDeliveryDate";
            itemsColItemDeliveryDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            itemsColItemDeliveryDate.HeaderText = "تاریخ تحویل آیتم";
            itemsColItemDeliveryDate.IsAutoGenerated = true;
            itemsColItemDeliveryDate.Name = "itemDeliveryDate";
            itemsColItemDeliveryDate.ReadOnly = true;
            itemsColItemDeliveryDate.Width = 76;
            itemsColOrderDeliveryAddress.EnableExpressionEditor = false;
            itemsColOrderDeliveryAddress.FieldName = "orderDeliveryAddress";
            itemsColOrderDeliveryAddress.HeaderText = "آدرس تحویل";
            itemsColOrderDeliveryAddress.IsAutoGenerated = true;
            itemsColOrderDeliveryAddress.IsVisible = false;
            itemsColOrderDeliveryAddress.Name = "orderDeliveryAddress";
            itemsColOrderDeliveryAddress.ReadOnly = true;
            itemsColOrderDeliveryAddress.Width = 80;
            itemsColTransfereeDetails.EnableExpressionEditor = false;
            itemsColTransfereeDetails.FieldName = "transfereeDetails";
            itemsColTransfereeDetails.HeaderText = "توضیحات تحویل گیرنده";
            itemsColTransfereeDetails.IsAutoGenerated = true;
            itemsColTransfereeDetails.IsVisible = false;
            itemsColTransfereeDetails.Name = "transfereeDetails";
            itemsColTransfereeDetails.ReadOnly = true;
            itemsColTransfereeDetails.Width = 93;
            itemsColTransfereeName.EnableExpressionEditor = false;
            itemsColTransfereeName.FieldName = "transfereeName";
            itemsColTransfereeName.HeaderText = "نام تحویل گیرنده";
            itemsColTransfereeName.IsAutoGenerated = true;
            itemsColTransfereeName.IsVisible = false;
            itemsColTransfereeName.Name = "transfereeName";
            itemsColTransfereeName.ReadOnly = true;
            itemsColTransfereeTel.EnableExpressionEditor = false;
            itemsColTransfereeTel.FieldName = "transfereeTel";
            itemsColTransfereeTel.HeaderText = "تلفن تحویل گیرنده";
            itemsColTransfereeTel.IsAutoGenerated = true;
            itemsColTransfereeTel.IsVisible = false;
            itemsColTransfereeTel.Name = "transfereeTel";
            itemsColTransfereeTel.ReadOnly = true;
            itemsColHasDesign.EnableExpressionEditor = false;
            itemsColHasDesign.FieldName = "hasDesign";
            itemsColHasDesign.HeaderText = "طراحی؟";
            itemsColHasDesign.IsAutoGenerated = true;
            itemsColHasDesign.IsVisible = false;
            itemsColHasDesign.MinWidth = 20;
            itemsColHasDesign.Name = "hasDesign";
            itemsColHasDesign.ReadOnly = true;
            itemsColHasDesign.VisibleInColumnChooser = false;
            itemsColHasItemService.EnableExpressionEditor = false;
            itemsColHasItemService.FieldName = "hasItemService";
            itemsColHasItemService.HeaderText = "خدمات؟";
            itemsColHasItemService.IsAutoGenerated = true;
            itemsColHasItemService.IsVisible = false;
            itemsColHasItemService.MinWidth = 20;
            itemsColHasItemService.Name = "hasItemService";
            itemsColHasItemService.ReadOnly = true;
            itemsColHasItemService.VisibleInColumnChooser = false;
            itemsColHasOrderService.EnableExpressionEditor = false;
            itemsColHasOrderService.FieldName = "hasOrderService";
            itemsColHasOrderService.HeaderText = "خدمات کلی؟";
            itemsColHasOrderService.IsAutoGenerated = true;
            itemsColHasOrderService.IsVisible = false;
            itemsColHasOrderService.MinWidth = 20;
            itemsColHasOrderService.Name = "hasOrderService";
            itemsColHasOrderService.ReadOnly = true;
            itemsColHasOrderService.VisibleInColumnChooser = false;
            itemsColHasFile.EnableExpressionEditor = false;
            itemsColHasFile.FieldName = "hasfile";
            itemsColHasFile.HeaderText = "فایل؟";
            itemsColHasFile.IsAutoGenerated = true;
            itemsColHasFile.IsVisible = false;
            itemsColHasFile.MinWidth = 20;
            itemsColHasFile.Name = "hasfile";
            itemsColHasFile.ReadOnly = true;
            itemsColHasFile.VisibleInColumnChooser = false;
            itemsColItemProcessID.EnableExpressionEditor = false;
            itemsColItemProcessID.FieldName = "itemProcessID";
            itemsColItemProcessID.HeaderText = "شناسه مرحله آیتم";
            itemsColItemProcessID.IsAutoGenerated = true;
            itemsColItemProcessID.IsVisible = false;
            itemsColItemProcessID.Name = "itemProcessID";
            itemsColItemProcessID.ReadOnly = true;
            itemsColItemProcessColor.EnableExpressionEditor = false;
            itemsColItemProcessColor.FieldName = "itemProcessColor";
            itemsColItemProcessColor.HeaderText = "رنگ مرحله آیتم";
            itemsColItemProcessColor.IsAutoGenerated = true;
            itemsColItemProcessColor.IsVisible = false;
            itemsColItemProcessColor.Name = "itemProcessColor";
            itemsColItemProcessColor.ReadOnly = true;
            itemsColItemProcessColor.VisibleInColumnChooser = false;
            itemsColPersonCompanyID.EnableExpressionEditor = false;
            itemsColPersonCompanyID.FieldName = "personCompanyID";
            itemsColPersonCompanyID.HeaderText = "شناسه سازمان";
            itemsColPersonCompanyID.IsAutoGenerated = true;
            itemsColPersonCompanyID.IsVisible = false;
            itemsColPersonCompanyID.Name = "personCompanyID";
            itemsColPersonCompanyID.ReadOnly = true;
            itemsColRoo.EnableExpressionEditor = false;
            itemsColRoo.FieldName = "roo";
            itemsColRoo.HeaderText = "یکرو/دورو";
            itemsColRoo.IsAutoGenerated = true;
            itemsColRoo.Name = "roo";
            itemsColRoo.ReadOnly = true;
            itemsColOrderItemIsOnline.EnableExpressionEditor = false;
            itemsColOrderItemIsOnline.FieldName = "orderItemIsOnline";
            itemsColOrderItemIsOnline.HeaderText = "orderItemIsOnline";
            itemsColOrderItemIsOnline.IsAutoGenerated = true;
            itemsColOrderItemIsOnline.IsVisible = false;
            itemsColOrderItemIsOnline.MinWidth = 20;
            itemsColOrderItemIsOnline.Name = "orderItemIsOnline";
            itemsColOrderItemIsOnline.ReadOnly = true;
            itemsColOrderItemIsOnline.VisibleInColumnChooser = false;
            itemsColOrderIsOnline.EnableExpressionEditor = false;
            itemsColOrderIsOnline.FieldName = "orderIsOnline";
            itemsColOrderIsOnline.HeaderText = "orderIsOnline";
            itemsColOrderIsOnline.IsAutoGenerated = true;
            itemsColOrderIsOnline.IsVisible = false;
            itemsColOrderIsOnline.MinWidth = 20;
            itemsColOrderIsOnline.Name = "orderIsOnline";
            itemsColOrderIsOnline.ReadOnly = true;
            this.dgvOrderItems.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            itemsColOrderID,
            itemsColDeliveryDue,
            itemsColPersonID,
            itemsColIsOnline,
            itemsColTrackingCode,
            itemsColOrderFactorIDName,
            itemsColOrderCaption,
            itemsColOrderItemCaption,
            itemsColPersonName,
            itemsColPersonTels,
            itemsColPersonEmails,
            itemsColPersonExibitiveName,
            itemsColItemOrderType,
            itemsColItemStatus,
            itemsColItemProcessName,
            itemsColIsPishFactor,
            itemsColAcceptType,
            itemsColDeliveryType,
            itemsColOrderItemID,
            itemsColRaste,
            itemsColGroupID,
            itemsColGroupName,
            itemsColKalaID,
            itemsColKalaName,
            itemsColQty,
            itemsColWidth,
            itemsColHeight,
            itemsColIsCM,
            itemsColMetrajMoraba,
            itemsColOverallKalaPrice,
            itemsColOverallDesignPrice,
            itemsColItemOverallServicesPrice,
            itemsColItemOverallPrice,
            itemsColItemPartnerID,
            itemsColItemRelatedPartnerName,
            itemsColItemUserID,
            itemsColOrderUserID,
            itemsColPrintCount,
            itemsColOrderEntryDate,
            itemsColOrderModifyDate,
            itemsColItemEntryDate,
            itemsColItemModifyDate,
            itemsColItemDeliveryDate,
            itemsColOrderDeliveryAddress,
            itemsColTransfereeDetails,
            itemsColTransfereeName,
            itemsColTransfereeTel,
            itemsColHasDesign,
            itemsColHasItemService,
            itemsColHasOrderService,
            itemsColHasFile,
            itemsColItemProcessID,
            itemsColItemProcessColor,
            itemsColPersonCompanyID,
            itemsColRoo,
            itemsColOrderItemIsOnline,
            itemsColOrderIsOnline});
            this.dgvOrderItems.MasterTemplate.MultiSelect = true;
            this.dgvOrderItems.MasterTemplate.ViewDefinition = itemsTableViewDefinition;
            this.dgvOrderItems.Name = "dgvOrderItems";
            this.dgvOrderItems.RedTheDeleteOne = false;
            this.dgvOrderItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrderItems.RowColoringColumnName = "color";
            this.dgvOrderItems.ShowChooseColumn = false;
            this.dgvOrderItems.ShowDeleteColumnCommand = false;
            this.dgvOrderItems.ShowGroupPanel = false;
            this.dgvOrderItems.Size = new System.Drawing.Size(758, 184);
            this.dgvOrderItems.TabIndex = 0;
            this.dgvOrderItems.TableName = null;
            this.dgvOrderItems.Text = "radGridView1";
            this.dgvOrderItems.ThreeStateChooseColumn = false;
            this.dgvOrderItems.UniqueColumnName = "id";
            this.dgvOrderItems.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.dgvOrderItems_UserDeletingRow);
            this.dgvOrderItems.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.dgvOrderItems_UserDeletedRow);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.myTableLayoutPanel3);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(782, 114);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات کلی";
            // 
            // myTableLayoutPanel3
            // 
            this.myTableLayoutPanel3.AutoSize = true;
            this.myTableLayoutPanel3.ColumnCount = 6;
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.Controls.Add(this.txtDescription, 5, 1);
            this.myTableLayoutPanel3.Controls.Add(this.label6, 0, 1);
            this.myTableLayoutPanel3.Controls.Add(this.fadpEntryDate, 1, 2);
            this.myTableLayoutPanel3.Controls.Add(this.nudFactorID, 1, 1);
            this.myTableLayoutPanel3.Controls.Add(this.label7, 0, 2);
            this.myTableLayoutPanel3.Controls.Add(this.txtOrderTitle, 5, 0);
            this.myTableLayoutPanel3.Controls.Add(this.label8, 4, 0);
            this.myTableLayoutPanel3.Controls.Add(this.label26, 4, 1);
            this.myTableLayoutPanel3.Controls.Add(this.label5, 0, 0);
            this.myTableLayoutPanel3.Controls.Add(this.txtPersonName, 1, 0);
            this.myTableLayoutPanel3.Controls.Add(this.txtEntryTime, 2, 2);
            this.myTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel3.Location = new System.Drawing.Point(3, 18);
            this.myTableLayoutPanel3.Name = "myTableLayoutPanel3";
            this.myTableLayoutPanel3.RowCount = 3;
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.Size = new System.Drawing.Size(776, 93);
            this.myTableLayoutPanel3.TabIndex = 11;
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = true;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(3, 29);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.myTableLayoutPanel3.SetRowSpan(this.txtDescription, 2);
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(213, 61);
            this.txtDescription.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(702, 29);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "شماره فاکتور:";
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Location = new System.Drawing.Point(545, 55);
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.Size = new System.Drawing.Size(151, 20);
            this.fadpEntryDate.TabIndex = 9;
            // 
            // nudFactorID
            // 
            this.nudFactorID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myTableLayoutPanel3.SetColumnSpan(this.nudFactorID, 2);
            this.nudFactorID.Location = new System.Drawing.Point(479, 29);
            this.nudFactorID.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudFactorID.Name = "nudFactorID";
            this.nudFactorID.Size = new System.Drawing.Size(217, 20);
            this.nudFactorID.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(702, 55);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "تاریخ سفارش:";
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderTitle.ALLOW_NEGATIVE = true;
            this.txtOrderTitle.AllowedCharacter = "";
            this.txtOrderTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOrderTitle.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOrderTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderTitle.ErrorMessage = null;
            this.txtOrderTitle.IsRequired = false;
            this.txtOrderTitle.Location = new System.Drawing.Point(3, 3);
            this.txtOrderTitle.MaxScaleDigits = 4;
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(213, 20);
            this.txtOrderTitle.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 3);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "عنوان سفارش:";
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(222, 29);
            this.label26.Margin = new System.Windows.Forms.Padding(3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(54, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "توضیحات:";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(702, 3);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "نام فرد:";
            // 
            // txtPersonName
            // 
            this.txtPersonName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPersonName.ALLOW_NEGATIVE = false;
            this.txtPersonName.AllowedCharacter = "";
            this.txtPersonName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtPersonName.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtPersonName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel3.SetColumnSpan(this.txtPersonName, 2);
            this.txtPersonName.ErrorMessage = null;
            this.txtPersonName.IsRequired = false;
            this.txtPersonName.Location = new System.Drawing.Point(479, 3);
            this.txtPersonName.MaxScaleDigits = 4;
            this.txtPersonName.MONEY = false;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.NUMERIC = false;
            this.txtPersonName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPersonName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtPersonName.ReadOnly = true;
            this.txtPersonName.SELECT_ALL_ON_FOCUS = true;
            this.txtPersonName.Size = new System.Drawing.Size(217, 20);
            this.txtPersonName.TabIndex = 1;
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Location = new System.Drawing.Point(479, 55);
            this.txtEntryTime.Mask = "00:00";
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Size = new System.Drawing.Size(60, 20);
            this.txtEntryTime.TabIndex = 10;
            this.txtEntryTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.myTableLayoutPanel2);
            this.groupBox2.Location = new System.Drawing.Point(3, 363);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(782, 160);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "قیمت\u200Cها و ثبت";
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel2.ColumnCount = 8;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallDesignPrice, 5, 0);
            this.myTableLayoutPanel2.Controls.Add(this.btnSubmit, 0, 4);
            this.myTableLayoutPanel2.Controls.Add(this.label3, 4, 0);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallServicesPrice, 3, 0);
            this.myTableLayoutPanel2.Controls.Add(this.btnCancel, 1, 4);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallVat, 5, 2);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallOrderPrice, 1, 3);
            this.myTableLayoutPanel2.Controls.Add(this.label2, 2, 0);
            this.myTableLayoutPanel2.Controls.Add(this.label14, 0, 3);
            this.myTableLayoutPanel2.Controls.Add(this.label11, 4, 2);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallKalaPrice, 1, 0);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallAvarez, 3, 2);
            this.myTableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.label10, 2, 2);
            this.myTableLayoutPanel2.Controls.Add(this.label4, 0, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallOrderServicesPrice, 3, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallPrice, 1, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallDiscount, 1, 2);
            this.myTableLayoutPanel2.Controls.Add(this.label12, 2, 1);
            this.myTableLayoutPanel2.Controls.Add(this.label13, 0, 2);
            this.myTableLayoutPanel2.Controls.Add(this.label9, 4, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtOverallEzafat, 5, 1);
            this.myTableLayoutPanel2.Controls.Add(this.btnHelp1, 7, 4);
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RowCount = 5;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(776, 139);
            this.myTableLayoutPanel2.TabIndex = 10001;
            // 
            // txtOverallDesignPrice
            // 
            this.txtOverallDesignPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallDesignPrice.ALLOW_NEGATIVE = false;
            this.txtOverallDesignPrice.AllowedCharacter = "";
            this.txtOverallDesignPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallDesignPrice.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallDesignPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallDesignPrice.ErrorMessage = null;
            this.txtOverallDesignPrice.IsRequired = false;
            this.txtOverallDesignPrice.Location = new System.Drawing.Point(84, 3);
            this.txtOverallDesignPrice.MaxScaleDigits = 4;
            this.txtOverallDesignPrice.MONEY = true;
            this.txtOverallDesignPrice.Name = "txtOverallDesignPrice";
            this.txtOverallDesignPrice.NUMERIC = true;
            this.txtOverallDesignPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallDesignPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallDesignPrice.ReadOnly = true;
            this.txtOverallDesignPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallDesignPrice.Size = new System.Drawing.Size(131, 20);
            this.txtOverallDesignPrice.TabIndex = 5;
            this.txtOverallDesignPrice.Text = "0";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnSubmit.Image = BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.Location = new System.Drawing.Point(663, 112);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Padding = new System.Windows.Forms.Padding(3);
            this.btnSubmit.Size = new System.Drawing.Size(110, 24);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "تایید نهایی (F2)";
            this.btnSubmit.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(221, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "مجموع هزینه طراحی:";
            // 
            // txtOverallServicesPrice
            // 
            this.txtOverallServicesPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallServicesPrice.ALLOW_NEGATIVE = false;
            this.txtOverallServicesPrice.AllowedCharacter = "";
            this.txtOverallServicesPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallServicesPrice.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallServicesPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallServicesPrice.ErrorMessage = null;
            this.txtOverallServicesPrice.IsRequired = false;
            this.txtOverallServicesPrice.Location = new System.Drawing.Point(340, 3);
            this.txtOverallServicesPrice.MaxScaleDigits = 4;
            this.txtOverallServicesPrice.MONEY = true;
            this.txtOverallServicesPrice.Name = "txtOverallServicesPrice";
            this.txtOverallServicesPrice.NUMERIC = true;
            this.txtOverallServicesPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallServicesPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallServicesPrice.ReadOnly = true;
            this.txtOverallServicesPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallServicesPrice.Size = new System.Drawing.Size(100, 20);
            this.txtOverallServicesPrice.TabIndex = 3;
            this.txtOverallServicesPrice.Text = "0";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Image = BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.Location = new System.Drawing.Point(557, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(3);
            this.btnCancel.Size = new System.Drawing.Size(100, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtOverallVat
            // 
            this.txtOverallVat.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallVat.ALLOW_NEGATIVE = false;
            this.txtOverallVat.AllowedCharacter = "";
            this.txtOverallVat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallVat.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallVat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallVat.ErrorMessage = null;
            this.txtOverallVat.IsRequired = false;
            this.txtOverallVat.Location = new System.Drawing.Point(84, 55);
            this.txtOverallVat.MaxScaleDigits = 4;
            this.txtOverallVat.MONEY = true;
            this.txtOverallVat.Name = "txtOverallVat";
            this.txtOverallVat.NUMERIC = true;
            this.txtOverallVat.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallVat.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallVat.ReadOnly = true;
            this.txtOverallVat.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallVat.Size = new System.Drawing.Size(131, 20);
            this.txtOverallVat.TabIndex = 17;
            this.txtOverallVat.Text = "0";
            // 
            // txtOverallOrderPrice
            // 
            this.txtOverallOrderPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallOrderPrice.ALLOW_NEGATIVE = false;
            this.txtOverallOrderPrice.AllowedCharacter = "";
            this.txtOverallOrderPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallOrderPrice.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallOrderPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallOrderPrice.ErrorMessage = null;
            this.txtOverallOrderPrice.IsRequired = false;
            this.txtOverallOrderPrice.Location = new System.Drawing.Point(557, 81);
            this.txtOverallOrderPrice.MaxScaleDigits = 4;
            this.txtOverallOrderPrice.MONEY = true;
            this.txtOverallOrderPrice.Name = "txtOverallOrderPrice";
            this.txtOverallOrderPrice.NUMERIC = true;
            this.txtOverallOrderPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallOrderPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallOrderPrice.ReadOnly = true;
            this.txtOverallOrderPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallOrderPrice.Size = new System.Drawing.Size(100, 20);
            this.txtOverallOrderPrice.TabIndex = 2;
            this.txtOverallOrderPrice.Text = "0";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(446, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "مجموع هزینه خدمات:";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(663, 81);
            this.label14.Margin = new System.Windows.Forms.Padding(3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "مجموع نهایی:";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(221, 55);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "مالیات بر ارزش افزوده:";
            // 
            // txtOverallKalaPrice
            // 
            this.txtOverallKalaPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallKalaPrice.ALLOW_NEGATIVE = false;
            this.txtOverallKalaPrice.AllowedCharacter = "";
            this.txtOverallKalaPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallKalaPrice.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallKalaPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallKalaPrice.ErrorMessage = null;
            this.txtOverallKalaPrice.IsRequired = false;
            this.txtOverallKalaPrice.Location = new System.Drawing.Point(557, 3);
            this.txtOverallKalaPrice.MaxScaleDigits = 4;
            this.txtOverallKalaPrice.MONEY = true;
            this.txtOverallKalaPrice.Name = "txtOverallKalaPrice";
            this.txtOverallKalaPrice.NUMERIC = true;
            this.txtOverallKalaPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallKalaPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallKalaPrice.ReadOnly = true;
            this.txtOverallKalaPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallKalaPrice.Size = new System.Drawing.Size(100, 20);
            this.txtOverallKalaPrice.TabIndex = 1;
            this.txtOverallKalaPrice.Text = "0";
            // 
            // txtOverallAvarez
            // 
            this.txtOverallAvarez.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallAvarez.ALLOW_NEGATIVE = false;
            this.txtOverallAvarez.AllowedCharacter = "";
            this.txtOverallAvarez.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallAvarez.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallAvarez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallAvarez.ErrorMessage = null;
            this.txtOverallAvarez.IsRequired = false;
            this.txtOverallAvarez.Location = new System.Drawing.Point(340, 55);
            this.txtOverallAvarez.MaxScaleDigits = 4;
            this.txtOverallAvarez.MONEY = true;
            this.txtOverallAvarez.Name = "txtOverallAvarez";
            this.txtOverallAvarez.NUMERIC = true;
            this.txtOverallAvarez.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallAvarez.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallAvarez.ReadOnly = true;
            this.txtOverallAvarez.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallAvarez.Size = new System.Drawing.Size(100, 20);
            this.txtOverallAvarez.TabIndex = 15;
            this.txtOverallAvarez.Text = "0";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(663, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "مجموع هزینه کالا:";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(446, 55);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "عوارض شهرداری:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(663, 29);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "مجموع کل آیتم\u200Cها:";
            // 
            // txtOverallOrderServicesPrice
            // 
            this.txtOverallOrderServicesPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallOrderServicesPrice.ALLOW_NEGATIVE = false;
            this.txtOverallOrderServicesPrice.AllowedCharacter = "";
            this.txtOverallOrderServicesPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallOrderServicesPrice.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallOrderServicesPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallOrderServicesPrice.ErrorMessage = null;
            this.txtOverallOrderServicesPrice.IsRequired = false;
            this.txtOverallOrderServicesPrice.Location = new System.Drawing.Point(340, 29);
            this.txtOverallOrderServicesPrice.MaxScaleDigits = 4;
            this.txtOverallOrderServicesPrice.MONEY = true;
            this.txtOverallOrderServicesPrice.Name = "txtOverallOrderServicesPrice";
            this.txtOverallOrderServicesPrice.NUMERIC = true;
            this.txtOverallOrderServicesPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallOrderServicesPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallOrderServicesPrice.ReadOnly = true;
            this.txtOverallOrderServicesPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallOrderServicesPrice.Size = new System.Drawing.Size(100, 20);
            this.txtOverallOrderServicesPrice.TabIndex = 9;
            this.txtOverallOrderServicesPrice.Text = "0";
            // 
            // txtOverallPrice
            // 
            this.txtOverallPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPrice.ALLOW_NEGATIVE = false;
            this.txtOverallPrice.AllowedCharacter = "";
            this.txtOverallPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallPrice.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPrice.ErrorMessage = null;
            this.txtOverallPrice.IsRequired = false;
            this.txtOverallPrice.Location = new System.Drawing.Point(557, 29);
            this.txtOverallPrice.MaxScaleDigits = 4;
            this.txtOverallPrice.MONEY = true;
            this.txtOverallPrice.Name = "txtOverallPrice";
            this.txtOverallPrice.NUMERIC = true;
            this.txtOverallPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallPrice.ReadOnly = true;
            this.txtOverallPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPrice.Size = new System.Drawing.Size(100, 20);
            this.txtOverallPrice.TabIndex = 7;
            this.txtOverallPrice.Text = "0";
            // 
            // txtOverallDiscount
            // 
            this.txtOverallDiscount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallDiscount.ALLOW_NEGATIVE = false;
            this.txtOverallDiscount.AllowedCharacter = "";
            this.txtOverallDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallDiscount.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallDiscount.ErrorMessage = null;
            this.txtOverallDiscount.IsRequired = false;
            this.txtOverallDiscount.Location = new System.Drawing.Point(557, 55);
            this.txtOverallDiscount.MaxScaleDigits = 4;
            this.txtOverallDiscount.MONEY = true;
            this.txtOverallDiscount.Name = "txtOverallDiscount";
            this.txtOverallDiscount.NUMERIC = true;
            this.txtOverallDiscount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallDiscount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallDiscount.ReadOnly = true;
            this.txtOverallDiscount.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallDiscount.Size = new System.Drawing.Size(100, 20);
            this.txtOverallDiscount.TabIndex = 13;
            this.txtOverallDiscount.Text = "0";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(446, 29);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "هزینه خدمات کلی:";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(663, 55);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "تخفیفات:";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(221, 29);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "اضافات:";
            // 
            // txtOverallEzafat
            // 
            this.txtOverallEzafat.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallEzafat.ALLOW_NEGATIVE = false;
            this.txtOverallEzafat.AllowedCharacter = "";
            this.txtOverallEzafat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtOverallEzafat.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallEzafat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallEzafat.ErrorMessage = null;
            this.txtOverallEzafat.IsRequired = false;
            this.txtOverallEzafat.Location = new System.Drawing.Point(84, 29);
            this.txtOverallEzafat.MaxScaleDigits = 4;
            this.txtOverallEzafat.MONEY = true;
            this.txtOverallEzafat.Name = "txtOverallEzafat";
            this.txtOverallEzafat.NUMERIC = true;
            this.txtOverallEzafat.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallEzafat.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallEzafat.ReadOnly = true;
            this.txtOverallEzafat.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallEzafat.Size = new System.Drawing.Size(131, 20);
            this.txtOverallEzafat.TabIndex = 11;
            this.txtOverallEzafat.Text = "0";
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 112);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // radPageView1
            // 
            this.radPageView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.radPageView1.Controls.Add(this.pageItems);
            this.radPageView1.Controls.Add(this.pageServices);
            this.radPageView1.Location = new System.Drawing.Point(3, 123);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radPageView1.SelectedPage = this.pageItems;
            this.radPageView1.Size = new System.Drawing.Size(782, 234);
            this.radPageView1.TabIndex = 1;
            this.radPageView1.Text = "radPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = (Telerik.WinControls.UI.StripViewButtons)(-1);
            // 
            // pageItems
            // 
            this.pageItems.Controls.Add(this.dgvOrderItems);
            this.pageItems.ItemSize = new System.Drawing.SizeF(44F, 28F);
            this.pageItems.Location = new System.Drawing.Point(10, 37);
            this.pageItems.Name = "pageItems";
            this.pageItems.Size = new System.Drawing.Size(761, 186);
            this.pageItems.Text = "آیتم\u200Cها";
            // 
            // pageServices
            // 
            this.pageServices.Controls.Add(this.dgvServices);
            this.pageServices.ItemSize = new System.Drawing.SizeF(70F, 28F);
            this.pageServices.Location = new System.Drawing.Point(10, 37);
            this.pageServices.Name = "pageServices";
            this.pageServices.Size = new System.Drawing.Size(680, 186);
            this.pageServices.Text = "خدمات کلی";
            // 
            // dgvServices
            // 
            this.dgvServices.AddSelectUnSelectAllToContextMenu = false;
            this.dgvServices.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvServices.AutoSizeRows = true;
            this.dgvServices.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.dgvServices.ChooseColumnName = "MyChooseColumn";
            this.dgvServices.ChoosedColumnFieldName = "";
            this.dgvServices.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvServices.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvServices.DeleteColumnCommandName = "";
            this.dgvServices.DeleteColumnName = "isDelete";
            this.dgvServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvServices.ForeColor = System.Drawing.Color.Black;
            this.dgvServices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvServices.IsColoringTheRows = false;
            this.dgvServices.LoadDefaultTempalteAsStartup = true;
            this.dgvServices.Location = new System.Drawing.Point(3, 3);
            // 
            // 
            // 
            this.dgvServices.MasterTemplate.AllowAddNewRow = false;
            this.dgvServices.MasterTemplate.AllowColumnChooser = false;
            this.dgvServices.MasterTemplate.AutoGenerateColumns = false;
            servicesColID.DataType = typeof(int);
            servicesColID.EnableExpressionEditor = false;
            servicesColID.FieldName = "ID";
            servicesColID.HeaderText = "#";
            servicesColID.IsAutoGenerated = true;
            servicesColID.IsVisible = false;
            servicesColID.Name = "ID";
            servicesColID.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            servicesColID.Width = 58;
            servicesColRefTypeString.EnableExpressionEditor = false;
            servicesColRefTypeString.FieldName = "TRANSACTION_REF_TYPE_STRING";
            servicesColRefTypeString.HeaderText = "نوع مرجع";
            servicesColRefTypeString.IsVisible = false;
            servicesColRefTypeString.Name = "TRANSACTION_REF_TYPE_STRING";
            servicesColRefTypeString.Width = 91;
            servicesColDescription.EnableExpressionEditor = false;
            servicesColDescription.FieldName = "DESCRIPTION";
            servicesColDescription.HeaderText = "توضیحات";
            servicesColDescription.IsAutoGenerated = true;
            servicesColDescription.IsVisible = false;
            servicesColDescription.Name = "DESCRIPTION";
            servicesColDescription.Width = 269;
            servicesColDetails.EnableExpressionEditor = false;
            servicesColDetails.HeaderText = "جزییات";
            servicesColDetails.IsVisible = false;
            servicesColDetails.Name = "DetailsColumn";
            servicesColDetails.Width = 86;
            servicesColBalance.EnableExpressionEditor = false;
            servicesColBalance.FieldName = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            servicesColBalance.HeaderText = "مانده\u200Cحساب کل";
            servicesColBalance.IsVisible = false;
            servicesColBalance.Name = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            servicesColBalance.Width = 114;
            servicesColRaste.DataType = typeof(int);
            servicesColRaste.EnableExpressionEditor = false;
            servicesColRaste.FieldName = "RASTE";
            servicesColRaste.HeaderText = "RASTE";
            servicesColRaste.IsAutoGenerated = true;
            servicesColRaste.IsVisible = false;
            servicesColRaste.Name = "RASTE";
            servicesColRaste.Width = 61;
            servicesColGroupID.DataType = typeof(int);
            servicesColGroupID.EnableExpressionEditor = false;
            servicesColGroupID.FieldName = "GROUP_ID";
            servicesColGroupID.HeaderText = "GROUP_ID";
            servicesColGroupID.IsAutoGenerated = true;
            servicesColGroupID.IsVisible = false;
            servicesColGroupID.Name = "GROUP_ID";
            servicesColGroupID.Width = 69;
            servicesColServiceID.DataType = typeof(int);
            servicesColServiceID.EnableExpressionEditor = false;
            servicesColServiceID.FieldName = "SERVICE_ID";
            servicesColServiceID.HeaderText = "SERVICE_ID";
            servicesColServiceID.IsAutoGenerated = true;
            servicesColServiceID.IsVisible = false;
            servicesColServiceID.Name = "SERVICE_ID";
            servicesColServiceID.Width = 79;
            servicesColService.DataType = typeof(BELNOREL.ChapyarBT.BUS.serviceClass);
            servicesColService.EnableExpressionEditor = false;
            servicesColService.FieldName = "SERVICE";
            servicesColService.HeaderText = "SERVICE";
            servicesColService.IsAutoGenerated = true;
            servicesColService.IsVisible = false;
            servicesColService.Name = "SERVICE";
            servicesColService.Width = 92;
            servicesColServiceName.EnableExpressionEditor = false;
            servicesColServiceName.FieldName = "SERVICE_NAME";
            servicesColServiceName.HeaderText = "نام خدمت";
            servicesColServiceName.IsAutoGenerated = true;
            servicesColServiceName.Name = "SERVICE_NAME";
            servicesColServiceName.ReadOnly = true;
            servicesColServiceName.Width = 125;
            servicesColQty.EnableExpressionEditor = false;
            servicesColQty.FieldName = "QTY";
            servicesColQty.HeaderText = "تعداد";
            servicesColQty.IsAutoGenerated = true;
            servicesColQty.Name = "QTY";
            servicesColQty.ReadOnly = true;
            servicesColQty.Width = 56;
            servicesColVahedPrice.EnableExpressionEditor = false;
            servicesColVahedPrice.FieldName = "VAHED_PRICE";
            servicesColVahedPrice.FormatString = "{0:N0}";
            servicesColVahedPrice.HeaderText = "قیمت واحد";
            servicesColVahedPrice.IsAutoGenerated = true;
            servicesColVahedPrice.Name = "VAHED_PRICE";
            servicesColVahedPrice.ReadOnly = true;
            servicesColVahedPrice.Width = 81;
            servicesColVahedPercent.EnableExpressionEditor = false;
            servicesColVahedPercent.FieldName = "VAHED_PERCENT";
            servicesColVahedPercent.HeaderText = "درصد";
            servicesColVahedPercent.IsAutoGenerated = true;
            servicesColVahedPercent.Name = "VAHED_PERCENT";
            servicesColVahedPercent.ReadOnly = true;
            servicesColVahedPercent.Width = 52;
            servicesColOverallPrice.EnableExpressionEditor = false;
            servicesColOverallPrice.FieldName = "OVERALL_PRICE";
            servicesColOverallPrice.FormatString = "{0:N0}";
            servicesColOverallPrice.HeaderText = "قیمت کل";
            servicesColOverallPrice.IsAutoGenerated = true;
            servicesColOverallPrice.Name = "OVERALL_PRICE";
            servicesColOverallPrice.ReadOnly = true;
            servicesColOverallPrice.Width = 156;
            servicesColRelatedPartnerName.EnableExpressionEditor = false;
            servicesColRelatedPartnerName.FieldName = "RELATED_PARTNER_NAME";
            servicesColRelatedPartnerName.HeaderText = "واسط";
            servicesColRelatedPartnerName.IsAutoGenerated = true;
            servicesColRelatedPartnerName.Name = "RELATED_PARTNER_NAME";
            servicesColRelatedPartnerName.ReadOnly = true;
            servicesColRelatedPartnerName.Width = 105;
            servicesColRefID.DataType = typeof(int);
            servicesColRefID.EnableExpressionEditor = false;
            servicesColRefID.FieldName = "REF_ID";
            servicesColRefID.HeaderText = "REF_ID";
            servicesColRefID.IsAutoGenerated = true;
            servicesColRefID.IsVisible = false;
            servicesColRefID.Name = "REF_ID";
            servicesColRefID.VisibleInColumnChooser = false;
            servicesColRefType.DataType = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            servicesColRefType.DisplayMember = "Description";
            servicesColRefType.EnableExpressionEditor = false;
            servicesColRefType.FieldName = "REF_TYPE";
            servicesColRefType.HeaderText = "REF_TYPE";
            servicesColRefType.IsAutoGenerated = true;
            servicesColRefType.IsVisible = false;
            servicesColRefType.Name = "REF_TYPE";
            servicesColRefType.ValueMember = "Value";
            servicesColRefType.VisibleInColumnChooser = false;
            servicesColGroup.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
            servicesColGroup.EnableExpressionEditor = false;
            servicesColGroup.FieldName = "GROUP";
            servicesColGroup.HeaderText = "GROUP";
            servicesColGroup.IsAutoGenerated = true;
            servicesColGroup.IsVisible = false;
            servicesColGroup.Name = "GROUP";
            servicesColGroup.ReadOnly = true;
            servicesColGroup.VisibleInColumnChooser = false;
            servicesColGroupName.EnableExpressionEditor = false;
            servicesColGroupName.FieldName = "GROUP_NAME";
            servicesColGroupName.HeaderText = "GROUP_NAME";
            servicesColGroupName.IsAutoGenerated = true;
            servicesColGroupName.IsVisible = false;
            servicesColGroupName.Name = "GROUP_NAME";
            servicesColGroupName.ReadOnly = true;
            servicesColGroupName.VisibleInColumnChooser = false;
            servicesColRelatedPartnerID.DataType = typeof(int);
            servicesColRelatedPartnerID.EnableExpressionEditor = false;
            servicesColRelatedPartnerID.FieldName = "RELATED_PARTNER_ID";
            servicesColRelatedPartnerID.HeaderText = "شناسه همکار واسط";
            servicesColRelatedPartnerID.IsAutoGenerated = true;
            servicesColRelatedPartnerID.IsVisible = false;
            servicesColRelatedPartnerID.Name = "RELATED_PARTNER_ID";
            servicesColRelatedPartner.DataType = typeof(BELNOREL.ChapyarBT.BUS.personClass);
            servicesColRelatedPartner.EnableExpressionEditor = false;
            servicesColRelatedPartner.FieldName = "RELATED_PARTNER";
            servicesColRelatedPartner.HeaderText = "RELATED_PARTNER";
            servicesColRelatedPartner.IsAutoGenerated = true;
            servicesColRelatedPartner.IsVisible = false;
            servicesColRelatedPartner.Name = "RELATED_PARTNER";
            servicesColRelatedPartner.VisibleInColumnChooser = false;
            servicesColHavePartner.EnableExpressionEditor = false;
            servicesColHavePartner.FieldName = "HAVE_PARTNER";
            servicesColHavePartner.HeaderText = "واسط دارد؟";
            servicesColHavePartner.IsAutoGenerated = true;
            servicesColHavePartner.IsVisible = false;
            servicesColHavePartner.MinWidth = 20;
            servicesColHavePartner.Name = "HAVE_PARTNER";
            servicesColBuyPrice.EnableExpressionEditor = false;
            servicesColBuyPrice.FieldName = "BUY_PRICE";
            servicesColBuyPrice.FormatString = "{0:N0}";
            servicesColBuyPrice.HeaderText = "قیمت خرید";
            servicesColBuyPrice.IsAutoGenerated = true;
            servicesColBuyPrice.Name = "BUY_PRICE";
            servicesColBuyPrice.Width = 67;
            servicesColOverallBuyPrice.EnableExpressionEditor = false;
            servicesColOverallBuyPrice.FieldName = "OVERALL_BUY_PRICE";
            servicesColOverallBuyPrice.FormatString = "{0:N0}";
            servicesColOverallBuyPrice.HeaderText = "مجموع قیمت خرید";
            servicesColOverallBuyPrice.IsAutoGenerated = true;
            servicesColOverallBuyPrice.Name = "OVERALL_BUY_PRICE";
            servicesColOverallBuyPrice.Width = 104;
            this.dgvServices.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            servicesColID,
            servicesColRefTypeString,
            servicesColDescription,
            servicesColDetails,
            servicesColBalance,
            servicesColRaste,
            servicesColGroupID,
            servicesColServiceID,
            servicesColService,
            servicesColServiceName,
            servicesColQty,
            servicesColVahedPrice,
            servicesColVahedPercent,
            servicesColOverallPrice,
            servicesColRelatedPartnerName,
            servicesColRefID,
            servicesColRefType,
            servicesColGroup,
            servicesColGroupName,
            servicesColRelatedPartnerID,
            servicesColRelatedPartner,
            servicesColHavePartner,
            servicesColBuyPrice,
            servicesColOverallBuyPrice});
            this.dgvServices.MasterTemplate.DataSource = this.orderItemServicesClassBindingSource;
            servicesSortDescriptor.Direction = System.ComponentModel.ListSortDirection.Descending;
            servicesSortDescriptor.PropertyName = "ID";
            this.dgvServices.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            servicesSortDescriptor});
            this.dgvServices.MasterTemplate.ViewDefinition = servicesTableViewDefinition;
            this.dgvServices.Name = "dgvServices";
            this.dgvServices.ReadOnly = true;
            this.dgvServices.RedTheDeleteOne = false;
            this.dgvServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvServices.RowColoringColumnName = "color";
            this.dgvServices.ShowChooseColumn = false;
            this.dgvServices.ShowDeleteColumnCommand = false;
            this.dgvServices.ShowGroupPanel = false;
            this.dgvServices.Size = new System.Drawing.Size(674, 180);
            this.dgvServices.TabIndex = 26;
            this.dgvServices.TableName = null;
            this.dgvServices.Text = "radGridView1";
            this.dgvServices.ThreeStateChooseColumn = false;
            this.dgvServices.UniqueColumnName = "id";
            // 
            // orderItemServicesClassBindingSource
            // 
            this.orderItemServicesClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderItemServicesClass);
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 1;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.groupBox2, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.radPageView1, 0, 1);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 3;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(788, 526);
            this.myTableLayoutPanel1.TabIndex = 3;
            // 
            // FrmMergeFactors
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(788, 526);
            this.Controls.Add(this.myTableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "FrmMergeFactors";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ادغام فاکتورها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMergeFactors_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMergeFactors_FormClosed);
            this.Load += new System.EventHandler(this.frmMergeFactors_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMergeFactors_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.myTableLayoutPanel3.ResumeLayout(false);
            this.myTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactorID)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.pageItems.ResumeLayout(false);
            this.pageServices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesClassBindingSource)).EndInit();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
