/*
 * Business-layer operations on orders, reached through one lazily created shared instance. Status
 * changes and estelam flags are forwarded to OrderDA, while property lookups and existence checks
 * query the database directly with Dapper over a connection from mainDataBase. Finishable and
 * returnable checks combine order type, pish-factor flag and status, and the returnable check
 * reuses the finishable one. Removal cancels the order and deletes its kala logs, sanad and
 * transactions inside one transaction scope. Price updates first recalculate VAT, avarez and
 * totals in memory, then write four columns back.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace WelsaNex.Business.BusinessObject
{
    public class OrderBusBase : IBusinessObject, IDisposable
    {
        #region Singleton Implementation

        /// <summary>
        /// Created by GetInstance on first use; every caller shares it, together with its da and
        /// _mainDataBase.
        /// </summary>
        static OrderBusBase instance;
        OrderDA da;
        private mainDataBase _mainDataBase;
        private OrderBusBase()
        {
            _mainDataBase = new mainDataBase();
            da = new OrderDA();
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static OrderBusBase GetInstance()
        {
            if (instance == null)
                instance = new OrderBusBase();

            return instance;
        }

        #endregion Singleton Implementation
        /// <summary>
        /// دسترسی به داده های ولتی
        /// </summary>
        public List<OrderVOBase> GetList(DataTable dt)
        {
            // Wraps each row in an OrderVOBase bound to this instance; an empty table gives an
            // empty list.
            var list = new List<OrderVOBase>();
            foreach (DataRow dataRow in dt.Rows)
            {
                OrderVOBase vo = new OrderVOBase(this, dataRow); ;
                list.Add(vo);
            }

            return list;
        }

        #region IBusinessObject Members

        /// <summary>
        /// None of the four IBusinessObject members is supported; each throws
        /// NotSupportedException, so generic code cannot use this class as an entity store.
        /// </summary>
        IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new NotSupportedException();
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        #endregion IBusinessObject Members

        #region Disposable Patterns

        /// <summary>
        /// Disposing through IDisposable, as a using statement does, runs this method rather than
        /// the public Dispose, and it clears da and _mainDataBase on the object that GetInstance
        /// hands out.
        /// </summary>
        void IDisposable.Dispose()
        {
            _mainDataBase = null;
            da = null;
        }

        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Only records that disposal ran; the disposing branch releases nothing, and repeat calls
        /// are ignored through disposedValue.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put clean-up code in Dispose(bool disposing) above.
            Dispose(true);
        }

        #endregion Disposable Patterns

        public Tuple<int, int, int> UpdateStatus(int id, refTypeEnum refType, orderStatusEnum status, int lastFlowID, int lastProcessID, bool updateDependancy, int priority = -1)
        {
            // Casts refType to its int value and adds mainDataBase.GlobalUserID as the acting
            // user; priority defaults to -1. The three-int tuple comes back from OrderDA
            // unchanged.
            return da.UpdateOrderStatus(id, (int)refType, status, lastFlowID, lastProcessID, mainDataBase.GlobalUserID, priority, updateDependancy);
        }

        /// <summary>
        /// processCode is the step set with the status (-1 for none) and LAST_PROCESS_ID the step
        /// the record stood at before; with sendSMS the step's SMS goes to the customer once the
        /// record stands at another step.
        /// </summary>
        public Tuple<int, int, int> UpdateStatus(int id, refTypeEnum refType, orderStatusEnum status, int processCode, bool sendSMS, int LAST_PROCESS_ID)
        {
            // lastFlowID is passed as -1, processCode goes in as the last process ID, and
            // dependants are always updated. The status change runs before any SMS, and the SMS
            // call gets a string from Random.Next(10000, 99999), so a value from 10000 to 99998,
            // with -1 as the last flow ID.
            var result = UpdateStatus(id, refType, status, -1, processCode, true);
            if (sendSMS)
                new smsMessageClass().sendProcessSMS(id, refType, new Random().Next(10000, 99999).ToString(), LAST_PROCESS_EXECUTION_FLOW_ID: -1, LAST_PROCESS_ID: LAST_PROCESS_ID);
            return result;
        }

        public Tuple<int, int, int> UpdateOrderStatusBasedOnOrderItems(int orderID, int userID)
        {
            // Passes the caller's user ID, not the global one used by UpdateStatus.
            return da.UpdateOrderStatusBasedOnOrderItems(orderID, userID);
        }

        public Tuple<int, int> UpdateDefaultPreparingStatus(int kalaID, int refID, refTypeEnum refType, bool updateDependancy)
        {
            // Item1 of the kala's first flow process becomes the flow ID and Item2 the process ID,
            // and the same pair is returned to the caller.
            Tuple<int, int> flowProcessID = FlowBus.SingletonInstance.GetFirstFlowProcessByKalaID(kalaID);
            UpdateStatus(refID, refType, orderStatusEnum.OrderPreparing, flowProcessID.Item1, flowProcessID.Item2, updateDependancy);
            return flowProcessID;
        }

        /// <summary>
        /// accepts orders estelam to be able to be use in orderating and producing
        /// </summary>
        /// <param name="orderIDs"></param>
        public void AcceptEstelam(List<int> orderIDs)
        {
            // Both AcceptEstelam overloads and MakeOrderEstelamAgain go through
            // UpdateEstelamStatus; accepting passes false, MakeOrderEstelamAgain passes true.
            da.UpdateEstelamStatus(orderIDs, false);
        }
        /// <summary>
        /// گروه بندی آیتم های سفارش به دسته بندی مربوطه
        /// </summary>
        /// <param name="orderItemIDs"></param>
        /// <returns></returns>
        public int Update_GroupingItemsToSameCategory(IEnumerable<int> orderItemIDs)
        {
            return da.Update_GroupingItemsToSameCategory(orderItemIDs);
        }
        /// <summary>
        /// accepts order estelam to be able to be use in orderating and producing
        /// </summary>
        /// <param name="orderID"></param>
        public void AcceptEstelam(int orderID)
        {
            da.UpdateEstelamStatus(new List<int>() { orderID }, false);
        }
        /// <summary>
        /// make order estelam again
        /// </summary>
        /// <param name="orderIDs"></param>
        public void MakeOrderEstelamAgain(List<int> orderIDs)
        {
            da.UpdateEstelamStatus(orderIDs, true);
        }

        public bool TryGetProperties(List<int> orderIds, out List<Tuple<int, int>> result)
        {
            if (orderIds == null)
                throw new NullReferenceException(nameof(orderIds));

            // result starts empty, so an empty orderIds list returns false without opening a
            // connection.
            result = new List<Tuple<int, int>>();
            if (orderIds.Any())
            {
                using (SqlConnection connection = _mainDataBase.DisposableConnection)
                {
                    // Returns (order item ID, order ID) pairs aliased Item1 and Item2 so Dapper
                    // can fill Tuple<int, int>; only items with a combinedPropertyRefIDPricing row
                    // of refType 9 and a positive overall kala or property-added price qualify.
                    // Dapper expands @orderIds into one SQL parameter per element.
                    string query =
                    @"Select oi.id as Item1, oi.orderID as Item2 from OrderItems oi
                                               inner join combinedPropertyRefIDPricing cprp on (oi.id = cprp.refID and cprp.refType = 9)
                                               where (oi.overallKalaPrice > 0 or oi.OverallPropertyAddedPrice > 0)
                                               and oi.orderID in @orderIds order by oi.orderId";
                    // Up to 2000 IDs go in a single query, under the server's 2100-parameter cap.
                    if (orderIds.Count <= 2000)
                    {
                        var parameters = new DynamicParameters();
                        parameters.Add("@orderIds", orderIds.ToArray());
                        result.AddRange(connection.Query<Tuple<int, int>>(query, parameters));
                    }
                    else
                    {
                        //If count>2099 the following exception thrown : The incoming request has too many parameters. The server supports a maximum of 2100 parameters
                        //so Assuming that we have 15,000 rows, then we'd have 25 pages.  Looping through those pages, we'd execute the SQL statement 25 times, examining 600 rows of the list each time.
                        for (int i = 0; i < (orderIds.Count / 600) + 1; i++)
                        {
                            var parameters = new DynamicParameters();
                            // Page i covers positions i*600 to i*600+599; with 2500 IDs the loop
                            // runs 2500/600+1 = 5 times, the last page holding 100 IDs.
                            parameters.Add("@orderIds", orderIds.Skip(i * 600).Take(600).ToArray());
                            result.AddRange(connection.Query<Tuple<int, int>>(query, parameters));
                        }
                    }
                }
            }
            // If combinedPropertyRefIDPricing holds several rows for one item, the join repeats
            // its pair; Distinct keeps one, since Tuple compares by value.
            result = result.Distinct().ToList();

            return result.Any();
        }

        public bool TryGetProperties(int orderId, out List<Tuple<int, int>> result)
        {
            // Non-positive IDs skip the database and leave result null rather than an empty list.
            if (orderId > 0)
            {
                return TryGetProperties(new List<int>() { orderId }, out result);
            }
            else
            {
                result = null;
                return false;
            }
        }

        public bool IsFinishable(orderClass order)
        {
            if (order == null)
                return false;

            // Finishable means a ForoshFactor that is not a pish factor and is neither finished
            // nor canceled; a null order is never finishable.
            if (order.ORDER_TYPE == orderTypeEnum.ForoshFactor && order.STATUS != orderStatusEnum.OrderFinished && order.STATUS != orderStatusEnum.OrderCanceled && order.IS_PISH_FACTOR == false)
                return true;
            return false;
        }

        public bool IsFinishable(orderDataSet.manageOrderItemsRow itemRow)
        {
            // Copies status, order type and pish-factor flag from the row into a temporary
            // orderClass so both overloads share one rule; the temporary is disposed after the
            // check.
            using (var order = new orderClass())
            {
                order.STATUS = (orderStatusEnum)itemRow.itemStatus;
                order.ORDER_TYPE = (orderTypeEnum)itemRow.itemOrderType;
                order.IS_PISH_FACTOR = itemRow.IsPishFactor;
                return IsFinishable(order);
            }
        }

        public bool IsReturnable(orderClass order)
        {
            // The earlier checks leave only ForoshFactor, non-pish-factor, non-canceled orders,
            // and IsFinishable is true for all of those except finished ones, so this returns true
            // only for a finished ForoshFactor order.
            if (order.ORDER_TYPE != orderTypeEnum.ForoshFactor)
                return false;

            if (order.IS_PISH_FACTOR)
                return false;

            if (order.STATUS == orderStatusEnum.OrderCanceled)
                return false;

            if (IsFinishable(order))
                return false;

            return true;
        }

        public bool IsReturnable(orderDataSet.manageOrderItemsRow itemRow)
        {
            // Same rule as the orderClass overload, read from the row's int columns; the
            // IsFinishable call builds its own temporary order.
            if (itemRow.itemOrderType != (int)orderTypeEnum.ForoshFactor)
                return false;

            if (itemRow.IsPishFactor)
                return false;

            if (itemRow.itemStatus == (int)orderStatusEnum.OrderCanceled)
                return false;

            if (IsFinishable(itemRow))
                return false;

            return true;
        }

        public bool OrderExists(int id)
        {
            if (id > 0)
            {
                using (SqlConnection connection = _mainDataBase.DisposableConnection)
                {
                    var parameters = new DynamicParameters();
                    parameters.Add("@id", id);
                    // SELECT 1 WHERE EXISTS yields either one row holding 1 or no row;
                    // QueryFirstOrDefault<bool> maps these to true and false. IDs of zero or less
                    // return false without a query.
                    return connection.QueryFirstOrDefault<bool>("SELECT 1 WHERE EXISTS (SELECT 1 FROM factorOrder WHERE id = @id)", parameters);
                }
            }
            else
                return false;
        }

        /// <summary>
        /// حذف صحیح آیتم سفارش
        /// </summary>
        /// <param name="order"></param>
        public void RemoveOrder(orderClass order)
        {
            // Loads the items first when none are present, because the using-material cleanup
            // below iterates ORDER_ITEMS.
            if (!order.ORDER_ITEMS.Any())
                order.select(order.ID, true, false);

            // Complete is reached only after every step has run, so an exception in any step
            // leaves the ReadCommitted scope uncompleted.
            using (var dbscope = mainDataBase.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
            {
                // The order is marked canceled, with dependants updated, before its related
                // records are removed.
                UpdateStatus(order.ID, refTypeEnum.Order, orderStatusEnum.OrderCanceled, -1, -1, true, -1);

                using (kalaLogClass kalaLog = new kalaLogClass())
                {
                    kalaLog.deleteRelToRefID(order.ID, refTypeEnum.Order);

                    // The order's sanad is looked up by ref ID and type, then deleted by the ID
                    // that lookup loaded.
                    sanadAnbarClass sanad = new sanadAnbarClass();
                    sanad.selectByRefIDRefType(order.ID, refTypeEnum.Order);
                    sanad.delete(sanad.ID);

                    // Only items flagged HAVE_USING_MATERIAL have using-material kala logs to
                    // delete.
                    foreach (var orderItem in order.ORDER_ITEMS.Where(i => i.HAVE_USING_MATERIAL))
                    {
                        kalaLog.deleteRelToUsingMaterial(orderItem.ID, refTypeEnum.OrderItem);
                    }
                }

                TransactionSanadBus.GetInstance().RemoveOrderTransactions(order);

                dbscope.Complete();
            }
        }

        private static orderClass RecalculateOrderOverallPrice(orderClass order)
        {
            // VAT and avarez follow one rule each: a positive stored percent makes the helper work
            // from the percent, otherwise the stored amount is kept as a fixed value.
            if (order.NEW_VAT_PERCENT > 0)
            {
                order.VatPercentHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
                order.VatPercentHelper.Percent = order.NEW_VAT_PERCENT;
            }
            else
            {
                order.VatPercentHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Value;
                order.VatPercentHelper.Value = order.OVERALL_NEW_VAT_PRICE;
            }

            if (order.AVAREZ_PERCENT > 0)
            {
                order.AvarezPercentHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
                order.AvarezPercentHelper.Percent = order.AVAREZ_PERCENT;
            }
            else
            {
                order.AvarezPercentHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Value;
                order.AvarezPercentHelper.Value = order.OVERALL_AVAREZ_PRICE;
            }

            // Item prices are summed afresh from ORDER_ITEMS, so an order with no items loaded
            // sums to 0.
            order.OVERALL_ITEMS_PPRICES = order.ORDER_ITEMS.Sum(x => x.OVERALL_PRICE);

            // Example: items 800 plus ezafat 100 plus services 50 give a base of 950, used for
            // both VAT and avarez.
            var total = order.OVERALL_ITEMS_PPRICES + order.EZAFAT_PRICE + order.OVERALL_ORDER_SERVICES_PRICE;
            order.VatPercentHelper.Calculate(total);
            order.AvarezPercentHelper.Calculate(total);

            // The helpers' computed values are copied back into the order before CalcOveral runs.
            order.OVERALL_NEW_VAT_PRICE = order.VatPercentHelper.Value;
            order.OVERALL_AVAREZ_PRICE = order.AvarezPercentHelper.Value;

            order.CalcOveral();

            // Returns the same object it was given, changed in place.
            return order;
        }

        public orderClass UpdateOrderPrices(orderClass order)
        {
            // o and order are the same object; the four recalculated totals are written one column
            // at a time by the order's ID.
            var o = RecalculateOrderOverallPrice(order);
            order.updateColumn(order.ID, orderEnum.overallPrice.ToString(), o.OVERALL_PRICE, false);
            order.updateColumn(order.ID, orderEnum.overallItemsPrices.ToString(), o.OVERALL_ITEMS_PPRICES, false);
            order.updateColumn(order.ID, orderEnum.overallNewVatPrice.ToString(), o.OVERALL_NEW_VAT_PRICE, false);
            order.updateColumn(order.ID, orderEnum.overallAvarezPrice.ToString(), o.OVERALL_AVAREZ_PRICE, false);
            return o;
        }

        public bool IsOldTypeVatPrice(int orderId)
        {
            using (var orderBusiness = new orderClass())
            {
                orderBusiness.select(orderId);
                // True when the loaded order holds a positive OVERALL_NEW_VAT_PRICE; zero or less
                // gives false.
                if (orderBusiness.OVERALL_NEW_VAT_PRICE > 0)
                    return true;
                return false;
            }
        }
    }
}
