/*
 * Serves inbox receiver records by forwarding each read and write to one InboxReceiverDA that
 * every instance shares. Single-entity reads get a back-reference to this object. The untyped
 * IBusinessObject members cast their argument and call the typed methods.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;

namespace WelsaNex.Business.BusinessObject
{
    public class InboxReceiverBus : IInboxReceiverBus
    {
        #region Singleton instance
        /// <summary>
        /// Static, so every InboxReceiverBus instance shares this one data-access object, and
        /// nothing in this class releases it.
        /// </summary>
        private static readonly InboxReceiverDA dal = new InboxReceiverDA();
        #endregion
        #region read
        public InboxReceiverVO GetEntity(int id)
        {
            var resualt = dal.GetEntity(id);
            // Attaches this business object to the returned value; the result is dereferenced
            // without a check, so the data layer must return an object for the id.
            resualt.BussinessObject = this;
            return resualt;
        }

        #endregion

        #region update
        public int Insert(InboxReceiverVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(InboxReceiverVO vo)
        {

            return dal.Update(vo);
        }

        public bool Delete(InboxReceiverVO vo)
        {

            return dal.Delete(vo);
        }
        #endregion
        #region
        public List<InboxReceiverVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }
        #endregion
        #region Interface implementions

        WelsaNex.IValueObjectNS.IValueObject ChapyarHelper.IBussinessObject.IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int ChapyarHelper.IBussinessObject.IBusinessObject.Insert(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            // The as cast yields null for any value that is not an InboxReceiverVO, and that null
            // is passed straight on to the data layer.
            return Insert(vo as InboxReceiverVO);
        }

        bool ChapyarHelper.IBussinessObject.IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return Update(vo as InboxReceiverVO);
        }

        bool ChapyarHelper.IBussinessObject.IBusinessObject.Delete(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return Delete(vo as InboxReceiverVO);
        }

        void IDisposable.Dispose()
        {
            // Only writes a log entry; the shared static data-access object stays alive for later
            // instances.
            BELNOREL.GlobalLogHelper.AddLog("InboxReceiverBus disposing.");
        }
        #endregion
    }
}
