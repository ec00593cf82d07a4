namespace smsManager
{
    partial class frmTelegramSendReceive
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTelegramSendReceive));
            this.radCommandBar2 = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElement2 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement2 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.btnConfig = new Telerik.WinControls.UI.CommandBarButton();
            this.btnStartStop = new Telerik.WinControls.UI.CommandBarButton();
            this.btnRefreshTables = new Telerik.WinControls.UI.CommandBarButton();
            this.telegramLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.smsDataSet = new smsManager.smsDataSet();
            this.refreshTablesTimer = new System.Windows.Forms.Timer(this.components);
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.radPageView = new Telerik.WinControls.UI.RadPageView();
            this.pgRequestExecution = new Telerik.WinControls.UI.RadPageViewPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvTelegramRequests = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.telegramRequestsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gpxTelegramRequestSearch = new System.Windows.Forms.GroupBox();
            this.cmxTelegramRequestStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.telegramRequestStatusEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxTelegramRequestType = new Telerik.WinControls.UI.RadDropDownList();
            this.telegramRequestTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtTelegramRequestSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnTelegramRequestSearch = new Telerik.WinControls.UI.RadButton();
            this.reqTimer = new System.Windows.Forms.Timer(this.components);
            this.bgwRequest = new System.ComponentModel.BackgroundWorker();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.refreshKeyBoardsTimer = new System.Windows.Forms.Timer(this.components);
            this.AlertTimer = new System.Windows.Forms.Timer(this.components);
            this.bgwUpdateContactList = new System.ComponentModel.BackgroundWorker();
            this.timerRetryLogin = new System.Windows.Forms.Timer(this.components);
            this.telegramLogTableAdapter = new smsManager.smsDataSetTableAdapters.telegramLogTableAdapter();
            this.telegramRequestsTableAdapter = new smsManager.smsDataSetTableAdapters.TelegramRequestsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView)).BeginInit();
            this.radPageView.SuspendLayout();
            this.pgRequestExecution.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelegramRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelegramRequests.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestsBindingSource)).BeginInit();
            this.gpxTelegramRequestSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramRequestStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestStatusEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramRequestType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTelegramRequestSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radCommandBar2
            // 
            this.radCommandBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBar2.Location = new System.Drawing.Point(0, 0);
            this.radCommandBar2.Name = "radCommandBar2";
            this.radCommandBar2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radCommandBar2.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement2});
            this.radCommandBar2.Size = new System.Drawing.Size(794, 33);
            this.radCommandBar2.TabIndex = 1;
            this.radCommandBar2.Text = "radCommandBar2";
            // 
            // commandBarRowElement2
            // 
            this.commandBarRowElement2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarRowElement2.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement2.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement2});
            this.commandBarRowElement2.Text = "";
            this.commandBarRowElement2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // commandBarStripElement2
            // 
            this.commandBarStripElement2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarStripElement2.DisplayName = "commandBarStripElement2";
            // 
            // 
            // 
            this.commandBarStripElement2.Grip.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.commandBarStripElement2.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            this.btnConfig,
            this.btnStartStop,
            this.btnRefreshTables});
            this.commandBarStripElement2.Name = "commandBarStripElement2";
            // 
            // 
            // 
            this.commandBarStripElement2.OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarStripElement2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            ((Telerik.WinControls.UI.RadCommandBarGrip)(this.commandBarStripElement2.GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            ((Telerik.WinControls.UI.RadCommandBarOverflowButton)(this.commandBarStripElement2.GetChildAt(2))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // btnConfig
            // 
            this.btnConfig.AccessibleDescription = "btnConfig";
            this.btnConfig.AccessibleName = "btnConfig";
            this.btnConfig.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnConfig.DisplayName = "تنظیمات";
            this.btnConfig.DrawText = true;
            this.btnConfig.Image = global::smsManager.Properties.Resources.config2;
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Text = "تنظیمات";
            this.btnConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConfig.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnConfig.ToolTipText = "تنظیمات پایگاه داده اینترنتی و محلی";
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnStartStop
            // 
            this.btnStartStop.DisplayName = "commandBarButton1";
            this.btnStartStop.DrawText = true;
            this.btnStartStop.Image = global::smsManager.Properties.Resources.play3;
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.Text = "ارسال و دریافت";
            this.btnStartStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // btnRefreshTables
            // 
            this.btnRefreshTables.DisplayName = "commandBarButton1";
            this.btnRefreshTables.DrawText = true;
            this.btnRefreshTables.Image = global::smsManager.Properties.Resources.refresh_play_16x16_2;
            this.btnRefreshTables.Name = "btnRefreshTables";
            this.btnRefreshTables.Text = "بروزرسانی جداول";
            this.btnRefreshTables.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefreshTables.Click += new System.EventHandler(this.btnRefreshTables_Click);
            // 
            // telegramLogBindingSource
            // 
            this.telegramLogBindingSource.DataMember = "telegramLog";
            this.telegramLogBindingSource.DataSource = this.smsDataSet;
            // 
            // smsDataSet
            // 
            this.smsDataSet.DataSetName = "smsDataSet";
            this.smsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // refreshTablesTimer
            // 
            this.refreshTablesTimer.Interval = 15000;
            this.refreshTablesTimer.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 434);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(794, 26);
            this.radStatusStrip1.TabIndex = 5;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(526, 15);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(165, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(697, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "متن جستجو:";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::smsManager.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(455, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 20);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.ThemeName = "Windows8";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // radPageView
            // 
            this.radPageView.Controls.Add(this.pgRequestExecution);
            this.radPageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radPageView.Location = new System.Drawing.Point(0, 33);
            this.radPageView.Name = "radPageView";
            this.radPageView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radPageView.SelectedPage = this.pgRequestExecution;
            this.radPageView.Size = new System.Drawing.Size(794, 401);
            this.radPageView.TabIndex = 7;
            this.radPageView.Text = "radPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
            // 
            // pgRequestExecution
            // 
            this.pgRequestExecution.Controls.Add(this.tableLayoutPanel1);
            this.pgRequestExecution.ItemSize = new System.Drawing.SizeF(73F, 27F);
            this.pgRequestExecution.Location = new System.Drawing.Point(10, 36);
            this.pgRequestExecution.Name = "pgRequestExecution";
            this.pgRequestExecution.Size = new System.Drawing.Size(773, 354);
            this.pgRequestExecution.Text = "درخواست‌ها";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dgvTelegramRequests, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gpxTelegramRequestSearch, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(773, 354);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(524, 336);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(246, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "در حالت غیر جستجو فقط امروز نمایش داده می‌شود.";
            // 
            // dgvTelegramRequests
            // 
            this.dgvTelegramRequests.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTelegramRequests.AutoSizeRows = true;
            this.dgvTelegramRequests.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvTelegramRequests.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTelegramRequests.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvTelegramRequests.ForeColor = System.Drawing.Color.Black;
            this.dgvTelegramRequests.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTelegramRequests.Location = new System.Drawing.Point(3, 53);
            // 
            // 
            // 
            this.dgvTelegramRequests.MasterTemplate.AllowAddNewRow = false;
            this.dgvTelegramRequests.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "telegramRequestType";
            gridViewDecimalColumn2.HeaderText = "نوع درخواست";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "telegramRequestType";
            gridViewDecimalColumn2.Width = 154;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "mobile";
            gridViewTextBoxColumn1.HeaderText = "شماره موبایل";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "mobile";
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.Width = 78;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "firstName";
            gridViewTextBoxColumn2.HeaderText = "نام";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "firstName";
            gridViewTextBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "lastName";
            gridViewTextBoxColumn3.HeaderText = "نام خانوادگی";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "lastName";
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn3.Width = 69;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "requestText";
            gridViewTextBoxColumn4.HeaderText = "متن درخواست";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "requestText";
            gridViewTextBoxColumn4.Width = 271;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "stringText";
            gridViewTextBoxColumn5.HeaderText = "متن";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "stringText";
            gridViewTextBoxColumn5.VisibleInColumnChooser = false;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "telegramRequestStatus";
            gridViewDecimalColumn3.HeaderText = "وضعیت درخواست";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "telegramRequestStatus";
            gridViewDecimalColumn3.Width = 100;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.Width = 128;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "doneDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ انجام";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "doneDate";
            gridViewDateTimeColumn2.Width = 135;
            gridViewDateTimeColumn3.EnableExpressionEditor = false;
            gridViewDateTimeColumn3.FieldName = "futureSendDate";
            gridViewDateTimeColumn3.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn3.HeaderText = "زمان ارسال در آینده";
            gridViewDateTimeColumn3.IsAutoGenerated = true;
            gridViewDateTimeColumn3.IsVisible = false;
            gridViewDateTimeColumn3.Name = "futureSendDate";
            gridViewDateTimeColumn3.Width = 135;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "isFuture";
            gridViewCheckBoxColumn1.HeaderText = "ارسال در آینده؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.Name = "isFuture";
            gridViewCheckBoxColumn1.Width = 30;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "errorText";
            gridViewTextBoxColumn6.HeaderText = "متن خطا";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "errorText";
            gridViewTextBoxColumn6.Width = 235;
            gridViewTextBoxColumn6.WrapText = true;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "response_text";
            gridViewTextBoxColumn7.HeaderText = "متن پاسخ درخواست";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "response_text";
            gridViewTextBoxColumn7.Width = 181;
            this.dgvTelegramRequests.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewDecimalColumn3,
            gridViewDateTimeColumn1,
            gridViewCheckBoxColumn1,
            gridViewDateTimeColumn3,
            gridViewDateTimeColumn2,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.dgvTelegramRequests.MasterTemplate.DataSource = this.telegramRequestsBindingSource;
            this.dgvTelegramRequests.MasterTemplate.MultiSelect = true;
            this.dgvTelegramRequests.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvTelegramRequests.Name = "dgvTelegramRequests";
            this.dgvTelegramRequests.ReadOnly = true;
            this.dgvTelegramRequests.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvTelegramRequests.Size = new System.Drawing.Size(767, 275);
            this.dgvTelegramRequests.TabIndex = 7;
            this.dgvTelegramRequests.Text = "radGridView1";
            this.dgvTelegramRequests.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvTelegramRequests_CellFormatting);
            this.dgvTelegramRequests.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvTelegramRequests_ContextMenuOpening);
            // 
            // telegramRequestsBindingSource
            // 
            this.telegramRequestsBindingSource.DataMember = "TelegramRequests";
            this.telegramRequestsBindingSource.DataSource = this.smsDataSet;
            // 
            // gpxTelegramRequestSearch
            // 
            this.gpxTelegramRequestSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxTelegramRequestSearch.Controls.Add(this.cmxTelegramRequestStatus);
            this.gpxTelegramRequestSearch.Controls.Add(this.cmxTelegramRequestType);
            this.gpxTelegramRequestSearch.Controls.Add(this.txtTelegramRequestSearch);
            this.gpxTelegramRequestSearch.Controls.Add(this.label6);
            this.gpxTelegramRequestSearch.Controls.Add(this.label5);
            this.gpxTelegramRequestSearch.Controls.Add(this.label3);
            this.gpxTelegramRequestSearch.Controls.Add(this.btnTelegramRequestSearch);
            this.gpxTelegramRequestSearch.Location = new System.Drawing.Point(3, 3);
            this.gpxTelegramRequestSearch.Name = "gpxTelegramRequestSearch";
            this.gpxTelegramRequestSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxTelegramRequestSearch.Size = new System.Drawing.Size(767, 44);
            this.gpxTelegramRequestSearch.TabIndex = 10;
            this.gpxTelegramRequestSearch.TabStop = false;
            // 
            // cmxTelegramRequestStatus
            // 
            this.cmxTelegramRequestStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxTelegramRequestStatus.DataSource = this.telegramRequestStatusEnumManagerBindingSource;
            this.cmxTelegramRequestStatus.DisplayMember = "NAME";
            this.cmxTelegramRequestStatus.Location = new System.Drawing.Point(335, 15);
            this.cmxTelegramRequestStatus.Name = "cmxTelegramRequestStatus";
            this.cmxTelegramRequestStatus.Size = new System.Drawing.Size(109, 20);
            this.cmxTelegramRequestStatus.TabIndex = 5;
            this.cmxTelegramRequestStatus.ValueMember = "NUMERIC_INDEX";
            // 
            // telegramRequestStatusEnumManagerBindingSource
            // 
            this.telegramRequestStatusEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.TelegramRequestStatusEnumManager);
            // 
            // cmxTelegramRequestType
            // 
            this.cmxTelegramRequestType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxTelegramRequestType.DataSource = this.telegramRequestTypeEnumManagerBindingSource;
            this.cmxTelegramRequestType.DisplayMember = "NAME";
            this.cmxTelegramRequestType.Location = new System.Drawing.Point(509, 16);
            this.cmxTelegramRequestType.Name = "cmxTelegramRequestType";
            this.cmxTelegramRequestType.Size = new System.Drawing.Size(175, 20);
            this.cmxTelegramRequestType.TabIndex = 5;
            this.cmxTelegramRequestType.ValueMember = "NUMERIC_INDEX";
            // 
            // telegramRequestTypeEnumManagerBindingSource
            // 
            this.telegramRequestTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.TelegramRequestTypeEnumManager);
            // 
            // txtTelegramRequestSearch
            // 
            this.txtTelegramRequestSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTelegramRequestSearch.ALLOW_NEGATIVE = false;
            this.txtTelegramRequestSearch.AllowedCharacter = "";
            this.txtTelegramRequestSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTelegramRequestSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTelegramRequestSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelegramRequestSearch.ErrorMessage = null;
            this.txtTelegramRequestSearch.IsRequired = false;
            this.txtTelegramRequestSearch.Location = new System.Drawing.Point(144, 15);
            this.txtTelegramRequestSearch.MaxScaleDigits = 4;
            this.txtTelegramRequestSearch.MONEY = false;
            this.txtTelegramRequestSearch.Name = "txtTelegramRequestSearch";
            this.txtTelegramRequestSearch.NUMERIC = false;
            this.txtTelegramRequestSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTelegramRequestSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTelegramRequestSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtTelegramRequestSearch.Size = new System.Drawing.Size(150, 20);
            this.txtTelegramRequestSearch.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(450, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "وضعیت:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(690, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "نوع درخواست:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "متن:";
            // 
            // btnTelegramRequestSearch
            // 
            this.btnTelegramRequestSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTelegramRequestSearch.Image = global::smsManager.Properties.Resources.search1;
            this.btnTelegramRequestSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTelegramRequestSearch.Location = new System.Drawing.Point(52, 15);
            this.btnTelegramRequestSearch.Name = "btnTelegramRequestSearch";
            this.btnTelegramRequestSearch.Size = new System.Drawing.Size(86, 20);
            this.btnTelegramRequestSearch.TabIndex = 4;
            this.btnTelegramRequestSearch.Text = "جستجو";
            this.btnTelegramRequestSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTelegramRequestSearch.ThemeName = "Windows8";
            this.btnTelegramRequestSearch.Click += new System.EventHandler(this.btnTelegramRequestSearch_Click);
            // 
            // reqTimer
            // 
            this.reqTimer.Interval = 5000;
            this.reqTimer.Tick += new System.EventHandler(this.reqTimer_Tick);
            // 
            // bgwRequest
            // 
            this.bgwRequest.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRequest_DoWorkAsync);
            // 
            // refreshKeyBoardsTimer
            // 
            this.refreshKeyBoardsTimer.Enabled = true;
            this.refreshKeyBoardsTimer.Interval = 15000;
            this.refreshKeyBoardsTimer.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // AlertTimer
            // 
            this.AlertTimer.Enabled = true;
            this.AlertTimer.Interval = 1000;
            this.AlertTimer.Tick += new System.EventHandler(this.AlertTimer_Tick);
            // 
            // timerRetryLogin
            // 
            this.timerRetryLogin.Enabled = true;
            this.timerRetryLogin.Interval = 10000;
            this.timerRetryLogin.Tick += new System.EventHandler(this.timerRetryLogin_Tick);
            // 
            // telegramLogTableAdapter
            // 
            this.telegramLogTableAdapter.ClearBeforeFill = true;
            // 
            // telegramRequestsTableAdapter
            // 
            this.telegramRequestsTableAdapter.ClearBeforeFill = true;
            // 
            // frmTelegramSendReceive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 460);
            this.Controls.Add(this.radPageView);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radCommandBar2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTelegramSendReceive";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال و دریافت تلگرام";
            this.Deactivate += new System.EventHandler(this.FrmTelegramSendReceive_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTelegramSendReceive_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTelegramSendReceive_FormClosed);
            this.Load += new System.EventHandler(this.frmTelegramSendReceive_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTelegramSendReceive_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView)).EndInit();
            this.radPageView.ResumeLayout(false);
            this.pgRequestExecution.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelegramRequests.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelegramRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestsBindingSource)).EndInit();
            this.gpxTelegramRequestSearch.ResumeLayout(false);
            this.gpxTelegramRequestSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramRequestStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestStatusEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTelegramRequestType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telegramRequestTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTelegramRequestSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadCommandBar radCommandBar2;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement2;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement2;
        private Telerik.WinControls.UI.CommandBarButton btnConfig;
        private Telerik.WinControls.UI.CommandBarButton btnStartStop;
        private smsDataSet smsDataSet;
        private System.Windows.Forms.BindingSource telegramLogBindingSource;
        private smsDataSetTableAdapters.telegramLogTableAdapter telegramLogTableAdapter;
        private System.Windows.Forms.Timer refreshTablesTimer;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadPageView radPageView;
        private Telerik.WinControls.UI.RadPageViewPage pgRequestExecution;
        private System.Windows.Forms.Timer reqTimer;
        private System.ComponentModel.BackgroundWorker bgwRequest;
        private System.Windows.Forms.GroupBox gpxTelegramRequestSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTelegramRequestSearch;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadButton btnTelegramRequestSearch;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvTelegramRequests;
        private System.Windows.Forms.BindingSource telegramRequestsBindingSource;
        private smsDataSetTableAdapters.TelegramRequestsTableAdapter telegramRequestsTableAdapter;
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
