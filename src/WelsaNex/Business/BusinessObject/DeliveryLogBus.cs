/*
 * Forwards delivery-log reads and writes, and the lookup by delivery id, to one static
 * DeliveryLogDA. Explicit members expose the same calls through IBusinessObject, with GetEntity
 * also attaching this bus to the returned object.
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
    public class DeliveryLogBus : IDeliveryLogBus
    {
        #region "Properties"

        /// <summary>
        /// Static, so every DeliveryLogBus instance shares this single data-access object.
        /// </summary>
        private static readonly DeliveryLogDA dal = new DeliveryLogDA();

        #endregion

        #region "Methods"

        public DeliveryLogVO GetEntity(int id)
        {
            // Returns null when no log has that id.
            DeliveryLogVO result = dal.GetEntity(id);
            // Only a found log gets this bus set as its BussinessObject.
            if (result != null)
                result.BussinessObject = this;
            return result;
        }

        public DeliveryLogVO Insert(DeliveryLogVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(DeliveryLogVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(DeliveryLogVO vo)
        {
            return dal.Delete(vo);
        }

        public List<DeliveryLogVO> GetByDeliveryId(int DeliveryID)
        {
            return dal.GetByDeliveryId(DeliveryID);
        }

        #endregion

        #region "InterfaceMethods"

        void IDisposable.Dispose()
        {
            // Dispose only writes a log line; the shared data-access object stays alive.
            GlobalLogHelper.AddLog("DeliveryLogBus disposing.");
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            // The new key is read from the Id of the object the data layer returns. A value that
            // is not a DeliveryLogVO reaches the data layer as null.
            return Insert(vo as DeliveryLogVO).Id;
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as DeliveryLogVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as DeliveryLogVO);
        }

        #endregion
    }
}
