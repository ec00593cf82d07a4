using System.Windows.Forms;

namespace smsManager
{
    public partial class frmTemp : Form
    {
        /// <summary>
        /// An empty window with only the designer setup.
        /// </summary>
        public frmTemp()
        {
            InitializeComponent();
        }
    }
}
