using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    public static class UserControlExtension
    {
        /// <summary>
        /// Shows the control alone in a modal dialog with the given title; Escape closes it. The
        /// control outlives the dialog and can be shown again.
        /// </summary>
        public static void PopupControl(this Control control, string title)
        {
            using (frmObjectPropertyDetail frm = new frmObjectPropertyDetail())
            {
                frm.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
                frm.RightToLeft = RightToLeft.Yes;
                frm.Text = title;
                frm.AddControl(control);
                frm.ShowInTaskbar = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.KeyPreview = true;
                frm.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) frm.Close(); };
                frm.ShowDialog();
                frm.ClearControl();
            }
        }
    }
}
