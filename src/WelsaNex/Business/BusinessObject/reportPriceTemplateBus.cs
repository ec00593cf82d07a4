/*
 * Manages price templates for reports: plain reads and writes forward to a static data-access
 * object shared by all instances. Creating or updating a template together with its items instead
 * runs a stored procedure through a command taken from that same object. Each of those two methods
 * opens the shared object's connection before building and running its command. Interface members
 * cast and delegate, and disposal only logs.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using ChapyarHelper.IBussinessObject;
using WelsaNex.DataAccess.Classess;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System.Data.SqlClient;
using System.Data;
using BELNOREL;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;

#endregion

namespace WelsaNex.Business.BusinessObject
{
    public class reportPriceTemplateBus : IreportPriceTemplateBus
    {
        #region Properties

        #endregion

        #region Variables

        private static readonly reportPriceTemplateDA dal = new reportPriceTemplateDA();

        #endregion

        #region Methods :

        public reportPriceTemplateVO GetEntity(int id)
        {
            // The back-reference is set on the loaded object, so a null result throws
            // NullReferenceException on the next line.
            reportPriceTemplateVO vo = dal.GetEntity(id);
            vo.BussinessObject = this;
            return vo;
        }

        public IEnumerable<reportPriceTemplateVO> GetEntities()
        {
            return dal.GetEntities();
        }

        public int Insert(reportPriceTemplateVO vo)
        {
            return dal.Insert(vo);
        }

        public int CreateTemplateWithItems(string templateTitle, string itemsIds, refTypeEnum refType)
        {
            dal.openConnection();
            // Values are bound as named parameters, so the title and item list never become part
            // of the SQL text; the ids travel as one string whose layout is up to the procedure.
            SqlCommand cmd = dal.GetSqlCommand("exec reportPriceTemplateCreate @title = @title, @propertyIds = @propertyIds, @refType = @refType", CommandType.Text);
            // A null title is sent as an empty string rather than as a missing value.
            cmd.Parameters.AddWithValue("@title", (object)templateTitle ?? string.Empty);
            cmd.Parameters.AddWithValue("@propertyIds", (object)itemsIds ?? string.Empty);
            // The enum is sent as its underlying integer.
            cmd.Parameters.AddWithValue("@refType", (int)refType);
            // Returns the affected-row count from ExecuteNonQuery, which is -1 when the procedure
            // reports no row counts; it is not the id of the new template.
            return cmd.ExecuteNonQuery();
        }

        public int UpdateTemplateWithItems(int templateId, string itemsIds, refTypeEnum refType)
        {
            dal.openConnection();
            SqlCommand cmd = dal.GetSqlCommand("exec reportPriceTemplateUpdate @templateId = @templateId, @propertyIds = @propertyIds, @refType = @refType", CommandType.Text);
            cmd.Parameters.AddWithValue("@templateId", templateId);
            // The same null-to-empty rule as on creation applies, so passing null sends an empty
            // item list string.
            cmd.Parameters.AddWithValue("@propertyIds", (object)itemsIds ?? string.Empty);
            cmd.Parameters.AddWithValue("@refType", (int)refType);
            return cmd.ExecuteNonQuery();
        }

        public bool Update(reportPriceTemplateVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(reportPriceTemplateVO vo)
        {
            return dal.Delete(vo);
        }

        #endregion Methods

        #region IBusinessObject Members

        IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObjectNS.IValueObject vo)
        {
            return this.Insert(vo as reportPriceTemplateVO);
        }

        bool IBusinessObject.Update(IValueObjectNS.IValueObject vo)
        {
            return this.Update(vo as reportPriceTemplateVO);
        }

        bool IBusinessObject.Delete(IValueObjectNS.IValueObject vo)
        {
            return this.Delete(vo as reportPriceTemplateVO);
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("reportPriceTemplateVO disposing.", default(DateTime), VerbosityLevelEnum.Priority);
        }

        #endregion
    }

}
