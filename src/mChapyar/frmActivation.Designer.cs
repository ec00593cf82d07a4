namespace mChapyar
{
    partial class frmActivation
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
            this.SuspendLayout();
            // 
            // frmActivation
            // 
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "frmActivation";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بررسی اشتراک";
            this.Load += new System.EventHandler(this.frmActivation_Load);
            this.ResumeLayout(false);
        }
    }
}
