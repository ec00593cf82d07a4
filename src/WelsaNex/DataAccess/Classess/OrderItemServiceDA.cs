/*
 * Wraps the sp_OrderItemService stored procedures for service lines attached to an object named by
 * a type and an id. Each method builds a command with GetSqlCommand, binds parameters by name,
 * opens the connection around one execution and closes it in finally, so the connection is closed
 * even when the procedure throws. The catch blocks rethrow unchanged. Insert and Update carry the
 * same pricing fields, and both derive the overall buy price from unit buy price and quantity
 * instead of taking it from the caller.
 */
using System;
using BELNOREL.ChapyarBT;
using System.Data.SqlClient;
using System.Data;


  



namespace WelsaNex.DataAccess.Classess
{
    public class OrderItemServiceDA : mainDataBase
    {
        /// <summary>
        /// Filled by selectByObjectId and returned from it; it stays null until that method first
        /// succeeds on this instance.
        /// </summary>
        DataTable dt;


        #region publicMethods

        public int Insert(int _reftype,int _refId, int _ServiceID, decimal _Qty, string _Description, decimal _VahedPrice, decimal _VahedPercent, decimal _OverallPrice, int _RelatedPartnerID,decimal _BuyPrice,string _ServiceCaption,int _rasteID,int _GroupID)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_OrderItemService_Insert", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@reftype",_reftype);
                cmd.Parameters.AddWithValue("@refID", _refId);
                cmd.Parameters.AddWithValue("@serviceID", _ServiceID);
                cmd.Parameters.AddWithValue("@qty", _Qty);
                cmd.Parameters.Add("@description", SqlDbType.NChar, -1).Value = _Description;
                cmd.Parameters.AddWithValue("@vahedPrice", _VahedPrice);
                cmd.Parameters.AddWithValue("@vahedPercent", _VahedPercent);
                cmd.Parameters.AddWithValue("@overallPrice", _OverallPrice);
                cmd.Parameters.AddWithValue("@relatedPartnerID", _RelatedPartnerID);
                cmd.Parameters.AddWithValue("@buyPrice", _BuyPrice);
                // The overall buy price is the unit buy price times the quantity.
                cmd.Parameters.AddWithValue("@overallBuyPrice", _BuyPrice * _Qty);
                cmd.Parameters.Add("@ServiceCaption", SqlDbType.NVarChar,1000).Value = _ServiceCaption;
                cmd.Parameters.AddWithValue("@RasteID", _rasteID);
                cmd.Parameters.AddWithValue("@GroupID", _GroupID);
                try
                {
                    openConnection();
                    // ExecuteScalar returns the first column of the first row the procedure
                    // selects; Convert.ToInt32 turns a null result into 0, while a DBNull value
                    // throws InvalidCastException.
                    return Convert.ToInt32(cmd.ExecuteScalar());

                }
                catch (Exception)
                {

                    // The bare throw keeps the original stack trace, and the finally block below
                    // still closes the connection.
                    throw;
                }
                finally
                {
                    closeConnection();
                }

            }
        }

        public DataTable selectByObjectId(int _refType, int _id)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_OrderItemService_SelectByObejectID", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@reftype", _refType);
                try
                {
                    openConnection();
                    // DataTable.Load reads every row while the connection is open, and the reader
                    // is disposed before finally closes the connection.
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        dt = new DataTable();
                        dt.Load(dr);

                    }

                }
                catch (Exception)
                {

                    throw;
                }
                finally
                {
                    closeConnection();
                }
               
            }
            // Reached only after the using block has disposed the command; when an exception is
            // thrown this line never runs.
            return dt;
        }

        public bool Update(int _Id, int _ServiceID, decimal _Qty, string _Description, decimal _VahedPrice, decimal _VahedPercent, decimal _OverallPrice, int _RelatedPartnerID, decimal _BuyPrice, string _ServiceCaption, int _rasteID, int _GroupID)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_OrderItemService_Update", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@ID", _Id);
                cmd.Parameters.AddWithValue("@serviceID", _ServiceID);
                cmd.Parameters.AddWithValue("@qty", _Qty);
                cmd.Parameters.Add("@description", SqlDbType.NChar, -1).Value = _Description;
                cmd.Parameters.AddWithValue("@vahedPrice", _VahedPrice);
                cmd.Parameters.AddWithValue("@vahedPercent", _VahedPercent);
                cmd.Parameters.AddWithValue("@overallPrice", _OverallPrice);
                cmd.Parameters.AddWithValue("@relatedPartnerID", _RelatedPartnerID);
                cmd.Parameters.AddWithValue("@buyPrice", _BuyPrice);
                // For example a unit buy price of 12.50 and a quantity of 4 send 50.00.
                cmd.Parameters.AddWithValue("@overallBuyPrice", _BuyPrice * _Qty);
                cmd.Parameters.Add("@ServiceCaption", SqlDbType.NVarChar, 1000).Value = _ServiceCaption;
                cmd.Parameters.AddWithValue("@RasteID", _rasteID);
                cmd.Parameters.AddWithValue("@GroupID", _GroupID);
                try
                {
                    openConnection();
                    int result = cmd.ExecuteNonQuery();
                    // Any nonzero count gives true, including the -1 that SQL Server reports when
                    // the procedure suppresses row counts; only zero gives false.
                    return result == 0 ? false : true;
                }
                catch (Exception)
                {

                    throw;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Removes one service line by its id and reports success by the same nonzero row-count
        /// rule as Update.
        /// </summary>
        public bool delete(int _id)
        {
            using (SqlCommand cmd = GetSqlCommand("sp_orderItemService_Delete", CommandType.StoredProcedure)) 
            {
                cmd.Parameters.AddWithValue("@id",_id);
                try
                {
                    openConnection();
                    int result = cmd.ExecuteNonQuery();
                    return result == 0 ? false : true;
                }
                catch (Exception)
                {

                    throw;
                }
                finally
                {
                    closeConnection();
                }
            }

        }





        #endregion
    }
}
