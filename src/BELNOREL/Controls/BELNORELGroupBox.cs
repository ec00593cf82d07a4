/*
 * A bordered, right-to-left user control with a docked caption strip on top; the
 * ParentControlDesigner attribute lets controls be dropped into it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BELNOREL.Controls
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public partial class BELNORELGroupBox : UserControl
    {
        public BELNORELGroupBox()
        {
            InitializeComponent();
        }
    }
}
