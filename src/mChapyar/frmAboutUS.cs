/*
 * Shows a right-to-left dialog with one centered label giving the application's product name and
 * version.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar
{
    /// <summary>
    /// درباره ما: نام و نسخه برنامه
    /// </summary>
    public class frmAboutUS : RadForm
    {
        public frmAboutUS()
        {
            Name = "frmAboutUS";
            Text = "درباره ما";
            RightToLeft = RightToLeft.Yes;
            // The name and version come from assembly attributes that Application reads at run
            // time.
            Controls.Add(new Label { Name = "lblVersion", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = Application.ProductName + "\r\nنسخه " + Application.ProductVersion });
        }
    }
}
