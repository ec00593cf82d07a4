/*
 * Shows a Telerik form whose constructor only builds its designer layout.
 */
using System.Windows.Forms;

namespace mChapyar
{
    public partial class frmManageKeyWords : Telerik.WinControls.UI.RadForm
    {
        public frmManageKeyWords()
        {
            InitializeComponent();
        }
    }
}
