/*
 * Provides create, read, update and delete for TaskLogVO rows through DapperExtensions on the base
 * class's DisposableConnection, disposing it at the end of each call. Two lookups can return
 * several rows: one by task and one by the entity's Id field.
 */
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using WelsaNex.ValueObject;
using DapperExtensions;
using Dapper;
using System.Data.SqlClient;
using System.Data;

namespace WelsaNex.DataAccess.Classess
{
    public class TaskLogDA : mainDataBase, IDataAccess
    {
        public int Insert(TaskLogVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Insert<TaskLogVO>(vo);
            }
        }
        public TaskLogVO GetEntity(int id)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Get<TaskLogVO>(id);
            }
        }
        /// <summary>
        /// Fetches every TaskLog row and filters by TaskID in memory. Where is deferred, so the
        /// filter runs only when the caller enumerates the result, after the using block has ended.
        /// </summary>
        public IEnumerable<TaskLogVO> GetTaskLogs(int taskId)
        {
            using (base.DisposableConnection)
            {
                var result = base.DisposableConnection.GetList<TaskLogVO>().Where(x => x.TaskID == taskId);

                return result;
            }
        }
        public bool Update(TaskLogVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Update<TaskLogVO>(vo);
            }
        }
        public bool Delete(TaskLogVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Delete<TaskLogVO>(vo);
            }
        }
        public List<TaskLogVO> GetById(int Id)
        {

            using (base.DisposableConnection)
            {
                // The Id filter is applied in the SQL predicate, so only rows with that Id come
                // back, as a list that is empty when none match.
                var result = base.DisposableConnection.GetList<TaskLogVO>(DapperExtensions.Predicates.Field<TaskLogVO>(f => f.Id, Operator.Eq, Id));
                return result.ToList();
            }
        }
    }
}
