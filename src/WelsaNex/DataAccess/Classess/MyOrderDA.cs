/*
 * Reads and writes Factor records through stored procedures, using GetSqlCommand, openConnection
 * and closeConnection from mainDataBase. Each method builds a stored-procedure command, adds its
 * parameters, opens the connection only inside try and closes it in finally, so the connection is
 * released whether the call succeeds or throws. selectById copies rows into a DataTable,
 * GetLastFoctoreID returns a single value as text, UpdateFactor returns the affected-row count,
 * and InsertFactor returns the first column of the first result row as an int.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT;

namespace WelsaNex.DataAccess.Classess
{
    [Obsolete("It will merge with OrderDA. don't use it anymore. instead add your new functions to the OrderDA" )]
    public class MyOrderDA : mainDataBase, IDisposable
    {
        /// <summary>
        /// Holds the table most recently returned by selectById; each call replaces it with a
        /// new one.
        /// </summary>
        private DataTable dt = new DataTable();

        public DataTable selectById(int _id)
        {
            // Parameters are added before the connection is opened, so an error while building
            // them happens before the try and leaves the connection closed.
            using (var cmd = GetSqlCommand("sp_Factore_SelectByID", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                try
                {
                    openConnection();
                    var dr = cmd.ExecuteReader();
                    // A new table is created on every call, so tables returned earlier keep their
                    // rows after later calls.
                    dt = new DataTable();
                    dt.Load(dr);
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


        public string GetLastFoctoreID(int _orderType)
        {
            using (var cmd = GetSqlCommand("sp_Factore_GetLastFactoreID", CommandType.StoredProcedure))
            {
                // The parameter name is sent exactly as spelled here and must match the
                // procedure's parameter name.
                cmd.Parameters.AddWithValue("@oredrtype", _orderType);
                try
                {
                    openConnection();
                    var result = cmd.ExecuteScalar();
                    // If the procedure yields no row, ExecuteScalar returns null and
                    // result.ToString() throws; the catch passes that exception on to the caller.
                    return result.ToString();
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
        /// Sends every field of the record identified by _id and returns the count from
        /// ExecuteNonQuery: 0 when nothing was changed, and -1 if the procedure turns off row
        /// counting.
        /// </summary>
        public int UpdateFactor(int _id, string _FACTOR_ID, int _ORDER_TYPE, int _ACCEPT_TYPE, bool _IS_PISH_FACTOR,
            string _CAPTION, DateTime _ENTRY_DATE, int _PERSON_ID, string _DESCRIPTION, int _LoggedUserId,
            decimal _OVERALL_PRICE, string _EXHIBITIVAE_NAME, string _ORDER_PERSON_TEL, int _VisitorID,
            decimal _ComissionPercentage,
            decimal _OveralComissionPrice, decimal _VAT_PERCENT, decimal _OVERALL_VAT_PRICE, decimal _AVAREZ_PERCENT,
            decimal _OVERALL_AVAREZ_PRICE)
        {
            using (var cmd = GetSqlCommand("sp_Factor_Update", CommandType.StoredProcedure))
            {
                cmd.Parameters.AddWithValue("@id", _id);
                // With an explicit size, SqlClient sends at most that many characters: a factor ID
                // longer than 10 characters is cut to its first 10, and a caption to 200, while
                // size -1 on @description sends it as nvarchar(max) with no limit.
                cmd.Parameters.Add("@factorID", SqlDbType.NVarChar, 10).Value = _FACTOR_ID;
                cmd.Parameters.AddWithValue("@orderType", _ORDER_TYPE);
                cmd.Parameters.AddWithValue("@acceptType", _ACCEPT_TYPE);
                cmd.Parameters.AddWithValue("@IsPishFactor", _IS_PISH_FACTOR);
                cmd.Parameters.Add("@caption", SqlDbType.NVarChar, 200).Value = _CAPTION;
                cmd.Parameters.AddWithValue("@entryDate", _ENTRY_DATE);
                cmd.Parameters.AddWithValue("@personID", _PERSON_ID);
                cmd.Parameters.Add("@description", SqlDbType.NVarChar, -1).Value = _DESCRIPTION;
                cmd.Parameters.AddWithValue("@userID", _LoggedUserId);
                cmd.Parameters.Add("@overallPrice", SqlDbType.Decimal).Value = _OVERALL_PRICE;
                cmd.Parameters.AddWithValue("@exhibitiveName", SqlDbType.NVarChar).Value = _EXHIBITIVAE_NAME;
                cmd.Parameters.AddWithValue("@orderPersonTel", SqlDbType.NVarChar).Value = _ORDER_PERSON_TEL;
                cmd.Parameters.AddWithValue("@visitorID", _VisitorID);
                cmd.Parameters.Add("@ComissionPercentage", SqlDbType.Decimal).Value = _ComissionPercentage;
                cmd.Parameters.Add("@OveralComissionPrice", SqlDbType.Decimal).Value = _OveralComissionPrice;
                cmd.Parameters.Add("@vatPercent", SqlDbType.Decimal).Value = _VAT_PERCENT;
                cmd.Parameters.Add("@overallVATPrice", SqlDbType.Decimal).Value = _OVERALL_VAT_PRICE;
                cmd.Parameters.Add("@avarezPercent ", SqlDbType.Decimal).Value = _AVAREZ_PERCENT;
                cmd.Parameters.Add("@overallAvarezPrice ", SqlDbType.Decimal).Value = _OVERALL_AVAREZ_PRICE;

                try
                {
                    openConnection();
                    var result = cmd.ExecuteNonQuery();
                    return Convert.ToInt32(result);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Runs after the return value has been computed, so the connection is closed
                    // on both the success and the error path.
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Takes the same fields as UpdateFactor except _id, and applies the same size limits to
        /// the factor ID, caption and description.
        /// </summary>
        public int InsertFactor(string _FACTOR_ID, int _ORDER_TYPE, int _ACCEPT_TYPE, bool _IS_PISH_FACTOR,
            string _CAPTION, DateTime _ENTRY_DATE, int _PERSON_ID, string _DESCRIPTION, int _LoggedUserId,
            decimal _OVERALL_PRICE, string _EXHIBITIVAE_NAME, string _ORDER_PERSON_TEL, int _VisitorID,
            decimal _ComissionPercentage,
            decimal _OveralComissionPrice, decimal _VAT_PERCENT, decimal _OVERALL_VAT_PRICE, decimal _AVAREZ_PERCENT,
            decimal _OVERALL_AVAREZ_PRICE)
        {
            using (var cmd = GetSqlCommand("sp_Factor_Insert", CommandType.StoredProcedure))
            {
                cmd.Parameters.Add("@factorID", SqlDbType.NVarChar, 10).Value = _FACTOR_ID;
                cmd.Parameters.AddWithValue("@orderType", _ORDER_TYPE);
                cmd.Parameters.AddWithValue("@acceptType", _ACCEPT_TYPE);
                cmd.Parameters.AddWithValue("@IsPishFactor", _IS_PISH_FACTOR);
                cmd.Parameters.Add("@caption", SqlDbType.NVarChar, 200).Value = _CAPTION;
                cmd.Parameters.AddWithValue("@entryDate", _ENTRY_DATE);
                cmd.Parameters.AddWithValue("@personID", _PERSON_ID);
                cmd.Parameters.Add("@description", SqlDbType.NVarChar, -1).Value = _DESCRIPTION;
                cmd.Parameters.AddWithValue("@userID", _LoggedUserId);
                cmd.Parameters.Add("@overallPrice", SqlDbType.Decimal).Value = _OVERALL_PRICE;
                cmd.Parameters.AddWithValue("@exhibitiveName", SqlDbType.NVarChar).Value = _EXHIBITIVAE_NAME;
                cmd.Parameters.AddWithValue("@orderPersonTel", SqlDbType.NVarChar).Value = _ORDER_PERSON_TEL;
                cmd.Parameters.AddWithValue("@visitorID", _VisitorID);
                cmd.Parameters.Add("@ComissionPercentage", SqlDbType.Decimal).Value = _ComissionPercentage;
                cmd.Parameters.Add("@OveralComissionPrice", SqlDbType.Decimal).Value = _OveralComissionPrice;
                cmd.Parameters.Add("@vatPercent", SqlDbType.Decimal).Value = _VAT_PERCENT;
                cmd.Parameters.Add("@overallVATPrice", SqlDbType.Decimal).Value = _OVERALL_VAT_PRICE;
                cmd.Parameters.Add("@avarezPercent ", SqlDbType.Decimal).Value = _AVAREZ_PERCENT;
                cmd.Parameters.Add("@overallAvarezPrice ", SqlDbType.Decimal).Value = _OVERALL_AVAREZ_PRICE;

                try
                {
                    openConnection();
                    // ExecuteScalar reads the first column of the first row the procedure returns.
                    // Convert.ToInt32 turns a null result (no row) into 0, and throws on a
                    // database null or a non-numeric value.
                    var result = cmd.ExecuteScalar();
                    return Convert.ToInt32(result);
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
