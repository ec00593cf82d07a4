namespace mChapyar
{
    partial class frmSyncInfo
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
            this.gpxMain = new System.Windows.Forms.GroupBox();
            this.btnSyncCompany = new Telerik.WinControls.UI.RadButton();
            this.btnSyncAllAccountCompany = new Telerik.WinControls.UI.RadButton();
            this.btnSyncAllAccount = new Telerik.WinControls.UI.RadButton();
            this.btnSyncPerson = new Telerik.WinControls.UI.RadButton();
            this.radProgressBar3 = new Telerik.WinControls.UI.RadProgressBar();
            this.radProgressBar4 = new Telerik.WinControls.UI.RadProgressBar();
            this.radProgressBar2 = new Telerik.WinControls.UI.RadProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.radProgressBar1 = new Telerik.WinControls.UI.RadProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.syncPerson = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.syncAllAccountPerson = new System.ComponentModel.BackgroundWorker();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.syncCompanies = new System.ComponentModel.BackgroundWorker();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.syncAllAccountCompany = new System.ComponentModel.BackgroundWorker();
            this.gpxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSyncCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSyncAllAccountCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSyncAllAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSyncPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gpxMain
            // 
            this.gpxMain.Controls.Add(this.btnSyncCompany);
            this.gpxMain.Controls.Add(this.btnSyncAllAccountCompany);
            this.gpxMain.Controls.Add(this.btnSyncAllAccount);
            this.gpxMain.Controls.Add(this.btnSyncPerson);
            this.gpxMain.Controls.Add(this.radProgressBar3);
            this.gpxMain.Controls.Add(this.radProgressBar4);
            this.gpxMain.Controls.Add(this.radProgressBar2);
            this.gpxMain.Controls.Add(this.label3);
            this.gpxMain.Controls.Add(this.label4);
            this.gpxMain.Controls.Add(this.radProgressBar1);
            this.gpxMain.Controls.Add(this.label2);
            this.gpxMain.Controls.Add(this.label1);
            this.gpxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxMain.Location = new System.Drawing.Point(0, 0);
            this.gpxMain.Name = "gpxMain";
            this.gpxMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxMain.Size = new System.Drawing.Size(453, 143);
            this.gpxMain.TabIndex = 0;
            this.gpxMain.TabStop = false;
            // 
            // btnSyncCompany
            // 
            this.btnSyncCompany.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSyncCompany.Image = global::mChapyar.Properties.Resources.refresh3;
            this.btnSyncCompany.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSyncCompany.Location = new System.Drawing.Point(6, 80);
            this.btnSyncCompany.Name = "btnSyncCompany";
            this.btnSyncCompany.Size = new System.Drawing.Size(29, 24);
            this.btnSyncCompany.TabIndex = 0;
            this.btnSyncCompany.Click += new System.EventHandler(this.btnSyncCompany_Click);
            // 
            // btnSyncAllAccountCompany
            // 
            this.btnSyncAllAccountCompany.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSyncAllAccountCompany.Image = global::mChapyar.Properties.Resources.refresh3;
            this.btnSyncAllAccountCompany.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSyncAllAccountCompany.Location = new System.Drawing.Point(6, 110);
            this.btnSyncAllAccountCompany.Name = "btnSyncAllAccountCompany";
            this.btnSyncAllAccountCompany.Size = new System.Drawing.Size(29, 24);
            this.btnSyncAllAccountCompany.TabIndex = 0;
            this.btnSyncAllAccountCompany.Click += new System.EventHandler(this.btnSyncAllAccountCompany_Click);
            // 
            // btnSyncAllAccount
            // 
            this.btnSyncAllAccount.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSyncAllAccount.Image = global::mChapyar.Properties.Resources.refresh3;
            this.btnSyncAllAccount.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSyncAllAccount.Location = new System.Drawing.Point(6, 50);
            this.btnSyncAllAccount.Name = "btnSyncAllAccount";
            this.btnSyncAllAccount.Size = new System.Drawing.Size(29, 24);
            this.btnSyncAllAccount.TabIndex = 0;
            this.btnSyncAllAccount.Click += new System.EventHandler(this.btnSyncAllAccount_Click);
            // 
            // btnSyncPerson
            // 
            this.btnSyncPerson.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSyncPerson.Image = global::mChapyar.Properties.Resources.refresh3;
            this.btnSyncPerson.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSyncPerson.Location = new System.Drawing.Point(6, 20);
            this.btnSyncPerson.Name = "btnSyncPerson";
            this.btnSyncPerson.Size = new System.Drawing.Size(29, 24);
            this.btnSyncPerson.TabIndex = 0;
            this.btnSyncPerson.Click += new System.EventHandler(this.btnSyncPerson_Click);
            // 
            // radProgressBar3
            // 
            this.radProgressBar3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radProgressBar3.Location = new System.Drawing.Point(41, 80);
            this.radProgressBar3.Name = "radProgressBar3";
            this.radProgressBar3.Size = new System.Drawing.Size(258, 24);
            this.radProgressBar3.TabIndex = 1;
            // 
            // radProgressBar4
            // 
            this.radProgressBar4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radProgressBar4.Location = new System.Drawing.Point(41, 110);
            this.radProgressBar4.Name = "radProgressBar4";
            this.radProgressBar4.Size = new System.Drawing.Size(258, 24);
            this.radProgressBar4.TabIndex = 1;
            // 
            // radProgressBar2
            // 
            this.radProgressBar2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radProgressBar2.Location = new System.Drawing.Point(41, 50);
            this.radProgressBar2.Name = "radProgressBar2";
            this.radProgressBar2.Size = new System.Drawing.Size(258, 24);
            this.radProgressBar2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(305, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "سازمان‌ها:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(305, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "صورت‌حساب کلی سازمانی:";
            // 
            // radProgressBar1
            // 
            this.radProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radProgressBar1.Location = new System.Drawing.Point(41, 20);
            this.radProgressBar1.Name = "radProgressBar1";
            this.radProgressBar1.Size = new System.Drawing.Size(258, 24);
            this.radProgressBar1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(305, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "صورت‌حساب کلی افراد:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(305, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "افراد:";
            // 
            // syncPerson
            // 
            this.syncPerson.DoWork += new System.ComponentModel.DoWorkEventHandler(this.syncPerson_DoWork);
            this.syncPerson.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.syncPerson_ProgressChanged);
            this.syncPerson.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.syncPerson_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // syncAllAccountPerson
            // 
            this.syncAllAccountPerson.WorkerReportsProgress = true;
            this.syncAllAccountPerson.DoWork += new System.ComponentModel.DoWorkEventHandler(this.syncAllAccountPerson_DoWork);
            this.syncAllAccountPerson.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.syncAllAccountPerson_ProgressChanged);
            this.syncAllAccountPerson.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.syncAllAccountPerson_RunWorkerCompleted);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1400;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // syncCompanies
            // 
            this.syncCompanies.WorkerReportsProgress = true;
            this.syncCompanies.DoWork += new System.ComponentModel.DoWorkEventHandler(this.syncCompanies_DoWork);
            this.syncCompanies.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.syncCompanies_ProgressChanged);
            this.syncCompanies.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.syncCompanies_RunWorkerCompleted);
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 900000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // syncAllAccountCompany
            // 
            this.syncAllAccountCompany.WorkerReportsProgress = true;
            this.syncAllAccountCompany.DoWork += new System.ComponentModel.DoWorkEventHandler(this.syncAllAccountCompany_DoWork);
            this.syncAllAccountCompany.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.syncAllAccountCompany_ProgressChanged);
            this.syncAllAccountCompany.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.syncAllAccountCompany_RunWorkerCompleted);
            // 
            // frmSyncInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 143);
            this.Controls.Add(this.gpxMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSyncInfo";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "همزمانی اطلاعات";
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSyncInfo_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSyncInfo_FormClosed);
            this.Load += new System.EventHandler(this.frmSyncInfo_Load);
            this.gpxMain.ResumeLayout(false);
            this.gpxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSyncCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSyncAllAccountCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSyncAllAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSyncPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpxMain;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadProgressBar radProgressBar1;
        private System.ComponentModel.BackgroundWorker syncPerson;
        private System.Windows.Forms.Timer timer1;
        private Telerik.WinControls.UI.RadProgressBar radProgressBar2;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker syncAllAccountPerson;
        private System.Windows.Forms.Timer timer2;
        private Telerik.WinControls.UI.RadButton btnSyncAllAccount;
        private Telerik.WinControls.UI.RadButton btnSyncPerson;
        private Telerik.WinControls.UI.RadButton btnSyncCompany;
        private Telerik.WinControls.UI.RadProgressBar radProgressBar3;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.BackgroundWorker syncCompanies;
        private System.Windows.Forms.Timer timer3;
        private Telerik.WinControls.UI.RadButton btnSyncAllAccountCompany;
        private Telerik.WinControls.UI.RadProgressBar radProgressBar4;
        private System.Windows.Forms.Label label4;
        private System.ComponentModel.BackgroundWorker syncAllAccountCompany;
    }
}
