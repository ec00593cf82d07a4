namespace smsManager
{
    partial class frmTelegramSendReceive
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radCommandBar2 = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElement2 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement2 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.btnConfig = new Telerik.WinControls.UI.CommandBarButton();
            this.btnRefreshTables = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarSeparator2 = new Telerik.WinControls.UI.CommandBarSeparator();
            this.btnStartStop = new Telerik.WinControls.UI.CommandBarButton();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.telegramLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.smsDataSet = new smsManager.smsDataSet();
            this.telegramLogTableAdapter = new smsManager.smsDataSetTableAdapters.telegramLogTableAdapter();
            this.refreshTablesTimer = new System.Windows.Forms.Timer(this.components);
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.gpxBotSearch = new System.Windows.Forms.GroupBox();
            this.txtSearch = new farsiTextBox.farsiTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.radPageView = new Telerik.WinControls.UI.RadPageView();
            this.pgSendReceiveLog = new Telerik.WinControls.UI.RadPageViewPage();
            this.pgRequestExecution = new Telerik.WinControls.UI.RadPageViewPage();
            this.reqTimer = new System.Windows.Forms.Timer(this.components);
            this.bgwRequest = new System.ComponentModel.BackgroundWorker();
            this.gpxTelegramRequestSearch = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTelegramRequestSearch = new farsiTextBox.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxTelegramRequestStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxTelegramRequestType = new Telerik.WinControls.UI.RadDropDownList();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnTelegramRequestSearch = new Telerik.WinControls.UI.RadButton();
            this.dgvTelegramRequests = new Telerik.WinControls.UI.RadGridView();
            this.telegramRequestsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.telegramRequestsTableAdapter = new smsManager.smsDataSetTableAdapters.TelegramRequestsTableAdapter();
            this.telegramRequestStatusEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.telegramRequestTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.refreshKeyBoardsTimer = new System.Windows.Forms.Timer(this.components);
            this.AlertTimer = new System.Windows.Forms.Timer(this.components);
            this.bgwUpdateContactList = new System.ComponentModel.BackgroundWorker();
            this.timerRetryLogin = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            this.gpxBotSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView)).BeginInit();
            this.radPageView.SuspendLayout();
            this.pgSendReceiveLog.SuspendLayout();
            this.pgRequestExecution.SuspendLayout();
            this.gpxTelegramRequestSearch.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelegramRequestSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramRequestStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramRequestType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTelegramRequestSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelegramRequests.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelegramRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestStatusEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestTypeEnumManagerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // radCommandBar2
            // 
            this.radCommandBar2.CanUserClose = false;
            this.radCommandBar2.CausesValidation = true;
            this.radCommandBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBar2.Location = new System.Drawing.Point(0, 0);
            this.radCommandBar2.Name = "radCommandBar2";
            this.radCommandBar2.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement2});
            this.radCommandBar2.RootElement.CausesValidation = true;
            this.radCommandBar2.RootElement.MaxSize = new System.Drawing.Size(0, 35);
            this.radCommandBar2.RootElement.MinSize = new System.Drawing.Size(0, 35);
            this.radCommandBar2.Size = new System.Drawing.Size(1011, 50);
            this.radCommandBar2.TabIndex = 15;
            this.radCommandBar2.TabStop = false;
            // 
            // commandBarRowElement2
            // 
            this.commandBarRowElement2.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement2.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement2});
            // 
            // commandBarStripElement2
            // 
            this.commandBarStripElement2.CanUserCloseRows = Telerik.WinControls.UI.RowsVisibility.Disabled;
            this.commandBarStripElement2.DisplayName = "Edit";
            this.commandBarStripElement2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnConfig,
            this.btnRefreshTables,
            this.commandBarSeparator2,
            this.btnStartStop});
            this.commandBarStripElement2.Name = "commandBarStripElement2";
            // 
            // btnConfig
            // 
            this.btnConfig.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            this.btnConfig.Image = global::smsManager.Properties.Resources.smsConfiguration;
            this.btnConfig.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Text = "تنظیمات";
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnRefreshTables
            // 
            this.btnRefreshTables.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            this.btnRefreshTables.Image = global::smsManager.Properties.Resources.Picture11;
            this.btnRefreshTables.Name = "btnRefreshTables";
            this.btnRefreshTables.Text = "هماهنگ\u200Cسازی";
            this.btnRefreshTables.Click += new System.EventHandler(this.btnRefreshTables_Click);
            // 
            // commandBarSeparator2
            // 
            this.commandBarSeparator2.Name = "commandBarSeparator2";
            this.commandBarSeparator2.VisibleInOverflowMenu = false;
            // 
            // btnStartStop
            // 
            this.btnStartStop.DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            this.btnStartStop.Image = global::smsManager.Properties.Resources.Power_ON_icon_32;
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.Text = "شروع به کار";
            this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // dgvData
            // 
            // 
            // dgvData
            // 
            this.dgvData.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeyPressExceptNavigationKeys;
            this.dgvData.DataSource = this.telegramLogBindingSource;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            this.dgvData.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowCellContextMenu = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            // 
            // 
            // 
            this.dgvData.MasterTemplate.EnableGrouping = false;
            this.dgvData.MasterTemplate.EnablePaging = true;
            this.dgvData.MasterTemplate.ShowFooter = true;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.dgvData.ShowGroupPanel = false;
            this.dgvData.Size = new System.Drawing.Size(1005, 467);
            this.dgvData.TabIndex = 16;
            this.dgvData.Text = "radGridView2";
            this.dgvData.ThemeName = "TelerikMetro";
            // 
            // telegramLogBindingSource
            // 
            this.telegramLogBindingSource.DataMember = "telegramLog";
            this.telegramLogBindingSource.DataSource = this.smsDataSet;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, -4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 26);
            this.label1.TabIndex = 18;
            this.label1.Text = "جستجو بر روی متن\r\nشماره تلگرامی";
            // 
            // smsDataSet
            // 
            this.smsDataSet.DataSetName = "smsDataSet";
            this.smsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // telegramLogTableAdapter
            // 
            this.telegramLogTableAdapter.ClearBeforeFill = true;
            // 
            // refreshTablesTimer
            // 
            this.refreshTablesTimer.Enabled = true;
            this.refreshTablesTimer.Interval = 60000;
            this.refreshTablesTimer.Tick += new System.EventHandler(this.refreshTablesTimer_Tick);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.AutoSize = false;
            this.radStatusStrip1.BackColor = System.Drawing.Color.White;
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 498);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(1011, 27);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.SkipScaleForControl = true;
            this.radStatusStrip1.TabIndex = 25;
            this.radStatusStrip1.TabStop = false;
            this.radStatusStrip1.ThemeName = "TelerikMetroTouch";
            // 
            // gpxBotSearch
            // 
            this.gpxBotSearch.Controls.Add(this.txtSearch);
            this.gpxBotSearch.Controls.Add(this.label2);
            this.gpxBotSearch.Controls.Add(this.btnSearch);
            this.gpxBotSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxBotSearch.Location = new System.Drawing.Point(0, 0);
            this.gpxBotSearch.Name = "gpxBotSearch";
            this.gpxBotSearch.Padding = new System.Windows.Forms.Padding(0);
            this.gpxBotSearch.Size = new System.Drawing.Size(1005, 47);
            this.gpxBotSearch.TabIndex = 28;
            this.gpxBotSearch.TabStop = false;
            this.gpxBotSearch.Text = "جستجو";
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.SystemColors.Window;
            this.txtSearch.DefaultText = "";
            this.txtSearch.DefaultTextColor = System.Drawing.Color.Gray;
            this.txtSearch.Location = new System.Drawing.Point(449, 15);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(724, 22);
            this.txtSearch.TabIndex = 21;
            this.txtSearch.ToolTipText = "";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(845, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(156, 26);
            this.label2.TabIndex = 22;
            this.label2.Text = "جستجو در گروهها بر روی متن \r\nلاگ، شماره تلگرامی و نام شرکت";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(9, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 25);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // radPageView
            // 
            this.radPageView.Controls.Add(this.pgSendReceiveLog);
            this.radPageView.Controls.Add(this.pgRequestExecution);
            this.radPageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView.ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Near;
            this.radPageView.Location = new System.Drawing.Point(0, 50);
            this.radPageView.Name = "radPageView";
            this.radPageView.SelectedPage = this.pgRequestExecution;
            this.radPageView.Size = new System.Drawing.Size(1011, 448);
            this.radPageView.TabIndex = 31;
            this.radPageView.ThemeName = "TelerikMetro";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.None;
            // 
            // pgSendReceiveLog
            // 
            this.pgSendReceiveLog.Controls.Add(this.dgvData);
            this.pgSendReceiveLog.Controls.Add(this.gpxBotSearch);
            this.pgSendReceiveLog.ItemSize = new System.Drawing.SizeF(39F, 28F);
            this.pgSendReceiveLog.Location = new System.Drawing.Point(10, 37);
            this.pgSendReceiveLog.Name = "pgSendReceiveLog";
            this.pgSendReceiveLog.Size = new System.Drawing.Size(990, 401);
            this.pgSendReceiveLog.Text = "لاگ دریافت/ارسال";
            // 
            // pgRequestExecution
            // 
            this.pgRequestExecution.Controls.Add(this.gpxTelegramRequestSearch);
            this.pgRequestExecution.Controls.Add(this.dgvTelegramRequests);
            this.pgRequestExecution.ItemSize = new System.Drawing.SizeF(180F, 28F);
            this.pgRequestExecution.Location = new System.Drawing.Point(10, 37);
            this.pgRequestExecution.Name = "pgRequestExecution";
            this.pgRequestExecution.Size = new System.Drawing.Size(990, 401);
            this.pgRequestExecution.Text = "درخواستهای تلگرامیار";
            // 
            // gpxTelegramRequestSearch
            // 
            this.gpxTelegramRequestSearch.Controls.Add(this.tableLayoutPanel1);
            this.gpxTelegramRequestSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxTelegramRequestSearch.Location = new System.Drawing.Point(0, 0);
            this.gpxTelegramRequestSearch.Name = "gpxTelegramRequestSearch";
            this.gpxTelegramRequestSearch.Padding = new System.Windows.Forms.Padding(0);
            this.gpxTelegramRequestSearch.Size = new System.Drawing.Size(990, 67);
            this.gpxTelegramRequestSearch.TabIndex = 28;
            this.gpxTelegramRequestSearch.TabStop = false;
            this.gpxTelegramRequestSearch.Text = "جستجو";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.30952F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.19048F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 189F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.666653F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 187F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.000044F));
            this.tableLayoutPanel1.Controls.Add(this.txtTelegramRequestSearch, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxTelegramRequestStatus, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxTelegramRequestType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTelegramRequestSearch, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 14);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(990, 53);
            this.tableLayoutPanel1.TabIndex = 25;
            // 
            // txtTelegramRequestSearch
            // 
            this.txtTelegramRequestSearch.BackColor = System.Drawing.SystemColors.Window;
            this.txtTelegramRequestSearch.DefaultText = "";
            this.txtTelegramRequestSearch.DefaultTextColor = System.Drawing.Color.Gray;
            this.txtTelegramRequestSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTelegramRequestSearch.Location = new System.Drawing.Point(291, 7);
            this.txtTelegramRequestSearch.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.txtTelegramRequestSearch.Name = "txtTelegramRequestSearch";
            this.txtTelegramRequestSearch.Size = new System.Drawing.Size(183, 22);
            this.txtTelegramRequestSearch.TabIndex = 21;
            this.txtTelegramRequestSearch.ToolTipText = "";
            this.txtTelegramRequestSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelegramRequestSearch_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(480, 13);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 26);
            this.label3.TabIndex = 22;
            this.label3.Text = "متن";
            // 
            // cmxTelegramRequestStatus
            // 
            this.cmxTelegramRequestStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmxTelegramRequestStatus.Location = new System.Drawing.Point(848, 16);
            this.cmxTelegramRequestStatus.Name = "cmxTelegramRequestStatus";
            this.cmxTelegramRequestStatus.Size = new System.Drawing.Size(139, 20);
            this.cmxTelegramRequestStatus.TabIndex = 24;
            this.cmxTelegramRequestStatus.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxTelegramRequestStatus_SelectedIndexChanged);
            // 
            // cmxTelegramRequestType
            // 
            this.cmxTelegramRequestType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cmxTelegramRequestType.Location = new System.Drawing.Point(627, 16);
            this.cmxTelegramRequestType.Name = "cmxTelegramRequestType";
            this.cmxTelegramRequestType.Size = new System.Drawing.Size(183, 20);
            this.cmxTelegramRequestType.TabIndex = 25;
            this.cmxTelegramRequestType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxTelegramRequestType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(816, 17);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 26);
            this.label6.TabIndex = 27;
            this.label6.Text = "وضعیت";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(591, 17);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 26);
            this.label4.TabIndex = 26;
            this.label4.Text = "نوع \r\nدرخواست";
            // 
            // btnTelegramRequestSearch
            // 
            this.btnTelegramRequestSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTelegramRequestSearch.Location = new System.Drawing.Point(512, 15);
            this.btnTelegramRequestSearch.Name = "btnTelegramRequestSearch";
            this.btnTelegramRequestSearch.Size = new System.Drawing.Size(60, 22);
            this.btnTelegramRequestSearch.TabIndex = 23;
            this.btnTelegramRequestSearch.Text = "جستجو";
            this.btnTelegramRequestSearch.Click += new System.EventHandler(this.btnTelegramRequestSearch_Click);
            // 
            // dgvTelegramRequests
            // 
            // 
            // dgvTelegramRequests
            // 
            this.dgvTelegramRequests.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeyPressExceptNavigationKeys;
            this.dgvTelegramRequests.DataSource = this.telegramRequestsBindingSource;
            this.dgvTelegramRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTelegramRequests.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            this.dgvTelegramRequests.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.dgvTelegramRequests.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // 
            // 
            // 
            this.dgvTelegramRequests.MasterTemplate.AllowAddNewRow = false;
            this.dgvTelegramRequests.MasterTemplate.AllowCellContextMenu = false;
            this.dgvTelegramRequests.MasterTemplate.AllowDeleteRow = false;
            // 
            // 
            // 
            this.dgvTelegramRequests.MasterTemplate.EnableGrouping = false;
            this.dgvTelegramRequests.MasterTemplate.EnablePaging = true;
            this.dgvTelegramRequests.MasterTemplate.ShowFooter = true;
            this.dgvTelegramRequests.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dgvTelegramRequests.Name = "dgvTelegramRequests";
            this.dgvTelegramRequests.ReadOnly = true;
            this.dgvTelegramRequests.RowHeaderTextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.dgvTelegramRequests.ShowGroupPanel = false;
            this.dgvTelegramRequests.Size = new System.Drawing.Size(990, 401);
            this.dgvTelegramRequests.TabIndex = 17;
            this.dgvTelegramRequests.Text = "radGridView1";
            this.dgvTelegramRequests.ThemeName = "TelerikMetro";
            // 
            // telegramRequestsBindingSource
            // 
            this.telegramRequestsBindingSource.DataMember = "TelegramRequests";
            this.telegramRequestsBindingSource.DataSource = this.smsDataSet;
            // 
            // telegramRequestsTableAdapter
            // 
            this.telegramRequestsTableAdapter.ClearBeforeFill = true;
            // 
            // telegramRequestStatusEnumManagerBindingSource
            // 
            this.telegramRequestStatusEnumManagerBindingSource.DataSource = typeof(mRenveria.database_classes.TelegramRequestStatusEnumManager);
            // 
            // telegramRequestTypeEnumManagerBindingSource
            // 
            this.telegramRequestTypeEnumManagerBindingSource.DataSource = typeof(mRenveria.database_classes.TelegramRequestTypeEnumManager);
            // 
            // refreshKeyBoardsTimer
            // 
            this.refreshKeyBoardsTimer.Enabled = true;
            this.refreshKeyBoardsTimer.Interval = 300000;
            this.refreshKeyBoardsTimer.Tick += new System.EventHandler(this.refreshKeyBoardsTimer_Tick);
            // 
            // AlertTimer
            // 
            this.AlertTimer.Tick += new System.EventHandler(this.AlertTimer_Tick);
            // 
            // timerRetryLogin
            // 
            this.timerRetryLogin.Tick += new System.EventHandler(this.timerRetryLogin_Tick);
            // 
            // frmTelegramSendReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1011, 525);
            this.Controls.Add(this.radPageView);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radCommandBar2);
            this.KeyPreview = true;
            this.Name = "frmTelegramSendReceive";
            this.ShowIcon = false;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.Text = "ماژول تلگرامی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTelegramSendReceive_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTelegramSendReceive_FormClosed);
            this.Load += new System.EventHandler(this.frmTelegramSendReceive_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            this.gpxBotSearch.ResumeLayout(false);
            this.gpxBotSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView)).EndInit();
            this.radPageView.ResumeLayout(false);
            this.pgSendReceiveLog.ResumeLayout(false);
            this.pgRequestExecution.ResumeLayout(false);
            this.gpxTelegramRequestSearch.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelegramRequestSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramRequestStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramRequestType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTelegramRequestSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelegramRequests.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelegramRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestStatusEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestTypeEnumManagerBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadCommandBar radCommandBar2;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement2;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement2;
        private Telerik.WinControls.UI.CommandBarButton btnConfig;
        private Telerik.WinControls.UI.RadGridView dgvData;
        private Telerik.WinControls.UI.CommandBarButton btnStartStop;
        private System.Windows.Forms.Label label1;
        private smsDataSet smsDataSet;
        private System.Windows.Forms.BindingSource telegramLogBindingSource;
        private smsManager.smsDataSetTableAdapters.telegramLogTableAdapter telegramLogTableAdapter;
        private System.Windows.Forms.Timer refreshTablesTimer;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private System.Windows.Forms.GroupBox gpxBotSearch;
        private farsiTextBox.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadPageView radPageView;
        private Telerik.WinControls.UI.RadPageViewPage pgSendReceiveLog;
        private Telerik.WinControls.UI.RadPageViewPage pgRequestExecution;
        private System.Windows.Forms.Timer reqTimer;
        private System.ComponentModel.BackgroundWorker bgwRequest;
        private System.Windows.Forms.GroupBox gpxTelegramRequestSearch;
        private farsiTextBox.farsiTextBox txtTelegramRequestSearch;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadButton btnTelegramRequestSearch;
        private Telerik.WinControls.UI.RadGridView dgvTelegramRequests;
        private System.Windows.Forms.BindingSource telegramRequestsBindingSource;
        private smsManager.smsDataSetTableAdapters.TelegramRequestsTableAdapter telegramRequestsTableAdapter;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadDropDownList cmxTelegramRequestStatus;
        private Telerik.WinControls.UI.RadDropDownList cmxTelegramRequestType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource telegramRequestStatusEnumManagerBindingSource;
        private System.Windows.Forms.BindingSource telegramRequestTypeEnumManagerBindingSource;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.CommandBarButton btnRefreshTables;
        private System.Windows.Forms.Timer refreshKeyBoardsTimer;
        private System.Windows.Forms.Timer AlertTimer;
        private System.ComponentModel.BackgroundWorker bgwUpdateContactList;
        private System.Windows.Forms.Timer timerRetryLogin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
