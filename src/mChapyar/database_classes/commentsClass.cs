/*
 * Maps rows of the comments table to objects of this class and runs its insert, update, select,
 * search and delete statements over the connection inherited from mainDataBase. Loading a row goes
 * through InitializeVariables. select and getList feed it a reader, and it can then load the
 * linked group on the same connection. Methods that return a reader (selectAll, selectRelToColumn,
 * search) never open or close the connection, so the caller manages it and the reader's lifetime.
 * Methods that return a value open the connection and close it in finally. Failures are logged
 * through errorHandler and turned into -1, false or null, except in InitializeVariables, which
 * rethrows.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
using toolsSpace;

namespace mChapyar.database_classes
{
    public class commentsClass : mainDataBase
    {
        private int id;
        private string matn;
        private Int32 groupID;
        private string summary;

        /// <summary>
        /// Created up front, so GROUP and GROUP_NAME have an object to read even when the group
        /// detail was never loaded.
        /// </summary>
        private groupsClass group = new groupsClass();



        public commentsClass()
        {
        }


        /// <summary>
        /// With isSingle true this reads the first row itself, as select needs. With isSingle false
        /// the caller has already moved the reader to a row, as getList does in its loop. Returns
        /// false only when the reader has no rows. Errors are logged without the final flag used
        /// elsewhere and then rethrown, so callers see the exception.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true,bool initDetal=true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if(isSingle)
                        sdr.Read();

                    id = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, commentsEnum.id.ToString(), -1);
                    matn = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, commentsEnum.matn.ToString(), -1);
                    groupID = (Int32)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, commentsEnum.groupID.ToString(), -1);
                    summary = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, commentsEnum.summary.ToString(), -1);

                    // Loads the group whose id is groupID into the group field, reusing this
                    // object's connection so no second connection is needed.
                    if (initDetal)
                    {
                        group.con = con;
                        group.select(groupID, true);
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.initializeVariables, ee, false);
                throw ee;
            }
        }

        /// <summary>
        /// Fills only the four column fields; con is not set and the group detail is not loaded.
        /// </summary>
        public commentsClass(Int32 _id,string _matn,Int32 _groupID,string _summary)
        {
            id = _id;
            matn = _matn;
            groupID = _groupID;
            summary = _summary;
        }

        /// <summary>
        /// Builds one object per row, each sharing this object's connection so its group detail can
        /// be loaded. If a row fails, InitializeVariables logs and rethrows, this logs again, and
        /// the rows built so far are returned. An empty reader gives an empty list.
        /// </summary>
        public List<commentsClass> getList(SqlDataReader sdr, bool initDetail = true)
        {
            List<commentsClass> comments = new List<commentsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        commentsClass commentsClass = new commentsClass();
                        commentsClass.con = con;
                        commentsClass.InitializeVariables(sdr,false,initDetail);
                        comments.Add(commentsClass);
                    }
                }
                return comments;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.getList, ee);
                return comments;
            }
        }
        /// <summary>
        /// Copies the four column values only; the group object of commentsC is not taken over.
        /// </summary>
        public void init(commentsClass commentsC)
        {
            id = commentsC.id;
            matn = commentsC.matn;
            groupID = commentsC.groupID;
            summary = commentsC.summary;
        }

        /// <summary>
        /// Returns true when a row with the id exists and was loaded, and false for no match or any
        /// error. The reader is consumed inside try, before the connection is closed in finally.
        /// </summary>
        public bool select(Int32 _id)
        {
            try
            {
                string q = "SELECT * FROM " + commentsEnum.comments.ToString() + " WHERE " + commentsEnum.id.ToString() + "=@id";
                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.selectWithUniqueColumn, ee);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Runs on con as it stands. The returned reader needs the connection to stay open until
        /// the caller is done reading it.
        /// </summary>
        public SqlDataReader selectAll()
        {
            try
            {
                string q = "SELECT * FROM " + commentsEnum.comments.ToString();
                SqlCommand cmd = GetSqlCommand(q);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.selectAll, ee);
                return null;
            }
        }

        /// <summary>
        /// columnName is checked against the enum names, ignoring case, before it is put into the
        /// SQL text. orderByColumn and groupByColumn are checked the same way. When grouping, only
        /// the grouped columns are selected, and GROUP BY comes before ORDER BY. The caller must
        /// have the connection open.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Only the check uses lower case; the name goes into the SQL exactly as the caller
                // passed it. Whitelisting is what keeps these three names, which cannot be
                // parameters, tied to known column names.
                if (columnName != "" && Enum.GetNames(typeof(commentsEnum)).FirstOrDefault(substance => substance.ToLower() == columnName.ToLower()) == null)
                    return null;
                if (orderByColumn != "" && Enum.GetNames(typeof(commentsEnum)).FirstOrDefault(substance => substance.ToLower() == orderByColumn.ToLower()) == null)
                    return null;
                if (groupByColumn != "" && Enum.GetNames(typeof(commentsEnum)).FirstOrDefault(substance => substance.ToLower() == groupByColumn.ToLower()) == null)
                    return null;

                // WHERE 1=1 lets the optional filter start with AND. Example: columnName "groupID"
                // and orderByColumn "id" give SELECT * FROM comments WHERE 1=1 AND groupID=@cn
                // ORDER BY id.
                string q = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM " + commentsEnum.comments.ToString() + " WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = GetSqlCommand(q);

                // @cn is added only when a filter column is given, matching the placeholder in the
                // text; value itself is not checked.
                if (columnName!="")
                    cmd.Parameters.AddWithValue("@cn", value);

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.selectRelToColumn, ee);
                return null;
            }
        }

        /// <summary>
        /// Matches the pattern against matn and summary joined as "matn - summary", with each NULL
        /// column treated as empty text. Example: matn "abc" and summary NULL give "abc - ". The
        /// search text is reshaped by tools.replaceACharWithPercent before binding. The connection
        /// is not opened here.
        /// </summary>
        public SqlDataReader search(string _search)
        {
            try
            {
                string q = "SELECT * FROM " + commentsEnum.comments.ToString() + " WHERE CONCAT(ISNULL(" + commentsEnum.matn.ToString() + ",''),' - ',ISNULL(" + commentsEnum.summary.ToString() + ",'')) LIKE @search ";
                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@search", tools.replaceACharWithPercent(_search));

                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.search, ee);
                return null;
            }
        }


        /// <summary>
        /// OUTPUT INSERTED returns the id the database assigned to the new row, so the caller gets
        /// it without a second query. Returns -1 when nothing comes back as a value or the insert
        /// fails.
        /// </summary>
        public int insert(string _matn, Int32 _groupID, string _summary)
        {
            try
            {
                string q = "INSERT INTO " + commentsEnum.comments.ToString() + "(" + commentsEnum.matn.ToString() + "," + commentsEnum.groupID.ToString() + "," + commentsEnum.summary.ToString() + ") OUTPUT INSERTED." + commentsEnum.id.ToString() + " VALUES (@matn,@groupID,@summary)";
                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@matn", _matn);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@summary", _summary);

                openConnection();
                object objRes = cmd.ExecuteScalar();
                // A DBNull result maps to -1, the same value the catch block returns, so -1 always
                // means no usable id.
                int res = objRes == DBNull.Value ? -1 : Convert.ToInt32(objRes);
                return res;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.ordinaryInsert, ee);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Writes all three columns of the row with the given id. Returns the number of rows
        /// changed: 0 when no row has that id, and -1 on error.
        /// </summary>
        public int update(Int32 _id, string _matn, Int32 _groupID, string _summary)
        {
            try
            {

                string q = "UPDATE [comments] SET "+ System.Environment.NewLine +""+
                           "[matn]=@matn,"+ System.Environment.NewLine +""+
                           "[groupID]=@groupID,"+ System.Environment.NewLine +""+
                           "[summary]=@summary"+ System.Environment.NewLine +""+
                           "WHERE"+ System.Environment.NewLine +""+ 
                           "[id]=@id";
                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@matn", _matn);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@summary", _summary);

                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.updateWithUniqueColumn, ee);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets a single named column and also writes modifyDate with the server's current time,
        /// fetched through a separate call that takes the connection string.
        /// </summary>
        public int updateColumn(Int32 _id, string columnName, object value)
        {
            try
            {
                if ((commentsEnum.GetNames(typeof(commentsEnum)).First(substance => substance.ToLower() == columnName.ToLower())) == null)
                    return -1;

                // columnName goes into the SQL text as given, after the name check above. The
                // value itself is bound as @cn.
                string q = "UPDATE " + commentsEnum.comments + " SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE " + commentsEnum.id.ToString() + "=@id";
                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));

                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.updateColumn, ee);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// True when at least one row with the id was removed. False for no match or an error, and
        /// the error is logged.
        /// </summary>
        public bool delete(Int32 _id)
        {
            try
            {
                string q = "DELETE FROM " + commentsEnum.comments.ToString() + " WHERE " + commentsEnum.id.ToString() + "=@id";
                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.deleteWithUniqueCloumn, ee);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Can remove many rows at once, since every row whose column equals value is deleted. An
        /// unknown column name returns false before any SQL runs.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(commentsEnum)).FirstOrDefault(substance => substance.ToLower() == columnName.ToLower()) == null)
                    return false;

                string q = "DELETE FROM " + commentsEnum.comments.ToString() + " WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(q);
                cmd.Parameters.AddWithValue("@cn", value);

                openConnection();
                return (cmd.ExecuteNonQuery() > 0);
            }
            catch (Exception ee)
            {
                errorHandler.writeError(classEnum.commentsClass, subErrors.deleteRelToColumn, ee);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public Int32 ID
        {
            get { return id; }
            set { id = value; }
        }

        public string MATN
        {
            get { return matn; }
            set { matn = value; }
        }

        public Int32 GROUP_ID
        {
            get { return groupID; }
            set { groupID = value; }
        }

        public groupsClass GROUP
        {
            get { return group; }
            set { group = value; }
        }

        /// <summary>
        /// Reads the name from the group object. Without the detail load in InitializeVariables,
        /// this reflects whatever state that object was left in.
        /// </summary>
        public string GROUP_NAME
        {
            get
            {
                return GROUP.NAME;
            }
        }

        public string SUMMARY
        {
            get { return summary; }
            set { summary = value; }
        }
    }
}
