/*
 * Maps rows of the paperVahedRelation table to objects: each row ties a paper to two units
 * (vahedID1, vahedID2) through a decimal ratio and a MathOperationTypeEnum operation. Reads build
 * a SqlDataReader and pass it to InitializeVariables, which copies one row into the private fields
 * and can also load the paper and both unit detail objects. The insert, update and delete methods
 * send parameterized SQL on the connection `con` inherited from mainDataBase. Most of them open
 * that connection and close it again in a finally block. Any column name placed into SQL text is
 * first checked against the names of paperVahedRelationEnum. GetNewValue uses
 * SelectByPaperIDVahed1Vahed2 to convert a quantity from one unit to another.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using ChapyarHelper.ChapyarSystem.Enums;
    using WelsaNex.IValueObjectNS;
    using BELNOREL.ExceptionHandling;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;


    /// <summary>
    /// Serializable so instances can be serialized, including the three detail objects held in
    /// fields. Equality for IEquatable is implemented explicitly near the end of the class.
    /// </summary>
    [Serializable()]
    public class paperVahedRelationClass : mainDataBase, IEquatable<paperVahedRelationClass>
    {
        #region Variable Declaration

        /// <summary>
        /// Row key. It is 0 after a read that finds no row, and -1 for the in-memory same-unit
        /// relation built by SelectByPaperIDVahed1Vahed2.
        /// </summary>
        private int id;
        private int paperID;
        private int vahedID1;
        private int vahedID2;
        /// <summary>
        /// Factor applied to a quantity in the vahedID1 unit, together with operationType, to get
        /// the quantity in the vahedID2 unit (see GetNewValue).
        /// </summary>
        private decimal ratio1to2;
        private MathOperationTypeEnum operationType;

        /// <summary>
        /// The detail objects are created up front and never left null. They are filled only by the
        /// parameterized constructor or by InitializeVariables with _initDetail, so until then the
        /// name properties read from empty objects.
        /// </summary>
        private paperClass paper = new paperClass();
        private vahedClass vahed1 = new vahedClass();
        private vahedClass vahed2 = new vahedClass();

        #endregion

        #region Constractors

        public paperVahedRelationClass()
        {
            // Hands the connection held at construction time to the three detail objects, so their
            // own selects use it.
            paper.con = this.con;
            vahed1.con = this.con;
            vahed2.con = this.con;
        }

        /// <summary>
        /// Besides setting the fields, this constructor immediately calls select on the paper and
        /// both units, so building one object queries the database three times.
        /// </summary>
        public paperVahedRelationClass(int _id, int _paperID, int _vahedID1, int _vahedID2, decimal _ratio1to2,
            MathOperationTypeEnum _operationType)
            : this()
        {
            this.id = _id;
            this.paperID = _paperID;
            this.paper.select(paperID);

            this.vahedID1 = _vahedID1;
            this.vahed1.select(this.vahedID1, false);

            this.vahedID2 = _vahedID2;
            this.vahed2.select(this.vahedID2, false);

            this.ratio1to2 = _ratio1to2;
            this.operationType = _operationType;
        }

        #endregion

        #region Basic Methods

        /// <summary>
        /// Shared row reader for select, SelectByPaperIDVahed1Vahed2 and getList. It returns true
        /// after filling the fields from the current row, and false after resetting them when the
        /// reader has no rows. It does not close or dispose the reader.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetail = false)
        {
            //این متد مشخصات یک قلم از جدول فوق را درفیلدهای این کلاس قرار می دهد
            //این متد در متدهائی مانند متد سلکیت کلاس استفاده می شود
            try
            {
                if (sdr.HasRows)
                {
                    // With isSingle true the method advances to the first row itself. getList
                    // passes false because its while loop has already called Read, and a second
                    // Read would skip a row.
                    if (isSingle) sdr.Read();
                    this.id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, paperVahedRelationEnum.id.ToString(), -1);
                    this.paperID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, paperVahedRelationEnum.paperID.ToString(), -1);
                    this.vahedID1 = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, paperVahedRelationEnum.vahedID1.ToString(), -1);
                    this.vahedID2 = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, paperVahedRelationEnum.vahedID2.ToString(), -1);
                    this.ratio1to2 = (decimal)dataBaseUtils.return_Sdr_value(System.TypeCode.Decimal, sdr, paperVahedRelationEnum.ratio1to2.ToString(), -1);
                    // The column is read as Int32 and cast straight to the enum, so any stored
                    // integer is accepted, even one with no named member.
                    this.operationType = (MathOperationTypeEnum)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32, sdr, paperVahedRelationEnum.operationType.ToString(), -1);

                    // The connection is copied again before each detail select. getList assigns
                    // item.con only after the constructor has run, so the copy made in the
                    // constructor may be out of date.
                    if (_initDetail)
                    {
                        this.paper.con = this.con;
                        this.paper.select(this.paperID, false, true);

                        this.vahed1.con = this.con;
                        this.vahed1.select(this.vahedID1, true);

                        this.vahed2.con = this.con;
                        this.vahed2.select(this.vahedID2, true);
                    }

                    return true;
                }
                else
                {
                    // The fields are reset so a failed lookup leaves no values from an earlier
                    // read. operationType becomes -1 as a marker.
                    this.id = 0;
                    this.paperID = 0;
                    this.vahedID1 = 0;
                    this.vahedID2 = 0;
                    this.ratio1to2 = 0;
                    this.operationType = (MathOperationTypeEnum)(-1);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged under this class's error code and then rethrown, so callers
                // still see the failure.
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_initializeVariables, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds one new object per remaining row and returns an empty list when the reader has no
        /// rows. Reading starts from the reader's current position, and the reader is left open for
        /// the caller.
        /// </summary>
        public List<paperVahedRelationClass> getList(SqlDataReader sdr, bool _initDetails = false)
        {
            //این متد مشخصات همه رکوردهای داده خوانده شده را درفیلدهای مربوط به این کلاس قرار
            // می دهد  و    الیستی از رکوردهای این کلاس برمی گرداند
            List<paperVahedRelationClass> returnValue = new List<paperVahedRelationClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each item gets its own instance and this object's connection, so detail
                        // loading with _initDetails uses the same connection.
                        paperVahedRelationClass item = new paperVahedRelationClass();
                        item.con = this.con;
                        item.InitializeVariables(sdr, false, _initDetails);
                        returnValue.Add(item);
                    }
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_getList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies only the six scalar fields. The paper, vahed1 and vahed2 detail objects are not
        /// touched, so the *_NAME properties still reflect whatever those objects held before.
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
        /// Compares without regard to case against the paperVahedRelationEnum member names. For
        /// example "PAPERID" matches paperID, while null or "" returns false.
        /// </summary>
        private static bool isValidColumn(string name)
        {
            return !string.IsNullOrEmpty(name)
                && Enum.GetNames(typeof(paperVahedRelationEnum)).Any(f => f.ToLower() == name.ToLower());
        }

        /// <summary>
        /// Accepts a comma list where each entry is a known column, optionally followed by ASC or
        /// DESC. "paperID DESC, id" passes. "id DOWN" fails, and so does any entry with three words
        /// or an empty entry such as the one left by a trailing comma.
        /// </summary>
        private static bool isValidColumnList(string columns)
        {
            if (string.IsNullOrEmpty(columns)) return false;
            foreach (string part in columns.Split(','))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2 || !isValidColumn(words[0])) return false;
                if (words.Length == 2 && words[1].ToUpper() != "ASC" && words[1].ToUpper() != "DESC") return false;
            }
            return true;
        }

        #endregion

        #region Select

        /// <summary>
        /// Loads the row with this id into the fields. It returns false, with the fields reset,
        /// when no such row exists. The reader is fully consumed by InitializeVariables before
        /// finally closes the connection.
        /// </summary>
        public bool select(int _id)
        {
            //این متد مشخصات یک قلم از جدول فوق را درفیلدهای کلاس قرار می دهد
            try
            {
                string sql = @"SELECT * FROM paperVahedRelation WHERE id=@id";
                SqlCommand dtc = new SqlCommand(sql, con);
                dtc.Parameters.AddWithValue("@id", _id);

                this.openConnection();
                SqlDataReader sdr = dtc.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_select, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// این متد تمام اطلاعات جدول را بر اساس نام فیلد و مقدار انتخابی برمی گرداند
        /// </summary>
        /// <param name="columnName">نام فیلد</param>
        /// <param name="value">مقدار فیلد</param>
        /// <returns></returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null
            , string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Each optional piece is checked only when it is supplied. Any unknown column
                // raises ArgumentException, which the catch block logs and rethrows.
                if ((columnName != "" && !isValidColumn(columnName))
                    || (orderByColumn != "" && !isValidColumnList(orderByColumn))
                    || (groupByColumn != "" && !isValidColumnList(groupByColumn)))
                    throw new ArgumentException("Invalid column name.");

                // "WHERE 1=1" lets the optional filter always begin with AND. GROUP BY comes
                // before ORDER BY, and when grouping only the grouped columns are selected.
                string sql = @"SELECT " + (groupByColumn != "" ? groupByColumn : "*") + @" FROM paperVahedRelation WHERE 1=1 "
                    + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand dtc = new SqlCommand(sql, con);
                // The @cn parameter is added only when a filter column is given, matching the AND
                // clause above.
                if (columnName != "") dtc.Parameters.AddWithValue("@cn", value);

                // The reader is returned to the caller, who must read and dispose it. For example,
                // ("paperID", 5, "id DESC") runs SELECT * FROM paperVahedRelation WHERE 1=1 AND
                // paperID=@cn ORDER BY id DESC with @cn = 5.
                return dtc.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_selectRelToColumn, ex);
                throw ex;
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Finds the relation for a paper from unit _vahedID1 to unit _vahedID2, in that direction
        /// only. A row stored for the reverse pair is not found, and the result is false with the
        /// fields reset.
        /// </summary>
        public bool SelectByPaperIDVahed1Vahed2(int _paperID, int _vahedID1, int _vahedID2)
        {
            //این متد مشخصات یک قلم از جدول فوق را درفیلدهای کلاس قرار می دهد
            try
            {
                if (_vahedID1 == _vahedID2)
                {
                    // For a unit converted to itself no row is looked up. The result is a relation
                    // with id -1, ratio 1 and Multiple, which makes GetNewValue-style conversions
                    // return the quantity unchanged. The constructor still selects the paper and
                    // unit details.
                    this.init(new paperVahedRelationClass(-1, _paperID, _vahedID1, _vahedID2, 1, MathOperationTypeEnum.Multiple));
                    return true;
                }

                string sql = @"SELECT * FROM paperVahedRelation WHERE paperID=@paperID AND vahedID1=@vahedID1 AND vahedID2=@vahedID2";
                SqlCommand dtc = new SqlCommand(sql, con);
                // The parameters are typed explicitly as Int instead of being inferred by
                // AddWithValue.
                dtc.Parameters.Add("@paperID", System.Data.SqlDbType.Int).Value = _paperID;
                dtc.Parameters.Add("@vahedID1", System.Data.SqlDbType.Int).Value = _vahedID1;
                dtc.Parameters.Add("@vahedID2", System.Data.SqlDbType.Int).Value = _vahedID2;

                this.openConnection();
                SqlDataReader sdr = dtc.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_selectByPaperIDVahed1Vahed2, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        #endregion

        #region Insert
        /// <summary>
        /// Inserts a row and returns its new identity. OUTPUT INSERTED.id writes the key into the
        /// table variable, and the SELECT returns it as the first column of the first row, which
        /// ExecuteScalar reads. This object's own fields are not updated with the new values or id.
        /// </summary>
        public int insert(int _paperID, int _vahedID1, int _vahedID2, decimal _ratio1to2, MathOperationTypeEnum _operationType)
        {
            //این متد یک قلم جدید به جدول این کلاس اضافه می کند که مشخصات این قلم جدید
            //در فیلدهای مربوط به این کلاس قرار دارد
            try
            {
                string sql = @"BEGIN TRANSACTION; 
                                DECLARE @output_t TABLE (id int); 
                                INSERT INTO paperVahedRelation (paperID,vahedID1,vahedID2,ratio1to2,operationType)  OUTPUT INSERTED.id INTO @output_t VALUES ( 
                                @paperID,@vahedID1,@vahedID2,@ratio1to2,@operationType); 
                                SELECT * FROM @output_t; COMMIT;";
                SqlCommand dtc = new SqlCommand(sql, con);
                dtc.Parameters.AddWithValue("@paperID", _paperID);
                dtc.Parameters.AddWithValue("@vahedID1", _vahedID1);
                dtc.Parameters.AddWithValue("@vahedID2", _vahedID2);
                dtc.Parameters.AddWithValue("@ratio1to2", _ratio1to2);
                // The enum is stored as its integer value, matching the Int32 read in
                // InitializeVariables.
                dtc.Parameters.AddWithValue("@operationType", (int)_operationType);

                this.openConnection();
                object ret = dtc.ExecuteScalar();
                // A DBNull result becomes -1, so callers can tell that no id was returned.
                int id = (ret != DBNull.Value) ? Convert.ToInt32(ret) : -1;
                return id;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_insert, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        #endregion

        #region Update
        /// <summary>
        /// Returns the number of rows affected: 1 when the id exists and 0 when it does not.
        /// </summary>
        public int update(int _id, int _paperID, int _vahedID1, int _vahedID2, decimal _ratio1to2, MathOperationTypeEnum _operationType)
        {
            //این متد یک قلم را که  مشخصات آن قلم در فیلدهای کلاس قرار داده شده ویرایش می کند
            //در صورت انجام موفقیت آمیز عملیات خروجی متد برابر 1 خواهد بود
            try
            {
                // All five data columns are overwritten together, so callers must pass every
                // value, not only the ones that changed.
                string sql = @"UPDATE paperVahedRelation SET "
                      + "paperID=@paperID,"
                      + "vahedID1=@vahedID1,"
                      + "vahedID2=@vahedID2,"
                      + "ratio1to2=@ratio1to2,"
                      + "operationType=@operationType"
                      + " WHERE id=@id";
                SqlCommand dtc = new SqlCommand(sql, con);
                dtc.Parameters.AddWithValue("@id", _id);
                dtc.Parameters.AddWithValue("@paperID", _paperID);
                dtc.Parameters.AddWithValue("@vahedID1", _vahedID1);
                dtc.Parameters.AddWithValue("@vahedID2", _vahedID2);
                dtc.Parameters.AddWithValue("@ratio1to2", _ratio1to2);
                dtc.Parameters.AddWithValue("@operationType", (int)_operationType);
                this.openConnection();
                return dtc.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_update, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// این متد تنها یک ستون را آپدیت می کند
        /// خروجی متد مقدار 1 در صورت انجام عملیات خواهد بود
        /// </summary>
        /// <param name="_id">کلید اصلی جدول</param>
        /// <param name="columnName">نام فیلد</param>
        /// <param name="value">مقدار جدید فیلد</param>
        /// <returns></returns>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // An unknown or null column name returns -1 without touching the database. A null
                // name becomes "", which matches no enum name.
                if (Enum.GetNames(typeof(paperVahedRelationEnum)).FirstOrDefault(f => f.ToLower() == (columnName ?? "").ToLower()) == null) return -1;

                // The column name is placed into the SQL text as the caller spelled it, after the
                // case-insensitive check. The statement also stamps modifyDate with the server
                // time from dataBaseUtils.
                string sql = @"UPDATE paperVahedRelation SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand dtc = new SqlCommand(sql, con);
                dtc.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull, which stores SQL NULL.
                dtc.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                dtc.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                this.openConnection();
                return dtc.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_updateColumn, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// این متد تنها یک ستون را آپدیت می کند
        /// خروجی متد مقدار 1 در صورت انجام عملیات خواهد بود
        /// </summary>
        /// <param name="setColumnName">نام فیلد</param>
        /// <param name="whereColumnName">نام فیلد شرط</param>
        /// <param name="setValue">مقدار جدید فیلد</param>
        /// <param name="whereValue">مقدار فیلد شرط</param>
        /// <returns></returns>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // Both column names must be enum names, otherwise the method returns -1 and runs
                // no SQL. The update hits every row whose where-column equals whereValue, so the
                // return value can be greater than 1.
                if (Enum.GetNames(typeof(paperVahedRelationEnum)).FirstOrDefault(f => f.ToLower() == (setColumnName ?? "").ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(paperVahedRelationEnum)).FirstOrDefault(f => f.ToLower() == (whereColumnName ?? "").ToLower()) == null) return -1;

                string sql = @"UPDATE paperVahedRelation SET " + setColumnName + "=@s"
                    + ", modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand dtc = new SqlCommand(sql, con);
                dtc.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                dtc.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                dtc.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());


                this.openConnection();
                return dtc.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_updateColumnRelateToColumn, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Returns true when at least one row with this id was removed, and false when the id does
        /// not exist.
        /// </summary>
        public bool delete(int _id)
        {
            //این متد یک قلم را از جدول حذف می کند
            //درفیلد کلید اصلی قرار داده شده است   id با توجه به کلید اصلی جدول که در اینجا فیلد
            try
            {
                string sql = @"DELETE FROM paperVahedRelation WHERE id=@id";
                SqlCommand dtc = new SqlCommand(sql, con);
                dtc.Parameters.AddWithValue("@id", _id);
                this.openConnection();
                return dtc.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_delete, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// این متد اقلامی از جدول را که مقدار فیلد مزبور برابر مقدار داده شده باشد حذف می کند
        /// </summary>
        /// <param name="columnName">نام فیلد </param>
        /// <param name="value">مقدار ستون</param>
        /// <returns></returns>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                // An invalid or empty column name returns false without running SQL, the same
                // result as when nothing was deleted.
                if (!isValidColumn(columnName)) return false;

                // Every row whose column equals the value is deleted, not just one row.
                string sql = @"DELETE FROM paperVahedRelation WHERE " + columnName + "=@cn";
                SqlCommand dtc = new SqlCommand(sql, con);
                dtc.Parameters.AddWithValue("@cn", value);
                this.openConnection();
                return dtc.ExecuteNonQuery() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_deleteRelToColumn, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }

        #endregion

        #region NewMethods

        /// <summary>
        /// Converts _qty from unit _oldVahed to unit _NewVahed for a paper. When no relation row
        /// exists for that direction, the value stays 0 and the method returns 0 passed through the
        /// rounding call.
        /// </summary>
        public decimal GetNewValue(int _paperID, int _oldVahed, int _NewVahed, decimal _qty)
        {
            try
            {
                // A separate object does the lookup, so this instance's fields are not
                // overwritten.
                paperVahedRelationClass rel = new paperVahedRelationClass();

                decimal _returnValue;
                _returnValue = 0;

                // Same-unit conversions return the quantity unchanged without a query.
                if (_oldVahed == _NewVahed)
                    _returnValue = _qty;
                else
                {
                    if (rel.SelectByPaperIDVahed1Vahed2(_paperID, _oldVahed, _NewVahed))
                    {
                        // The stored ratio and operation are applied to the quantity by
                        // MathHelper.EvaluateOperation.
                        _returnValue = MathHelper.EvaluateOperation(_qty, rel.RATIO_1_TO_2, rel.operationType);
                    }
                }


                // Every result passes through MathHelper.AI_Round with 4, including the same-unit
                // case and the not-found 0.
                return MathHelper.AI_Round(_returnValue, 4);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.paperVahedRelationClass, subErrors.paperVahedRelationClass_updateColumnRelateToColumn, ex);
                throw ex;
            }
        }

        #endregion

        #region Clone
        /// <summary>
        /// برای ساخت یک دوپلیکیت از این کلاس این متد فراخوانی می شود
        /// </summary>
        /// <returns></returns>
        internal paperVahedRelationClass Clone()
        {
            // MemberwiseClone copies the scalar fields. The three detail references are then
            // replaced with their own clones, so the copy and the original do not share paper or
            // unit objects.
            paperVahedRelationClass returnValue = this.MemberwiseClone() as paperVahedRelationClass;
            returnValue.paper = paper.Clone();
            returnValue.vahed1 = vahed1.Clone();
            returnValue.vahed2 = vahed2.Clone();

            return returnValue;
        }
        #endregion

        #region Attributes
        #region General

        public int ID { get { return this.id; } set { this.id = value; } }

        public int PAPER_ID { get { return this.paperID; } set { this.paperID = value; } }
        /// <summary>
        /// These names come from the detail objects. Changing PAPER_ID or the unit IDs through the
        /// setters does not reload them.
        /// </summary>
        public string PAPER_NAME { get { return this.paper.NAME; } }

        public int VAHED_ID_1 { get { return this.vahedID1; } set { this.vahedID1 = value; } }
        public string VAHED1_NAME { get { return this.vahed1.NAME; } }

        public int VAHED_ID_2 { get { return this.vahedID2; } set { this.vahedID2 = value; } }
        public string VAHED2_NAME { get { return this.vahed2.NAME; } }

        public decimal RATIO_1_TO_2 { get { return this.ratio1to2; } set { this.ratio1to2 = value; } }
        
        public MathOperationTypeEnum OPERATION_TYPE { get { return this.operationType; } set { this.operationType = value; } }
        
        /// <summary>
        /// Display text for the current operation type, taken from MathOperationTypeEnumManager.
        /// </summary>
        public string OperationTypeString { get { return MathOperationTypeEnumManager.getName(this.OPERATION_TYPE); } }
        #endregion
        #endregion

        #region iEquatable
        /// <summary>
        /// Reachable only through IEquatable&lt;paperVahedRelationClass&gt;. When both IDs are
        /// positive, only the IDs are compared. Otherwise only the unit pair is compared and
        /// paperID is ignored. For example, IDs 0 and 7 with the same units 3→5 count as equal even
        /// when they belong to different papers.
        /// </summary>
        bool IEquatable<paperVahedRelationClass>.Equals(paperVahedRelationClass other)
        {
            if (this.ID > 0 && other.ID > 0) return this.ID == other.ID;
            else return this.VAHED_ID_1 == other.VAHED_ID_1 && this.VAHED_ID_2 == other.VAHED_ID_2;
        }
        #endregion
    }

}
