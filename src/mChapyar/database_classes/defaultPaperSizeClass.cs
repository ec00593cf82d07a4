/*
 * Maps one row of the defaultPaperSize table onto five fields and runs parameterized SQL through
 * connection helpers inherited from mainDataBase. The two select methods run a query and pass the
 * reader to InitializeVariables, which copies one row into the fields. They then close the
 * connection unless the caller passes _dontClose as true. insert, update and delete take their
 * values as arguments, never touch the fields, and close the connection in finally. Failures in
 * those public methods are logged and turned into false or -1, while InitializeVariables logs and
 * rethrows.
 */
using System;
using mChapyar.utils_class;
using System.Data.SqlClient;
using mChapyar.database_classes;
namespace mChapyar.database_classes
{
    /// <summary>
    /// Row object for the defaultPaperSize table. The select methods fill the fields; insert,
    /// update and delete act on their arguments, not on the fields.
    /// </summary>
    [Serializable()]
    public class defaultPaperSizeClass : mainDataBase
    {
        #region vars
        /// <summary>
        /// Set to -1 by InitializeVariables when the reader has no rows, so a caller can check ID
        /// after a select as well as its return value.
        /// </summary>
        int id;
        string name;
        float width;
        float height;
        bool isCM;
        #endregion

        #region constructor
        /// <summary>
        /// The fields keep their type defaults, with id at 0 rather than -1, until a select or the
        /// property setters assign them.
        /// </summary>
        public defaultPaperSizeClass() { }
        #endregion

