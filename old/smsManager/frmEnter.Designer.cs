namespace smsManager {
    partial class frmEnter {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnter));
            this.trayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiUpdateStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.niMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.automaticUpdater1 = new wyDay.Controls.AutomaticUpdater();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnFrmSMSManager = new Telerik.WinControls.UI.RadButton();
            this.btnFrmSync = new Telerik.WinControls.UI.RadButton();
            this.btnOpenSMSManager = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpenSyncPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpenTelegramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReportingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiProgramVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClosesmsManager = new System.Windows.Forms.ToolStripMenuItem();
            this.trayContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.automaticUpdater1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFrmSMSManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFrmSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // trayContextMenu
            // 
            this.trayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenSMSManager,
            this.btnOpenSyncPanel,
            this.btnOpenTelegramToolStripMenuItem,
            this.btnReportingToolStripMenuItem,
            this.btnUpgrade,
            this.toolStripSeparator2,
            this.tsmiProgramVersion,
            this.tsmiUpdateStatus,
            this.toolStripSeparator1,
            this.btnClosesmsManager});
            this.trayContextMenu.Name = "contextMenuStrip1";
            this.trayContextMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trayContextMenu.Size = new System.Drawing.Size(246, 192);
            this.trayContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.trayContextMenu_Opening);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(242, 6);
            // 
            // tsmiUpdateStatus
            // 
            this.tsmiUpdateStatus.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsmiUpdateStatus.Name = "tsmiUpdateStatus";
            this.tsmiUpdateStatus.Size = new System.Drawing.Size(245, 22);
            this.tsmiUpdateStatus.Click += new System.EventHandler(this.tsmiUpdateStatus_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(242, 6);
            // 
            // niMain
            // 
            this.niMain.ContextMenuStrip = this.trayContextMenu;
            this.niMain.Icon = ((System.Drawing.Icon)(resources.GetObject("niMain.Icon")));
            this.niMain.Text = "سامانه پشت زمینه چاپیار";
            this.niMain.Visible = true;
            this.niMain.DoubleClick += new System.EventHandler(this.niMain_DoubleClick);
            // 
            // automaticUpdater1
            // 
            this.automaticUpdater1.Animate = false;
            this.automaticUpdater1.ContainerForm = this;
            this.automaticUpdater1.Location = new System.Drawing.Point(286, 173);
            this.automaticUpdater1.Name = "automaticUpdater1";
            this.automaticUpdater1.Size = new System.Drawing.Size(120, 16);
            this.automaticUpdater1.TabIndex = 2;
            this.automaticUpdater1.wyUpdateCommandline = null;
            this.automaticUpdater1.BeforeChecking += new wyDay.Controls.BeforeHandler(this.automaticUpdater1_BeforeChecking);
            this.automaticUpdater1.BeforeDownloading += new wyDay.Controls.BeforeHandler(this.automaticUpdater1_BeforeDownloading);
            this.automaticUpdater1.Cancelled += new System.EventHandler(this.automaticUpdater1_Cancelled);
            this.automaticUpdater1.CheckingFailed += new wyDay.Controls.FailHandler(this.automaticUpdater1_CheckingFailed);
            this.automaticUpdater1.DownloadingOrExtractingFailed += new wyDay.Controls.FailHandler(this.automaticUpdater1_DownloadingOrExtractingFailed);
            this.automaticUpdater1.ProgressChanged += new wyDay.Controls.UpdateProgressChanged(this.automaticUpdater1_ProgressChanged);
            this.automaticUpdater1.ReadyToBeInstalled += new System.EventHandler(this.automaticUpdater1_ReadyToBeInstalled);
            this.automaticUpdater1.UpdateFailed += new wyDay.Controls.FailHandler(this.automaticUpdater1_UpdateFailed);
            this.automaticUpdater1.UpToDate += new wyDay.Controls.SuccessHandler(this.automaticUpdater1_UpToDate);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnFrmSMSManager
            // 
            this.btnFrmSMSManager.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnFrmSMSManager.Image = global::smsManager.Properties.Resources.sms1;
            this.btnFrmSMSManager.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrmSMSManager.Location = new System.Drawing.Point(12, 12);
            this.btnFrmSMSManager.Name = "btnFrmSMSManager";
            this.btnFrmSMSManager.Size = new System.Drawing.Size(194, 155);
            this.btnFrmSMSManager.TabIndex = 1;
            this.btnFrmSMSManager.Text = "مدیریت ارسال و دریافت پیامک";
            this.btnFrmSMSManager.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmSMSManager.Click += new System.EventHandler(this.btnFrmSMSManager_Click);
            // 
            // btnFrmSync
            // 
            this.btnFrmSync.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnFrmSync.Image = global::smsManager.Properties.Resources.refresh_32x32_1;
            this.btnFrmSync.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrmSync.Location = new System.Drawing.Point(212, 12);
            this.btnFrmSync.Name = "btnFrmSync";
            this.btnFrmSync.Size = new System.Drawing.Size(194, 155);
            this.btnFrmSync.TabIndex = 1;
            this.btnFrmSync.Text = "سامانه هماهنگ‌سازی";
            this.btnFrmSync.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmSync.Click += new System.EventHandler(this.btnFrmSync_Click);
            // 
            // btnOpenSMSManager
            // 
            this.btnOpenSMSManager.Image = global::smsManager.Properties.Resources.send5;
            this.btnOpenSMSManager.Name = "btnOpenSMSManager";
            this.btnOpenSMSManager.Size = new System.Drawing.Size(245, 22);
            this.btnOpenSMSManager.Text = "باز کردن سامانه پیامک";
            this.btnOpenSMSManager.Click += new System.EventHandler(this.btnOpenSMSManager_Click);
            // 
            // btnOpenSyncPanel
            // 
            this.btnOpenSyncPanel.Image = global::smsManager.Properties.Resources.refresh6;
            this.btnOpenSyncPanel.Name = "btnOpenSyncPanel";
            this.btnOpenSyncPanel.Size = new System.Drawing.Size(245, 22);
            this.btnOpenSyncPanel.Text = "باز کردن سامانه هماهنگ‌سازی";
            this.btnOpenSyncPanel.Visible = false;
            this.btnOpenSyncPanel.Click += new System.EventHandler(this.btnOpenSyncPanel_Click);
            // 
            // btnOpenTelegramToolStripMenuItem
            // 
            this.btnOpenTelegramToolStripMenuItem.Image = global::smsManager.Properties.Resources.telegram_16x16_1;
            this.btnOpenTelegramToolStripMenuItem.Name = "btnOpenTelegramToolStripMenuItem";
            this.btnOpenTelegramToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.btnOpenTelegramToolStripMenuItem.Text = "بازکردن سامانه تلگرام";
            this.btnOpenTelegramToolStripMenuItem.Click += new System.EventHandler(this.btnOpenTelegramToolStripMenuItem_Click);
            // 
            // btnReportingToolStripMenuItem
            // 
            this.btnReportingToolStripMenuItem.Image = global::smsManager.Properties.Resources.copy1;
            this.btnReportingToolStripMenuItem.Name = "btnReportingToolStripMenuItem";
            this.btnReportingToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.btnReportingToolStripMenuItem.Text = "باز کردن سامانه گزارشات";
            this.btnReportingToolStripMenuItem.Click += new System.EventHandler(this.btnReportingToolStripMenuItem_Click);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Image = global::smsManager.Properties.Resources.up1;
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(245, 22);
            this.btnUpgrade.Text = "ارتقا نرم‌افزار";
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // tsmiProgramVersion
            // 
            this.tsmiProgramVersion.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsmiProgramVersion.Image = global::smsManager.Properties.Resources.info2;
            this.tsmiProgramVersion.Name = "tsmiProgramVersion";
            this.tsmiProgramVersion.Size = new System.Drawing.Size(245, 22);
            this.tsmiProgramVersion.Text = "نسخه نرم افزار";
            this.tsmiProgramVersion.Click += new System.EventHandler(this.tsmiProgramVersion_Click);
            // 
            // btnClosesmsManager
            // 
            this.btnClosesmsManager.Image = global::smsManager.Properties.Resources.delete;
            this.btnClosesmsManager.Name = "btnClosesmsManager";
            this.btnClosesmsManager.Size = new System.Drawing.Size(245, 22);
            this.btnClosesmsManager.Text = "بستن کامل سامانه پشت‌زمینه چاپیار";
            this.btnClosesmsManager.Click += new System.EventHandler(this.btnClosesmsManager_Click);
            // 
            // frmEnter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 197);
            this.Controls.Add(this.automaticUpdater1);
            this.Controls.Add(this.btnFrmSMSManager);
            this.Controls.Add(this.btnFrmSync);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnter";
            this.Opacity = 0D;
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "مدیریت پشت زمینه";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.frmEnter_Load);
            this.trayContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.automaticUpdater1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFrmSMSManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFrmSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
