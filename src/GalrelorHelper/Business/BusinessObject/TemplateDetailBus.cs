/*
 * Exposes template detail rows through a static TemplateDetailDA; GetByTemplateID also serves
 * TemplatePricingBus when it fills each template's detail list. The IValueObject Insert, Update
 * and Delete are public overloads rather than explicit interface members. Dispose does nothing.
 */
namespace GalrelorHelper.Business.BusinessObject
{
    using WelsaNex.DataAccess.Classess;
    using ChapyarHelper.IBussinessObject;
    using WelsaNex.IValueObjectNS;
    using WelsaNex.ValueObject;
    using System;
    using System.Collections.Generic;

    public class TemplateDetailBus : ITemplateDetailBus, IBusinessObject, IDisposable
    {
        /// <summary>
        /// Shared by every instance, including the short-lived ones TemplatePricingBus creates.
        /// </summary>
        static TemplateDetailDA dal = new TemplateDetailDA();
        public TemplateDetailVO GetEntity(int id)
        {
            TemplateDetailVO templateDetailVO = dal.GetEntity(id);
            templateDetailVO.BussinessObject = this;
            return templateDetailVO;
        }

        public List<TemplateDetailVO> GetByTemplateID(int TemplateID)
        {
            return dal.GetByTemplateID(TemplateID);
        }

        public int Insert(TemplateDetailVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(TemplateDetailVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(TemplateDetailVO vo)
        {
            return dal.Delete(vo);
        }

        /// <summary>
        /// Goes through the typed GetEntity, so the result carries this instance.
        /// </summary>
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return (IValueObject)this.GetEntity(id);
        }

        /// <summary>
        /// An argument typed as TemplateDetailVO binds to the typed Insert above. One typed as
        /// IValueObject binds here and becomes null if it is some other type.
        /// </summary>
        public int Insert(IValueObject vo)
        {
            return this.Insert(vo as TemplateDetailVO);
        }

        public bool Update(IValueObject vo)
        {
            return this.Update(vo as TemplateDetailVO);
        }

        public bool Delete(IValueObject vo)
        {
            return this.Delete(vo as TemplateDetailVO);
        }

        public void Dispose()
        {
            
        }
    }
}
