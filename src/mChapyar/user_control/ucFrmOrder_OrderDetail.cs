/*
 * Code-behind for the order-detail form section. On load it fills the person table, adds a
 * "contains" filter on searchColumn to the customer combo and sets its value to -1. Each selection
 * change then raises PersonChanged_Event with the chosen id.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace mChapyar.user_control
{
    public partial class ucFrmOrder_OrderDetail : UserControl
    {
        public ucFrmOrder_OrderDetail()
        {
            InitializeComponent();
        }

        private void ucFrmOrder_OrderDetail_Load(object sender, EventArgs e)
        {
            // This fill must run before the filter and selection below, so the combo has rows to
            // work on.
            personTableAdapter1.FillByExtendedRow(this.orderDataSet.person, 0, -1, -1); // جدول افراد -----------
            cmxPerson.EditorControl.MasterTemplate.FilterDescriptors.Add(new Telerik.WinControls.Data.FilterDescriptor { PropertyName = "searchColumn", Operator = Telerik.WinControls.Data.FilterOperator.Contains }); // سرچ در ستون نام ترکیبی
            cmxPerson.EditorControl.AutoSize = false; // سایز کمبوباکس را برنمی دارد
            // -1 is the same value the event sends when SelectedValue is null.
            cmxPerson.SelectedValue = -1;
        }

        [Category("Mine Category")]
        [Description("Whenever person changed, this event is being called.")]
        public event PersonChanged PersonChanged_Event = null;

        private void cmxPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no subscriber this does nothing. A null value becomes -1, and a non-null value
            // is cast to int because ValueMember is the int id column.
            if (PersonChanged_Event != null)
                PersonChanged_Event((int)(cmxPerson.SelectedValue ?? -1));
        }

        public delegate void PersonChanged(int _personID);
        
    }
}
