/*
 * Builds the form's right-to-left docked layout of search filters, service icons, files, comments
 * and order grids, binding dropdowns to dataset tables and wiring handlers, with setup split
 * across InitializeComponentPart2 to Part5.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace mChapyar
{
    /// <summary>
    /// فرم مدیریت آیتم های سفارش
    /// </summary>
    public partial class frmManageOrderItems : RadForm
    {
        /// <summary>
        /// Layout is suspended and BeginInit is called on every control before any property is set,
        /// so sizing is not recomputed after each assignment.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fileDock = new Telerik.WinControls.UI.Docking.RadDock();
            this.toolWindow4 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.rlvServices = new Telerik.WinControls.UI.RadListView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAddSupply_Service = new Telerik.WinControls.UI.RadButton();
            this.btnShowUsingMaterialSanad_service = new Telerik.WinControls.UI.RadButton();
            this.toolTabStrip3 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindow1 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.chx_nc_toDate = new System.Windows.Forms.CheckBox();
            this.ucDatePicker2 = new BELNOREL.UserControls.UCDatePicker();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.ucDatePicker1 = new BELNOREL.UserControls.UCDatePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.chx_nc_fromDate = new System.Windows.Forms.CheckBox();
            this.chxIsTelegram = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmxProject = new Telerik.WinControls.UI.RadDropDownList();
            this.markazhazineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountingDataSet = new BELNOREL.ChapyarBT.accountingDataSet();
            this.label7 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cmxRaste = new Telerik.WinControls.UI.RadDropDownList();
            this.rasteTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxDesigner = new Telerik.WinControls.UI.RadDropDownList();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxDevice = new Telerik.WinControls.UI.RadDropDownList();
            this.deviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDesigner = new System.Windows.Forms.Label();
            this.cmxGroups = new Telerik.WinControls.UI.RadDropDownList();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDevice = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblGroups = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRaste = new System.Windows.Forms.Label();
            this.chxIsOnline = new System.Windows.Forms.CheckBox();
            this.cmxOrderType = new Telerik.WinControls.UI.RadDropDownList();
            this.orderTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cmxTelegramStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.telegramStatusEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtTrackingCode = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxTasvieStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxOrderStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.orderStatusEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblID = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtFactorOrderID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxProcess = new mChapyar.user_control.ucSelectItem();
            this.lblFactorID = new System.Windows.Forms.Label();
            this.txtFactorID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblFormNumber = new System.Windows.Forms.Label();
            this.txtFormNumber = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmxOrderByColumn = new Telerik.WinControls.UI.RadDropDownList();
            this.chxIsPishFactor = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnPrintResult = new Telerik.WinControls.UI.RadButton();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.radSplitContainer2 = new Telerik.WinControls.UI.RadSplitContainer();
            this.toolTabStrip4 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindow2 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.btnAddFile = new Telerik.WinControls.UI.RadButton();
            this.rlvFiles = new Telerik.WinControls.UI.RadListView();
            this.chxRelateToChap = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnDeleteFile = new Telerik.WinControls.UI.RadButton();
            this.radSplitButton1 = new Telerik.WinControls.UI.RadSplitButton();
            this.btnSendImageFromTelegramyar = new Telerik.WinControls.UI.RadMenuItem();
            this.txtFileDescriotion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxSendFromEmail = new System.Windows.Forms.CheckBox();
            this.lblFileCount = new System.Windows.Forms.Label();
            this.toolTabStrip6 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindow3 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDeleteComment = new Telerik.WinControls.UI.RadButton();
            this.btnAddComment = new Telerik.WinControls.UI.RadButton();
            this.rlvComments = new Telerik.WinControls.UI.RadListView();
            this.label18 = new System.Windows.Forms.Label();
            this.txtComment = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.radSplitContainer3 = new Telerik.WinControls.UI.RadSplitContainer();
            this.radSplitContainer4 = new Telerik.WinControls.UI.RadSplitContainer();
            this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.documentTabStrip3 = new Telerik.WinControls.UI.Docking.DocumentTabStrip();
            this.docOrders = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvOrders = new Telerik.WinControls.UI.RadGridView();
            this.selectOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.btnEdit_order = new Telerik.WinControls.UI.RadButton();
            this.btnDone_order = new Telerik.WinControls.UI.RadButton();
            this.btnRefresh_order = new Telerik.WinControls.UI.RadButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblLoadNumber_orders = new System.Windows.Forms.Label();
            this.btnLoadPrev_orders = new Telerik.WinControls.UI.RadButton();
            this.btnLoadNext_orders = new Telerik.WinControls.UI.RadButton();
            this.documentTabStrip1 = new Telerik.WinControls.UI.Docking.DocumentTabStrip();
            this.docOrderItems = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvOrderItems = new Telerik.WinControls.UI.RadGridView();
            this.manageOrderItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnDoneOrCorrection = new Telerik.WinControls.UI.RadButton();
            this.btnRefresh = new Telerik.WinControls.UI.RadButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnPhases = new Telerik.WinControls.UI.RadDropDownButton();
            this.btnNextPhase = new Telerik.WinControls.UI.RadButton();
            this.btnPreviousPhase = new Telerik.WinControls.UI.RadButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblLoadNumber = new System.Windows.Forms.Label();
            this.btnLoadPrev = new Telerik.WinControls.UI.RadButton();
            this.btnLoadNext = new Telerik.WinControls.UI.RadButton();
            this.toolTabStrip7 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindow6 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.pnlDesignSpecification = new System.Windows.Forms.Panel();
            this.ucOrderItemDesignSpecification2 = new mChapyar.frmManageOrderItemStuff.UCOrderItemDesignSpecification();
            this.radSplitContainer5 = new Telerik.WinControls.UI.RadSplitContainer();
            this.toolTabStrip8 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolTabStrip9 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindow5 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtItemDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnRemainOrder = new Telerik.WinControls.UI.RadButton();
            this.txtOrderDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPersonName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOrderTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSize = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtRasteAndGroup = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtOrderRemain = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.processesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشسریعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentWindow1 = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.deviceTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter();
            this.usersTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter();
            this.markaz_hazineTableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.markaz_hazineTableAdapter();
            this.manageOrderItemsTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.manageOrderItemsTableAdapter();
            this.processesTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter();
            this.selectOrdersTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.selectOrdersTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            ((System.ComponentModel.ISupportInitialize)(this.fileDock)).BeginInit();
            this.fileDock.SuspendLayout();
            this.toolWindow4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rlvServices)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSupply_Service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowUsingMaterialSanad_service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip3)).BeginInit();
            this.toolTabStrip3.SuspendLayout();
            this.toolWindow1.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markazhazineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDesigner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramStatusEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTasvieStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderStatusEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderByColumn)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).BeginInit();
            this.radSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip4)).BeginInit();
            this.toolTabStrip4.SuspendLayout();
            this.toolWindow2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip6)).BeginInit();
            this.toolTabStrip6.SuspendLayout();
            this.toolWindow3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer3)).BeginInit();
            this.radSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer4)).BeginInit();
            this.radSplitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).BeginInit();
            this.documentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip3)).BeginInit();
            this.documentTabStrip3.SuspendLayout();
            this.docOrders.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectOrdersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDone_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh_order)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev_orders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext_orders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip1)).BeginInit();
            this.documentTabStrip1.SuspendLayout();
            this.docOrderItems.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manageOrderItemsBindingSource)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDoneOrCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPhases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPhase)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip7)).BeginInit();
            this.toolTabStrip7.SuspendLayout();
            this.toolWindow6.SuspendLayout();
            this.pnlDesignSpecification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer5)).BeginInit();
            this.radSplitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip8)).BeginInit();
            this.toolTabStrip8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip9)).BeginInit();
            this.toolTabStrip9.SuspendLayout();
            this.toolWindow5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemainOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // fileDock
            // 
            this.fileDock.ActiveWindow = this.toolWindow1;
            this.fileDock.CausesValidation = false;
            this.fileDock.Controls.Add(this.toolTabStrip3);
            this.fileDock.Controls.Add(this.radSplitContainer1);
            this.fileDock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileDock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fileDock.IsCleanUpTarget = true;
            this.fileDock.Location = new System.Drawing.Point(0, 0);
            this.fileDock.MainDocumentContainer = this.documentContainer1;
            this.fileDock.Name = "fileDock";
            this.fileDock.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.fileDock.Padding = new System.Windows.Forms.Padding(0);
            this.fileDock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fileDock.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.fileDock.Size = new System.Drawing.Size(1215, 690);
            this.fileDock.SplitterWidth = 2;
            this.fileDock.TabIndex = 0;
            this.fileDock.TabStop = false;
            this.fileDock.Text = "radDock1";
            this.fileDock.ThemeName = "Windows8";
            this.fileDock.DragDrop += new System.Windows.Forms.DragEventHandler(this.fileDock_DragDrop);
            this.fileDock.DragEnter += new System.Windows.Forms.DragEventHandler(this.fileDock_DragEnter);
            this.fileDock.DragLeave += new System.EventHandler(this.fileDock_DragLeave);
            // 
            // toolWindow4
            // 
            this.toolWindow4.Caption = null;
            this.toolWindow4.Controls.Add(this.rlvServices);
            this.toolWindow4.Controls.Add(this.panel3);
            this.toolWindow4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolWindow4.Location = new System.Drawing.Point(4, 27);
            this.toolWindow4.Name = "toolWindow4";
            this.toolWindow4.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolWindow4.Size = new System.Drawing.Size(335, 130);
            this.toolWindow4.Text = "خدمات";
            this.toolWindow4.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.AutoHide;
            // 
            // rlvServices
            // 
            this.rlvServices.AllowArbitraryItemHeight = true;
            this.rlvServices.AllowArbitraryItemWidth = true;
            this.rlvServices.AllowEdit = false;
            this.rlvServices.AllowRemove = false;
            this.rlvServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rlvServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rlvServices.FullRowSelect = false;
            this.rlvServices.ItemSize = new System.Drawing.Size(64, 64);
            this.rlvServices.ItemSpacing = 10;
            this.rlvServices.Location = new System.Drawing.Point(39, 0);
            this.rlvServices.Name = "rlvServices";
            this.rlvServices.Padding = new System.Windows.Forms.Padding(5);
            this.rlvServices.Size = new System.Drawing.Size(296, 130);
            this.rlvServices.TabIndex = 0;
            this.rlvServices.Text = "radListView1";
            this.rlvServices.ViewType = Telerik.WinControls.UI.ListViewType.IconsView;
            this.rlvServices.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rlvServices_MouseClick);
            this.rlvServices.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rlvServices_MouseDown);
            this.rlvServices.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rlvServices_MouseMove);
            this.rlvServices.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rlvServices_MouseUp);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnAddSupply_Service);
            this.panel3.Controls.Add(this.btnShowUsingMaterialSanad_service);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(39, 130);
            this.panel3.TabIndex = 1;
            // 
            // btnAddSupply_Service
            // 
            this.btnAddSupply_Service.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddSupply_Service.Image = global::mChapyar.Properties.Resources.box_16x16_1;
            this.btnAddSupply_Service.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddSupply_Service.Location = new System.Drawing.Point(3, 3);
            this.btnAddSupply_Service.Name = "btnAddSupply_Service";
            this.btnAddSupply_Service.Size = new System.Drawing.Size(33, 21);
            this.btnAddSupply_Service.TabIndex = 10;
            this.btnAddSupply_Service.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnAddSupply_Service, "ثبت سند مواد مصرفی برای خدمت انتخاب شده");
            this.btnAddSupply_Service.Click += new System.EventHandler(this.btnAddSupply_Service_Click);
            // 
            // btnShowUsingMaterialSanad_service
            // 
            this.btnShowUsingMaterialSanad_service.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowUsingMaterialSanad_service.Image = global::mChapyar.Properties.Resources.box_info_16x16_1;
            this.btnShowUsingMaterialSanad_service.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowUsingMaterialSanad_service.Location = new System.Drawing.Point(3, 30);
            this.btnShowUsingMaterialSanad_service.Name = "btnShowUsingMaterialSanad_service";
            this.btnShowUsingMaterialSanad_service.Size = new System.Drawing.Size(33, 21);
            this.btnShowUsingMaterialSanad_service.TabIndex = 10;
            this.btnShowUsingMaterialSanad_service.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnShowUsingMaterialSanad_service, "مشاهده سند مواد مصرفی مرتبط با خدمت انتخاب شده");
            this.btnShowUsingMaterialSanad_service.Click += new System.EventHandler(this.btnShowUsingMaterialSanad_service_Click);
            // 
            // toolTabStrip3
            // 
            this.toolTabStrip3.CanUpdateChildIndex = true;
            this.toolTabStrip3.CausesValidation = false;
            this.toolTabStrip3.Controls.Add(this.toolWindow1);
            this.toolTabStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip3.Name = "toolTabStrip3";
            this.toolTabStrip3.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip3.SelectedIndex = 0;
            this.toolTabStrip3.Size = new System.Drawing.Size(1215, 111);
            this.toolTabStrip3.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 111);
            this.toolTabStrip3.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -89);
            this.toolTabStrip3.TabIndex = 1;
            this.toolTabStrip3.TabStop = false;
            this.toolTabStrip3.ThemeName = "Windows8";
            // 
            // toolWindow1
            // 
            this.toolWindow1.Caption = null;
            this.toolWindow1.Controls.Add(this.pnlSearch);
            this.toolWindow1.Controls.Add(this.panel7);
            this.toolWindow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolWindow1.Location = new System.Drawing.Point(4, 27);
            this.toolWindow1.Name = "toolWindow1";
            this.toolWindow1.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolWindow1.Size = new System.Drawing.Size(1207, 80);
            this.toolWindow1.Text = "جستجو";
            this.toolWindow1.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.AutoHide;
            // 
            // pnlSearch
            // 
            this.pnlSearch.AutoScroll = true;
            this.pnlSearch.AutoScrollMinSize = new System.Drawing.Size(1021, 79);
            this.pnlSearch.Controls.Add(this.tableLayoutPanel3);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearch.Location = new System.Drawing.Point(165, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1042, 80);
            this.pnlSearch.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 15;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblSearch, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.chx_nc_toDate, 8, 3);
            this.tableLayoutPanel3.Controls.Add(this.ucDatePicker2, 5, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtSearch, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.ucDatePicker1, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label20, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.chx_nc_fromDate, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.chxIsTelegram, 11, 0);
            this.tableLayoutPanel3.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmxProject, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label7, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label25, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmxRaste, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label3, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmxDesigner, 9, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmxDevice, 6, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblDesigner, 8, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmxGroups, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblDevice, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.label9, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblGroups, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label2, 8, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblRaste, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.chxIsOnline, 10, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmxOrderType, 9, 0);
            this.tableLayoutPanel3.Controls.Add(this.label6, 12, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmxTelegramStatus, 13, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtTrackingCode, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmxTasvieStatus, 13, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmxOrderStatus, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblID, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.label26, 12, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtFactorOrderID, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmxProcess, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblFactorID, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtFactorID, 7, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblFormNumber, 8, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtFormNumber, 9, 1);
            this.tableLayoutPanel3.Controls.Add(this.label11, 10, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmxOrderByColumn, 11, 1);
            this.tableLayoutPanel3.Controls.Add(this.chxIsPishFactor, 9, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1025, 113);
            this.tableLayoutPanel3.TabIndex = 75;
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSearch.Location = new System.Drawing.Point(975, 8);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(30, 13);
            this.lblSearch.TabIndex = 65;
            this.lblSearch.Text = "متن:";
            // 
            // chx_nc_toDate
            // 
            this.chx_nc_toDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chx_nc_toDate.AutoSize = true;
            this.chx_nc_toDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chx_nc_toDate.Location = new System.Drawing.Point(414, 89);
            this.chx_nc_toDate.Name = "chx_nc_toDate";
            this.chx_nc_toDate.Size = new System.Drawing.Size(47, 17);
            this.chx_nc_toDate.TabIndex = 0;
            this.chx_nc_toDate.Text = "فعال";
            this.chx_nc_toDate.UseVisualStyleBackColor = true;
            this.chx_nc_toDate.CheckedChanged += new System.EventHandler(this.chx_nc_CheckedChanged);
            // 
            // ucDatePicker2
            // 
            this.ucDatePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.ucDatePicker2, 3);
            this.ucDatePicker2.DefaultTime = "00:00";
            this.ucDatePicker2.Enabled = false;
            this.ucDatePicker2.Hour = 0;
            this.ucDatePicker2.Location = new System.Drawing.Point(467, 88);
            this.ucDatePicker2.Minute = 0;
            this.ucDatePicker2.Name = "ucDatePicker2";
            this.ucDatePicker2.SelectedDate = null;
            this.ucDatePicker2.ShowDate = true;
            this.ucDatePicker2.ShowTime = true;
            this.ucDatePicker2.Size = new System.Drawing.Size(209, 20);
            this.ucDatePicker2.TabIndex = 73;
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(870, 3);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(99, 20);
            this.txtSearch.TabIndex = 50;
            // 
            // ucDatePicker1
            // 
            this.ucDatePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.ucDatePicker1, 2);
            this.ucDatePicker1.DefaultTime = "00:00";
            this.ucDatePicker1.Enabled = false;
            this.ucDatePicker1.Hour = 0;
            this.ucDatePicker1.Location = new System.Drawing.Point(798, 88);
            this.ucDatePicker1.Minute = 0;
            this.ucDatePicker1.Name = "ucDatePicker1";
            this.ucDatePicker1.SelectedDate = null;
            this.ucDatePicker1.ShowDate = true;
            this.ucDatePicker1.ShowTime = true;
            this.ucDatePicker1.Size = new System.Drawing.Size(171, 20);
            this.ucDatePicker1.TabIndex = 73;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.Location = new System.Drawing.Point(682, 91);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 13);
            this.label20.TabIndex = 66;
            this.label20.Text = "تا تاریخ:";
            // 
            // chx_nc_fromDate
            // 
            this.chx_nc_fromDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chx_nc_fromDate.AutoSize = true;
            this.chx_nc_fromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chx_nc_fromDate.Location = new System.Drawing.Point(745, 89);
            this.chx_nc_fromDate.Name = "chx_nc_fromDate";
            this.chx_nc_fromDate.Size = new System.Drawing.Size(47, 17);
            this.chx_nc_fromDate.TabIndex = 0;
            this.chx_nc_fromDate.Text = "فعال";
            this.chx_nc_fromDate.UseVisualStyleBackColor = true;
            this.chx_nc_fromDate.CheckedChanged += new System.EventHandler(this.chx_nc_CheckedChanged);
            // 
            // chxIsTelegram
            // 
            this.chxIsTelegram.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxIsTelegram.AutoSize = true;
            this.chxIsTelegram.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chxIsTelegram.Location = new System.Drawing.Point(163, 6);
            this.chxIsTelegram.Name = "chxIsTelegram";
            this.chxIsTelegram.Size = new System.Drawing.Size(69, 17);
            this.chxIsTelegram.TabIndex = 0;
            this.chxIsTelegram.Text = "تلگرامی؟";
            this.chxIsTelegram.UseVisualStyleBackColor = true;
            this.chxIsTelegram.CheckedChanged += new System.EventHandler(this.chxRelateToChap_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(798, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 66;
            this.label1.Text = "وضعیت:";
            // 
            // cmxProject
            // 
            this.cmxProject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxProject.AutoCompleteDisplayMember = "name";
            this.cmxProject.AutoCompleteValueMember = "id";
            this.cmxProject.DataSource = this.markazhazineBindingSource;
            this.cmxProject.DisplayMember = "name";
            this.cmxProject.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxProject.Location = new System.Drawing.Point(870, 32);
            this.cmxProject.Name = "cmxProject";
            this.cmxProject.Size = new System.Drawing.Size(99, 19);
            this.cmxProject.TabIndex = 55;
            this.cmxProject.Text = "انتخاب کنید";
            this.cmxProject.ValueMember = "id";
            // 
            // markazhazineBindingSource
            // 
            this.markazhazineBindingSource.DataMember = "markaz_hazine";
            this.markazhazineBindingSource.DataSource = this.accountingDataSet;
            // 
            // accountingDataSet
            // 
            this.accountingDataSet.DataSetName = "accountingDataSet";
            this.accountingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(975, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 66;
            this.label7.Text = "از تاریخ:";
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(798, 31);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(46, 26);
            this.label25.TabIndex = 62;
            this.label25.Text = "کد\r\n پیگیری:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmxRaste
            // 
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRaste.AutoCompleteDisplayMember = "NAME";
            this.cmxRaste.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxRaste.DataSource = this.rasteTableBindingSource;
            this.cmxRaste.DisplayMember = "name";
            this.cmxRaste.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRaste.Location = new System.Drawing.Point(870, 63);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.Size = new System.Drawing.Size(99, 19);
            this.cmxRaste.TabIndex = 52;
            this.cmxRaste.Text = "انتخاب کنید";
            this.cmxRaste.ValueMember = "id";
            this.cmxRaste.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRaste_SelectedIndexChanged);
            // 
            // rasteTableBindingSource
            // 
            this.rasteTableBindingSource.DataMember = "rasteTable";
            this.rasteTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(618, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "مرحله:";
            // 
            // cmxDesigner
            // 
            this.cmxDesigner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDesigner.AutoCompleteDisplayMember = "name";
            this.cmxDesigner.AutoCompleteValueMember = "id";
            this.cmxDesigner.DataSource = this.usersBindingSource;
            this.cmxDesigner.DisplayMember = "name";
            this.cmxDesigner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDesigner.Location = new System.Drawing.Point(313, 63);
            this.cmxDesigner.Name = "cmxDesigner";
            this.cmxDesigner.Size = new System.Drawing.Size(93, 19);
            this.cmxDesigner.TabIndex = 56;
            this.cmxDesigner.Text = "انتخاب کنید";
            this.cmxDesigner.ValueMember = "id";
            // 
            // usersBindingSource
            // 
            this.usersBindingSource.DataMember = "users";
            this.usersBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxDevice
            // 
            this.cmxDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDevice.AutoCompleteDisplayMember = "name";
            this.cmxDevice.AutoCompleteValueMember = "id";
            this.tableLayoutPanel3.SetColumnSpan(this.cmxDevice, 2);
            this.cmxDevice.DataSource = this.deviceBindingSource;
            this.cmxDevice.DisplayMember = "name";
            this.cmxDevice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDevice.Location = new System.Drawing.Point(467, 63);
            this.cmxDevice.Name = "cmxDevice";
            this.cmxDevice.Size = new System.Drawing.Size(145, 19);
            this.cmxDevice.TabIndex = 54;
            this.cmxDevice.Text = "انتخاب کنید";
            this.cmxDevice.ValueMember = "id";
            // 
            // deviceBindingSource
            // 
            this.deviceBindingSource.DataMember = "device";
            this.deviceBindingSource.DataSource = this.chapYarDataSet;
            // 
            // lblDesigner
            // 
            this.lblDesigner.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDesigner.AutoSize = true;
            this.lblDesigner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDesigner.Location = new System.Drawing.Point(412, 66);
            this.lblDesigner.Name = "lblDesigner";
            this.lblDesigner.Size = new System.Drawing.Size(33, 13);
            this.lblDesigner.TabIndex = 69;
            this.lblDesigner.Text = "طراح:";
            // 
            // cmxGroups
            // 
            this.cmxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroups.AutoCompleteDisplayMember = "name";
            this.cmxGroups.AutoCompleteValueMember = "id";
            this.tableLayoutPanel3.SetColumnSpan(this.cmxGroups, 2);
            this.cmxGroups.DataSource = this.groupsBindingSource;
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxGroups.Location = new System.Drawing.Point(682, 63);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.Size = new System.Drawing.Size(110, 19);
            this.cmxGroups.TabIndex = 53;
            this.cmxGroups.Text = "انتخاب کنید";
            this.cmxGroups.ValueMember = "id";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // lblDevice
            // 
            this.lblDevice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDevice.AutoSize = true;
            this.lblDevice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDevice.Location = new System.Drawing.Point(618, 66);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(45, 13);
            this.lblDevice.TabIndex = 68;
            this.lblDevice.Text = "دستگاه:";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(975, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 72;
            this.label9.Text = "پروژه:";
            // 
            // lblGroups
            // 
            this.lblGroups.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblGroups.AutoSize = true;
            this.lblGroups.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGroups.Location = new System.Drawing.Point(798, 66);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Size = new System.Drawing.Size(31, 13);
            this.lblGroups.TabIndex = 67;
            this.lblGroups.Text = "گروه:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(412, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "نوع:";
            // 
            // lblRaste
            // 
            this.lblRaste.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblRaste.AutoSize = true;
            this.lblRaste.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRaste.Location = new System.Drawing.Point(975, 66);
            this.lblRaste.Name = "lblRaste";
            this.lblRaste.Size = new System.Drawing.Size(36, 13);
            this.lblRaste.TabIndex = 66;
            this.lblRaste.Text = "رسته:";
            // 
            // chxIsOnline
            // 
            this.chxIsOnline.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxIsOnline.AutoSize = true;
            this.chxIsOnline.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chxIsOnline.Location = new System.Drawing.Point(239, 6);
            this.chxIsOnline.Name = "chxIsOnline";
            this.chxIsOnline.Size = new System.Drawing.Size(68, 17);
            this.chxIsOnline.TabIndex = 0;
            this.chxIsOnline.Text = "اینترنتی؟";
            this.chxIsOnline.UseVisualStyleBackColor = true;
            this.chxIsOnline.CheckedChanged += new System.EventHandler(this.chxRelateToChap_CheckedChanged);
            // 
            // cmxOrderType
            // 
            this.cmxOrderType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOrderType.AutoCompleteDisplayMember = "NAME";
            this.cmxOrderType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxOrderType.DataSource = this.orderTypeEnumManagerBindingSource;
            this.cmxOrderType.DisplayMember = "NAME";
            this.cmxOrderType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxOrderType.Location = new System.Drawing.Point(313, 3);
            this.cmxOrderType.Name = "cmxOrderType";
            this.cmxOrderType.Size = new System.Drawing.Size(93, 19);
            this.cmxOrderType.TabIndex = 51;
            this.cmxOrderType.Text = "انتخاب کنید";
            this.cmxOrderType.ValueMember = "NUMERIC_INDEX";
            // 
            // orderTypeEnumManagerBindingSource
            // 
            this.orderTypeEnumManagerBindingSource.DataSource = typeof(mChapyar.database_classes.orderTypeEnumManager);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(101, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 29);
            this.label6.TabIndex = 69;
            this.label6.Text = "وضعیت تلگرامی:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmxTelegramStatus
            // 
            this.cmxTelegramStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxTelegramStatus.AutoCompleteDisplayMember = "name";
            this.cmxTelegramStatus.AutoCompleteValueMember = "id";
            this.cmxTelegramStatus.DataSource = this.telegramStatusEnumManagerBindingSource;
            this.cmxTelegramStatus.DisplayMember = "NAME";
            this.cmxTelegramStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxTelegramStatus.Location = new System.Drawing.Point(7, 3);
            this.cmxTelegramStatus.Name = "cmxTelegramStatus";
            this.cmxTelegramStatus.Size = new System.Drawing.Size(88, 19);
            this.cmxTelegramStatus.TabIndex = 56;
            this.cmxTelegramStatus.ValueMember = "NUMERIC_INDEX";
            // 
            // telegramStatusEnumManagerBindingSource
            // 
            this.telegramStatusEnumManagerBindingSource.DataSource = typeof(mChapyar.database_classes.TelegramStatusEnumManager);
            // 
            // txtTrackingCode
            // 
            this.txtTrackingCode.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTrackingCode.ALLOW_NEGATIVE = false;
            this.txtTrackingCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTrackingCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTrackingCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
