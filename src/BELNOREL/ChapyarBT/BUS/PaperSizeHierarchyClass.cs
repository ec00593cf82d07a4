/*
 * Maps rows of the PaperSizeHierarchy table onto objects and runs the table's select, insert,
 * update and delete statements. Any exception is logged through ErrorHandler and turned into a
 * failure value (false, -1, null or a partial list) instead of being thrown; FindBestPaperSize is
 * the one method that rethrows. Reads flow from an SqlDataReader through InitializeVariables,
 * either into the current instance or row by row into new instances via getList. All methods share
 * the connection inherited from mainDataBase: select and the write methods open and close it
 * themselves, while selectRelToColumn expects its caller to open it first and close it once the
 * reader is consumed. FindBestPaperSize combines these pieces to choose the best-fitting paper
 * size and rebuild its chain of ancestors from the stored path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// An instance both carries one row's values in its fields and issues the commands, so loading
    /// a row through select overwrites whatever that same object held before.
    /// </summary>
    public class PaperSizeHierarchyClass : mainDataBase
    {
        private int id;
        private int paperSizeID;
        private decimal width;
        private decimal height;
        private string name;
        private string description;
        private int parentID;
        /// <summary>
        /// FindBestPaperSize sorts on this column, descending, before comparing sizes, which
        /// decides how ties are broken.
        /// </summary>
        private int treeLevel;
        /// <summary>
        /// A path of names joined by HierarchySplitter; FindBestPaperSize splits it and looks up
        /// each part against the name column, so every segment is expected to match some row's
        /// name.
        /// </summary>
        private string hierarchy;
        private string parentHierarchy;
        
        /// <summary>
        /// Separator between names in hierarchy paths; deleteByStartWithPAth also puts it in front
        /// of a path when matching.
        /// </summary>
        private const char HierarchySplitter = '|';

        #region constructors

        public PaperSizeHierarchyClass()
        {
        }

        /// <summary>
        /// With isSingle true the method advances the reader to its first row itself; getList
        /// passes false because its loop has already called Read, and a second Read here would skip
        /// a row. A reader with no rows resets all ten fields to zero or null and returns false,
        /// which is how select reports that no row was found.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PaperSizeHierarchyEnum.id.ToString(), -1);
                    paperSizeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PaperSizeHierarchyEnum.paperSizeID.ToString(), -1);
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PaperSizeHierarchyEnum.width.ToString(), -1);
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PaperSizeHierarchyEnum.height.ToString(), -1);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PaperSizeHierarchyEnum.name.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PaperSizeHierarchyEnum.description.ToString(), -1);
                    parentID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PaperSizeHierarchyEnum.parentID.ToString(), -1);
                    treeLevel = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PaperSizeHierarchyEnum.treeLevel.ToString(), -1);
                    hierarchy = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PaperSizeHierarchyEnum.hierarchy.ToString(), -1);
                    parentHierarchy = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PaperSizeHierarchyEnum.parentHierarchy.ToString(), -1);
                    return true;
                }
                else
                {
                    id = 0;
                    paperSizeID = 0;
                    width = 0;
                    height = 0;
                    name = null;
                    description = null;
                    parentID = 0;
                    treeLevel = 0;
                    hierarchy = null;
                    parentHierarchy = null;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // If reading a column throws, the fields assigned before it already hold the new
                // row while the rest keep their earlier values, and false is returned.
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.initVars, ex);
                return false;
            }
        }

        /// <summary>
        /// Builds an object from values already in hand without touching the database or checking
        /// them.
        /// </summary>
        public PaperSizeHierarchyClass(int _id, int _paperSizeID, decimal _width, decimal _height, string _name, string _description, int _parentID, int _treeLevel, string _hierarchy, string _parentHierarchy)
        {
            id = _id;
            paperSizeID = _paperSizeID;
            width = _width;
            height = _height;
            name = _name;
            description = _description;
            parentID = _parentID;
            treeLevel = _treeLevel;
            hierarchy = _hierarchy;
            parentHierarchy = _parentHierarchy;
        }

        /// <summary>
        /// Creates one new instance per row and leaves the fields of the instance it is called on
        /// untouched. An empty reader gives an empty list, and on an exception the rows read so far
        /// are returned rather than nothing.
        /// </summary>
        public List<PaperSizeHierarchyClass> getList(SqlDataReader sdr)
        {
            List<PaperSizeHierarchyClass> list = new List<PaperSizeHierarchyClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        PaperSizeHierarchyClass _c = new PaperSizeHierarchyClass();

                        // The boolean result is ignored, so a row that fails partway is still
                        // added with whatever fields were set before the failure.
                        _c.InitializeVariables(sdr, false);

                        list.Add(_c);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.getList, ex);
                return list;
            }
        }

        /// <summary>
        /// Copies all ten field values from the given instance; there is no try block, so a null
        /// argument throws NullReferenceException to the caller.
        /// </summary>
        public void init(PaperSizeHierarchyClass PaperSizeHierarchyC)
        {
            id = PaperSizeHierarchyC.id;
            paperSizeID = PaperSizeHierarchyC.paperSizeID;
            width = PaperSizeHierarchyC.width;
            height = PaperSizeHierarchyC.height;
            name = PaperSizeHierarchyC.name;
            description = PaperSizeHierarchyC.description;
            parentID = PaperSizeHierarchyC.parentID;
            treeLevel = PaperSizeHierarchyC.treeLevel;
            hierarchy = PaperSizeHierarchyC.hierarchy;
            parentHierarchy = PaperSizeHierarchyC.parentHierarchy;
        }

        #endregion

        #region select functions

        /// <summary>
        /// Matches against PaperSizeHierarchyEnum names case-insensitively after trimming, so "
        /// TreeLevel " is accepted as treeLevel. This check is what stands between a caller's
        /// string and the SQL text built in selectRelToColumn and deleteRelToColumn.
        /// </summary>
        private static bool isValidColumn(string columnName)
        {
            return Enum.GetNames(typeof(PaperSizeHierarchyEnum)).Any(f => f.ToLower() == columnName.Trim().ToLower());
        }

        /// <summary>
        /// Accepts a column alone or followed by ASC or DESC in any case, splitting on spaces and
        /// dropping empty entries. "treeLevel  desc" gives ["treeLevel","desc"] and passes; ""
        /// gives zero parts and "treeLevel DESC x" gives three, so both are rejected.
        /// </summary>
        private static bool isValidOrderBy(string orderByColumn)
        {
            string[] parts = orderByColumn.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts.Length > 2 || !isValidColumn(parts[0]))
                return false;
            return parts.Length == 1 || parts[1].ToUpper() == "ASC" || parts[1].ToUpper() == "DESC";
        }

        /// <summary>
        /// Loads the row with the given id into this instance and returns true only if it was found
        /// and read without error. The connection is closed in finally, after InitializeVariables
        /// has already consumed the reader.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM PaperSizeHierarchy WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Connection = con;
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.select, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// An empty string for any argument leaves out that clause, and a non-empty name that fails
        /// validation makes the method return null without running a query. The connection is not
        /// opened here, so the caller must open it first and close it only after reading, as
        /// FindBestPaperSize does; closing earlier would leave the returned reader unusable.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                if ((columnName != "" && !isValidColumn(columnName)) || (orderByColumn != "" && !isValidOrderBy(orderByColumn)) || (groupByColumn != "" && !isValidColumn(groupByColumn)))
                    return null;

                string query = "";
                // WHERE 1=1 keeps the statement valid when no filter is added, so the optional
                // condition can always start with AND. For example, columnName "name" yields
                // "SELECT * FROM PaperSizeHierarchy WHERE 1=1  AND name=@cn ".
                query += "SELECT * FROM PaperSizeHierarchy WHERE 1=1 " + ((columnName != "") ? " AND " + columnName + "=@cn " : "");
                query += ((orderByColumn != "") ? " ORDER BY " + orderByColumn + " " : "");
                query += ((groupByColumn != "") ? " GROUP BY " + groupByColumn + " " : "");

                SqlCommand cmd = new SqlCommand(query);
                // value is bound only when a filter column was given; without one it is ignored.
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                cmd.Connection = con;

                return cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        #endregion

        #region insert / update / delete functions

        /// <summary>
        /// Returns the new row's id, or -1 on an exception. When _disableTrigger is true, the named
        /// insert trigger is disabled at the start of the batch and re-enabled at its end, so it
        /// does not fire for this row.
        /// </summary>
        public int insert(int _paperSizeID, decimal _width, decimal _height, string _name, string _description, int _parentID, int _treeLevel, string _hierarchy, string _parentHierarchy, bool _disableTrigger = false)
        {
            try
            {
                // SCOPE_IDENTITY returns the identity generated in the current scope, so an id
                // produced by a trigger writing to another table is not returned in place of this
                // row's id.
                string query = "INSERT INTO PaperSizeHierarchy (paperSizeID,width,height,name,description,parentID,treeLevel,hierarchy,parentHierarchy) VALUES (@paperSizeID,@width,@height,@name,@description,@parentID,@treeLevel,@hierarchy,@parentHierarchy);SELECT SCOPE_IDENTITY();";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_insert_syncID ON PaperSizeHierarchy;");
                    query = query + "ENABLE TRIGGER PaperSizeHierarchy_insert_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query);
                cmd.Parameters.AddWithValue("@paperSizeID", _paperSizeID);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@parentID", _parentID);
                cmd.Parameters.AddWithValue("@treeLevel", _treeLevel);
                cmd.Parameters.AddWithValue("@hierarchy", _hierarchy);
                cmd.Parameters.AddWithValue("@parentHierarchy", _parentHierarchy);

                cmd.Connection = con;
                openConnection();
                // ExecuteScalar returns the id that the batch selects after the INSERT; DBNull
                // gives -1.
                object retVal = cmd.ExecuteScalar();
                int newID = (retVal == DBNull.Value) ? -1 : Convert.ToInt32(retVal);
                return newID;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.insert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Writes every column except id and returns the number of affected rows: 1 normally, 0
        /// when no row has _id, and -1 on an exception.
        /// </summary>
        public int update(int _id, int _paperSizeID, decimal _width, decimal _height, string _name, string _description, int _parentID, int _treeLevel, string _hierarchy, string _parentHierarchy, bool _disableTrigger = false)
        {
            try
            {
                string query = "UPDATE PaperSizeHierarchy SET paperSizeID=@paperSizeID,width=@width,height=@height,name=@name,description=@description,parentID=@parentID,treeLevel=@treeLevel,hierarchy=@hierarchy,parentHierarchy=@parentHierarchy WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;");
                    query = query + "ENABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@paperSizeID", _paperSizeID);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@parentID", _parentID);
                cmd.Parameters.AddWithValue("@treeLevel", _treeLevel);
                cmd.Parameters.AddWithValue("@hierarchy", _hierarchy);
                cmd.Parameters.AddWithValue("@parentHierarchy", _parentHierarchy);

                cmd.Connection = con;
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.update, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Leaves parentID, treeLevel and parentHierarchy untouched, so it cannot move a node
        /// within the tree; the full overload is needed for that. Neither update overload sets
        /// modifyDate, unlike updateColumn and updateColumnRelateToColumn.
        /// </summary>
        public int update(int _id, int _paperSizeID, decimal _width, decimal _height, string _name, string _description, string _hierarchy, bool _disableTrigger = false)
        {
            try
            {
                string query = "UPDATE PaperSizeHierarchy SET paperSizeID=@paperSizeID,width=@width,height=@height,name=@name,description=@description,hierarchy=@hierarchy WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;");
                    query = query + "ENABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@paperSizeID", _paperSizeID);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@hierarchy", _hierarchy);

                cmd.Connection = con;
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.update, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one named column on the row with _id and stamps modifyDate with the server time
        /// from dataBaseUtils. It returns the number of affected rows; a column name that matches
        /// no enum name ends in -1.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(PaperSizeHierarchyEnum)).Where(f => f.ToLower() == columnName.ToLower()).First() == null)
                    return -1;

                // The column name goes into the SQL text itself, because a parameter can carry
                // only a value, not an identifier.
                string query = "UPDATE PaperSizeHierarchy SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;");
                    query = query + "ENABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                cmd.Connection = con;
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Updates every row whose whereColumnName equals whereValue, not just one row, and returns
        /// how many changed. Null values are sent as DBNull. For example, setColumnName "parentID",
        /// whereColumnName "parentID", setValue 5 and whereValue 3 reassign every row with parent 3
        /// to parent 5.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue, bool _disableTrigger = false)
        {
            try
            {
                if (Enum.GetNames(typeof(PaperSizeHierarchyEnum)).Where(f => f.ToLower() == setColumnName.ToLower()).First() == null)
                    return -1;
                if (Enum.GetNames(typeof(PaperSizeHierarchyEnum)).Where(f => f.ToLower() == whereColumnName.ToLower()).First() == null)
                    return -1;

                string query = "UPDATE PaperSizeHierarchy SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;");
                    query = query + "ENABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());

                cmd.Connection = con;
                openConnection();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns true when at least one row was removed; an unknown id and an error both give
        /// false.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string query = "DELETE FROM PaperSizeHierarchy WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;");
                    query = query + "ENABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query);
                cmd.Parameters.AddWithValue("@id", _id);

                cmd.Connection = con;
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.delete, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool deleteByStartWithPAth(string _Hierarchy, bool _disableTrigger = false)
        {
            try
            {
                string query = "DELETE FROM PaperSizeHierarchy WHERE hierarchy LIKE @param OR hierarchy LIKE @param2";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;");
                    query = query + "ENABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query);
                cmd.Parameters.Add("@param", SqlDbType.NVarChar, -1).Value = _Hierarchy + '%';
                // This value contains no wildcard, so LIKE matches only a hierarchy exactly equal
                // to "|A|B".
                cmd.Parameters.Add("@param2", SqlDbType.NVarChar, -1).Value = HierarchySplitter + _Hierarchy; //this will delete the parent from his parent

                cmd.Connection = con;
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.deleteByStartWithPAth, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes every row whose column equals value. An unknown column name returns false before
        /// any query runs.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                if (!isValidColumn(columnName))
                    return false;

                string query = "DELETE FROM PaperSizeHierarchy WHERE " + columnName + "=@cn;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;");
                    query = query + "ENABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query);
                cmd.Parameters.AddWithValue("@cn", value);

                cmd.Connection = con;
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.PaperSizeClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// the return is a sorted hierarchy from biggest parent to the fittest son
        /// </summary>
        public List<PaperSizeHierarchyClass> FindBestPaperSize(decimal _width, decimal _height)
        {
            // Loads all rows ordered by treeLevel descending and keeps the one that
            // PackingHelper.IsContain accepts with the smallest PackingHelper.UselessArea. It then
            // rebuilds that row's ancestor chain by splitting HIERARCHY and loading each name. It
            // returns null when no row contains the requested size, and unlike the other methods
            // it logs an exception and rethrows it.
            try
            {
                // The connection stays open across selectRelToColumn and getList, because the
                // reader is drained only inside getList; it is closed afterwards.
                openConnection();
                var result = getList(selectRelToColumn("", null, PaperSizeHierarchyEnum.treeLevel.ToString() + " DESC"));
                closeConnection();

                // Starting at decimal.MaxValue lets any containing row with a smaller useless area
                // replace the empty choice.
                decimal min = decimal.MaxValue;
                PaperSizeHierarchyClass fitmostPaperSize = null;
                foreach (PaperSizeHierarchyClass psc in result)
                {
                    if (PackingHelper.IsContain(_width, _height, psc.WIDTH, psc.HEIGHT))  //check if requested size is smaller than the current paper size
                    {
                        decimal uselessArea = PackingHelper.UselessArea(_width, _height, psc.WIDTH, psc.HEIGHT);
                        // Strict less-than keeps the first of tied candidates. Since rows arrive
                        // by treeLevel descending, a tie goes to the higher treeLevel: two sizes
                        // each leaving a useless area of 20, at levels 3 and 1, resolve to the
                        // level 3 row.
                        if (uselessArea < min)  //is the current useless area is less than the previous one
                        {
                            fitmostPaperSize = psc;
                            min = uselessArea;
                        }
                    }

                }
                if (fitmostPaperSize != null)
                {
                    List<PaperSizeHierarchyClass> fittestHierarchy = new List<PaperSizeHierarchyClass>();
                    // The result list follows the order of names in the path string.
                    string[] psConatiner = fitmostPaperSize.HIERARCHY.Split(PaperSizeHierarchyClass.HierarchySplitter);
                    foreach (var psName in psConatiner)
                    {
                        // Each psTemp opens and closes its own inherited connection around a
                        // single lookup.
                        PaperSizeHierarchyClass psTemp = new PaperSizeHierarchyClass();
                        psTemp.openConnection();
                        // With isSingle at its default of true, only the first row returned for a
                        // name is used, so duplicate names resolve to whichever row the query
                        // returns first. A name with no row still adds an entry, with fields
                        // zeroed by InitializeVariables.
                        psTemp.InitializeVariables(psTemp.selectRelToColumn(PaperSizeHierarchyEnum.name.ToString(), psName));
                        psTemp.closeConnection();
                        fittestHierarchy.Add(psTemp);
                    }
                    return fittestHierarchy;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.PaperSizeClass, subErrors.FindBestPaperSize, ex);
                throw ex;
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// Plain accessors with no validation; FindBestPaperSize reads WIDTH, HEIGHT and HIERARCHY
        /// through them.
        /// </summary>
        public int ID
        {
            set { this.id = value; }
            get { return this.id; }
        }
        public int PAPER_SIZE_ID
        {
            set { this.paperSizeID = value; }
            get { return this.paperSizeID; }
        }
        public decimal WIDTH
        {
            set { this.width = value; }
            get { return this.width; }
        }
        public decimal HEIGHT
        {
            set { this.height = value; }
            get { return this.height; }
        }
        public string NAME
        {
            set { this.name = value; }
            get { return this.name; }
        }
        public string DESCRIPTION
        {
            set { this.description = value; }
            get { return this.description; }
        }
        public int PARENT_ID
        {
            set { this.parentID = value; }
            get { return this.parentID; }
        }
        public int TREE_LEVEL
        {
            set { this.treeLevel = value; }
            get { return this.treeLevel; }
        }
        public string HIERARCHY
        {
            set { this.hierarchy = value; }
            get { return this.hierarchy; }
        }
        public string PARENT_HIERARCHY
        {
            set { this.parentHierarchy = value; }
            get { return this.parentHierarchy; }
        }

        #endregion
    }
}
