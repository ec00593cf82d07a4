using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    /// <summary>
    /// جزئیات افزوده خصوصیات: a dialog that hosts a property pricing control for a while. The
    /// control is taken out again before the dialog is disposed, so the caller keeps it.
    /// </summary>
    public class frmObjectPropertyDetail : Form
    {
        public frmObjectPropertyDetail()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            RightToLeftLayout = true;
        }

        public void AddControl(Control control)
        {
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
        }

        public void ClearControl()
        {
            Controls.Clear();
        }
    }
}
