/*
 * Runs order-related stored procedures and ad hoc SQL on the inherited connection. Each method
 * opens the connection first and closes it in a finally block, so it is released on success or
 * failure. The two status methods call procedures that report their outcome through three int
 * output parameters. These are read back after execution and packed into a (status, flow, process)
 * tuple, with -1 wherever a value comes back null. The other two methods change order or
 * order-item rows in bulk from lists of IDs: one passes them as a joined string, the other
 * generates a parameter per ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.DataAccess;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using System.Data.SqlClient;
using System.Data;
using Dapper;
using System.Diagnostics;
using BELNOREL.IChapyarBT.Enums;

namespace WelsaNex.DataAccess.Classess
{
    public class OrderDA : mainDataBase, IDataAccess
    {

        /// <summary>
        /// Sends the new status, flow, process, user, priority and dependency flag to
        /// sp_update_order_status and returns what the procedure wrote to its output parameters.
        /// Exceptions are logged under this method's name and rethrown, so callers still see the
        /// failure.
        /// </summary>
        public Tuple<int, int, int> UpdateOrderStatus(int refID, int refType, orderStatusEnum status, int lastFlowID, int lastProcessID, int userID, int priority, bool updateDependancy)
        {
            try
            {
                this.openConnection();

                // The interpolated text is only logged at debug level. The call itself goes
                // through the parameterised command built below, so this string is never executed.
                string cmd = $"exec [dbo].[sp_update_order_status] {refID},{refType},{(int)status},{lastFlowID},{lastProcessID},{userID},{priority},{updateDependancy}";
                GlobalLogHelper.AddLog(cmd, default(DateTime), VerbosityLevelEnum.Debug);

                // The handler is attached for this call only and detached in finally, so repeated
                // calls on the same connection object do not stack subscriptions.
                this.con.InfoMessage += Con_InfoMessage;

                SqlCommand cmdproce = this.GetSqlCommand("[dbo].[sp_update_order_status]", CommandType.StoredProcedure);
                cmdproce.Parameters.AddWithValue("@refID", refID);
                cmdproce.Parameters.AddWithValue("@refType", refType);
                cmdproce.Parameters.AddWithValue("@lastStatus", (int)status);
                cmdproce.Parameters.AddWithValue("@lastFlowID", lastFlowID);
                cmdproce.Parameters.AddWithValue("@lastProcessID", lastProcessID);
                cmdproce.Parameters.AddWithValue("@userID", userID);
                cmdproce.Parameters.AddWithValue("@priority", priority);
                cmdproce.Parameters.AddWithValue("@updateDependancy", updateDependancy);

                // Output parameters have to be added before ExecuteNonQuery, and their values can
                // only be read once the call returns.
                cmdproce.Parameters.Add("@ret_status", SqlDbType.Int).Direction = ParameterDirection.Output;
                cmdproce.Parameters.Add("@ret_flowID", SqlDbType.Int).Direction = ParameterDirection.Output;
                cmdproce.Parameters.Add("@ret_processID", SqlDbType.Int).Direction = ParameterDirection.Output;
                var ret = cmdproce.ExecuteNonQuery();

                // Tuple order is status, flow, process.
                int retFlowID = -1;
                int retProcessID = -1;
                int retStatus = -1;

                // Whatever GetNull turns into null becomes -1, so a caller checks each tuple item
                // for -1 rather than null. For example, if only @ret_flowID comes back null, the
                // result is (status, -1, process).
                retStatus = Convert.ToInt32(cmdproce.Parameters["@ret_status"].Value.GetNull() ?? -1);
                retFlowID = Convert.ToInt32(cmdproce.Parameters["@ret_flowID"].Value.GetNull() ?? -1);
                retProcessID = Convert.ToInt32(cmdproce.Parameters["@ret_processID"].Value.GetNull() ?? -1);

                return new Tuple<int, int, int>(retStatus, retFlowID, retProcessID);
            }
            catch (Exception exp)
            {
                GlobalLogHelper.AddExceptionLog(exp, default(DateTime), "UpdateOrderStatus");
                throw exp;
            }
            finally
            {
                this.con.InfoMessage -= Con_InfoMessage;
                this.closeConnection();
            }
        }

        /// <summary>
        /// Has sp_UpdateOrderStatusBasedOnOrderItems derive the order's status from its items for
        /// the given user. It reads back the same three output parameters as UpdateOrderStatus and
        /// returns them in the same status, flow, process order, with -1 for null.
        /// </summary>
        public Tuple<int, int, int> UpdateOrderStatusBasedOnOrderItems(int orderID, int userID)
        {
            try
            {
                this.openConnection();

                SqlCommand cmdproce = this.GetSqlCommand("[dbo].[sp_UpdateOrderStatusBasedOnOrderItems]", CommandType.StoredProcedure);
                cmdproce.Parameters.AddWithValue("@orderid", orderID);
                cmdproce.Parameters.AddWithValue("@userID", userID);

                cmdproce.Parameters.Add("@ret_status", SqlDbType.Int).Direction = ParameterDirection.Output;
                cmdproce.Parameters.Add("@ret_flowID", SqlDbType.Int).Direction = ParameterDirection.Output;
                cmdproce.Parameters.Add("@ret_processID", SqlDbType.Int).Direction = ParameterDirection.Output;
                var ret = cmdproce.ExecuteNonQuery();

                int retFlowID = -1;
                int retProcessID = -1;
                int retStatus = -1;

                retStatus = Convert.ToInt32(cmdproce.Parameters["@ret_status"].Value.GetNull() ?? -1);
                retFlowID = Convert.ToInt32(cmdproce.Parameters["@ret_flowID"].Value.GetNull() ?? -1);
                retProcessID = Convert.ToInt32(cmdproce.Parameters["@ret_processID"].Value.GetNull() ?? -1);

                return new Tuple<int, int, int>(retStatus, retFlowID, retProcessID);
            }
            catch (Exception exp)
            {
                GlobalLogHelper.AddExceptionLog(exp, default(DateTime), "UpdateOrderStatusBasedOnOrderItems");
                throw exp;
            }
            finally
            {
                this.con.InfoMessage -= Con_InfoMessage;
                this.closeConnection();
            }
        }

        private void Con_InfoMessage(object sender, SqlInfoMessageEventArgs e)
        {
        }

        /// <summary>
        /// Sets the estelam flag and the matching inquiry status on every listed order, then
        /// returns the ExecuteNonQuery count. That count is the number of affected rows unless the
        /// procedure turns row counting off. Errors reach the caller without being logged, but the
        /// connection is still closed.
        /// </summary>
        public int UpdateEstelamStatus(List<int> orderIDs,bool _isEstelam)
        {
            try
            {
                this.openConnection();

                SqlCommand cmdproce = this.GetSqlCommand(
                    "factorOrder_UpdateEstelamByOrderIds",
                    CommandType.StoredProcedure
                    );

                // The IDs travel as one comma-separated string in an NVarChar of size -1 (max
                // length), so the list can be any length. For example, [3, 7, 12] becomes
                // "3,7,12", and an empty list becomes an empty string.
                cmdproce.Parameters.Add("@orderIds", SqlDbType.NVarChar, -1).Value = string.Join(",",orderIDs);
                cmdproce.Parameters.AddWithValue("@estelam", _isEstelam);
                // The inquiry status follows the flag: true sends ساخته_شده and false sends
                // ساخته_نشده.
                cmdproce.Parameters.AddWithValue("@inquiryStatus", _isEstelam? InquiryStatusEnum.ساخته_شده: InquiryStatusEnum.ساخته_نشده);
                
                var ret = cmdproce.ExecuteNonQuery();

                return ret;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Puts the given order items into one newly created category and returns that category's
        /// ID. The items are enumerated once into a list, so the placeholders and the bound values
        /// come from the same snapshot.
        /// </summary>
        public int Update_GroupingItemsToSameCategory(IEnumerable<int> orderItemIDs)
        {
            try
            {
                this.openConnection();

                List<int> idList = orderItemIDs.ToList();
                // Only placeholder names are spliced into the SQL, never the IDs themselves. For
                // three IDs this yields "@id0,@id1,@id2", and the loop below binds idList[i] to
                // "@id" + i so names and values stay aligned. An empty sequence gives an empty IN
                // list, which SQL Server rejects.
                string ids = string.Join(",", idList.Select((id, index) => "@id" + index));
                // The batch inserts one category named after an item's kala name plus "...",
                // captures the new key with SCOPE_IDENTITY, points every listed item at it and
                // selects it as the scalar result. TOP 1 has no ORDER BY, so which item supplies
                // the name is not fixed.
                string cmdtxt = @"
                    declare @catID int 
                    insert into category([catName])
                    SELECT 
                        top 1 kala.name  + '...' 
                    FROM 
                        orderItems
		                INNER JOIN kala on kala.id = orderItems.kalaID
		                WHERE 
                        orderItems.ID in ("+ ids + @")
	
		                set @catID= SCOPE_IDENTITY()

		                update orderItems set
		                catID=@catID
		                where orderItems.ID in ("+ ids + @")

select @catID
";
                SqlCommand cmdproce = this.GetSqlCommand(
                    cmdtxt,
                    CommandType.Text
                    );
                for (int i = 0; i < idList.Count; i++)
                {
                    cmdproce.Parameters.AddWithValue("@id" + i, idList[i]);
                }

                // ExecuteScalar returns the selected @catID, which is unboxed straight to int.
                var ret = (int)cmdproce.ExecuteScalar();

                return ret;
            }
            finally
            {
                this.closeConnection();
            }
        }
    }
}
