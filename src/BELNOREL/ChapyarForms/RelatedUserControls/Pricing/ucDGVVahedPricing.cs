/*
 * Provides a grid of per-unit pricing rows for a price group, built on a Telerik RadGridView bound
 * through a BindingSource to the VahedPricing table of a typed dataset. LoadDataSet fills that
 * table from the table adapter. AddRow appends a new row for a given unit ID, then refreshes the
 * grid. The grid and binding source are exposed so the host form can work with them directly.
 */
using System;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    public partial class ucDGVVahedPricing : UserControl
    {
        public ucDGVVahedPricing()
        {
            InitializeComponent();
        }

        public Telerik.WinControls.UI.RadGridView GridView
        {
            get { return this.dgvData; }
        }

        public BindingSource DataSource
        {
            get { return this.vahedPricingBindingSource; }
        }

        public void LoadDataSet(int _priceGroupID)
        {
            // The third argument is true only when _priceGroupID is -1, so -1 is passed to the
            // fill query as a distinct case; any other ID passes false.
            this.vahedPricingTableAdapter.FillByPriceGroupID(this.orderDataSet.VahedPricing, _priceGroupID, _priceGroupID == -1);
        }

        private void dgvData_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            
        }

        private void dgvData_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            

        }

        public void AddRow(int vahedID)
        {
            try
            {
                BELNOREL.ChapyarBT.BUS.VahedPricingClass vahedPricing = new global::BELNOREL.ChapyarBT.BUS.VahedPricingClass();
                vahedPricing.VAHED_ID = vahedID;

                BELNOREL.ChapyarBT.orderDataSet.VahedPricingRow row = this.orderDataSet.VahedPricing.NewVahedPricingRow();

                // init receives both the object carrying VAHED_ID and the new row, and the row
                // joins the table only after this call.
                vahedPricing.init(vahedPricing, row);


                this.orderDataSet.VahedPricing.Rows.Add(row);

                ForceUpdate();
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.ucDGVVahedPricing, BELNOREL.ExceptionHandling.subErrors.AddRow, ex);
                // A bare throw keeps the original stack trace after logging, so callers still see
                // the failure.
                throw;
            }
        }


        public void ForceUpdate()
        {
            // Notifying the table element with CurrentRowChanged makes the grid update its display
            // after the row is added.
            this.dgvData.TableElement.Update(Telerik.WinControls.UI.GridUINotifyAction.CurrentRowChanged);
        }
    }
}
