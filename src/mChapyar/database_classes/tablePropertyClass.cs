/*
 * Maps rows of the tableProperty table onto tablePropertyClass objects, each linking a property
 * definition (propertyID) to a record of some kind (refType plus tableID), with an optional
 * default value and description. Rows are read through a SqlDataReader into the private fields by
 * InitializeVariables, which both the single-row select methods and getList rely on; with details
 * requested it also loads the linked property and, for paper records, the paper itself. The
 * insert, update and delete methods each run one parameterised command on the shared con from
 * mainDataBase. Failures are logged through errorHandler and turned into false, -1, null or an
 * empty or partial list. selectWithRefType is the exception: it logs and rethrows.
 */
using mChapyar.utils_class;
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One tableProperty row; refType and tableID together name the owning record, and propertyID
    /// names the property definition attached to it.
    /// </summary>
    [Serializable()]
    public class tablePropertyClass : mainDataBase
    {
        int id;
        refTypeEnum refType;
        int tableID;
        int propertyID;
        string defaultValue;
        string description;
        /// <summary>
        /// Filled only by InitializeVariables with details requested and refType paper; otherwise
        /// it stays null unless set through Table.
        /// </summary>
        DataBaseInterface table;



        /// <summary>
        /// Created eagerly, so Property is non-null on a new instance and InitializeVariables can
        /// set its con and call select on it directly.
        /// </summary>
        objectPropertyClass property = new objectPropertyClass();

        #region MainFunction
        public tablePropertyClass()
        {

        }
        /// <summary>
        /// Copies the current reader row into the fields and returns true, or resets the fields and
        /// returns false when the reader has no rows. With isSingle true it calls Read itself to
        /// reach the first row. With false the caller must already have positioned the reader, as
        /// getList does inside its Read loop. Any exception is logged and yields false.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = false)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Each column is fetched by the name of the matching tablePropertyEnum member,
                    // so those member names must match the table's column names.
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, tablePropertyEnum.id.ToString());
                    // The column is read as Int32 and cast straight to the enum, so a stored
                    // number with no matching member still becomes a refTypeEnum value without
                    // error.
                    refType = (refTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, tablePropertyEnum.refType.ToString());
                    tableID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, tablePropertyEnum.tableID.ToString());
                    propertyID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, tablePropertyEnum.propertyID.ToString());
                    defaultValue = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, tablePropertyEnum.defaultValue.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String, sdr, tablePropertyEnum.description.ToString());

                    // Detail loading issues further queries on the same con, so it costs one extra
                    // select for the property and, for paper rows, one more for the paper.
                    if (_initDetails)
                    {
                        // The property object has no connection of its own until this copies the
                        // row's connection onto it.
                        this.Property.con = this.con;
                        this.Property.select(this.propertyID, true);
                        switch (refType)
                        {
                            // Paper is the only refType that builds a Table object; it is given
                            // the same connection and loaded by tableID.
                            case refTypeEnum.paper:
                                this.Table = new paperClass();
                                ((paperClass)this.Table).con = this.con;
                                ((paperClass)this.Table).select(this.tableID, false, true);
                                break;
                            // From here to the end of the switch every case leaves Table as it
                            // was, which is null on a newly built instance.
                            case refTypeEnum.Initiator:
                                break;
                            case refTypeEnum.factorOrder:
                                break;
                            case refTypeEnum.transactionSanad:
                                break;
                            case refTypeEnum.person:
                                break;
                            case refTypeEnum.cheque:
                                break;
                            case refTypeEnum.sarfasl:
                                break;
                            case refTypeEnum.bankAccount:
                                break;
                            case refTypeEnum.cash:
                                break;
                            case refTypeEnum.transactionSanad_list:
                                break;
                            case refTypeEnum.kala:
                                break;
                            case refTypeEnum.orderItems:
                                break;
                            case refTypeEnum.company:
                                break;
                            case refTypeEnum.accYear:
                                break;
                            case refTypeEnum.markaz_hazine:
                                break;
                            case refTypeEnum.groups:
                                break;
                            case refTypeEnum.orderKeyWord:
                                break;
                            case refTypeEnum.orderItemFiles:
                                break;
                            case refTypeEnum.orderItemDesign:
                                break;
                            case refTypeEnum.orderLog:
                                break;
                            case refTypeEnum.service:
                                break;
                            case refTypeEnum.vahed:
                                break;
                            case refTypeEnum.users:
                                break;
                            case refTypeEnum.personEmails:
                                break;
                            case refTypeEnum.PersonSMSMobiles:
                                break;
                            case refTypeEnum.personGroups:
                                break;
                            case refTypeEnum.online_register:
                                break;
                            case refTypeEnum.configuration:
                                break;
                            case refTypeEnum.priceGroup:
                                break;
                            case refTypeEnum.defaultKalaSize:
                                break;
                            case refTypeEnum.processes:
                                break;
                            case refTypeEnum.banks:
                                break;
                            case refTypeEnum.online:
                                break;
                            case refTypeEnum.news:
                                break;
                            case refTypeEnum.unKnown:
                                break;
                            case refTypeEnum.orderItemServices:
                                break;
                        }
                    }
                    // Reached after one row is copied; any rows after it are not read here.
                    return true;
                }
                else
                {
                    this.id = 0;
                    // The empty-reader reset falls back to factorOrder as refType rather than
                    // unKnown, so a failed lookup leaves refType set to factorOrder, not unKnown.
                    this.refType = refTypeEnum.factorOrder;
                    this.tableID = 0;
                    this.propertyID = 0;
                    this.defaultValue = null;
                    this.description = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.initializeVariables, ex);
                return false;
            }
        }

        /// <summary>
        /// Fills the six column fields only; con is not set here, so it must be assigned before any
        /// database method is called.
        /// </summary>
        public tablePropertyClass(int _id, refTypeEnum _refType, int _tableID, int _propertyID, string _defaultValue, string _description)
        {
            id = _id;
            refType = _refType;
            tableID = _tableID;
            propertyID = _propertyID;
            defaultValue = _defaultValue;
            description = _description;
        }

        /// <summary>
        /// Builds one new object per row, each sharing this instance's connection. Because
        /// InitializeVariables catches its own errors and returns false, a row that fails to map is
        /// still added with whatever field values it reached. An exception outside that call
        /// returns the items collected so far.
        /// </summary>
        public List<tablePropertyClass> getList(SqlDataReader sdr, bool _initDetails = false)
        {
            List<tablePropertyClass> retVal = new List<tablePropertyClass>();
            try
            {
                // A reader with no rows yields an empty list, not null.
                if (sdr.HasRows)
                    while (sdr.Read())
                    {
                        var tablePropertytemp = new tablePropertyClass();
                        tablePropertytemp.con = this.con;
                        // Passing false for isSingle stops InitializeVariables from calling Read
                        // again, which would skip every other row.
                        tablePropertytemp.InitializeVariables(sdr, false, _initDetails);
                        retVal.Add(tablePropertytemp);
                    }
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.getList, ex);
                return retVal;
            }
        }

        /// <summary>
        /// Copies only the six column values from the given object; Property, Table and con keep
        /// their current values.
        /// </summary>
        public void init(tablePropertyClass tablePropertyC)
        {
            id = tablePropertyC.id;
            refType = tablePropertyC.refType;
            tableID = tablePropertyC.tableID;
            propertyID = tablePropertyC.propertyID;
            defaultValue = tablePropertyC.defaultValue;
            description = tablePropertyC.description;
        }
        #endregion

        #region CRUD

        /// <summary>
        /// Accepts a name only if it matches a tablePropertyEnum member name, ignoring case,
        /// optionally followed by ASC or DESC when allowDirection is true. For example, "tableID
        /// desc" with allowDirection true splits to two parts, passes the direction check and
        /// matches tableID, so it returns true. The same text with allowDirection false fails the
        /// length check, since two parts exceed the limit of one.
        /// </summary>
        private static bool isColumnName(string name, bool allowDirection = false)
        {
            // Splitting on spaces with empty entries removed makes extra spaces around or between
            // the words harmless.
            string[] parts = name.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Blank input gives zero parts and is rejected here.
            if (parts.Length == 0 || parts.Length > (allowDirection ? 2 : 1))
                return false;
            if (parts.Length == 2 && parts[1].ToUpper() != "ASC" && parts[1].ToUpper() != "DESC")
                return false;
            return Enum.GetNames(typeof(tablePropertyEnum)).Any(f => f.ToLower() == parts[0].ToLower());
        }

        /// <summary>
        /// Loads the row with the given id into this object and returns whether it existed. The
        /// connection is closed in finally after InitializeVariables has read the row.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                String _sql = "SELECT * FROM tableProperty WHERE id=@id";
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                var sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true, false);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

		/// <summary>
		/// Looks up the single link between one record (refType, tableID) and one property; if
		/// several rows match, only the first returned is loaded.
		/// </summary>
		public bool selectByRefTypeTableIDPropertyID(refTypeEnum _refType, int _tableID, int _propertyID)
		{
			try
			{
				String _sql = "SELECT * FROM tableProperty WHERE refType=@refType AND tableID=@tableID AND propertyID=@propertyID";
				SqlCommand cmd = new SqlCommand(_sql, this.con);

				// refType is sent as its integer value, matching how InitializeVariables reads it
				// back as Int32.
				cmd.Parameters.AddWithValue("@refType", (int)_refType);
				cmd.Parameters.AddWithValue("@tableID", _tableID);
				cmd.Parameters.AddWithValue("@propertyID", _propertyID);
				this.openConnection();
				var sdr = cmd.ExecuteReader();

				return InitializeVariables(sdr, true, false);
			}
			catch (Exception ex)
			{
				errorHandler.writeError(classEnum.tablePropertyClass, subErrors.selectByRefTypeTableIDPropertyID, ex);
				return false;
			}
			finally
			{
				this.closeConnection();
			}
		}

		/// <summary>
		/// Returns an open reader over every property row of one record. This method does not call
		/// openConnection, so con must already be open, and the caller owns the reader and the
		/// connection's closing. It can be passed to getList.
		/// </summary>
		public SqlDataReader selectWithRefType(refTypeEnum _refType, int _tableID)
        {
            try
            {
                String _sql = "SELECT * FROM tableProperty WHERE refType=@refType AND tableID=@tableID";
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                // Any exception here is logged and then rethrown, so callers must handle failures
                // themselves instead of receiving null.
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.selectWithRefType, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Builds a SELECT whose column names come from the caller. Each non-empty name must pass
        /// isColumnName first, or the method returns null before any SQL is run. Empty strings
        /// leave that clause out, so all defaults select every row. Like selectWithRefType, it does
        /// not open the connection, and the caller owns the returned reader.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isColumnName(columnName)) ||
                    (orderByColumn != "" && !isColumnName(orderByColumn, true)) ||
                    (groupByColumn != "" && !isColumnName(groupByColumn)))
                    return null;
                // The leading 1=1 lets the optional filter be added with AND whether or not other
                // clauses follow. For example, columnName "propertyID" with orderByColumn "id
                // DESC" gives WHERE 1=1 AND propertyID=@cn ORDER BY id DESC.
                String _sql = "SELECT * FROM tableProperty WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                // The value is bound only when a filter column was given, since @cn appears in the
                // SQL only then.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();

                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Inserts a row and returns its new id from the OUTPUT INSERTED.id clause via
        /// ExecuteScalar. A DBNull result or any exception returns -1, so callers can treat -1 as
        /// failure.
        /// </summary>
        public int insert(refTypeEnum _refType, int _tableID, int _propertyID, string _defaultValue, string _description)
        {
            try
            {
                String _sql = "INSERT INTO tableProperty (refType,tableID,propertyID,defaultValue,description) OUTPUT INSERTED.id VALUES (@refType,@tableID,@propertyID,@defaultValue,@description)";
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                // Null strings are sent as DBNull so the columns store NULL; they are read back as
                // whatever return_Sdr_value gives for a NULL string column.
                cmd.Parameters.AddWithValue("@defaultValue", (object)_defaultValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);
                this.openConnection();

                object ob = cmd.ExecuteScalar();
                int lastID = ob == DBNull.Value ? -1 : Convert.ToInt32(ob);

                return lastID;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every column of the row with the given id and returns the affected row count,
        /// which is 0 when no row has that id and -1 after a logged exception.
        /// </summary>
        public int update(int _id, refTypeEnum _refType, int _tableID, int _propertyID, string _defaultValue, string _description)
        {
            try
            {
                String _sql = "UPDATE tableProperty SET refType=@refType,tableID=@tableID,propertyID=@propertyID,defaultValue=@defaultValue,description=@description WHERE id=@id";
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                cmd.Parameters.AddWithValue("@defaultValue", (object)_defaultValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@description", (object)_description ?? DBNull.Value);
                this.openConnection();
                int retVal = cmd.ExecuteNonQuery();

                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Sets one caller-named column plus modifyDate on the row with the given id. The name is
        /// matched against tablePropertyEnum member names, ignoring case, before being placed in
        /// the SQL text. Returns the affected row count, or -1 after a logged exception.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(tablePropertyEnum)).Where(f => f.ToLower() == columnName.ToLower()).First() == null)
                    return -1;
                String _sql = "UPDATE tableProperty SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                cmd.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull so the column is set to NULL.
                cmd.Parameters.AddWithValue("@cn", value == null ? DBNull.Value : value);
                // modifyDate comes from the server time helper rather than the local clock.
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                this.openConnection();
                int retVal = cmd.ExecuteNonQuery();

                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Sets one column to setValue on every row where another column equals whereValue, also
        /// stamping modifyDate. Both column names are checked against tablePropertyEnum first.
        /// Returns the number of rows changed, or -1 after a logged exception.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(tablePropertyEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).First() == null)
                    return -1;
                if (Enum.GetNames(typeof(tablePropertyEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).First() == null)
                    return -1;
                // A null whereValue is bound as DBNull, and SQL equality with NULL matches no
                // rows, so such a call changes nothing and returns 0.
                String _sql = "UPDATE tableProperty SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                cmd.Parameters.AddWithValue("@s", setValue == null ? DBNull.Value : setValue);
                cmd.Parameters.AddWithValue("@w", whereValue == null ? DBNull.Value : whereValue);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                this.openConnection();
                int retVal = cmd.ExecuteNonQuery();

                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Returns true only when a row was actually removed; a missing id returns false just as an
        /// exception does.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                String _sql = "DELETE FROM tableProperty WHERE id=@id";
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                cmd.Parameters.AddWithValue("@id", _id);
                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.deleteWithUniqueCloumn, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Removes every property link of one record (refType plus tableID) and returns true if at
        /// least one row was deleted.
        /// </summary>
        public bool deleteWithRefType(refTypeEnum _refType, int _tableID)
        {
            try
            {
                String _sql = "DELETE FROM tableProperty WHERE refType=@refType AND tableID=@tableID";
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.deleteWithRefType, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Removes one property from one record; false means no such row existed or an exception
        /// was logged.
        /// </summary>
        public bool deleteWithRefTypePropertyID(refTypeEnum _refType, int _tableID, int _propertyID)
        {
            try
            {
                String _sql = "DELETE FROM tableProperty WHERE refType=@refType AND tableID=@tableID AND propertyID=@propertyID";
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                cmd.Parameters.AddWithValue("@tableID", _tableID);
                cmd.Parameters.AddWithValue("@propertyID", _propertyID);
                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.deleteWithRefTypePropertyID, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Deletes all rows where the caller-named column equals value; the name must pass
        /// isColumnName without a direction, or false is returned before any SQL runs.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isColumnName(columnName))
                    return false;
                String _sql = "DELETE FROM tableProperty WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(_sql, this.con);

                cmd.Parameters.AddWithValue("@cn", value);
                this.openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.tablePropertyClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }
        #endregion




        /// <summary>
        /// MemberwiseClone copies the fields shallowly, so the clone shares con and the Table
        /// object with the original.
        /// </summary>
        internal tablePropertyClass Clone()
        {
            var retVal = this.MemberwiseClone() as tablePropertyClass;
            // Only the property object is replaced with its own Clone, so changing the clone's
            // Property leaves the original's untouched.
            retVal.property = this.property.Clone();
            return retVal;
        }


        /// <summary>
        /// These properties expose the raw fields without checks; setting them changes only this
        /// object until update or insert writes them.
        /// </summary>
        public int ID { get => id; set => id = value; }
        public refTypeEnum REF_TYPE { get => refType; set => refType = value; }
        public int TABLE_ID { get => tableID; set => tableID = value; }
        public int PROPERTY_ID { get => propertyID; set => propertyID = value; }
        public string DEFAULT_VALUE { get => defaultValue; set => defaultValue = value; }
        public string DESCRIPTION { get => description; set => description = value; }
        public objectPropertyClass Property { get => property; set => property = value; }
        /// <summary>
        /// Holds the loaded owning record, which InitializeVariables fills only for paper rows when
        /// details are requested.
        /// </summary>
        public DataBaseInterface Table { get => table; set => table = value; }
    }
}
