/*
 * Data access for reportPriceTemplateItemsVO rows, which link to a template through
 * ReportPriceTemplateID, using DapperExtensions over DisposableConnection from mainDataBase with
 * one using block per call. The items of a template are found by reading all rows and filtering in
 * .NET, while the PropertyID lookup filters in SQL. The remaining methods insert, fetch, update
 * and delete single rows by key.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;
using System.Linq;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    public class reportPriceTemplateItemDA : mainDataBase, BELNOREL.ChapyarBT.DataAccess.IDataAccess
    {
        public int Insert(reportPriceTemplateItemsVO vo)
        {
            using (DisposableConnection)
            {
                // The key the library returns is converted to int on return.
                return DapperExtensions.DapperExtensions.Insert<reportPriceTemplateItemsVO>(DisposableConnection, vo);
            }
        }
        public reportPriceTemplateItemsVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                // Null when no item has this key.
                return DapperExtensions.DapperExtensions.Get<reportPriceTemplateItemsVO>(DisposableConnection, id);
            }
        }

        public IEnumerable<reportPriceTemplateItemsVO> GetEntities(int templateId)
        {
            using (DisposableConnection)
            {
                // Reads the whole table, then keeps rows whose ReportPriceTemplateID equals
                // templateId; for example, templateId 5 yields only the items of template 5, and
                // an unused id yields an empty sequence.
                return DapperExtensions.DapperExtensions.GetList<reportPriceTemplateItemsVO>(DisposableConnection).Where(x => x.ReportPriceTemplateID==templateId);
            }
        }
        public bool Update(reportPriceTemplateItemsVO vo)
        {
            using (DisposableConnection)
            {
                // True only when the row matched by the key of vo was changed.
                return DapperExtensions.DapperExtensions.Update(DisposableConnection, vo);
            }
        }
        public bool Delete(reportPriceTemplateItemsVO vo)
        {
            using (DisposableConnection)
            {
                // Deletes by the key of vo; false when no row matched.
                return DapperExtensions.DapperExtensions.Delete(DisposableConnection, vo);
            }
        }

        public List<reportPriceTemplateItemsVO> GetByPropertyID(int propertyID)
        {
            using (DisposableConnection)
            {
                // The PropertyID comparison runs in SQL, and ToList builds the list before the
                // using block disposes the connection.
                return DapperExtensions.DapperExtensions.GetList<reportPriceTemplateItemsVO>(DisposableConnection, Predicates.Field<reportPriceTemplateItemsVO>(f => f.PropertyID, Operator.Eq, propertyID)).ToList();
            }
        }
    }
}
