/*
 * Stores ReportFieldVO rows through DapperExtensions with insert, get, update and delete, plus two
 * list queries. Each method wraps the inherited DisposableConnection in a using block, so the
 * connection is disposed as the call returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT;
using System.Data;
using DapperExtensions;


namespace WelsaNex.DataAccess.Classess
{
    public class ReportFieldDA : mainDataBase, IDataAccess
    {
        public Int32 Insert(ReportFieldVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Insert(vo);
            }
        }

        public ReportFieldVO GetEntity(int id)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Get<ReportFieldVO>(id);
            }
        }

        /// <summary>
        /// Fetches all ReportField rows and filters them on ReportSpId in memory. The filter is
        /// deferred until the caller enumerates, and a reportId with no matches yields an empty
        /// sequence.
        /// </summary>
        public IEnumerable<ReportFieldVO> GetbyReportID(int reportId)
        {
            using (this.DisposableConnection)
            {
                var list = this.DisposableConnection.GetList<ReportFieldVO>();
                return list.Where(x => x.ReportSpId == reportId);
            }
        }
        public bool Update(ReportFieldVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Update(vo);
            }
        }
        public bool Delete(ReportFieldVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Delete(vo);
            }
        }
        /// <summary>
        /// The predicate matches propertyID against Id, the same field GetEntity looks up, but the
        /// results come back as a list.
        /// </summary>
        public List<ReportFieldVO> GetByPropertyID(Int32 propertyID)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.GetList<ReportFieldVO>(Predicates.Field<ReportFieldVO>(f => f.Id, Operator.Eq, propertyID)).ToList();
            }
        }
    }
}
