namespace BELNOREL.ChapyarForms
{
    partial class frmUpgradeChapyar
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
            progressBar = new Telerik.WinControls.UI.RadProgressBar();
            btnSubmit = new Telerik.WinControls.UI.RadButton();
            lblInfo = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)progressBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSubmit).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // progressBar
            // 
            progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            progressBar.Location = new System.Drawing.Point(0, 38);
            progressBar.Name = "progressBar";
            progressBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            progressBar.Size = new System.Drawing.Size(457, 29);
            progressBar.TabIndex = 0;
            progressBar.Text = "0 %";
            // 
            // btnSubmit
            // 
            btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnSubmit.Image = Properties.Resources.ok;
            btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnSubmit.Location = new System.Drawing.Point(348, 4);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new System.Drawing.Size(106, 24);
            btnSubmit.TabIndex = 0;
            btnSubmit.Text = "شروع عملیات";
            btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSubmit.Click += btnSubmit_Click;
            // 
            // lblInfo
            // 
            lblInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            lblInfo.Location = new System.Drawing.Point(0, 0);
            lblInfo.Name = "lblInfo";
            lblInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblInfo.Size = new System.Drawing.Size(457, 38);
            lblInfo.TabIndex = 1;
            lblInfo.Text = "برای شروع عملیات ارتقا نرم‌افزار بر روی دکمه «شروع عملیات» کلیک کنید";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnSubmit);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 67);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(457, 33);
            panel1.TabIndex = 2;
            // 
            // frmUpgradeChapyar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(457, 100);
            Controls.Add(progressBar);
            Controls.Add(lblInfo);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("Tahoma", 8.25F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmUpgradeChapyar";
            RootElement.ApplyShapeToControl = true;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ارتقا نرم‌افزار";
            ThemeName = "ControlDefault";
            Load += frmUpgradeChapyar_Load;
            KeyDown += frmUpgradeChapyar_KeyDown;

            ((System.ComponentModel.ISupportInitialize)progressBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSubmit).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadProgressBar progressBar;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Panel panel1;
    }
}
