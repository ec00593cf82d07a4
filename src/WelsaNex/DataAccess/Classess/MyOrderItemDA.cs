/*
 * Accesses order items through stored procedures, building each command with the base class's
 * GetSqlCommand. Update and InsertOrderItem also carry quantity, service price, rounding and
 * service count. Every method opens the connection, runs one command, closes the connection in
 * finally and rethrows errors. The select methods load a fresh DataTable into the shared dt field
 * and return it. Update and Delete report success from the affected row count, and InsertOrderItem
 * returns the procedure's scalar as an int.
 */
using System;
using System.Data.SqlClient;

using BELNOREL.ChapyarBT.BUS;


namespace WelsaNex.DataAccess.Classess
{
    public class MyOrderItemDA : orderItemsClass
    {
        public bool Update
            (
            int _Id //1
            , int _KalaID //2
            , string _Caption //3
            , decimal _Width //4
            , decimal _Height //5
            , decimal _MetrajMoraba //6
            , decimal _VahedPrice //7
            , decimal _OverallPrice //8
            , decimal _DiscountPercent //9
            , decimal _DiscountAmount //10
            , bool _isCM // - yek meter ya 100 
            , int _visitorID
            , decimal _ComissionPercentage
            , decimal _OveralComissionPrice
            , decimal _Qty
            , decimal _OverallServicePrice
            , bool _RoundToOneMeter
            , int _ServiceCount
            )
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_OrderItem_Update",System.Data.CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@ID", _Id);//1
                cmd.Parameters.AddWithValue("@kalaID", _KalaID);//2
                cmd.Parameters.Add("@caption", System.Data.SqlDbType.NVarChar, 1000).Value = _Caption;//3
                cmd.Parameters.AddWithValue("@width", _Width);//4
                cmd.Parameters.AddWithValue("@height", _Height);//5
                cmd.Parameters.AddWithValue("@metrajMoraba", _MetrajMoraba);//6
                cmd.Parameters.AddWithValue("@vahedPrice", _VahedPrice);//7
                cmd.Parameters.AddWithValue("@overallPrice", _OverallPrice);//8
                cmd.Parameters.AddWithValue("@discountPercent", _DiscountPercent);//9
                cmd.Parameters.AddWithValue("@discountAmount", _DiscountAmount);//10 
                cmd.Parameters.AddWithValue("@isCM", _isCM);//11 
                cmd.Parameters.AddWithValue("@visitorID", _visitorID);//12
                cmd.Parameters.AddWithValue("@ComissionPercentage", _ComissionPercentage);//13
                cmd.Parameters.AddWithValue("@OveralComissionPrice", _OveralComissionPrice);//14
                cmd.Parameters.AddWithValue("@Qty", _Qty);//15
                cmd.Parameters.AddWithValue("@OverallServicePrice", _OverallServicePrice);//16
                cmd.Parameters.AddWithValue("@RoundToOneMeter", _RoundToOneMeter);//17
                cmd.Parameters.AddWithValue("@ServiceCount", _ServiceCount);//18

