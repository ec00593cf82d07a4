/*
 * Serves the items that belong to report price templates through a business layer over a static
 * data-access object shared by all instances. Single reads attach this instance to the loaded
 * value object, and the template and property queries return collections straight from the data
 * layer. The interface members cast and delegate to the typed methods, and disposal only writes a
 * log entry.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using ChapyarHelper.IBussinessObject;
using WelsaNex.DataAccess.Classess;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System.Data.SqlClient;
using BELNOREL;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;

#endregion

namespace WelsaNex.Business.BusinessObject
{
    public class reportPriceTemplateItemsBus : IreportPriceTemplateItemBus
    {
        #region Properties

        #endregion

        #region Variables

        /// <summary>
        /// Created once and used by every instance of this class.
        /// </summary>
        private static readonly reportPriceTemplateItemDA dal = new reportPriceTemplateItemDA();

        #endregion

        #region Methods :

        public reportPriceTemplateItemsVO GetEntity(int id)
        {
            // A null from the data layer throws NullReferenceException at the assignment below.
            reportPriceTemplateItemsVO vo = dal.GetEntity(id);
            vo.BussinessObject = this;
            return vo;
        }

        /// <summary>
        /// Returns the rows the data layer gives for the given template id, without setting any
        /// back-reference on them.
        /// </summary>
        public IEnumerable<reportPriceTemplateItemsVO> GetEntities(int templateId)
        {
            return dal.GetEntities(templateId);
        }

        public int Insert(reportPriceTemplateItemsVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(reportPriceTemplateItemsVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(reportPriceTemplateItemsVO vo)
        {
            return dal.Delete(vo);
        }

        public List<reportPriceTemplateItemsVO> GetByPropertyID(Int32 _propertyID)
        {
            return dal.GetByPropertyID(_propertyID);
        }
        
        #endregion Methods

        #region IBusinessObject Members

        IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }

        /// <summary>
        /// The as cast turns a value object of another type into null before Insert runs.
        /// </summary>
        int IBusinessObject.Insert(IValueObjectNS.IValueObject vo)
        {
            return this.Insert(vo as reportPriceTemplateItemsVO);
        }

        bool IBusinessObject.Update(IValueObjectNS.IValueObject vo)
        {
            return this.Update(vo as reportPriceTemplateItemsVO);
        }

        bool IBusinessObject.Delete(IValueObjectNS.IValueObject vo)
        {
            return this.Delete(vo as reportPriceTemplateItemsVO);
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("reportPriceTemplateItemBus disposing.", default(DateTime), VerbosityLevelEnum.Priority);
        }

        #endregion
    }
}
