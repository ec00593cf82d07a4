/*
 * Wraps two inbox stored procedures that take the same @id and @flg pair: one returns the rows as
 * a DataTable, the other reports whether any row was changed. Both close the connection through
 * closeConnection in finally, whether the call succeeded or not.
 */
namespace WelsaNex.DataAccess.Classess
{
    using BELNOREL.ChapyarBT;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class AlertDA : mainDataBase, IDisposable
    {
        /// <summary>
        /// Holds the last table NewMessagges loaded; each call replaces it.
        /// </summary>
        private DataTable dt;



        public DataTable NewMessagges(int _id, bool _flg)
        {
            using (SqlCommand command = base.GetSqlCommand("sp_Inbox_SelectInbox", CommandType.StoredProcedure))
            {
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@flg", _flg);
                try
                {
                    base.con.Open();
                    SqlDataReader reader = command.ExecuteReader();
                    this.dt = new DataTable();
                    this.dt.Load(reader);
                }
                catch (Exception exception)
                {

                    throw exception;
                }
                finally
                {
                    base.closeConnection();
                }
            }
            return this.dt;
        }

        /// <summary>
        /// ExecuteNonQuery's count becomes a bool: 0 gives false, and any other value, including
        /// the -1 SqlClient reports when row counts are suppressed, gives true.
        /// </summary>
        public bool MarkAsRead(int _id, bool _flg)
        {
            using (SqlCommand command = base.GetSqlCommand("sp_Inbox_MarkAsRead", CommandType.StoredProcedure))
            {
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@flg", _flg);
                try
                {
                    base.openConnection();
                    int num = command.ExecuteNonQuery();
                    return (num != 0);
                }
                catch (Exception exception)
                {
                    throw exception;
                }
                finally
                {
                    base.closeConnection();
                }
            }
        }
    }
}
