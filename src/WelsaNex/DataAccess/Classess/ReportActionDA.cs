/*
 * Persists ReportActionVO rows through DapperExtensions and reads the actions linked to a report.
 * GetReportActions filters in memory after loading the table, while GetActionsByReportId joins
 * Action to ReportAction in SQL through Dapper. Each method disposes the inherited
 * DisposableConnection at the end of its using block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT;
using System.Data;
using DapperExtensions;
using Dapper;

namespace WelsaNex.DataAccess.Classess
{
    public class ReportActionDA : mainDataBase, IDataAccess
    {
        public Int32 Insert(ReportActionVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Insert(vo);
            }
        }
        /// <summary>
        /// Inserts the rows through DapperExtensions' sequence insert and returns, as object, how
        /// many were inserted.
        /// </summary>
        public object InsertRange(IEnumerable<ReportActionVO> vo)
        {
            using (this.DisposableConnection)
            {
                this.DisposableConnection.Insert<ReportActionVO>(vo);
                // The sequence is enumerated again to count it, so a lazily built sequence is
                // evaluated twice.
                return vo.Count();
            }
        }

        public ReportActionVO GetEntity(int id)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Get<ReportActionVO>(id);
            }
        }

        /// <summary>
        /// Loads every ReportAction row and keeps those whose ReportSpsId equals reportId. The
        /// Where is deferred, so the filtering happens only when the caller enumerates the result.
        /// </summary>
        public IEnumerable<ReportActionVO> GetReportActions(int reportId)
        {
            using (this.DisposableConnection)
            {
                var list = this.DisposableConnection.GetList<ReportActionVO>();
                return list.Where(x => x.ReportSpsId == reportId);
            }
        }
        public IEnumerable<ActionVO> GetActionsByReportId(int reportId) 
        {
            using (this.DisposableConnection)
            {
                // The join keeps only actions linked to reportId. isnull takes the per-report
                // shortcutKey when one is set and falls back to the action's own, and reportId is
                // bound as a parameter from the anonymous object.
                var result = this.DisposableConnection.
                    Query<ActionVO>("select a.id, a.title, a.formName, a.inputJson, a.methodName, isnull(ra.shortcutKey, a.shortcutKey) shortcutKey from Action a " +
                                    "  inner join ReportAction ra on a.id = ra.actionId and ra.reportSpsId = @reportId", new { reportId });
                return result;
            }
        }
        public bool Update(ReportActionVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Update(vo);
            }
        }
        public bool Delete(ReportActionVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Delete(vo);
            }
        }
        /// <summary>
        /// The predicate compares propertyID with the Id field.
        /// </summary>
        public List<ReportActionVO> GetByPropertyID(Int32 propertyID)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.GetList<ReportActionVO>(Predicates.Field<ReportActionVO>(f => f.Id, Operator.Eq, propertyID)).ToList();
            }
        }
    }
}
