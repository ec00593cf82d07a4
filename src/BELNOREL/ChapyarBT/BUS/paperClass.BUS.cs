/*
 * Maps rows of the paper table to paperClass objects and back, and runs the table's select,
 * insert, update and delete statements over the inherited con connection. Reads go through a
 * SqlDataReader into InitializeVariables, which fills the fields and reloads the linked group and
 * rasteTable records. On request it also loads the vaheds, vahed relations and properties lists
 * through the Init methods. Writes use parameterized SQL, and the column names that
 * selectRelToColumn, updateColumn, updateColumnRelateToColumn and deleteRelToColumn filter on or
 * set are checked against paperEnum's names first. Deleting a paper, or changing its isDeleted
 * column through updateColumn, also touches price group rows through priceGroupClass inside a
 * TransactionScope, while the trailing properties give fixed answers for IStoreStuff.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    using BELNOREL.TypeExtension;
    using System;
    using System.Net.Mail;
    using System.Net.Security;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using BELNOREL.ChapyarBT;
    using BELNOREL.ChapyarBT.BUS;
    using System.ComponentModel;
    using System.Linq;
    using System.Transactions;
    using ChapyarHelper.ChapyarSystem.Enums;
    using System.Xml.Serialization;
    using WelsaNex.IValueObjectNS;
    using Newtonsoft.Json;

    [Serializable]
    public class paperClass : mainDataBase, IStoreStuff, ICloneable
    {
        /// <summary>
        /// These fields mirror the paper table's columns one to one. InitializeVariables fills them
        /// by their paperEnum names, and insert and update take the same values as parameters.
        /// </summary>
        private int id;
        private string name;
        private string paperType;
        private string paperMaterial;
        private int germaj;
        private Boolean isDeleted;
        private DateTime entryDate;
        private DateTime modifyDate;
        private int paperTypeID;
        private int paperMaterialID;
        private int defaultPaperSizeID;
        private decimal defaultWidth;
        private decimal defaultHeight;
        private int raste;
        /// <summary>
        /// groupID and paperBrandID start at 0, the same value the empty-reader branch of
        /// InitializeVariables resets them to.
        /// </summary>
        private int groupID = 0;
        private int paperBrandID = 0;
        private string paperBrandName;

        /// <summary>
        /// group and rasteTable are created up front so GROUP_NAME and RASTE_STRING have an object
        /// to read before any row is loaded; InitializeVariables re-selects them by groupID and
        /// raste.
        /// </summary>
        groupsClass group = new groupsClass();
        rasteTableClass rasteTable = new rasteTableClass();
        /// <summary>
        /// The three detail lists start empty and are filled only by the Init methods or by
        /// _initDetail. DefaultVahed treats an empty vaheds list as not yet loaded.
        /// </summary>
        List<paperVahedClass> vaheds = new List<paperVahedClass>();
        List<paperVahedRelationClass> vahedRelations = new List<paperVahedRelationClass>();
        List<tablePropertyClass> properties = new List<tablePropertyClass>();

        /// <summary>
        /// This stored flag is independent of LatType, which always returns DimensionBased. Neither
        /// init overload copies it, though Clone does through MemberwiseClone.
        /// </summary>
        public Boolean IsLatBased { get; set; } = false;

        #region [define new]
        // ================================= DEFINE NEW SECTION =================================
        // HINT: define your own custom types and your own methods 

        public paperClass()
        {
        }

        #region [InitializeVariables]
        /// <summary>
        /// INIT MEMBER VARIABLES
        /// </summary>
        public Boolean InitializeVariables(SqlDataReader sdr, Boolean isSingle = true, Boolean _initDetail = false)
        {
            // Reads the current row into the fields and returns true, or resets them and returns
            // false when the reader has no rows. With isSingle true it advances to the first row
            // itself; getList passes false because its loop has already called Read. Any exception
            // is logged and rethrown.
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Columns are looked up by their paperEnum member names, so renaming an enum
                    // member changes which column is read.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.id.ToString(), -1);
                    name = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, paperEnum.name.ToString(), -1);
                    paperType = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, paperEnum.paperType.ToString(), -1);
                    paperMaterial = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, paperEnum.paperMaterial.ToString(), -1);
                    germaj = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.germaj.ToString(), -1);
                    isDeleted = (Boolean)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, paperEnum.isDeleted.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, paperEnum.entryDate.ToString(), -1);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, paperEnum.modifyDate.ToString(), -1);
                    paperTypeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.paperTypeID.ToString(), -1);
                    paperMaterialID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.paperMaterialID.ToString(), -1);
                    defaultPaperSizeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.defaultPaperSizeID.ToString(), -1);
                    defaultWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, paperEnum.defaultWidth.ToString(), -1);
                    defaultHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, paperEnum.defaultHeight.ToString(), -1);
                    raste = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.raste.ToString(), -1);
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.groupID.ToString(), -1);
                    paperBrandID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, paperEnum.paperBrandID.ToString(), -1);
                    paperBrandName = (String)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, paperEnum.paperBrandName.ToString(), -1);

                    // The linked group and rasteTable are handed this object's con and re-selected
                    // by groupID and raste, so each loaded row also costs one select for each of
                    // them, including every row in getList.
                    group.con = con;
                    group.select(groupID, true);
                    rasteTable.con = con;
                    rasteTable.select(raste, true);

                    // Details load only on request. true keeps the shared connection open so the
                    // caller, such as selectByIDExtended, decides when it closes.
                    if (_initDetail)
                    {
                        InitVaheds(true);
                        InitVahedRelations(true);
                        InitProperties(true);
                    }

                    return true;
                }

                //init all vars to default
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
                defaultWidth = 0;
                defaultHeight = 0;
                raste = 0;
                groupID = 0;
                // group and rasteTable are replaced rather than cleared, so a reference obtained
                // earlier through GROUP or RASTE_TABLE keeps the old data.
                group = new groupsClass();
                rasteTable = new rasteTableClass();
                paperBrandID = 0;
                paperBrandName = null;

                // The detail lists and IsLatBased are not touched here, so after a reload that
                // finds no row they still hold the previous contents.
                return false;
            }
            catch (Exception error)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.InitializeVariables, error, "", false);
                throw error;
            }
        }
        #endregion  //InitializeVariables

        /// <summary>
        /// Replaces Properties with the tablePropertyClass rows whose ref type is paper and whose
        /// ref ID is this ID, through a helper given the same con object. Pass true while a caller
        /// still needs the connection; false closes it in finally whether or not the load
        /// succeeded.
        /// </summary>
        public void InitProperties(Boolean _dontCloseConnection)
        {
            tablePropertyClass tpc = new tablePropertyClass();
            try
            {
                tpc.con = con;
                tpc.openConnection();
                this.Properties = tpc.getList(tpc.selectWithRefType(refTypeEnum.paper, ID));
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.InitProperties, ex);
                throw ex;
            }
            finally
            {
                if (_dontCloseConnection == false)
                    tpc.closeConnection();
            }
        }
        /// <summary>
        /// Follows the InitProperties pattern, filtering paperVahedRelation rows whose paperID
        /// equals this ID. The list is replaced, not appended to, so calling it twice does not
        /// duplicate entries.
        /// </summary>
        public void InitVahedRelations(Boolean _dontCloseConnection)
        {
            paperVahedRelationClass VRC = new paperVahedRelationClass();
            try
            {
                VRC.con = con;
                VRC.openConnection();
                this.VahedRelations = VRC.getList(VRC.selectRelToColumn(paperVahedRelationEnum.paperID.ToString(), this.ID));
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.InitVahedRelations, ex);
                throw ex;
            }
            finally
            {
                if (_dontCloseConnection == false)
                    VRC.closeConnection();
            }
        }
        /// <summary>
        /// Loads the paperVahed rows whose paperID equals this ID into Vaheds. DefaultVahed calls
        /// it with false, which closes the shared connection afterwards.
        /// </summary>
        public void InitVaheds(Boolean _dontCloseConnection)
        {
            paperVahedClass VC = new paperVahedClass();
            try
            {
                VC.con = con;
                VC.openConnection();
                this.Vaheds = VC.getList(VC.selectRelToColumn(paperVahedEnum.paperID.ToString(), this.ID));
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.InitVaheds, ex);
                throw ex;
            }
            finally
            {
                if (_dontCloseConnection == false)
                    VC.closeConnection();
            }
        }

        /// <summary>
        /// INIT MEMBER VARIABLES
        /// </summary>
        public paperClass(int _id, string _name, string _paperType, string _paperMaterial, int _germaj, Boolean _isDeleted, DateTime _entryDate, DateTime _modifyDate, int _paperTypeID, int _paperMaterialID, int _defaultPaperSizeID, decimal _defaultWidth, decimal _defaultHeight, int _raste, int _groupID, int _paperBrandID, string _paperBrandName)
        {
            // Copies the arguments into the fields. The only database work is selecting group and
            // rasteTable by _groupID and _raste, and unlike InitializeVariables it does not assign
            // their con first.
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
            group.select(_groupID);
            rasteTable.select(_raste);
            paperBrandID = _paperBrandID;
            paperBrandName = _paperBrandName;
        }

        /// <summary>
        /// final function for get list of records from incomplete sdr
        /// </summary>
        public List<paperClass> getList(SqlDataReader sdr)
        {
            // Builds one paperClass per remaining row, each sharing this con and loaded with
            // isSingle false because the while loop has already advanced the reader. Details are
            // not loaded, and an empty reader gives an empty list, not null.
            List<paperClass> _pc = new List<paperClass>();
            try
            {
                if (sdr.HasRows)
                    while (sdr.Read())
                    {
                        paperClass _paperC = new paperClass();
                        _paperC.con = this.con;
                        _paperC.InitializeVariables(sdr, false);
                        _pc.Add(_paperC);
                    }

                return _pc;
            }
            catch (Exception error)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.getList, error);
                throw error;
            }
        }

        /// <summary>
        /// Copies the scalar fields from paperC, but group and rasteTable are shared by reference,
        /// so a change made through one object shows in the other. The three detail lists and
        /// IsLatBased are not copied; use Clone for an independent copy.
        /// </summary>
        public void init(paperClass paperC)
        {
            this.id = paperC.id;
            this.name = paperC.name;
            this.paperType = paperC.paperType;
            this.paperMaterial = paperC.paperMaterial;
            this.germaj = paperC.germaj;
            this.isDeleted = paperC.isDeleted;
            this.entryDate = paperC.entryDate;
            this.modifyDate = paperC.modifyDate;
            this.paperTypeID = paperC.paperTypeID;
            this.paperMaterialID = paperC.paperMaterialID;
            this.defaultPaperSizeID = paperC.defaultPaperSizeID;
            this.defaultWidth = paperC.defaultWidth;
            this.defaultHeight = paperC.defaultHeight;
            this.raste = paperC.raste;
            this.groupID = paperC.GROUP_ID;
            this.group = paperC.GROUP;
            this.rasteTable = paperC.rasteTable;
            this.paperBrandID = paperC.paperBrandID;
            this.paperBrandName = paperC.paperBrandName;
        }

        /// <summary>
        /// Writes paperC's values into a typed dataset row; this instance's own fields are not
        /// read. Width and height are narrowed from decimal to float and can lose precision, and
        /// groupName comes from paperC's GROUP object rather than from a paper column.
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
            pr.paperBrandID = paperC.paperBrandID;
            pr.paperBrandName = paperC.paperBrandName;
            pr.groupName = paperC.GROUP_NAME;
        }

        public Boolean selectByIDExtended(int _id, Boolean _initDetail = false, Boolean _dontClose = false, int _isDelete = -1)
        {
            try
            {
                string sql = "SELECT * FROM paper WHERE id=@id " + ((_isDelete != -1) ? " AND isDeleted = " + _isDelete.ToString() : "");
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                // The named argument leaves isSingle at its default true, so InitializeVariables
                // reads the first row itself.
                return InitializeVariables(sdr, _initDetail: _initDetail);
            }
            catch (Exception error)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.selectByIDExtended, error);
                return false;
            }
            finally
            {
                if (_dontClose == false)
                    closeConnection();
            }
        }

        /// <summary>
        /// This is a fixed value that does not follow IsLatBased.
        /// </summary>
        public LatTypeEnum LatType => LatTypeEnum.DimensionBased;

        /// <summary>
        /// Selects by id with no isDeleted filter, so rows with isDeleted set are returned too.
        /// selectByIDExtended already catches its own errors, so this catch only sees failures
        /// outside that call.
        /// </summary>
        public Boolean select(int _id, Boolean _initDetail = false, Boolean _dontClose = false)
        {
            try
            {
                return selectByIDExtended(_id, _initDetail, _dontClose);
            }
            catch (Exception error)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.select, error);
                return false;
            }
        }

        /// <summary>
        /// Returns an open reader over paper rows for getList, optionally filtered by one column
        /// equal to value. It does not open the connection, so con must already be open, and the
        /// reader belongs to the caller. An empty columnName returns every row; an unknown name or
        /// any error returns null.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // The match ignores case, so "GERMAJ" passes and is then written into the
                // statement exactly as given.
                if (columnName != "" && Enum.GetNames(typeof(paperEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return null;

                string sql = "SELECT * FROM paper WHERE 1=1 " +
                    ((columnName != "") ? " AND " +columnName + "=@cn " : "") +
                    ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "") +
                    ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(sql, con);

                // The parameter is added only when there is a filter, because only then does the
                // SQL contain @cn.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);

                return cmd.ExecuteReader();
            }
            catch (Exception error)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.selectRelToColumn, error);
                return null;
            }
        }

        /// <returns>
        /// return id of inserted row
        /// </returns>
        public int insert(string _name, string _paperType, string _paperMaterial, int _germaj, Boolean _isDeleted, int _paperTypeID, int _paperMaterialID, int _defaultPaperSizeID, decimal _defaultWidth, decimal _defaultHeight, int _raste, int _groupID, int _paperBrandID, string _paperBrandName)
        {
            // Inserts the row inside a server-side transaction and returns the new id. entryDate
            // and modifyDate both come from the server clock, not from arguments. -1 is returned
            // when the id comes back as DBNull or on any error, which is logged rather than
            // thrown, and the connection is always closed afterwards.
            try
            {
                // OUTPUT INTO a table variable followed by SELECT places the new id in the first
                // column of the first result row, which is the value ExecuteScalar returns.
                string sql = "BEGIN TRANSACTION;" +
                    "DECLARE @output_t TABLE (id int);" +
                    "INSERT INTO paper (" +
                    "name,paperType,paperMaterial,germaj,isDeleted,entryDate,modifyDate,paperTypeID,paperMaterialID,defaultPaperSizeID,defaultWidth,defaultHeight,raste,groupID,paperBrandID,paperBrandName" +
                    ") OUTPUT INSERTED.id INTO @output_t VALUES (" +
                    "@name,@paperType,@paperMaterial,@germaj,@isDeleted,@entryDate,@modifyDate,@paperTypeID,@paperMaterialID,@defaultPaperSizeID,@defaultWidth,@defaultHeight,@raste,@groupID,@paperBrandID,@paperBrandName" +
                    "); SELECT * FROM @output_t;" +
                    "COMMIT;";

                SqlCommand cmd = new SqlCommand(sql, con);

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
                cmd.Parameters.AddWithValue("@paperBrandID", _paperBrandID);
                cmd.Parameters.AddWithValue("@paperBrandName", _paperBrandName);

                openConnection();

                object oId = cmd.ExecuteScalar();
                return oId == DBNull.Value ? -1 : Convert.ToInt32(oId);
            }
            catch (Exception error)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.insert, error);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <returns>
        /// return number of affected rows
        /// </returns>
        public int update(int _id, string _name, string _paperType, string _paperMaterial, int _germaj, Boolean _isDeleted, int _paperTypeID, int _paperMaterialID, int _defaultPaperSizeID, decimal _defaultWidth, decimal _defaultHeight, int _raste, int _groupID, int _paperBrandID, string _paperBrandName)
        {
            // Overwrites every editable column of the row with the given id and stamps modifyDate
            // with server time, leaving entryDate as it was. The affected row count is returned,
            // so 0 means no paper has that id, and -1 comes back on errors, which are logged
            // rather than thrown.
            try
            {
                string sql = "UPDATE paper SET " +
                "name=@name" +
                ",paperType=@paperType" +
                ",paperMaterial=@paperMaterial" +
                ",germaj=@germaj" +
                ",isDeleted=@isDeleted" +
                ",modifyDate=@modifyDate" +
                ",paperTypeID=@paperTypeID" +
                ",paperMaterialID=@paperMaterialID" +
                ",defaultPaperSizeID=@defaultPaperSizeID" +
                ",defaultWidth=@defaultWidth" +
                ",defaultHeight=@defaultHeight" +
                ",raste=@raste" +
                ",groupID=@groupID" +
                ",paperBrandID=@paperBrandID" +
                ",paperBrandName=@paperBrandName" +
                " WHERE id=@id";

                SqlCommand cmd = new SqlCommand(sql, con);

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
                cmd.Parameters.AddWithValue("@paperBrandID", _paperBrandID);
                cmd.Parameters.AddWithValue("@paperBrandName", _paperBrandName);

                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.update, error);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateColumn(int _id, string columnName, object value)
        {
            // Sets one column on the paper with the given id and refreshes modifyDate, inside a
            // TransactionScope from dataBaseUtils. Unlike update, errors here are logged and
            // rethrown. A name outside paperEnum returns -1, and that early return disposes the
            // scope without Complete, having written nothing.
            using (System.Transactions.TransactionScope transactionScope = dataBaseUtils.getTransaction())
            {
                int retVal = -1;

                try
                {
                    if (Enum.GetNames(typeof(paperEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                        return -1;

                    // The column name has to be part of the SQL text because parameters carry only
                    // values; the enum check above limits it to known column names.
                    string sql = "UPDATE paper SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                    SqlCommand cmd = new SqlCommand(sql, con);
                    cmd.Parameters.AddWithValue("@id", _id);
                    cmd.Parameters.AddWithValue("@cn", value);
                    cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                    // Changing isDeleted also updates the price group rows for this id with ref
                    // type 3, the same value delete passes. value must then be a boxed bool: an
                    // int 1, for example, fails the cast, and the scope is disposed without
                    // Complete.
                    if (columnName == paperEnum.isDeleted.ToString())
                    {
                        priceGroupClass pC = new priceGroupClass();
                        pC.con = this.con;
                        pC.updateISDeleteByRefIDrefType(3, _id, (bool)value);
                    }

                    openConnection();
                    retVal = cmd.ExecuteNonQuery();
                    // Complete is reached only after both the price group call and the update have
                    // run without an exception.
                    transactionScope.Complete();
                }
                catch (Exception ex)
                {
                    ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.updateColumn, ex);
                    throw;
                }
                finally
                {
                    closeConnection();
                }
                return retVal;
            }
        }

        /// <summary>
        /// Sets one column on every row where another column equals whereValue and refreshes
        /// modifyDate on each. Both names must be paperEnum members, compared ignoring case, or -1
        /// is returned. null values are sent as DBNull. There is no transaction and no price group
        /// handling, even when setColumnName is isDeleted.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(paperEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(paperEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string sql = "UPDATE paper SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();

                return cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.updateColumnRelateToColumn, error);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Removes the paper's price group rows with ref type 3, then the paper row, inside one
        /// TransactionScope, and returns true only when the paper row was removed. Errors are
        /// logged and rethrown, and the scope is then disposed without Complete.
        /// </summary>
        public Boolean delete(int _id)
        {
            using (System.Transactions.TransactionScope transactionScope = dataBaseUtils.getTransaction())
            {
                try
                {
                    Boolean retVal = false;
                    string sql = "DELETE FROM paper WHERE id=@id";
                    SqlCommand cmd = new SqlCommand(sql, con);
                    cmd.Parameters.AddWithValue("@id", _id);


                    // The helper is given this object's con, so both deletes use the same
                    // connection inside the scope.
                    priceGroupClass priceGClass = new priceGroupClass();
                    priceGClass.con = this.con;
                    priceGClass.deleteWithRef(3, _id);

                    openConnection();
                    // The scope is completed only after the delete runs without error. An
                    // exception disposes the scope without committing.
                    retVal = cmd.ExecuteNonQuery() > 0;
                    transactionScope.Complete();
                    return retVal;
                }
                catch (Exception error)
                {
                    ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.delete, error);
                    throw;
                }
                finally
                {
                    closeConnection();
                }
            }
        }

        /// <summary>
        /// Deletes every paper row whose column equals value, with no transaction and no price
        /// group cleanup, unlike delete. It returns false for a name outside paperEnum, when no row
        /// matched, or on a logged error, and it always closes the connection.
        /// </summary>
        public Boolean deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(paperEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return false;

                string sql = "DELETE FROM paper WHERE " + columnName + "=@cn";
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception error)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.deleteRelToColumn, error);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public void init(IStoreStuff iss)
        {
            try
            {
                // The as cast yields null for any IStoreStuff that is not a paperClass. The
                // overload then throws NullReferenceException when it reads paperC.id, and that
                // exception is logged and rethrown.
                init(iss as paperClass);
            }
            catch (Exception ex)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.ConcreteMethodInitializer, ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds a display name from type, material, brand, germaj and size, joined with spaces by
        /// StringExtension.Join. Type, material and brand equal to the placeholder string become
        /// empty pieces, and germaj 0 is dropped. The size piece needs both dimensions non-zero:
        /// width 70 and height 100 give (70x100), while width 70 and height 0 give nothing.
        /// Decimals keep their scale, so 70.50m prints as 70.50.
        /// </summary>
        public string GetPaperStandardName(string __paperType, string __paperMaterial, int __germaj, decimal __defaultWidth, decimal __defaultHeight, string __paperBrandName)
        {
            return StringExtension.Join(" ", new object[] {
                (__paperType == "[نامعین]" ? "" : __paperType),
                (__paperMaterial == "[نامعین]" ? "" : __paperMaterial),
                (__paperBrandName == "[نامعین]" ? "" : __paperBrandName),
                (__germaj != 0 ? __germaj.ToString() + " گرم" : ""),
                ((__defaultWidth != 0 && __defaultHeight != 0) ? "(" + __defaultWidth.ToString() + "x" + __defaultHeight.ToString() + ")" : "") });
        }
        #endregion //[define new]


        #region [CLONE]

        /// <summary>
        /// MemberwiseClone copies the scalar fields, strings and auto-properties. group, rasteTable
        /// and each detail list are then rebuilt from cloned elements, so editing the copy's lists
        /// or linked records leaves this object untouched. How deep each element copy goes is up to
        /// that element's own Clone.
        /// </summary>
        internal paperClass Clone()
        {
            var paper = (paperClass)this.MemberwiseClone();

            paper.group = group.Clone();
            paper.rasteTable = rasteTable.Clone();

            paper.vaheds = new List<paperVahedClass>();
            foreach (var vahed in vaheds)
            {
                paper.vaheds.Add(vahed.Clone());
            }

            paper.vahedRelations = new List<paperVahedRelationClass>();
            foreach (var vr in vahedRelations)
            {
                paper.vahedRelations.Add(vr.Clone());
            }

            paper.properties = new List<tablePropertyClass>();
            foreach (var prope in properties)
            {
                paper.properties.Add(((tablePropertyClass)prope.Clone()));
            }

            return paper;
        }

        /// <summary>
        /// This explicit ICloneable implementation returns the same copy as the internal Clone,
        /// typed as object.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion [CLONE]

        #region [GetPriceInfo]


        public decimal GetLastPrice(int _id, orderTypeEnum _orderType)
        {
            try
            {
                throw new NotImplementedException();
            }
            catch (Exception error)
            {
                ExceptionHandling.ErrorHandler.writeError(ExceptionHandling.classEnum.paperClass, ExceptionHandling.subErrors.GetPriceInfo, error);
                throw error;
            }
        }
        #endregion [GetPriceInfo]

        #region [Essentional]

        #region [main Properties]
        /// <summary>
        /// The uppercase properties below pass straight through to the fields with no validation.
        /// Setting GROUP_ID or RASTE does not reload GROUP or RASTE_TABLE.
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                this.id = value;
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
                this.name = value;
            }
        }

        public string PAPER_TYPE
        {
            get
            {
                return paperType;
            }
            set
            {
                this.paperType = value;
            }
        }

        public string PAPER_MATERIAL
        {
            get
            {
                return paperMaterial;
            }
            set
            {
                this.paperMaterial = value;
            }
        }

        public int GERMAJ
        {
            get
            {
                return germaj;
            }
            set
            {
                this.germaj = value;
            }
        }

        public Boolean IS_DELETED
        {
            get
            {
                return isDeleted;
            }
            set
            {
                this.isDeleted = value;
            }
        }

        public DateTime ENTRY_DATE
        {
            get
            {
                return entryDate;
            }
            set
            {
                this.entryDate = value;
            }
        }

        public DateTime MODIFY_DATE
        {
            get
            {
                return modifyDate;
            }
            set
            {
                this.modifyDate = value;
            }
        }

        public int PAPER_TYPE_ID
        {
            get
            {
                return paperTypeID;
            }
            set
            {
                this.paperTypeID = value;
            }
        }

        public int PAPER_MATERIAL_ID
        {
            get
            {
                return paperMaterialID;
            }
            set
            {
                this.paperMaterialID = value;
            }
        }

        public int DEFAULT_PAPER_SIZE_ID
        {
            get
            {
                return defaultPaperSizeID;
            }
            set
            {
                this.defaultPaperSizeID = value;
            }
        }

        public decimal DEFAULT_WIDTH
        {
            get
            {
                return defaultWidth;
            }
            set
            {
                this.defaultWidth = value;
            }
        }

        public decimal DEFAULT_HEIGHT
        {
            get
            {
                return defaultHeight;
            }
            set
            {
                this.defaultHeight = value;
            }
        }

        public int RASTE
        {
            get
            {
                return raste;
            }
            set
            {
                this.raste = value;
            }
        }

        public int GROUP_ID
        {
            get
            {
                return groupID;
            }
            set
            {
                this.groupID = value;
            }
        }

        public groupsClass GROUP
        {
            get
            {
                return group;
            }
            set
            {
                this.group = value;
            }
        }

        /// <summary>
        /// Reads the name from the GROUP object, so it reflects whichever group was last selected
        /// or assigned, not GROUP_ID. It throws if GROUP has been set to null.
        /// </summary>
        public string GROUP_NAME
        {
            get
            {
                return GROUP.NAME;
            }
        }

        /// <summary>
        /// Hidden from the designer's property grid and from designer serialization.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public rasteTableClass RASTE_TABLE
        {
            get { return rasteTable; }
            set { rasteTable = value; }
        }

        /// <summary>
        /// The setters replace the list reference. Assigning null to Vaheds makes VAHED_NAMES and
        /// DefaultVahed throw.
        /// </summary>
        public List<paperVahedClass> Vaheds
        {
            get
            {
                return vaheds;
            }

            set
            {
                vaheds = value;
            }
        }

        public List<paperVahedRelationClass> VahedRelations
        {
            get
            {
                return vahedRelations;
            }

            set
            {
                vahedRelations = value;
            }
        }

        public List<tablePropertyClass> Properties
        {
            get
            {
                return properties;
            }

            set
            {
                properties = value;
            }
        }
        #endregion  //main Properties

        #region [additional Properties]
        /// <summary>
        /// Joins the names of each loaded entry's Vahed with ", ". It does not trigger a load, so
        /// before InitVaheds it returns an empty string.
        /// </summary>
        public string VAHED_NAMES
        {
            get
            {
                return String.Join(", ", Vaheds.Select(x => x.Vahed.NAME));
            }
        }

        /// <summary>
        /// The empty setter discards assignments; the getter delegates to DefaultVahedName.
        /// </summary>
        public string VAHED_NAME { get => DefaultVahedName; set { } }
        /// <summary>
        /// On first use with an empty list it loads Vaheds and closes the connection afterwards. It
        /// returns the Vahed of the first entry with IS_DEFAULT set, or null. A paper with no vahed
        /// rows keeps an empty list, so every read queries again.
        /// </summary>
        public vahedClass DefaultVahed
        {
            get
            {
                if (Vaheds.Count == 0)
                {
                    InitVaheds(false);
                }

                return Vaheds.Where(x=>x.IS_DEFAULT).FirstOrDefault()?.Vahed;
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when no default vahed exists.
        /// </summary>
        public string DefaultVahedName
        {
            get
            {
                if (DefaultVahed != null)
                    return DefaultVahed.NAME;
                else
                    return "";
            }
        }

        /// <summary>
        /// VAHED_TYPE always reports quantity_based, and its empty setter discards assignments.
        /// </summary>
        public vahedTypeEnum VAHED_TYPE { get => vahedTypeEnum.quantity_based; set { } }

        public string RASTE_STRING { get => RASTE_TABLE.NAME; }




        /// <summary>
        /// The fixed members below return constants and their setters throw
        /// NotImplementedException. XmlIgnore stops XmlSerializer, which assigns settable public
        /// properties on deserialization, from calling those setters.
        /// </summary>
        [XmlIgnore]
        public priceCalcTypeEnum PRICE_CALC_TYPE { get => priceCalcTypeEnum.quantity_based; set => throw new NotImplementedException(); }
        [XmlIgnore]
        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get => vahedPriceCalcTypeForFormulaEnum.itsPrice; set => throw new NotImplementedException(); }
        [XmlIgnore]
        public decimal AMOUNT_IN_VAHED { get => 1; set => throw new NotImplementedException(); }
        /// <summary>
        /// Follows DefaultVahed, so reading it can trigger the vahed load. It is -1 when no default
        /// vahed exists.
        /// </summary>
        [XmlIgnore]
        public int VAHED_ID { get => DefaultVahed == null ? -1 : DefaultVahed.ID; set => throw new NotImplementedException(); }

        public bool ADD_COMBINATION_AFTER_ORDER_ADDED => false;

        public string PRICE_CALC_TYPE_STRING => "مقداری";

        [XmlIgnore]
        public bool IS_COMBINED_OF { get => false; set => throw new NotImplementedException(); }
        /// <summary>
        /// Among the fixed members here, FORMULA is the only one that stores a value; it is left
        /// out of both XML and JSON output.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string FORMULA { get; set; }
        [XmlIgnore]
        [JsonIgnore]
        public bool HAVE_TO_LOG_STORE { get => false; set => throw new NotImplementedException(); }
        [XmlIgnore]
        [JsonIgnore]
        public decimal DEFAULT_QTY { get => 1; set => throw new NotImplementedException(); }
        [XmlIgnore]
        [JsonIgnore]
        public bool DefaultIsCM { get => true; set => throw new NotImplementedException(); }
        [XmlIgnore]
        [JsonIgnore]
        public int DEFAULT_SIZE_ID { get => -1; set => throw new NotImplementedException(); }
        [XmlIgnore]
        [JsonIgnore]
        public int DELIVERY_DELAY { get => 0; set => throw new NotImplementedException(); }

        public int PAPER_BRAND_ID { get => paperBrandID; set => paperBrandID = value; }

        public string PAPER_BRAND_NAME { get => paperBrandName; set => paperBrandName = value; }

        /// <summary>
        /// Recomputed from the current field values on every read; JsonIgnore keeps it out of JSON
        /// output.
        /// </summary>
        [JsonIgnore]
        public string WrappedPaperName => GetPaperStandardName(PAPER_TYPE, PAPER_MATERIAL, GERMAJ, DEFAULT_WIDTH, DEFAULT_HEIGHT, PAPER_BRAND_NAME);

        #region [ IStoreStuff Additionals]
        /// <summary>
        /// KalaID is always -1 and PaperID mirrors ID.
        /// </summary>
        public int KalaID { get => -1; }
        public int PaperID { get => ID; }
        /// <summary>
        /// These three values are neither read from nor written to the paper table by any method
        /// here. The init overloads do not copy them, while Clone carries them over through
        /// MemberwiseClone.
        /// </summary>
        public string OfficialStuffId { get; set; }
        public bool UseVatPercentInSettings { get; set; }
        public decimal VatPercent { get; set; }
        #endregion [ IStoreStuff Additionals]
        #endregion //[additional Properties]

        #endregion //[Essentional]
    }
}
