/*
 * Exposes menu data, including the menus for a given user, by delegating each call to one MenuDA
 * that sits in a static field shared by all instances. GetEntity stamps the returned MenuVO with
 * this object as its business object. The IBusinessObject members are thin casts over the typed
 * methods, and Dispose only records a log line.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;

namespace WelsaNex.Business.BusinessObject
{
    public class MenuBus : IMenuBus
    {
        #region Singleton instance
        private static readonly MenuDA dal = new MenuDA();
        #endregion
        #region read
        public MenuVO GetEntity(int id)
        {
            var resualt = dal.GetEntity(id);
            // Sets the back-reference before returning; a null result from the data layer would
            // throw here, so GetEntity expects the id to exist.
            resualt.BussinessObject = this;
            return resualt;
        }

        public IEnumerable<MenuVO> GetEntities()
        {
            return dal.GetEntities();
        }

        public IEnumerable<MenuVO> GetUserMenus(int userId)
        {
            // The user id goes straight to the data layer, and selection by user happens entirely
            // there.
            return dal.GetUserMenus(userId);
        }
        #endregion

        #region update
        public int Insert(MenuVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(MenuVO vo)
        {

            return dal.Update(vo);
        }

        public bool Delete(MenuVO vo)
        {

            return dal.Delete(vo);
        }
        #endregion
        #region
        /// <summary>
        /// Returns whatever list the data layer builds for the property id, with no filtering or
        /// caching here.
        /// </summary>
        public List<MenuVO> GetByPropertyID(int _propertyID)
        {
            return dal.GetByPropertyID(_propertyID);
        }
        #endregion
        #region Interface implementions

        WelsaNex.IValueObjectNS.IValueObject ChapyarHelper.IBussinessObject.IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int ChapyarHelper.IBussinessObject.IBusinessObject.Insert(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            // A value of another type is cast to null and handed to Insert as is.
            return Insert(vo as MenuVO);
        }

        bool ChapyarHelper.IBussinessObject.IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return Update(vo as MenuVO);
        }

        bool ChapyarHelper.IBussinessObject.IBusinessObject.Delete(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return Delete(vo as MenuVO);
        }

        void IDisposable.Dispose()
        {
            BELNOREL.GlobalLogHelper.AddLog("MenuBus disposing.");
        }
        #endregion
    }
}
