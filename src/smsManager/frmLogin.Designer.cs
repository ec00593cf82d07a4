namespace smsManager
{
    partial class frmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.contentTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.loginTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblGSMAlert = new System.Windows.Forms.Label();
            this.credentialTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUser = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnLoginJustSMS = new Telerik.WinControls.UI.RadButton();
            this.chxAutomaticLogin = new Telerik.WinControls.UI.RadCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPass = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.footerTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnDBConfig = new Telerik.WinControls.UI.RadButton();
            this.lblx86x64 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.aSecondTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.mainTableLayoutPanel.SuspendLayout();
            this.contentTableLayoutPanel.SuspendLayout();
            this.loginTableLayoutPanel.SuspendLayout();
            this.credentialTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoginJustSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAutomaticLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.footerTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDBConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mainTableLayoutPanel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(500, 215);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 1;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.contentTableLayoutPanel, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.footerTableLayoutPanel, 0, 2);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(8, 20);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 3;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(484, 189);
            this.mainTableLayoutPanel.TabIndex = 0;
            // 
            // contentTableLayoutPanel
            // 
            this.contentTableLayoutPanel.ColumnCount = 2;
            this.contentTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contentTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.contentTableLayoutPanel.Controls.Add(this.loginTableLayoutPanel, 0, 0);
            this.contentTableLayoutPanel.Controls.Add(this.pictureBox1, 1, 0);
            this.contentTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.contentTableLayoutPanel.Name = "contentTableLayoutPanel";
            this.contentTableLayoutPanel.RowCount = 1;
            this.contentTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contentTableLayoutPanel.Size = new System.Drawing.Size(478, 150);
            this.contentTableLayoutPanel.TabIndex = 0;
            // 
            // loginTableLayoutPanel
            // 
            this.loginTableLayoutPanel.ColumnCount = 1;
            this.loginTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loginTableLayoutPanel.Controls.Add(this.lblGSMAlert, 0, 0);
            this.loginTableLayoutPanel.Controls.Add(this.credentialTableLayoutPanel, 0, 1);
            this.loginTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loginTableLayoutPanel.Location = new System.Drawing.Point(187, 3);
            this.loginTableLayoutPanel.Name = "loginTableLayoutPanel";
            this.loginTableLayoutPanel.RowCount = 4;
            this.loginTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.loginTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.loginTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.loginTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.loginTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.loginTableLayoutPanel.Size = new System.Drawing.Size(288, 144);
            this.loginTableLayoutPanel.TabIndex = 0;
            // 
            // lblGSMAlert
            // 
            this.lblGSMAlert.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGSMAlert.AutoSize = true;
            this.lblGSMAlert.ForeColor = System.Drawing.Color.Red;
            this.lblGSMAlert.Location = new System.Drawing.Point(55, 0);
            this.lblGSMAlert.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblGSMAlert.Name = "lblGSMAlert";
            this.lblGSMAlert.Size = new System.Drawing.Size(179, 13);
            this.lblGSMAlert.TabIndex = 8;
            this.lblGSMAlert.Text = "ارسال از طریق GSM انجام خواهد شد.";
            this.lblGSMAlert.Visible = false;
            // 
            // credentialTableLayoutPanel
            // 
            this.credentialTableLayoutPanel.AutoSize = true;
            this.credentialTableLayoutPanel.ColumnCount = 2;
            this.credentialTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.credentialTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.credentialTableLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.credentialTableLayoutPanel.Controls.Add(this.txtUser, 1, 0);
            this.credentialTableLayoutPanel.Controls.Add(this.btnLoginJustSMS, 1, 3);
            this.credentialTableLayoutPanel.Controls.Add(this.chxAutomaticLogin, 1, 2);
            this.credentialTableLayoutPanel.Controls.Add(this.label2, 0, 1);
            this.credentialTableLayoutPanel.Controls.Add(this.txtPass, 1, 1);
            this.credentialTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.credentialTableLayoutPanel.Location = new System.Drawing.Point(3, 19);
            this.credentialTableLayoutPanel.Name = "credentialTableLayoutPanel";
            this.credentialTableLayoutPanel.RowCount = 4;
            this.credentialTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.credentialTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.credentialTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.credentialTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.credentialTableLayoutPanel.Size = new System.Drawing.Size(282, 97);
            this.credentialTableLayoutPanel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(222, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "نام کاربری:";
            // 
            // txtUser
            // 
            this.txtUser.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtUser.ALLOW_NEGATIVE = false;
            this.txtUser.AllowedCharacter = "";
            this.txtUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUser.ErrorMessage = null;
            this.txtUser.IsRequired = false;
            this.txtUser.Location = new System.Drawing.Point(3, 3);
            this.txtUser.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtUser.MaxScaleDigits = 4;
            this.txtUser.MONEY = false;
            this.txtUser.Name = "txtUser";
            this.txtUser.NUMERIC = false;
            this.txtUser.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtUser.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtUser.SELECT_ALL_ON_FOCUS = true;
            this.txtUser.Size = new System.Drawing.Size(216, 20);
            this.txtUser.TabIndex = 0;
            // 
            // btnLoginJustSMS
            // 
            this.btnLoginJustSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoginJustSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoginJustSMS.Image = global::smsManager.Properties.Resources.send51;
            this.btnLoginJustSMS.Location = new System.Drawing.Point(3, 73);
            this.btnLoginJustSMS.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnLoginJustSMS.Name = "btnLoginJustSMS";
            this.btnLoginJustSMS.Size = new System.Drawing.Size(216, 24);
            this.btnLoginJustSMS.TabIndex = 3;
            this.btnLoginJustSMS.Text = "ورود به سامانه";
            this.btnLoginJustSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // chxAutomaticLogin
            // 
            this.chxAutomaticLogin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxAutomaticLogin.AutoSize = false;
            this.chxAutomaticLogin.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAutomaticLogin.Location = new System.Drawing.Point(19, 50);
            this.chxAutomaticLogin.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.chxAutomaticLogin.Name = "chxAutomaticLogin";
            this.chxAutomaticLogin.Size = new System.Drawing.Size(200, 17);
            this.chxAutomaticLogin.TabIndex = 2;
            this.chxAutomaticLogin.Text = "از این کامپیوتر مطمئنم (ورود اتوماتیک)";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(222, 32);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 7, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "رمز عبور:";
            // 
            // txtPass
            // 
            this.txtPass.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPass.ALLOW_NEGATIVE = false;
            this.txtPass.AllowedCharacter = "";
            this.txtPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPass.ErrorMessage = null;
            this.txtPass.IsRequired = false;
            this.txtPass.Location = new System.Drawing.Point(3, 27);
            this.txtPass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.txtPass.MaxScaleDigits = 4;
            this.txtPass.MONEY = false;
            this.txtPass.Name = "txtPass";
            this.txtPass.NUMERIC = false;
            this.txtPass.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPass.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPass.PasswordChar = '*';
            this.txtPass.SELECT_ALL_ON_FOCUS = true;
            this.txtPass.Size = new System.Drawing.Size(216, 20);
            this.txtPass.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::smsManager.Properties.Resources.smsmanager;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(169, 144);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // footerTableLayoutPanel
            // 
            this.footerTableLayoutPanel.AutoSize = true;
            this.footerTableLayoutPanel.ColumnCount = 4;
            this.footerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.footerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.footerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.footerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.footerTableLayoutPanel.Controls.Add(this.btnDBConfig, 0, 0);
            this.footerTableLayoutPanel.Controls.Add(this.lblx86x64, 2, 0);
            this.footerTableLayoutPanel.Controls.Add(this.lblVersion, 3, 0);
            this.footerTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerTableLayoutPanel.Location = new System.Drawing.Point(3, 162);
            this.footerTableLayoutPanel.Name = "footerTableLayoutPanel";
            this.footerTableLayoutPanel.RowCount = 1;
            this.footerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.footerTableLayoutPanel.Size = new System.Drawing.Size(478, 24);
            this.footerTableLayoutPanel.TabIndex = 1;
            // 
            // btnDBConfig
            // 
            this.btnDBConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDBConfig.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDBConfig.Image = global::smsManager.Properties.Resources.database11;
            this.btnDBConfig.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDBConfig.Location = new System.Drawing.Point(445, 0);
            this.btnDBConfig.Margin = new System.Windows.Forms.Padding(0);
            this.btnDBConfig.Name = "btnDBConfig";
            this.btnDBConfig.Size = new System.Drawing.Size(33, 24);
            this.btnDBConfig.TabIndex = 4;
            this.btnDBConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // lblx86x64
            // 
            this.lblx86x64.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblx86x64.AutoSize = true;
            this.lblx86x64.Location = new System.Drawing.Point(50, 5);
            this.lblx86x64.Margin = new System.Windows.Forms.Padding(0);
            this.lblx86x64.Name = "lblx86x64";
            this.lblx86x64.Size = new System.Drawing.Size(69, 13);
            this.lblx86x64.TabIndex = 10;
            this.lblx86x64.Text = "[x86 Or x64]";
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(0, 5);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(50, 13);
            this.lblVersion.TabIndex = 9;
            this.lblVersion.Text = "[Version]";
            // 
            // aSecondTimer
            // 
            this.aSecondTimer.Interval = 1000;
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnLoginJustSMS;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 215);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLogin";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ورود به سامانه پیامک";
            this.ThemeName = "ControlDefault";
            this.groupBox1.ResumeLayout(false);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.contentTableLayoutPanel.ResumeLayout(false);
            this.loginTableLayoutPanel.ResumeLayout(false);
            this.loginTableLayoutPanel.PerformLayout();
            this.credentialTableLayoutPanel.ResumeLayout(false);
            this.credentialTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoginJustSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAutomaticLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.footerTableLayoutPanel.ResumeLayout(false);
            this.footerTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDBConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel contentTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel loginTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel credentialTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel footerTableLayoutPanel;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPass;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtUser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadCheckBox chxAutomaticLogin;
        private System.Windows.Forms.Timer aSecondTimer;
        private System.Windows.Forms.Label lblGSMAlert;
        private Telerik.WinControls.UI.RadButton btnLoginJustSMS;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblx86x64;
        private Telerik.WinControls.UI.RadButton btnDBConfig;
    }
}
