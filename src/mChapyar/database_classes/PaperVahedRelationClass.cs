/*
 * Maps rows of the paperVahedRelation table, each holding a ratio and an operation that turn an
 * amount of one paper in one unit into another unit. Loading goes through select or
 * SelectByPaperIDVahed1Vahed2, which run a query and hand the reader to InitializeVariables;
 * getList builds one instance per row of a reader it is given. Write methods each build a
 * parameterized command on the inherited con and bracket it with openConnection and
 * closeConnection. GetNewValue combines a pair lookup with MathHelper to convert a quantity.
 * Methods that take a column name accept only names found in paperVahedRelationEnum.
 */
using System;
using System.Linq;
using mChapyar.utils_class;
using BELNOREL;
using System.Collections.Generic;

namespace mChapyar.database_classes
{

    /// <summary>
    /// Converts quantities of one paper type between two units: ratio1to2 applied with
    /// operationType turns a vahedID1 amount into a vahedID2 amount. It differs from
    /// paperVahedClass in that errors are logged and then rethrown instead of being swallowed.
    /// </summary>
    [Serializable]
    public class paperVahedRelationClass : mainDataBase, System.IEquatable<paperVahedRelationClass>
    {
        /// <summary>
        /// Stays 0 after a failed load; -1 marks a same-unit relation made up in memory and never
        /// stored.
        /// </summary>
        int id;
        int paperID;
        int vahedID1;
        int vahedID2;
        /// <summary>
        /// Second operand of operationType: the vahedID1 amount is the first operand and the result
        /// is in vahedID2.
        /// </summary>
        decimal ratio1to2;
        MathOperationTypeEnum operationType;

        /// <summary>
        /// The detail objects are built as the object is created. They hold names only after one of
        /// their selects has run, through the full constructor or InitializeVariables with details
        /// requested.
        /// </summary>
        paperClass paper = new paperClass();
        vahedClass vahed1 = new vahedClass();
        vahedClass vahed2 = new vahedClass();


        /// <summary>
        /// Runs before any con is assigned, so the detail objects get the base default connection.
        /// InitializeVariables reassigns it when details are requested.
        /// </summary>
        public paperVahedRelationClass()
        {
            paper.con = con;
            vahed1.con = con;
            vahed2.con = con;
        }

        /// <summary>
        /// Runs three selects on construction, one each for the paper and both units, using
        /// whatever connection the parameterless constructor set.
        /// </summary>
        public paperVahedRelationClass(int _id, int _paperID, int _vahedID1, int _vahedID2, decimal _ratio1to2, MathOperationTypeEnum _operationType)
            : this()
        {
            id = _id;
            paperID = _paperID;
            paper.select(paperID);
            vahedID1 = _vahedID1;
            vahed1.select(vahedID1);
            vahedID2 = _vahedID2;
            vahed2.select(vahedID2);
            ratio1to2 = _ratio1to2;
            operationType = _operationType;
        }

