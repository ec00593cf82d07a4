/*
 * Reads and updates order items through stored procedures and inline SQL over a shared connection
 * managed by openConnection and closeConnection. Most methods build a command with GetSqlCommand,
 * add parameters, open the connection, run the query and close the connection in a finally block,
 * so it is released on success and on failure. The last two methods call stored procedures through
 * Dapper on the same connection. Query results come back as a DataTable or DataRow filled while
 * the reader is open, or as scalars and id lists. The two listing methods take a filter object
 * whose fields are sent only when they hold a value.
 */
using System.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;


using Dapper;
using System.Linq;

using BELNOREL.ChapyarBT.BUS;
using DapperExtensions;
using WelsaNex.IValueObjectNS.OrderItem;


namespace BELNOREL.ChapyarBT.DataAccess
{
    public class OrderItemDABase : orderItemsClass, IDataAccess
    {
        public int getTotalCountByFlowID(int _flowID, int _userid, IOrderItemFilters searchModel, int? PageSize)
        {
            try
            {
                using (SqlCommand comman = GetSqlCommand("sp_SelectCountByFlow", CommandType.StoredProcedure))
                {
                    comman.Parameters.Add("@flowID", SqlDbType.Int).Value = _flowID;
                    comman.Parameters.Add("@userID", SqlDbType.Int).Value = _userid;

                    if (PageSize != null)
                        comman.Parameters.Add("@TopCount", SqlDbType.Int).Value = PageSize;


                    if (searchModel != null)
                    {
                        // Ids from the filter count only when positive, so 0 or a negative value
                        // means no restriction by project, raste, device or group.
                        if (searchModel.SelectedProject.ToInt() > 0)
                            comman.Parameters.Add("@projectID", SqlDbType.Int).Value = searchModel.SelectedProject.ToInt();

                        if (!string.IsNullOrWhiteSpace(searchModel.TrackingCode))
                            comman.Parameters.AddWithValue("@trackingCode", searchModel.TrackingCode);

                        if (!string.IsNullOrWhiteSpace(searchModel.FactorID))
                            comman.Parameters.AddWithValue("@factorID", searchModel.FactorID);

                        if (!string.IsNullOrWhiteSpace(searchModel.FactorOrderID))
                            comman.Parameters.AddWithValue("@orderID", searchModel.FactorOrderID);

                        if (!string.IsNullOrWhiteSpace(searchModel.FormNumber))
                            comman.Parameters.AddWithValue("@formNumber", searchModel.FormNumber);

                        if (searchModel.TasvieStatus > 0)
                            comman.Parameters.AddWithValue("@tasvyeStatus", searchModel.TasvieStatus);

                        if (searchModel.SelectedRaste.ToInt() > 0)
                            comman.Parameters.AddWithValue("@raste", searchModel.SelectedRaste);

                        if (searchModel.SelectedDevice.ToInt() > 0)
                            comman.Parameters.AddWithValue("@deviceID", searchModel.SelectedDevice);

                        if (searchModel.SelectedGroup.ToInt() > 0)
                            comman.Parameters.AddWithValue("@groupID", searchModel.SelectedGroup);

                        // Boolean filters are sent only when true. False leaves them out, so false
                        // cannot be used to ask for offline items or non-pish-factor items.
                        if (searchModel.IsOnline)
                            comman.Parameters.AddWithValue("@isOnline", searchModel.IsOnline);

                        // Dates are added without a type, so AddWithValue infers the SQL type from
                        // the value.
                        if (searchModel.FromDate != null)
                            comman.Parameters.AddWithValue("@fromDate", searchModel.FromDate);

                        if (searchModel.ToDate != null)
                            comman.Parameters.AddWithValue("@toDate", searchModel.ToDate);


                        if (searchModel.JustPishFactor)
                            comman.Parameters.AddWithValue("@isPishFactor", searchModel.JustPishFactor);

                    }
                    // The connection is opened only after all parameters are added. It is closed
                    // in finally whether the scalar succeeds or throws.
                    try
                    {

                        openConnection();
                        // ExecuteScalar gives the first column of the first row, or null when no
                        // row comes back, and the result is converted with ToInt.
                        object cc = comman.ExecuteScalar();
                        return cc.ToInt();

                    }
                    finally { closeConnection(); }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the order items of a flow and process for a designer and chapchi. TopCount, when
        /// given, caps the rows. Most of the count query's filters apply here too, plus designer,
        /// free text, price bounds, person and VAT status.
        /// </summary>
        public DataTable SelectByFlowProcesssUser(int _flowID, int _processID, int _workbook_designer_id, int _chapchiID, int? TopCount, IOrderItemFilters searchModel)
        {
            try
            {
                using (SqlCommand comman = GetSqlCommand("sp_SelectByFlowProcessUser", CommandType.StoredProcedure))
                {
                    comman.Parameters.Add("@flowID", SqlDbType.Int).Value = _flowID;
                    comman.Parameters.Add("@processID", SqlDbType.Int).Value = _processID;
                    comman.Parameters.Add("@workbook_designerID", SqlDbType.Int).Value = _workbook_designer_id;
                    comman.Parameters.Add("@chapchiID", SqlDbType.Int).Value = _chapchiID;
                    if (TopCount != null)
                        comman.Parameters.Add("@TopCount", SqlDbType.Int).Value = TopCount.Value;

                    if (searchModel != null)
                    {

                        if (searchModel.SelectedProject.ToInt() > 0)
                            comman.Parameters.Add("@projectID", SqlDbType.Int).Value = searchModel.SelectedProject.ToInt();

                        if (!string.IsNullOrWhiteSpace(searchModel.TrackingCode))
                            comman.Parameters.AddWithValue("@trackingCode", searchModel.TrackingCode);

                        if (!string.IsNullOrWhiteSpace(searchModel.FactorID))
                            comman.Parameters.AddWithValue("@factorID", searchModel.FactorID);

                        if (!string.IsNullOrWhiteSpace(searchModel.FactorOrderID))
                            comman.Parameters.AddWithValue("@orderID", searchModel.FactorOrderID);

                        if (searchModel.SelectedDesigner.ToInt() > 0)
                            comman.Parameters.AddWithValue("@designerID", searchModel.SelectedDesigner);

                        if (!string.IsNullOrWhiteSpace(searchModel.FormNumber))
                            comman.Parameters.AddWithValue("@formNumber", searchModel.FormNumber);

                        if (searchModel.TasvieStatus > 0)
                            comman.Parameters.AddWithValue("@tasvyeStatus", searchModel.TasvieStatus);

                        if (searchModel.SelectedRaste.ToInt() > 0)
                            comman.Parameters.AddWithValue("@raste", searchModel.SelectedRaste);

                        if (searchModel.SelectedDevice.ToInt() > 0)
                            comman.Parameters.AddWithValue("@deviceID", searchModel.SelectedDevice);

                        if (searchModel.SelectedGroup.ToInt() > 0)
                            comman.Parameters.AddWithValue("@groupID", searchModel.SelectedGroup);

                        if (searchModel.IsOnline)
                            comman.Parameters.AddWithValue("@isOnline", searchModel.IsOnline);

                        if (searchModel.FromDate != null)
                            comman.Parameters.AddWithValue("@fromDate", searchModel.FromDate);

                        if (searchModel.ToDate != null)
                            comman.Parameters.AddWithValue("@toDate", searchModel.ToDate);

                        // The text is wrapped in percent signs, so "abc" is sent as "%abc%".
                        if (!string.IsNullOrWhiteSpace(searchModel.SearchString))
                            comman.Parameters.AddWithValue("@searchStr", "%" + searchModel.SearchString + "%");

                        // Price bounds are sent only when positive, so 0 leaves that side of the
                        // range open.
                        if (searchModel.MinimumOrderPrice > 0)
                            comman.Parameters.AddWithValue("@minimumOrderItemPrice", searchModel.MinimumOrderPrice);

                        if (searchModel.MaximumOrderPrice > 0)
                            comman.Parameters.AddWithValue("@maximumOrderItemPrice", searchModel.MaximumOrderPrice);

                        // Unlike the other ids, PersonId uses -1 to mean no filter, so a PersonId
                        // of 0 is still sent.
                        if (searchModel.PersonId > -1)
                            comman.Parameters.AddWithValue("@personId", searchModel.PersonId);

                        if (searchModel.VatStatus > 0)
                            comman.Parameters.AddWithValue("@vatStatus", searchModel.VatStatus);
                    }


                    try
                    {
                        openConnection();
                        // DataTable.Load reads every row before the reader is disposed and the
                        // connection closed, so the returned table holds no link to the database.
                        using (SqlDataReader reader = comman.ExecuteReader())
                        {
                            DataTable data = new DataTable();
                            data.Load(reader);
                            return data;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        this.closeConnection();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the order items of a flow for one designer and chapchi, with no optional
        /// filters.
        /// </summary>
        public DataTable SelectByFlowUser(int _flowID, int _designerID, int _chapchiID)
        {
            try
            {
                using (SqlCommand comman = GetSqlCommand("sp_SelectByFlowUser", CommandType.StoredProcedure))
                {
                    comman.Parameters.Add("@flowID", SqlDbType.Int).Value = _flowID;
                    comman.Parameters.Add("@designerID", SqlDbType.Int).Value = _designerID;
                    comman.Parameters.Add("@chapchiID", SqlDbType.Int).Value = _chapchiID;

                    try
                    {
                        openConnection();
                        using (SqlDataReader reader = comman.ExecuteReader())
                        {
                            DataTable data = new DataTable();
                            data.Load(reader);
                            return data;
                        }
                    }
                    finally
                    {
                        this.closeConnection();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Loads one order item with display fields from joined tables, or null when no row matches
        /// the id.
        /// </summary>
        public DataRow SelectByID(int _OrderItemID)
        {
            try
            {
                // All joins are outer, so the item row comes back even when its order, person,
                // user, company or goods row is missing. personName is the order's exhibitiveName
                // unless that is null or empty; otherwise the person's company name is used. The
                // goods name comes from AllStuff in one of two ways. It is matched either by
                // kalaID with a matching stuffType, or, when kalaID is -1, through the offset
                // parameter's paperID restricted to stuffType 3.
                string comStr = @"
select oi.* ,
case when isnull(o.exhibitiveName,'') <> '' then   o.exhibitiveName else p.nameCompany end as personName,
u.name AS orderUserName,
k.name AS kalaName
from orderItems  as oi
LEFT OUTER JOIN factorOrder AS o ON (oi.orderID=o.id) 
LEFT OUTER JOIN orderItemOffsetParameter AS oiop ON (oiop.orderItemID = oi.id)
	LEFT OUTER JOIN person AS p ON (o.personID=p.id) 
	LEFT OUTER JOIN users AS u ON (o.userID=u.id)
	LEFT OUTER JOIN company AS c ON (p.companyID=c.id) 
	LEFT OUTER JOIN AllStuff AS k ON ((oi.kalaID=k.id AND oi.kalaID <> -1 AND oi.stuffType=k.stuffType) OR (oiop.paperID = k.id AND kalaID=-1 AND k.stuffType = 3))
where oi.ID = @id";
                using (SqlCommand comman = GetSqlCommand(comStr, CommandType.Text))
                {

                    comman.Parameters.Add("@id", SqlDbType.Int).Value = _OrderItemID;
                    try
                    {
                        openConnection();
                        using (SqlDataReader reader = comman.ExecuteReader())
                        {
                            DataTable data = new DataTable();
                            data.Load(reader);

                            // If the joins yield several rows for the item, for example from more
                            // than one offset parameter, only the first is returned.
                            if (data != null && data.Rows.Count > 0)
                                return data.Rows[0];
                            return null;
                        }
                    }
                    finally
                    {
                        this.closeConnection();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the result of GetOrderItemLogActions for a flow and process as a table.
        /// </summary>
        public DataTable GetOrderItemLogActions(int flowId, int processId)
        {
            try
            {
                using (SqlCommand comman = GetSqlCommand("GetOrderItemLogActions", CommandType.StoredProcedure))
                {
                    comman.Parameters.Add("@flowID", SqlDbType.Int).Value = flowId;
                    comman.Parameters.Add("@ProcessID", SqlDbType.Int).Value = processId;
                    try
                    {
                        openConnection();
                        using (SqlDataReader reader = comman.ExecuteReader())
                        {
                            DataTable data = new DataTable();
                            data.Load(reader);
                            return data;
                        }
                    }
                    finally
                    {
                        this.closeConnection();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Collects the id of every row in orderitems, in the order the server returns them. The
        /// (int) unboxing needs the first column to come back as a non-null int.
        /// </summary>
        public List<int> getAllOrderItemID()
        {

            List<int> lst = new List<int>();
            try
            {
                using (SqlCommand comman = GetSqlCommand("select id from orderitems", CommandType.Text))
                {
                    try
                    {
                        openConnection();
                        using (SqlDataReader reader = comman.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                lst.Add((int)reader[0]);
                            }
                            reader.Close();
                        }
                        return lst;
                    }
                    finally
                    {
                        this.closeConnection();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Runs UpdateOrderItemByLastPriority through Dapper and returns its scalar result, or -1
        /// when the procedure returns no value. The cast needs that value to be an int. There is no
        /// catch, so errors reach the caller after the connection is closed.
        /// </summary>
        public int UpdateOrderItemByLastPriority(int orderItemID, int flowID, int processID)
        {
            try
            {
                openConnection();
                object affectedRows = SqlMapper.ExecuteScalar(con, "[dbo].[UpdateOrderItemByLastPriority]", new { OrderItemID = orderItemID, FlowID = flowID, ProcessID = processID }, commandType: CommandType.StoredProcedure);

                return (int)(affectedRows ?? -1);
            }
            finally
            {
                closeConnection();
            }
        }
        public void UpdateOrderItemCategory(int orderid)
        {
            try
            {
                openConnection();
                SqlMapper.ExecuteScalar(con, "[dbo].[sp_UpdateCatID]", new { OrderItemID = orderid }, commandType: CommandType.StoredProcedure);

            }
            finally
            {
                closeConnection();
            }
        }


    }
}
