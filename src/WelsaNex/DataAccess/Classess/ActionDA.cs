/*
 * Reads and writes ActionVO rows. Insert, fetch, update and delete go through DapperExtensions on
 * the inherited DisposableConnection, while the lookups by type and by flow/process run raw SQL
 * and turn the reader into objects with GetList. Every method wraps its work in using on
 * DisposableConnection, so the connection is disposed when the call returns.
 */
namespace WelsaNex.DataAccess.Classess
{
    using BELNOREL.ChapyarBT;
    using BELNOREL.ChapyarBT.DataAccess;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using WelsaNex.ValueObject;
    using Dapper;
    using DapperExtensions;

    public class ActionDA : mainDataBase, IDataAccess
    {
        public int Insert(ActionVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Insert(vo);
            }
        }

        public ActionVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<ActionVO>(id);
            }
        }
        public IEnumerable<ActionVO> GetAllEntities()
        {
            using (DisposableConnection)
            {
                return DisposableConnection.GetList<ActionVO>();
            }
        }

        /// <summary>
        /// The type ids are joined with commas into the IN list, so {1, 3} becomes IN (1,3); an
        /// empty array gives IN (), which SQL Server does not accept. isnull turns null columns
        /// into empty strings or 0 so GetList can assign them, and distinct collapses repeated rows
        /// from the join.
        /// </summary>
        public IEnumerable<ActionVO> GetAllActionsByType(int[] type)
        {
            using (DisposableConnection)
            {
                var dr = DisposableConnection.ExecuteReader($@"select distinct a.Id, isnull(a.Title,'') Title, isnull(a.FormName,'') FormName, isnull(a.InputJson,'') InputJson, isnull(a.MethodName,'') MethodName, isnull(a.ShortcutKey,'')ShortcutKey, isnull(a.ReportSpID,0) ReportSpID from action a   inner join reportsp r on a.reportSpId = r.Id and r.typeId IN ({string.Join(",", type)})");
                return GetList<ActionVO>(dr);
            }
        }

        /// <summary>
        /// Only actions linked to this flow and process through FlowProcessAction come back.
        /// Priority defaults to 0, but other null columns arrive as DBNull and GetList leaves those
        /// properties unset.
        /// </summary>
        public List<ActionVO> GetActionsByFlowProcess(int flowID, int processID)
        {
            using (DisposableConnection)
            {
                var dr = DisposableConnection.ExecuteReader($@"select a.Id, a.Title, a.FormName, a.InputJson, a.MethodName, a.ShortcutKey, a.ReportSpID, isnull(fpa.Priority,0) Priority from action a " +
                                                         $"   inner join FlowProcessAction fpa on a.id = fpa.actionId and fpa.flowId = {flowID} and fpa.processId = {processID}");
                return GetList<ActionVO>(dr);
            }
        }

        /// <summary>
        /// Loads every action and filters in memory, lower-casing both sides so the match ignores
        /// case; the Where runs when the result is enumerated.
        /// </summary>
        public IEnumerable<ActionVO> GetActionsByFormName(string formName)
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.GetList<ActionVO>()
                    .Where(x => x.FormName.ToLower() == formName.ToLower());
                return result;
            }
        }

        public bool Update(ActionVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update(vo);
            }
        }

        public bool Delete(ActionVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }

        /// <summary>
        /// The predicate compares Id with propertyID.
        /// </summary>
        public List<ActionVO> GetByPropertyID(int propertyID)
        {
            using (DisposableConnection)
            {
                var result = DisposableConnection.GetList<ActionVO>(Predicates.Field<ActionVO>(f => f.Id, Operator.Eq, propertyID))
                    .ToList();
                return result;
            }
        }
        /// <summary>
        /// Builds one T per row. The schema table lists the columns in order and i walks the same
        /// ordinals, so each value is read by position and set on the property named after its
        /// column. i is bumped before SetValue runs, so a swallowed failure (no such property, or
        /// DBNull into a value type) does not shift later columns.
        /// </summary>
        public List<T> GetList<T>(IDataReader dr) where T : new()
        {
            var schemaTable = dr.GetSchemaTable();

            List<T> result = new List<T>();
            while (dr.Read())
            {
                int i = 0;
                T t = new T();
                foreach (DataRow row in schemaTable.Rows)
                {
                    try
                    {
                        var columnName = row["ColumnName"].ToString();
                        var value = dr.GetValue(i++);
                        t.GetType().GetProperty(columnName).SetValue(t, value, null);
                    }
                    catch
                    {

                    }

                }
                result.Add(t);
            }
            dr.Close();
            return result;
        }
    }
}
