/*
 * Maps rows of the defaultKalaSize table onto instances of this class and runs that table's SQL
 * through the connection inherited from mainDataBase. Reads go through a SqlDataReader: select
 * fills this instance from one row, selectRelToColumn hands back an open reader, and getList turns
 * such a reader into objects by calling InitializeVariables once per row. Writes use parameterized
 * INSERT, UPDATE and DELETE text, and column names passed as strings are matched against the
 * defaultKalaSizeEnum names before they are put into the SQL. Every executing method except
 * selectRelToColumn opens the connection and closes it in a finally block. Failures are logged
 * through errorHandler.writeError and then either rethrown or turned into a null, -1, false or
 * partial result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
namespace mChapyar.database_classes
{
    public class defaultKalaSizeClass :  mainDataBase
    {
        /// <summary>
        /// The fields hold one row of the table, one field per column read in InitializeVariables;
        /// init and the parameterized constructor copy all eight of them.
        /// </summary>
        private long id;
        private long kalaID;
        private decimal width;
        private decimal height;
        private bool isCM;
        private decimal qty;
        private DateTime entryDate;
        private string name;
        public defaultKalaSizeClass()
        {
        }
        /// <summary>
        /// Stores the connection string on the inherited connection object, so it must be set
        /// before any method that opens the connection.
        /// </summary>
        public defaultKalaSizeClass(string _connectionString)
        {
            this.con.ConnectionString = _connectionString;
        }
        /// <summary>
        /// With isSingle true the reader is advanced to its first row here, which suits a reader
        /// that has just been executed. getList passes false because its own Read loop has already
        /// positioned the reader, and a second Read would skip a row.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // An empty reader resets every field to its default value and returns false, so a
                // failed lookup never leaves the values of an earlier row behind.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    this.id = (Int64)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, defaultKalaSizeEnum.id.ToString(), -1, "", false, false, false, false, false);
                    this.kalaID = (Int64)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, defaultKalaSizeEnum.kalaID.ToString(), -1, "", false, false, false, false, false);
                    this.width = (Decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, defaultKalaSizeEnum.width.ToString(), -1, "", false, false, false, false, false);
                    this.height = (Decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, defaultKalaSizeEnum.height.ToString(), -1, "", false, false, false, false, false);
                    this.isCM = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, defaultKalaSizeEnum.isCM.ToString(), -1, "", false, false, false, false, false);
                    this.qty = (Decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, defaultKalaSizeEnum.qty.ToString(), -1, "", false, false, false, false, false);
                    this.entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, defaultKalaSizeEnum.entryDate.ToString(), -1, "", false, false, false, false, false);
                    this.name = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, defaultKalaSizeEnum.name.ToString(), -1, "", false, false, false, false, false);
                    return true;
                }
                this.id = 0;
                this.kalaID = 0;
                this.width = 0;
                this.height = 0;
                this.isCM = false;
                this.qty = 0;
                this.entryDate = new DateTime();
                this.name = null;
                return false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.initializeVariables, ex);
                // Any error is logged and then rethrown, so callers of select also see it.
                throw ex;
            }
        }
        public defaultKalaSizeClass(Int64 _id, Int64 _kalaID, Decimal _width, Decimal _height, Boolean _isCM, Decimal _qty, DateTime _entryDate, String _name)
        {
         	this.id = _id;
         	this.kalaID = _kalaID;
         	this.width = _width;
         	this.height = _height;
         	this.isCM = _isCM;
         	this.qty = _qty;
         	this.entryDate = _entryDate;
         	this.name = _name;
        }
        /// <summary>
        /// Each new item shares this instance's connection object, because the default constructor
        /// does not set one. If a read throws partway, the error is logged and the rows read so far
        /// are returned, not an exception.
        /// </summary>
        public List<defaultKalaSizeClass> getList(SqlDataReader sdr)
        {
            List<defaultKalaSizeClass> returnList = new List<defaultKalaSizeClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        defaultKalaSizeClass defaultKalaSizeC = new defaultKalaSizeClass();
                        defaultKalaSizeC.con = this.con;
                        defaultKalaSizeC.InitializeVariables(sdr, false);
                        returnList.Add(defaultKalaSizeC);
                    }
                }
                return returnList;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.getList, ex, true);
                return returnList;
            }
        }
        /// <summary>
        /// Copies every row field from another instance; the connection object is not copied, so
        /// this instance keeps its own.
        /// </summary>
        public void init(defaultKalaSizeClass defaultKalaSizeC)
        {
            this.id = defaultKalaSizeC.id;
            this.kalaID = defaultKalaSizeC.kalaID;
            this.width = defaultKalaSizeC.width;
            this.height = defaultKalaSizeC.height;
            this.isCM = defaultKalaSizeC.isCM;
            this.qty = defaultKalaSizeC.qty;
            this.entryDate = defaultKalaSizeC.entryDate;
            this.name = defaultKalaSizeC.name;
        }
        /// <summary>
        /// Returns true when a row with that id exists and fills the fields from it, or false after
        /// clearing them. The reader is consumed before the finally block closes the connection.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string q = "SELECT * FROM defaultKalaSize WHERE id=@id";
                SqlCommand c = this.GetSqlCommand(q);
                c.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                SqlDataReader sdr = c.ExecuteReader();
                return this.InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.selectWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Each non-empty argument must name a defaultKalaSizeEnum column, case-insensitively, or
        /// null is returned before any SQL runs. Only the filter value goes in as a parameter; the
        /// validated column names are concatenated into the text.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName="", object value=null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && !Enum.GetNames(typeof(defaultKalaSizeEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    return null;
                if (orderByColumn != "" && !isColumnList(orderByColumn))
                    return null;
                if (groupByColumn != "" && !isColumnList(groupByColumn))
                    return null;
                // "WHERE 1=1" lets the optional filter always be attached with AND. With every
                // argument empty, the query returns the whole table. When grouping, only the
                // grouped columns are selected, and GROUP BY comes before ORDER BY.
                string q = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM defaultKalaSize WHERE 1=1 "
                + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand c = this.GetSqlCommand(q);
                if (columnName != "")
                    c.Parameters.AddWithValue("@cn", value);
                // The connection is not closed here because the returned reader still reads
                // through it. A caller that gets null was refused at validation or hit an error
                // that has already been logged.
                this.openConnection();
                SqlDataReader sdr = c.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.selectRelToColumn, ex, true);
                return null;
            }
        }
        /// <summary>
        /// Accepts a comma-separated list in which each entry is a column name, optionally followed
        /// by ASC or DESC. For "width DESC, name" the parts give ["width","DESC"] and ["name"], so
        /// it returns true. An empty entry such as the one in "width,,name", three words, or a word
        /// carrying punctuation such as "width;" makes it return false.
        /// </summary>
        private static bool isColumnList(string columns)
        {
            var names = Enum.GetNames(typeof(defaultKalaSizeEnum));
            foreach (var part in columns.Split(','))
            {
                var words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2)
                    return false;
                if (!names.Any(f => f.ToLower() == words[0].ToLower()))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }
        /// <summary>
        /// With the default _id of -1 the identity column assigns the id. Any other value is
        /// written into the id column directly, with IDENTITY_INSERT switched on before the
        /// statement and off after it in the same batch.
        /// </summary>
        public Int32 insert(Int64 _kalaID, Decimal _width, Decimal _height, Boolean _isCM, Decimal _qty, DateTime _entryDate, String _name, Int64 _id=-1, bool _disableTrigger=false)
        {
            try
            {
                string q = "INSERT INTO defaultKalaSize ("+(_id!=-1 ? "id,":"")+"kalaID,width,height,isCM,qty,entryDate,name) VALUES ("+(_id!=-1 ? _id+"," : "")+"@kalaID,@width,@height,@isCM,@qty,@entryDate,@name); SELECT SCOPE_IDENTITY();";
                if (_id != -1)
                {
                    q = q.Insert(0, " SET IDENTITY_INSERT defaultKalaSize ON;");
                    q += " SET IDENTITY_INSERT defaultKalaSize OFF;";
                }
                // The named insert trigger is disabled before the statement and enabled again
                // after it within the same batch, so it does not fire for this row.
                if (_disableTrigger)
                {
                    q = q.Insert(0, " DISABLE TRIGGER defaultKalaSize_insert_syncID ON defaultKalaSize;");
                    q += " ENABLE TRIGGER defaultKalaSize_insert_syncID ON defaultKalaSize;";
                }
                SqlCommand c = this.GetSqlCommand(q);
                c.Parameters.AddWithValue("@kalaID", _kalaID);
                c.Parameters.AddWithValue("@width", _width);
                c.Parameters.AddWithValue("@height", _height);
                c.Parameters.AddWithValue("@isCM", _isCM);
                c.Parameters.AddWithValue("@qty", _qty);
                c.Parameters.AddWithValue("@entryDate", _entryDate);
                c.Parameters.AddWithValue("@name", _name);
                this.openConnection();
                // The trailing SELECT SCOPE_IDENTITY() makes ExecuteScalar return the id of the
                // new row. DBNull becomes -1, and the value is narrowed to Int32.
                object o = c.ExecuteScalar();
                int n = o == DBNull.Value ? -1 : Convert.ToInt32(o);
                return n;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.ordinaryInsert, ex, false);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        public Int32 update(Int64 _id, Int64 _kalaID, Decimal _width, Decimal _height, Boolean _isCM, Decimal _qty, DateTime _entryDate, String _name, bool _disableTrigger=false)
        {
            try
            {
                // @id only picks the row, as an identity column cannot be updated. The return
                // value is the count of affected rows, 0 when no such id exists.
                string q = "UPDATE defaultKalaSize SET kalaID=@kalaID,width=@width,height=@height,isCM=@isCM,qty=@qty,entryDate=@entryDate,name=@name WHERE id=@id;";
                // As in insert, the named update trigger is disabled and enabled again around the
                // statement in one batch.
                if (_disableTrigger)
                {
                    q = q.Insert(0, " DISABLE TRIGGER defaultKalaSize_update_syncID ON defaultKalaSize;");
                    q += " ENABLE TRIGGER defaultKalaSize_update_syncID ON defaultKalaSize;";
                }
                SqlCommand c = this.GetSqlCommand(q);
                c.Parameters.AddWithValue("@id", _id);
                c.Parameters.AddWithValue("@kalaID", _kalaID);
                c.Parameters.AddWithValue("@width", _width);
                c.Parameters.AddWithValue("@height", _height);
                c.Parameters.AddWithValue("@isCM", _isCM);
                c.Parameters.AddWithValue("@qty", _qty);
                c.Parameters.AddWithValue("@entryDate", _entryDate);
                c.Parameters.AddWithValue("@name", _name);
                this.openConnection();
                int n = c.ExecuteNonQuery();
                return n;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.updateWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// The column name is compared with the enum names case-insensitively before it is
        /// concatenated into the SQL. The result is the count of affected rows; a logged error
        /// returns -1.
        /// </summary>
        public Int32 updateColumn(int _id, string columnName, object value)
        {
            try
            {
                var all = Enum.GetNames(typeof(defaultKalaSizeEnum));
                var s = all.First(f => f.ToLower() == columnName.ToLower());
                if (s == null)
                    return -1;
                string q = "UPDATE defaultKalaSize SET " + columnName + "=@cn WHERE id=@id";
                SqlCommand c = this.GetSqlCommand(q);
                c.Parameters.AddWithValue("@id", _id);
                c.Parameters.AddWithValue("@cn", value);
                this.openConnection();
                var res = c.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.updateColumn, ex, true);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Both column names are matched against the enum names before they are put into the
        /// statement. Because the WHERE clause uses any column, this can change many rows, and the
        /// count of affected rows is returned. Null values are sent as DBNull.
        /// </summary>
        public Int32 updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                var all = Enum.GetNames(typeof(defaultKalaSizeEnum));
                var s = all.First(f => f.ToLower() == setColumnName.ToLower());
                if (s == null)
                    return -1;
                var s2 = all.First(f => f.ToLower() == whereColumnName.ToLower());
                if (s2 == null)
                    return -1;

                string q = "UPDATE defaultKalaSize SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand c = this.GetSqlCommand(q);
                c.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                c.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                this.openConnection();
                var res = c.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.updateColumnRelateToColumn, ex, true);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// Returns true when at least one row with that id was removed. The named delete trigger is
        /// switched off and on around the statement when _disableTrigger is set.
        /// </summary>
        public bool delete(Int64 _id, bool _disableTrigger = false)
        {
            try
            {
                string q = "DELETE FROM defaultKalaSize WHERE id=@id;";
                if (_disableTrigger) {
                    q = q.Insert(0, " DISABLE TRIGGER defaultKalaSize_delete_syncID ON defaultKalaSize;");
                    q += " ENABLE TRIGGER defaultKalaSize_delete_syncID ON defaultKalaSize;";
                }
                SqlCommand c = this.GetSqlCommand(q);
                c.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                return c.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.deleteWithUniqueCloumn, ex, false);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// A null or unknown column name returns false without running anything. Every row whose
        /// column equals the value is deleted, and true means at least one row was removed.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!Enum.GetNames(typeof(defaultKalaSizeEnum)).Any(f => f.ToLower() == (columnName ?? "").ToLower()))
                    return false;
                string q = "DELETE FROM defaultKalaSize WHERE " + columnName + "=@cn";
                SqlCommand c = this.GetSqlCommand(q);
                c.Parameters.AddWithValue("@cn", value);
                this.openConnection();
                return c.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultKalaSizeClass, subErrors.deleteRelToColumn, ex, false);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        /// <summary>
        /// These properties read and write the fields without checks. Setting them changes only
        /// this object: insert and update take their values as arguments, not from these fields.
        /// </summary>
        public Int64 ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        public Int64 KALA_ID
        {
            get
            {
                return this.kalaID;
            }
            set
            {
                this.kalaID = value;
            }
        }
        public Decimal WIDTH
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }
        public Decimal HEIGHT
        {
            get
            {
                return this.height;
            }
            set
            {
                this.height = value;
            }
        }
        public Boolean IS_CM
        {
            get
            {
                return this.isCM;
            }
            set
            {
                this.isCM = value;
            }
        }
        public Decimal QTY
        {
            get
            {
                return this.qty;
            }
            set
            {
                this.qty = value;
            }
        }
        public DateTime ENTRY_DATE
        {
            get
            {
                return this.entryDate;
            }
            set
            {
                this.entryDate = value;
            }
        }
        public String NAME
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
    }
}
