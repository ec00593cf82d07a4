/*
 * Builds the form's docked layout of grids, tool windows, data sources, adapters and buttons.
 */
using System;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.IChapyarForms;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageOrderItems : MyRadForm, IPrewarmRefreshable, IObserver<SelectionDetails>, IObserver<string>
    {
        /// <summary>
        /// Begins init and suspends layout on the controls, then Part2 through Part5 finish the
        /// setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageOrderItems));
            this.selectOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.manageOrderItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ویرایشسریعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentWindow1 = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPhases = new Telerik.WinControls.UI.RadDropDownButton();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.btnRemainOrder = new Telerik.WinControls.UI.RadButton();
            this.markazhazineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountingDataSet = new BELNOREL.ChapyarBT.accountingDataSet();
            this.rasteTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.processesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.deviceTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter();
            this.usersTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter();
            this.markaz_hazineTableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.markaz_hazineTableAdapter();
            this.manageOrderItemsTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.manageOrderItemsTableAdapter();
            this.processesTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter();
            this.selectOrdersTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.selectOrdersTableAdapter();
            this.rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.fileDockNew = new Telerik.WinControls.UI.Docking.RadDock();
            this.toolwnd_Properties = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.ucObjectPropertyView1 = new BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.ucObjectPropertyView();
            this.toolTabStrip3 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolwnd_Search = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.pnlSearch = new System.Windows.Forms.FlowLayoutPanel();
            this.ucFilterBar = new BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.UCOrderItemSearchFields();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.radSplitContainer2 = new Telerik.WinControls.UI.RadSplitContainer();
            this.toolTabStrip4 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolwnd_Files = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.pnlFiles = new System.Windows.Forms.Panel();
            this.ucOrderItemFiles1 = new BELNOREL.UserControls.UCOrderItemFiles();
            this.toolTabStrip6 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolwnd_Note = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.ucNote1 = new BELNOREL.UserControls.UCNote();
            this.radSplitContainer3 = new Telerik.WinControls.UI.RadSplitContainer();
            this.radSplitContainer4 = new Telerik.WinControls.UI.RadSplitContainer();
            this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.documentTabStrip4 = new Telerik.WinControls.UI.Docking.DocumentTabStrip();
            this.docOrderItems = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvOrderItems = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnDoneOrCorrection = new Telerik.WinControls.UI.RadButton();
            this.btnRefresh = new Telerik.WinControls.UI.RadButton();
            this.btnNextPhase = new Telerik.WinControls.UI.RadButton();
            this.btnPreviousPhase = new Telerik.WinControls.UI.RadButton();
            this.btnLoadNext = new Telerik.WinControls.UI.RadButton();
            this.lblLoadNumber = new System.Windows.Forms.Label();
            this.btnLoadPrev = new Telerik.WinControls.UI.RadButton();
            this.btnChoosItem = new Telerik.WinControls.UI.RadButton();
            this.wait_DetailOrderItems = new Telerik.WinControls.UI.RadWaitingBar();
            this.segmentedRingWaitingBarIndicatorElement2 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            this.documentTabStrip3 = new Telerik.WinControls.UI.Docking.DocumentTabStrip();
            this.docOrders = new Telerik.WinControls.UI.Docking.DocumentWindow();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.wait_mainGrid = new Telerik.WinControls.UI.RadWaitingBar();
            this.segmentedRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            this.dgvOrders = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.btnEdit_order = new Telerik.WinControls.UI.RadButton();
            this.btnDone_order = new Telerik.WinControls.UI.RadButton();
            this.btnRevertDone_order = new Telerik.WinControls.UI.RadButton();
            this.btnRefresh_order = new Telerik.WinControls.UI.RadButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblLoadNumber_orders = new System.Windows.Forms.Label();
            this.btnLoadPrev_orders = new Telerik.WinControls.UI.RadButton();
            this.btnLoadNext_orders = new Telerik.WinControls.UI.RadButton();
            this.toolTabStrip7 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolwnd_Design = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.pnlDesignSpecification = new System.Windows.Forms.Panel();
            this.waitDesign = new Telerik.WinControls.UI.RadWaitingBar();
            this.segmentedRingWaitingBarIndicatorElement6 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            this.ucOrderItemDesignSpecification2 = new BELNOREL.UserControls.UCOrderItemDesignSpecification();
            this.radSplitContainer5 = new Telerik.WinControls.UI.RadSplitContainer();
            this.toolTabStrip8 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolwnd_Services = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.ucOrderItemServicePanel1 = new BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices.ucOrderItemServicePanel();
            this.waitServices = new Telerik.WinControls.UI.RadWaitingBar();
            this.segmentedRingWaitingBarIndicatorElement5 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            this.toolTabStrip5 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolTabStrip9 = new Telerik.WinControls.UI.Docking.ToolTabStrip();
            this.toolwnd_ItemDescription = new Telerik.WinControls.UI.Docking.ToolWindow();
            this.panel2 = new System.Windows.Forms.Panel();
            this.waitItemDetails = new Telerik.WinControls.UI.RadWaitingBar();
            this.segmentedRingWaitingBarIndicatorElement4 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtItemDescription = new BELNOREL.UserControls.TextBoxMultiLinePopup();
            this.txtOrderDescription = new BELNOREL.UserControls.TextBoxMultiLinePopup();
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
            this.segmentedRingWaitingBarIndicatorElement3 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            this.orderTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderStatusEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.segmentedRingWaitingBarIndicatorElement7 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlStatusStrip = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_ShowHidePanels = new Telerik.WinControls.UI.RadSplitButton();
            this.mnu_ShowFiles = new Telerik.WinControls.UI.RadMenuItem();
            this.mnu_ShowDesign = new Telerik.WinControls.UI.RadMenuItem();
            this.mnu_ShowSearch = new Telerik.WinControls.UI.RadMenuItem();
            this.mnu_ShowNode = new Telerik.WinControls.UI.RadMenuItem();
            this.mnu_ShowItems = new Telerik.WinControls.UI.RadMenuItem();
            this.mnu_ShowOrders = new Telerik.WinControls.UI.RadMenuItem();
            this.mnu_ShowServices = new Telerik.WinControls.UI.RadMenuItem();
            this.mnu_ShowProperties = new Telerik.WinControls.UI.RadMenuItem();
            this.mnu_ShowDescription = new Telerik.WinControls.UI.RadMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.selectOrdersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manageOrderItemsBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPhases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemainOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markazhazineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileDockNew)).BeginInit();
            this.fileDockNew.SuspendLayout();
            this.toolwnd_Properties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip3)).BeginInit();
            this.toolTabStrip3.SuspendLayout();
            this.toolwnd_Search.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer2)).BeginInit();
            this.radSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip4)).BeginInit();
            this.toolTabStrip4.SuspendLayout();
            this.toolwnd_Files.SuspendLayout();
            this.pnlFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip6)).BeginInit();
            this.toolTabStrip6.SuspendLayout();
            this.toolwnd_Note.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer3)).BeginInit();
            this.radSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer4)).BeginInit();
            this.radSplitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).BeginInit();
            this.documentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip4)).BeginInit();
            this.documentTabStrip4.SuspendLayout();
            this.docOrderItems.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDoneOrCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreviousPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChoosItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wait_DetailOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTabStrip3)).BeginInit();
            this.documentTabStrip3.SuspendLayout();
            this.docOrders.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wait_mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrders.MasterTemplate)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDone_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRevertDone_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh_order)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev_orders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadNext_orders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip7)).BeginInit();
            this.toolTabStrip7.SuspendLayout();
            this.toolwnd_Design.SuspendLayout();
            this.pnlDesignSpecification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer5)).BeginInit();
            this.radSplitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip8)).BeginInit();
            this.toolTabStrip8.SuspendLayout();
            this.toolwnd_Services.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip5)).BeginInit();
            this.toolTabStrip5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolTabStrip9)).BeginInit();
            this.toolTabStrip9.SuspendLayout();
            this.toolwnd_ItemDescription.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitItemDetails)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderStatusEnumManagerBindingSource)).BeginInit();
            this.pnlStatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ShowHidePanels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ویرایشسریعToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 26);
            // 
            // ویرایشسریعToolStripMenuItem
            // 
            this.ویرایشسریعToolStripMenuItem.Name = "ویرایشسریعToolStripMenuItem";
            this.ویرایشسریعToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.ویرایشسریعToolStripMenuItem.Text = "ویرایش سریع";
            // 
            // documentWindow1
            // 
            this.documentWindow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.documentWindow1.Location = new System.Drawing.Point(0, 0);
            this.documentWindow1.Name = "documentWindow1";
            this.documentWindow1.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.TabbedDocument;
            this.documentWindow1.Size = new System.Drawing.Size(200, 200);
            this.documentWindow1.Text = "documentWindow1";
            // 
            // btnPhases
            // 
            this.btnPhases.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPhases.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem1});
            this.btnPhases.Location = new System.Drawing.Point(33, 3);
            this.btnPhases.Name = "btnPhases";
            this.btnPhases.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPhases.Size = new System.Drawing.Size(93, 24);
            this.btnPhases.TabIndex = 11;
            this.btnPhases.Text = "مراحل";
            this.toolTip1.SetToolTip(this.btnPhases, "برای ارسال به یک مرحله خاص کلیک کرده و از منو انتخاب کنید");
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "radMenuItem1";
            // 
            // btnRemainOrder
            // 
            this.btnRemainOrder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRemainOrder.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemainOrder.Location = new System.Drawing.Point(4, 3);
            this.btnRemainOrder.Name = "btnRemainOrder";
            this.btnRemainOrder.Size = new System.Drawing.Size(33, 21);
            this.btnRemainOrder.TabIndex = 10;
            this.btnRemainOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnRemainOrder, "ثبت دریافتی یا پرداختی مربوط به سفارش");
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
            // usersBindingSource
            // 
            this.usersBindingSource.DataMember = "users";
            this.usersBindingSource.DataSource = this.chapYarDataSet;
            // 
            // deviceBindingSource
            // 
            this.deviceBindingSource.DataMember = "device";
            this.deviceBindingSource.DataSource = this.chapYarDataSet;
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // processesBindingSource
            // 
            this.processesBindingSource.DataMember = "processes";
            this.processesBindingSource.DataSource = this.orderDataSet;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // deviceTableAdapter
            // 
            this.deviceTableAdapter.ClearBeforeFill = true;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = true;
            // 
            // markaz_hazineTableAdapter
            // 
            this.markaz_hazineTableAdapter.ClearBeforeFill = true;
            // 
            // manageOrderItemsTableAdapter
            // 
            this.manageOrderItemsTableAdapter.ClearBeforeFill = true;
            // 
            // processesTableAdapter
            // 
            this.processesTableAdapter.ClearBeforeFill = true;
            // 
            // selectOrdersTableAdapter
            // 
            this.selectOrdersTableAdapter.ClearBeforeFill = true;
            // 
            // rasteTableTableAdapter
            // 
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 3);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(36, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // fileDockNew
            // 
            this.fileDockNew.ActiveWindow = this.toolwnd_Properties;
            this.fileDockNew.CausesValidation = false;
            this.fileDockNew.Controls.Add(this.toolTabStrip3);
            this.fileDockNew.Controls.Add(this.radSplitContainer1);
            this.fileDockNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileDockNew.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fileDockNew.IsCleanUpTarget = true;
            this.fileDockNew.Location = new System.Drawing.Point(0, 0);
            this.fileDockNew.MainDocumentContainer = this.documentContainer1;
            this.fileDockNew.Name = "fileDockNew";
            this.fileDockNew.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.fileDockNew.Padding = new System.Windows.Forms.Padding(0);
            this.fileDockNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fileDockNew.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.fileDockNew.Size = new System.Drawing.Size(1242, 738);
            this.fileDockNew.SplitterWidth = 2;
            this.fileDockNew.TabIndex = 0;
            this.fileDockNew.TabStop = false;
            this.fileDockNew.Text = "radDock1";
            this.fileDockNew.ThemeName = "Windows8";
            // 
            // toolwnd_Properties
            // 
            this.toolwnd_Properties.Caption = null;
            this.toolwnd_Properties.Controls.Add(this.ucObjectPropertyView1);
            this.toolwnd_Properties.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolwnd_Properties.Location = new System.Drawing.Point(4, 27);
            this.toolwnd_Properties.Name = "toolwnd_Properties";
            this.toolwnd_Properties.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolwnd_Properties.Size = new System.Drawing.Size(291, 190);
            this.toolwnd_Properties.Text = "خصوصیات";
            this.toolwnd_Properties.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.AutoHide;
            // 
            // ucObjectPropertyView1
            // 
            this.ucObjectPropertyView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucObjectPropertyView1.Location = new System.Drawing.Point(0, 0);
            this.ucObjectPropertyView1.Name = "ucObjectPropertyView1";
            this.ucObjectPropertyView1.ShowWaitingBarAutomat = true;
            this.ucObjectPropertyView1.Size = new System.Drawing.Size(291, 190);
            this.ucObjectPropertyView1.TabIndex = 1;
            // 
            // toolTabStrip3
            // 
            this.toolTabStrip3.AutoScroll = true;
            this.toolTabStrip3.CanUpdateChildIndex = true;
            this.toolTabStrip3.CausesValidation = false;
            this.toolTabStrip3.Controls.Add(this.toolwnd_Search);
            this.toolTabStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip3.Name = "toolTabStrip3";
            this.toolTabStrip3.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip3.SelectedIndex = 0;
            this.toolTabStrip3.Size = new System.Drawing.Size(1242, 280);
            this.toolTabStrip3.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 280);
            this.toolTabStrip3.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -23);
            this.toolTabStrip3.TabIndex = 1;
            this.toolTabStrip3.TabStop = false;
            this.toolTabStrip3.ThemeName = "Windows8";
            // 
            // toolwnd_Search
            // 
            this.toolwnd_Search.AutoScroll = true;
            this.toolwnd_Search.Caption = null;
            this.toolwnd_Search.Controls.Add(this.pnlSearch);
            this.toolwnd_Search.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolwnd_Search.Location = new System.Drawing.Point(4, 27);
            this.toolwnd_Search.Name = "toolwnd_Search";
            this.toolwnd_Search.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolwnd_Search.Size = new System.Drawing.Size(1234, 204);
            this.toolwnd_Search.Text = "جستجو";
            this.toolwnd_Search.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.AutoHide;
            // 
            // pnlSearch
            // 
            this.pnlSearch.AutoScroll = true;
            this.pnlSearch.Controls.Add(this.ucFilterBar);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearch.Location = new System.Drawing.Point(0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1234, 204);
            this.pnlSearch.TabIndex = 0;
            // 
            // ucFilterBar
            // 
            this.ucFilterBar.AutoScroll = true;
            this.ucFilterBar.AutoScrollMinSize = new System.Drawing.Size(5, 5);
            this.ucFilterBar.AutoSize = true;
            this.ucFilterBar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucFilterBar.CurrentGroupingFieldSet = BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.UCOrderItemSearchFields.FilterGroupingSetEnum.None;
            this.ucFilterBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFilterBar.FactorID = "";
            this.ucFilterBar.FactorOrderID = "0";
            this.ucFilterBar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ucFilterBar.FormNumber = "";
            this.ucFilterBar.FromDate = null;
            this.ucFilterBar.IsOnline = false;
            this.ucFilterBar.JustPishFactorSelectedValue = -1;
            this.ucFilterBar.Location = new System.Drawing.Point(59, 0);
            this.ucFilterBar.Margin = new System.Windows.Forms.Padding(0);
            this.ucFilterBar.MaximumOrderPrice = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucFilterBar.MinimumOrderPrice = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucFilterBar.Name = "ucFilterBar";
            this.ucFilterBar.OrderByColumn = 0;
            this.ucFilterBar.OrderStatusEnabled = true;
            this.ucFilterBar.Padding = new System.Windows.Forms.Padding(5, 0, 0, 10);
            this.ucFilterBar.PersonId = -1;
            this.ucFilterBar.ProcessSelectedInts = ((System.Collections.Generic.List<int>)(resources.GetObject("ucFilterBar.ProcessSelectedInts")));
            this.ucFilterBar.ReadyToDelivery = false;
            this.ucFilterBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFilterBar.SearchString = "";
            this.ucFilterBar.SelectedDesigner = -1;
            this.ucFilterBar.SelectedDevice = -1;
            this.ucFilterBar.SelectedFlowID = 0;
            this.ucFilterBar.SelectedGroup = -1;
            this.ucFilterBar.SelectedInquiryStatus = -1;
            this.ucFilterBar.SelectedOrderStatus = -1;
            this.ucFilterBar.SelectedOrderType = -1;
            this.ucFilterBar.SelectedProject = -1;
            this.ucFilterBar.SelectedRaste = -1;
            this.ucFilterBar.ShowOrders = true;
            this.ucFilterBar.Size = new System.Drawing.Size(1175, 126);
            this.ucFilterBar.TabIndex = 0;
            this.ucFilterBar.TasvieStatus = 0;
            this.ucFilterBar.TaxCollectorStatus = null;
            this.ucFilterBar.ToDate = null;
            this.ucFilterBar.TrackingCode = "0";
            this.ucFilterBar.WorkbookMode = false;
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.CausesValidation = false;
            this.radSplitContainer1.Controls.Add(this.radSplitContainer2);
            this.radSplitContainer1.Controls.Add(this.radSplitContainer3);
            this.radSplitContainer1.IsCleanUpTarget = true;
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 237);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Padding = new System.Windows.Forms.Padding(5);
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(1242, 501);
            this.radSplitContainer1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 501);
            this.radSplitContainer1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -141);
            this.radSplitContainer1.SplitterWidth = 2;
            this.radSplitContainer1.TabIndex = 0;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.ThemeName = "Windows8";
            // 
            // radSplitContainer2
            // 
            this.radSplitContainer2.CausesValidation = false;
            this.radSplitContainer2.Controls.Add(this.toolTabStrip4);
            this.radSplitContainer2.Controls.Add(this.toolTabStrip6);
            this.radSplitContainer2.IsCleanUpTarget = true;
            this.radSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer2.Name = "radSplitContainer2";
            this.radSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radSplitContainer2.Padding = new System.Windows.Forms.Padding(5);
            this.radSplitContainer2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer2.Size = new System.Drawing.Size(261, 501);
            this.radSplitContainer2.SizeInfo.AbsoluteSize = new System.Drawing.Size(261, 191);
            this.radSplitContainer2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.001652509F, 0F);
            this.radSplitContainer2.SizeInfo.SplitterCorrection = new System.Drawing.Size(59, -9);
            this.radSplitContainer2.SplitterWidth = 2;
            this.radSplitContainer2.TabIndex = 1;
            this.radSplitContainer2.TabStop = false;
            this.radSplitContainer2.ThemeName = "Windows8";
            // 
            // toolTabStrip4
            // 
            this.toolTabStrip4.CanUpdateChildIndex = true;
            this.toolTabStrip4.CausesValidation = false;
            this.toolTabStrip4.Controls.Add(this.toolwnd_Files);
            this.toolTabStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip4.Name = "toolTabStrip4";
            this.toolTabStrip4.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip4.SelectedIndex = 0;
            this.toolTabStrip4.Size = new System.Drawing.Size(261, 276);
            this.toolTabStrip4.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 191);
            this.toolTabStrip4.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.001652509F, 0.05323195F);
            this.toolTabStrip4.SizeInfo.SplitterCorrection = new System.Drawing.Size(-2, 67);
            this.toolTabStrip4.TabIndex = 3;
            this.toolTabStrip4.TabStop = false;
            this.toolTabStrip4.ThemeName = "Windows8";
            // 
            // toolwnd_Files
            // 
            this.toolwnd_Files.Caption = null;
            this.toolwnd_Files.Controls.Add(this.pnlFiles);
            this.toolwnd_Files.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolwnd_Files.Location = new System.Drawing.Point(4, 27);
            this.toolwnd_Files.Name = "toolwnd_Files";
            this.toolwnd_Files.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Hidden;
            this.toolwnd_Files.Size = new System.Drawing.Size(253, 245);
            this.toolwnd_Files.Text = "فایل‌ها";
            this.toolwnd_Files.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.AutoHide;
            // 
            // pnlFiles
            // 
            this.pnlFiles.AllowDrop = true;
            this.pnlFiles.Controls.Add(this.ucOrderItemFiles1);
            this.pnlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFiles.Location = new System.Drawing.Point(0, 0);
            this.pnlFiles.Name = "pnlFiles";
            this.pnlFiles.Size = new System.Drawing.Size(253, 245);
            this.pnlFiles.TabIndex = 0;
            // 
            // ucOrderItemFiles1
            // 
            this.ucOrderItemFiles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrderItemFiles1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ucOrderItemFiles1.Location = new System.Drawing.Point(0, 0);
            this.ucOrderItemFiles1.Name = "ucOrderItemFiles1";
            this.ucOrderItemFiles1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrderItemFiles1.ShowWaitingBarAutomat = true;
            this.ucOrderItemFiles1.Size = new System.Drawing.Size(253, 245);
            this.ucOrderItemFiles1.TabIndex = 66;
            // 
            // toolTabStrip6
            // 
            this.toolTabStrip6.CanUpdateChildIndex = true;
            this.toolTabStrip6.Controls.Add(this.toolwnd_Note);
            this.toolTabStrip6.Location = new System.Drawing.Point(0, 278);
            this.toolTabStrip6.Name = "toolTabStrip6";
            this.toolTabStrip6.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip6.SelectedIndex = 0;
            this.toolTabStrip6.Size = new System.Drawing.Size(261, 223);
            this.toolTabStrip6.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.0002360718F, -0.05323192F);
            this.toolTabStrip6.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -30);
            this.toolTabStrip6.TabIndex = 2;
            this.toolTabStrip6.TabStop = false;
            this.toolTabStrip6.ThemeName = "Windows8";
            // 
            // toolwnd_Note
            // 
            this.toolwnd_Note.Caption = null;
            this.toolwnd_Note.Controls.Add(this.ucNote1);
            this.toolwnd_Note.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolwnd_Note.Location = new System.Drawing.Point(4, 27);
            this.toolwnd_Note.Name = "toolwnd_Note";
            this.toolwnd_Note.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolwnd_Note.Size = new System.Drawing.Size(253, 192);
            this.toolwnd_Note.Text = "یادداشت سریع";
            this.toolwnd_Note.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.AutoHide;
            // 
            // ucNote1
            // 
            this.ucNote1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucNote1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ucNote1.Location = new System.Drawing.Point(0, 0);
            this.ucNote1.Name = "ucNote1";
            this.ucNote1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucNote1.ShowWaitingBarAutomat = true;
            this.ucNote1.Size = new System.Drawing.Size(253, 192);
            this.ucNote1.TabIndex = 0;
            // 
            // radSplitContainer3
            // 
            this.radSplitContainer3.CausesValidation = false;
            this.radSplitContainer3.Controls.Add(this.radSplitContainer4);
            this.radSplitContainer3.Controls.Add(this.radSplitContainer5);
            this.radSplitContainer3.IsCleanUpTarget = true;
            this.radSplitContainer3.Location = new System.Drawing.Point(263, 0);
            this.radSplitContainer3.Name = "radSplitContainer3";
            this.radSplitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radSplitContainer3.Padding = new System.Windows.Forms.Padding(5);
            this.radSplitContainer3.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer3.Size = new System.Drawing.Size(979, 501);
            this.radSplitContainer3.SizeInfo.AbsoluteSize = new System.Drawing.Size(942, 191);
            this.radSplitContainer3.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.001652509F, 0F);
            this.radSplitContainer3.SizeInfo.SplitterCorrection = new System.Drawing.Size(-63, -9);
            this.radSplitContainer3.SplitterWidth = 2;
            this.radSplitContainer3.TabIndex = 0;
            this.radSplitContainer3.TabStop = false;
            this.radSplitContainer3.ThemeName = "Windows8";
            // 
            // radSplitContainer4
            // 
            this.radSplitContainer4.CausesValidation = false;
            this.radSplitContainer4.Controls.Add(this.documentContainer1);
            this.radSplitContainer4.Controls.Add(this.toolTabStrip7);
            this.radSplitContainer4.IsCleanUpTarget = true;
            this.radSplitContainer4.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer4.Name = "radSplitContainer4";
            this.radSplitContainer4.Padding = new System.Windows.Forms.Padding(5);
            this.radSplitContainer4.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer4.Size = new System.Drawing.Size(979, 278);
            this.radSplitContainer4.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 305);
            this.radSplitContainer4.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 102);
            this.radSplitContainer4.SplitterWidth = 2;
            this.radSplitContainer4.TabIndex = 4;
            this.radSplitContainer4.TabStop = false;
            this.radSplitContainer4.ThemeName = "Windows8";
            // 
            // documentContainer1
            // 
            this.documentContainer1.CausesValidation = false;
            this.documentContainer1.Controls.Add(this.documentTabStrip4);
            this.documentContainer1.Controls.Add(this.documentTabStrip3);
            this.documentContainer1.Name = "documentContainer1";
            this.documentContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.documentContainer1.SizeInfo.AbsoluteSize = new System.Drawing.Size(885, 391);
            this.documentContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.documentContainer1.SizeInfo.SplitterCorrection = new System.Drawing.Size(14, 105);
            this.documentContainer1.SplitterWidth = 2;
            this.documentContainer1.TabIndex = 2;
            this.documentContainer1.ThemeName = "Windows8";
            // 
            // documentTabStrip4
            // 
            this.documentTabStrip4.CanUpdateChildIndex = true;
            this.documentTabStrip4.Controls.Add(this.docOrderItems);
            this.documentTabStrip4.Location = new System.Drawing.Point(0, 0);
            this.documentTabStrip4.Name = "documentTabStrip4";
            this.documentTabStrip4.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.documentTabStrip4.SelectedIndex = 0;
            this.documentTabStrip4.Size = new System.Drawing.Size(433, 278);
            this.documentTabStrip4.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.04920214F, 0.01344086F);
            this.documentTabStrip4.SizeInfo.SplitterCorrection = new System.Drawing.Size(83, -24);
            this.documentTabStrip4.TabIndex = 2;
            this.documentTabStrip4.TabStop = false;
            this.documentTabStrip4.ThemeName = "Windows8";
            // 
            // docOrderItems
            // 
            this.docOrderItems.CloseAction = Telerik.WinControls.UI.Docking.DockWindowCloseAction.Hide;
            this.docOrderItems.Controls.Add(this.tableLayoutPanel2);
            this.docOrderItems.Controls.Add(this.wait_DetailOrderItems);
            this.docOrderItems.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;
            this.docOrderItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.docOrderItems.Location = new System.Drawing.Point(5, 29);
            this.docOrderItems.Name = "docOrderItems";
            this.docOrderItems.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.TabbedDocument;
            this.docOrderItems.Size = new System.Drawing.Size(423, 244);
            this.docOrderItems.Text = "آیتم‌ها";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dgvOrderItems, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(423, 244);
            this.tableLayoutPanel2.TabIndex = 63;
            // 
            // dgvOrderItems
            // 
            this.dgvOrderItems.AddSelectUnSelectAllToContextMenu = false;
            this.dgvOrderItems.AutoSizeRows = true;
            this.dgvOrderItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvOrderItems.ChooseColumnName = "MyChooseColumn";
            this.dgvOrderItems.ChoosedColumnFieldName = "";
            this.dgvOrderItems.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvOrderItems.DeleteColumnCommandName = "";
            this.dgvOrderItems.DeleteColumnName = "isDelete";
            this.dgvOrderItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrderItems.ForeColor = System.Drawing.Color.Black;
            this.dgvOrderItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrderItems.IsColoringTheRows = false;
            this.dgvOrderItems.LoadDefaultTempalteAsStartup = true;
            this.dgvOrderItems.Location = new System.Drawing.Point(3, 3);
            this.dgvOrderItems.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrderItems.MasterTemplate.AllowDeleteRow = false;
            this.dgvOrderItems.MasterTemplate.AllowRowReorder = true;
            this.dgvOrderItems.MasterTemplate.AutoGenerateColumns = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
