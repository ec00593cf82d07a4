/*
 * Runs the chat inbox stored procedures on the base class connection con, one procedure per
 * method. Each read method follows the same order: create the command, open the connection, set
 * CommandType, bind parameters, execute a reader, load it fully into a DataTable, close the
 * reader, then return the table while finally closes the connection. Insert, UpdateIsRead and
 * UpdateToSeen execute without reading rows; Insert alone gets a value back, the new message id
 * through an output parameter. Exceptions are rethrown unchanged after the connection is closed.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ChapyarBT;


namespace WelsaNex.DataAccess.Classess
{
    public class SignalrChatDA : mainDataBase
    {
        #region properties
        /// <summary>
        /// Reader field used only by SelectAllSignalrChat; the other methods declare a local dr
        /// that hides it.
        /// </summary>
        SqlDataReader dr;
        /// <summary>
        /// Written by SelectAllSignalrChat; the other methods declare a local dt that hides it, so
        /// their results never touch this field.
        /// </summary>
        DataTable dt;
        #endregion


        #region Public


        public DataTable SelectAllSignalrChat()
        {

            // The table is created before the try, so a failing procedure leaves the field holding
            // an empty table rather than the previous result.
            dt = new DataTable();
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_SelectAllInbox", con))
                {
                    openConnection();
                    // CommandType is set after opening; the command only needs it at execution, so
                    // this order still works.
                    cmd.CommandType = CommandType.StoredProcedure;
                    // ExecuteReader needs the connection opened above; executing on a closed
                    // connection throws InvalidOperationException.
                    dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    // Load has already consumed every row, so the reader can be closed here.
                    dr.Close();
                }
                // The return value is fixed here; finally then closes the connection before
                // control reaches the caller, which does not affect the table because its rows are
                // already loaded.
                return dt;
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


        public DataTable SelectPrivateSignalrChat(int from, int to)
        {
            DataTable dt = new DataTable();
            try
            {

                using (SqlCommand cmd = new SqlCommand("sp_SelectPrivateInbox", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Sender", SqlDbType.Int).Value = from;
                    cmd.Parameters.Add("@Reciver", SqlDbType.Int).Value = to;
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }

                return dt;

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
        public DataTable SelectSenderNonDescript(int from, string message)
        {
            DataTable dt = new DataTable();
            try
            {

                using (SqlCommand cmd = new SqlCommand("sp_SelectSenderNonDescript", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Sender", SqlDbType.Int).Value = from;
                    // Size -1 sends the message as nvarchar(max), so text of any length is passed
                    // without truncation.
                    cmd.Parameters.Add("@Message", SqlDbType.NVarChar,-1).Value = message;
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }

                return dt;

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
        public DataTable SelectRecieverNonDescript(int to, string message)
        {
            DataTable dt = new DataTable();
            try
            {

                using (SqlCommand cmd = new SqlCommand("sp_SelectRecieverNonDescript", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Reciever", SqlDbType.Int).Value = to;
                    cmd.Parameters.Add("@Message", SqlDbType.NVarChar,-1).Value = message;
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }

                return dt;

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
        /// <summary>
        /// Combines the sender and receiver filter with a message text filter in one procedure
        /// call.
        /// </summary>
        public DataTable SelectPrivateChatByMessage(int from, int to, string message)
        {
            DataTable dt = new DataTable();
            try
            {

                using (SqlCommand cmd = new SqlCommand("sp_SelectPrivateInboxByMessage", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Sender", SqlDbType.Int).Value = from;
                    cmd.Parameters.Add("@Reciver", SqlDbType.Int).Value = to;
                    cmd.Parameters.Add("@Message", SqlDbType.NVarChar,-1).Value = message;
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }

                return dt;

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

        /// <summary>
        /// Searches with only the message text as filter; the matching rule lives in
        /// sp_SearchInAllMessage.
        /// </summary>
        public DataTable SearchInAllMessage(string _message)
        {

            DataTable dt = new DataTable();
            try
            {

                using (SqlCommand cmd = new SqlCommand("sp_SearchInAllMessage", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@message",SqlDbType.NVarChar,-1).Value = _message;
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }

                return dt;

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
        public DataTable SelectSelfSignalrChat(int userId)
        {
            DataTable dt = new DataTable();
            try
            {

                using (SqlCommand cmd = new SqlCommand("sp_SelectSelfInbox", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Sender", SqlDbType.Int).Value = userId;
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }

                return dt;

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


        public DataTable SelectSelfChatByMessage(int userId, string _message)
        {
            DataTable dt = new DataTable();
            try
            {

                using (SqlCommand cmd = new SqlCommand("sp_SelectSelfInboxByMessage", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Sender", SqlDbType.Int).Value = userId;
                    cmd.Parameters.Add("@Message", SqlDbType.NVarChar,-1).Value = _message;
                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }

                return dt;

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

        /// <summary>
        /// Only the receiver is sent; the procedure chooses which rows are unread, and nothing here
        /// marks them read.
        /// </summary>
        public DataTable SelectUnreadMessage(int reciever)
        {
            DataTable dt = new DataTable();
            try
            {

                using (SqlCommand cmd = new SqlCommand("sp_SelectUnreadMessage", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Reciver", SqlDbType.Int).Value = reciever;

                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }

                return dt;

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

        /// <summary>
        /// Takes no parameters, so every caller gets the same result from sp_SelectPublicInbox.
        /// </summary>
        public DataTable SelectPublicSignalrChat()
        {
            DataTable dt = new DataTable();
            try
            {

                using (SqlCommand cmd = new SqlCommand("sp_SelectPublicInbox", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlDataReader dr = cmd.ExecuteReader();
                    dt.Load(dr);
                    dr.Close();
                }

                return dt;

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

        public int Insert(int from, int to, string message, bool isread, DateTime datetime,int orderid=-1)
        {
            // The -1 start value is never returned: either the output parameter is parsed or an
            // exception propagates.
            int id=-1;
            try
            {

                using (SqlCommand cmd = new SqlCommand("sp_Inbox_InsertMessage", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Sender", SqlDbType.Int).Value = from;
                    cmd.Parameters.Add("@Reciver", SqlDbType.Int).Value = to;
                    cmd.Parameters.Add("@OrderId", SqlDbType.Int).Value = orderid;
                    cmd.Parameters.Add("@Message", SqlDbType.NVarChar,-1).Value = message;
                    cmd.Parameters.Add("@Seen", SqlDbType.Bit).Value = isread;
                    cmd.Parameters.Add("@SendDate", SqlDbType.DateTime).Value = datetime;
                   
                    // The output parameter receives the new message id from the procedure; its
                    // value is only available after ExecuteNonQuery completes.
                    cmd.Parameters.Add("@id", SqlDbType.Int).Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();


                     // The value goes through ToString and int.Parse, so a DBNull output becomes
                     // an empty string and throws FormatException.
                     id = int.Parse(cmd.Parameters["@id"].Value.ToString());
                    
               
                }
                return id;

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

        /// <summary>
        /// Sets the seen flag of one message id to isread, so passing false marks it unread;
        /// nothing is returned about whether any row changed.
        /// </summary>
        public void UpdateIsRead(int id,bool isread)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_UpdateInboxReadMess", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                    cmd.Parameters.Add("@seen", SqlDbType.Bit).Value = isread;
                    cmd.ExecuteNonQuery();
                    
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

        /// <summary>
        /// Sends both user ids; which messages become seen is decided by sp_UpdateToSeen, and like
        /// UpdateIsRead it returns no row count.
        /// </summary>
        public void UpdateToSeen(int reciever,int sender)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("sp_UpdateToSeen", con))
                {
                    openConnection();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@reciever", SqlDbType.Int).Value = reciever;
                    cmd.Parameters.Add("@sender", SqlDbType.Int).Value = sender;
                    cmd.ExecuteNonQuery();
                    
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

        #endregion


    }
}
