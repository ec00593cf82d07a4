namespace mChapyar
{
    partial class frmCheckPreRequests_copy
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
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblProgressNumber = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.enterTimer = new System.Windows.Forms.Timer(this.components);
            this.bgwWorker = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            // lblVersion
            // 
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
            this.lblProgress.BackColor = System.Drawing.Color.White;
            this.lblProgress.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblProgress.Location = new System.Drawing.Point(382, 158);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblProgress.Size = new System.Drawing.Size(210, 142);
            this.lblProgress.TabIndex = 1;
            this.lblProgress.Text = "در حال انجام عملیات";
            // 
            // enterTimer
            // 
            this.enterTimer.Enabled = true;
            this.enterTimer.Interval = 1000;
            this.enterTimer.Tick += new System.EventHandler(this.enterTimer_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(592, 377);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmCheckPreRequests_copy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 385);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCheckPreRequists";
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
    }
}