                try
                {
                    openConnection();
                    int cnt = cmd.ExecuteNonQuery();
                    // ExecuteNonQuery returns the affected row count. 0 (no row matched) gives
                    // false. Any other count gives true, including the -1 returned when the
                    // procedure reports no row counts, for example under SET NOCOUNT ON.
                    return cnt != 0;
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Shared by the three select methods. Each call assigns a new table, so a table returned
        /// by an earlier call keeps its own rows after a later call replaces the field.
        /// </summary>
        private System.Data.DataTable dt;
        public System.Data.DataTable selectById(int _id)
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_OrderItem_SelectByID", System.Data.CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                try
                {
                    openConnection();
                    using (SqlDataReader sdr = cmd.ExecuteReader())
                    {
                        dt = new System.Data.DataTable();
                        dt.Load(sdr);
                    }


                    // Returning inside try still runs finally, so the connection is closed before
                    // the caller gets the table.
                    return dt;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        public System.Data.DataTable SelectByFactorOrder(int _id)
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_OrderItem_SelectByOrderID", System.Data.CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                try
                {
                    openConnection();
                    using (SqlDataReader sdr = cmd.ExecuteReader())
                    {
                        dt = new System.Data.DataTable();
                        dt.Load(sdr);
                    }


                    return dt;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Sends no parameters. The table holds whatever rows sp_orderItem_ReorderList selects, in
        /// the order they arrive.
        /// </summary>
        public System.Data.DataTable SelectReorderList()
        {
            //[sp_orderItem_ReorderList]
            using (SqlCommand cmd = base.GetSqlCommand("sp_orderItem_ReorderList", System.Data.CommandType.StoredProcedure))
            {
                try
                {
                    openConnection();
                    using (SqlDataReader sdr = cmd.ExecuteReader())
                    {
                        dt = new System.Data.DataTable();
                        dt.Load(sdr);
                    }
                    return dt;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        public int InsertOrderItem
        (
            int _OrderID //1
            , int _KalaID //2
            , string _Caption //3
            , decimal _Width //4
            , decimal _Height //5
            , decimal _MetrajMoraba //6
            , decimal _VahedPrice //7
            , decimal _OverallPrice //8
            , decimal _DiscountPercent //9
            , decimal _DiscountAmount //10
            , bool _isCM // - yek meter ya 100 
            , int _visitorID
            , decimal _ComissionPercentage
            , decimal _OveralComissionPrice
            , decimal _Qty
            , decimal _OverallServicePrice
            , bool _RoundToOneMeter
            , int _UserID
            , int _ServiceCount
            )
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_OrderItem_Insert", System.Data.CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@orderID", _OrderID);//1
                cmd.Parameters.AddWithValue("@kalaID", _KalaID);//2
                cmd.Parameters.Add("@caption", System.Data.SqlDbType.NVarChar, 1000).Value = _Caption;//3
                cmd.Parameters.AddWithValue("@width", _Width);//4
                cmd.Parameters.AddWithValue("@height", _Height); //5
                cmd.Parameters.AddWithValue("@metrajMoraba", _MetrajMoraba);//6
                cmd.Parameters.AddWithValue("@vahedPrice", _VahedPrice);//7
                cmd.Parameters.AddWithValue("@overallPrice", _OverallPrice);//8
                cmd.Parameters.AddWithValue("@discountPercent", _DiscountPercent);//9
                cmd.Parameters.AddWithValue("@discountAmount", _DiscountAmount);//10
                cmd.Parameters.AddWithValue("@isCM", _isCM);//11
                cmd.Parameters.AddWithValue("@visitorID", _visitorID);//12
                cmd.Parameters.AddWithValue("@ComissionPercentage", _ComissionPercentage);//13
                cmd.Parameters.AddWithValue("@OveralComissionPrice", _OveralComissionPrice);//14
                cmd.Parameters.AddWithValue("@Qty", _Qty);//15
                cmd.Parameters.AddWithValue("@OverallServicePrice", _OverallServicePrice);//16
                cmd.Parameters.AddWithValue("@RoundToOneMeter", _RoundToOneMeter);//17
                cmd.Parameters.AddWithValue("@UserID", _UserID);//18
                cmd.Parameters.AddWithValue("@ServiceCount", _ServiceCount);//19

                try
                {
                    openConnection();
                    object output = cmd.ExecuteScalar();
                    // A null scalar converts to 0. A DBNull makes Convert.ToInt32 throw
                    // InvalidCastException, which is rethrown like any other error after the
                    // connection closes.
                    return Convert.ToInt32(output);
                }
                catch (Exception ex)
                {

                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        public bool Delete
            (
            int _id
            )
        {
            using (SqlCommand cmd = base.GetSqlCommand("sp_orderItem_Delete", System.Data.CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                try
                {
                    openConnection();
                    int cnt = cmd.ExecuteNonQuery();
                    return cnt != 0;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

    }
}
