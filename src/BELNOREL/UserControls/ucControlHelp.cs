/*
 * A 16 by 16 help icon with a balloon tooltip: setting HelpString stores the text and attaches it
 * to the icon, so hovering the icon shows it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    public partial class ucControlHelp : UserControl
    {
        public ucControlHelp()
        {
            InitializeComponent();
        }

        string _helpString = "";
        public string HelpString 
        { 
            get { return _helpString; }
            set {
                _helpString = value;
                this.toolTip1.SetToolTip(this.pictureBox1, value);
            }
        }
        /// <summary>
        /// Hidden from the designer's property grid; gives callers the tooltip itself so its
        /// settings can be changed.
        /// </summary>
        [Browsable(false)]
        public ToolTip ControlToolTip
        {
            get
            {
                return toolTip1;
            }
        }
    }
}
