using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard RadDropDownButton
    /// </summary>
    public class MyRadDropDownButton : RadDropDownButton
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MyRadDropDownButton()
        {
            Font = new System.Drawing.Font("Tahoma", Font.Size);
            RightToLeft = RightToLeft.Yes;

            ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }
}
