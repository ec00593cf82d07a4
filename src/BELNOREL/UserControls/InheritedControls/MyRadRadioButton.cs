using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard RadRadioButton
    /// </summary>
    public class MyRadRadioButton : RadRadioButton
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MyRadRadioButton()
        {
            RightToLeft = RightToLeft.Yes;
        }

        /// <summary>
        /// True when the button is on; setting it turns the button on or off.
        /// </summary>
        public bool IsChecked
        {
            get { return ToggleState == ToggleState.On; }
            set { ToggleState = value ? ToggleState.On : ToggleState.Off; }
        }
    }
}
