/*
 * Wraps an order-item data-access object and moves data between database rows and MyOrderItemVO
 * objects, filling, inserting, updating and deleting order items. Each insert, update or delete
 * also passes the item's attached service list to OrderItemServiceVO's BO, keyed by the item id
 * and the orderItem reference type. It also computes an item's square metres, overall price and
 * commission into the value object, then notifies a listener. The generic IBusinessObject members
 * throw NotSupportedException, so callers must use the typed methods.
 */
using WelsaNex.Business.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.DataAccess.Classess;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using ChapyarHelper.IBussinessObject;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.Business.BusinessObject {
    public class MyOrderItemBO : IBusinessObject, IDisposable {
        /// <summary>
        /// Every method shares this one data-access instance, and Dispose releases it.
        /// </summary>
        private MyOrderItemDA DataAccess = new MyOrderItemDA();
        public DataTable SelectByFactorOrder(int _factorID) {
            return DataAccess.SelectByFactorOrder(_factorID);
        }

        /// <summary>
        /// The first matching row fills the given object; if no row matches, the object is reset to
        /// defaults, so a missing id leaves the caller with an initialized object.
        /// </summary>
        public void SelectByID(MyOrderItemVO _orderItemVO, int _id) {
            DataTable dataTable = DataAccess.selectById(_id);
            if (dataTable.Rows.Count > 0) {
                _orderItemVO.InitializeVariables(dataTable.Rows[0], true);
            } else {
                _orderItemVO.InitializeToDefault();
            }
        }

        public DataTable SelectReorderList() {
            return DataAccess.SelectReorderList();
        }

        /// <summary>
        /// The new id is written back into the item before its services are inserted, because the
        /// services are stored against that id. Only the service insert decides the returned value.
        /// </summary>
        public bool InertOrderItem(MyOrderItemVO _orderItemVO) {
            bool result = false;
            _orderItemVO.Id = DataAccess.InsertOrderItem(_orderItemVO.OrderID, _orderItemVO.KalaID, _orderItemVO.Caption, _orderItemVO.Width, _orderItemVO.Height,
                _orderItemVO.MetrajMoraba, _orderItemVO.VahedPrice, _orderItemVO.OverallPrice, _orderItemVO.DiscountPercent, _orderItemVO.DiscountAmount, _orderItemVO.Measurment == (int)MeasurmentEnum.Centimeter,
                _orderItemVO.VisitorID, _orderItemVO.ComissionPercentage, _orderItemVO.OveralComissionPrice, _orderItemVO.Qty, _orderItemVO.OverallServicesPrice, _orderItemVO.RoundToOneMeter, 22, _orderItemVO.ServiceCount);

            using (OrderItemServiceVO orderItemServiceVO = new OrderItemServiceVO()) {
                result = orderItemServiceVO.BO.InsertObjectService(_orderItemVO.OrderItemServices, (int)refTypeEnum.orderItem, _orderItemVO.Id);
            }
            return result;
        }

        /// <summary>
        /// A zero order id rejects the whole batch. Each item is stamped with the order id, and the
        /// loop stops at the first failure, so items inserted before it remain. An empty list
        /// returns true.
        /// </summary>
        public bool InertOrderItem(BindingList<MyOrderItemVO> _orderItemVOs, int _orderId) {
            if (_orderId == 0) {
                return false;
            }
            bool result;

            foreach (var _orderItemVO in _orderItemVOs) {
                _orderItemVO.OrderID = _orderId;
                result = InertOrderItem(_orderItemVO);
                if (result == false) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saved items are rewritten only when IsChange is set; saved but unchanged items are
        /// skipped. Because result is combined with &amp;&amp;, one failure does not stop later
        /// items from being processed.
        /// </summary>
        public bool UpdateOrderItem(BindingList<MyOrderItemVO> _orderItemVOs, int _OrderId) {
            bool result = true;
            foreach (var _orderItemVO in _orderItemVOs) {
                if (_orderItemVO.Id > 0 && _orderItemVO.IsChange) {
                    // Centimetre items send true for the measurement argument; any other
                    // measurement sends false.
                    result = DataAccess.Update(_orderItemVO.Id, _orderItemVO.KalaID, _orderItemVO.Caption, _orderItemVO.Width, _orderItemVO.Height,
                        _orderItemVO.MetrajMoraba, _orderItemVO.VahedPrice, _orderItemVO.OverallPrice, _orderItemVO.DiscountPercent, _orderItemVO.DiscountAmount, _orderItemVO.Measurment == (int)MeasurmentEnum.Centimeter,
                        _orderItemVO.VisitorID, _orderItemVO.ComissionPercentage, _orderItemVO.OveralComissionPrice, _orderItemVO.Qty, _orderItemVO.OverallServicesPrice, _orderItemVO.RoundToOneMeter, _orderItemVO.ServiceCount) && result;

                    using (OrderItemServiceVO orderItemServiceVO = new OrderItemServiceVO()) {
                        orderItemServiceVO.BO.UpdateObjectService(_orderItemVO.OrderItemServices, (int)refTypeEnum.orderItem, _orderItemVO.Id);
                    }
                }
                // Items with no database id are new, so they are inserted under the given order;
                // the returned result is false if any item handled failed.
                if (_orderItemVO.Id <= 0) {
                    _orderItemVO.OrderID = _OrderId;
                    result = InertOrderItem(_orderItemVO) && result;
                }
            }
            return result;
        }

        /// <summary>
        /// Services are deleted before the id check, so an unsaved item still loses its services.
        /// An item with no id only reports true, with no row deleted.
        /// </summary>
        public bool Delete(MyOrderItemVO orderItemVO) {
            using (OrderItemServiceVO orderItemServiceVO = new OrderItemServiceVO()) {
                orderItemServiceVO.BO.Delete(orderItemVO.OrderItemServices);
            }
            if (orderItemVO.Id > 0) {
                return ((orderItemsClass)DataAccess).delete(orderItemVO.Id, false, true);
            } else {
                return true;
            }
        }

        /// <summary>
        /// Overwrites MetrajMoraba from the current width, height and measurement, so it must run
        /// again whenever any of those change.
        /// </summary>
        public void SetMetraj(MyOrderItemVO _orderItemVO) {
            if (_orderItemVO.Measurment == (int)MeasurmentEnum.Centimeter) {
                // Centimetre input is divided by 10000 to give square metres; e.g. 200 x 150
                // gives 3. Any other measurement multiplies width by height directly.
                _orderItemVO.MetrajMoraba = (_orderItemVO.Height * _orderItemVO.Width) / 10000;
            } else {
                _orderItemVO.MetrajMoraba = _orderItemVO.Height * _orderItemVO.Width;
            }
        }

        public void SetOverAllPrice(MyOrderItemVO _orderItemVO) {
            using (configurationClass c = new configurationClass()) {
                using (orderClass order = new orderClass(0)) {
                    
                    // Configuration is loaded here because it is passed into the price calculation
                    // below.
                    c.select(false, false);

                    _orderItemVO.OverallPrice = order.getOverallPrice(_orderItemVO.Id, StuffTypeEnum.cut, _orderItemVO.VahedPrice,
                        _orderItemVO.Measurment == (int)MeasurmentEnum.Centimeter, _orderItemVO.Width, _orderItemVO.Height, _orderItemVO.RoundToOneMeter,
                        100, 0, 0, 0, _orderItemVO.OverallServicesPrice, 0, 0, 0, _orderItemVO.TaxPrice, _orderItemVO.TaxPercent, 0, 0, 0, 0,
                        (decimal)_orderItemVO.ServiceCount, 0, _orderItemVO.DiscountAmount, _orderItemVO.Qty, c, new OrderItemOffsetParameterClass(), null, false, false, "", null);
                }
            }
            if (_orderItemVO.VisitorID > 0) {
                // Commission is a percentage of the new overall price; for example, 2,000,000 at 5
                // percent gives 100,000. Items without a visitor keep their previous commission
                // value.
                _orderItemVO.OveralComissionPrice = _orderItemVO.OverallPrice * _orderItemVO.ComissionPercentage / 100;
            }
            // The callback is optional, so it is checked before it runs, and it fires only after
            // both price and commission are set.
            if (_orderItemVO.OnOverAllPriceChanged != null) {
                _orderItemVO.OnOverAllPriceChanged();
            }
        }

        /// <summary>
        /// Each row becomes a value object built with this business object, and an empty table
        /// gives an empty list.
        /// </summary>
        public List<MyOrderItemVO> GetList(DataTable _dt) {
            List<MyOrderItemVO> orderItemVOs = new List<MyOrderItemVO>();            
            orderItemVOs = (from DataRow dr in _dt.Rows
                                    select new MyOrderItemVO(this, dr)).ToList();
            return orderItemVOs;
        }

        #region IBusinessObject Members

        /// <summary>
        /// The typed methods above replace these generic entry points.
        /// </summary>
        WelsaNex.IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id) {
            throw new NotSupportedException();
        }

        int IBusinessObject.Insert(WelsaNex.IValueObjectNS.IValueObject vo) {
            throw new NotSupportedException();
        }

        bool IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo) {
            throw new NotSupportedException();
        }

        bool IBusinessObject.Delete(WelsaNex.IValueObjectNS.IValueObject vo) {
            throw new NotSupportedException();
        }

        #endregion

        #region IDisposable Members

        public void Dispose() {
            ((IDisposable)this.DataAccess).Dispose();
        }

        #endregion
    }
}
