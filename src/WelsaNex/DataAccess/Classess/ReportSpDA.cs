/*
 * Data access for ReportSpVO rows through DapperExtensions, with each call scoped to a using block
 * on DisposableConnection from mainDataBase. Besides insert, get, update and delete by key, it
 * offers lookups by type and by menu. Those two read the whole table and apply their filter in
 * .NET rather than in SQL, so a match is decided by the LINQ condition on the loaded rows.
 */
using System;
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
    public class ReportSpDA : mainDataBase, BELNOREL.ChapyarBT.DataAccess.IDataAccess
    {
        public int Insert(ReportSpVO vo)
        {
            using (DisposableConnection)
            {
                // The key the library returns is converted to int on return.
                return DapperExtensions.DapperExtensions.Insert<ReportSpVO>(DisposableConnection, vo);
            }
        }
        public ReportSpVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                // Null when no row has this key.
                return DapperExtensions.DapperExtensions.Get<ReportSpVO>(DisposableConnection, id);
            }
        }

        public IEnumerable<ReportSpVO> GetReportsByType(int[] typeId)
        {
            using (DisposableConnection)
            {
                // Keeps rows whose TypeId is in typeId; for example {1, 3} keeps types 1 and 3 and
                // drops type 2, and an empty array keeps none.
                return DapperExtensions.DapperExtensions.GetList<ReportSpVO>(DisposableConnection).Where(x=>typeId.Contains(x.TypeId));
            }
        }

        public ReportSpVO GetByMenuId(int menuId)
        {
            using (DisposableConnection)
            {
                // Returns the first row with this MenuId, in the order the query yields them, or
                // null when none matches.
                return DapperExtensions.DapperExtensions.GetList<ReportSpVO>(DisposableConnection).FirstOrDefault(x => x.MenuId == menuId);
            }
        }

        public bool Update(ReportSpVO vo)
        {
            using (DisposableConnection)
            {
                // Matches the row by the key of vo; true only when at least one row changed.
                return DapperExtensions.DapperExtensions.Update(DisposableConnection, vo);
            }
        }
        public bool Delete(ReportSpVO vo)
        {
            using (DisposableConnection)
            {
                // Deletes by the key of vo; false when no row matched.
                return DapperExtensions.DapperExtensions.Delete(DisposableConnection, vo);
            }
        }

        public List<ReportSpVO> GetByPropertyID(int propertyID)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.GetList<ReportSpVO>(DisposableConnection, Predicates.Field<ReportSpVO>(f => f.Id, Operator.Eq, propertyID)).ToList();
            }
        }
    }
}
