using System;
using System.Collections.Generic;
using System.Data;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business.ValueObject;

namespace WelsaNex.Business.BusinessObject
{
    /// <summary>
    /// Business object an order line's service value object carries: it writes the line's services
    /// to orderItemServices under the line, reads them back and prices each against its line. It
    /// holds no connection of its own, so disposing it releases nothing.
    /// </summary>
    public class OrderItemServiceBO : IDisposable
    {
        public void Dispose()
        {
        }

        /// <summary>
        /// False as soon as one service is not written; the ones before it stay.
        /// </summary>
        public bool InsertObjectService(List<OrderItemServiceVO> services, int refType, int refId)
        {
            using (orderItemServicesClass ois = new orderItemServicesClass())
            {
                foreach (OrderItemServiceVO service in services)
                {
                    if (ois.insert(refId, (refTypeEnum)refType, service.RasteID, service.GroupeID, service.ServiceID, service.Qty, service.Description,
                        service.VahedPrice, service.VahedPercent, service.OverallPrice, service.RelatedPartnerID, service.RelatedPartnerID > 0,
                        service.BuyPrice, service.OverallBuyPrice, false, service.ServiceCaption, false, LockQtyToProductEnum.Nolock, 0, 0) < 0)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saved services are overwritten and new ones (no id yet) inserted under the line.
        /// </summary>
        public bool UpdateObjectService(List<OrderItemServiceVO> services, int refType, int refId)
        {
            using (orderItemServicesClass ois = new orderItemServicesClass())
            {
                foreach (OrderItemServiceVO service in services)
                {
                    if (service.Id <= 0)
                    {
                        if (!InsertObjectService(new List<OrderItemServiceVO> { service }, refType, refId))
                            return false;
                    }
                    else if (ois.update(service.Id, refId, (refTypeEnum)refType, service.RasteID, service.GroupeID, service.ServiceID, service.Qty, service.Description,
                        service.VahedPrice, service.VahedPercent, service.OverallPrice, service.RelatedPartnerID, service.RelatedPartnerID > 0,
                        service.BuyPrice, service.OverallBuyPrice, false, service.ServiceCaption, false, LockQtyToProductEnum.Nolock, 0, 0) <= 0)
                        return false;
                }
            }
            return true;
        }

        public void Delete(List<OrderItemServiceVO> services)
        {
            using (orderItemServicesClass ois = new orderItemServicesClass())
            {
                foreach (OrderItemServiceVO service in services)
                {
                    if (service.Id > 0)
                        ois.delete(service.Id);
                }
            }
        }

        /// <summary>
        /// True when the service's row is gone: deleted now, or never saved (no id yet).
        /// </summary>
        public bool Delete(OrderItemServiceVO service)
        {
            if (service.Id <= 0)
                return true;
            using (orderItemServicesClass ois = new orderItemServicesClass())
                return ois.delete(service.Id);
        }

        public DataTable SelectByOrderItem(int orderItemId)
        {
            DataTable table = new DataTable();
            using (orderItemServicesClass ois = new orderItemServicesClass())
            {
                using (var reader = ois.selectRelToOrderItemID(orderItemId, refTypeEnum.orderItem))
                {
                    if (reader != null)
                        table.Load(reader);
                }
                ois.closeConnection();
            }
            return table;
        }

        /// <summary>
        /// Prices the service through the shared order engine against its line's size and quantity,
        /// as the line itself is priced; a service marked IsMultiplyQtyKala counts once per piece of
        /// the line.
        /// </summary>
        public void SetOverAllPrice(OrderItemServiceVO service, MyOrderItemVO orderItem)
        {
            using (configurationClass c = new configurationClass())
            {
                using (orderClass order = new orderClass(0))
                {
                    c.select(false, false);
                    decimal qty = service.IsMultiplyQtyKala ? service.Qty * orderItem.Qty : service.Qty;
                    service.OverallPrice = order.getOverallPrice(service.ServiceID, StuffTypeEnum.Service, service.VahedPrice,
                        orderItem.Measurment == (int)MeasurmentEnum.Centimeter, orderItem.Width, orderItem.Height, orderItem.RoundToOneMeter,
                        100, orderItem.Qty, service.VahedPercent, orderItem.OverallPrice, 0, 0, orderItem.OverallPrice, 0, 0, 0, 0, 0, 0, 0,
                        qty, 0, orderItem.OverallPrice, qty, c, new OrderItemOffsetParameterClass(), null, false, false, "", null);
                }
            }
        }
    }
}
