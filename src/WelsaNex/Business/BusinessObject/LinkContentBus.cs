/*
 * Forwards link content reads and writes to a single LinkContentDA held in a static field, so all
 * instances share it. Unlike the inbox and menu classes, GetEntity returns the data layer's object
 * untouched and sets no back-reference. The explicit IBusinessObject members cast their argument
 * with as and call the typed methods.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;

namespace WelsaNex.Business.BusinessObject
{
    public class LinkContentBus : ILinkContentBus
    {
        #region Singleton instance
        private static readonly LinkContentDA dal = new LinkContentDA();
        #endregion
        #region read
        public LinkContentVO GetEntity(int id)
        {
            return dal.GetEntity(id);
        }

        public IEnumerable<LinkContentVO> GetEntities()
        {
            return dal.GetEntities();
        }
        #endregion

        #region update
        public int Insert(LinkContentVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(LinkContentVO vo)
        {

            return dal.Update(vo);
        }

        public bool Delete(LinkContentVO vo)
        {

            return dal.Delete(vo);
        }
        #endregion
        #region
        /// <summary>
        /// Passes the property id unchanged; all selection by property happens in the data layer,
        /// with no filtering or caching here.
        /// </summary>
        public List<LinkContentVO> GetByPropertyID(int _propertyID)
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
            // A value of another type becomes null through the as cast before it reaches Insert.
            return Insert(vo as LinkContentVO);
        }

        bool ChapyarHelper.IBussinessObject.IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return Update(vo as LinkContentVO);
        }

        bool ChapyarHelper.IBussinessObject.IBusinessObject.Delete(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return Delete(vo as LinkContentVO);
        }

        void IDisposable.Dispose()
        {
            // Disposal only logs; the static data-access object is shared and is not released.
            BELNOREL.GlobalLogHelper.AddLog("LinkContentBus disposing.");
        }
        #endregion
    }
}
