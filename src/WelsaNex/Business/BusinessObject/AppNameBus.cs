/*
 * Inserts and updates AppNameVO records through one AppNameDA shared by all instances. Through
 * IBusinessObject, only Insert is forwarded, after the value object is cast to AppNameVO.
 */
using System;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;


namespace  WelsaNex.Business.BusinessObject
{
    public class AppNameBus : IAppNameBus
    {
        /// <summary>
        /// Static, so it is shared by every instance.
        /// </summary>
        private static readonly AppNameDA dal = new AppNameDA();


        public int Insert(AppNameVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(AppNameVO vo)
        {
            return dal.Update(vo);
        }

        #region IBusinessObject Members


        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IAppNameBus Members

        IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new NotImplementedException();
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            // A value object that is not an AppNameVO reaches Insert as null because of the as
            // cast.
            return Insert(vo as AppNameVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
