/*
 * Loads order items either for one flow and process or for a whole flow. Each data row is wrapped
 * in a value object, and item priority and flow placement are updated through a shared static data
 * access object. Both listings narrow results by the user's type, and the flow-wide listing also
 * attaches resized thumbnails to each item. Instances come from getInstance, which replaces the
 * shared object once Dispose has flagged it, though the public constructor allows other instances.
 * All four generic IBusinessObject members throw NotSupportedException, so callers must use the
 * typed methods.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.IValueObjectNS.OrderItem;
using WelsaNex.ValueObject;
using WelsaNex.ValueObject.OrderItems;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionHandling;
using BELNOREL.SMS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PriorityHandler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Linq;

namespace WelsaNex.Business.BusinessObject
{
    /// <summary>
    /// Order-item business logic; getInstance creates a fresh object again after the shared one has
    /// been disposed.
    /// </summary>
    public class OrderItemBusBase : IBusinessObject, IDisposable
    {
        public static OrderItemBusBase getInstance()
        {
            // Dispose only sets disposedValue, so this check is what gives the next caller a new
            // object instead of the flagged one.
            if ((_singletonObject == null) || _singletonObject.disposedValue)
            {
                _singletonObject = new OrderItemBusBase();
            }
            return _singletonObject;
        }

        /// <summary>
        /// Shared by every instance and never disposed; methods wanting a short-lived data access
        /// create their own OrderItemDABase in a using block instead.
        /// </summary>
        private static readonly OrderItemDABase dal = new OrderItemDABase();
        private static OrderItemBusBase _singletonObject;
        private bool disposedValue = false;

        /// <summary>
        /// Public, so instances can also be made apart from getInstance; they all share the static
        /// dal.
        /// </summary>
        public OrderItemBusBase()
        {
        }


        /// <summary>
        /// دسترسی به داده های ولتی
        /// </summary>
        public List<OrderItemVOBase> GetList(DataTable dt)
        {
            var list = new List<OrderItemVOBase>();

            // A null table gives an empty list, not null, so callers can enumerate the result
            // directly.
            if (dt == null)
            {
                return list;
            }

            foreach (DataRow dataRow in dt.Rows)
            {
                // Each value object keeps a link to this business object, unlike GetEntity, which
                // passes null.
                OrderItemVOBase vo = new OrderItemVOBase(this, dataRow);
                list.Add(vo);
            }

            return list;
        }

        public DataTable GetOrderItemLogActions(int flowId, int processId)
        {
            // A fresh data access object is used per call and disposed once the table is returned.
            using (OrderItemDABase dABase = new OrderItemDABase())
            {
                return dABase.GetOrderItemLogActions(flowId, processId);
            }
        }

        public List<int> getAllOrderItemID()
        {
            return dal.getAllOrderItemID();
        }

        public BindingList<OrderItemVOBase> GetOrderItems(int _flowID, int _processID, int _userID, int? TopCount, OrderItemFilters searchModel = null)
        {
            var fileObj = new orderItemFilesClass();

            try
            {
                var dA = new OrderItemDABase();

                // Customers only see their own items and super-customers are scoped by their id;
                // -1 means no restriction.
                var customerUserId = mainDataBase.GlobalUser.USER_TYPE == userTypeEnum.Customer ? mainDataBase.GlobalUser.ID :
                    -1;

                var forceEnum = mainDataBase.GlobalUser.USER_TYPE == userTypeEnum.SuperCustomer ? mainDataBase.GlobalUser.ID :
                    -1;

                // Flow, process, TopCount and the search filter pass straight to the query; the
                // two scoping ids above come from the logged-in global user.
                var dt = dA.SelectByFlowProcesssUser(_flowID, _processID, customerUserId, forceEnum, TopCount, searchModel);

                List<OrderItemVOBase> list = GetList(dt);
                // A BindingList lets bound controls see items being added or removed.
                var bindingList = new BindingList<OrderItemVOBase>(list);

                return bindingList;
            }
            catch (Exception ex)
            {
                // Rethrowing this way replaces the original stack trace.
                throw ex;
            }
            finally
            {
                // fileObj is never opened here; it is only closed.
                fileObj.closeConnection();
            }
        }

        public BindingList<OrderItemVOBase> GetOrderItemsAllRelatedProcess(int _flowID, int _userID)
        {
            var fileObj = new orderItemFilesClass();
            var dA = new OrderItemDABase();
            var _user = new usersClass();
            // Here the customer and super-customer scoping is worked out from the user loaded by
            // _userID, not from the global user as in GetOrderItems.
            _user.select(_userID);
            var customerUserId = _user.USER_TYPE == userTypeEnum.Customer ? _user.ID :
                -1;
            var forceEnum = _user.USER_TYPE == userTypeEnum.SuperCustomer ? _user.ID :
                -1;
            var dt = dA.SelectByFlowUser(_flowID, customerUserId, forceEnum);

            List<OrderItemVOBase> list = GetList(dt);
            // Thumbnails are read over the data access connection, so the file object shares it.
            fileObj.con = dA.con;
            try
            {
                fileObj.openConnection();
                var thumbnails = new List<orderItemFilesClass>();
                // All thumbnails for the flow are read in one call and then split per item below,
                // so there is no query per item.
                thumbnails = fileObj.ListThumbnails(_flowID);

                var bindingList = new BindingList<OrderItemVOBase>(list);
                foreach (var orderItem in bindingList)
                {
                    // Each item gets its own thumbnails resized to 150, paired with the file id.
                    orderItem.ListOfFiles = thumbnails.Where(p => p.ORDER_ITEM_ID == orderItem.Id).Select(p => new System.Tuple<int, System.Drawing.Image>(p.ID, p.GetThumbnailResize(150))).ToList();
                }
                return bindingList;
            }
            finally
            {
                fileObj.closeConnection();
            }
        }

        public OrderItemVOBase GetEntity(int id)
        {
            using (var dA = new OrderItemDABase())
            {
                var dt = dA.SelectByID(id);

                // Builds the value object with no business-object link.
                return new OrderItemVOBase(null, dt);
            }
        }

        #region IBusinessObject Members

        int IBusinessObject.Insert(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        public bool UpdatePriority(int orderItemID, int priority, int LastProcessID, int LastFlowID)
        {
            // The result is always true; nothing from the data access call is checked.
            dal.UpdatePriority(orderItemID, priority, LastProcessID, LastFlowID);
            return true;
        }

        public bool UpdateSetDefaultFlowProcessPriority(int id, out int processID, out int flowID, out int priority)
        {
            // The data access sets all three out values; processID then decides whether a log
            // entry is written.
            dal.UpdateSetDefaultFlowProcessPriority(id, out processID, out flowID, out priority);

            // A log entry is written only when a process was assigned; a process that is not found
            // gets the not-working status.
            if (processID > 0)
            {
                var _log = new orderLogClass();

                var _process = new processesClass();
                _process.select(processID);
                _log.insert(id, refTypeEnum.OrderItem, (_process.ID == -1 ? orderStatusEnum.OrderNotWorking : orderStatusEnum.OrderPreparing), Convert.ToInt32(id), "تغییر مرحله آیتم به «" + _process.NAME + "»", false, flowID);
            }

            return true;
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        public int UpdateOrderItemByLastPriority(int orderItemID, int flowID, int processID)
        {
            return dal.UpdateOrderItemByLastPriority(orderItemID, flowID, processID);
        }

        public void UpdateOrderItemCategory(int orderid)
        {
            dal.UpdateOrderItemCategory(orderid);
        }

        #endregion IBusinessObject Members

        #region IDisposable Members

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                }

                // Only the flag is set and nothing is released, but getInstance treats a flagged
                // object as gone and builds a new one.
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put clean-up code in Dispose(bool disposing) above.
            Dispose(true);
        }

        #endregion IDisposable Members

        #region IBusinessObject Members

        /// <summary>
        /// Callers needing an entity must use the public GetEntity, because this explicit member
        /// does not forward to it.
        /// </summary>
        IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new NotSupportedException();
        }

        #endregion IBusinessObject Members
    }
}
