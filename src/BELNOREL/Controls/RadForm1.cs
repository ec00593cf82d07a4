/*
 * An empty Telerik RadForm whose constructor only runs the designer setup.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.Controls
{
    public partial class RadForm1 : RadForm
    {
        public RadForm1()
        {
            InitializeComponent();
        }
    }
}
