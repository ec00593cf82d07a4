/*
 * Loads an order item's parent order and the services attached to either that order or the item,
 * then shows one list row per service. The worker's completion callback stores the order in
 * CurrentOrderObject and the list in pendingList, and fills the list view at once only when the
 * control is visible; otherwise needBind stays true and the list waits in pendingList. Bind always
 * rebuilds the rows from pendingList. Selecting a row raises OnItemSelectedChanged with the
 * service and whether it belongs to the whole order.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools.ThreadTools;
using ChapyarHelper.ChapyarSystem.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices
{
    /// <summary>
    /// خدمات ردیف سفارش: the services of an order item and those of its whole order, one row
    /// each. A list loaded while the control is hidden is bound when it is shown.
    /// </summary>
    public class UCOrderItemService : UserControl
    {
        /// <summary>
        /// Column keys added in the constructor are the cell names that Bind writes to.
        /// </summary>
        private readonly RadListView rlvServices = new RadListView { Dock = DockStyle.Fill, ViewType = ListViewType.DetailsView, RightToLeft = RightToLeft.Yes };
        private readonly BackGroundWorkerHelper bgwHelper = new BackGroundWorkerHelper();
        /// <summary>
        /// Null until a load completes; Bind treats null as an empty list.
        /// </summary>
        private List<orderItemServicesClass> pendingList;

        public delegate void ItemSelectedChangedDelegate(orderItemServicesClass data, bool isOveralService);
        public event ItemSelectedChangedDelegate OnItemSelectedChanged;

        public UCOrderItemService()
        {
            rlvServices.Columns.Add("service", "خدمت");
            rlvServices.Columns.Add("qty", "تعداد");
            rlvServices.Columns.Add("vahedPrice", "قیمت واحد");
            rlvServices.Columns.Add("overallPrice", "قیمت کل");
            rlvServices.Columns.Add("description", "توضیحات");
            rlvServices.SelectedItemChanged += RlvServices_SelectedItemChanged;
            Controls.Add(rlvServices);
        }

        public RadListView GetRadListView => rlvServices;

        public orderClass CurrentOrderObject { get; private set; } = new orderClass();

        /// <summary>
        /// True while a loaded list waits for the control to be shown.
        /// </summary>
        public bool needBind { get; private set; }

        /// <summary>
        /// Gives -1 when no row is selected or the row's Value is not a service.
        /// </summary>
        public int SelectedOrderItemService => (rlvServices.SelectedItem?.Value as orderItemServicesClass)?.ID ?? -1;

        /// <summary>
        /// Returns a worker that reads the services of the order item and of its order.
        /// </summary>
        public MyBackgroundWorker FillorderItemServicesAsync(int orderItemID)
        {
            // The worker is only built here; the caller must start it. The first delegate runs in
            // the background, the second on completion.
            return bgwHelper.GetBackGroundWorker(new Func<object>(() =>
            {
                using (orderItemsClass orderItem = new orderItemsClass())
                {
                    // An item that is not found yields orderID -1, which is still passed to
                    // order.select and to the services query.
                    int orderID = orderItem.select(orderItemID, false) ? orderItem.ORDER_ID : -1;
                    orderClass order = new orderClass();
                    order.select(orderID);
                    orderItemServicesClass oisc = new orderItemServicesClass();
                    return Tuple.Create(order, oisc.getList(oisc.selectByOrder_OR_OrderItem(orderID, orderItemID)));
                }
            }), new Action<object, MyBackgroundWorker>((result, worker) =>
            {
                // Skips the update when the control is gone or the result is not the expected
                // tuple, such as null.
                if (IsDisposed || !(result is Tuple<orderClass, List<orderItemServicesClass>> loaded))
                    return;
                CurrentOrderObject = loaded.Item1;
                pendingList = loaded.Item2;
                needBind = !Visible;
                if (!needBind)
                    Bind();
            }));
        }

        private void Bind()
        {
            // Clearing first keeps repeated loads from duplicating rows.
            rlvServices.Items.Clear();
            foreach (orderItemServicesClass service in pendingList ?? new List<orderItemServicesClass>())
            {
                // Value keeps the service object so selection can recover it; Key holds its ID.
                var item = new ListViewDataItem(service.SERVICE_NAME) { Value = service, Key = service.ID };
                rlvServices.Items.Add(item);
                item["service"] = service.SERVICE_NAME;
                item["qty"] = service.QTY;
                item["vahedPrice"] = toolsSpace.tools.numberToMoney(service.VAHED_PRICE, "");
                item["overallPrice"] = toolsSpace.tools.numberToMoney(service.OVERALL_PRICE, "");
                item["description"] = service.DESCRIPTION;
            }
            needBind = false;
        }

        private void RlvServices_SelectedItemChanged(object sender, EventArgs e)
        {
            var service = rlvServices.SelectedItem?.Value as orderItemServicesClass;
            // The flag is true only for a service whose REF_TYPE is order; no selection sends null
            // and false.
            OnItemSelectedChanged?.Invoke(service, service != null && service.REF_TYPE == refTypeEnum.order);
        }
    }
}
