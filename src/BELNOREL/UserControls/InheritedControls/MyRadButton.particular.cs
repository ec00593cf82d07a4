using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard RadButton
    /// </summary>
    public class MyRadButton : RadButton
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MyRadButton()
        {
            // Font.Size is read before the font is replaced, so only the family changes to Tahoma
            // and the inherited size is kept.
            Font = new System.Drawing.Font("Tahoma", Font.Size);
            RightToLeft = RightToLeft.Yes;

            ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }
}
