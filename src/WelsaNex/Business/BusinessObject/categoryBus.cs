/*
 * Forwards category reads and writes to one categoryDA shared by all instances, and exposes
 * GetNewID from the data layer. GetEntity sets BussinessObject on the returned categoryVO to this
 * bus, so the object can refer back to it. The IBusinessObject members cast to categoryVO and call
 * the typed methods, and Dispose only writes a log entry.
 */
using System;
using System.Collections.Generic;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;
using BELNOREL;


namespace  WelsaNex.Business.BusinessObject
{
    public class categoryBus : IcategoryBus
    {
        private static readonly categoryDA dal = new categoryDA();



        #region IcategoryBus Members

        public categoryVO GetEntity(int id)
        {
            var vo= dal.GetEntity(id);
            vo.BussinessObject = this;
            return vo;
        }

        /// <summary>
        /// Only returns the value from categoryDA; it does not insert anything.
        /// </summary>
        public int GetNewID()
        {
            return dal.GetNewID();
        }

        public int Insert(categoryVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(categoryVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(categoryVO vo)
        {
            return dal.Delete(vo);
        }
        public List<categoryVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }
        #endregion

        #region IBusinessObject Members

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        /// <summary>
        /// A value object of another type becomes null through the as cast before it reaches
        /// Insert; Update and Delete below behave the same way.
        /// </summary>
        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as categoryVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as categoryVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as categoryVO);
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("categoryBus disposing.");
        }

        #endregion


    }
}
