using mChapyar.database_classes;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar.user_control.QuickRowOrder
{
    /// <summary>
    /// The header of a quick row factor: the person it is made for.
    /// </summary>
    public class ucQuickRowOrder_FactorDetails : UserControl
    {
        private RadLabel lblPerson;
        private BELNOREL.UserControls.ucSelectPerson ucPerson;
        private personClass _selectedPerson;

        public ucQuickRowOrder_FactorDetails()
        {
            this.lblPerson = new RadLabel { Dock = DockStyle.Right, Text = "نام فرد" };
            this.ucPerson = new BELNOREL.UserControls.ucSelectPerson { Dock = DockStyle.Fill, Name = "ucPerson" };
            this.Controls.Add(this.ucPerson);
            this.Controls.Add(this.lblPerson);
            this.Name = "ucQuickRowOrder_FactorDetails";
            this.Size = new System.Drawing.Size(686, 109);
        }

        /// <summary>
        /// The chosen person's id, -1 while none is chosen.
        /// </summary>
        public int SelectedPersonID
        {
            get { return ucPerson.SelectedInt; }
            set { ucPerson.SelectedInt = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public personClass SelectedPerson
        {
            get { return _selectedPerson; }
            set
            {
                _selectedPerson = value;
                if (value != null)
                    SelectedPersonID = value.ID;
            }
        }
    }
}
