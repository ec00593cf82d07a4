using System.Windows.Forms;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard TableLayoutPanel
    /// </summary>
    public class MyTableLayoutPanel : TableLayoutPanel
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MyTableLayoutPanel()
        {
            RightToLeft = RightToLeft.Yes;
            // Double buffering keeps the many nested panels of a form from flickering on resize.
            DoubleBuffered = true;
        }
    }
}
