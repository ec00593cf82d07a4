namespace ChapyarAdmin.Forms
{
    partial class FrmLogViewer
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
            this.lstLines = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstLines
            // 
            this.lstLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLines.HorizontalScrollbar = true;
            this.lstLines.Name = "lstLines";
            // 
            // FrmLogViewer
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.lstLines);
            this.Name = "FrmLogViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmLogViewer_Load);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.ListBox lstLines;
    }
}
