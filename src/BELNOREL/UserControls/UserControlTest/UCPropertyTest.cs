/*
 * When Load is clicked, loads a property class record by the number typed in the ID box and shows
 * it in the embedded property control.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
namespace BELNOREL.UserControls.UserControlTest
{
    public partial class UCPropertyTest : UserControl
    {
        public UCPropertyTest()
        {
            InitializeComponent();
        }

        private void btnLoadProperty_Click(object sender, EventArgs e)
        {
            objectPropertyClass _propertyClass = new objectPropertyClass();
            // The decimal is cast to int, dropping any fraction.
            _propertyClass.select((int)txtPropertyID.decimal_number, false);
            this.ucProperty1.FillControlByProperty(_propertyClass, 1, true);
        }
    }
}
