/*
 * Wraps a Telerik grid and a binding source, fills the dataset's VahedPricing table for a price
 * group, and appends rows for a given vahed ID, after which the grid is told its data changed.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using BELNOREL.ChapyarBT;
using Telerik.WinControls;
using mChapyar.database_classes;
using mChapyar.utils_class;

namespace mChapyar.user_control
{
    public partial class ucDGVVahedPricing : UserControl
    {
        public ucDGVVahedPricing()
        {
            InitializeComponent();
        }

        public RadGridView GridView
        {
            get { return dgvData; }
        }

        public BindingSource DataSource
        {
            get { return vahedPricingBindingSource; }
        }

        public void LoadDataSet(int _priceGroupID)
        {
            // The third argument is true only when the ID is -1, so -1 is the one value that sets
            // that flag.
            this.vahedPricingTableAdapter.FillByPriceGroupID(this.orderDataSet.VahedPricing, _priceGroupID, _priceGroupID == -1);
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
        }

        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
        }
        
        /// <summary>
        /// Any failure is logged and then rethrown, so callers still see the exception.
        /// </summary>
        public void AddRow(int vahedID)
        {
            try
            {
                VahedPricingClass vahedPricing = new VahedPricingClass();
                vahedPricing.VAHED_ID = vahedID;

                orderDataSet.VahedPricingRow item = this.orderDataSet.VahedPricing.NewVahedPricingRow();
                vahedPricing.init(vahedPricing, item);
                this.orderDataSet.VahedPricing.Rows.Add(item);
                this.ForceUpdate();

            }
            catch (Exception error)
            {
                errorHandler.writeError(classEnum.ucDGVVahedPricing, subErrors.AddRow, error, false);
                // A bare throw keeps the original stack trace.
                throw;
            }

        }

        public void ForceUpdate() {
            // Makes the grid's table element redraw from the changed data.
            GridView.TableElement.Update(GridUINotifyAction.DataChanged);
        }
    }
}
