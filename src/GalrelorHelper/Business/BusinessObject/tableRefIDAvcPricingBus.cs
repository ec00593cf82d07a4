/*
 * Exposes pricing rows tied to a reference ID and type through a static tableRefIDAvcPricingDA.
 * GetList can reuse a caller's connection and returns the rows under their interface type.
 * InsertUpdate saves a list of intervals for one reference in a single call. GetEntity tags each
 * loaded row with this instance, the IBusinessObject members route through the typed ones, and
 * disposing only logs.
 */
namespace GalrelorHelper.Business.BusinessObject
{
    using BELNOREL;
    using ChapyarHelper.ChapyarSystem.Enums;
    using WelsaNex.DataAccess.Classess;
    using ChapyarHelper.IBussinessObject;
    using WelsaNex.IValueObjectNS;
    using WelsaNex.ValueObject;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public class tableRefIDAvcPricingBus : ItableRefIDAvcPricingBus, IBusinessObject, IDisposable
    {
        private static readonly tableRefIDAvcPricingDA dal = new tableRefIDAvcPricingDA();

        public tableRefIDAvcPricingVO GetEntity(int id)
        {
            tableRefIDAvcPricingVO avcPricingVO = dal.GetEntity(id);
            avcPricingVO.BussinessObject = this;
            return avcPricingVO;
        }

        /// <summary>
        /// An open connection may be passed in to share it with the caller. _dontCloseConnection is
        /// forwarded so the data layer can leave that connection open afterwards. With
        /// loadCollateralObjects each row also gets this business object, as GetEntity gives it.
        /// </summary>
        public List<ItableRefIDAvcPricingVO> GetList(int refID, int refType, IDbConnection connection = null, bool _dontCloseConnection = false, bool loadCollateralObjects = false)
        {
            List<tableRefIDAvcPricingVO> list = dal.GetList(refID, refType, connection, _dontCloseConnection);
            // Without loadCollateralObjects, the rows keep whatever BussinessObject the data layer
            // gave them.
            if (list != null && loadCollateralObjects)
                list.ForEach(vo => vo.BussinessObject = this);
            // Builds a new list typed as the interface; a null from the data layer is returned as
            // null.
            return list?.ToList<ItableRefIDAvcPricingVO>();
        }

        public int Insert(tableRefIDAvcPricingVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(tableRefIDAvcPricingVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(tableRefIDAvcPricingVO vo)
        {
            return dal.Delete(vo);
        }

        /// <summary>
        /// Goes through the typed GetEntity, so the result is tagged with this instance.
        /// </summary>
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return (IValueObject)this.GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            return this.Insert(vo as tableRefIDAvcPricingVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return this.Update(vo as tableRefIDAvcPricingVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return this.Delete(vo as tableRefIDAvcPricingVO);
        }

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ObjectProperty_SetListBus disposing.", new DateTime(), VerbosityLevelEnum.Informative);
        }

        /// <summary>
        /// The data layer takes refID before refType, so the two are swapped when forwarded.
        /// refType arrives here as the enum, while GetList takes an int.
        /// </summary>
        public void InsertUpdate(List<ItableRefIDAvcPricingVO> intervalList, refTypeEnum refType, int refID)
        {
            dal.InsertUpdate(intervalList, refID, refType);
        }
    }
}
