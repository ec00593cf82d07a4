/*
 * Loads and maintains one row of the groupSarfasl table: id, name, main and side type, and whether
 * the group may be deleted. select fills the fields through InitializeVariables, while insert,
 * update and delete run parameterized SQL through the inherited GetSqlCommand, openConnection and
 * closeConnection helpers. getEquivalentType turns the two type numbers into a Persian label.
 */
using BELNOREL.ChapyarBT.BUS;
using PriorityHandler;
using System;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using Ionic.Zip;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlClient;


namespace BELNOREL.ChapyarBT.BUS
{
    [Serializable()]
    public class groupSarfaslClass : mainDataBase
    {
        private int _id;
        private string _name;
        private int _mainType;
        private int _sideType;
        private bool _canDelete;

        public groupSarfaslClass()
        {

        }

        /// <summary>
        /// Returns false without touching the fields when the reader has no rows. With isSingle
        /// true it advances to the first row itself; with false, the caller must already have
        /// called Read so the reader sits on a row. Columns are read by the names from
        /// groupSarfaslEnum.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    _id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, groupSarfaslEnum.id.ToString());
                    _name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, groupSarfaslEnum.name.ToString());
                    _mainType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, groupSarfaslEnum.mainType.ToString());
                    _sideType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, groupSarfaslEnum.sideType.ToString());
                    _canDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, groupSarfaslEnum.canDelete.ToString());

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Returns whether a row with that id was found. Passing dontClose true leaves the
        /// connection open after the read, so the caller must close it.
        /// </summary>
        public bool select(int _id, bool dontClose = false)
        {
            try
            {
                string queryString = @"SELECT * FROM groupSarfasl WHERE id=@id";

                SqlCommand sqlCommand = GetSqlCommand(queryString, CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@id", _id);
                openConnection();
                using (SqlDataReader SDR = sqlCommand.ExecuteReader())
                {
                    return InitializeVariables(SDR);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (!dontClose)
                    closeConnection();
            }
        }

        public int insert(string _name, int _mainType, int _sideType)
        {

            try
            {
                // The batch wraps the insert in an explicit transaction and captures the new
                // identity with OUTPUT into a table variable. It then selects that value so
                // ExecuteScalar returns it. New groups always get canDelete true.
                string queryString = @"BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO groupSarfasl (name,mainType,sideType, canDelete) OUTPUT INSERTED.id INTO @output_t VALUES (@name, @mainType, @sideType, @canDelete); SELECT * FROM @output_t; COMMIT;";

                SqlCommand sqlCommand = GetSqlCommand(queryString, CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@name", _name);
                sqlCommand.Parameters.AddWithValue("@mainType", _mainType);
                sqlCommand.Parameters.AddWithValue("@sideType", _sideType);
                sqlCommand.Parameters.AddWithValue("@canDelete", true);

                openConnection();
                object inserted = sqlCommand.ExecuteScalar();
                // A DBNull result is reported as -1 instead of failing in the conversion.
                int insertedId = (inserted == DBNull.Value ? -1 : Convert.ToInt32(inserted));
                return insertedId;
            }
            catch
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// canDelete is left as stored. The result is the affected row count, so 0 means no row had
        /// that id.
        /// </summary>
        public int update(int _id, string _name, int _mainType, int _sideType)
        {

            try
            {
                string queryString = @"UPDATE groupSarfasl SET name=@name,mainType=@mainType,sideType=@sideType WHERE id=@id";

                SqlCommand sqlCommand = GetSqlCommand(queryString, CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@id", _id);
                sqlCommand.Parameters.AddWithValue("@name", _name);
                sqlCommand.Parameters.AddWithValue("@mainType", _mainType);
                sqlCommand.Parameters.AddWithValue("@sideType", _sideType);

                openConnection();
                int affected = sqlCommand.ExecuteNonQuery();
                return affected;
            }
            catch
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool delete(int _id)
        {

            try
            {
                string queryString = @"DELETE FROM groupSarfasl WHERE id=@id";

                SqlCommand sqlCommand = GetSqlCommand(queryString, CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@id", _id);

                openConnection();
                // Returns false rather than throwing when no row has that id.
                return sqlCommand.ExecuteNonQuery() > 0;
            }
            catch
            {
                throw;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// mainType 1 (balance sheet) pairs with sideType 1 to 3 for asset, liability and equity.
        /// mainType 2 pairs with sideType 1 or 2 for memorandum and its contra side. mainType 3
        /// (profit and loss) ignores sideType. Any other pair gives an empty string, so (1, 2)
        /// gives the balance-sheet/liability label but (2, 3) gives "".
        /// </summary>
        public string getEquivalentType(int _mainType, int _sideType)
        {
            string returnValue = "";
            string TEMPreturnValue = "";
            switch (_mainType)
            {
                case 1:
                    TEMPreturnValue = "ترازنامه ای";
                    switch (_sideType)
                    {
                        case 1:
                            returnValue = TEMPreturnValue + " / دارایی";
                            break;
                        case 2:
                            returnValue = TEMPreturnValue + " / بدهی";
                            break;
                        case 3:
                            returnValue = TEMPreturnValue + " / ارزش ویژه";
                            break;
                    }
                    break;
                case 2:
                    TEMPreturnValue = "انتظامی";
                    switch (_sideType)
                    {
                        case 1:
                            returnValue = TEMPreturnValue + " / انتظامی";
                            break;
                        case 2:
                            returnValue = TEMPreturnValue + " / طرف انتظامی";
                            break;
                    }
                    break;
                case 3:
                    TEMPreturnValue = "سود و زیانی";
                    returnValue = TEMPreturnValue ?? "";
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. This class's own fields are ints, bools and a
        /// string, so changing them on the clone leaves the original unchanged.
        /// </summary>
        internal groupSarfaslClass Clone()
        {

            groupSarfaslClass cloned = this.MemberwiseClone() as groupSarfaslClass;
            return cloned;
        }

        /// <summary>
        /// These setters only change the in-memory fields; nothing is saved until update or insert
        /// is called with the values.
        /// </summary>
        public int ID { get => _id; set => _id = value; }
        public string NAME { get => _name; set => _name = value; }
        public int MAIN_TYPE { get => _mainType; set => _mainType = value; }
        public int SIDE_TYPE { get => _sideType; set => _sideType = value; }
        public bool CAN_DELETE { get => _canDelete; set => _canDelete = value; }
    }
}
