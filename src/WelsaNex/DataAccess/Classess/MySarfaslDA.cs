/*
 * Wraps the base class's sarfasl listing so callers get a filled DataTable instead of a reader,
 * opening and closing the connection around it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.DataAccess;

namespace WelsaNex.DataAccess.Classess
{
    public class MySarfaslDA : sarfaslClass
    {
        /// <summary>
        /// The new modifier hides the base SelectAll. The flag is passed to the base as 1 or 0
        /// (false gives 0), and the reader is fully loaded before finally closes the connection.
        /// </summary>
        public new DataTable SelectAll(bool _isDelete=false)
        {
            DataTable dt = new DataTable();
            try
            {
                openConnection();
                dt.Load(base.SelectAll(Convert.ToInt32(_isDelete)));
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                closeConnection();
            }
            return dt;
        }
    }
}
