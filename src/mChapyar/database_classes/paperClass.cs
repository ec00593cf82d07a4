/*
 * Maps rows of the paper table to paperClass objects and writes changes back. Reads go through
 * select or selectByIDExtended, which run a query on the inherited connection and pass the reader
 * to InitializeVariables. That method fills the scalar fields and looks up the linked group and
 * raste rows over the same connection. It can also load the vahed, vahed relation and property
 * lists, and getList repeats the field step for each row of an open reader. Each write builds a
 * parameterised command, opens the connection and closes it in finally; updateColumn and delete
 * also touch price groups inside a transaction scope.
 */
using BELNOREL;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using BELNOREL.TypeExtension;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    /// <summary>
    /// One object holds the data of one paper row and also acts as the gateway that queries and
    /// changes the table. select overwrites this same instance with the row it finds, so a caller
    /// that reuses an object for a second lookup loses the earlier values.
    /// </summary>
    [Serializable]
    public class paperClass : mainDataBase, IStoreStuff
    {
        /// <summary>
        /// Primary key of the paper row. It is 0 after a select that found nothing, and it is the
        /// key that InitProperties, InitVaheds and InitVahedRelations filter on.
        /// </summary>
        private int id;
        private string name;
        private string paperType;
        private string paperMaterial;
        /// <summary>
        /// Whole-number value that GetPaperStandardName leaves out when it is 0.
        /// </summary>
        private int germaj;
        /// <summary>
        /// Stored flag rather than a physical delete. selectByIDExtended can filter on it, and
        /// updateColumn passes a change of it on to the paper's price groups.
        /// </summary>
        private bool isDeleted;
        /// <summary>
        /// Set from the server clock by insert only; update never writes this column.
        /// </summary>
        private DateTime entryDate;
        /// <summary>
        /// Refreshed from the server clock by insert and by every update path.
        /// </summary>
        private DateTime modifyDate;
        private int paperTypeID;
        private int paperMaterialID;
        private int defaultPaperSizeID;
        /// <summary>
        /// Width and height stay decimal here but are cast to float when copied into a dataset row.
        /// </summary>
        private decimal defaultWidth;
        private decimal defaultHeight;
        /// <summary>
        /// Key of a raste table row; InitializeVariables loads that row into rasteTable.
        /// </summary>
        private int raste;
        /// <summary>
        /// Key of a groups row, loaded into group the same way.
        /// </summary>
        private int groupID;
        /// <summary>
        /// Never null after construction or after a failed select, so GROUP_NAME can read through
        /// it. init(paperClass) may replace it with another object's instance.
        /// </summary>
        private groupsClass group = new groupsClass();
        private rasteTableClass rasteTable = new rasteTableClass();
        /// <summary>
        /// The three detail lists stay empty until InitVaheds, InitVahedRelations or InitProperties
        /// runs, or until DefaultVahed loads the vaheds lazily.
        /// </summary>
        private List<paperVahedClass> vaheds = new List<paperVahedClass>();
        private List<paperVahedRelationClass> vahedRelations = new List<paperVahedRelationClass>();
        private List<tablePropertyClass> properties = new List<tablePropertyClass>();

        // Brand ____________________________


        private int paperBrandID;
        /// <summary>
        /// The brand name is stored as its own column next to paperBrandID, and insert and update
        /// write both values exactly as given.
        /// </summary>
        private string paperBrandName;


        /// <summary>
        /// Leaves every field at its default; select, getList or init fill them in later.
        /// </summary>
        public paperClass()
        { }
        /// <summary>
        /// Copies the current row of sdr into this object and returns true, or resets the scalar
        /// fields and returns false when the reader has no rows. With isSingle true it moves to the
        /// first row itself; getList passes false because its own Read loop already sits on the
        /// row. _initDetail true also loads the three detail lists. Any exception is logged and
        /// thrown on to the caller.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetail = false)
        {
            try
            {
                // HasRows is checked before any Read, so an empty result goes to the reset branch
                // instead of reading from a position with no row.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Each column is found by its paperEnum member name, so those names must match
                    // the paper table's columns, and each TypeCode must match the cast applied to
                    // the value returned.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.id.ToString(), -1, "");
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, paperEnum.name.ToString(), -1, "");
                    paperType = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, paperEnum.paperType.ToString(), -1, "");
                    paperMaterial = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, paperEnum.paperMaterial.ToString(), -1, "");
                    germaj = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.germaj.ToString(), -1, "");
                    isDeleted = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, paperEnum.isDeleted.ToString(), -1, "");
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, paperEnum.entryDate.ToString(), -1, "");
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, paperEnum.modifyDate.ToString(), -1, "");
                    paperTypeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.paperTypeID.ToString(), -1, "");
                    paperMaterialID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.paperMaterialID.ToString(), -1, "");
                    defaultPaperSizeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.defaultPaperSizeID.ToString(), -1, "");
                    defaultWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, paperEnum.defaultWidth.ToString(), -1, "");
                    defaultHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, paperEnum.defaultHeight.ToString(), -1, "");
                    raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.raste.ToString(), -1, "");
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.groupID.ToString(), -1, "");


                    // Brand ____________________________


                    paperBrandID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.paperBrandID.ToString(), -1, "");
                    paperBrandName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, paperEnum.paperBrandName.ToString(), -1, "");


                    // The linked group and raste rows are looked up by the keys just read, on this
                    // object's connection, so groupID and raste must be set before these calls.
                    group.con = con;
                    group.select(groupID, true);
                    rasteTable.con = con;
                    rasteTable.select(raste, true);


                    // The detail loads pass true so they leave the connection open. The caller
                    // closes it; selectByIDExtended does so in its finally block unless told not
                    // to.
                    if (_initDetail)
                    {
                        InitVaheds(true);
                        InitVahedRelations(true);
                        InitProperties(true);
                    }
                    return true;
                }
                else
                {
                    // No row found: every scalar field goes back to its default and group and
                    // rasteTable become fresh empty objects, so values from an earlier select do
                    // not remain. The detail lists are not cleared here.
                    id = 0;
                    name = null;
                    paperType = null;
                    paperMaterial = null;
                    germaj = 0;
                    isDeleted = false;
                    entryDate = new DateTime();
                    modifyDate = new DateTime();
                    paperTypeID = 0;
                    paperMaterialID = 0;
                    defaultPaperSizeID = 0;
                    defaultWidth = new decimal();
                    defaultHeight = new decimal();
                    raste = 0;
                    groupID = 0;
                    group = new groupsClass();
                    rasteTable = new rasteTableClass();


                    // Brand ____________________________

                    paperBrandID = 0;
                    paperBrandName = null;

                    
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.initializeVariables, ex);
                throw ex;
            }
        }
        
        /// <summary>
        /// Loads the property rows whose reference type is paper and whose reference id is this.ID,
        /// so ID must already be set. The helper object shares this connection and opens it. With
        /// _dontCloseConnection true the connection stays open; with false it is closed in finally,
        /// even after an error, which is logged and rethrown.
        /// </summary>
        public void InitProperties(bool _dontCloseConnection)
        {
            tablePropertyClass ppc = new tablePropertyClass();
            try
            {
                ppc.con = this.con;
                ppc.openConnection();
                this.Properties = ppc.getList(ppc.selectWithRefType(refTypeEnum.paper, this.ID),true);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.InitProperties, ex);
                throw ex;
            }
            finally
            {
                if (!_dontCloseConnection)
                    ppc.closeConnection();
            }
        }

        /// <summary>
        /// Follows the same pattern as InitProperties, but selects vahed relation rows whose
        /// paperID column equals this.ID and replaces VahedRelations with the result.
        /// </summary>
        public void InitVahedRelations(bool _dontCloseConnection)
        {
            paperVahedRelationClass pvc = new paperVahedRelationClass();
            try
            {
                pvc.con = this.con;
                pvc.openConnection();
                this.VahedRelations = pvc.getList(pvc.selectRelToColumn(paperVahedRelationEnum.paperID.ToString(), this.ID),true);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.InitVahedRelations, ex);
                throw ex;
            }
            finally
            {
                if (!_dontCloseConnection)
                    pvc.closeConnection();
            }
        }

        /// <summary>
        /// Same pattern for vahed rows by paperID. DefaultVahed calls this with false, so a lazy
        /// load closes the connection when it is done.
        /// </summary>
        public void InitVaheds(bool _dontCloseConnection)
        {
            paperVahedClass pvc = new paperVahedClass();
            try
            {
                pvc.con = this.con;
                pvc.openConnection();
                this.Vaheds = pvc.getList(pvc.selectRelToColumn(paperVahedEnum.paperID.ToString(), this.ID), true);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.InitVaheds, ex);
                throw ex;
            }
            finally
            {
                if (!_dontCloseConnection)
                    pvc.closeConnection();
            }
        }

        /// <summary>
        /// Builds an object from explicit values, then asks group and rasteTable to select the
        /// given keys. It passes false as their second argument, where InitializeVariables passes
        /// true.
        /// </summary>
        public paperClass(int _id, string _name, string _paperType, string _paperMaterial, int _germaj, bool _isDeleted, DateTime _entryDate, DateTime _modifyDate, int _paperTypeID, int _paperMaterialID, int _defaultPaperSizeID, decimal _defaultWidth, decimal _defaultHeight, int _raste, int _groupID, int _paperBrandID , string _paperBrandName)
        {
            id = _id;
            name = _name;
            paperType = _paperType;
            paperMaterial = _paperMaterial;
            germaj = _germaj;
            isDeleted = _isDeleted;
            entryDate = _entryDate;
            modifyDate = _modifyDate;
            paperTypeID = _paperTypeID;
            paperMaterialID = _paperMaterialID;
            defaultPaperSizeID = _defaultPaperSizeID;
            defaultWidth = _defaultWidth;
            defaultHeight = _defaultHeight;
            raste = _raste;
            groupID = _groupID;
            group.select(_groupID,false);
            rasteTable.select(_raste,false);

            // Brand ____________________________


            paperBrandID = _paperBrandID;
            paperBrandName = _paperBrandName;

        }

        /// <summary>
        /// Turns each remaining row of an already open reader into a new paperClass that shares
        /// this connection, without detail lists. An empty reader gives an empty list, never null.
        /// Each row still triggers the group and raste lookups inside InitializeVariables, and the
        /// reader is not closed here.
        /// </summary>
        public List<paperClass> getList(SqlDataReader sdr)
        {
            List<paperClass> res = new List<paperClass>();

            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        paperClass paperC = new paperClass();
                        paperC.con = con;
                        paperC.InitializeVariables(sdr,false,false);
                        res.Add(paperC);
                    }
                }
                return res;

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.getList, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Copies another object's field values into this one. group and rasteTable are taken by
        /// reference, so both objects share them afterwards, unlike Clone. The vahed, vahed
        /// relation and property lists are not copied.
        /// </summary>
        public void init(paperClass paperC)
        {
            id = paperC.id;
            name = paperC.name;
            paperType = paperC.paperType;
            paperMaterial = paperC.paperMaterial;
            germaj = paperC.germaj;
            isDeleted = paperC.isDeleted;
            entryDate = paperC.entryDate;
            modifyDate = paperC.modifyDate;
            paperTypeID = paperC.paperTypeID;
            paperMaterialID = paperC.paperMaterialID;
            defaultPaperSizeID = paperC.defaultPaperSizeID;
            defaultWidth = paperC.defaultWidth;
            defaultHeight = paperC.defaultHeight;
            raste = paperC.raste;
            groupID = paperC.GROUP_ID;
            group = paperC.GROUP;
            rasteTable = paperC.rasteTable;

            // Brand ____________________________


            paperBrandID = paperC.paperBrandID;
            paperBrandName = paperC.paperBrandName;
        }
                
        /// <summary>
        /// Writes paperC's values into a typed dataset row and reads nothing from this instance.
        /// defaultWidth and defaultHeight are cast from decimal to float, so a value such as 29.7
        /// is stored as the nearest float. groupName reads GROUP.NAME, so paperC.GROUP must not be
        /// null.
        /// </summary>
        public void init(paperClass paperC, chapYarDataSet.paperRow pr)
        {
            pr.id = paperC.id;
            pr.name = paperC.name;
            pr.paperType = paperC.paperType;
            pr.paperMaterial = paperC.paperMaterial;
            pr.germaj = paperC.germaj;
            pr.isDeleted = paperC.isDeleted;
            pr.entryDate = paperC.entryDate;
            pr.modifyDate = paperC.modifyDate;
            pr.paperTypeID = paperC.paperTypeID;
            pr.paperMaterialID = paperC.paperMaterialID;
            pr.defaultPaperSizeID = paperC.defaultPaperSizeID;
            pr.defaultWidth = (float)paperC.defaultWidth;
            pr.defaultHeight = (float)paperC.defaultHeight;
            pr.raste = paperC.raste;
            pr.groupID = paperC.groupID;


            // Brand ____________________________


            pr.paperBrandID = paperC.paperBrandID;
            pr.paperBrandName = paperC.paperBrandName;


            pr.groupName = paperC.GROUP_NAME;
            
        }

        public bool selectByIDExtended(int _id, bool _initDetail = false, bool _dontClose = false , int _isDelete = -1)
        {
            try
            {
                string q = "SELECT * FROM paper WHERE id=@id " + ((_isDelete == -1)?"":" AND isDeleted = "+_isDelete);
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr, true, _initDetail);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.selectByIDExtended, ex, true);
                return false;
            }
            finally
            {
                // With _dontClose true the connection is left open for the caller to close.
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Shorthand for selectByIDExtended with no isDeleted filter, so flagged rows are returned
        /// too.
        /// </summary>
        public bool select(int _id, bool _initDetail = false, bool _dontClose = false)
        {
            try
            {
                return selectByIDExtended(_id,_initDetail,_dontClose);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.selectWithUniqueColumn, ex, true);
                return false;
            }
        }
        
        /// <summary>
        /// Returns a reader over paper rows, optionally filtered by one column and given an ORDER
        /// BY or GROUP BY clause. With no arguments it returns every row; the 1=1 condition lets
        /// the filter be appended with a plain AND. The column name must match a paperEnum member,
        /// ignoring case, or null is returned. The connection is not opened here, so it must
        /// already be open, and the caller must read and dispose the reader. Errors also give null.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if (columnName != "" && Enum.GetNames(typeof(paperEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return null;
                }
                string q = "SELECT * FROM paper WHERE 1=1 " + ((columnName==""?"":" AND "+columnName+"=@cn ")+(orderByColumn==""?"":" ORDER BY "+orderByColumn+" ")+(groupByColumn==""?"":" GROUP BY "+groupByColumn+ " "));
                SqlCommand cmd = new SqlCommand(q, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.selectRelToColumn, ex, true);
                return null;
            }
        }

        /// <summary>
        /// Inserts a row and returns its new id, read back through OUTPUT INSERTED.id with
        /// ExecuteScalar. -1 means the insert failed or returned DBNull. entryDate and modifyDate
        /// both come from the server clock, in two separate calls. The connection is closed
        /// afterwards in every case.
        /// </summary>
        public int insert(string _name, string _paperType, string _paperMaterial, int _germaj, bool _isDeleted, int _paperTypeID, int _paperMaterialID, int _defaultPaperSizeID, decimal _defaultWidth, decimal _defaultHeight, int _raste, int _groupID, int _paperBrandID , string _paperBrandName)
        {
            try
            {
                string q = "INSERT INTO paper (name,paperType,paperMaterial,germaj,isDeleted,entryDate,modifyDate,paperTypeID,paperMaterialID,defaultPaperSizeID,defaultWidth,defaultHeight,raste,groupID,paperBrandID,paperBrandName) OUTPUT INSERTED.id VALUES (@name,@paperType,@paperMaterial,@germaj,@isDeleted,@entryDate,@modifyDate,@paperTypeID,@paperMaterialID,@defaultPaperSizeID,@defaultWidth,@defaultHeight,@raste,@groupID,@paperBrandID,@paperBrandName)";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@paperType", _paperType);
                cmd.Parameters.AddWithValue("@paperMaterial", _paperMaterial);
                cmd.Parameters.AddWithValue("@germaj", _germaj);
                cmd.Parameters.AddWithValue("@isDeleted", _isDeleted);
                cmd.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@paperTypeID", _paperTypeID);
                cmd.Parameters.AddWithValue("@paperMaterialID", _paperMaterialID);
                cmd.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                cmd.Parameters.AddWithValue("@defaultWidth", _defaultWidth);
                cmd.Parameters.AddWithValue("@defaultHeight", _defaultHeight);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@groupID", _groupID);

                // Brand ____________________________


                cmd.Parameters.AddWithValue("@paperBrandID", _paperBrandID);
                cmd.Parameters.AddWithValue("@paperBrandName", _paperBrandName);

                openConnection();
                object o = cmd.ExecuteScalar();
                int result = o == DBNull.Value ? -1 : Convert.ToInt32(o);
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.ordinaryInsert, ex, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every editable column of the row with the given id and stamps modifyDate from
        /// the server clock, leaving entryDate as stored. Returns the affected row count: 0 when no
        /// row has that id, or -1 after a logged error.
        /// </summary>
        public int update(int _id, string _name, string _paperType, string _paperMaterial, int _germaj, bool _isDeleted, int _paperTypeID, int _paperMaterialID, int _defaultPaperSizeID, decimal _defaultWidth, decimal _defaultHeight, int _raste, int _groupID, int _paperBrandID, string _paperBrandName)
        {
            try
            {
                string q = "UPDATE paper SET name=@name,paperType=@paperType,paperMaterial=@paperMaterial,germaj=@germaj,isDeleted=@isDeleted,modifyDate=@modifyDate,paperTypeID=@paperTypeID,paperMaterialID=@paperMaterialID,defaultPaperSizeID=@defaultPaperSizeID,defaultWidth=@defaultWidth,defaultHeight=@defaultHeight,raste=@raste,groupID=@groupID , paperBrandID =@paperBrandID , paperBrandName = @paperBrandName  WHERE id=@id";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@paperType", _paperType);
                cmd.Parameters.AddWithValue("@paperMaterial", _paperMaterial);
                cmd.Parameters.AddWithValue("@germaj", _germaj);
                cmd.Parameters.AddWithValue("@isDeleted", _isDeleted);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                cmd.Parameters.AddWithValue("@paperTypeID", _paperTypeID);
                cmd.Parameters.AddWithValue("@paperMaterialID", _paperMaterialID);
                cmd.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                cmd.Parameters.AddWithValue("@defaultWidth", _defaultWidth);
                cmd.Parameters.AddWithValue("@defaultHeight", _defaultHeight);
                cmd.Parameters.AddWithValue("@raste", _raste);
                cmd.Parameters.AddWithValue("@groupID", _groupID);

                // Brand ____________________________


                cmd.Parameters.AddWithValue("@paperBrandID", _paperBrandID);
                cmd.Parameters.AddWithValue("@paperBrandName", _paperBrandName);

                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.updateWithUniqueColumn, ex, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one validated column of one row and stamps modifyDate, inside a transaction scope.
        /// When the column is isDeleted, the price groups that reference this paper get the same
        /// flag first, so value must then be a bool. The scope is completed only after both
        /// commands succeed; disposing it without Complete rolls back the enlisted work.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            TransactionScope tsc = dataBaseUtils.getTransaction();
            try
            {
                int res = -1;
                try
                {
                    // An unknown column name returns -1 before anything runs; the finally blocks
                    // still close the connection and dispose the scope.
                    if (Enum.GetNames(typeof(paperEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    {
                        return -1;
                    }
                    string q = "UPDATE paper SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                    SqlCommand cmd = new SqlCommand(q, con);
                    cmd.Parameters.AddWithValue("@id", _id);
                    cmd.Parameters.AddWithValue("@cn", value);
                    cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                    // This comparison is case-sensitive while the validation above is not, so only
                    // the exact spelling isDeleted triggers the price-group update.
                    if(columnName == paperEnum.isDeleted.ToString())
                    {
                        priceGroupClass pgc = new priceGroupClass();
                        pgc.con = this.con;
                        pgc.updateISDeleteByRefIDrefType((int)refTypeEnum.paper, _id, (bool)value);
                    }
                    openConnection();
                    res = cmd.ExecuteNonQuery();
                    tsc.Complete();
                    return res;
                }
                catch (Exception ex)
                {
                    // Unlike most methods here, this one logs and rethrows failures, so the caller
                    // sees the exception after the scope has been disposed.
                    errorHandler.writeError(classEnum.paperClass, subErrors.updateColumn, ex);
                    throw;
                }
                finally
                {
                    closeConnection();
                }
            }
            finally
            {
                tsc.Dispose();
            }
        }

        /// <summary>
        /// Bulk update that sets setColumnName on every row whose whereColumnName equals
        /// whereValue, stamping modifyDate. Both names must be paperEnum members. Null values are
        /// sent as DBNull, but under standard SQL a NULL where value matches no rows. Returns the
        /// row count, or -1 for a bad name or a logged error.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(paperEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null ||
                    Enum.GetNames(typeof(paperEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null
                    )
                {
                    return -1;
                }
                string q = "UPDATE paper SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@s", setValue == null ? System.DBNull.Value : setValue);
                cmd.Parameters.AddWithValue("@w", whereValue == null ? System.DBNull.Value : whereValue);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int res = cmd.ExecuteNonQuery();
                return res;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.updateColumnRelateToColumn, ex, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes the paper's price groups, then the paper row, in one transaction scope that is
        /// completed only after both commands succeed. Returns true only if the paper row existed.
        /// Errors are logged and rethrown after the scope is disposed.
        /// </summary>
        public bool delete(int _id)
        {
            TransactionScope tsc = dataBaseUtils.getTransaction();
            try
            {
                bool b = false;
                try
                {
                    string q = "DELETE FROM paper WHERE id=@id";
                    SqlCommand cmd = new SqlCommand(q, con);
                    cmd.Parameters.AddWithValue("@id", _id);
                    priceGroupClass pgc = new priceGroupClass();
                    pgc.con = this.con;
                    // The price groups are removed first, before the paper row they reference.
                    pgc.deleteWithRef((int)refTypeEnum.paper, _id);
                    openConnection();
                    b = cmd.ExecuteNonQuery() > 0;
                    tsc.Complete();
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.paperClass, subErrors.deleteWithUniqueCloumn, ex);
                    throw;
                }
                finally
                {
                    closeConnection();
                }
                return b;
            }
            finally
            {
                tsc.Dispose();
            }
        }
        
        /// <summary>
        /// Deletes every row whose given column equals value and returns true if at least one row
        /// went. Unlike delete, it does no price-group cleanup and uses no transaction. A name
        /// outside paperEnum, or an error, gives false.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(paperEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {
                    return false;
                }
                string q = "DELETE FROM paper WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(q, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.deleteRelToColumn, ex, true);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Entry point for IStoreStuff. The argument is cast with as, so anything that is not a
        /// paperClass arrives as null, fails inside init, and is logged and rethrown.
        /// </summary>
        public void init(IStoreStuff iss)
        {
            try
            {
                init(iss as paperClass);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.paperClass, subErrors.init, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds a display name from its arguments, not from this object's fields, joined with
        /// spaces. A type, material or brand equal to the placeholder literal becomes empty, and
        /// germaj 0 is left out; 80 becomes 80 followed by the unit literal. The size appears only
        /// when both sides are nonzero: width 21 and height 29.7 give "(21x29.7)", but width 21 and
        /// height 0 give nothing.
        /// </summary>
        public string GetPaperStandardName(string __paperType, string __paperMaterial, int __germaj, decimal __defaultWidth, decimal __defaultHeight, string __paperBrandName)
        {

            return StringExtension.Join(" ",
                            __paperType == "[نامعین]" ? "" : __paperType,
                            __paperMaterial == "[نامعین]" ? "" : __paperMaterial,
                            __paperBrandName == "[نامعین]" ? "" : __paperBrandName,
                            __germaj != 0 ? __germaj + " گرم" : "",
                            (__defaultWidth != 0 && __defaultHeight != 0) ? "(" + __defaultWidth.ToString() + "x" + __defaultHeight.ToString() + ")" : ""
                    );
        }

        /// <summary>
        /// Deep copy. MemberwiseClone copies every field, then group, rasteTable and each item of
        /// the three lists are replaced by their own clones, so edits to the copy do not reach the
        /// original. Fields not replaced here, including any inherited reference fields, still
        /// point at the same objects.
        /// </summary>
        internal paperClass Clone()
        {
            paperClass newInstance = (this.MemberwiseClone() as paperClass);

            // deep copy
            newInstance.group = this.group.Clone();
            newInstance.rasteTable = this.rasteTable.Clone();
            newInstance.vaheds = new List<paperVahedClass>();
            foreach (var item in this.vaheds)
            {
                newInstance.vaheds.Add(item.Clone());
            }
            newInstance.vahedRelations = new List<paperVahedRelationClass>();
            foreach (var item in this.vahedRelations)
            {
                newInstance.vahedRelations.Add(item.Clone());
            }
            newInstance.properties = new List<tablePropertyClass>();
            foreach (var item in this.properties)
            {
                newInstance.properties.Add(item.Clone());
            }

            return newInstance;
        }

        #region Properties

        /// <summary>
        /// Pass-through properties over the fields; setters change only this object, never the
        /// database.
        /// </summary>
        public int ID { get => id; set => id = value; }
        public string NAME { get => name; set => name = value; }
        public string PAPER_TYPE { get => paperType; set => paperType = value; }
        public string PAPER_MATERIAL { get => paperMaterial; set => paperMaterial = value; }
        public int GERMAJ { get => germaj; set => germaj = value; }
        public bool IS_DELETED { get => isDeleted; set => isDeleted = value; }
        public DateTime ENTRY_DATE { get => entryDate; set => entryDate = value; }
        public DateTime MODIFY_DATE { get => modifyDate; set => modifyDate = value; }
        public int PAPER_TYPE_ID { get => paperTypeID; set => paperTypeID = value; }
        public int PAPER_MATERIAL_ID { get => paperMaterialID; set => paperMaterialID = value; }
        public int DEFAULT_PAPER_SIZE_ID { get => defaultPaperSizeID; set => defaultPaperSizeID = value; }
        public decimal DEFAULT_WIDTH { get => defaultWidth; set => defaultWidth = value; }
        public decimal DEFAULT_HEIGHT { get => defaultHeight; set => defaultHeight = value; }
        public int RASTE { get => raste; set => raste = value; }
        public int GROUP_ID { get => groupID; set => groupID = value; }
        public groupsClass GROUP { get => group; set => group = value; }
        /// <summary>
        /// Reads through GROUP, so it shows whatever the last group lookup loaded.
        /// </summary>
        public string GROUP_NAME { get => GROUP.NAME; }
        public rasteTableClass RASTE_TABLE { get => rasteTable; set => rasteTable = value; }
        public List<paperVahedClass> Vaheds { get => vaheds; set => vaheds = value; }
        public List<paperVahedRelationClass> VahedRelations { get => vahedRelations; set => vahedRelations = value; }
        public List<tablePropertyClass> Properties { get => properties; set => properties = value; }
        /// <summary>
        /// Joins the names of the vaheds already loaded. Unlike DefaultVahed it does not load them,
        /// so it stays empty until InitVaheds has run.
        /// </summary>
        public string VAHED_NAMES { get => String.Join(", ", Vaheds.Select(x => x.Vahed.NAME)); }



        #region IStoreStuff
        /// <summary>
        /// The IStoreStuff members below return fixed or derived values, and their setters ignore
        /// writes.
        /// </summary>
        public string VAHED_NAME { get => DefaultVahedName ; set { } }
        /// <summary>
        /// When the list is empty, loads the vaheds and closes the connection afterwards. It then
        /// returns the Vahed of the first entry flagged IS_DEFAULT, or null if none is flagged. For
        /// a paper with no vaheds in the database, each read runs the query again.
        /// </summary>
        public vahedClass DefaultVahed
        {
            get
            {
                if (Vaheds.Count == 0)
                {
                    InitVaheds(false);
                }
                return Vaheds.Where(x => x.IS_DEFAULT).FirstOrDefault()?.Vahed;
            }
        }
        public string DefaultVahedName
        {
            get
            {
                // DefaultVahed is read twice here, so with an empty list the lazy load can run
                // twice.
                return DefaultVahed != null ? DefaultVahed.NAME : "";
            }
        }
        public vahedTypeEnum VAHED_TYPE { get => vahedTypeEnum.quantity_based; set { } }
        public string RASTE_STRING { get => RASTE_TABLE.NAME; }
        public priceCalcTypeEnum PRICE_CALC_TYPE { get => priceCalcTypeEnum.quantity_based; set { } }
        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get => vahedPriceCalcTypeForFormulaEnum.itsPrice; set { } }
        public decimal AMOUNT_IN_VAHED { get => 1; set { } }
        /// <summary>
        /// Reads DefaultVahed.ID directly, so a default vahed must exist whenever this is read.
        /// </summary>
        public int VAHED_ID { get => DefaultVahed.ID; set { } }
        public bool ADD_COMBINATION_AFTER_ORDER_ADDED { get => false; }

        /// <summary>
        /// Fixed literal that goes with the fixed PRICE_CALC_TYPE value above.
        /// </summary>
        public string PRICE_CALC_TYPE_STRING { get => "مقداری";  }

        public bool IS_COMBINED_OF { get => false; set { } }

        public string FORMULA { get => null; set { } }

        public bool HAVE_TO_LOG_STORE { get => false; set { } }
        public decimal DEFAULT_QTY { get => 1; set { } }

        public bool DefaultIsCM { get => true; set { } }
        public int DEFAULT_SIZE_ID { get => -1; set { } }

        public int DELIVERY_DELAY { get => 0; set { } }

        #endregion

        // ************** the below pieces of code implemented for paper brands work  *************    


        public int PAPER_BRAND_ID { get => paperBrandID; set => paperBrandID = value; }
        public string PAPER_BRAND_NAME { get => paperBrandName; set => paperBrandName = value; }


        /// <summary>
        /// Recomputed on each read from the current property values through GetPaperStandardName.
        /// </summary>
        public string WrappedPaperName { get => GetPaperStandardName(PAPER_TYPE, PAPER_MATERIAL, GERMAJ, DEFAULT_WIDTH, DEFAULT_HEIGHT, PAPER_BRAND_NAME); }
        /// <summary>
        /// Fixed at -1; PaperID below carries this record's key instead.
        /// </summary>
        public int KalaID { get => -1; }
        public int PaperID { get => ID; }
        #endregion
    }
}
