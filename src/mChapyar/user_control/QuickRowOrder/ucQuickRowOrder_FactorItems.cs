/*
 * Hosts a ucManageRowKala grid and an OrderItems list, and this code keeps the list apart from the
 * grid.
 */
using mChapyar.database_classes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace mChapyar.user_control.QuickRowOrder
{
    public partial class ucQuickRowOrder_FactorItems : UserControl
    {
        public ucQuickRowOrder_FactorItems()
        {
            InitializeComponent();
        }

        private List<orderItemsClass> _orderItems = new List<orderItemsClass>();
        /// <summary>
        /// Hidden from the Properties window and kept out of designer serialization. The list
        /// starts empty, but the setter accepts null.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public List<orderItemsClass> OrderItems
        {
            get { return _orderItems; }
            set { _orderItems = value; }
        }
    }
}
