/*
 * Business-layer wrapper for object-property relation records. The typed GetEntity, Insert, Update
 * and Delete hand off to one static ObjectPropertyRelationDA, which every instance shares. The
 * explicit IBusinessObject members cast the incoming IValueObject with as and then call the typed
 * versions.
 */
using System;
using BELNOREL;
using Dapper;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.Business.BusinessObject
{
    public class ObjectPropertyRelationBus : IObjectPropertyRelationBus
    {
        private static readonly ObjectPropertyRelationDA dal = new ObjectPropertyRelationDA();

        #region IBusinessObject Methods

        public ObjectPropertyRelationVO GetEntity(int id)
        {
            return dal.GetEntity(id);
        }

        public int Insert(ObjectPropertyRelationVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(ObjectPropertyRelationVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(ObjectPropertyRelationVO vo)
        {
            return dal.Delete(vo);
        }

        WelsaNex.IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }
        int IBusinessObject.Insert(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            // A value of any other type turns into null through the as cast, and that null is what
            // gets passed to dal.Insert; Update and Delete below behave the same way.
            return this.Insert(vo as ObjectPropertyRelationVO);
        }
        bool IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return this.Update(vo as ObjectPropertyRelationVO);
        }
        bool IBusinessObject.Delete(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            return this.Delete(vo as ObjectPropertyRelationVO);
        }
        /// <summary>
        /// Dispose only writes a log entry and leaves the static dal in place, since other
        /// instances still use it.
        /// </summary>
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ObjectPropertyRelationBus disposing.");
        }

        #endregion
    }
}
