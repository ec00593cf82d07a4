/*
 * Exposes pricing templates through a static TemplatePricingDA and attaches each template's detail
 * rows when templates are selected by reference. SelectByRefIDRefType first loads the templates,
 * then asks TemplateDetailBus for the details of each one. GetEntity tolerates a missing row. The
 * IValueObject overloads are public, and Dispose does nothing.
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

  public class TemplatePricingBus : ITemplatePricingBus, IBusinessObject, IDisposable
  {
        private static readonly TemplatePricingDA dal = new TemplatePricingDA();

        public TemplatePricingVO GetEntity(int id)
        {
            TemplatePricingVO vo = dal.GetEntity(id);
            // A missing row comes back as null instead of throwing on the assignment.
            if (vo != null)
            {
                vo.BussinessObject = this;
            }

            return vo;
        }

        /// <summary>
        /// Makes one detail query per template after the main query, so three matching templates
        /// mean four data-layer calls. Each template's DetailList is replaced by the fetched rows.
        /// </summary>
        public List<TemplatePricingVO> SelectByRefIDRefType(IEnumerable<int> RefIDs, int RefType)
        {
            var res = dal.SelectByRefIDRefType(RefIDs, RefType);
            TemplateDetailBus bus = new TemplateDetailBus();
            foreach (var item in res)
            {
                item.DetailList = bus.GetByTemplateID(item.ID);
            }
            return res;
        }

        public int Insert(TemplatePricingVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(TemplatePricingVO vo)
        {
            return dal.Update(vo);
        }
        public bool Delete(TemplatePricingVO vo)
        {
            return dal.Delete(vo);
        }

        /// <summary>
        /// Takes a single template, unlike the list-based InsertUpdate methods of the other
        /// business objects.
        /// </summary>
        public void InsertUpdate(TemplatePricingVO value)
        {
            dal.InsertUpdate(value);
        }
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return (IValueObject)this.GetEntity(id);
        }

        public int Insert(IValueObject vo)
        {
            return this.Insert(vo as TemplatePricingVO);
        }

        public bool Update(IValueObject vo)
        {
            return this.Update(vo as TemplatePricingVO);
        }

        public bool Delete(IValueObject vo)
        {
            return this.Delete(vo as TemplatePricingVO);
        }

        public void Dispose()
        {
        }
    }
}
