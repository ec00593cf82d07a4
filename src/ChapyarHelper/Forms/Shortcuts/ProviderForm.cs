/*
 * Telerik form that builds an SProvider bound to itself and exposes it, so loaded shortcuts can
 * run this form's public methods.
 */
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Drawing;
using System.ComponentModel;

namespace ChapyarHelper.Forms.Shortcuts
{
    public class ProviderForm : RadForm
    {
        public SProvider sProvider;
        public ProviderForm()
        {
            sProvider = new SProvider(this);
        }
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ProviderForm
            // 
            this.ClientSize = new System.Drawing.Size(292, 270);
            this.Name = "ProviderForm";
            this.RootElement.ApplyShapeToControl = true;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
