using System.Windows.Forms;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard GroupBox
    /// </summary>
    public class MyGroupBox : GroupBox
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MyGroupBox()
        {
            RightToLeft = RightToLeft.Yes;
        }
    }
}
