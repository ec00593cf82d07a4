/*
 * Exposes stuff price template rows through a static StuffPriceTemplateDA. Alongside typed CRUD,
 * it forwards reads by template price ID and by price group, and a bulk InsertUpdate that saves a
 * list under one template price ID. The IBusinessObject members route through the typed ones with
 * as casts. Disposing only writes an informative log entry.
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

    public class StuffPriceTemplateBus : IStuffPriceTemplateBus, IBusinessObject, IDisposable
    {
        private static readonly StuffPriceTemplateDA dal = new StuffPriceTemplateDA();

        /// <summary>
        /// Unlike most business objects here, the loaded value object is returned without setting
        /// its BussinessObject.
        /// </summary>
        public StuffPriceTemplateVO GetEntity(int id)
        {
            StuffPriceTemplateVO stuffPriceTemplateVO = dal.GetEntity(id);
            return stuffPriceTemplateVO;
        }

        public List<StuffPriceTemplateVO> GetList(int TemplatePriceID)
        {
            return dal.GetList(TemplatePriceID);
        }

        public int Insert(StuffPriceTemplateVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(StuffPriceTemplateVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(StuffPriceTemplateVO vo)
        {
            return dal.Delete(vo);
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return (IValueObject)this.GetEntity(id);
        }

        /// <summary>
        /// A value object of another type reaches Insert as null.
        /// </summary>
        int IBusinessObject.Insert(IValueObject vo)
        {
            return this.Insert(vo as StuffPriceTemplateVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return this.Update(vo as StuffPriceTemplateVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return this.Delete(vo as StuffPriceTemplateVO);
        }

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ObjectProperty_SetListBus disposing.", new DateTime(), VerbosityLevelEnum.Informative);
        }

        /// <summary>
        /// The whole list goes to the data layer in one call, together with the TemplatePriceID it
        /// belongs to.
        /// </summary>
        public void InsertUpdate(List<StuffPriceTemplateVO> lst, int TemplatePriceID)
        {
            dal.InsertUpdate(lst, TemplatePriceID);
        }

        /// <summary>
        /// ShowOnlyExistTemplate defaults to true and, like refType, RefIDs and priceGroup, is
        /// forwarded without change; what gets selected is decided in the data layer.
        /// </summary>
        public List<StuffPriceTemplateVO> GetByPriceGroup(refTypeEnum refType, List<int> RefIDs, int priceGroup, bool ShowOnlyExistTemplate = true)
        {
            return dal.GetByPriceGroup(refType, RefIDs, priceGroup, ShowOnlyExistTemplate);
        }
    }
}
