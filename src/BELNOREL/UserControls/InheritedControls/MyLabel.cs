using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard RadLabel
    /// </summary>
    public class MyLabel : RadLabel
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MyLabel()
        {
            RightToLeft = RightToLeft.Yes;
        }
    }
}
