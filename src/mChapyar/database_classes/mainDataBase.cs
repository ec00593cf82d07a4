/*
 * Wraps one SqlConnection for running parameterized SQL text against the database. RunNonQuery and
 * RunScalarQuery each build a command through GetSqlCommand, open the shared connection if it is
 * closed, execute it, and close the connection again in a finally block. The connection is
 * therefore closed after every such call. RunReaderQuery neither opens nor closes the connection
 * and leaves that to the caller. Every failure is logged through errorHandler, with the query text
 * where available, and then rethrown.
 */
using System;
using System.Data.SqlClient;
using mChapyar.utils_class;
using Newtonsoft.Json;

namespace mChapyar.database_classes
{
    [System.Serializable]
    public class mainDataBase : DataBaseInterface
    {
        /// <summary>
        /// Seconds applied to each command by GetSqlCommand; changing it affects only commands
        /// created afterwards.
        /// </summary>
        private int commandTimeout = 30;
        /// <summary>
        /// Kept out of XML and JSON serialization, as is the con property below; only the
        /// constructors create the connection.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        SqlConnection _con;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Newtonsoft.Json.JsonIgnoreAttribute()]

        public SqlConnection con
        {
            get { return _con; }
            set { _con = value; }
        }

        public int CommandTimeout
        {
            get { return commandTimeout; }
            set { commandTimeout = value; }
        }
        public int ConnectionTimeout
        {
            get
            {
                return con.ConnectionTimeout;
            }
            set
            {
                // The timeout is stored in the connection string, so the string is parsed, changed
                // and written back. The connection must be closed when this runs, because
                // SqlConnection rejects a new connection string while it is open.
                System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder(con.ConnectionString);
                builder.ConnectTimeout = value;
                con.ConnectionString = builder.ConnectionString;
            }
        }

        public mainDataBase()
        {
            con = new SqlConnection(dataBaseInfo.ConnectionString);
        }
        public mainDataBase(string _connectionString)
        {
            con = new SqlConnection(_connectionString);
        }
        public void openConnection()
        {
            try
            {
                // Only a Closed connection is opened and an open one is reused, because calling
                // Open on an open connection throws.
                if (con.State == System.Data.ConnectionState.Closed)
                    con.Open();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                errorHandler.writeSqlError(classEnum.mainDatBase, subErrors.openConnection_SqlException, ex, false, "", "");
                throw ex;
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.mainDatBase, subErrors.openConnection, ex, false, "", false, false);
                throw ex;
            }
        }
        public void closeConnection()
        {
            try
            {
                // Only an Open connection is closed, so calling this twice or before opening does
                // nothing.
                if (con.State == System.Data.ConnectionState.Open)
                    con.Close();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                errorHandler.writeSqlError(classEnum.mainDatBase, subErrors.closeConnection_SqlException, ex, false, "", "");
                throw ex;
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.mainDatBase, subErrors.closeConnection, ex, false, "", false, false);
                throw ex;
            }
        }
        public int RunNonQuery(string _query, params SqlParameter[] sqlParameters)
        {
            try
            {
                string query = _query;
                SqlCommand cmd = GetSqlCommand(query);
                // The caller's SqlParameter objects are attached directly. An instance already in
                // another command's collection throws, so each call needs fresh parameters.
                foreach (SqlParameter parameterItem in sqlParameters)
                {
                    cmd.Parameters.Add(parameterItem);
                }

                // The connection is opened only after the command is built. The finally block then
                // closes it, even if the caller had opened it beforehand.
                this.openConnection();
                int num = cmd.ExecuteNonQuery();
                return num;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                errorHandler.writeSqlError(classEnum.mainDatBase, subErrors.RunNonQuery_SqlException, ex, false, "", _query);
                throw ex;
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.mainDatBase, subErrors.RunNonQuery, ex, false, "error in query: " + _query, false, false);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        public object RunScalarQuery(string _query, params SqlParameter[] sqlParameters)
        {
            try
            {
                string query = _query;
                SqlCommand cmd = GetSqlCommand(query);
                foreach (SqlParameter parameterItem in sqlParameters)
                {
                    cmd.Parameters.Add(parameterItem);
                }

                this.openConnection();
                // ExecuteScalar returns the first column of the first row. It returns null when
                // there are no rows and DBNull.Value for a SQL NULL.
                object num = cmd.ExecuteScalar();
                return num;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                errorHandler.writeSqlError(classEnum.mainDatBase, subErrors.RunScalarQuery_SqlException, ex, false, "", _query);
                throw ex;
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.mainDatBase, subErrors.RunScalarQuery, ex, false, "error in query: " + _query, false, false);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        public SqlDataReader RunReaderQuery(string _query, params SqlParameter[] sqlParameters)
        {
            try
            {
                String query = _query;
                SqlCommand cmd = GetSqlCommand(query);
                foreach (SqlParameter parameterItem in sqlParameters)
                {
                    cmd.Parameters.Add(parameterItem);
                }
                // The connection must already be open. The returned reader keeps using it, so the
                // caller closes the reader and then calls closeConnection.
                return cmd.ExecuteReader();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                errorHandler.writeSqlError(classEnum.mainDatBase, subErrors.RunReaderQuery_SqlException, ex, false, "", _query);
                throw ex;
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.mainDatBase, subErrors.RunReaderQuery, ex, false, "error in query: " + _query, false, false);
                throw ex;
            }
        }

        public string GetMaxQuery(string _columnName, string _tableName)
        {
            // Both names go verbatim into the SQL text, and nothing is executed here. For example,
            // ("ID", "orders") gives SELECT MAX(ID) FROM orders.
            return @"SELECT MAX(" + _columnName + ") FROM " + _tableName;
        }

        public string GetRefString(int refID, refTypeEnum refType)
        {
            try
            {
                SqlParameter paramRefId = new SqlParameter("@refID", System.Data.SqlDbType.Int);
                paramRefId.Value = refID;

                SqlParameter paramRefType = new SqlParameter("@refType", System.Data.SqlDbType.Int);
                paramRefType.Value = (int)refType;

                // A missing row (null) and a SQL NULL both become an empty string. The ?? catches
                // null, and DBNull.Value.ToString() is empty. The enum is passed as its int value.
                string retValue = (RunScalarQuery("SELECT dbo.GetRefString(@refID, @refType)", paramRefId, paramRefType) ?? "").ToString();
                return retValue;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.mainDatBase, subErrors.GetRefString, ex, false, "", false, false);
                // A failure inside RunScalarQuery has already been logged there; it is logged
                // again here before rethrowing.
                throw;
            }
        }

        public SqlCommand GetSqlCommand(string _cmd)
        {
            SqlCommand cmd = new SqlCommand(_cmd, con);
            cmd.CommandTimeout = this.CommandTimeout;
            return cmd;
        }
    }
}
