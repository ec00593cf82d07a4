/*
 * Maps rows of the vahed table onto objects and runs that table's select, insert, update and
 * delete statements through the connection and helpers inherited from mainDataBase. Readers from
 * the two single-row selects go through InitializeVariables, and getList turns each row of a
 * reader into a new instance. Every data method logs a failure through errorHandler and rethrows
 * it. Insert, update and delete close the connection in finally, while the two single-row selects
 * close it only when _dontClose is false. selectRelToColumn neither opens nor closes the
 * connection.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using mChapyar.utils_class;
using System.Data.SqlClient;
using System.Data;
using System.Text.RegularExpressions;

namespace mChapyar.database_classes
{
    [Serializable()]
    public class vahedClass : mainDataBase, IEquatable<vahedClass>
    {
        #region vars
        int id;
        string name;
        float amountInVahed;
        int enumID;
        bool canDelete;
        /// <summary>
        /// Allows word characters, whitespace, commas, dots and square brackets, so "name DESC, id"
        /// or "[vahed].[name]" pass. Text with quotes, semicolons, equals signs or parentheses
        /// fails.
        /// </summary>
        static readonly Regex safeSqlNamePattern = new Regex(@"^[\w\s,\.\[\]]*$");
        #endregion

        #region constructor
        public vahedClass() { }
        /// <summary>
        /// Sets the connection string on the inherited con so the data methods can run.
        /// </summary>
        public vahedClass(string _connectionString)
        {
            this.con.ConnectionString = _connectionString;
        }
        /// <summary>
        /// Fills the fields only and sets no connection string.
        /// </summary>
        public vahedClass(int _id, string _name, float _amountInVahed, int _enumID, bool _canDelete)
        {
            this.id = _id;
            this.name = _name;
            this.amountInVahed = _amountInVahed;
            this.enumID = _enumID;
            this.canDelete = _canDelete;
        }
        #endregion

        #region methods
        /// <summary>
        /// With isSingle true the method calls Read itself and loads the first row. Pass false when
        /// the caller has already moved the reader onto a row, as getList does inside its loop.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows == true)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32,
                        sdr, vahedEnum.id.ToString(), -1, "",
                        false, false, false, false);
                    name = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String,
                        sdr, vahedEnum.name.ToString(), -1, "",
                        false, false, false, false);
                    // The column is read as a Double and then narrowed to float, so digits beyond
                    // float precision are rounded off.
                    amountInVahed = (float)(double)dataBaseUtils.return_Sdr_value(System.TypeCode.Double,
                        sdr, vahedEnum.amountInVahed.ToString(), -1, "",
                        false, false, false, false);
                    enumID = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32,
                        sdr, vahedEnum.enumID.ToString(), -1, "",
                        false, false, false, false);

                    canDelete = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean,
                        sdr, vahedEnum.canDelete.ToString(), -1, "",
                        false, false, false, false);
                    return true;
                }
                // An empty reader leaves every field at its previous value.
                return false;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.vahedClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Copies every field except id onto the typed dataset row, so the row keeps its own key.
        /// </summary>
        public void init(vahedClass vc, chapYarDataSet.vahedRow vr)
        {
            vr.name = vc.name;
            vr.amountInVahed = vc.amountInVahed;
            vr.enumID = vc.enumID;
            vr.canDelete = vc.canDelete;
        }
        /// <summary>
        /// Each row becomes a new instance without a connection string. An empty reader yields an
        /// empty list, not null.
        /// </summary>
        public List<vahedClass> getList(SqlDataReader sdr)
        {
            List<vahedClass> list = new List<vahedClass>();
            try
            {
                if (sdr.HasRows == true)
                {
                    while (sdr.Read())
                    {
                        vahedClass frmServiceGr_obj = new vahedClass();
                        frmServiceGr_obj.InitializeVariables(sdr, false);
                        list.Add(frmServiceGr_obj);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.vahedClass, subErrors.getList, ex);
                throw ex;
            }
        }
        //////////////////////////////////////////////////////////////////////////
        public bool select(int _id, bool _dontClose = false)
        {
            try
            {
                string Command = "SELECT * FROM vahed WHERE id=@id";
                SqlCommand sqlCom = GetSqlCommand(Command);
                sqlCom.Parameters.AddWithValue("@id", _id);
                openConnection();
                using (SqlDataReader x = sqlCom.ExecuteReader())
                    return this.InitializeVariables(x);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.vahedClass,
                    subErrors.selectWithUniqueColumn, ex);
                throw ex;
            }
            finally { if (_dontClose == false) closeConnection(); }
        }
        /// <summary>
        /// Loads only the first returned row; if several rows share the enumID, the others are
        /// ignored.
        /// </summary>
        public bool selectByEnumID(int _enumID, bool _dontClose=false)
        {
            try
            {
                string Command = "SELECT * FROM vahed WHERE enumID=@enumID";
                SqlCommand sqlCom = GetSqlCommand(Command);
                sqlCom.Parameters.Add("@enumID", System.Data.SqlDbType.Int).Value = _enumID;
                openConnection();
                using (SqlDataReader x = sqlCom.ExecuteReader())
                    return this.InitializeVariables(x);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.vahedClass,
                    subErrors.selectByEnumID, ex);
                throw ex;
            }
            finally { if (_dontClose == false) closeConnection(); }
        }
        //////////////////////////////////////////////////////////////////////////
        static bool isSafeSqlName(string sqlName)
        {
            return sqlName == null || safeSqlNamePattern.IsMatch(sqlName);
        }
        public SqlDataReader selectRelToColumn(string columnName = "",
            object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // The names are joined into the SQL text itself, so they are checked first. The
                // compared value goes in only through the @cn parameter.
                if (!isSafeSqlName(columnName) || !isSafeSqlName(orderByColumn) || !isSafeSqlName(groupByColumn))
                    throw new ArgumentException("invalid column name");
                // WHERE 1=1 lets the optional AND clause be appended without a special case. For
                // example, columnName "enumID" and orderByColumn "name" give "SELECT * FROM vahed
                // WHERE 1=1  AND enumID=@cn  ORDER BY name ".
                string Command = "SELECT * FROM vahed WHERE 1=1 "
                    + (columnName != "" ? " AND " + columnName + "=@cn " : "")
                    + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "")
                    + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand sqlCom = new SqlCommand(Command, con);
                if (columnName != "") sqlCom.Parameters.AddWithValue("@cn", value);
                // The reader is returned open. The caller must already have opened con and must
                // dispose the reader once done with it.
                SqlDataReader sdr = sqlCom.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.vahedClass, subErrors.selectRelToColumn, ex);
                throw ex;
            }
        }
        //////////////////////////////////////////////////////////////////////////
        public int insert(string _name, float _amountInVahed, int _enumID, bool _canDelete, int _id=-1
            , bool _disableTrigger = false)
        {
            try
            {
                // With _id 5 and triggers left on, the text becomes " SET IDENTITY_INSERT vahed
                // ON;INSERT INTO vahed (id,name,amountInVahed,enumID,canDelete) VALUES
                // (5,@name,...); SELECT SCOPE_IDENTITY(); SET IDENTITY_INSERT vahed OFF;". With
                // the default -1, the database assigns the id.
                string Command = "INSERT INTO vahed ("
                    + (_id != -1 ? "id," : "") +
                    "name,amountInVahed,enumID,canDelete) "
                    + "VALUES (" + (_id != -1 ? _id.ToString() + "," : "")
                    + "@name,@amountInVahed,@enumID,@canDelete); SELECT SCOPE_IDENTITY();";
                if (_id != -1)
                {
                    // An explicit value in an identity column is accepted only while
                    // IDENTITY_INSERT is on, so it is switched on before the INSERT and off after
                    // it.
                    Command = Command.Insert(0, " SET IDENTITY_INSERT vahed ON;");
                    Command = Command + " SET IDENTITY_INSERT vahed OFF;";
                }
                if (_disableTrigger)
                {
                    // Prepending after the identity step puts the trigger disable outermost, so
                    // the sync trigger stays off across the whole batch and is re-enabled last.
                    Command = Command.Insert(0, " DISABLE TRIGGER vahed_insert_syncID ON vahed;");
                    Command = Command + " ENABLE TRIGGER vahed_insert_syncID ON vahed;";
                }
                SqlCommand sqlCom = GetSqlCommand(Command);
                sqlCom.Parameters.AddWithValue("@name", _name);
                sqlCom.Parameters.AddWithValue("@amountInVahed", _amountInVahed);
                sqlCom.Parameters.Add("@enumID", System.Data.SqlDbType.Int).Value = _enumID;
                sqlCom.Parameters.Add("@canDelete", System.Data.SqlDbType.Bit).Value = _canDelete;
                openConnection();
                // The scalar is the new id from SCOPE_IDENTITY. DBNull maps to -1.
                System.Object result = sqlCom.ExecuteScalar();
                // Convert.ToInt32 accepts the decimal value SCOPE_IDENTITY returns, which a direct
                // (int) cast would reject.
                int idc = (result == System.DBNull.Value) ? -1 : Convert.ToInt32(result);
                return idc;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.vahedClass,
                    subErrors.ordinaryInsert, ex);
                throw ex;
            }
            finally { closeConnection(); }
        }
        ///////////////////////
        public int update(int _id, string _name,
            float _amountInVahed, bool _disableTrigger=false)
        {
            try
            {
                string Command = "UPDATE vahed SET "
                    + "name=@name,amountInVahed=@amountInVahed "
                    + "WHERE id=@id;";
                // Wraps the statement so the update sync trigger does not fire for this change and
                // is re-enabled afterwards.
                if (_disableTrigger)
                {
                    Command = Command.Insert(0, " DISABLE TRIGGER vahed_update_syncID ON vahed;");
                    Command = Command + " ENABLE TRIGGER vahed_update_syncID ON vahed;";
                }
                SqlCommand sqlCom = GetSqlCommand(Command);
                sqlCom.Parameters.AddWithValue("@id", _id);
                sqlCom.Parameters.AddWithValue("@name", _name);
                sqlCom.Parameters.AddWithValue("@amountInVahed", _amountInVahed);
                openConnection();
                int t = sqlCom.ExecuteNonQuery();
                return t;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.vahedClass,
                    subErrors.updateWithUniqueColumn, ex);
                throw ex;
            }
            finally { closeConnection(); }
        }
        ////////////////////////////////////////////////////////////////////////////
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string Command = "DELETE FROM vahed WHERE id=@id;";
                if (_disableTrigger)
                {
                    // Like update, this disables the delete sync trigger around the statement and
                    // re-enables it after.
                    Command = Command.Insert(0, " DISABLE TRIGGER vahed_delete_syncID ON vahed;");
                    Command = Command + " ENABLE TRIGGER vahed_delete_syncID ON vahed;";
                }
                SqlCommand sqlCom = GetSqlCommand(Command);
                sqlCom.Parameters.AddWithValue("@id", _id);
                openConnection();
                return sqlCom.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.vahedClass,
                    subErrors.deleteWithUniqueCloumn, ex);
                throw ex;
            }
            finally { closeConnection(); }
        }
        /// <summary>
        /// Compares ids only when both are positive. Otherwise it falls back to names, so an
        /// unsaved item with ID 0 equals a stored item of the same name.
        /// </summary>
        public bool Equals(vahedClass other)
        {
            if (this.ID > 0 && other.ID > 0)
            {
                return this.ID == other.ID;
            }
            else
            {
                return this.NAME == other.NAME;
            }
        }
        /// <summary>
        /// Shallow copy: value fields are duplicated, and reference fields, including the inherited
        /// con, point to the same objects as the source.
        /// </summary>
        public vahedClass Clone()
        {
            vahedClass c = this.MemberwiseClone() as vahedClass;
            return c;
        }
        #endregion

        #region properties
        public int ID
        {
            set { id = value; }
            get { return id; }
        }
        public string NAME
        {
            set { name = value; }
            get { return name; }
        }
        public float AMOUNT_IN_VAHED
        {
            set { amountInVahed = value; }
            get { return amountInVahed; }
        }
        public int ENUM_ID
        {
            set { enumID = value; }
            get { return enumID; }
        }
        public bool CAN_DELETE
        {
            get { return canDelete; }
            set { canDelete = value; }
        }
        /// <summary>
        /// Returns a new instance on each read, so callers never share it.
        /// </summary>
        public static vahedClass EmptyClass
        {
            get { return new vahedClass(); }
        }
        #endregion
    }
}
