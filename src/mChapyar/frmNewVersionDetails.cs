/*
 * Builds, in code, a right-to-left dialog holding one centered label that fills the form and shows
 * the running program's product version.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar
{
    /// <summary>
    /// ویژگی های جدید نسخه‌ای که اجرا شده است
    /// </summary>
    public class frmNewVersionDetails : RadForm
    {
        public frmNewVersionDetails()
        {
            Name = "frmNewVersionDetails";
            Text = "ویژگی های جدید";
            RightToLeft = RightToLeft.Yes;
            Controls.Add(new Label { Name = "lblVersion", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "نسخه " + Application.ProductVersion });
        }
    }
}
