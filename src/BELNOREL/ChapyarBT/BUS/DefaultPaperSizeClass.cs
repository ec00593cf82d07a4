/*
 * Maps one row of the defaultPaperSize table to an object and runs its SQL through the connection
 * inherited from mainDataBase. select and selectByWidthHeight fill the fields through
 * InitializeVariables, and their _dontClose flag leaves the connection open so the caller can run
 * more commands on it. insert, update and delete take their values as arguments and leave the
 * fields alone. Every caught failure is logged through ErrorHandler; InitializeVariables rethrows,
 * and the other methods return false or -1. Clone gives a shallow copy.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL.ExceptionHandling;
using System.Data;

namespace BELNOREL.ChapyarBT.BUS
{
    [Serializable]
    public class defaultPaperSizeClass : mainDataBase, ICloneable
    {
        private int id;
        private string name;
        private float width;
        private float height;
        private bool isCM;


        public defaultPaperSizeClass()
        {

        }

        /// <summary>
        /// Reads id, name, width, height and isCM from the current row; with isSingle true it calls
        /// Read for the first row itself. Width and height are fetched as Double and narrowed to
        /// float. With no rows only id is set to -1 and false is returned, so name, width, height
        /// and isCM keep whatever they held before. Exceptions are logged and rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();
                   
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, defaultPaperSizeEnum.id.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, defaultPaperSizeEnum.name.ToString());
                    width = (float)(double)dataBaseUtils.return_Sdr_value(TypeCode.Double, sdr, defaultPaperSizeEnum.width.ToString());
                    height = (float)(double)dataBaseUtils.return_Sdr_value(TypeCode.Double, sdr, defaultPaperSizeEnum.height.ToString());
                    isCM = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, defaultPaperSizeEnum.isCM.ToString());

                    
                    return true;
                }
                else
                {
                  
                    id = -1;

                    return false;
                }
                
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.defaultPaperSizeClass, subErrors.InitializeVariables, e);
                throw e;
            }

        }

        /// <summary>
        /// this function selects default paper size by id
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool select(int _id,bool _dontClose = false)
        {
            // Loads the row with _id and returns false when there is none or on any error, which
            // is logged. The using block disposes the reader before finally runs; with _dontClose
            // true the connection stays open for the caller to close.
            try
            {
                string sqlCmd = "SELECT * FROM defaultPaperSize WHERE id=@id";
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();
                using (SqlDataReader sdr = command.ExecuteReader())
                    return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultPaperSizeClass, subErrors.select, ex);
                return false;
            }
            finally 
            {
                if (!_dontClose) closeConnection();
            }
        }

        public bool selectByWidthHeight(decimal _width,decimal _height, bool _dontClose = false)
        {
            // Looks for a row whose width and height equal the arguments exactly, with both
            // decimals sent as SqlDbType.Real parameters. If several rows match,
            // InitializeVariables loads the first one the reader returns.
            try
            {
                string sqlCmd = "SELECT * FROM defaultPaperSize WHERE width=@width AND height=@height";
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                command.Parameters.Add("@width", SqlDbType.Real).Value = _width;
                command.Parameters.Add("@height", SqlDbType.Real).Value = _height;

                openConnection();
                using (SqlDataReader sdr = command.ExecuteReader())
                    return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.defaultPaperSizeClass, subErrors.selectByWidthHeight, ex);
                return false;
            }
            finally
            {
                if (!_dontClose) closeConnection();
            }
        }

        

        /// <summary>
        /// gets specific values of a defaultPaperSize object and try to insert it
        /// it returns the new inserted ID if it's successfull and -1 if not
        /// </summary>
        /// <param name="_name"></param>
        /// <param name="_width"></param>
        /// <param name="_height"></param>
        /// <param name="_isCM"></param>
        /// <returns></returns>
        public int insert(string _name, float _width,float _height, bool _isCM)
        {
            try
            {
                // The batch runs in a transaction, captures the new id with OUTPUT INSERTED.id
                // into the table variable @output_t and selects it back, so ExecuteScalar returns
                // that id from the first cell. A NULL cell, or any failure, which is logged, gives
                // -1.
                string outputResult = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO defaultPaperSize (name,width,height,isCM) OUTPUT INSERTED.id INTO @output_t VALUES (@name,@width,@height,@isCM); SELECT * FROM @output_t; COMMIT;";
                SqlCommand command = GetSqlCommand(outputResult, CommandType.Text);
                command.Parameters.AddWithValue("@name", _name);
                command.Parameters.AddWithValue("@width", _width);
                command.Parameters.AddWithValue("@height", _height);
                command.Parameters.AddWithValue("@isCM", _isCM);

                openConnection();
                object scalarResult = command.ExecuteScalar();
                return (scalarResult == DBNull.Value ? -1 : Convert.ToInt32(scalarResult));
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.defaultPaperSizeClass, subErrors.insert, e);
                return -1;
            }
            finally
            {
                closeConnection();

            }
        }


        /// <summary>
        /// gets specific values of a defaultPaperSize object and try to update it.
        /// it returns number of rows that have affected. if it returns -1 it means
        /// that a problem occured
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_name"></param>
        /// <param name="_width"></param>
        /// <param name="_height"></param>
        /// <param name="_isCM"></param>
        /// <returns></returns>
        public int update(int _id, string _name, float _width, float _height, bool _isCM)
        {
            try
            {
                // Overwrites name, width, height and isCM of the row with _id and returns the
                // number of rows changed, 0 when the id is absent; failures are logged and give
                // -1.
                string sqlCmd = "UPDATE defaultPaperSize SET name=@name,width=@width,height=@height,isCM=@isCM WHERE id=@id";
                
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                command.Parameters.AddWithValue("@id",_id);
                command.Parameters.AddWithValue("@name",_name);
                command.Parameters.AddWithValue("@width",_width);
                command.Parameters.AddWithValue("@height",_height);
                command.Parameters.AddWithValue("@isCM",_isCM);

                openConnection();
                return command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.defaultPaperSizeClass, subErrors.update, e);
                return -1;
            }
            finally
            {
                closeConnection();

            }
        }


        /// <summary>
        /// delete defaultPaperSize object from respective datatable
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool delete(int _id)
        {
            try
            {
                // True when a row with _id was removed; false both when none matched and after a
                // logged failure, so false alone doesn't tell the two apart.
                string sqlCmd = "DELETE FROM defaultPaperSize WHERE id=@id";
                SqlCommand command = GetSqlCommand(sqlCmd, CommandType.Text);
                command.Parameters.AddWithValue("@id", _id);

                openConnection();

                return command.ExecuteNonQuery()>0;
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.defaultPaperSizeClass, subErrors.delete, e);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }



        #region get & set
        /// <summary>
        /// These accessors change only the in-memory object; insert and update take their values as
        /// arguments.
        /// </summary>
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
         
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
         
        public float WIDTH
        {
            get { return width; }
            set { width = value; }
        }
         
        public float HEIGHT
        {
            get { return height; }
            set { height = value; }
        }
         
        public bool IS_CM
        {
            get { return isCM; }
            set { isCM = value; }
        }

        #endregion

        public object Clone()
        {
            // MemberwiseClone copies every field, inherited ones included, as is, so
            // reference-type fields point at the same objects in the clone and the original.
            defaultPaperSizeClass clonedObj = (this.MemberwiseClone() as defaultPaperSizeClass);
            return clonedObj;
        }
    }
}
