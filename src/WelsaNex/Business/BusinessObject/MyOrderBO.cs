/*
 * Manages a sell order (factor) held in a MyOrderVO: it loads, adds and removes the order's items
 * in the bound list, keeps OVERALL_PRICE equal to the sum of the item prices, and saves the header
 * and the items through data-access objects. Every item added through LoadOrderItemBindingList or
 * NewItem gets a handler that recalculates the total and raises the order's OnOverallPriceChanged.
 * InsertFactor and UpdateFactor write the header and always send the sell order type and open
 * status. Items are written separately with the order's ID, so for a new order InsertFactor must
 * run before InsertOrderItem.
 */
using WelsaNex.Business.ValueObject;
using WelsaNex.DataAccess.Classess;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace WelsaNex.Business.BusinessObject
{
    public class MyOrderBO
    {
        /// <summary>
        /// Created with the business object and used for every header read and write in this class.
        /// </summary>
        MyOrderDA DataAcess = new MyOrderDA();


        public void setFactorIDToLast(MyOrderVO _orderVO)
        {
            // The data access looks up the last factor ID among sell orders, and that value is
            // stored on the order as given.
            _orderVO.FACTOR_ID = DataAcess.GetLastFoctoreID((int)BELNOREL.ChapyarBT.BUS.orderTypeEnum.sell);
        }


        /// <summary>
        /// قلم ها را به بایندینگ سورس فاکتور اضافه میکند
        /// </summary>
        /// <param name="_orderVO">اوردر وی او که قلم ها را لود میکند</param>
        public void LoadOrderItemBindingList(MyOrderVO _orderVO)
        {
            using (MyOrderItemVO orderItemVO = new MyOrderItemVO())
            {
                // Item rows are fetched by the order's ID, converted to int. orderItemVO only
                // builds the new item objects and is disposed when the loop ends.
                foreach (DataRow dr in orderItemVO.BO.SelectByFactorOrder(Convert.ToInt32(_orderVO.ID)).Rows)
                {
                    _orderVO.OrderItemBindSrc.Add(orderItemVO.NeworderItemVO(dr));
                    // The item is read back from the list at its last index, so the handler is
                    // attached to the instance the list actually holds.
                    MyOrderItemVO loadedItem = _orderVO.OrderItemBindSrc[_orderVO.OrderItemBindSrc.Count - 1];
                    // The lambda captures _orderVO, so a price change on any loaded item
                    // recomputes that order's total.
                    loadedItem.OnOverAllPriceChanged += () => RecalculateOverallPrice(_orderVO);
                }
            }
        }

        public void RemoveOrderItem(MyOrderVO _orderVO, int _idx)
        {
            // The row is deleted through the item's own BO first. It leaves the list only if that
            // returns true, so a failed delete changes neither the list nor the total.
            if (_orderVO.OrderItemBindSrc[_idx].BO.Delete(_orderVO.OrderItemBindSrc[_idx]))
            {
                _orderVO.OrderItemBindSrc.RemoveAt(_idx);

                // Keeps at least one row in the list: removing the last item adds a new blank item
                // with its price handler.
                if (_orderVO.OrderItemBindSrc.Count == 0)
                    NewItem(_orderVO);

                RecalculateOverallPrice(_orderVO);
            }
        }

        public bool UpdateFactor(MyOrderVO _orderVO)
        {
            int _result = 0;
            // An unchanged order is not written and returns false, the same result as a write that
            // reports 0.
            if (_orderVO.IsChange)
            {
                _result = DataAcess.UpdateFactor(_orderVO.ID,
                _orderVO.FACTOR_ID,
                Convert.ToInt32(BELNOREL.ChapyarBT.BUS.orderTypeEnum.sell),
                _orderVO.ACCEPT_TYPE,
                _orderVO.IS_PISH_FACTOR,
                _orderVO.CAPTION,
                _orderVO.ENTRY_DATE,
                _orderVO.PERSON_ID,
                _orderVO.DESCRIPTION,
                (int)orderStatusEnum.open,
                _orderVO.OVERALL_PRICE,
                _orderVO.EXHIBITIVAE_NAME,
                _orderVO.ORDER_PERSON_TEL,
                _orderVO.VisitorID,
                _orderVO.ComissionPercentage,
                _orderVO.OveralComissionPrice,
                _orderVO.VAT_PERCENT,
                _orderVO.OVERALL_VAT_PRICE,
                _orderVO.AVAREZ_PERCENT,
                _orderVO.OVERALL_AVAREZ_PRICE);
            }
            // Any nonzero result from the data access counts as success.
            return _result != 0;
        }

        public bool UpdateOrderItem(MyOrderVO _orderVO)
        {
            bool updated = false;
            // The item business object is created only for this save and disposed right after it.
            using (MyOrderItemBO orderItemBO = new MyOrderItemBO())
            {
                updated = orderItemBO.UpdateOrderItem(_orderVO.OrderItemBindSrc, _orderVO.ID);
            }
            return updated;
        }

        public bool SelectByID(MyOrderVO _orderVO, int _id)
        {
            DataTable dt = DataAcess.selectById(_id);
            // A null or empty table resets the order to its defaults and returns false. Otherwise
            // the first row is loaded.
            if (dt != null && dt.Rows.Count > 0)
            {
                _orderVO.InitializeVariables(dt.Rows[0], true);
                return true;
            }
            else
            {
                _orderVO.InitDefaults(); //در صورتی که اطلاعات رکورد یافت نشود
                return false;
            }
        }

        public void LoadOrderItems()
        {
        }

        private void RecalculateOverallPrice(MyOrderVO _orderVO)
        {
            // Sums OverallPrice over all items; an empty list gives 0. The callback runs only if
            // something has subscribed.
            _orderVO.OVERALL_PRICE = _orderVO.OrderItemBindSrc.Sum(rec => rec.OverallPrice);
            if (_orderVO.OnOverallPriceChanged != null)
                _orderVO.OnOverallPriceChanged();
        }

        public void NewItem(MyOrderVO _orderVO)
        {
            _orderVO.OrderItemBindSrc.Add(new MyOrderItemVO());
            MyOrderItemVO orderItemVO = _orderVO.OrderItemBindSrc[_orderVO.OrderItemBindSrc.Count - 1];

            // Same handler as for loaded items, so new rows also keep the order total current.
            orderItemVO.OnOverAllPriceChanged += () => RecalculateOverallPrice(_orderVO);
        }

        public bool InsertFactor(MyOrderVO _orderVO)
        {
            _orderVO.ID = DataAcess.InsertFactor(_orderVO.FACTOR_ID,
                               Convert.ToInt32(BELNOREL.ChapyarBT.BUS.orderTypeEnum.sell),
                               _orderVO.ACCEPT_TYPE,
                               _orderVO.IS_PISH_FACTOR,
                               _orderVO.CAPTION,
                               _orderVO.ENTRY_DATE,
                               _orderVO.PERSON_ID,
                               _orderVO.DESCRIPTION,
                               (int)orderStatusEnum.open,
                               _orderVO.OVERALL_PRICE,
                               _orderVO.EXHIBITIVAE_NAME,
                               _orderVO.ORDER_PERSON_TEL,
                               _orderVO.VisitorID,
                               _orderVO.ComissionPercentage,
                               _orderVO.OveralComissionPrice,
                               _orderVO.VAT_PERCENT,
                               _orderVO.OVERALL_VAT_PRICE,
                               _orderVO.AVAREZ_PERCENT,
                               _orderVO.OVERALL_AVAREZ_PRICE);

            // The ID returned by the insert is stored on the order. Only a positive value counts
            // as success.
            return _orderVO.ID > 0;
        }

        public bool InsertOrderItem(MyOrderVO _orderVO)
        {
            using (MyOrderItemBO orderItemBO = new MyOrderItemBO())
            {
               // Items are inserted under the order's current ID, so this call depends on the ID
               // that InsertFactor set.
               return orderItemBO.InertOrderItem(_orderVO.OrderItemBindSrc, _orderVO.ID);
            }
        }

        public void UpdateVisitorComission(MyOrderVO _orderVO)
        {
            // Commission is computed only when a visitor is set (ID > 0); otherwise
            // OveralComissionPrice keeps its old value. Example: 200000 * 5 / 100 = 10000.
            if (_orderVO.VisitorID > 0)
            {
                _orderVO.OveralComissionPrice = _orderVO.OVERALL_PRICE * _orderVO.ComissionPercentage / 100;
            }
        }

        public List<MyOrderVO> GetList(DataTable _dt)
        {
            List<MyOrderVO> list = new List<MyOrderVO>();
            // Each row becomes a MyOrderVO owned by this BO; an empty table gives an empty list.
            list = _dt.Rows.Cast<DataRow>().Select(dr => new MyOrderVO(this, dr)).ToList();
            return list;
        }
    }
}
