/*
 * Manages FlowProcessAction rows, each tying an action to a process within a flow, with a priority
 * for ordering. Single objects go through DapperExtensions. The list insert and the two key-based
 * deletes build SQL text from integer arguments and run it with Execute. The list insert takes
 * each action's priority from its position in the list, so the list order becomes the stored
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionHandling;
using WelsaNex.ValueObject;
using System.Data.SqlClient;
using Dapper;
using DapperExtensions;
using System.Data;

namespace WelsaNex.DataAccess.Classess
{
    public class FlowProcessActionDA : mainDataBase,IDataAccess
    {
        #region اینزرت فرایند های مربوط به یک فلوچارت با استفاده از داپر
public int Insert(FlowProcessActionVO vo)
{
    using (DisposableConnection)
    {
        return DisposableConnection.Insert(vo);
    }
}


        public bool Insert(int flowID, int processID, List<int> actionIds)
        {
            using (DisposableConnection)
            {
                var priority = 0;
                var queryAll = actionIds.Select(x =>
                {
                    // IndexOf returns the first position of x, so priority follows list order, but
                    // a repeated id reuses its first index: for [7, 3, 7] the priorities are 0, 1,
                    // 0.
                    priority = actionIds.IndexOf(x);
                    // Each statement is an INSERT ... SELECT of literal values, with one statement
                    // per action id.
                    var query = @"insert into FlowProcessAction(flowId, processId, actionId, priority)"
                        + string.Format(@"  select {0}, {1}, {2}, {3}", flowID, processID, x, priority);
                    return query;

                }).ToArray();
                // The statements are joined with newlines into one batch; an empty list writes
                // nothing.
                if (queryAll.Length == 0)
                    return false;
                // Execute returns the total rows affected across the whole batch, so the result is
                // true when at least one insert wrote a row.
                var result = DisposableConnection.Execute(String.Join("#", queryAll).Replace("#", Environment.NewLine), null, null, null, null);
                return result > 0;
            }

        }
        #endregion

        #region بازگشت فرایند های مربوط به یک فلوچارت با استفاده از داپر
        public FlowProcessActionVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<FlowProcessActionVO>(id);
            }
        }
        #endregion

        #region بروزرسانی فرایند های مربوط به یک فلوچارت با استفاده از داپر
        public bool Update(FlowProcessActionVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update(vo);
            }
        }
        #endregion

        #region حذف فرایند های مربوط به یک فلوچارت با استفاده از داپر


        public bool Delete(FlowProcessActionVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }


        public bool Delete(int processID, int flowID, int actionId)
        {
            using (DisposableConnection)
            {                
                // The parameters arrive as processID then flowID, but the format arguments are
                // reordered so each value lands in its matching column.
                return DisposableConnection.Execute(string.Format(@"delete from FlowProcessAction where actionId = {0} and flowId = {1} and processId = {2}", actionId, flowID, processID)) > 0;
            }

        }


        public bool Delete(int processID, int flowID)
        {
            using (DisposableConnection)
            {
                // Removes all actions of the process in the flow and returns false when there were
                // none.
                return DisposableConnection.Execute(string.Format(@"delete from FlowProcessAction where flowId = {0} and processId = {1}", flowID, processID)) > 0;
            }

        }
        #endregion

        #region دریافت لیست فرایند های مربوط به یک فلوچارت با استفاده از داپر        
        public List<FlowProcessActionVO> GetById(int Id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.GetList<FlowProcessActionVO>(Predicates.Field<FlowProcessActionVO>(f => f.Id, Operator.Eq, Id)).ToList<FlowProcessActionVO>();
            }
        }
        #endregion

    }
}
