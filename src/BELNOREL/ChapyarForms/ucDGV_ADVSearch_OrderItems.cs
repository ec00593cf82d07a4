using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using BELNOREL.ChapyarForms.RelatedUserControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Grid of advanced-search order rows with its own data set and table adapter: the caller fills
    /// DataSet.advSearchOrders through TableAdapter, and DGV shows it through DGVBindingSource.
    /// </summary>
    public class ucDGV_ADVSearch_OrderItems : UserControl
    {
        public orderDataSet DataSet { get; } = new orderDataSet();

        public advSearchOrdersTableAdapter TableAdapter { get; } = new advSearchOrdersTableAdapter { ClearBeforeFill = true };

        public BindingSource DGVBindingSource { get; }

        public MyRadGridView DGV { get; }

        public ucDGV_ADVSearch_OrderItems()
        {
            DGVBindingSource = new BindingSource { DataSource = DataSet, DataMember = "advSearchOrders" };
            DGV = new MyRadGridView { Name = "DGV", Dock = DockStyle.Fill, DataSource = DGVBindingSource };
            Controls.Add(DGV);
        }
    }
}
