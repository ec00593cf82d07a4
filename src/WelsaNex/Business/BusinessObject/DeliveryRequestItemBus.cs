/*
 * Business layer for delivery request items. Each call passes through to one static
 * DeliveryRequestItemDA, with lookups by item id or by request id. GetEntity attaches this bus to
 * the found item, and explicit members expose the calls through IBusinessObject.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using BELNOREL;

namespace WelsaNex.Business.BusinessObject
{
    public class DeliveryRequestItemBus : IDeliveryRequestItemBus
    {
        #region "Properties"
        /// <summary>
        /// Static, so all instances share this single data-access object.
        /// </summary>
        private static readonly DeliveryRequestItemDA dal = new DeliveryRequestItemDA();
        #endregion
        #region "Methods"
        public DeliveryRequestItemVO GetEntity(int id)
        {

            DeliveryRequestItemVO deliveryRequestItemVo = dal.GetEntity(id);
            // Returns null when no item has that id.
            if (deliveryRequestItemVo != null)
                deliveryRequestItemVo.BussinessObject=this;
            return deliveryRequestItemVo;
        }
        public int Insert(DeliveryRequestItemVO vo)
        {
            return dal.Insert(vo);
        }
        public bool Update(DeliveryRequestItemVO vo)
        {
            return dal.Update(vo);
        }
        public bool Delete(DeliveryRequestItemVO vo)
        {
            return dal.Delete(vo);
        }
        /// <summary>
        /// Returns a list even though it looks up a single id.
        /// </summary>
        public List<DeliveryRequestItemVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }
        /// <summary>
        /// Returns the items that belong to the request with the given id.
        /// </summary>
        public List<DeliveryRequestItemVO> GetByRequestId(int Id)
        {
            return dal.GetByRequestId(Id);
        }


        #endregion

        #region "InterfaceMethods"

        void IDisposable.Dispose()
        {
            // Dispose only writes a log line; the shared data-access object is untouched.
            GlobalLogHelper.AddLog("DeliveryRequestItemBus disposing.");
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            // A value that is not a DeliveryRequestItemVO reaches the data layer as null.
            return Insert(vo as DeliveryRequestItemVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as DeliveryRequestItemVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as DeliveryRequestItemVO);
        }

        #endregion
    }
}
