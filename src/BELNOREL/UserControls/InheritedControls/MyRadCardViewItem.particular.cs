using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard CardViewItem
    /// </summary>
    public class MyCardViewItem : CardViewItem
    {
        /// <summary>
        /// set the overried method
        /// </summary>
        protected override void CreateChildElements()
        {
            // BorderWidth is set only after the base has built its child elements. Every derived
            // item, including CheckBoxCardViewItem, gets this width.
            base.CreateChildElements();
            BorderWidth = 10;
        }
    }
}
