/*
 * Wraps a read-only, multi-select, right-to-left grid whose order-item columns are set up in the
 * designer; callers work on that grid directly through GridView.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using mChapyar.database_classes;

namespace mChapyar.user_control
{
    public partial class ucDGVOrderItemsClass : UserControl
    {
        private BindingList<orderItemsClass> oicList = new BindingList<orderItemsClass>();

        public ucDGVOrderItemsClass()
        {
            InitializeComponent();
        }


        private void ucItemCheckList_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// دسترسی به آبجکت گرید
        /// </summary>
        public Telerik.WinControls.UI.RadGridView GridView
        {
            // Returns the live grid created by the designer, so caller changes show on screen.
            get { return radGridView1; }
        }
    }
}
