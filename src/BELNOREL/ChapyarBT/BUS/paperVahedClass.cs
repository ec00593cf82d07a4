/*
 * Maps rows of the paperVahed table, which links a paper to a vahed with a default flag, onto
 * objects of this class and runs that table's insert, update, select and delete statements over
 * the inherited connection. Single-row methods open the connection, run one parameterized command,
 * and close it in a finally block. selectRelToColumn does not close it, so the caller owns the
 * returned reader and the open connection. Column names that are joined into SQL text are first
 * checked against the names of paperVahedEnum. Every failure is logged through ErrorHandler and
 * reported as -1, false, null or an empty list, except GetDefaultVahed, which rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL.ExceptionHandling;
using BELNOREL.Gmail;
using Ionic.Zip;
using System.Data.SqlTypes;
using System.Transactions;
using Dapper;


namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// نسبت کاغذ به واحد گردشی
    /// </summary>
    [System.Serializable]
    public class paperVahedClass : mainDataBase
    {
        #region Constructors
        private int id;
        private int paperID;
        private int vahedID;
        private DateTime entryDate;
        private bool isDefault;
        /// <summary>
        /// Both related objects start as empty instances, so Paper and Vahed are never null until a
        /// caller assigns null; InitializeVariables fills them only when asked for details.
        /// </summary>
        private paperClass paper = new paperClass();
        private vahedClass vahed = new vahedClass();

        public paperVahedClass()
        {

        }
        /// <summary>
        /// Builds a link that is not yet stored: id -1 marks it as unsaved, and entryDate stays at
        /// DateTime.MinValue until the row is read back, because insert takes the date from the
        /// server clock.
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
        /// Copies the current reader row into the fields and returns true, or returns false when
        /// the reader has no rows or reading throws. With isSingle true the method advances to the
        /// first row itself; getList passes false because its own loop has already called Read.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = false)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();

                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedEnum.id.ToString());
                    this.paperID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedEnum.paperID.ToString());
                    this.vahedID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedEnum.vahedID.ToString());
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, paperVahedEnum.entryDate.ToString());
                    this.isDefault = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, paperVahedEnum.isDefault.ToString());

                    // Loads the full paper and vahed records through this object's connection, so
                    // a caller that wants the related objects must set con before calling.
                    if (_initDetails)
                    {
                        this.Paper.con = this.con;
                        this.Paper.select(this.paperID, false, true);
                        this.Vahed.con = this.con;
                        this.Vahed.select(this.vahedID, true);
                    }
                    return true;
                }
                else
                {
                    // id, paperID, vahedID and entryDate are reset so that a reused instance does
                    // not keep the previous row's values when nothing was found.
                    this.id = 0;
                    this.paperID = 0;
                    this.vahedID = 0;
                    this.entryDate = new DateTime();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.InitVariables, ex, "");
                return false;
            }
        }
        public paperVahedClass(int _id, int _paperID, int _vahedID, DateTime _entryDate, bool _isDefault)
        {
            this.id = _id;
            this.paperID = _paperID;
            this.vahedID = _vahedID;
            this.entryDate = _entryDate;
            this.isDefault = _isDefault;
        }
        /// <summary>
        /// Builds one object per row, each sharing this object's connection, so that detail loading
        /// can run queries. On an exception, the rows read so far are still returned. A null reader
        /// or one with no rows gives an empty list.
        /// </summary>
        public List<paperVahedClass> getList(SqlDataReader sdr, bool _initDetails = false)
        {
            List<paperVahedClass> l = new List<paperVahedClass>();
            try
            {
                if (sdr != null && sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        paperVahedClass paperVahed = new paperVahedClass();
                        paperVahed.con = this.con;
                        paperVahed.InitializeVariables(sdr, false, _initDetails);
                        l.Add(paperVahed);
                    }
                }
                return l;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.GetList, ex, "");
                return l;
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
        #endregion

        #region CRUD
        /// <summary>
        /// InitializeVariables consumes the reader inside the try, so the finally block closes the
        /// connection only after the row has been copied.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string strQuery = "SELECT * FROM paperVahed WHERE id=@id";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                var sdr = cmd.ExecuteReader();
                return this.InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.Select, ex, "");
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Each non-empty argument must pass isValidColumnList because it is concatenated
                // into the SQL text; only the filter value goes in as a parameter.
                if ((columnName != "" && !isValidColumnList(columnName))
                    || (orderByColumn != "" && !isValidColumnList(orderByColumn))
                    || (groupByColumn != "" && !isValidColumnList(groupByColumn)))
                    return null;

                // WHERE 1=1 lets the optional filter be appended with AND without a special case.
                // With a group-by, the select list becomes the grouping columns instead of *.
                string strQuery = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM paperVahed WHERE 1=1 "
                    + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(strQuery, con);
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);

                this.openConnection();
                // No finally block closes the connection here, because the reader needs it open.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.SelectRelToColumn, ex, "");
                return null;
            }
        }
        /// <summary>
        /// Inserts a link and returns its new id, or -1 on failure. The batch sends the inserted id
        /// through OUTPUT into a table variable and selects it, so ExecuteScalar reads that id from
        /// the first column of the first row.
        /// </summary>
        public int insert(
       int _paperID,
       int _vahedID,
       Boolean _isDefault)
        {
            try
            {

                string strQuery = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO paperVahed" +
                                  " (paperID,vahedID,entryDate,isDefault) OUTPUT" +
                                  " INSERTED.id INTO @output_t" +
                                  " VALUES (@paperID,@vahedID,@entryDate,@isDefault); SELECT * FROM @output_t; COMMIT;";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@paperID", _paperID);
                cmd.Parameters.AddWithValue("@vahedID", _vahedID);
                // entryDate comes from the server's current time, not the caller's clock.
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.Add("@isDefault", System.Data.SqlDbType.Int).Value = _isDefault;

                this.openConnection();
                object ai = cmd.ExecuteScalar();
                int _ai = ai == DBNull.Value ? -1 : Convert.ToInt32(ai);
                return _ai;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.Insert, ex, "");
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Rewrites paperID, vahedID and isDefault of one row and returns the number of rows
        /// affected, so 0 means no row had that id; -1 means the command failed.
        /// </summary>
        public int update(
        int _id,
        int _paperID,
        int _vahedID,
        Boolean _isDefault)
        {

            try
            {
                string strQuery = "UPDATE paperVahed SET paperID=@paperID,vahedID=@vahedID,isDefault=@isDefault" +
                  " WHERE id=@id";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@paperID", _paperID);
                cmd.Parameters.AddWithValue("@vahedID", _vahedID);
                cmd.Parameters.Add("@isDefault", System.Data.SqlDbType.Int).Value = _isDefault;

                this.openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.Update, ex, "");
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Sets a single column by name and stamps modifyDate. The name must match a paperVahedEnum
        /// name, ignoring case, or the method returns -1 without touching the database, the same
        /// value it returns on an exception.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                string[] columnNames = Enum.GetNames(typeof(paperVahedEnum));
                if (columnNames.FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;

                string strQuery = "UPDATE paperVahed SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());


                this.openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.UpdateColumn, ex, "");
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Both names are checked against paperVahedEnum before being joined into the SQL. Every
        /// row whose where-column equals whereValue is updated, and the count of rows changed is
        /// returned. Null values are sent as DBNull.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                string[] columnNames = Enum.GetNames(typeof(paperVahedEnum));
                if (columnNames.FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (columnNames.FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string strQuery = "UPDATE paperVahed SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());


                this.openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.UpdateColumnRelToColumn, ex, "");
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Returns true only when at least one row was removed; a missing id gives false, the same
        /// as an error.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string strQuery = "DELETE FROM paperVahed WHERE id=@id";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.Delete, ex, "");
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Can remove many rows at once, for example every link of one paper when columnName is
        /// "paperID". It returns false when the name is rejected, nothing matched, or the command
        /// failed.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isValidColumnList(columnName))
                    return false;

                string strQuery = "DELETE FROM paperVahed WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(strQuery, con);
                cmd.Parameters.AddWithValue("@cn", value);
                this.openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.DeleteRelToColumn, ex, "");
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Accepts a comma-separated list in which each item is a paperVahedEnum name, ignoring
        /// case, optionally followed by ASC or DESC. For example, "paperID desc, id" passes, while
        /// "id ASC x" fails on three tokens. An empty string splits into one empty item and fails,
        /// which is why callers test for "" first.
        /// </summary>
        private static bool isValidColumnList(string columns)
        {
            string[] columnNames = Enum.GetNames(typeof(paperVahedEnum));
            foreach (string part in columns.Split(','))
            {
                string[] tokens = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (tokens.Length == 0 || tokens.Length > 2)
                    return false;
                if (!columnNames.Any(f => f.ToLower() == tokens[0].ToLower()))
                    return false;
                if (tokens.Length == 2 && tokens[1].ToUpper() != "ASC" && tokens[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Looks up the vahed marked isDefault=1 for the paper and loads it through this
        /// connection. With no default row, the id becomes -1 and the returned object is whatever
        /// vahedClass.select leaves after failing to find id -1. Errors are logged and then
        /// rethrown, unlike the other methods here.
        /// </summary>
        public vahedClass GetDefaultVahed(int _paperID)
        {
            try
            {
                mainDataBase mb = new mainDataBase();
                mb.con = this.con;

                var c = new SqlParameter("@paperID", System.Data.SqlDbType.Int);
                c.Value = _paperID;

                var vKey = mb.RunScalarQuery("SELECT vahedID FROM paperVahed WHERE isDefault=1 AND paperID=@paperID", new[] { c });
                // RunScalarQuery gives null or DBNull when no row or a null value comes back; both
                // map to -1.
                int _vahedID = (vKey == null || vKey == DBNull.Value) ? -1 : (int)vKey;

                vahedClass v = new vahedClass();
                v.con = this.con;
                v.select(_vahedID, false);

                return v;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahed, subErrors.GetDefaultVahed, ex, "");
                throw;
            }
        }


        #region Getter Setters

        public int ID
        {
            set { this.id = value; }
            get { return this.id; }
        }
        public int PAPER_ID
        {
            set { this.paperID = value; }
            get { return this.paperID; }
        }
        public int VAHED_ID
        {
            set { this.vahedID = value; }
            get { return this.vahedID; }
        }
        public DateTime ENTRY_DATE
        {
            set { this.entryDate = value; }
            get { return this.entryDate; }
        }
        public Boolean IS_DEFAULT
        {
            set { this.isDefault = value; }
            get { return this.isDefault; }
        }
        /// <summary>
        /// Holds data only after InitializeVariables ran with _initDetails true, or after a caller
        /// assigned it; otherwise it is the empty instance from the field initializer.
        /// </summary>
        public paperClass Paper
        {
            get
            {
                return this.paper;
            }

            set
            {
                this.paper = value;
            }
        }
        public vahedClass Vahed
        {
            get
            {
                return this.vahed;
            }

            set
            {
                this.vahed = value;
            }
        }

        #endregion
        /// <summary>
        /// MemberwiseClone copies the scalar fields, and then Paper and Vahed are replaced by their
        /// own clones, so changes to the copy's related objects do not reach the source.
        /// </summary>
        internal paperVahedClass Clone()
        {
            paperVahedClass ret = this.MemberwiseClone() as paperVahedClass;
            ret.paper = this.paper.Clone();
            ret.vahed = this.vahed.Clone();

            return ret;
        }
    }
}
