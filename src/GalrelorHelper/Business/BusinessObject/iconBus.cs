/*
 * Exposes icon records through a static iconDA, forwarding typed CRUD and a List lookup by name
 * and ID. GetEntity tags each loaded iconVO with this instance. The IBusinessObject members route
 * through the typed methods with as casts. Disposing only writes an informative log entry.
 */
namespace GalrelorHelper.Business.BusinessObject
{
    using BELNOREL;
    using WelsaNex.DataAccess.Classess;
    using ChapyarHelper.IBussinessObject;
    using WelsaNex.IValueObjectNS;
    using WelsaNex.ValueObject;
    using System;
    using System.Collections.Generic;

    public class iconBus : IiconBus, IBusinessObject, IDisposable
    {
        private static readonly iconDA dal = new iconDA();

        public iconVO GetEntity(int id)
        {
            // A null result from the data layer would throw on the next assignment.
            iconVO iconVO = dal.GetEntity(id);
            iconVO.BussinessObject = this;
            return iconVO;
        }

        public int Insert(iconVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(iconVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(iconVO vo)
        {
            return dal.Delete(vo);
        }

        /// <summary>
        /// ID defaults to -1; both arguments go to the data layer unchanged.
        /// </summary>
        public List<iconVO> List(string name, int ID = -1)
        {
            return dal.List(name, ID);
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return (IValueObject)this.GetEntity(id);
        }

        /// <summary>
        /// A value object that is not an iconVO reaches Insert as null.
        /// </summary>
        int IBusinessObject.Insert(IValueObject vo)
        {
            return this.Insert(vo as iconVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return this.Update(vo as iconVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return this.Delete(vo as iconVO);
        }

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ObjectProperty_SetListBus disposing.", new DateTime(), VerbosityLevelEnum.Informative);
        }
    }
}
