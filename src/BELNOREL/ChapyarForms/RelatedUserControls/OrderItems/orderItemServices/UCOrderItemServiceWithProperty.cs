using BELNOREL.ChapyarBT.BUS;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices
{
    /// <summary>
    /// خدمات ردیف سفارش با خصوصیات: each service of the order item and of its order as a node,
    /// with its property values beneath it.
    /// </summary>
    public class UCOrderItemServiceWithProperty : UserControl
    {
        private readonly TreeView tvServices = new TreeView { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes, RightToLeftLayout = true };

        public UCOrderItemServiceWithProperty()
        {
            Controls.Add(tvServices);
        }

        /// <summary>
        /// The service of the selected node, or of the selected property's service; -1 when none.
        /// </summary>
        public int SelectedOrderItemService
        {
            get
            {
                TreeNode node = tvServices.SelectedNode;
                if (node?.Parent != null)
                    node = node.Parent;
                return node?.Tag is int id ? id : -1;
            }
        }

        public new void Load(int orderID, int orderItemID)
        {
            tvServices.Nodes.Clear();
            orderItemServicesClass oisc = new orderItemServicesClass();
            foreach (orderItemServicesClass service in oisc.getList(oisc.selectByOrder_OR_OrderItem(orderID, orderItemID)))
                tvServices.Nodes.Add(service.ID.ToString(), service.SERVICE_NAME).Tag = service.ID;
            foreach (var property in new tableRefIDPropertyClass().selectPropertyOfOrderItemService(orderID, orderItemID))
            {
                TreeNode[] serviceNodes = tvServices.Nodes.Find(property.Item2.ToString(), false);
                if (serviceNodes.Length > 0)
                    serviceNodes[0].Nodes.Add(property.Item3);
            }
            tvServices.ExpandAll();
        }
    }
}
