/*
 * Hosts the item-title box, category and group filters, and the goods drop-down that
 * InitializeComponent lays out.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;

/*
 * انتخاب کالا
 */

namespace mChapyar.user_control
{
    public partial class ucFrmOrder_OrderItem_KalaChoosing : UserControl
    {
        public ucFrmOrder_OrderItem_KalaChoosing()
        {
            InitializeComponent();
        }
    }
}
