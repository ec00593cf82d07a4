/*
 * Maps rows of the paperVahed table, each linking a paper id to a vahed id with a default flag and
 * an entry date, to objects, and runs the table's select, insert, update and delete statements. A
 * reader from select or selectRelToColumn is turned into one object by InitializeVariables or into
 * a list by getList. InitializeVariables can also load the linked paperClass and vahedClass. Most
 * methods open the inherited connection and close it in finally. Errors are logged through
 * errorHandler and returned as false, -1, null or an empty or partial list, except
 * GetDefaultVahed, which rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mChapyar.utils_class;

using BELNOREL;


namespace mChapyar.database_classes
{

    /// <summary>
    /// One paperVahed row, plus the paper and vahed objects it points to; the scalar fields mirror
    /// the table columns named in paperVahedEnum.
    /// </summary>
    [Serializable]
    public class paperVahedClass : mainDataBase
    {
        int id;
        int paperID;
        int vahedID;
        DateTime entryDate;
        bool isDefault;


        /// <summary>
        /// Created empty with the object and filled only when InitializeVariables runs with
        /// _initDetails set; otherwise they stay as new instances.
        /// </summary>
        paperClass paper = new paperClass();
        vahedClass vahed = new vahedClass();


        public paperVahedClass()
        {
        }

        /// <summary>
        /// Builds a link that has not been stored yet: id starts at -1 and entryDate at
        /// DateTime.MinValue, since insert takes the entry date from the server.
        /// </summary>
        public paperVahedClass(int _paperID, int _vahedID, bool _isDefault)
        {
            this.id = -1;
            this.paperID = _paperID;
            this.vahedID = _vahedID;
            this.isDefault = _isDefault;
            this.entryDate = new DateTime();
        }

        /// <summary>
        /// With isSingle true it advances the reader to its first row itself; with false the caller
        /// must already have called Read, as getList does per row. It returns true when a row was
        /// mapped. It returns false when the reader has no rows, after zeroing id, paperID, vahedID
        /// and entryDate, or when mapping throws.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true, bool _initDetails = false)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedEnum.id.ToString());
                    paperID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedEnum.paperID.ToString());
                    vahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedEnum.vahedID.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, paperVahedEnum.entryDate.ToString());
                    isDefault = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, paperVahedEnum.isDefault.ToString());

                    // Loading details runs two further queries on this object's connection, one
                    // for the paper and one for the vahed, using the ids just read.
                    if (_initDetails)
                    {
                        paper.con = con;
                        paper.select(paperID, false, true);
                        vahed.con = con;
                        vahed.select(vahedID, true);
                    }

                    return true;
                }
                else
                {
                    id = 0;
                    paperID = 0;
                    vahedID = 0;
                    entryDate = new DateTime();

                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.initializeVariables, ex);
                return false;
            }
        }

        public paperVahedClass(int _id, int _paperID, int _vahedID, DateTime _entryDate, bool _isDefault)
        {
            id = _id;
            paperID = _paperID;
            vahedID = _vahedID;
            entryDate = _entryDate;
            isDefault = _isDefault;
        }

        /// <summary>
        /// Walks every row of the reader and builds one object per row, passing this object's
        /// connection down so detail loading can query. If a row throws, the error is logged and
        /// the rows gathered so far are returned; a reader with no rows gives an empty list.
        /// </summary>
        public List<paperVahedClass> getList(System.Data.SqlClient.SqlDataReader sdr, bool _initDetails = false)
        {
            List<paperVahedClass> lst = new List<paperVahedClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        paperVahedClass paperVahedC = new paperVahedClass();

                        paperVahedC.con = con;
                        paperVahedC.InitializeVariables(sdr, false, _initDetails);
                        lst.Add(paperVahedC);
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.getList, ex);
                return lst;
            }
        }

        /// <summary>
        /// Copies only the five column values; the Paper and Vahed objects of this instance are
        /// left as they were.
        /// </summary>
        public void init(paperVahedClass paperVahedC)
        {
            this.id = paperVahedC.id;
            this.paperID = paperVahedC.paperID;
            this.vahedID = paperVahedC.vahedID;
            this.entryDate = paperVahedC.entryDate;
            this.isDefault = paperVahedC.isDefault;
        }

        /// <summary>
        /// Opens the connection, reads the row with that id into this object and closes the
        /// connection in finally. Returns false when no row matches or on error.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM paperVahed WHERE id=@id";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@id", _id);


                openConnection();
                System.Data.SqlClient.SqlDataReader sdr = command.ExecuteReader();

                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public System.Data.SqlClient.SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isValidColumn(columnName)) ||
                    (orderByColumn != "" && !isValidColumn(orderByColumn, true)) ||
                    (groupByColumn != "" && !isValidColumn(groupByColumn)))
                    return null;

                // WHERE 1=1 lets the optional filter be appended with AND. GROUP BY comes before
                // ORDER BY, and when grouping only the grouped columns are selected.
                string query =
                "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM paperVahed WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);

                // The @cn parameter is only added when a filter column is in the query text.
                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                System.Data.SqlClient.SqlDataReader sdr = command.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Inserts a link and returns its new id, read through OUTPUT INSERTED.id with
        /// ExecuteScalar. The entry date is the server's current time, not a caller value. A DBNull
        /// result or an exception both give -1.
        /// </summary>
        public int insert(int _paperID, int _vahedID, bool _isDefault)
        {
            try
            {
                string query = "INSERT INTO paperVahed (paperID,vahedID,entryDate,isDefault) OUTPUT INSERTED.id VALUES (@paperID,@vahedID,@entryDate,@isDefault)";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@paperID", _paperID);
                command.Parameters.AddWithValue("@vahedID", _vahedID);
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                // The boolean is bound under SqlDbType.Int rather than through AddWithValue.
                command.Parameters.Add("@isDefault", System.Data.SqlDbType.Int).Value = _isDefault;

                openConnection();
                object res = command.ExecuteScalar();

                int scopeIdentity = res == DBNull.Value ? -1 : Convert.ToInt32(res);


                return scopeIdentity;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites paperID, vahedID and isDefault of the row with that id; entryDate is kept.
        /// Returns the affected row count, 0 when no id matches, or -1 on error.
        /// </summary>
        public int update(int _id, int _paperID, int _vahedID, bool _isDefault)
        {
            try
            {
                string query = "UPDATE paperVahed SET paperID=@paperID,vahedID=@vahedID,isDefault=@isDefault WHERE id=@id";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@paperID", _paperID);
                command.Parameters.AddWithValue("@vahedID", _vahedID);
                command.Parameters.Add("@isDefault", System.Data.SqlDbType.Int).Value = _isDefault;

                openConnection();
                int res = command.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column by name and stamps modifyDate with server time. The name is matched
        /// case-insensitively against paperVahedEnum before it is put into the SQL text. An unknown
        /// name returns -1, the same value as an error, so callers cannot tell the two apart.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(paperVahedEnum)).FirstOrDefault(str => str.ToLower() == columnName.ToLower()) == null)
                    return -1;


                string query = "UPDATE paperVahed SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());


                openConnection();
                int res = command.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row whose other column equals whereValue. Both names must match
        /// paperVahedEnum, case-insensitively, or -1 is returned. Returns the number of rows
        /// changed.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(paperVahedEnum)).FirstOrDefault(str => str.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(paperVahedEnum)).FirstOrDefault(str => str.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string query = "UPDATE paperVahed SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                // AddWithValue needs DBNull rather than a C# null to send a SQL NULL.
                command.Parameters.AddWithValue("@s", setValue != null ? setValue : DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue != null ? whereValue : DBNull.Value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());


                openConnection();
                int res = command.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true only when at least one row was removed, so an unknown id gives false, the
        /// same as an error.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM paperVahed WHERE id=@id";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@id", _id);


                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose column equals value; the column name is validated before it is
        /// concatenated into the query.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isValidColumn(columnName))
                    return false;

                string query = "DELETE FROM paperVahed WHERE " + columnName + "=@cn";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@cn", value);


                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Looks up the vahed marked default for a paper and returns it as a vahedClass loaded
        /// through vahedClass.select. When there is no default row, -1 is passed on to that select.
        /// Unlike the other methods, an error here is logged and then rethrown.
        /// </summary>
        public vahedClass GetDefaultVahed(int _paperID)
        {
            try
            {
                mainDataBase mainDbC = new mainDataBase();
                mainDbC.con = con;

                System.Data.SqlClient.SqlParameter sqlParam1 = new System.Data.SqlClient.SqlParameter("@paperID", System.Data.SqlDbType.Int);
                sqlParam1.Value = _paperID;
                object res = mainDbC.RunScalarQuery("SELECT vahedID FROM paperVahed WHERE isDefault=1 AND paperID=@paperID", new System.Data.SqlClient.SqlParameter[] { sqlParam1 });

                // A missing row gives null rather than DBNull; both a missing row and a stored
                // NULL vahedID map to -1.
                int vahedId = (res == null || res == DBNull.Value) ? -1 : (int)res;

                vahedClass vahedC = new vahedClass();
                vahedC.con = con;
                vahedC.select(vahedId, false);
                return vahedC;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedClass, subErrors.GetDefaultVahed, ex, false);
                throw;
            }
        }

        /// <summary>
        /// MemberwiseClone copies the fields shallowly, so paper and vahed are then replaced with
        /// the results of their own Clone calls. Without that step the copy and the original would
        /// share those two objects.
        /// </summary>
        internal paperVahedClass Clone()
        {
            paperVahedClass _paperVahedClass = base.MemberwiseClone() as paperVahedClass;

            _paperVahedClass.paper = this.paper.Clone();
            _paperVahedClass.vahed = this.vahed.Clone();

            return _paperVahedClass;
        }

        /// <summary>
        /// Accepts a name only if, after trimming, it equals a paperVahedEnum name, ignoring case;
        /// null is rejected. With allowDirection a trailing " ASC" or " DESC" is cut off before the
        /// check. Example: "entryDate desc" becomes "entryDate" and passes, while "entryDate desc"
        /// without allowDirection fails.
        /// </summary>
        private static bool isValidColumn(string name, bool allowDirection = false)
        {
            if (name == null)
                return false;

            string column = name.Trim();
            if (allowDirection && (column.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase) || column.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase)))
                column = column.Substring(0, column.LastIndexOf(' ')).Trim();

            return Enum.GetNames(typeof(paperVahedEnum)).Any(str => string.Equals(str, column, StringComparison.OrdinalIgnoreCase));
        }

        #region Properties
        public int ID
        {
            get { return id; }
            set { id = value; }
        }


        public int PAPER_ID
        {
            get { return paperID; }
            set { paperID = value; }
        }

        public int VAHED_ID
        {
            get { return vahedID; }
            set { vahedID = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        public bool IS_DEFAULT
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        /// <summary>
        /// Holds loaded data only after InitializeVariables ran with _initDetails; otherwise it is
        /// the empty instance from the field initializer.
        /// </summary>
        public paperClass Paper
        {
            get { return paper; }
            set { paper = value; }
        }

        public vahedClass Vahed
        {
            get { return vahed; }
            set { vahed = value; }
        }

        #endregion
    }
}
