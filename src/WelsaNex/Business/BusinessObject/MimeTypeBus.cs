/*
 * Business object for MIME type records that hands every operation to one MimeTypeDA shared by all
 * instances, adding only a back-reference on loaded entities. The explicit IBusinessObject members
 * let generic callers use it through IValueObject by casting to MimeTypeVO.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using BELNOREL;
using System;
using System.Collections.Generic;

namespace WelsaNex.Business.BusinessObject
{
    public class MimeTypeBus : IMimeTypeBus, IBusinessObject, IDisposable
    {
        private static readonly MimeTypeDA dal = new MimeTypeDA();
        public MimeTypeVO GetEntity(int id)
        {
            MimeTypeVO entity = dal.GetEntity(id);
            // Loaded entities point back to this business object through BussinessObject; the
            // active list and property lookups are returned without that link.
            entity.BussinessObject = this;
            return entity;
        }

        public IEnumerable<MimeTypeVO> GetActiveEntities()
        {
            return dal.GetAcitveEntities();
        }
        public int Insert(MimeTypeVO vo)
        {
            return dal.Insert(vo);
        }
        public bool Update(MimeTypeVO vo)
        {
            return dal.Update(vo);
        }
        public bool Delete(MimeTypeVO vo)
        {
            return dal.Delete(vo);
        }

        public List<MimeTypeVO> GetByPropertyID(int _propertyID)
        {
            return dal.GetByPropertyID(_propertyID);
        }

        #region IBusinessObject Members

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            // The as cast turns any value that is not a MimeTypeVO into null before it reaches the
            // data layer.
            return Insert(vo as MimeTypeVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as MimeTypeVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as MimeTypeVO);
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ObjectProperty_SetListBus disposing.");
        }

        #endregion
    }
}
