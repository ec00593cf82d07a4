namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCBackupConfiguration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.tableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lblDefaultBackupPath = new System.Windows.Forms.Label();
            this.txtDefaultBackupPath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnOpenBackupFile = new Telerik.WinControls.UI.RadButton();
            this.lblWarning = new System.Windows.Forms.Label();
            this.lblSqlCmd = new System.Windows.Forms.Label();
            this.txtSQLCMDPath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.grpBackupMode = new System.Windows.Forms.GroupBox();
            this.flowBackupRadios = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbAlwaysBackup = new System.Windows.Forms.RadioButton();
            this.rdbAskForBackup = new System.Windows.Forms.RadioButton();
            this.grpMain.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.tableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenBackupFile)).BeginInit();
            this.grpBackupMode.SuspendLayout();
            this.flowBackupRadios.SuspendLayout();
            this.SuspendLayout();

            // grpMain
            this.grpMain.Controls.Add(this.panelScroll);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Padding = new System.Windows.Forms.Padding(8);
            this.grpMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpMain.Size = new System.Drawing.Size(640, 220);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "پیش\u200Cفرض\u200Cهای قسمت پشتیبان\u200Cگیری";

            // panelScroll
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.tableLayout);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(8, 22);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(624, 190);
            this.panelScroll.TabIndex = 0;

            // tableLayout
            this.tableLayout.AutoSize = true;
            this.tableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayout.ColumnCount = 3;
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 198F));
            this.tableLayout.Controls.Add(this.lblDefaultBackupPath, 0, 0);
            this.tableLayout.Controls.Add(this.txtDefaultBackupPath, 1, 0);
            this.tableLayout.Controls.Add(this.btnOpenBackupFile, 2, 0);
            this.tableLayout.Controls.Add(this.lblWarning, 0, 1);
            this.tableLayout.Controls.Add(this.lblSqlCmd, 0, 2);
            this.tableLayout.Controls.Add(this.txtSQLCMDPath, 1, 2);
            this.tableLayout.Controls.Add(this.grpBackupMode, 0, 3);
            this.tableLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayout.Location = new System.Drawing.Point(0, 0);
            this.tableLayout.Name = "tableLayout";
            this.tableLayout.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayout.RowCount = 4;
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout.Size = new System.Drawing.Size(624, 186);
            this.tableLayout.TabIndex = 0;

            // lblDefaultBackupPath
            this.lblDefaultBackupPath.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDefaultBackupPath.AutoSize = true;
            this.lblDefaultBackupPath.Location = new System.Drawing.Point(472, 8);
            this.lblDefaultBackupPath.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblDefaultBackupPath.Name = "lblDefaultBackupPath";
            this.lblDefaultBackupPath.Size = new System.Drawing.Size(149, 13);
            this.lblDefaultBackupPath.TabIndex = 0;
            this.lblDefaultBackupPath.Text = "مسیر پیش\u200Cفرض پشتیبان\u200Cگیری:";

            // txtDefaultBackupPath
            this.txtDefaultBackupPath.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDefaultBackupPath.ALLOW_NEGATIVE = false;
            this.txtDefaultBackupPath.AllowedCharacter = "";
            this.txtDefaultBackupPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDefaultBackupPath.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtDefaultBackupPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDefaultBackupPath.ErrorMessage = null;
            this.txtDefaultBackupPath.IsRequired = false;
            this.txtDefaultBackupPath.Location = new System.Drawing.Point(192, 3);
            this.txtDefaultBackupPath.MaxScaleDigits = 4;
            this.txtDefaultBackupPath.MONEY = false;
            this.txtDefaultBackupPath.Name = "txtDefaultBackupPath";
            this.txtDefaultBackupPath.NUMERIC = false;
            this.txtDefaultBackupPath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDefaultBackupPath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtDefaultBackupPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDefaultBackupPath.SELECT_ALL_ON_FOCUS = true;
            this.txtDefaultBackupPath.Size = new System.Drawing.Size(274, 21);
            this.txtDefaultBackupPath.TabIndex = 1;

            // btnOpenBackupFile
            this.btnOpenBackupFile.Image = global::BELNOREL.ChapyarForms.Properties.Resources.open7;
            this.btnOpenBackupFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenBackupFile.Location = new System.Drawing.Point(155, 3);
            this.btnOpenBackupFile.Name = "btnOpenBackupFile";
            this.btnOpenBackupFile.Size = new System.Drawing.Size(31, 21);
            this.btnOpenBackupFile.TabIndex = 2;
            this.btnOpenBackupFile.Click += new System.EventHandler(this.btnOpenBackupFile_Click);

            // lblWarning
            this.lblWarning.AutoSize = true;
            this.tableLayout.SetColumnSpan(this.lblWarning, 3);
            this.lblWarning.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(223, 27);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWarning.Size = new System.Drawing.Size(398, 26);
            this.lblWarning.TabIndex = 0;
            this.lblWarning.Text = "* لطفا از درایوی که ویندوز بر روی آن نصب است (مثل درایو C) استفاده نکنید" + "\r\n" + "* مسیر شما نباید دارای فاصله باشد.";

            // lblSqlCmd
            this.lblSqlCmd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSqlCmd.AutoSize = true;
            this.lblSqlCmd.Location = new System.Drawing.Point(472, 61);
            this.lblSqlCmd.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblSqlCmd.Name = "lblSqlCmd";
            this.lblSqlCmd.Size = new System.Drawing.Size(139, 13);
            this.lblSqlCmd.TabIndex = 0;
            this.lblSqlCmd.Text = "مسیر فایل اجرایی SQLCMD:";

            // txtSQLCMDPath
            this.txtSQLCMDPath.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSQLCMDPath.ALLOW_NEGATIVE = false;
            this.txtSQLCMDPath.AllowedCharacter = "";
            this.txtSQLCMDPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSQLCMDPath.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtSQLCMDPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSQLCMDPath.ErrorMessage = null;
            this.txtSQLCMDPath.IsRequired = false;
            this.txtSQLCMDPath.Location = new System.Drawing.Point(192, 56);
            this.txtSQLCMDPath.MaxScaleDigits = 4;
            this.txtSQLCMDPath.MONEY = false;
            this.txtSQLCMDPath.Name = "txtSQLCMDPath";
            this.txtSQLCMDPath.NUMERIC = false;
            this.txtSQLCMDPath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSQLCMDPath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtSQLCMDPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSQLCMDPath.SELECT_ALL_ON_FOCUS = true;
            this.txtSQLCMDPath.Size = new System.Drawing.Size(274, 21);
            this.txtSQLCMDPath.TabIndex = 3;

            // grpBackupMode
            this.tableLayout.SetColumnSpan(this.grpBackupMode, 3);
            this.grpBackupMode.Controls.Add(this.flowBackupRadios);
            this.grpBackupMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBackupMode.Location = new System.Drawing.Point(-6, 83);
            this.grpBackupMode.Name = "grpBackupMode";
            this.grpBackupMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpBackupMode.Size = new System.Drawing.Size(627, 100);
            this.grpBackupMode.TabIndex = 4;
            this.grpBackupMode.TabStop = false;
            this.grpBackupMode.Text = "نحوه پشتیبان\u200Cگیری";

            // flowBackupRadios
            this.flowBackupRadios.AutoSize = true;
            this.flowBackupRadios.Controls.Add(this.rdbAlwaysBackup);
            this.flowBackupRadios.Controls.Add(this.rdbAskForBackup);
            this.flowBackupRadios.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowBackupRadios.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowBackupRadios.Location = new System.Drawing.Point(3, 17);
            this.flowBackupRadios.Name = "flowBackupRadios";
            this.flowBackupRadios.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.flowBackupRadios.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowBackupRadios.Size = new System.Drawing.Size(621, 58);
            this.flowBackupRadios.TabIndex = 0;
            this.flowBackupRadios.WrapContents = false;

            // rdbAlwaysBackup
            this.rdbAlwaysBackup.AutoSize = true;
            this.rdbAlwaysBackup.Location = new System.Drawing.Point(378, 9);
            this.rdbAlwaysBackup.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.rdbAlwaysBackup.Name = "rdbAlwaysBackup";
            this.rdbAlwaysBackup.Size = new System.Drawing.Size(234, 17);
            this.rdbAlwaysBackup.TabIndex = 0;
            this.rdbAlwaysBackup.TabStop = true;
            this.rdbAlwaysBackup.Text = "پشتیبان\u200Cگیری همیشگی هنگام خروج از برنامه";
            this.rdbAlwaysBackup.UseVisualStyleBackColor = true;

            // rdbAskForBackup
            this.rdbAskForBackup.AutoSize = true;
            this.rdbAskForBackup.Location = new System.Drawing.Point(376, 35);
            this.rdbAskForBackup.Name = "rdbAskForBackup";
            this.rdbAskForBackup.Size = new System.Drawing.Size(236, 17);
            this.rdbAskForBackup.TabIndex = 1;
            this.rdbAskForBackup.TabStop = true;
            this.rdbAskForBackup.Text = "سوال برای پشتیبان\u200Cگیری هنگام خروج از برنامه";
            this.rdbAskForBackup.UseVisualStyleBackColor = true;

            // UCBackupConfiguration
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.grpMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCBackupConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(640, 220);
            this.grpMain.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.tableLayout.ResumeLayout(false);
            this.tableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenBackupFile)).EndInit();
            this.grpBackupMode.ResumeLayout(false);
            this.grpBackupMode.PerformLayout();
            this.flowBackupRadios.ResumeLayout(false);
            this.flowBackupRadios.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.TableLayoutPanel tableLayout;
        private System.Windows.Forms.Label lblDefaultBackupPath;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDefaultBackupPath;
        private Telerik.WinControls.UI.RadButton btnOpenBackupFile;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Label lblSqlCmd;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSQLCMDPath;
        private System.Windows.Forms.GroupBox grpBackupMode;
        private System.Windows.Forms.FlowLayoutPanel flowBackupRadios;
        private System.Windows.Forms.RadioButton rdbAlwaysBackup;
        private System.Windows.Forms.RadioButton rdbAskForBackup;
    }
}
