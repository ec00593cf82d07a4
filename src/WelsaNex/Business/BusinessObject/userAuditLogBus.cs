/*
 * Reads and writes user audit log entries through a static userAuditLogDA shared by all instances,
 * and entries loaded by GetEntity get this object as their business object. The IBusinessObject
 * members forward to the typed ones using 'as' casts, so a value of another type reaches the data
 * access as null. Dispose only writes a log line.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using BELNOREL;
using System;
using System.Collections.Generic;

namespace WelsaNex.Business.BusinessObject
{
    public class userAuditLogBus : IuserAuditLogBus
    {
        static readonly userAuditLogDA dal = new userAuditLogDA();

        public userAuditLogVO GetEntity(int id)
        {
            var vo = dal.GetEntity(id);
            // The loaded entry is linked back to this business object before it is returned.
            vo.BussinessObject = this;
            return vo;
        }

        public int Insert(userAuditLogVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(userAuditLogVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(userAuditLogVO vo)
        {
            return dal.Delete(vo);
        }

        /// <summary>
        /// The day count, 20 by default, goes to the data access, which decides which entries count
        /// as older.
        /// </summary>
        public void DeleteOlderLog(int DayDistance = 20)
        {
            dal.DeleteOlderLog(DayDistance);
        }

        public List<userAuditLogVO> GetById(int Id)
        {
            // Returns the data access list as is, without setting BussinessObject on its entries.
            return dal.GetById(Id);
        }


        IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObjectNS.IValueObject vo)
        {
            return Insert(vo as userAuditLogVO);
        }

        bool IBusinessObject.Update(IValueObjectNS.IValueObject vo)
        {
            return Update(vo as userAuditLogVO);
        }

        bool IBusinessObject.Delete(IValueObjectNS.IValueObject vo)
        {
            return Delete(vo as userAuditLogVO);
        }

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("userAuditLogBus disposing.");
        }
    }
}
