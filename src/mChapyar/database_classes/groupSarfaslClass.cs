/*
 * Maps a row of groupSarfasl (id, name, mainType, sideType) onto an object and runs single-row
 * select, insert, update and delete by id through the inherited connection helpers. Each CRUD
 * method logs a failure through errorHandler and returns false or -1 instead of throwing. select
 * can leave the connection open when the caller asks it to. getEquivalentType turns the two type
 * codes into a display label, and Clone makes a shallow copy.
 */
using System;
using mChapyar.utils_class;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace mChapyar.database_classes
{
    [Serializable]
    public class groupSarfaslClass : mainDataBase
    {
        #region private_variables
            
          private        int         id;
          private    string        name;
          private        int    mainType;
          private        int    sideType;

        #endregion

        #region constructor

        public groupSarfaslClass()
        {
        }

        #endregion

        #region methods

        #region initialize

         /// <summary>
         /// Loads the first row when isSingle is true. Otherwise it uses the row the caller has
         /// already moved to. When there are no rows it returns false and leaves the fields
         /// unchanged, so an instance reused after a failed lookup still holds its earlier values.
         /// </summary>
         public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
         {
             try
             {        
                  if (sdr.HasRows)
                  {
                      if (isSingle)
                          sdr.Read();

                          id =      (int)   dataBaseUtils.return_Sdr_value(TypeCode.Int32    ,sdr,  groupSarfaslEnum.id.ToString()                );
                        name =   (string)   dataBaseUtils.return_Sdr_value(TypeCode.String   ,sdr,  groupSarfaslEnum.name.ToString()               );
                    mainType =      (int)   dataBaseUtils.return_Sdr_value(TypeCode.Int32    ,sdr,  groupSarfaslEnum.mainType.ToString()           );
                    sideType =      (int)   dataBaseUtils.return_Sdr_value(TypeCode.Int32    ,sdr,  groupSarfaslEnum.sideType.ToString()           );   
                      return true;
                  }

                  return false;
             }
             catch (Exception e)
             {
                 errorHandler.writeError(classEnum.groupSarfaslClass, subErrors.initializeVariables, e,false);
                 throw e;
             }
         }
       // -----------------------------------------------------------

        #endregion
        
        #region CRUD

        public bool select(int _id,bool dontClose = false)
        {
            try
            {
                string query = @"SELECT * FROM groupSarfasl WHERE id=@id";             
                SqlCommand     cmd = GetSqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                // The using block disposes the reader once InitializeVariables returns, before
                // finally can close the connection.
                using (SqlDataReader  sdr = cmd.ExecuteReader())
                    return InitializeVariables(sdr, true);
            }
            catch (Exception e)
            {
                // Returns false both on an error and when no row matches, so the return value
                // alone cannot tell these two cases apart.
                errorHandler.writeError(classEnum.groupSarfaslClass, subErrors.selectWithUniqueColumn, e,true);
                return false;
            }
            finally 
            {
                // With dontClose set, the connection stays open after the select, and closing it
                // becomes the caller's job.
                if (!dontClose)
                    closeConnection();
            }
        } 
        //---------------------------------------------------------------

        public int insert(string _name, int _mainType, int _sideType)
        {
            try
            {                
                // OUTPUT INSERTED.id returns the new identity value in the same round trip, and
                // ExecuteScalar reads it from the first column of the first row.
                string     query =     @" INSERT INTO groupSarfasl (name,mainType,sideType)
                                      OUTPUT INSERTED.id
                                      VALUES (@name,@mainType,@sideType)";          

                SqlCommand cmd   =      GetSqlCommand(query);
                        cmd.Parameters.AddWithValue("@name"      ,  _name);
                        cmd.Parameters.AddWithValue("@mainType"  ,  _mainType);
                        cmd.Parameters.AddWithValue("@sideType"  ,  _sideType);

                openConnection();
                object result = cmd.ExecuteScalar();
                // -1 marks failure here and in the catch block, so a result of -1 means no id is
                // available.
                int  insertedID = result == DBNull.Value ? -1 : Convert.ToInt32(result);
                return insertedID;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.groupSarfaslClass, subErrors.ordinaryInsert, e,true);
                return -1;
            }
            finally 
            {
                closeConnection();
            }
        }
        //---------------------------------------------------------------
        public int  update(int _id,string _name, int _mainType, int _sideType)
        {
            try
            {
                       string query =           @" UPDATE groupSarfasl 
                                                   SET name =       @name,
                                                   mainType =       @mainType,
                                                   sideType =       @sideType                                          
                                                   WHERE id=@id";
                 SqlCommand    cmd = GetSqlCommand(query);
                         cmd.Parameters.AddWithValue("@id"        ,_id);
                         cmd.Parameters.AddWithValue("@name"      ,_name);
                         cmd.Parameters.AddWithValue("@mainType"  ,_mainType);
                         cmd.Parameters.AddWithValue("@sideType"  ,_sideType);

                openConnection();

                // Returns the number of rows changed, which is 0 when no row has that id. The
                // catch returns -1 on an error, so callers can tell a missing row from a failure.
                int effectedRows = cmd.ExecuteNonQuery();
                    return effectedRows;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.groupSarfaslClass, subErrors.updateWithUniqueColumn, e,true);
                return -1;
            }
            finally 
            {
                closeConnection();
            }
        }
        //---------------------------------------------------------------
        
        public bool delete(int _id)
        {
            try
            {
                string     query =     "DELETE FROM groupSarfasl WHERE id=@id";
                SqlCommand   cmd = GetSqlCommand(query);
                        cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                // True only when at least one row was removed. A missing id and an error both give
                // false.
                bool result = cmd.ExecuteNonQuery() > 0;
                return result;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.groupSarfaslClass, subErrors.deleteWithUniqueCloumn, e,true);
                return false;
            }
            finally 
            {
                closeConnection();
            }
        } 
        //----------------------------------------------------------------
       #endregion

        #region other

        public string getEquivalentType(int _mainType,int _sideType)
        {
            // Gives a label only for known code pairs: mainType 1 with sideType 1 to 3, and
            // mainType 2 with sideType 1 or 2. mainType 3 ignores sideType. Any other pair returns
            // an empty string, because only deailsSide is returned and it starts empty. For
            // example, (1, 4) returns "" even though the main label was set.
            string deailsMain="";
            string deailsSide="";
            switch (_mainType)
            {
                case 1:
                       deailsMain="ترازنامه ای";
                       switch (_sideType)
                       {
                           case 1: deailsSide = deailsMain + " / دارایی";
                                   break;
                           case 2: deailsSide = deailsMain + " / بدهی";
                                   break;
                           case 3: deailsSide = deailsMain + " / ارزش ویژه";
                                   break;
                       }

                       break;
                case 2:
                       deailsMain="انتظامی";
                       switch (_sideType)
                       {
                           case 1: deailsSide = deailsMain + " / انتظامی";
                                   break;
                           case 2: deailsSide = deailsMain + " / طرف انتظامی";
                                   break;
                       }

                       break;
                case 3:
                       deailsMain="سود و زیانی";
                       // For mainType 3 the returned text is the main label alone, with no " / "
                       // suffix.
                       deailsSide=deailsMain??"";
                       break;
            }

            return deailsSide;
        }
        #endregion

        #endregion

        #region properties

          /// <summary>
          /// Plain wrappers over the fields. Setting them changes only this instance until update
          /// or insert is called with the values.
          /// </summary>
          public     int    ID           { get { return id       ;} set { id          = value; } }
          public  string   NAME           { get { return name     ;} set { name        = value; } } 
          public     int   MAIN_TYPE      { get { return mainType ;} set { mainType    = value; } } 
          public     int   SIDE_TYPE      { get { return sideType ;} set { sideType    = value; } } 
        #endregion

        #region clone

        /// <summary>
        /// MemberwiseClone copies every field, including those inherited from mainDataBase.
        /// Reference-typed fields are shared with the copy rather than duplicated. The four fields
        /// declared here are ints and an immutable string, so changing them on the clone leaves the
        /// original unaffected.
        /// </summary>
        internal groupSarfaslClass Clone()
        {
            groupSarfaslClass clone = this.MemberwiseClone() as groupSarfaslClass;
            return clone;
        }
        
        #endregion
    }
}
