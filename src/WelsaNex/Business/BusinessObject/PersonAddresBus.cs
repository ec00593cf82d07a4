/*
 * Gives person address records a business layer. Each call goes to one shared data-access object
 * and returns its result unchanged, except GetEntity, which also links the loaded record back to
 * this instance. The explicit IBusinessObject members let generic callers pass untyped value
 * objects: each is cast to PersonAddresVO with `as` before the call is passed on, so a value of
 * another type arrives as null.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;

namespace WelsaNex.Business.BusinessObject
{
    public class PersonAddresBus : IPersonAddresBus
    {
        /// <summary>
        /// Static, so every instance of this class shares the same data-access object.
        /// </summary>
        static readonly PersonAddresDA dal = new PersonAddresDA();

        public PersonAddresVO GetEntity(int id)
        {
            PersonAddresVO ret = dal.GetEntity(id);
            // Links the value object to the business object that loaded it, so code holding only
            // the record can reach its business layer.
            ret.BussinessObject = this;
            return ret;
        }

        public int Insert(PersonAddresVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(PersonAddresVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(PersonAddresVO vo)
        {
            return dal.Delete(vo);
        }

        public List<PersonAddresVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }

        public IList<PersonAddresVO> GetAddresses(int personId)
        {
            return dal.GetAddresses(personId);
        }
        
        #region IBusinessObject
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as PersonAddresVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as PersonAddresVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as PersonAddresVO);
        }
        #endregion

        /// <summary>
        /// Does nothing, because this class owns no per-instance resources and the data-access
        /// object it uses is static and shared.
        /// </summary>
        void IDisposable.Dispose()
        {
        }

        public List<PersonAddresVO> GetByRegionID(int RegionID)
        {
            return dal.GetByRegionID(RegionID);
        }

        public List<PersonAddresVO> GetByPersonID(int PersonID)
        {
            return dal.GetByPersonID(PersonID);
        }
    }
}
