namespace mChapyar
{
    partial class frmCheckPreRequists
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblServerName = new System.Windows.Forms.Label();
            this.lblDBName = new System.Windows.Forms.Label();
            this.lblX86OrX64 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblProgressNumber = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.enterTimer = new System.Windows.Forms.Timer(this.components);
            this.bgwWorker = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblServerName);
            this.panel1.Controls.Add(this.lblDBName);
            this.panel1.Controls.Add(this.lblX86OrX64);
            this.panel1.Controls.Add(this.lblVersion);
            this.panel1.Controls.Add(this.lblProgressNumber);
            this.panel1.Controls.Add(this.lblProgress);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(600, 385);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lblServerName
            // 
            this.lblServerName.AutoSize = true;
            this.lblServerName.BackColor = System.Drawing.Color.White;
            this.lblServerName.Location = new System.Drawing.Point(11, 25);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(111, 17);
            this.lblServerName.TabIndex = 1;
            this.lblServerName.Text = ".\\CHAPYARMSQL";
            // 
            // lblDBName
            // 
            this.lblDBName.AutoSize = true;
            this.lblDBName.BackColor = System.Drawing.Color.White;
            this.lblDBName.Location = new System.Drawing.Point(11, 42);
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.Size = new System.Drawing.Size(60, 17);
            this.lblDBName.TabIndex = 1;
            this.lblDBName.Text = "Chapyar";
            // 
            // lblX86OrX64
            // 
            this.lblX86OrX64.AutoSize = true;
            this.lblX86OrX64.BackColor = System.Drawing.Color.White;
            this.lblX86OrX64.Location = new System.Drawing.Point(11, 8);
            this.lblX86OrX64.Name = "lblX86OrX64";
            this.lblX86OrX64.Size = new System.Drawing.Size(79, 17);
            this.lblX86OrX64.TabIndex = 1;
            this.lblX86OrX64.Text = "x86 Or x64";
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersion.BackColor = System.Drawing.Color.FromArgb(182, 99, 95);
            this.lblVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Location = new System.Drawing.Point(478, 322);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblVersion.Size = new System.Drawing.Size(95, 24);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "4.5.00 beta8";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProgressNumber
            // 
            this.lblProgressNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgressNumber.BackColor = System.Drawing.Color.White;
            this.lblProgressNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblProgressNumber.Location = new System.Drawing.Point(382, 300);
            this.lblProgressNumber.Name = "lblProgressNumber";
            this.lblProgressNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblProgressNumber.Size = new System.Drawing.Size(210, 22);
            this.lblProgressNumber.TabIndex = 1;
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgress.BackColor = System.Drawing.Color.White;
            this.lblProgress.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblProgress.Location = new System.Drawing.Point(382, 143);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblProgress.Size = new System.Drawing.Size(210, 157);
            this.lblProgress.TabIndex = 1;
            this.lblProgress.Text = "در حال انجام عملیات";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::mChapyar.Properties.Resources.chapyarIntro88_96;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(592, 377);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // enterTimer
            // 
            this.enterTimer.Enabled = true;
            this.enterTimer.Interval = 1000;
            this.enterTimer.Tick += new System.EventHandler(this.enterTimer_Tick);
            // 
            // frmCheckPreRequists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 385);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCheckPreRequists";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowItemToolTips = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بررسی نیازمندی‌های اولیه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCheckPreRequists_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCheckPreRequists_FormClosed);
            this.Load += new System.EventHandler(this.frmCheckPreRequists_Load);
            this.Shown += new System.EventHandler(this.frmCheckPreRequists_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer enterTimer;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label lblVersion;
        private System.ComponentModel.BackgroundWorker bgwWorker;
        private System.Windows.Forms.Label lblProgressNumber;
        private System.Windows.Forms.Label lblX86OrX64;
        private System.Windows.Forms.Label lblDBName;
        private System.Windows.Forms.Label lblServerName;
    }
}
