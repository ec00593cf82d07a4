/*
 * Business layer for delivery requests. Every call passes through to one static DeliveryRequestDA
 * shared by all instances, and GetEntity additionally attaches this bus to the found object.
 * ListAll and ListContainer share one data call: ListAll passes -1 and empty strings, while
 * ListContainer passes the caller's status, address and receiver name. Explicit members map
 * IBusinessObject onto the typed methods.
 */
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using WelsaNex.DataAccess.Classess;

using ChapyarHelper.IBussinessObject;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.Enums;
namespace WelsaNex.Business.BusinessObject
{
    public class DeliveryRequestBus : IDeliveryRequestBus
    {
        #region "Properties"
        /// <summary>
        /// Static, so all DeliveryRequestBus instances share this data-access object.
        /// </summary>
        private static readonly DeliveryRequestDA dal = new DeliveryRequestDA();
        #endregion
        #region "Methods"
        public DeliveryRequestVO GetEntity(int id)

        {

            DeliveryRequestVO deliveryRequestVo = dal.GetEntity(id);
            // Only a found request gets this bus set as its BussinessObject; null is returned as
            // is.
            if (deliveryRequestVo != null)
                deliveryRequestVo.BussinessObject = this;
            return deliveryRequestVo;
        }
        public List<DeliveryRequestVO> ListAll()
        {

            // This is the same data call as ListContainer, with status -1 and empty address and
            // receiver name.
            List<DeliveryRequestVO> deliveryRequestVoList = dal.ListAll(-1, "", "");

            return deliveryRequestVoList;
        }
        public List<DeliveryRequestVO> ListByOrderItemIDS(IEnumerable<int> orderItemIDS)
        {

            List<DeliveryRequestVO> deliveryRequestVoList = dal.ListByOrderItemIDS(orderItemIDS);

            return deliveryRequestVoList;
        }
        public List<DeliveryRequestVO> ListContainer(int Status, string address, string receiverName)
        {

            List<DeliveryRequestVO> deliveryRequestVoList = dal.ListAll(Status, address, receiverName);
            orderItemsClass bus = new orderItemsClass();

            return deliveryRequestVoList;
        }
        public int InsertUpdate(DeliveryRequestVO vo, List<int> orderItemIDS)
        {
            // The request and its order item ids go to the data layer in a single call, and the
            // int it returns is passed straight back.
            return dal.InsertUpdate(vo,orderItemIDS);
        }
        public bool Update(DeliveryRequestVO vo)
        {
            return dal.Update(vo);
        }
        public int Insert(DeliveryRequestVO vo)
        {
            return dal.Insert(vo);
        }
        public bool Delete(DeliveryRequestVO vo)
        {
            return dal.Delete(vo);
        }
        /// <summary>
        /// Returns a list even though it looks up a single id.
        /// </summary>
        public List<DeliveryRequestVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }
        #endregion
        #region "InterfaceMethods"

        /// <summary>
        /// Nothing is released here; the data-access object is static and outlives the bus.
        /// </summary>
        void IDisposable.Dispose()
        {
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            // A value that is not a DeliveryRequestVO reaches the data layer as null.
            return Insert(vo as DeliveryRequestVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as DeliveryRequestVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as DeliveryRequestVO);
        }
        #endregion
    }
}
