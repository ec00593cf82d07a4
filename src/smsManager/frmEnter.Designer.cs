namespace smsManager
{
    partial class frmEnter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnter));
            this.trayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnOpenSMSManager = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpenTelegramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnReportingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiProgramVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClosesmsManager = new System.Windows.Forms.ToolStripMenuItem();
            this.niMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnFrmSMSManager = new Telerik.WinControls.UI.RadButton();
            this.btnOpenTaxCollector = new System.Windows.Forms.ToolStripMenuItem();
            this.trayContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFrmSMSManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // trayContextMenu
            // 
            this.trayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenSMSManager,
            this.btnOpenTelegramToolStripMenuItem,
            this.btnReportingToolStripMenuItem,
            this.btnOpenTaxCollector,
            this.btnUpgrade,
            this.toolStripSeparator2,
            this.tsmiProgramVersion,
            this.toolStripSeparator1,
            this.btnClosesmsManager});
            this.trayContextMenu.Name = "contextMenuStrip1";
            this.trayContextMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trayContextMenu.Size = new System.Drawing.Size(246, 192);
            // 
            // btnOpenSMSManager
            // 
            this.btnOpenSMSManager.Image = global::smsManager.Properties.Resources.send5;
            this.btnOpenSMSManager.Name = "btnOpenSMSManager";
            this.btnOpenSMSManager.Size = new System.Drawing.Size(245, 22);
            this.btnOpenSMSManager.Text = "باز کردن سامانه پیامک";
            this.btnOpenSMSManager.Click += new System.EventHandler(this.btnOpenSMSManager_Click);
            // 
            // btnOpenTelegramToolStripMenuItem
            // 
            this.btnOpenTelegramToolStripMenuItem.Image = global::smsManager.Properties.Resources.telegram_16x16_1;
            this.btnOpenTelegramToolStripMenuItem.Name = "btnOpenTelegramToolStripMenuItem";
            this.btnOpenTelegramToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.btnOpenTelegramToolStripMenuItem.Text = "بازکردن سامانه شبکه‌های اجتماعی";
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(242, 6);
            // 
            // tsmiProgramVersion
            // 
            this.tsmiProgramVersion.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsmiProgramVersion.Image = global::smsManager.Properties.Resources.info2;
            this.tsmiProgramVersion.Name = "tsmiProgramVersion";
            this.tsmiProgramVersion.Size = new System.Drawing.Size(245, 22);
            this.tsmiProgramVersion.Text = "نسخه نرم افزار";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(242, 6);
            // 
            // btnClosesmsManager
            // 
            this.btnClosesmsManager.Image = global::smsManager.Properties.Resources.delete;
            this.btnClosesmsManager.Name = "btnClosesmsManager";
            this.btnClosesmsManager.Size = new System.Drawing.Size(245, 22);
            this.btnClosesmsManager.Text = "بستن کامل سامانه پشت‌زمینه چاپیار";
            this.btnClosesmsManager.Click += new System.EventHandler(this.btnClosesmsManager_Click);
            // 
            // niMain
            // 
            this.niMain.ContextMenuStrip = this.trayContextMenu;
            this.niMain.Icon = ((System.Drawing.Icon)(resources.GetObject("niMain.Icon")));
            this.niMain.Text = "سامانه پشت زمینه چاپیار";
            this.niMain.Visible = true;
            this.niMain.DoubleClick += new System.EventHandler(this.niMain_DoubleClick);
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
            // btnOpenTaxCollector
            // 
            this.btnOpenTaxCollector.Image = global::smsManager.Properties.Resources.tax_logo_16;
            this.btnOpenTaxCollector.Name = "btnOpenTaxCollector";
            this.btnOpenTaxCollector.Size = new System.Drawing.Size(245, 22);
            this.btnOpenTaxCollector.Text = "باز کردن سامانه مودیان";
            this.btnOpenTaxCollector.Click += new System.EventHandler(this.BtnOpenTaxCollector_Click);
            // 
            // frmEnter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(218, 197);
            this.Controls.Add(this.btnFrmSMSManager);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnter";
            this.Opacity = 0D;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "مدیریت پشت زمینه";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.frmEnter_Load);
            this.trayContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnFrmSMSManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip trayContextMenu;
        private System.Windows.Forms.ToolStripMenuItem btnOpenSMSManager;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnClosesmsManager;
        private System.Windows.Forms.NotifyIcon niMain;
        private System.Windows.Forms.ToolStripMenuItem btnUpgrade;
        private Telerik.WinControls.UI.RadButton btnFrmSMSManager;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem btnOpenTelegramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiProgramVersion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnReportingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnOpenTaxCollector;
    }
}
