using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using BELNOREL.ExceptionHandling;
    /// <summary>
    /// Row wrapper for the permissions table that also holds its own data access; each instance
    /// carries a connection (con) inherited from mainDataBase, and getList copies it into every row
    /// it builds.
    /// </summary>
    public class permissionsClass : mainDataBase
    {
        #region مربوط به جدول
        private int id;
        private string name;
        private int parentID;
        private bool allowUseVisible;
        private bool insertVisible;
        private bool editVisible;
        private bool deleteVisible;
        private bool printVisible;
        private bool askPasswordVisible;
        /// <summary>
        /// سازنده و خالی کلاس permissions
        /// </summary>
        public permissionsClass()
        {

        }
        /// <summary>
        /// این متد بر اساس اطلاعاتی که از دیتابیس می آید شئی فعلی را مقدار دهی می کند
        /// </summary>
        /// <param name="sdr">خروجی دیتابیس</param>
        /// <returns>false or true</returns>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // An empty result leaves every field untouched and returns false, so callers can
                // tell "not found" apart from a loaded row.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Column names come from permissionsEnum member names, so renaming an enum
                    // member changes the column read here.
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, permissionsEnum.id.ToString());
                    this.name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, permissionsEnum.name.ToString());
                    this.parentID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, permissionsEnum.parentID.ToString());
                    this.allowUseVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.allowUseVisible.ToString());
                    this.insertVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.insertVisible.ToString());
                    this.editVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.editVisible.ToString());
                    this.deleteVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.deleteVisible.ToString());
                    this.printVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.printVisible.ToString());
                    this.askPasswordVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.askPasswordVisible.ToString());
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.INITIALIZE_VARIABLES, ex);
                // Unlike the other methods, failures here are logged and rethrown, so select and
                // getList decide whether the caller sees false, an empty list or an exception.
                throw ex;
            }
        }

        /// <summary>
        /// سازنده کلاس permissions
        /// </summary>

        public permissionsClass(int _id, string _name, int _parentID, bool _allowUseVisible, bool _insertVisible, bool _editVisible, bool _deleteVisible, bool _printVisible, bool _askPasswordVisible)
        {
            this.id = _id;
            this.name = _name;
            this.parentID = _parentID;
            this.allowUseVisible = _allowUseVisible;
            this.insertVisible = _insertVisible;
            this.editVisible = _editVisible;
            this.deleteVisible = _deleteVisible;
            this.printVisible = _printVisible;
            this.askPasswordVisible = _askPasswordVisible;
        }

        /// <summary>
        /// این متد جدول permissions را لیست می کند
        /// </summary>
        /// <param name="SqlDataReader">اسپ باید انتخاب را برمی گرداند</param>
        /// <returns>List<permissions></returns>
        public List<permissionsClass> getList(SqlDataReader sdr)
        {
            List<permissionsClass> returnedList = new List<permissionsClass>();
            try
            {

                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        permissionsClass pC = new permissionsClass();
                        // Each row object shares this instance's connection so it can run its own
                        // queries later.
                        pC.con = this.con;
                        // isSingle is false because the while loop has already moved the reader
                        // onto this row.
                        pC.InitializeVariables(sdr, false);
                        returnedList.Add(pC);
                    }
                }
                return returnedList;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.GET_LIST, ex);
                // On error the rows read so far are returned, so a partial list is possible after
                // a logged failure.
                return returnedList;
            }
        }

        /// <summary>
        /// این متد مقادیر یک شئی به همین نوع شئی را در شئی دیگری کپی می کند
        /// </summary>
        /// <param name="permissions">شئی ای که مقادیر را از آن کپی می کنیم</param>
        public void init(permissionsClass permissionsC)
        {
            this.id = permissionsC.id;
            this.name = permissionsC.name;
            this.parentID = permissionsC.parentID;
            this.allowUseVisible = permissionsC.allowUseVisible;
            this.insertVisible = permissionsC.insertVisible;
            this.editVisible = permissionsC.editVisible;
            this.deleteVisible = permissionsC.deleteVisible;
            this.printVisible = permissionsC.printVisible;
            this.askPasswordVisible = permissionsC.askPasswordVisible;
        }

        /// <summary>
        /// این متد جدول permissions را بر اساس یک شماره رکورد یا همان پرایمری سلکت می کند
        /// </summary>
        /// <param name="_id">پرایمری</param>
        /// <returns>اگر عملیات با موفقیت انجام شد این متد
        /// اطلاعات آن رکورد را در شئی فعلی می ریزد و نهایت مقدار برگشتی آن
        /// 
        /// true
        /// خواهد بود و در صورتی که رکورد مورد نظر پیدا نشد این متد
        /// 
        /// false
        /// را  برمی گرداند و در صورت بروز هرگونه خطا در این متد
        /// 
        /// exception
        /// تولید خواهد شد</returns>
        public bool select(int _id)
        {
            try
            {
                String select = "SELECT * FROM permissions WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(select, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // InitializeVariables with isSingle true does the single Read, so no Read is
                // needed here.
                return InitializeVariables(sdr, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.SELECT, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// این متد جدول permissions را بدون در نظر گرفتن شرط خاصی سلکت می کند
        /// </summary>
        /// <returns>یک شئی از نوع 
        /// 
        /// SqlDataReader
        /// .
        /// اگر هیچ رکوردی پیدا نشود این شئی
        /// 
        /// Null
        /// </returns>
        public SqlDataReader selectAll()
        {
            try
            {
                String select = "SELECT * FROM permissions";
                SqlCommand cmd = GetSqlCommand(select, System.Data.CommandType.Text);
                openConnection();
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.SELECT_ALL, ex);
                return null;
            }
        }

        /// <summary>
        /// Accepts a name only if it matches a permissionsEnum member, ignoring case and outer
        /// spaces; with allowDirection a trailing " asc" or " desc" is removed first, e.g.
        /// "parentID DESC" is checked as "parentid".
        /// </summary>
        private static bool isPermissionsColumn(string columnName, bool allowDirection = false)
        {
            // Null or empty names are rejected, so callers must test for "" themselves before
            // calling.
            if (string.IsNullOrEmpty(columnName))
                return false;
            string col = columnName.Trim().ToLower();
            if (allowDirection)
            {
                if (col.EndsWith(" desc"))
                    col = col.Substring(0, col.Length - 5).Trim();
                else if (col.EndsWith(" asc"))
                    col = col.Substring(0, col.Length - 4).Trim();
            }
            // This whitelist is what allows the column names to be concatenated into SQL text in
            // the methods below.
            return Enum.GetNames(typeof(permissionsEnum)).Any(f => f.ToLower() == col);
        }

        /// <summary>
        /// این متد جدول permissions را بر اساس یک ستون انتخاب شده سلکت می کند
        /// </summary>
        /// <returns>یک شئی از نوع 
        /// 
        /// SqlDataReader
        /// .
        /// اگر هیچ رکوردی پیدا نشود این شئی
        /// 
        /// Null
        /// </returns>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // An empty string means "not used" for each argument, so all-default arguments
                // select the whole table.
                if ((columnName != "" && !isPermissionsColumn(columnName)) ||
                    (orderByColumn != "" && !isPermissionsColumn(orderByColumn, true)) ||
                    (groupByColumn != "" && !isPermissionsColumn(groupByColumn)))
                    return null;

                // "WHERE 1=1" lets the optional "AND column=@cn" be appended without tracking
                // whether a WHERE exists yet.
                String select = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM permissions WHERE 1=1 " +
                    (columnName != "" ? (" AND " + columnName + "=@cn ") : "") +
                    (groupByColumn != "" ? (" GROUP BY " + groupByColumn + " ") : "") +
                    (orderByColumn != "" ? (" ORDER BY " + orderByColumn + " ") : "");

                SqlCommand cmd = GetSqlCommand(select, System.Data.CommandType.Text);
                // @cn is only added when a filter column is given, matching the text built above.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                // The connection is not opened here; callers such as accessGroupItems call
                // openConnection before this and closeConnection after reading.
                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.SELECT_REL_TO_COLUMN, ex);
                return null;
            }
        }
        /// <summary>
        /// این متد عملیات اینزرت را روی جدول permissions اعمال می کند
        /// </summary>
        /// <param name="_id">مشخصات پارامتر ورودی
        /// 
        /// id
        /// </param>
        /// <param name="_name">مشخصات پارامتر ورودی
        /// 
        /// name
        /// </param>
        /// <param name="_parentID">مشخصات پارامتر ورودی
        /// 
        /// parentID
        /// </param>
        /// <param name="_allowUseVisible">مشخصات پارامتر ورودی
        /// 
        /// allowUseVisible
        /// </param>
        /// <param name="_insertVisible">مشخصات پارامتر ورودی
        /// 
        /// insertVisible
        /// </param>
        /// <param name="_editVisible">مشخصات پارامتر ورودی
        /// 
        /// editVisible
        /// </param>
        /// <param name="_deleteVisible">مشخصات پارامتر ورودی
        /// 
        /// deleteVisible
        /// </param>
        /// <param name="_printVisible">مشخصات پارامتر ورودی
        /// 
        /// printVisible
        /// </param>
        /// <param name="_askPasswordVisible">مشخصات پارامتر ورودی
        /// 
        /// askPasswordVisible
        /// </param>
        /// <returns>در صورت بروز هرگونه خطا متد مقدار
        /// 
        /// -1
        /// را برمی گرداند و در صورت موفقیت عملیات مقدار 
        /// 
        /// id
        /// ی رکورد اینزرت شده برگشت داده خواهد شد</returns>
        public int insert(int _id, string _name, int _parentID, bool _allowUseVisible, bool _insertVisible, bool _editVisible, bool _deleteVisible, bool _printVisible, bool _askPasswordVisible)
        {
            try
            {
                // The OUTPUT goes into a table variable and is then selected, so ExecuteScalar
                // reads the inserted id from that final SELECT; the statements run inside one
                // explicit transaction.
                String insert = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO permissions (id,name,parentID,allowUseVisible,insertVisible,editVisible,deleteVisible,printVisible,askPasswordVisible) OUTPUT INSERTED.id INTO @output_t VALUES (@id,@name,@parentID,@allowUseVisible,@insertVisible,@editVisible,@deleteVisible,@printVisible,@askPasswordVisible); SELECT * FROM @output_t; COMMIT;";
                SqlCommand cmd = GetSqlCommand(insert, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@parentID", _parentID);
                cmd.Parameters.AddWithValue("@allowUseVisible", _allowUseVisible);
                cmd.Parameters.AddWithValue("@insertVisible", _insertVisible);
                cmd.Parameters.AddWithValue("@editVisible", _editVisible);
                cmd.Parameters.AddWithValue("@deleteVisible", _deleteVisible);
                cmd.Parameters.AddWithValue("@printVisible", _printVisible);
                cmd.Parameters.AddWithValue("@askPasswordVisible", _askPasswordVisible);
                openConnection();
                object objret = cmd.ExecuteScalar();
                // A DBNull result is mapped to -1, the same value used for errors.
                return (objret == DBNull.Value) ? -1 : Convert.ToInt32(objret);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.INSERT, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// این متد عملیات آپدیت را روی جدول permissions اعمال می کند
        /// </summary>
        /// <param name="_id">مشخصات پارامتر ورودی
        /// 
        /// id
        /// </param>
        /// <param name="_name">مشخصات پارامتر ورودی
        /// 
        /// name
        /// </param>
        /// <param name="_parentID">مشخصات پارامتر ورودی
        /// 
        /// parentID
        /// </param>
        /// <param name="_allowUseVisible">مشخصات پارامتر ورودی
        /// 
        /// allowUseVisible
        /// </param>
        /// <param name="_insertVisible">مشخصات پارامتر ورودی
        /// 
        /// insertVisible
        /// </param>
        /// <param name="_editVisible">مشخصات پارامتر ورودی
        /// 
        /// editVisible
        /// </param>
        /// <param name="_deleteVisible">مشخصات پارامتر ورودی
        /// 
        /// deleteVisible
        /// </param>
        /// <param name="_printVisible">مشخصات پارامتر ورودی
        /// 
        /// printVisible
        /// </param>
        /// <param name="_askPasswordVisible">مشخصات پارامتر ورودی
        /// 
        /// askPasswordVisible
        /// </param>
        /// <returns>در صورت بروز هرگونه خطا متد مقدار
        /// 
        /// -1
        /// را برمی گرداند و در صورت موفقیت عملیات تعداد رکوردی که آپدیت می شود</returns>
        public int update(int _id, string _name, int _parentID, bool _allowUseVisible, bool _insertVisible, bool _editVisible, bool _deleteVisible, bool _printVisible, bool _askPasswordVisible)
        {
            try
            {
                String update = "UPDATE permissions SET id=@id,name=@name,parentID=@parentID,allowUseVisible=@allowUseVisible,insertVisible=@insertVisible,editVisible=@editVisible,deleteVisible=@deleteVisible,printVisible=@printVisible,askPasswordVisible=@askPasswordVisible WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(update, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@parentID", _parentID);
                cmd.Parameters.AddWithValue("@allowUseVisible", _allowUseVisible);
                cmd.Parameters.AddWithValue("@insertVisible", _insertVisible);
                cmd.Parameters.AddWithValue("@editVisible", _editVisible);
                cmd.Parameters.AddWithValue("@deleteVisible", _deleteVisible);
                cmd.Parameters.AddWithValue("@printVisible", _printVisible);
                cmd.Parameters.AddWithValue("@askPasswordVisible", _askPasswordVisible);
                openConnection();
                // id is set to its own value, so this update can never move a row to another id.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.UPDATE, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// این متد عملیات بروزرسانی یک ستون را روی جدول permissions اعمال می کند
        /// </summary>
        /// <returns>در صورت بروز هرگونه خطا متد مقدار
        /// 
        /// -1
        /// را برمی گرداند و در صورت موفقیت عملیات تعداد رکوردی که آپدیت می شود</returns>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(permissionsEnum)).First(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                else
                {
                    String update = "UPDATE permissions SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                    SqlCommand cmd = GetSqlCommand(update, System.Data.CommandType.Text);
                    cmd.Parameters.AddWithValue("@id", _id);
                    cmd.Parameters.AddWithValue("@cn", value);

                    cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString));
                    openConnection();
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.UPDATE_COLUMN, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// این متد عملیات دیلیت را براساس یک پارامتر روی جدول permissions اعمال می کند که از نوع پرایمری می باشد
        /// </summary>
        /// <param name="_id">مشخصات پارامتر ورودی
        /// 
        /// id
        /// </param>
        /// <returns>درصورت موفقیت عملیات مقدار
        /// 
        /// true
        /// وگرنه
        /// 
        /// false
        /// برگشت داده می شود</returns>
        public bool delete(int _id)
        {
            try
            {
                String delete = "DELETE FROM permissions WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(delete, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.DELETE, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// این متد عملیات دلیت رو بر اساس مقدار ارسالی و ستون داده شده حذف می کند
        /// </summary>
        /// <param name="columnName">مشخصات پارامتر ورودی
        /// 
        /// columnName
        /// </param>
        /// <returns>درصورت موفقیت عملیات مقدار
        /// 
        /// true
        /// وگرنه
        /// 
        /// false
        /// برگشت داده می شود</returns>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isPermissionsColumn(columnName))
                    return false;
                String delete = "DELETE FROM permissions WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(delete, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.DELETE_REL_TO_COLUMN, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion
        #region متد های اختصاصی
        /// <summary>
        /// Permission ids that bulk activation must always leave switched off for the group; their
        /// meaning is not stated here.
        /// </summary>
        private static readonly int[] BulkActivationExcludedPermissionIds = new int[] { 4086 };

        /// <summary>
        /// Lets callers apply the same exclusion list outside the bulk SQL.
        /// </summary>
        public static bool IsExcludedFromBulkActivation(int permissionId)
        {
            return BulkActivationExcludedPermissionIds.Contains(permissionId);
        }

        private static string BuildBulkActivationExclusionSql()
        {
            // With no excluded ids this returns an empty string, so nothing is appended.
            if (BulkActivationExcludedPermissionIds.Length == 0)
                return string.Empty;

            // Only ints go into this list, so joining them into the IN clause text keeps the SQL
            // to digits and commas, e.g. { 4086 } gives "4086".
            string excludedIds = string.Join(",", BulkActivationExcludedPermissionIds.Select(x => x.ToString()).ToArray());

            return @"
UPDATE accessGroupSubItems SET
    allowUse = 0,
    allowInsert = 0,
    allowEdit = 0,
    allowDelete = 0,
    allowPrint = 0
WHERE accessGroupID = @accessGroupID AND permissionID IN (" + excludedIds + ")";
        }

        public bool BulckSetActive(int accessGroupID, bool AddPermision)
        {
            try
            {
                // First adds a row for every permission the group lacks, then copies each
                // permission's *Visible flags onto the group's rows, so a right is granted only
                // where that permission shows it.
                string q = @"
insert into accessGroupSubItems(accessGroupID, permissionID, allowUse, allowInsert, allowEdit, allowDelete, allowPrint)
select @accessGroupID, id, allowUseVisible, insertVisible, editVisible, deleteVisible, printVisible
from permissions
where id not in (select permissionID from accessGroupSubItems where accessGroupID = @accessGroupID)
update accessGroupSubItems set
    allowUse = allowUseVisible,
    allowInsert = insertVisible,
    allowDelete = deleteVisible,
    allowEdit = editVisible,
    allowPrint = printVisible

from permissions where accessGroupSubItems.permissionID = permissions.id and accessGroupID = @accessGroupID";

                if (AddPermision == false)
                {
                    // Switching off only clears the group's existing rows; no rows are added or
                    // removed.
                    q = @"update accessGroupSubItems set
                                allowUse = 0,
                                allowInsert = 0,
                                allowDelete = 0,
                                allowEdit = 0,
                                allowPrint = 0
                            where accessGroupID = @accessGroupID ";
                }
                else
                {
                    // Appended only on activation, after the grants, so the excluded ids end up
                    // off.
                    q += BuildBulkActivationExclusionSql();
                }
                SqlCommand cmd = GetSqlCommand(q, System.Data.CommandType.Text);
                cmd.Parameters.AddWithValue("@accessGroupID", accessGroupID);
                openConnection();
                // The affected row count is ignored; a group with no rows still returns true.
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PERMISSIONS_CLASS, subErrors.DELETE_REL_TO_COLUMN, ex);
                return false;
            }
            finally
            {
                 closeConnection();
            }
        }
        #endregion

        #region declare getter and setter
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
        public string NAME
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public int PARENT_ID
        {
            get
            {
                return parentID;
            }
            set
            {
                parentID = value;
            }
        }
        public bool ALLOW_USE_VISIBLE
        {
            get
            {
                return allowUseVisible;
            }
            set
            {
                allowUseVisible = value;
            }
        }
        public bool INSERT_VISIBLE
        {
            get
            {
                return insertVisible;
            }
            set
            {
                insertVisible = value;
            }
        }
        public bool EDIT_VISIBLE
        {
            get
            {
                return editVisible;
            }
            set
            {
                editVisible = value;
            }
        }
        public bool DELETE_VISIBLE
        {
            get
            {
                return deleteVisible;
            }
            set
            {
                deleteVisible = value;
            }
        }
        public bool PRINT_VISIBLE
        {
            get
            {
                return printVisible;
            }
            set
            {
                printVisible = value;
            }
        }
        public bool ASK_PASSWORD_VISIBLE
        {
            get
            {
                return askPasswordVisible;
            }
            set
            {
                askPasswordVisible = value;
            }
        }
        #endregion 
    }
}