        #region methods
        /// <summary>
        /// Loads fields from the reader's row. With isSingle true this method advances to the first
        /// row itself; with false the caller must already have called Read. With no rows, id
        /// becomes -1 and the other fields keep their earlier values. Errors are logged and then
        /// rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // HasRows is checked before any Read, so an empty result never reaches the column
                // reads below.
                if (sdr.HasRows == true)
                {
                    if (isSingle)
                        sdr.Read();
                    // Each field is read by passing a defaultPaperSizeEnum member's name as the
                    // column name, so those enum names must match the table's columns.
                    id = (int)dataBaseUtils.return_Sdr_value(System.TypeCode.Int32,
                        sdr, defaultPaperSizeEnum.id.ToString(), -1, "",
                        false, false, false, false);
                    name = (string)dataBaseUtils.return_Sdr_value(System.TypeCode.String,
                        sdr, defaultPaperSizeEnum.name.ToString(), -1, "",
                        false, false, false, false);
                    // return_Sdr_value is asked for a Double, so the boxed value must be unboxed
                    // as double before it is narrowed to float. A direct cast to float would
                    // throw.
                    width = (float)(double)dataBaseUtils.return_Sdr_value(System.TypeCode.Double,
                        sdr, defaultPaperSizeEnum.width.ToString(), -1, "",
                        false, false, false, false);
                    height = (float)(double)dataBaseUtils.return_Sdr_value(System.TypeCode.Double,
                        sdr, defaultPaperSizeEnum.height.ToString(), -1, "",
                        false, false, false, false);
                    isCM = (bool)dataBaseUtils.return_Sdr_value(System.TypeCode.Boolean,
                        sdr, defaultPaperSizeEnum.isCM.ToString(), -1, "",
                        false, false, false, false);
                    return true;
                }
                else
                {
                    // Only id is reset here, so name, width, height and isCM still hold whatever
                    // an earlier successful load left in them.
                    id = -1;
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                errorHandler.writeError(classEnum.defaultPaperSizeClass, subErrors.initializeVariables, ex);
                // The rethrown exception reaches the catch block of select or selectByWidthHeight,
                // which logs it a second time and returns false.
                throw ex;
            }

        }      
        ////////////////////////////////////////////////////////////////////////////
        public bool select(int _id, bool _dontClose = false)
        {
            // With _dontClose true, the finally block leaves the connection open after the reader
            // is disposed, and the caller must close it later.
            try
            {
                string Command = "SELECT * FROM defaultPaperSize WHERE id=@id";
                SqlCommand sqlCom = GetSqlCommand(Command);
                sqlCom.Parameters.AddWithValue("@id", _id);
                openConnection();
                // The using block disposes the reader as the method returns, before the finally
                // block runs, so the reader is never left open on a closed connection.
                using (SqlDataReader x = sqlCom.ExecuteReader())
                    return this.InitializeVariables(x);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultPaperSizeClass,
                    subErrors.selectWithUniqueColumn, ex, true);
                // A failed query gives the same false as a missing row, so callers can tell the
                // two apart only through the error log.
                return false;
            }
            finally { if (_dontClose == false) closeConnection(); }
        }
        /// <summary>
        /// The parameters are typed Real to match the stored single-precision values, and the match
        /// is exact equality. A decimal matches only if it equals the stored value after conversion
        /// to single precision.
        /// </summary>
        public bool selectByWidthHeight(decimal _width, decimal _height, bool _dontClose = false)
        {
            try
            {
                string Command = "SELECT * FROM defaultPaperSize WHERE width=@width AND height=@height";
                SqlCommand sqlCom = GetSqlCommand(Command);
                sqlCom.Parameters.Add("@width", System.Data.SqlDbType.Real).Value = _width;
                sqlCom.Parameters.Add("@height", System.Data.SqlDbType.Real).Value = _height;
                openConnection();
                // InitializeVariables reads a single row, so if several sizes share these
                // dimensions, only the first row returned is loaded.
                using (SqlDataReader x = sqlCom.ExecuteReader())
                    return this.InitializeVariables(x);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultPaperSizeClass,
                    subErrors.selectByWidthHeight, ex, true);
                return false;
            }
            finally { if (_dontClose == false) closeConnection(); }
        }
        ////////////////////////////////////////////////////////////////////////////
        public int insert(string _name,
            float _width, float _height, bool _isCM)
        {
            try
            {
                // OUTPUT INSERTED.id returns the new identity as the scalar result.
                string Command = "INSERT INTO defaultPaperSize "
                    + "(name,width,height,isCM) "
                    + "OUTPUT INSERTED.id "
                    + "VALUES (@name,@width,@height,@isCM)";
                SqlCommand sqlCom = GetSqlCommand(Command);
                sqlCom.Parameters.AddWithValue("@name", _name);
                // AddWithValue infers the SQL type from the float arguments, which maps to Real,
                // the same single-precision type that selectByWidthHeight sets explicitly.
                sqlCom.Parameters.AddWithValue("@width", _width);
                sqlCom.Parameters.AddWithValue("@height", _height);
                sqlCom.Parameters.AddWithValue("@isCM", _isCM);
                openConnection();
                System.Object result = sqlCom.ExecuteScalar();
                // -1 means no id came back; it is also returned after a logged error. The
                // connection is always closed.
                int idc = (result == System.DBNull.Value) ? -1 : Convert.ToInt32(result);
                return idc;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultPaperSizeClass, subErrors.ordinaryInsert, ex, true);
                // This -1 matches the no-id result above, so a caller testing for -1 catches both
                // cases.
                return -1;
            }
            finally { closeConnection(); }
        }
        ///////////////////////
        public int update(int _id, string _name,
            float _width, float _height, bool _isCM)
        {
            try
            {
                string Command = "UPDATE defaultPaperSize SET "
                    + "name=@name,width=@width,height=@height,"
                    + "isCM=@isCM "
                    + "WHERE id=@id";
                SqlCommand sqlCom = GetSqlCommand(Command);
                sqlCom.Parameters.AddWithValue("@id", _id);
                sqlCom.Parameters.AddWithValue("@name", _name);
                sqlCom.Parameters.AddWithValue("@width", _width);
                sqlCom.Parameters.AddWithValue("@height", _height);
                sqlCom.Parameters.AddWithValue("@isCM", _isCM);
                openConnection();
                // ExecuteNonQuery returns the number of rows changed, so 0 means no row has _id,
                // while -1 from the catch block means the command failed.
                int t = sqlCom.ExecuteNonQuery();
                return t;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultPaperSizeClass,
                    subErrors.updateWithUniqueColumn, ex, true);
                return -1;
            }
            finally { closeConnection(); }
        }
        ////////////////////////////////////////////////////////////////////////////
        public bool delete(int _id)
        {
            try
            {
                string Command = "DELETE FROM defaultPaperSize"
                    + " WHERE id=@id";
                SqlCommand sqlCom = GetSqlCommand(Command);
                sqlCom.Parameters.AddWithValue("@id", _id);
                openConnection();
                // True only when at least one row was removed, so a missing id and a logged error
                // both give false.
                return sqlCom.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.defaultPaperSizeClass,
                    subErrors.deleteWithUniqueCloumn, ex, true);
                return false;
            }
            finally { closeConnection(); }
        }
        #endregion

        #region properties
        /// <summary>
        /// The setters change only the in-memory field; nothing reaches the table until update is
        /// called with the values as arguments.
        /// </summary>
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
        public float WIDTH
        {
            set { width = value; }
            get { return width; }
        }
        public float HEIGHT
        {
            set { height = value; }
            get { return height; }
        }
        public bool IS_CM
        {
            set { isCM = value; }
            get { return isCM; }
        }
        #endregion
    }
}
