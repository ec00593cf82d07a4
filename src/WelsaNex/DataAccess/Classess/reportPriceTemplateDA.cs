/*
 * Provides insert, get, update and delete for reportPriceTemplateVO through DapperExtensions, plus
 * a method that returns every template. Each call runs in a using block on DisposableConnection
 * from mainDataBase, which disposes that connection object when the call ends, even on error.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    public class reportPriceTemplateDA : mainDataBase, BELNOREL.ChapyarBT.DataAccess.IDataAccess
    {
        public int Insert(reportPriceTemplateVO vo)
        {
            using (DisposableConnection)
            {
                // The key the library returns is converted to int on return.
                return DapperExtensions.DapperExtensions.Insert<reportPriceTemplateVO>(DisposableConnection, vo);
            }
        }
        public reportPriceTemplateVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                // Null when no template has this id.
                return DapperExtensions.DapperExtensions.Get<reportPriceTemplateVO>(DisposableConnection, id);
            }
        }

        public IEnumerable<reportPriceTemplateVO> GetEntities()
        {
            using (DisposableConnection)
            {
                // No filter is given, so all templates are returned, with no ordering applied
                // here.
                return DapperExtensions.DapperExtensions.GetList<reportPriceTemplateVO>(DisposableConnection);
            }
        }

        public bool Update(reportPriceTemplateVO vo)
        {
            using (DisposableConnection)
            {
                // True only when the row with the key of vo was changed; false when none matched.
                return DapperExtensions.DapperExtensions.Update(DisposableConnection, vo);
            }
        }
        public bool Delete(reportPriceTemplateVO vo)
        {
            using (DisposableConnection)
            {
                // Deletes by the key of vo; false when no row matched.
                return DapperExtensions.DapperExtensions.Delete(DisposableConnection, vo);
            }
        }
    }
}
