/*
 * Gives region records a business layer. Each call goes to one static, shared data-access object
 * and returns its result unchanged, except GetEntity, which also sets the record's BussinessObject
 * to this instance. The explicit IBusinessObject members serve generic callers: they cast the
 * incoming value object to RegionVO with `as` before calling the typed methods, so a value of
 * another type reaches the data layer as null. Disposing only writes a log entry.
 */
using System;
using System.Collections.Generic;
using WelsaNex.ValueObject;
using WelsaNex.DataAccess.Classess;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.IBussinessObject;

namespace WelsaNex.Business.BusinessObject
{
    public class RegionBus:IRegionBus
    {
        /// <summary>
        /// Shared by all RegionBus instances, so disposing one instance leaves the data-access
        /// object usable by the others.
        /// </summary>
        static readonly RegionDA dal = new RegionDA();

        #region Properties
        #endregion

        #region Public Methods
        public RegionVO GetEntity(int id)
        {
            RegionVO ret = dal.GetEntity(id);
            // Links the loaded record back to the business object that produced it.
            ret.BussinessObject = this;
            return ret;
        }

        public int Insert(RegionVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(RegionVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(RegionVO vo)
        {
            return dal.Delete(vo);
        }

        public List<RegionVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }
        #endregion Public Methods

        #region Private Methods
        #endregion

        #region IBusinessObject Members

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }
        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as RegionVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as RegionVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as RegionVO);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Only logs. There is nothing to release, because the data-access object is static and
        /// shared.
        /// </summary>
        void IDisposable.Dispose()
        {
            BELNOREL.GlobalLogHelper.AddLog("RegionBus disposing.");
        }

        #endregion

      
    }
}