        /// <summary>
        /// Copies the current reader row into the fields and returns true, or zeroes the fields and
        /// returns false when the reader has no rows. With isSingle the method advances the reader
        /// itself; getList passes false because its loop has already called Read. With _initDetail,
        /// the three detail objects are switched to this object's con and loaded.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true, bool _initDetail = false)
        {
            try
            {
                if (sdr.HasRows)
                {
                    // The result of Read is not checked here: HasRows being true means a first row
                    // exists.
                    if (isSingle)
                        sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedRelationEnum.id.ToString());
                    paperID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedRelationEnum.paperID.ToString());
                    vahedID1 = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedRelationEnum.vahedID1.ToString());
                    vahedID2 = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedRelationEnum.vahedID2.ToString());
                    ratio1to2 = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, paperVahedRelationEnum.ratio1to2.ToString());
                    // The column is read as a 32-bit integer and then cast, so a stored number
                    // outside the enum still produces an enum value without an error.
                    operationType = (MathOperationTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperVahedRelationEnum.operationType.ToString());

                    // Skipping details leaves PAPER_NAME, VAHED1_NAME and VAHED2_NAME on whatever
                    // their detail objects last held.
                    if (_initDetail)
                    {
                        paper.con = con;
                        paper.select(paperID, false, true);
                        vahed1.con = con;
                        vahed1.select(vahedID1, true);
                        vahed2.con = con;
                        vahed2.select(vahedID2, true);
                    }

                    return true;
                }
                else
                {
                    id = 0;
                    paperID = 0;
                    vahedID1 = 0;
                    vahedID2 = 0;
                    ratio1to2 = 0;
                    // UnKnown is not a valid operation type; it marks the "no row" state.
                    operationType = MathOperationTypeEnum.UnKnown;


                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.initializeVariables, ex, false);
                // throw ex resets the stack trace to this line.
                throw ex;
            }
        }



        /// <summary>
        /// Returns an empty list, not null, when the reader has no rows. The reader stays open and
        /// its connection is not touched, so closing both is up to the caller.
        /// </summary>
        public List<paperVahedRelationClass> getList(System.Data.SqlClient.SqlDataReader sdr, bool _initDetails = false)
        {
            List<paperVahedRelationClass> paperVahedRelationList = new List<paperVahedRelationClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        paperVahedRelationClass paperVahedRelation = new paperVahedRelationClass();


                        // Each item needs this object's connection before InitializeVariables
                        // runs, or detail loading would use the item's default connection.
                        paperVahedRelation.con = con;
                        paperVahedRelation.InitializeVariables(sdr, false, _initDetails);
                        paperVahedRelationList.Add(paperVahedRelation);
                    }
                }
                return paperVahedRelationList;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.getList, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies only the six stored values; paper, vahed1 and vahed2 are not taken from the
        /// source, so the name properties still read this object's own detail objects.
        /// </summary>
        public void init(paperVahedRelationClass paperVahedRelationC)
        {
            this.id = paperVahedRelationC.id;
            this.paperID = paperVahedRelationC.paperID;
            this.vahedID1 = paperVahedRelationC.vahedID1;
            this.vahedID2 = paperVahedRelationC.vahedID2;
            this.ratio1to2 = paperVahedRelationC.ratio1to2;
            this.operationType = paperVahedRelationC.operationType;
        }

        /// <summary>
        /// Loads one row by id and returns false if it does not exist. No details are loaded, so
        /// the name properties are not refreshed.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM paperVahedRelation WHERE id=@id";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@id", _id);


                openConnection();
                System.Data.SqlClient.SqlDataReader sdr = command.ExecuteReader();

                // The reader is fully consumed here, before the finally block closes the
                // connection.
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.selectWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Same contract as paperVahedClass.selectRelToColumn: the caller owns the open connection
        /// and the reader. Here a bad name throws ArgumentException instead of returning null.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Checks each non-empty name before it is spliced into the SQL text; an empty
                // string means the clause is left out. ORDER BY may carry ASC or DESC.
                if ((columnName != "" && !isValidColumn(columnName)) ||
                    (orderByColumn != "" && !isValidColumn(orderByColumn, true)) ||
                    (groupByColumn != "" && !isValidColumn(groupByColumn)))
                    throw new ArgumentException("Invalid column name");

                // WHERE 1=1 lets the optional AND clause attach without a special case. For
                // example, columnName "paperID" with orderByColumn "id DESC" gives SELECT * FROM
                // paperVahedRelation WHERE 1=1 AND paperID=@cn ORDER BY id DESC. When grouping,
                // only the grouped column is selected.
                string query =
                "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM paperVahedRelation WHERE 1=1 " +
                    (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);

                if (columnName != "")
                    command.Parameters.AddWithValue("@cn", value);

                // The connection is not opened here; the command fails unless con is already open.
                System.Data.SqlClient.SqlDataReader sdr = command.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.selectRelToColumn, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Looks up the directed pair vahedID1 to vahedID2 only; the reverse row is not consulted,
        /// so an A to B ratio does not answer a B to A request.
        /// </summary>
        public bool SelectByPaperIDVahed1Vahed2(int _paperID, int _vahedID1, int _vahedID2)
        {
            try
            {
                // Converting a unit to itself needs no row: a ratio of 1 with multiply is
                // synthesized, and id -1 shows it was never stored. That constructor still runs
                // the three detail selects.
                if (_vahedID1 == _vahedID2)
                {
                    // The new instance is used only as a source of values and is dropped after
                    // init copies them.
                    init(new paperVahedRelationClass(-1, _paperID, _vahedID1, _vahedID2, 1, MathOperationTypeEnum.Multiplication));
                    return true;
                }


                // At most one row is read even if several match the triple, because
                // InitializeVariables reads only the first row.
                string query = "SELECT * FROM paperVahedRelation WHERE paperID=@paperID AND vahedID1=@vahedID1 AND vahedID2=@vahedID2";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.Add("@paperID", System.Data.SqlDbType.Int).Value = _paperID;
                command.Parameters.Add("@vahedID1", System.Data.SqlDbType.Int).Value = _vahedID1;
                command.Parameters.Add("@vahedID2", System.Data.SqlDbType.Int).Value = _vahedID2;

                openConnection();
                System.Data.SqlClient.SqlDataReader sdr = command.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.SelectByPaperIDVahed1Vahed2, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the id of the new row, read from the OUTPUT clause; -1 when the returned value
        /// is DBNull. This object's fields are not updated with the new values or id.
        /// </summary>
        public int insert(int _paperID, int _vahedID1, int _vahedID2, decimal _ratio1to2, MathOperationTypeEnum _operationType)
        {
            try
            {
                string query = "INSERT INTO paperVahedRelation (paperID,vahedID1,vahedID2,ratio1to2,operationType) OUTPUT INSERTED.id VALUES (@paperID,@vahedID1,@vahedID2,@ratio1to2,@operationType)";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@paperID", _paperID);
                command.Parameters.AddWithValue("@vahedID1", _vahedID1);
                command.Parameters.AddWithValue("@vahedID2", _vahedID2);
                command.Parameters.AddWithValue("@ratio1to2", _ratio1to2);
                command.Parameters.AddWithValue("@operationType", (int)_operationType);

                openConnection();
                object res = command.ExecuteScalar();

                // For example, if the table's next identity is 57, the scalar is 57 and the method
                // returns 57.
                int scopeIdentity = res == DBNull.Value ? -1 : Convert.ToInt32(res);


                return scopeIdentity;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.ordinaryInsert, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns the number of rows changed: 1 when the id exists and 0 when it does not.
        /// </summary>
        public int update(int _id, int _paperID, int _vahedID1, int _vahedID2, decimal _ratio1to2, MathOperationTypeEnum _operationType)
        {
            try
            {
                // The id only selects the row; it is an identity column and is not set here.
                string query = "UPDATE paperVahedRelation SET paperID=@paperID,vahedID1=@vahedID1,vahedID2=@vahedID2,ratio1to2=@ratio1to2,operationType=@operationType WHERE id=@id";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@paperID", _paperID);
                command.Parameters.AddWithValue("@vahedID1", _vahedID1);
                command.Parameters.AddWithValue("@vahedID2", _vahedID2);
                command.Parameters.AddWithValue("@ratio1to2", _ratio1to2);
                command.Parameters.AddWithValue("@operationType", (int)_operationType);

                openConnection();
                int res = command.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.updateWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column of one row by id and returns the rows affected, or -1 without touching
        /// the database when columnName matches no enum name, ignoring case.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(paperVahedRelationEnum)).FirstOrDefault(str => str.ToLower() == columnName.ToLower()) == null)
                    return -1;


                // The name is spliced in as the caller wrote it; only the check above is
                // case-insensitive.
                string query = "UPDATE paperVahedRelation SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@cn", value);
                // modifyDate takes the server's time from dataBaseUtils on every such update.
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());


                openConnection();
                int res = command.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.updateColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row whose other column equals whereValue and returns how many
        /// rows changed. An unknown name in either position returns -1 before any SQL runs.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(paperVahedRelationEnum)).FirstOrDefault(str => str.ToLower() == setColumnName.ToLower()) == null)
                    return -1;

                if (Enum.GetNames(typeof(paperVahedRelationEnum)).FirstOrDefault(str => str.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string query = "UPDATE paperVahedRelation SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                // A null value is sent as DBNull. In the WHERE clause, under standard SQL null
                // rules, "column = NULL" matches no row, so a null whereValue updates nothing.
                command.Parameters.AddWithValue("@s", setValue != null ? setValue : DBNull.Value);
                command.Parameters.AddWithValue("@w", whereValue != null ? whereValue : DBNull.Value);
                command.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());


                openConnection();
                int res = command.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.updateColumnRelateToColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when a row with that id was removed and false when none existed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string query = "DELETE FROM paperVahedRelation WHERE id=@id";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@id", _id);


                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.deleteWithUniqueCloumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes every row whose column equals value, for example every relation of one paper
        /// when columnName is "paperID". Returns true if at least one row was removed; an unknown
        /// name throws ArgumentException, which is logged and rethrown.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isValidColumn(columnName))
                    throw new ArgumentException("Invalid column name");

                // The name was checked after trimming, but the untrimmed text is what goes into
                // the query.
                string query = "DELETE FROM paperVahedRelation WHERE " + columnName + "=@cn";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(query, con);
                command.Parameters.AddWithValue("@cn", value);


                openConnection();
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.deleteRelToColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Converts _qty from _oldVahed to _NewVahed for the paper. A missing relation leaves the
        /// value at 0 instead of throwing, so a result of 0 can mean "no ratio defined".
        /// </summary>
        public decimal GetNewValue(int _paperID, int _oldVahed, int _NewVahed, decimal _qty)
        {
            try
            {
                // A separate instance is used so this object's fields are not overwritten. It runs
                // on the default connection, not this object's con.
                paperVahedRelationClass PVR = new paperVahedRelationClass();
                decimal newValue = 0;
                // Same units skip the lookup, so the quantity passes through unchanged apart from
                // the final rounding.
                if (_oldVahed == _NewVahed)
                {
                    newValue = _qty;
                }
                else
                {
                    // Only the oldVahed to NewVahed row is tried, following the directed lookup in
                    // SelectByPaperIDVahed1Vahed2.
                    if (PVR.SelectByPaperIDVahed1Vahed2(_paperID, _oldVahed, _NewVahed))
                    {
                        newValue = MathHelper.EvaluateOperation(_qty, PVR.RATIO_1_TO_2, PVR.operationType);
                    }
                }
                // The result is rounded to 4 decimals with a 0.0005 step as MathHelper defines it.
                // For example, 10 sheets with a ratio of 3 and multiply gives 30 before rounding.
                return MathHelper.AI_Round(newValue, 4, 0.0005m);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.GetNewValue, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// Deep-copies the three detail objects so that changes to the copy's details do not reach
        /// the original. con, copied by MemberwiseClone as a reference, stays shared with the
        /// original.
        /// </summary>
        internal paperVahedRelationClass Clone()
        {
            paperVahedRelationClass _paperVahedRelationClass = base.MemberwiseClone() as paperVahedRelationClass;

            _paperVahedRelationClass.paper = this.paper.Clone();
            _paperVahedRelationClass.vahed1 = this.vahed1.Clone();
            _paperVahedRelationClass.vahed2 = this.vahed2.Clone();

            return _paperVahedRelationClass;
        }

        /// <summary>
        /// Accepts a name only when, after trimming, it equals a paperVahedRelationEnum name
        /// ignoring case; null is rejected.
        /// </summary>
        private static bool isValidColumn(string name, bool allowDirection = false)
        {
            if (name == null)
                return false;

            string column = name.Trim();
            // With allowDirection, a trailing " ASC" or " DESC" is cut at the last space before
            // the check, so "ratio1to2 desc" is tested as "ratio1to2". Without it, the same text
            // is rejected.
            if (allowDirection && (column.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase) || column.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase)))
                column = column.Substring(0, column.LastIndexOf(' ')).Trim();

            return Enum.GetNames(typeof(paperVahedRelationEnum)).Any(str => string.Equals(str, column, StringComparison.OrdinalIgnoreCase));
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

        /// <summary>
        /// Empty or stale unless the detail objects were loaded; see the note on the paper field.
        /// </summary>
        public string PAPER_NAME
        {
            get
            {
                return paper.NAME;
            }
        }

        public int VAHED_ID_1
        {
            get { return vahedID1; }
            set { vahedID1 = value; }
        }

        public string VAHED1_NAME
        {
            get
            {
                return vahed1.NAME;
            }
        }

        public int VAHED_ID_2
        {
            get { return vahedID2; }
            set { vahedID2 = value; }
        }

        public string VAHED2_NAME
        {
            get
            {
                return vahed2.NAME;
            }
        }

        public decimal RATIO_1_TO_2
        {
            get { return ratio1to2; }
            set { ratio1to2 = value; }
        }

        public MathOperationTypeEnum OPERATION_TYPE
        {
            get { return operationType; }
            set { operationType = value; }
        }

        /// <summary>
        /// Display text comes from MathOperationTypeEnumManager; for UnKnown, left after a failed
        /// load, it returns whatever that manager gives.
        /// </summary>
        public string OperationTypeString
        {
            get
            {
                return MathOperationTypeEnumManager.getName(OPERATION_TYPE);
            }
        }

        #endregion

        /// <summary>
        /// Rows that are both saved (ID &gt; 0) compare by id. Otherwise only the unit pair is
        /// compared, so the paper and ratio are ignored and same-pair rows for different papers
        /// count as equal. A null other throws. GetHashCode is not overridden.
        /// </summary>
        bool IEquatable<paperVahedRelationClass>.Equals(paperVahedRelationClass other)
        {
            if (this.ID > 0 && other.ID > 0)
                return this.ID == other.ID;
            else
                return this.VAHED_ID_1 == other.VAHED_ID_1 && this.VAHED_ID_2 == other.VAHED_ID_2;
        }
    }
}
