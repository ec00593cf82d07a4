/*
 * Designer that lets the GridView of a ucDGVOrderItemsClass be selected and edited on the design
 * surface as a child named "Employees".
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using mChapyar.user_control.DerivedControl;

namespace mChapyar.user_control.Designer
{
    class ucItemCheckListDesigner : ControlDesigner
    {
        public override void Initialize(IComponent comp)
        {
            base.Initialize(comp);
            ucDGVOrderItemsClass myControl = (ucDGVOrderItemsClass)comp;
            this.EnableDesignMode(myControl.GridView, "Employees");
        }
    }
}
