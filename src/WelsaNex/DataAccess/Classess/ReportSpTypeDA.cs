/*
 * Persists ReportSpTypeVO rows with DapperExtensions: insert, fetch one by key, fetch all, update,
 * delete, and a list query on Id. Every method scopes its single library call to a using block on
 * DisposableConnection from mainDataBase, so each call disposes that object on return or error and
 * no method depends on another having run first.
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
    public class ReportSpTypeDA : mainDataBase, BELNOREL.ChapyarBT.DataAccess.IDataAccess
    {
        public int Insert(ReportSpTypeVO vo)
        {
            using (DisposableConnection)
            {
                // The key the library returns is converted to int on return.
                return DapperExtensions.DapperExtensions.Insert<ReportSpTypeVO>(DisposableConnection, vo);
            }
        }
        public IEnumerable<ReportSpTypeVO> GetAllTypes()
        {
            using (DisposableConnection)
            {
                // No predicate is given, so every type row is returned, with no ordering applied
                // here.
                return DapperExtensions.DapperExtensions.GetList<ReportSpTypeVO>(DisposableConnection);
            }
        }
        public ReportSpTypeVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                // Null when the key is not present.
                return DapperExtensions.DapperExtensions.Get<ReportSpTypeVO>(DisposableConnection, id);
            }
        }

        public bool Update(ReportSpTypeVO vo)
        {
            using (DisposableConnection)
            {
                // True only when the row matched by the key of vo was changed.
                return DapperExtensions.DapperExtensions.Update(DisposableConnection, vo);
            }
        }
        public bool Delete(ReportSpTypeVO vo)
        {
            using (DisposableConnection)
            {
                return DapperExtensions.DapperExtensions.Delete(DisposableConnection, vo);
            }
        }

        public List<ReportSpTypeVO> GetById(int Id)
        {
            using (DisposableConnection)
            {
                // The Id comparison runs in SQL, and ToList copies the rows before the using block
                // ends.
                return DapperExtensions.DapperExtensions.GetList<ReportSpTypeVO>(DisposableConnection, Predicates.Field<ReportSpTypeVO>(f => f.Id, Operator.Eq, Id)).ToList();
            }
        }
    }
}
