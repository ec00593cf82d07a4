namespace ChapyarAdmin.Forms
{
    partial class frmCopyLastVersion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblSource = new System.Windows.Forms.Label();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.lblDestination = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSource
            // 
            this.lblSource.Location = new System.Drawing.Point(380, 15);
            this.lblSource.Size = new System.Drawing.Size(100, 20);
            this.lblSource.Text = "پوشه نسخه‌ها";
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(12, 12);
            this.txtSource.Size = new System.Drawing.Size(360, 20);
            this.txtSource.Name = "txtSource";
            // 
            // lblDestination
            // 
            this.lblDestination.Location = new System.Drawing.Point(380, 45);
            this.lblDestination.Size = new System.Drawing.Size(100, 20);
            this.lblDestination.Text = "مقصد";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(12, 42);
            this.txtDestination.Size = new System.Drawing.Size(360, 20);
            this.txtDestination.Name = "txtDestination";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(380, 75);
            this.lblVersion.Size = new System.Drawing.Size(100, 20);
            this.lblVersion.Text = "نسخه";
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(12, 72);
            this.txtVersion.Size = new System.Drawing.Size(360, 20);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(12, 102);
            this.btnCopy.Size = new System.Drawing.Size(120, 26);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Text = "کپی آخرین نسخه";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // frmCopyLastVersion
            // 
            this.ClientSize = new System.Drawing.Size(490, 140);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.btnCopy);
            this.Name = "frmCopyLastVersion";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "کپی آخرین نسخه";
            this.Load += new System.EventHandler(this.frmCopyLastVersion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label lblSource;
        internal System.Windows.Forms.TextBox txtSource;
        internal System.Windows.Forms.Label lblDestination;
        internal System.Windows.Forms.TextBox txtDestination;
        internal System.Windows.Forms.Label lblVersion;
        internal System.Windows.Forms.TextBox txtVersion;
        internal System.Windows.Forms.Button btnCopy;
    }
}
