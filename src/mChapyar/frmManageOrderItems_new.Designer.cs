namespace mChapyar
{
    partial class frmManageOrderItems_new
    {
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
            this.ucDatePicker2 = new mChapyar.user_control.ucDatePicker();
            this.ucDatePicker1 = new mChapyar.user_control.ucDatePicker();
            this.chxIsTelegram = new System.Windows.Forms.CheckBox();
            this.chxJustUnTasvie = new System.Windows.Forms.CheckBox();
            this.chx_nc_toDate = new System.Windows.Forms.CheckBox();
            this.chx_nc_fromDate = new System.Windows.Forms.CheckBox();
            this.chxIsPishFactor = new System.Windows.Forms.CheckBox();
            this.chxIsOnline = new System.Windows.Forms.CheckBox();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.cmxOrderStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.orderStatusEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cmxProcess = new Telerik.WinControls.UI.RadDropDownList();
            this.processesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new mChapyar.orderDataSet();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxOrderType = new Telerik.WinControls.UI.RadDropDownList();
            this.orderTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cmxProject = new Telerik.WinControls.UI.RadDropDownList();
            this.markazhazineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountingDataSet = new mChapyar.accountingDataSet();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTrackingCode = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtFormNumber = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblFormNumber = new System.Windows.Forms.Label();
            this.txtFactorOrderID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.txtFactorID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblFactorID = new System.Windows.Forms.Label();
            this.cmxRaste = new Telerik.WinControls.UI.RadDropDownList();
            this.rasteTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new mChapyar.chapYarDataSet();
            this.label20 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblRaste = new System.Windows.Forms.Label();
            this.cmxGroups = new Telerik.WinControls.UI.RadDropDownList();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblGroups = new System.Windows.Forms.Label();
            this.cmxDevice = new Telerik.WinControls.UI.RadDropDownList();
            this.deviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDevice = new System.Windows.Forms.Label();
            this.cmxTelegramStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.telegramStatusEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxOrderByColumn = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxDesigner = new Telerik.WinControls.UI.RadDropDownList();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblDesigner = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnPrintResult = new Telerik.WinControls.UI.RadButton();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.radSplitContainer2 = new Telerik.WinControls.UI.RadSplitContainer();
            this.toolTabStrip4 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindow2 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rlvFiles = new Telerik.WinControls.UI.RadListView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radSplitButton1 = new Telerik.WinControls.UI.RadSplitButton();
            this.btnSendImageFromTelegramyar = new Telerik.WinControls.UI.RadMenuItem();
            this.txtFileDescriotion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chxSendFromEmail = new System.Windows.Forms.CheckBox();
            this.chxRelateToChap = new System.Windows.Forms.CheckBox();
            this.btnAddFile = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteFile = new Telerik.WinControls.UI.RadButton();
            this.lblFileCount = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.toolTabStrip6 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindow3 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.rlvComments = new Telerik.WinControls.UI.RadListView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnDeleteComment = new Telerik.WinControls.UI.RadButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAddComment = new Telerik.WinControls.UI.RadButton();
            this.txtComment = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.radSplitContainer3 = new Telerik.WinControls.UI.RadSplitContainer();
            this.radSplitContainer4 = new Telerik.WinControls.UI.RadSplitContainer();
            this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.documentTabStrip3 = new Telerik.WinControls.UI.Docking.DocumentTabStrip();
            this.docOrders = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.btnRefresh_order = new Telerik.WinControls.UI.RadButton();
            this.dgvOrders = new Telerik.WinControls.UI.RadGridView();
            this.selectOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnLoadPrev_orders = new Telerik.WinControls.UI.RadButton();
            this.lblLoadNumber_orders = new System.Windows.Forms.Label();
            this.btnLoadNext_orders = new Telerik.WinControls.UI.RadButton();
            this.btnEdit_order = new Telerik.WinControls.UI.RadButton();
            this.btnDone_order = new Telerik.WinControls.UI.RadButton();
            this.documentTabStrip1 = new Telerik.WinControls.UI.Docking.DocumentTabStrip();
            this.docOrderItems = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.btnRefresh = new Telerik.WinControls.UI.RadButton();
            this.btnNextPhase = new Telerik.WinControls.UI.RadButton();
            this.btnLoadPrev = new Telerik.WinControls.UI.RadButton();
            this.btnPreviousPhase = new Telerik.WinControls.UI.RadButton();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnDoneOrCorrection = new Telerik.WinControls.UI.RadButton();
            this.btnLoadNext = new Telerik.WinControls.UI.RadButton();
            this.dgvOrderItems = new Telerik.WinControls.UI.RadGridView();
            this.manageOrderItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblLoadNumber = new System.Windows.Forms.Label();
            this.btnPhases = new Telerik.WinControls.UI.RadDropDownButton();
            this.toolTabStrip7 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindow6 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.pnlDesignSpecification = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.txtDesignCaption = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtDesignSpecification = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtRelatedDesigner = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDesignDeliveryDate = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDesignPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDesignDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.radSplitContainer5 = new Telerik.WinControls.UI.RadSplitContainer();
            this.toolTabStrip8 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolTabStrip9 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolWindow5 = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRemainOrder = new Telerik.WinControls.UI.RadButton();
            this.label12 = new System.Windows.Forms.Label();
            this.txtItemDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOrderDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOrderRemain = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtSize = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOrderTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPersonName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRasteAndGroup = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشسریعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentWindow1 = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.groupsTableAdapter = new mChapyar.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.deviceTableAdapter = new mChapyar.chapYarDataSetTableAdapters.deviceTableAdapter();
            this.usersTableAdapter = new mChapyar.chapYarDataSetTableAdapters.usersTableAdapter();
            this.markaz_hazineTableAdapter = new mChapyar.accountingDataSetTableAdapters.markaz_hazineTableAdapter();
            this.manageOrderItemsTableAdapter = new mChapyar.orderDataSetTableAdapters.manageOrderItemsTableAdapter();
            this.processesTableAdapter = new mChapyar.orderDataSetTableAdapters.processesTableAdapter();
            this.selectOrdersTableAdapter = new mChapyar.orderDataSetTableAdapters.selectOrdersTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rasteTableTableAdapter = new mChapyar.chapYarDataSetTableAdapters.rasteTableTableAdapter();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderStatusEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markazhazineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramStatusEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderByColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDesigner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.rlvFiles)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip6)).BeginInit();
            this.toolTabStrip6.SuspendLayout();
            this.toolWindow3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rlvComments)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteComment)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer3)).BeginInit();
            this.radSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer4)).BeginInit();
            this.radSplitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).BeginInit();
            this.documentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip3)).BeginInit();
            this.documentTabStrip3.SuspendLayout();
            this.docOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectOrdersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev_orders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext_orders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDone_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip1)).BeginInit();
            this.documentTabStrip1.SuspendLayout();
            this.docOrderItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDoneOrCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manageOrderItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPhases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip7)).BeginInit();
            this.toolTabStrip7.SuspendLayout();
            this.toolWindow6.SuspendLayout();
            this.pnlDesignSpecification.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer5)).BeginInit();
            this.radSplitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip8)).BeginInit();
            this.toolTabStrip8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip9)).BeginInit();
            this.toolTabStrip9.SuspendLayout();
            this.toolWindow5.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemainOrder)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // fileDock
            // 
            this.fileDock.ActiveWindow = this.toolWindow4;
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
            this.toolWindow4.Location = new System.Drawing.Point(1, 22);
            this.toolWindow4.Name = "toolWindow4";
            this.toolWindow4.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolWindow4.Size = new System.Drawing.Size(363, 192);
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
            this.rlvServices.Size = new System.Drawing.Size(324, 192);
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
            this.panel3.Size = new System.Drawing.Size(39, 192);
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
            this.toolTabStrip3.Location = new System.Drawing.Point(5, 5);
            this.toolTabStrip3.Name = "toolTabStrip3";
            this.toolTabStrip3.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip3.SelectedIndex = 0;
            this.toolTabStrip3.Size = new System.Drawing.Size(1205, 105);
            this.toolTabStrip3.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 105);
            this.toolTabStrip3.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -95);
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
            this.toolWindow1.Location = new System.Drawing.Point(1, 21);
            this.toolWindow1.Name = "toolWindow1";
            this.toolWindow1.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolWindow1.Size = new System.Drawing.Size(1203, 82);
            this.toolWindow1.Text = "جستجو";
            this.toolWindow1.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.AutoHide;
            // 
            // pnlSearch
            // 
            this.pnlSearch.AutoScroll = true;
            this.pnlSearch.AutoScrollMinSize = new System.Drawing.Size(1021, 79);
            this.pnlSearch.Controls.Add(this.ucDatePicker2);
            this.pnlSearch.Controls.Add(this.ucDatePicker1);
            this.pnlSearch.Controls.Add(this.chxIsTelegram);
            this.pnlSearch.Controls.Add(this.chxJustUnTasvie);
            this.pnlSearch.Controls.Add(this.chx_nc_toDate);
            this.pnlSearch.Controls.Add(this.chx_nc_fromDate);
            this.pnlSearch.Controls.Add(this.chxIsPishFactor);
            this.pnlSearch.Controls.Add(this.chxIsOnline);
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Controls.Add(this.cmxOrderStatus);
            this.pnlSearch.Controls.Add(this.label1);
            this.pnlSearch.Controls.Add(this.cmxProcess);
            this.pnlSearch.Controls.Add(this.label3);
            this.pnlSearch.Controls.Add(this.cmxOrderType);
            this.pnlSearch.Controls.Add(this.label2);
            this.pnlSearch.Controls.Add(this.cmxProject);
            this.pnlSearch.Controls.Add(this.label9);
            this.pnlSearch.Controls.Add(this.txtTrackingCode);
            this.pnlSearch.Controls.Add(this.label25);
            this.pnlSearch.Controls.Add(this.txtFormNumber);
            this.pnlSearch.Controls.Add(this.lblFormNumber);
            this.pnlSearch.Controls.Add(this.txtFactorOrderID);
            this.pnlSearch.Controls.Add(this.lblID);
            this.pnlSearch.Controls.Add(this.txtFactorID);
            this.pnlSearch.Controls.Add(this.lblFactorID);
            this.pnlSearch.Controls.Add(this.cmxRaste);
            this.pnlSearch.Controls.Add(this.label20);
            this.pnlSearch.Controls.Add(this.label7);
            this.pnlSearch.Controls.Add(this.lblRaste);
            this.pnlSearch.Controls.Add(this.cmxGroups);
            this.pnlSearch.Controls.Add(this.lblGroups);
            this.pnlSearch.Controls.Add(this.cmxDevice);
            this.pnlSearch.Controls.Add(this.lblDevice);
            this.pnlSearch.Controls.Add(this.cmxTelegramStatus);
            this.pnlSearch.Controls.Add(this.cmxOrderByColumn);
            this.pnlSearch.Controls.Add(this.cmxDesigner);
            this.pnlSearch.Controls.Add(this.label6);
            this.pnlSearch.Controls.Add(this.label11);
            this.pnlSearch.Controls.Add(this.lblDesigner);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearch.Location = new System.Drawing.Point(165, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1038, 82);
            this.pnlSearch.TabIndex = 0;
            // 
            // ucDatePicker2
            // 
            this.ucDatePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDatePicker2.DefaultTime = "00:00";
            this.ucDatePicker2.Enabled = false;
            this.ucDatePicker2.Location = new System.Drawing.Point(518, 81);
            this.ucDatePicker2.Name = "ucDatePicker2";
            this.ucDatePicker2.SelectedDate = null;
            this.ucDatePicker2.ShowTime = true;
            this.ucDatePicker2.Size = new System.Drawing.Size(199, 20);
            this.ucDatePicker2.TabIndex = 73;
            // 
            // ucDatePicker1
            // 
            this.ucDatePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDatePicker1.DefaultTime = "00:00";
            this.ucDatePicker1.Enabled = false;
            this.ucDatePicker1.Location = new System.Drawing.Point(815, 81);
            this.ucDatePicker1.Name = "ucDatePicker1";
            this.ucDatePicker1.SelectedDate = null;
            this.ucDatePicker1.ShowTime = true;
            this.ucDatePicker1.Size = new System.Drawing.Size(199, 20);
            this.ucDatePicker1.TabIndex = 73;
            // 
            // chxIsTelegram
            // 
            this.chxIsTelegram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsTelegram.AutoSize = true;
            this.chxIsTelegram.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chxIsTelegram.Location = new System.Drawing.Point(241, 6);
            this.chxIsTelegram.Name = "chxIsTelegram";
            this.chxIsTelegram.Size = new System.Drawing.Size(76, 17);
            this.chxIsTelegram.TabIndex = 0;
            this.chxIsTelegram.Text = "تلگرامی؟";
            this.chxIsTelegram.UseVisualStyleBackColor = true;
            this.chxIsTelegram.CheckedChanged += new System.EventHandler(this.chxRelateToChap_CheckedChanged);
            // 
            // chxJustUnTasvie
            // 
            this.chxJustUnTasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxJustUnTasvie.AutoSize = true;
            this.chxJustUnTasvie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chxJustUnTasvie.ForeColor = System.Drawing.Color.Red;
            this.chxJustUnTasvie.Location = new System.Drawing.Point(126, 31);
            this.chxJustUnTasvie.Name = "chxJustUnTasvie";
            this.chxJustUnTasvie.Size = new System.Drawing.Size(129, 17);
            this.chxJustUnTasvie.TabIndex = 0;
            this.chxJustUnTasvie.Text = "فقط تسویه نشده‌ها";
            this.chxJustUnTasvie.UseVisualStyleBackColor = true;
            this.chxJustUnTasvie.Visible = false;
            this.chxJustUnTasvie.CheckedChanged += new System.EventHandler(this.chxRelateToChap_CheckedChanged);
            // 
            // chx_nc_toDate
            // 
            this.chx_nc_toDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chx_nc_toDate.AutoSize = true;
            this.chx_nc_toDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chx_nc_toDate.Location = new System.Drawing.Point(465, 83);
            this.chx_nc_toDate.Name = "chx_nc_toDate";
            this.chx_nc_toDate.Size = new System.Drawing.Size(47, 17);
            this.chx_nc_toDate.TabIndex = 0;
            this.chx_nc_toDate.Text = "فعال";
            this.chx_nc_toDate.UseVisualStyleBackColor = true;
            this.chx_nc_toDate.CheckedChanged += new System.EventHandler(this.chx_nc_CheckedChanged);
            // 
            // chx_nc_fromDate
            // 
            this.chx_nc_fromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chx_nc_fromDate.AutoSize = true;
            this.chx_nc_fromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chx_nc_fromDate.Location = new System.Drawing.Point(762, 83);
            this.chx_nc_fromDate.Name = "chx_nc_fromDate";
            this.chx_nc_fromDate.Size = new System.Drawing.Size(47, 17);
            this.chx_nc_fromDate.TabIndex = 0;
            this.chx_nc_fromDate.Text = "فعال";
            this.chx_nc_fromDate.UseVisualStyleBackColor = true;
            this.chx_nc_fromDate.CheckedChanged += new System.EventHandler(this.chx_nc_CheckedChanged);
            // 
            // chxIsPishFactor
            // 
            this.chxIsPishFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsPishFactor.AutoSize = true;
            this.chxIsPishFactor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chxIsPishFactor.Location = new System.Drawing.Point(273, 56);
            this.chxIsPishFactor.Name = "chxIsPishFactor";
            this.chxIsPishFactor.Size = new System.Drawing.Size(118, 17);
            this.chxIsPishFactor.TabIndex = 0;
            this.chxIsPishFactor.Text = "فقط پیش‌فاکتورها";
            this.chxIsPishFactor.UseVisualStyleBackColor = true;
            this.chxIsPishFactor.CheckedChanged += new System.EventHandler(this.chxRelateToChap_CheckedChanged);
            // 
            // chxIsOnline
            // 
            this.chxIsOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsOnline.AutoSize = true;
            this.chxIsOnline.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chxIsOnline.Location = new System.Drawing.Point(317, 6);
            this.chxIsOnline.Name = "chxIsOnline";
            this.chxIsOnline.Size = new System.Drawing.Size(74, 17);
            this.chxIsOnline.TabIndex = 0;
            this.chxIsOnline.Text = "اینترنتی؟";
            this.chxIsOnline.UseVisualStyleBackColor = true;
            this.chxIsOnline.CheckedChanged += new System.EventHandler(this.chxRelateToChap_CheckedChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(894, 4);
            this.txtSearch.MaxScaleDigits = ((uint)(4u));
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(120, 20);
            this.txtSearch.TabIndex = 50;
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSearch.Location = new System.Drawing.Point(1015, 8);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(30, 13);
            this.lblSearch.TabIndex = 65;
            this.lblSearch.Text = "متن:";
            // 
            // cmxOrderStatus
            // 
            this.cmxOrderStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOrderStatus.AutoCompleteDisplayMember = "NAME";
            this.cmxOrderStatus.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxOrderStatus.DataSource = this.orderStatusEnumManagerBindingSource;
            this.cmxOrderStatus.DisplayMember = "NAME";
            this.cmxOrderStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxOrderStatus.Location = new System.Drawing.Point(728, 5);
            this.cmxOrderStatus.Name = "cmxOrderStatus";
            this.cmxOrderStatus.Size = new System.Drawing.Size(120, 19);
            this.cmxOrderStatus.TabIndex = 52;
            this.cmxOrderStatus.Text = "انتخاب کنید";
            this.cmxOrderStatus.ValueMember = "NUMERIC_INDEX";
            this.cmxOrderStatus.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxOrderStatus_SelectedIndexChanged);
            // 
            // orderStatusEnumManagerBindingSource
            // 
            this.orderStatusEnumManagerBindingSource.DataSource = typeof(mChapyar.database_classes.orderStatusEnumManager);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(850, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 66;
            this.label1.Text = "وضعیت:";
            // 
            // cmxProcess
            // 
            this.cmxProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxProcess.AutoCompleteDisplayMember = "name";
            this.cmxProcess.AutoCompleteValueMember = "id";
            this.cmxProcess.DataSource = this.processesBindingSource;
            this.cmxProcess.DisplayMember = "name";
            this.cmxProcess.Enabled = false;
            this.cmxProcess.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxProcess.Location = new System.Drawing.Point(532, 5);
            this.cmxProcess.Name = "cmxProcess";
            this.cmxProcess.Size = new System.Drawing.Size(146, 19);
            this.cmxProcess.TabIndex = 53;
            this.cmxProcess.Text = "انتخاب کنید";
            this.cmxProcess.ValueMember = "id";
            // 
            // processesBindingSource
            // 
            this.processesBindingSource.DataMember = "processes";
            this.processesBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(679, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "مرحله:";
            // 
            // cmxOrderType
            // 
            this.cmxOrderType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOrderType.AutoCompleteDisplayMember = "NAME";
            this.cmxOrderType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxOrderType.DataSource = this.orderTypeEnumManagerBindingSource;
            this.cmxOrderType.DisplayMember = "NAME";
            this.cmxOrderType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxOrderType.Location = new System.Drawing.Point(400, 5);
            this.cmxOrderType.Name = "cmxOrderType";
            this.cmxOrderType.Size = new System.Drawing.Size(99, 19);
            this.cmxOrderType.TabIndex = 51;
            this.cmxOrderType.Text = "انتخاب کنید";
            this.cmxOrderType.ValueMember = "NUMERIC_INDEX";
            // 
            // orderTypeEnumManagerBindingSource
            // 
            this.orderTypeEnumManagerBindingSource.DataSource = typeof(mChapyar.database_classes.orderTypeEnumManager);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(498, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "نوع:";
            // 
            // cmxProject
            // 
            this.cmxProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxProject.AutoCompleteDisplayMember = "name";
            this.cmxProject.AutoCompleteValueMember = "id";
            this.cmxProject.DataSource = this.markazhazineBindingSource;
            this.cmxProject.DisplayMember = "name";
            this.cmxProject.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxProject.Location = new System.Drawing.Point(894, 31);
            this.cmxProject.Name = "cmxProject";
            this.cmxProject.Size = new System.Drawing.Size(120, 19);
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
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(1015, 34);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 72;
            this.label9.Text = "پروژه:";
            // 
            // txtTrackingCode
            // 
            this.txtTrackingCode.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTrackingCode.ALLOW_NEGATIVE = false;
            this.txtTrackingCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTrackingCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTrackingCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrackingCode.Location = new System.Drawing.Point(783, 30);
            this.txtTrackingCode.MaxScaleDigits = ((uint)(4u));
            this.txtTrackingCode.MONEY = false;
            this.txtTrackingCode.Name = "txtTrackingCode";
            this.txtTrackingCode.NUMERIC = true;
            this.txtTrackingCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTrackingCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTrackingCode.SELECT_ALL_ON_FOCUS = true;
            this.txtTrackingCode.Size = new System.Drawing.Size(65, 20);
            this.txtTrackingCode.TabIndex = 57;
            this.txtTrackingCode.Text = "0";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(850, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(46, 26);
            this.label25.TabIndex = 62;
            this.label25.Text = "کد\r\n پیگیری:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFormNumber
            // 
            this.txtFormNumber.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFormNumber.ALLOW_NEGATIVE = false;
            this.txtFormNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFormNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormNumber.Location = new System.Drawing.Point(463, 29);
            this.txtFormNumber.MaxScaleDigits = ((uint)(4u));
            this.txtFormNumber.MONEY = false;
            this.txtFormNumber.Name = "txtFormNumber";
            this.txtFormNumber.NUMERIC = false;
            this.txtFormNumber.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFormNumber.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFormNumber.SELECT_ALL_ON_FOCUS = true;
            this.txtFormNumber.Size = new System.Drawing.Size(64, 20);
            this.txtFormNumber.TabIndex = 59;
            // 
            // lblFormNumber
            // 
            this.lblFormNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormNumber.AutoSize = true;
            this.lblFormNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFormNumber.Location = new System.Drawing.Point(533, 28);
            this.lblFormNumber.Name = "lblFormNumber";
            this.lblFormNumber.Size = new System.Drawing.Size(40, 26);
            this.lblFormNumber.TabIndex = 64;
            this.lblFormNumber.Text = "شماره \r\nفرم:";
            this.lblFormNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFactorOrderID
            // 
            this.txtFactorOrderID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFactorOrderID.ALLOW_NEGATIVE = false;
            this.txtFactorOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorOrderID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorOrderID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactorOrderID.Location = new System.Drawing.Point(674, 30);
            this.txtFactorOrderID.MaxScaleDigits = ((uint)(4u));
            this.txtFactorOrderID.MONEY = false;
            this.txtFactorOrderID.Name = "txtFactorOrderID";
            this.txtFactorOrderID.NUMERIC = true;
            this.txtFactorOrderID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFactorOrderID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorOrderID.SELECT_ALL_ON_FOCUS = true;
            this.txtFactorOrderID.Size = new System.Drawing.Size(50, 20);
            this.txtFactorOrderID.TabIndex = 57;
            this.txtFactorOrderID.Text = "0";
            // 
            // lblID
            // 
            this.lblID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblID.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblID.Location = new System.Drawing.Point(730, 25);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(58, 29);
            this.lblID.TabIndex = 62;
            this.lblID.Text = "شناسه سفارش:";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFactorID
            // 
            this.txtFactorID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFactorID.ALLOW_NEGATIVE = false;
            this.txtFactorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactorID.Location = new System.Drawing.Point(575, 30);
            this.txtFactorID.MaxScaleDigits = ((uint)(4u));
            this.txtFactorID.MONEY = false;
            this.txtFactorID.Name = "txtFactorID";
            this.txtFactorID.NUMERIC = false;
            this.txtFactorID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFactorID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorID.SELECT_ALL_ON_FOCUS = true;
            this.txtFactorID.Size = new System.Drawing.Size(50, 20);
            this.txtFactorID.TabIndex = 58;
            // 
            // lblFactorID
            // 
            this.lblFactorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFactorID.AutoSize = true;
            this.lblFactorID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFactorID.Location = new System.Drawing.Point(631, 28);
            this.lblFactorID.Name = "lblFactorID";
            this.lblFactorID.Size = new System.Drawing.Size(44, 26);
            this.lblFactorID.TabIndex = 63;
            this.lblFactorID.Text = "شماره\r\n فاکتور:";
            this.lblFactorID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmxRaste
            // 
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRaste.AutoCompleteDisplayMember = "NAME";
            this.cmxRaste.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxRaste.DataSource = this.rasteTableBindingSource;
            this.cmxRaste.DisplayMember = "name";
            this.cmxRaste.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRaste.Location = new System.Drawing.Point(894, 56);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.Size = new System.Drawing.Size(120, 19);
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
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.Location = new System.Drawing.Point(718, 84);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 13);
            this.label20.TabIndex = 66;
            this.label20.Text = "تا تاریخ:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(1016, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 66;
            this.label7.Text = "از تاریخ:";
            // 
            // lblRaste
            // 
            this.lblRaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRaste.AutoSize = true;
            this.lblRaste.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRaste.Location = new System.Drawing.Point(1015, 59);
            this.lblRaste.Name = "lblRaste";
            this.lblRaste.Size = new System.Drawing.Size(36, 13);
            this.lblRaste.TabIndex = 66;
            this.lblRaste.Text = "رسته:";
            // 
            // cmxGroups
            // 
            this.cmxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroups.AutoCompleteDisplayMember = "name";
            this.cmxGroups.AutoCompleteValueMember = "id";
            this.cmxGroups.DataSource = this.groupsBindingSource;
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxGroups.Location = new System.Drawing.Point(728, 56);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.Size = new System.Drawing.Size(120, 19);
            this.cmxGroups.TabIndex = 53;
            this.cmxGroups.Text = "انتخاب کنید";
            this.cmxGroups.ValueMember = "id";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
