/*
 * Defines an empty form with a 284 by 261 client area and no controls, set up by a designer-style
 * InitializeComponent.
 */
using System.Drawing;
using System.Windows.Forms;

namespace smsManager
{
    public class frmTemp : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmTemp()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so only the base dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemp));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "frmTemp";
            this.Text = "frmTemp";
            this.ResumeLayout(false);
        }
    }
}
