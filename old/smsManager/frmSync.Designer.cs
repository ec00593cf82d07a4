namespace smsManager
{
    partial class frmSync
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn tableNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn progressColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn tableIdColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dirtyRowsSourceColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dirtyRowsDestinationColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn dirtyRowsColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn syncedRowsColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn localListColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn netListColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn progressNumberColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn isLocalColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSync));
            this.radCommandBar1 = new Telerik.WinControls.UI.RadCommandBar();
            this.radCommandBar2 = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElement2 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement2 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.btnConfig = new Telerik.WinControls.UI.CommandBarButton();
            this.btnSyncNow = new Telerik.WinControls.UI.CommandBarButton();
            this.btnStartStop = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarRowElement1 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement1 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.MasterTemplate = new Telerik.WinControls.UI.RadGridView();
            this.syncingClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtItemDescription = new farsiTextBox.farsiTextBox();
            this.lblFileDownload = new System.Windows.Forms.Label();
            this.lblLastSyncDate = new System.Windows.Forms.Label();
            this.syncTimer = new System.Windows.Forms.Timer(this.components);
            this.syncWorker = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.delaySyncTimer = new System.Windows.Forms.Timer(this.components);
            this.lblError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar1)).BeginInit();
            this.radCommandBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterTemplate.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncingClassBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radCommandBar1
            // 
            this.radCommandBar1.Controls.Add(this.radCommandBar2);
            this.radCommandBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.radCommandBar1.Name = "radCommandBar1";
            this.radCommandBar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radCommandBar1.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement1});
            this.radCommandBar1.Size = new System.Drawing.Size(687, 30);
            this.radCommandBar1.TabIndex = 0;
            this.radCommandBar1.Text = "radCommandBar1";
            // 
            // radCommandBar2
            // 
            this.radCommandBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBar2.Location = new System.Drawing.Point(0, 0);
            this.radCommandBar2.Name = "radCommandBar2";
            this.radCommandBar2.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement2});
            this.radCommandBar2.Size = new System.Drawing.Size(687, 30);
            this.radCommandBar2.TabIndex = 0;
            this.radCommandBar2.Text = "radCommandBar2";
            // 
            // commandBarRowElement2
            // 
            this.commandBarRowElement2.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement2.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement2});
            // 
            // commandBarStripElement2
            // 
            this.commandBarStripElement2.DisplayName = "commandBarStripElement2";
            this.commandBarStripElement2.Grip.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.commandBarStripElement2.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            this.btnConfig,
            this.btnSyncNow,
            this.btnStartStop});
            this.commandBarStripElement2.Name = "commandBarStripElement2";
            this.commandBarStripElement2.OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarStripElement2.GetChildAt(0).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.commandBarStripElement2.GetChildAt(2).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // btnConfig
            // 
            this.btnConfig.AccessibleDescription = "btnConfig";
            this.btnConfig.AccessibleName = "btnConfig";
            this.btnConfig.DisplayName = "تنظیمات";
            this.btnConfig.DrawText = true;
            this.btnConfig.Image = global::smsManager.Properties.Resources.config2;
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Text = "تنظیمات";
            this.btnConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConfig.ToolTipText = "تنظیمات پایگاه داده اینترنتی و محلی";
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnSyncNow
            // 
            this.btnSyncNow.DisplayName = "commandBarButton1";
            this.btnSyncNow.DrawText = true;
            this.btnSyncNow.Image = global::smsManager.Properties.Resources.refresh6;
            this.btnSyncNow.Name = "btnSyncNow";
            this.btnSyncNow.Text = "هماهنگ\u200Cسازی هم\u200Cاکنون";
            this.btnSyncNow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSyncNow.Click += new System.EventHandler(this.btnSyncNow_Click);
            // 
            // btnStartStop
            // 
            this.btnStartStop.DisplayName = "commandBarButton1";
            this.btnStartStop.DrawText = true;
            this.btnStartStop.Image = global::smsManager.Properties.Resources.stop1;
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.Text = "خاموش";
            this.btnStartStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // commandBarRowElement1
            // 
            this.commandBarRowElement1.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement1.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement1});
            // 
            // commandBarStripElement1
            // 
            this.commandBarStripElement1.DisplayName = "commandBarStripElement1";
            this.commandBarStripElement1.EnableDragging = false;
            this.commandBarStripElement1.Name = "commandBarStripElement1";
            this.commandBarStripElement1.ShowHorizontalLine = false;
            // 
            // MasterTemplate
            // 
            this.MasterTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MasterTemplate.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.MasterTemplate.Cursor = System.Windows.Forms.Cursors.Default;
            this.MasterTemplate.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.MasterTemplate.ForeColor = System.Drawing.Color.Black;
            this.MasterTemplate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MasterTemplate.Location = new System.Drawing.Point(3, 65);
            // 
            // 
            // 
            this.MasterTemplate.MasterTemplate.AllowAddNewRow = false;
            this.MasterTemplate.MasterTemplate.AutoGenerateColumns = false;
            tableNameColumn.EnableExpressionEditor = false;
            tableNameColumn.FieldName = "TABLE_NAME";
            tableNameColumn.HeaderText = "نام جدول";
            tableNameColumn.IsAutoGenerated = true;
            tableNameColumn.Name = "TABLE_NAME";
            tableNameColumn.Width = 226;
            progressColumn.AllowGroup = false;
            progressColumn.AllowSort = false;
            progressColumn.EnableExpressionEditor = false;
            progressColumn.HeaderText = "پیشرفت";
            progressColumn.Name = "progressColumn";
            progressColumn.Width = 265;
            tableIdColumn.DataType = typeof(int);
            tableIdColumn.EnableExpressionEditor = false;
            tableIdColumn.FieldName = "TABLE_ID";
            tableIdColumn.HeaderText = "TABLE_ID";
            tableIdColumn.IsAutoGenerated = true;
            tableIdColumn.IsVisible = false;
            tableIdColumn.Name = "TABLE_ID";
            tableIdColumn.VisibleInColumnChooser = false;
            dirtyRowsSourceColumn.DataType = typeof(int);
            dirtyRowsSourceColumn.EnableExpressionEditor = false;
            dirtyRowsSourceColumn.FieldName = "NUMBER_OF_DIRTY_ROWS_SOURCE";
            dirtyRowsSourceColumn.HeaderText = "تعداد ستون\u200Cهای ناهماهنگ";
            dirtyRowsSourceColumn.IsAutoGenerated = true;
            dirtyRowsSourceColumn.IsVisible = false;
            dirtyRowsSourceColumn.Name = "NUMBER_OF_DIRTY_ROWS_SOURCE";
            dirtyRowsSourceColumn.VisibleInColumnChooser = false;
            dirtyRowsDestinationColumn.DataType = typeof(int);
            dirtyRowsDestinationColumn.EnableExpressionEditor = false;
            dirtyRowsDestinationColumn.FieldName = "NUMBER_OF_DIRTY_ROWS_DESTINATION";
            dirtyRowsDestinationColumn.HeaderText = "تعداد ستون\u200Cهای ناهماهنگ";
            dirtyRowsDestinationColumn.IsAutoGenerated = true;
            dirtyRowsDestinationColumn.IsVisible = false;
            dirtyRowsDestinationColumn.Name = "NUMBER_OF_DIRTY_ROWS_DESTINATION";
            dirtyRowsDestinationColumn.VisibleInColumnChooser = false;
            dirtyRowsColumn.DataType = typeof(int);
            dirtyRowsColumn.EnableExpressionEditor = false;
            dirtyRowsColumn.FieldName = "NUMBER_OF_DIRTY_ROWS";
            dirtyRowsColumn.HeaderText = "تعداد سطرهای ناهماهنگ";
            dirtyRowsColumn.IsAutoGenerated = true;
            dirtyRowsColumn.IsVisible = false;
            dirtyRowsColumn.Name = "NUMBER_OF_DIRTY_ROWS";
            dirtyRowsColumn.ReadOnly = true;
            dirtyRowsColumn.Width = 130;
            syncedRowsColumn.DataType = typeof(int);
            syncedRowsColumn.EnableExpressionEditor = false;
            syncedRowsColumn.FieldName = "NUMBER_OF_SYNCED_ROWS";
            syncedRowsColumn.HeaderText = "تعداد سطرهای هماهنگ\u200Cشده";
            syncedRowsColumn.IsAutoGenerated = true;
            syncedRowsColumn.IsVisible = false;
            syncedRowsColumn.Name = "NUMBER_OF_SYNCED_ROWS";
            syncedRowsColumn.Width = 148;
            localListColumn.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.syncIDCorrelationClass>);
            localListColumn.EnableExpressionEditor = false;
            localListColumn.FieldName = "SICC_LOCAL_LIST";
            localListColumn.HeaderText = "SICC_LOCAL_LIST";
            localListColumn.IsAutoGenerated = true;
            localListColumn.IsVisible = false;
            localListColumn.Name = "SICC_LOCAL_LIST";
            netListColumn.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.syncIDCorrelationClass>);
            netListColumn.EnableExpressionEditor = false;
            netListColumn.FieldName = "SICC_NET_LIST";
            netListColumn.HeaderText = "SICC_NET_LIST";
            netListColumn.IsAutoGenerated = true;
            netListColumn.IsVisible = false;
            netListColumn.Name = "SICC_NET_LIST";
            progressNumberColumn.EnableExpressionEditor = false;
            progressNumberColumn.FieldName = "PROGRESS_NUMBER";
            progressNumberColumn.HeaderText = "پیشرفت مقداری";
            progressNumberColumn.Name = "PROGRESS_NUMBER";
            progressNumberColumn.Width = 153;
            isLocalColumn.EnableExpressionEditor = false;
            isLocalColumn.FieldName = "IS_LOCAL";
            isLocalColumn.HeaderText = "محلی؟";
            isLocalColumn.IsAutoGenerated = true;
            isLocalColumn.IsVisible = false;
            isLocalColumn.MinWidth = 20;
            isLocalColumn.Name = "IS_LOCAL";
            this.MasterTemplate.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            tableNameColumn,
            progressColumn,
            tableIdColumn,
            dirtyRowsSourceColumn,
            dirtyRowsDestinationColumn,
            dirtyRowsColumn,
            syncedRowsColumn,
            localListColumn,
            netListColumn,
            progressNumberColumn,
            isLocalColumn});
            this.MasterTemplate.MasterTemplate.DataSource = this.syncingClassBindingSource;
            this.MasterTemplate.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.MasterTemplate.Name = "MasterTemplate";
            this.MasterTemplate.ReadOnly = true;
            this.MasterTemplate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MasterTemplate.ShowGroupPanel = false;
            this.MasterTemplate.Size = new System.Drawing.Size(681, 349);
            this.MasterTemplate.TabIndex = 1;
            this.MasterTemplate.Text = "radGridView1";
            this.MasterTemplate.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            // 
            // syncingClassBindingSource
            // 
            this.syncingClassBindingSource.DataSource = typeof(mChapyar.database_classes.syncingClass);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(545, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "تاریخ آخرین هماهنگ\u200Cسازی:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txtItemDescription);
            this.panel1.Controls.Add(this.lblFileDownload);
            this.panel1.Controls.Add(this.lblLastSyncDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 420);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(681, 80);
            this.panel1.TabIndex = 3;
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtItemDescription.ALLOW_NEGATIVE = false;
            this.txtItemDescription.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtItemDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemDescription.Location = new System.Drawing.Point(3, 30);
            this.txtItemDescription.MaxScaleDigits = 4;
            this.txtItemDescription.MONEY = false;
            this.txtItemDescription.Multiline = true;
            this.txtItemDescription.Name = "txtItemDescription";
            this.txtItemDescription.NUMERIC = false;
            this.txtItemDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtItemDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtItemDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtItemDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtItemDescription.Size = new System.Drawing.Size(672, 47);
            this.txtItemDescription.TabIndex = 4;
            // 
            // lblFileDownload
            // 
            this.lblFileDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFileDownload.ForeColor = System.Drawing.Color.Blue;
            this.lblFileDownload.Location = new System.Drawing.Point(3, 3);
            this.lblFileDownload.Name = "lblFileDownload";
            this.lblFileDownload.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFileDownload.Size = new System.Drawing.Size(302, 24);
            this.lblFileDownload.TabIndex = 3;
            this.lblFileDownload.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLastSyncDate
            // 
            this.lblLastSyncDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLastSyncDate.ForeColor = System.Drawing.Color.Red;
            this.lblLastSyncDate.Location = new System.Drawing.Point(311, 4);
            this.lblLastSyncDate.Name = "lblLastSyncDate";
            this.lblLastSyncDate.Size = new System.Drawing.Size(228, 23);
            this.lblLastSyncDate.TabIndex = 3;
            this.lblLastSyncDate.Text = "[نامعین]";
            this.lblLastSyncDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // syncTimer
            // 
            this.syncTimer.Interval = 900000;
            this.syncTimer.Tick += new System.EventHandler(this.syncTimer_Tick);
            // 
            // syncWorker
            // 
            this.syncWorker.WorkerReportsProgress = true;
            this.syncWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.syncWorker_DoWork);
            this.syncWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.syncWorker_ProgressChanged);
            this.syncWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.syncWorker_RunWorkerCompleted);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // delaySyncTimer
            // 
            this.delaySyncTimer.Interval = 30000;
            this.delaySyncTimer.Tick += new System.EventHandler(this.delaySyncTimer_Tick);
            // 
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(3, 39);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(684, 23);
            this.lblError.TabIndex = 3;
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 503);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.MasterTemplate);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.radCommandBar1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSync";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "هماهنگ\u200Cسازی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSync_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSync_FormClosed);
            this.Load += new System.EventHandler(this.frmSync_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSync_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar1)).EndInit();
            this.radCommandBar1.ResumeLayout(false);
            this.radCommandBar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterTemplate.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syncingClassBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telerik.WinControls.UI.RadCommandBar radCommandBar1;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement1;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement1;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private Telerik.WinControls.UI.RadCommandBar radCommandBar2;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement2;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement2;
        private Telerik.WinControls.UI.CommandBarButton btnConfig;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblLastSyncDate;
        private Telerik.WinControls.UI.CommandBarButton btnSyncNow;
        private System.Windows.Forms.Timer syncTimer;
        private System.Windows.Forms.BindingSource syncingClassBindingSource;
        private System.ComponentModel.BackgroundWorker syncWorker;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer delaySyncTimer;
        private System.Windows.Forms.Label lblFileDownload;
        private farsiTextBox.farsiTextBox txtItemDescription;
        private System.Windows.Forms.Label lblError;
        private Telerik.WinControls.UI.CommandBarButton btnStartStop;
    }
}
