/*
 * Reads and writes ReportFilterTemplateVO rows through DapperExtensions, which builds the SQL from
 * the class mapping. Each method gets DisposableConnection from mainDataBase inside a using block,
 * which disposes that object when the call returns or throws, so no state carries between calls.
 * Besides insert, get, update and delete by key, two methods return filtered lists, by Id and by
 * ReportSpId, with the filter applied in SQL.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ExceptionHandling;
using WelsaNex.ValueObject;
using WelsaNex.IValueObjectNS;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Linq;
using System.Linq.Expressions;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    public class ReportFilterTemplateDA : mainDataBase, BELNOREL.ChapyarBT.DataAccess.IDataAccess
    {
        public int Insert(ReportFilterTemplateVO vo)
        {
            using (DisposableConnection)
            {
                // The key the library returns is converted to int on return.
                return DapperExtensions.DapperExtensions.Insert<ReportFilterTemplateVO>(DisposableConnection, vo);
            }
        }
        public ReportFilterTemplateVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                // Yields null when no row has this key.
                return DapperExtensions.DapperExtensions.Get<ReportFilterTemplateVO>(DisposableConnection, id);
            }
        }
        public bool Update(ReportFilterTemplateVO vo)
        {
            using (DisposableConnection)
            {
                // Finds the row by the mapped key of vo; true only when at least one row changed.
                return DapperExtensions.DapperExtensions.Update(DisposableConnection, vo);
            }
        }
        public bool Delete(ReportFilterTemplateVO vo)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Delete(DisposableConnection, vo);
            }
        }
        public List<ReportFilterTemplateVO> GetById(int Id)
        {
            using (DisposableConnection)
            {
                // Filters in SQL on Id, and ToList builds the list before the using block disposes
                // the connection; an unmatched Id gives an empty list.
                return DapperExtensions.DapperExtensions.GetList<ReportFilterTemplateVO>(DisposableConnection, Predicates.Field<ReportFilterTemplateVO>(f => f.Id, Operator.Eq, Id)).ToList();
            }
        }
        public IEnumerable<ReportFilterTemplateVO> GetByReportId(int reportId)
        {
            using (DisposableConnection)
            {
                // Returns the filter templates whose ReportSpId equals reportId, or an empty
                // sequence when there are none.
                return DapperExtensions.DapperExtensions.GetList<ReportFilterTemplateVO>(DisposableConnection, Predicates.Field<ReportFilterTemplateVO>(f => f.ReportSpId, Operator.Eq, reportId));
            }
        }
    }
}
