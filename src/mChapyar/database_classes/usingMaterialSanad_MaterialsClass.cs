/*
 * Maps rows of the usingMaterialSanad_Materials table to objects of this class and runs
 * parameterised SQL commands against that table. select(id) fills this object's fields from one
 * row through InitializeVariables. selectRelToColumn hands back an open reader, which getList
 * turns into a list of new objects. insert, update and the delete methods take their values as
 * arguments rather than from the fields. Column names that callers pass in are matched against
 * usingMaterialSanad_MaterialsEnum before they enter the SQL text, and every method that catches
 * an error logs it through errorHandler.writeError and rethrows it.
 */
using mChapyar.database_classes;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Uses con, openConnection and closeConnection from mainDataBase. Each command method opens
    /// the connection just before executing, and all but selectRelToColumn close it again in a
    /// finally block.
    /// </summary>
    public class usingMaterialSanad_MaterialsClass : mainDataBase
    {
        #region fields
        /// <summary>
        /// Each field holds one column of a usingMaterialSanad_Materials row, read under the
        /// usingMaterialSanad_MaterialsEnum member of the same name. Only the constructors,
        /// InitializeVariables, init and the properties change them; insert and update never read
        /// them.
        /// </summary>
        int id;
        int usingMaterialSanadID;
        int kalaID;
        int materialPartID;
        decimal width;
        decimal height;
        bool isCM;
        decimal qty;
        decimal percent;
        decimal price;
        DateTime entryDate;
        decimal perti;
        #endregion
        /// <summary>
        /// Creates an object whose fields keep their type defaults. getList uses it to get a fresh
        /// object for each row before filling it.
        /// </summary>
        public usingMaterialSanad_MaterialsClass()
        {
        }
        /// <summary>
        /// Copies the current row of sdr into the fields and returns true, or returns false and
        /// resets every field when the reader has no rows. isSingle decides whether this method
        /// moves the reader onto its first row itself, as select needs, or uses the row the caller
        /// has already advanced to, as getList needs.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true)
        {
            try
            {

                // HasRows is checked before any Read, so a reader with no result rows never
                // reaches the column reads below.
                if (sdr.HasRows)
                {
                    // When isSingle is true, only the first row is consumed. Any further rows in
                    // the reader are ignored.
                    if (isSingle)
                        sdr.Read();

                    // Columns are looked up by the enum member names, not by ordinal position. The
                    // column order in the table therefore does not matter, but each enum name must
                    // match a column returned by SELECT *.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, usingMaterialSanad_MaterialsEnum.id.ToString());
                    usingMaterialSanadID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, usingMaterialSanad_MaterialsEnum.usingMaterialSanadID.ToString());
                    kalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, usingMaterialSanad_MaterialsEnum.kalaID.ToString());
                    materialPartID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, usingMaterialSanad_MaterialsEnum.materialPartID.ToString());
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, usingMaterialSanad_MaterialsEnum.width.ToString());
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, usingMaterialSanad_MaterialsEnum.height.ToString());
                    isCM = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, usingMaterialSanad_MaterialsEnum.isCM.ToString());
                    qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, usingMaterialSanad_MaterialsEnum.qty.ToString());
                    percent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, usingMaterialSanad_MaterialsEnum.percent.ToString());
                    price = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, usingMaterialSanad_MaterialsEnum.price.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, usingMaterialSanad_MaterialsEnum.entryDate.ToString());
                    perti = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, usingMaterialSanad_MaterialsEnum.perti.ToString());

                    return true;
                }
                else
                {
                    // With no rows, every field is set back to its default (0, false or the
                    // default DateTime). An object reused after an earlier successful load then
                    // carries no stale values.
                    id = 0;
                    usingMaterialSanadID = 0;
                    kalaID = 0;
                    materialPartID = 0;
                    width = 0;
                    height = 0;
                    isCM = false;
                    qty = 0;
                    percent = 0;
                    price = 0;
                    entryDate = new DateTime();
                    perti = 0;
                    return false;
                }

            }
            catch (Exception er)
            {
                // The error is logged with this class and the operation as context, then thrown
                // again, so callers still see the failure.
                errorHandler.writeError(classEnum.usingMaterialSanad_MaterialsClass, subErrors.initializeVariables, er);
                throw er;
            }
        }
        /// <summary>
        /// Builds an object directly from values in memory, with no database access.
        /// </summary>
        public usingMaterialSanad_MaterialsClass(int _id, int _usingMaterialSanadID, int _kalaID, int _materialPartID, decimal _width, decimal _height, bool _isCM, decimal _qty, decimal _percent, decimal _price, DateTime _entryDate, decimal _perti)
        {
            this.id = _id;
            this.usingMaterialSanadID = _usingMaterialSanadID;
            this.kalaID = _kalaID;
            this.materialPartID = _materialPartID;
            this.width = _width;
            this.height = _height;
            this.isCM = _isCM;
            this.qty = _qty;
            this.percent = _percent;
            this.price = _price;
            this.entryDate = _entryDate;
            this.perti = _perti;
        }

        /// <summary>
        /// Wraps each row of sdr in its own object and collects them in reader order. An empty
        /// reader yields an empty list, not null. It is meant to take the reader returned by
        /// selectRelToColumn. The reader is neither closed nor disposed here, and this object's own
        /// fields are not touched.
        /// </summary>
        public List<usingMaterialSanad_MaterialsClass> getList(System.Data.SqlClient.SqlDataReader sdr)
        {
            List<usingMaterialSanad_MaterialsClass> list = new List<usingMaterialSanad_MaterialsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        usingMaterialSanad_MaterialsClass _usingMaterialSanad_MaterialsC = new usingMaterialSanad_MaterialsClass();
                        // false is passed because the while loop's Read has already moved onto the
                        // row. Passing true would call Read again and skip every other row.
                        _usingMaterialSanad_MaterialsC.InitializeVariables(sdr, false);
                        list.Add(_usingMaterialSanad_MaterialsC);
                    }
                }
                return list;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.usingMaterialSanad_MaterialsClass, subErrors.getList, er);
                throw er;
            }
        }
        /// <summary>
        /// Overwrites all twelve fields with those of the given object. A null argument throws
        /// NullReferenceException on the first field access.
        /// </summary>
        public void init(usingMaterialSanad_MaterialsClass usingMaterialSanad_MaterialsC)
        {
            this.id = usingMaterialSanad_MaterialsC.id;
            this.usingMaterialSanadID = usingMaterialSanad_MaterialsC.usingMaterialSanadID;
            this.kalaID = usingMaterialSanad_MaterialsC.kalaID;
            this.materialPartID = usingMaterialSanad_MaterialsC.materialPartID;
            this.width = usingMaterialSanad_MaterialsC.width;
            this.height = usingMaterialSanad_MaterialsC.height;
            this.isCM = usingMaterialSanad_MaterialsC.isCM;
            this.qty = usingMaterialSanad_MaterialsC.qty;
            this.percent = usingMaterialSanad_MaterialsC.percent;
            this.price = usingMaterialSanad_MaterialsC.price;
            this.entryDate = usingMaterialSanad_MaterialsC.entryDate;
            this.perti = usingMaterialSanad_MaterialsC.perti;
        }
        /// <summary>
        /// Loads the row whose id equals _id into this object. It returns true when the row exists;
        /// otherwise it returns false and leaves the fields reset by InitializeVariables.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string selectQuery = "SELECT * FROM usingMaterialSanad_Materials WHERE id=@id";
                System.Data.SqlClient.SqlCommand sqlcomm = new System.Data.SqlClient.SqlCommand(selectQuery, con);
                sqlcomm.Parameters.AddWithValue("@id", _id);
                openConnection();
                System.Data.SqlClient.SqlDataReader sdr = sqlcomm.ExecuteReader();
                // InitializeVariables reads the row before the finally block runs. The values are
                // already copied into the fields by the time the connection is closed.
                return InitializeVariables(sdr, true);
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.usingMaterialSanad_MaterialsClass, subErrors.selectWithUniqueColumn, er);
                throw er;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Accepts a single column name in any letter case, with surrounding spaces or square
        /// brackets. For example, " [Percent] " is trimmed to "percent" and matches the enum member
        /// percent. A null name returns false.
        /// </summary>
        bool isColumnName(string name)
        {
            if (name == null)
                return false;
            string[] names = Enum.GetNames(typeof(usingMaterialSanad_MaterialsEnum));
            string trimmed = name.Trim().Trim('[', ']').ToLower();
            return names.FirstOrDefault(x => x.ToLower() == trimmed) != null;
        }
        /// <summary>
        /// Accepts a comma-separated list in which each entry is a column name, optionally followed
        /// by ASC or DESC. "qty desc, price" passes. "qty desc x" fails on three words, "qty,"
        /// fails on its empty second entry, and "qty up" fails on the direction word.
        /// </summary>
        bool isColumnList(string columns)
        {
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2 || !isColumnName(words[0]))
                    return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC")
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Builds a SELECT with an optional equality filter, ORDER BY and GROUP BY, then returns
        /// the open reader. Empty strings leave each part out, so a call with no arguments selects
        /// every row.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // A null columnName is not equal to "", and isColumnName(null) returns false, so
                // null throws here. The ArgumentExceptions are thrown inside the try, so they are
                // also logged before they reach the caller.
                if (columnName != "" && !isColumnName(columnName))
                    throw new ArgumentException("Invalid column name.", "columnName");
                if (orderByColumn != "" && orderByColumn != null && !isColumnList(orderByColumn))
                    throw new ArgumentException("Invalid column name.", "orderByColumn");
                if (groupByColumn != "" && groupByColumn != null && !isColumnList(groupByColumn))
                    throw new ArgumentException("Invalid column name.", "groupByColumn");
                // WHERE 1=1 lets the optional condition always start with AND, whether or not a
                // column filter is present. Only names checked above are placed in the text; the
                // filter value goes in as @cn.
                string selectQuery = "SELECT * FROM usingMaterialSanad_Materials WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "") +
                    (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "");
                System.Data.SqlClient.SqlCommand sqlcomm = new System.Data.SqlClient.SqlCommand(selectQuery, con);
                if (columnName != "")
                    sqlcomm.Parameters.AddWithValue("@cn", value);
                openConnection();
                System.Data.SqlClient.SqlDataReader sdr = sqlcomm.ExecuteReader();
                // There is no closeConnection here, because the returned reader still needs the
                // open connection to fetch rows. Reading and closing are left to the caller.
                return sdr;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.usingMaterialSanad_MaterialsClass, subErrors.selectRelToColumn, er);
                throw er;
            }
        }
        /// <summary>
        /// Adds one row and returns its new id from the OUTPUT INSERTED.id clause. The id column is
        /// not written, so its value comes from the database.
        /// </summary>
        public int insert(int _usingMaterialSanadID, int _kalaID, int _materialPartID, decimal _width, decimal _height, bool _isCM, decimal _qty, decimal _percent, decimal _price, DateTime _entryDate, decimal _perti)
        {
            try
            {
                // percent is bracketed because PERCENT is a reserved word in T-SQL. Without the
                // brackets this column name would break both the insert and the update statements.
                string insertQuery = "INSERT INTO usingMaterialSanad_Materials (usingMaterialSanadID,kalaID,materialPartID,width,height,isCM,qty,[percent],price,entryDate,perti) OUTPUT INSERTED.id VALUES (@usingMaterialSanadID,@kalaID,@materialPartID,@width,@height,@isCM,@qty,@percent,@price,@entryDate,@perti)";
                System.Data.SqlClient.SqlCommand sqlcomm = new System.Data.SqlClient.SqlCommand(insertQuery, con);
                // SqlClient binds these parameters by name. Adding them in a different order from
                // the column list therefore has no effect.
                sqlcomm.Parameters.AddWithValue("@kalaID", _kalaID);
                sqlcomm.Parameters.AddWithValue("@usingMaterialSanadID", _usingMaterialSanadID);
                sqlcomm.Parameters.AddWithValue("@materialPartID", _materialPartID);
                sqlcomm.Parameters.AddWithValue("@width", _width);
                sqlcomm.Parameters.AddWithValue("@height", _height);
                sqlcomm.Parameters.AddWithValue("@isCM", _isCM);
                sqlcomm.Parameters.AddWithValue("@qty", _qty);
                sqlcomm.Parameters.AddWithValue("@percent", _percent);
                sqlcomm.Parameters.AddWithValue("@price", _price);
                sqlcomm.Parameters.AddWithValue("@entryDate", _entryDate);
                sqlcomm.Parameters.AddWithValue("@perti", _perti);

                openConnection();
                object result = sqlcomm.ExecuteScalar();
                // ExecuteScalar returns the single OUTPUT value. A DBNull result is reported as -1
                // instead of being converted.
                int insertedID = result == DBNull.Value ? -1 : Convert.ToInt32(result);
                return insertedID;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.usingMaterialSanad_MaterialsClass, subErrors.ordinaryInsert, er);
                throw er;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites every column except id in the row with id _id. It returns the number of rows
        /// changed, which is 0 when no row has that id.
        /// </summary>
        public int update(int _id, int _usingMaterialSanadID, int _kalaID, int _materialPartID, decimal _width, decimal _height, bool _isCM, decimal _qty, decimal _percent, decimal _price, DateTime _entryDate, decimal _perti)
        {
            try
            {
                string updateQuery = "UPDATE usingMaterialSanad_Materials SET usingMaterialSanadID=@usingMaterialSanadID,kalaID=@kalaID,materialPartID=@materialPartID,width=@width,height=@height,isCM=@isCM,qty=@qty,[percent]=@percent,price=@price,entryDate=@entryDate,perti=@perti WHERE id=@id";
                System.Data.SqlClient.SqlCommand sqlcomm = new System.Data.SqlClient.SqlCommand(updateQuery, con);
                sqlcomm.Parameters.AddWithValue("@id", _id);
                sqlcomm.Parameters.AddWithValue("@usingMaterialSanadID", _usingMaterialSanadID);
                sqlcomm.Parameters.AddWithValue("@kalaID", _kalaID);
                sqlcomm.Parameters.AddWithValue("@materialPartID", _materialPartID);
                sqlcomm.Parameters.AddWithValue("@width", _width);
                sqlcomm.Parameters.AddWithValue("@height", _height);
                sqlcomm.Parameters.AddWithValue("@isCM", _isCM);
                sqlcomm.Parameters.AddWithValue("@qty", _qty);
                sqlcomm.Parameters.AddWithValue("@percent", _percent);
                sqlcomm.Parameters.AddWithValue("@price", _price);
                sqlcomm.Parameters.AddWithValue("@entryDate", _entryDate);
                sqlcomm.Parameters.AddWithValue("@perti", _perti);

                openConnection();
                int result = sqlcomm.ExecuteNonQuery();
                return result;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.usingMaterialSanad_MaterialsClass, subErrors.updateWithUniqueColumn, er);
                throw er;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column of the row with id _id to value. It returns -1 when columnName is not an
        /// enum member, and otherwise the number of rows affected. Because id is itself an enum
        /// member, it can be changed through this method too.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                string[] names = Enum.GetNames(typeof(usingMaterialSanad_MaterialsEnum));
                // The check is case-insensitive, so "QTY" is accepted. The caller's spelling is
                // what goes into the SQL text, which works when the database compares names
                // without regard to case.
                if (names.FirstOrDefault(x => x.ToLower() == columnName.ToLower()) == null)
                    return -1;
                string updateQuery = "UPDATE usingMaterialSanad_Materials SET [" + columnName + "]=@cn WHERE id=@id";
                System.Data.SqlClient.SqlCommand sqlcomm = new System.Data.SqlClient.SqlCommand(updateQuery, con);

                sqlcomm.Parameters.AddWithValue("@id", _id);
                sqlcomm.Parameters.AddWithValue("@cn", value);
                openConnection();
                int result = sqlcomm.ExecuteNonQuery();
                return result;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.usingMaterialSanad_MaterialsClass, subErrors.updateColumn, er);
                throw er;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets setColumnName to setValue on every row where whereColumnName equals whereValue, and
        /// returns the number of rows changed. If either name is not an enum member, it returns -1
        /// before any SQL is sent.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {

            try
            {
                string[] names = Enum.GetNames(typeof(usingMaterialSanad_MaterialsEnum));
                if (names.FirstOrDefault(x => x.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (names.FirstOrDefault(x => x.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                string updateQuery = "UPDATE usingMaterialSanad_Materials SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                System.Data.SqlClient.SqlCommand sqlcomm = new System.Data.SqlClient.SqlCommand(updateQuery, con);
                // Null arguments become DBNull.Value, so a null setValue stores SQL NULL. A null
                // whereValue compares with = NULL, which matches no rows under standard NULL
                // semantics.
                sqlcomm.Parameters.AddWithValue("@s", setValue ?? (object)DBNull.Value);
                sqlcomm.Parameters.AddWithValue("@w", whereValue ?? (object)DBNull.Value);

                openConnection();
                int result = sqlcomm.ExecuteNonQuery();
                return result;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.usingMaterialSanad_MaterialsClass, subErrors.updateColumnRelateToColumn, er);
                throw er;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes the row with id _id. It returns true only if at least one row was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string deleteQuery = "DELETE FROM usingMaterialSanad_Materials WHERE id=@id";
                System.Data.SqlClient.SqlCommand sqlcomm = new System.Data.SqlClient.SqlCommand(deleteQuery, con);
                sqlcomm.Parameters.AddWithValue("@id", _id);
                openConnection();
                return sqlcomm.ExecuteNonQuery() > 0;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.usingMaterialSanad_MaterialsClass, subErrors.deleteWithUniqueCloumn, er);
                throw er;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes every row whose given column equals value. It returns true when one or more rows
        /// were removed.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // An unknown column name returns false without running any SQL, unlike
                // selectRelToColumn, which throws. Callers cannot tell this case apart from a
                // query that matched no rows.
                if (!isColumnName(columnName))
                    return false;
                string deleteQuery = "DELETE FROM usingMaterialSanad_Materials WHERE " + columnName + "=@cn";
                System.Data.SqlClient.SqlCommand sqlcomm = new System.Data.SqlClient.SqlCommand(deleteQuery, con);
                sqlcomm.Parameters.AddWithValue("@cn", value);
                openConnection();
                return sqlcomm.ExecuteNonQuery() > 0;
            }
            catch (Exception er)
            {
                errorHandler.writeError(classEnum.usingMaterialSanad_MaterialsClass, subErrors.deleteRelToColumn, er);
                throw er;
            }
            finally
            {
                closeConnection();
            }
        }
        #region propertise
        /// <summary>
        /// This and the properties below read and write the fields with no checks. Setting a
        /// property changes only this object; the database row stays the same until a caller passes
        /// the values to update or insert.
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public int USING_MATERIAL_SANAD_ID
        {
            get
            {
                return usingMaterialSanadID;
            }

            set
            {
                usingMaterialSanadID = value;
            }
        }

        public int KALA_ID
        {
            get
            {
                return kalaID;
            }

            set
            {
                kalaID = value;
            }
        }

        public int MATERIAL_PART_ID
        {
            get
            {
                return materialPartID;
            }

            set
            {
                materialPartID = value;
            }
        }

        public decimal WIDTH
        {
            get
            {
                return width;
            }

            set
            {
                width = value;
            }
        }

        public decimal HEIGHT
        {
            get
            {
                return height;
            }

            set
            {
                height = value;
            }
        }

        public bool IS_CM
        {
            get
            {
                return isCM;
            }

            set
            {
                isCM = value;
            }
        }

        public decimal QTY
        {
            get
            {
                return qty;
            }

            set
            {
                qty = value;
            }
        }

        public decimal PERCENT
        {
            get
            {
                return percent;
            }

            set
            {
                percent = value;
            }
        }

        public decimal PRICE
        {
            get
            {
                return price;
            }

            set
            {
                price = value;
            }
        }

        public DateTime ENTRY_DATE
        {
            get
            {
                return entryDate;
            }

            set
            {
                entryDate = value;
            }
        }

        public decimal PERTI
        {
            get
            {
                return perti;
            }

            set
            {
                perti = value;
            }
        }
        #endregion
    }
}
