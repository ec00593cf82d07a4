/*
 * Resolves and caches display captions for program parts and maps permission actions to a program
 * part and access type. It checks a user's access-group flags in the database and can show a
 * message box when access is denied. It also merges each form's grid column names into an XML file
 * beside the executable (writeColumnsData) and applies per-access-group column visibility to
 * RadGridView columns (setColumnVisible) through userGridColumnAccessClass. That class wraps the
 * userGridColumnAccess table with select, insert, update and delete calls. Its
 * createAllAccessFromXML turns the XML written by writeColumnsData into one row object per column,
 * taking visibility from the database where a row exists. The caption cache is static, shared by
 * all callers and guarded by a lock.
 */
using System;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Linq;
using BELNOREL.ExceptionHandling;


namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Static helpers; the only state they keep is the caption cache and the XML path.
    /// </summary>
    public static class accessGroupUtils
    {
        /// <summary>
        /// Public and mutable; writeColumnsData reads it on every call, while
        /// createAllAccessFromXML takes its path as an argument instead.
        /// </summary>
        public static string xmlPath = System.Windows.Forms.Application.StartupPath + @"\formGridColumnAccess.xml";



        // Cache for program-part captions (enum value -> permissions.name).
        private static readonly System.Collections.Generic.Dictionary<int, string> _permissionCaptionCache = new System.Collections.Generic.Dictionary<int, string>();
        /// <summary>
        /// Both the lookup and the store take this lock, but the database query between them runs
        /// unlocked. Two threads that miss on the same key can both query, and the later write
        /// simply replaces the earlier one with the same kind of value.
        /// </summary>
        private static readonly object _permissionCaptionCacheLock = new object();

        /// <summary>
        /// Resolves the Persian display caption for a given <see cref="programPartsEnum"/> value
        /// by looking it up in the <c>permissions</c> table. 
        /// Falls back to the enum name (with underscores replaced by ZWNJ) if the row is missing.
        /// </summary>
        public static string GetPermissionCaption(programPartsEnum ppe)
        {
            // The enum's numeric value is both the cache key and the id passed to
            // permissionsClass.select.
            int key = (int)ppe;
            // Zero or negative values return empty without touching the database or the cache.
            if (key <= 0)
                return string.Empty;

            // 1. Cache hit?
            lock (_permissionCaptionCacheLock)
            {
                string cached;
                if (_permissionCaptionCache.TryGetValue(key, out cached))
                    return cached;
            }

            // 2. Query the DB through the generic permissionsClass.
            string caption = string.Empty;
            var row = new permissionsClass();
            // Any exception from the query is swallowed and treated like a missing row, so the
            // enum-name fallback below is used instead.
            try
            {
                if (row.select(key) && !string.IsNullOrWhiteSpace(row.NAME))
                    caption = row.NAME.Trim();
            }
            catch
            {
                caption = string.Empty;
            }

            // 3. Fallback to the enum name if the table didn't have the row.
            if (string.IsNullOrEmpty(caption))
                caption = FallbackCaptionFromEnum(ppe);

            // 4. Cache it.
            lock (_permissionCaptionCacheLock)
            {
                // Fallback captions are cached as well, so a row added to the table later is not
                // seen for that key while the process keeps running.
                _permissionCaptionCache[key] = caption;
            }

            return caption;
        }

        /// <summary>
        /// Supplies the more-details text for the access-denied message box shown by checkAccess.
        /// </summary>
        public static string BuildAccessDeniedMoreDetails(programPartsEnum ppe)
        {
            return GetPermissionCaption(ppe);
        }

        private static string FallbackCaptionFromEnum(programPartsEnum ppe)
        {
            if (ppe == programPartsEnum.None)
                return string.Empty;

            // For example, an enum value named A_B yields "A", a zero-width non-joiner, then "B",
            // so the parts stay visually joined in Persian text.
            return ppe.ToString().Replace('_', '\u200C');
        }



        [System.Obsolete("This methos has been deprecated, user the wrapper one in the BELNOREL.ChapyarForms", false)]
        public static bool checkAccessPermission(PermissionListEnum action, bool showAlert = true, Func<bool> functionToHandleAskingPassword = null)
        {
            if (action == PermissionListEnum.None)
                return true;
            programPartsEnum ppe; accessTypeEnum _AccessType;
            GetRelatedPermission(action, out ppe, out _AccessType);
            return checkAccess(ppe, _AccessType, mainDataBase.GlobalUserID, showAlert, functionToHandleAskingPassword);
        }


        /// <summary>
        /// Plain enum equality, used only by the first branch of GetRelatedPermission.
        /// </summary>
        private static bool CheckEqual(PermissionListEnum variable, PermissionListEnum value)
        {
            return variable == value;
        }

        /// <summary>
        /// Every branch sets the access type to use; only the program part differs. Actions not
        /// listed are cast straight to programPartsEnum, so such an action must share its numeric
        /// value with the program part it guards.
        /// </summary>
        public static void GetRelatedPermission(PermissionListEnum action, out programPartsEnum ppe, out accessTypeEnum _AccessType)
        {
            // Both AdvancedPricing_Property values fall to the second branch and are checked
            // against AdvancedPricingBasedObjectProperty.
            if (CheckEqual(action, PermissionListEnum.AdvancedPricingInOrders) || CheckEqual(action, PermissionListEnum.AdvancedPricingInOrders)
                || CheckEqual(action, PermissionListEnum.AdvancedPricingKala) || CheckEqual(action, PermissionListEnum.AdvancedPricingService)
                || CheckEqual(action, PermissionListEnum.AdvancedPricingManagementForm))
            {
                ppe = programPartsEnum.AdvancedPricingForOrders;
                _AccessType = accessTypeEnum.use;
            }
            else if (action == PermissionListEnum.AdvancedPricing_PropertyKala || action == PermissionListEnum.AdvancedPricing_PropertyService)
            {
                ppe = programPartsEnum.AdvancedPricingBasedObjectProperty;
                _AccessType = accessTypeEnum.use;
            }
            else if (action == PermissionListEnum.SimplePricing_Kala || action == PermissionListEnum.SimplePricing_Service)
            {
                ppe = programPartsEnum.مدیریت_گروههای_قیمت;
                _AccessType = accessTypeEnum.use;
            }
            else
            {
                ppe = (programPartsEnum)action;
                _AccessType = accessTypeEnum.use;
            }
        }



        [System.Obsolete("This methos has been deprecated, user the wrapper one in the BELNOREL.ChapyarForms", false)]
        public static bool checkAccess(programPartsEnum ppe, accessTypeEnum _AccessType, int _userID, bool showAlert = true, Func<bool> functionToHandleAskingPassword = null)
        { 
            usersClass u = new usersClass();
            u.select(_userID, false, false);
            accessGroupSubItemsClass a = new accessGroupSubItemsClass();
            bool b = false;
            if (a.select(u.ACCESS_GROUP_ID, (int)ppe, false))
            {
                switch (_AccessType)
                {
                    case accessTypeEnum.askPassword:
                        if (a.ASK_PASSWORD)
                        {
                            // When the row asks for a password, the delegate's answer is returned
                            // directly and no alert is shown. A null delegate means denied, also
                            // without an alert.
                            return functionToHandleAskingPassword != null ? functionToHandleAskingPassword.Invoke() : false;
                        }
                        else
                        {
                            b = true;
                        }
                        break;
                    case accessTypeEnum.delete:
                        b = a.ALLOW_DELETE;
                        break;
                    case accessTypeEnum.edit:
                        b = a.ALLOW_EDIT;
                        break;
                    case accessTypeEnum.insert:
                        b = a.ALLOW_INSERT;
                        break;
                    case accessTypeEnum.print:
                        b = a.ALLOW_PRINT;
                        break;
                    case accessTypeEnum.use:
                        b = a.ALLOW_USE;
                        break;
                    // Any other access type leaves b false, so access is denied.
                    default:
                        break;
                }
            }
            // The non-short-circuit & evaluates both operands, but neither has side effects, so
            // the result is the same as with &&.
            if (!b & showAlert)
            {
                toolsSpace.tools.showMessageBox("خطا", "شما اجازه دسترسی به این قسمت را ندارید", false, BuildAccessDeniedMoreDetails(ppe));
            }
            return b;
        }



        [System.Obsolete("This methos has been deprecated, user the wrapper one in the BELNOREL.ChapyarForms", false)]
        public static bool checkAccess(programPartsEnum ppe, accessTypeEnum _AccessType, bool showAlert = true, Func<bool> functionToHandleAskingPassword = null)
        {
            return checkAccess(ppe, _AccessType, mainDataBase.GlobalUserID, showAlert, functionToHandleAskingPassword);
        }
        

        /// <summary>
        /// Merges form, grid and column entries into the XML file, adding only the nodes that are
        /// missing. fa_name values on existing nodes are never updated. Every failure is logged and
        /// swallowed, so the file may be left unchanged.
        /// </summary>
        public static void writeColumnsData(string formName, RadGridView rgv, string fa_formName, string _faGridName)
        {
            try
            {
                XmlDocument xml1 = new XmlDocument();
                xml1.XmlResolver = null;

                // First use creates a file holding only an empty chxml root, so the
                // DocumentElement used below exists.
                if (!File.Exists(xmlPath))
                {
                    XmlWriter xmlWriter = XmlWriter.Create(xmlPath);
                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("chxml");
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Close();
                }
                xml1.Load(xmlPath);

                var FormNode = xml1.SelectSingleNode("/chxml/form[@en_name='"+formName+"']");
                if(FormNode==null)
                {
                    var aa1 = xml1.CreateAttribute("en_name");
                    aa1.Value = formName;
                    var aa2 = xml1.CreateAttribute("fa_name");
                    aa2.Value = fa_formName;
                    FormNode = xml1.CreateElement("form");
                    FormNode.Attributes.Append(aa1);
                    FormNode.Attributes.Append(aa2);

                    xml1.DocumentElement.AppendChild(FormNode);
                }

                // Re-queries the form node; after the creation branch this returns the node just
                // appended.
                FormNode = xml1.SelectSingleNode("/chxml/form[@en_name='" + formName + "']");
                var GridNode = xml1.SelectSingleNode("/chxml/form[@en_name='" + formName + "']/grid[@en_name='"+ rgv.Name + "']");
                if (GridNode == null)
                {
                    var aa1 = xml1.CreateAttribute("en_name");
                    aa1.Value = rgv.Name;
                    var aa2 = xml1.CreateAttribute("fa_name");
                    aa2.Value = _faGridName;
                    GridNode = xml1.CreateElement("grid");
                    GridNode.Attributes.Append(aa1);
                    GridNode.Attributes.Append(aa2);
                    FormNode.AppendChild(GridNode);
                }


                GridNode = xml1.SelectSingleNode("/chxml/form[@en_name='" + formName + "']/grid[@en_name='" + rgv.Name + "']");
                for (int i = 0; i < rgv.Columns.Count; i++)
                {
                    // Columns hidden from the column chooser never enter the file, so
                    // createAllAccessFromXML produces no row object for them.
                    if (!rgv.Columns[i].VisibleInColumnChooser)
                    {
                        continue;
                    }

                    var ColumnNode = xml1.SelectSingleNode("/chxml/form[@en_name='" + formName + "']/grid[@en_name='" + rgv.Name + "']/column[@en_name='" + rgv.Columns[i].Name + "']");
                    if (ColumnNode == null)
                    {
                        var aa1 = xml1.CreateAttribute("en_name");
                        aa1.Value = rgv.Columns[i].Name;
                        var aa2 = xml1.CreateAttribute("fa_name");
                        aa2.Value = rgv.Columns[i].HeaderText;
                        ColumnNode = xml1.CreateElement("column");
                        ColumnNode.Attributes.Append(aa1);
                        ColumnNode.Attributes.Append(aa2);
                        GridNode.AppendChild(ColumnNode);
                    }
                }
                // The whole document is rewritten on each call, even when nothing was added.
                xml1.Save(xmlPath);

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.chapyarBTBusinesLogic, subErrors.Unknown, ex);
            }
        }

        /// <summary>
        /// Any _userID other than -1 replaces _accessGroupID with the global user's group; the
        /// _userID value itself is not read beyond that test.
        /// </summary>
        public static void setColumnVisible(int _accessGroupID, string _formName, RadGridView rgv, int _userID = -1)
        {
            if (_userID != -1)
            {
                _accessGroupID = mainDataBase.GlobalUser.ACCESS_GROUP_ID;
            }

            #region using new system
            userGridColumnAccessClass ugacc = new userGridColumnAccessClass();
            // Returns (column name, isVisible) pairs stored for this group, form and grid.
            System.Collections.Generic.List<Tuple<string, bool>> vicNameT = ugacc.selectColumnName(_accessGroupID, _formName, rgv.Name);
            for (int i = 0; i < rgv.Columns.Count; i++)
            {
                // Columns with no stored pair keep their current visibility and chooser state.
                Tuple<string, bool> vicT = vicNameT.Where(p => p.Item1 == rgv.Columns[i].Name).FirstOrDefault();
                if (vicT != null)
                {
                    // Stored visibility can only hide a column, never show one. A visible column
                    // with a false row becomes hidden and leaves the chooser. A hidden column with
                    // a true row stays hidden but becomes available in the chooser.
                    if (rgv.Columns[i].IsVisible)
                        rgv.Columns[i].IsVisible = vicT.Item2;
                    rgv.Columns[i].VisibleInColumnChooser = vicT.Item2;
                }
            }

            #endregion using new system
        }

    }




    /// <summary>
    /// Row object for the userGridColumnAccess table, built on mainDataBase's con, GetSqlCommand
    /// and connection helpers. Every data method except selectRelToColumn opens the connection and
    /// closes it in finally. selectRelToColumn neither opens nor closes it and returns the live
    /// reader, so the caller owns both.
    /// </summary>
    public class userGridColumnAccessClass : mainDataBase
    {
        private int id;
        private int accessGroupID;
        private string form;
        private string grid;
        private string columnName;
        private bool isVisible;

        /// <summary>
        /// Starts as an empty group object; InitializeVariables loads it on the same connection,
        /// while the field constructor and createAllAccessFromXML load it separately.
        /// </summary>
        private accessGroupClass accessGroup = new accessGroupClass();

        public userGridColumnAccessClass()
        {

        }
        /// <summary>
        /// With isSingle true the method advances the reader to the first row itself. getList
        /// passes false because it has already called Read. With no rows it sets isVisible to false
        /// and returns false, leaving the other fields untouched. Exceptions are logged and then
        /// rethrown.
        /// </summary>
        public bool InitializeVariables(System.Data.SqlClient.SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if(isSingle)sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, userGridColumnAccessEnum.id.ToString(), -1);
                    accessGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, userGridColumnAccessEnum.accessGroupID.ToString(), -1);
                    form = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userGridColumnAccessEnum.form.ToString(), -1);
                    grid = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userGridColumnAccessEnum.grid.ToString(), -1);
                    columnName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, userGridColumnAccessEnum.columnName.ToString(), -1);
                    isVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, userGridColumnAccessEnum.isVisible.ToString(), -1);
                    // The nested group select runs on this object's connection, while the caller's
                    // reader is still open on it.
                    accessGroup.con = this.con;
                    accessGroup.select(accessGroupID, true);
                    return true;
                }
                else
                {
                    isVisible = false;
                    return false;
                }
            }
            catch (System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.Initialize, ex); throw ex; }
        }
        /// <summary>
        /// Fills only the six table fields; the access group stays the empty instance from the
        /// field initializer.
        /// </summary>
        public userGridColumnAccessClass(int _id, int _accessGroupID, string _form, string _grid, string _columnName, bool _isVisible)
        {
            this.id = _id;
            this.accessGroupID = _accessGroupID;
            this.form = _form;
            this.grid = _grid;
            this.columnName = _columnName;
            this.isVisible = _isVisible;
        }

        /// <summary>
        /// Builds one instance per row, each sharing this connection. On an error the rows read so
        /// far are returned after logging.
        /// </summary>
        public System.Collections.Generic.List<userGridColumnAccessClass> getList(System.Data.SqlClient.SqlDataReader sdr)
        {
            System.Collections.Generic.List<userGridColumnAccessClass> tempList = new System.Collections.Generic.List<userGridColumnAccessClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        userGridColumnAccessClass newClass = new userGridColumnAccessClass();
                        newClass.con = this.con;
                        newClass.InitializeVariables(sdr, false);
                        tempList.Add(newClass);
                    }
                }
                return tempList;
            }
            catch (System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.Unknown, ex); return tempList; }
        }

        /// <summary>
        /// Copies only the six table fields; the access group object and the FA_ names are not
        /// copied.
        /// </summary>
        public void init(userGridColumnAccessClass userGridColumnAccessC)
        {

            this.id = userGridColumnAccessC.id;
            this.accessGroupID = userGridColumnAccessC.accessGroupID;
            this.form = userGridColumnAccessC.form;
            this.grid = userGridColumnAccessC.grid;
            this.columnName = userGridColumnAccessC.columnName;
            this.isVisible = userGridColumnAccessC.isVisible;
        }

        /// <summary>
        /// Loads the row with this id into this instance and returns true when one was found.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string strSQL = "SELECT * FROM userGridColumnAccess WHERE id=@id";
                System.Data.SqlClient.SqlCommand sqlcoms = GetSqlCommand(strSQL, System.Data.CommandType.Text);
                sqlcoms.Parameters.AddWithValue("@id", _id);
                openConnection();
                System.Data.SqlClient.SqlDataReader tempReader = sqlcoms.ExecuteReader();
                return InitializeVariables(tempReader,true);
            }
            catch (System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.Select, ex); return false; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Looks a row up by its four natural keys; if several rows match, the first one read is
        /// loaded into this instance.
        /// </summary>
        public bool select(int _accessGroupID,string en_formName,string en_gridName,string en_columnName)
        {
            try
            {
                string strSQL = "SELECT * FROM userGridColumnAccess WHERE accessGroupID=@agID AND form=@form AND grid=@grid AND columnName=@cn";
                System.Data.SqlClient.SqlCommand sqlcoms = GetSqlCommand(strSQL, System.Data.CommandType.Text);
                sqlcoms.Parameters.AddWithValue("@agID", _accessGroupID);
                sqlcoms.Parameters.AddWithValue("@form", en_formName);
                sqlcoms.Parameters.AddWithValue("@grid", en_gridName);
                sqlcoms.Parameters.AddWithValue("@cn", en_columnName);
                openConnection();
                System.Data.SqlClient.SqlDataReader tempReader = sqlcoms.ExecuteReader();
                return InitializeVariables(tempReader, true);
            }
            catch (System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.Select, ex); return false; }
            finally { closeConnection(); }
        }


        /// <summary>
        /// Returns an empty list when nothing matches and null when the query fails. A NULL
        /// isVisible value makes the cast throw, which also ends in null.
        /// </summary>
        public System.Collections.Generic.List<Tuple<string, bool>> selectColumnName(int _accessGroupID, string en_formName, string en_gridName)
        {
            try
            {
                string strSQL = "SELECT isVisible,columnName FROM userGridColumnAccess WHERE accessGroupID=@agID AND form=@form AND grid=@grid  ";
                System.Data.SqlClient.SqlCommand sqlcoms = GetSqlCommand(strSQL, System.Data.CommandType.Text);
                sqlcoms.Parameters.AddWithValue("@agID", _accessGroupID);
                sqlcoms.Parameters.AddWithValue("@form", en_formName);
                sqlcoms.Parameters.AddWithValue("@grid", en_gridName);
                openConnection();
                System.Data.SqlClient.SqlDataReader tempReader = sqlcoms.ExecuteReader();
                System.Collections.Generic.List<Tuple<string, bool>> T = new System.Collections.Generic.List<Tuple<string, bool>>();
                while (tempReader.Read())
                {
                    var TT = new Tuple<string, bool>((tempReader["columnName"]).ToString(), (bool)tempReader["isVisible"]);
                    T.Add(TT);
                }
                return T;
            }
            catch (System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.Select, ex); return null; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Checks the name, trimmed and compared case-insensitively, against the
        /// userGridColumnAccessEnum names. For example, " Form " passes when the enum has a member
        /// named form.
        /// </summary>
        private static bool isKnownColumn(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return false;
            return Enum.GetNames(typeof(userGridColumnAccessEnum)).Any(f => string.Equals(f, name.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Accepts a known column optionally followed by ASC or DESC. For example, "id DESC" splits
        /// into two parts and passes, while "id DESC, form" has three parts and fails.
        /// </summary>
        private static bool isKnownOrderBy(string orderBy)
        {
            string[] parts = orderBy.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts.Length > 2)
                return false;
            if (!isKnownColumn(parts[0]))
                return false;
            return parts.Length == 1 || string.Equals(parts[1], "ASC", StringComparison.OrdinalIgnoreCase) || string.Equals(parts[1], "DESC", StringComparison.OrdinalIgnoreCase);
        }

        public System.Data.SqlClient.SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Any non-empty argument that fails its check makes the method return null before
                // any SQL is built.
                if ((columnName != "" && !isKnownColumn(columnName)) || (orderByColumn != "" && !isKnownOrderBy(orderByColumn)) || (groupByColumn != "" && !isKnownColumn(groupByColumn)))
                    return null;
                // For example, columnName "form" with orderByColumn "id DESC" produces "SELECT *
                // FROM userGridColumnAccess WHERE 1=1 AND form=@cn ORDER BY id DESC".
                string strSQL = "SELECT * FROM userGridColumnAccess WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                System.Data.SqlClient.SqlCommand sqlcoms = GetSqlCommand(strSQL, System.Data.CommandType.Text);
                if (columnName != "") sqlcoms.Parameters.AddWithValue("@cn", value);
                System.Data.SqlClient.SqlDataReader tempReader = sqlcoms.ExecuteReader();
                return tempReader;
            }
            catch (System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.SelectColumnRelated, ex); return null; }
        }

        public int insert(int _accessGroupID,string _form, string _grid, string _columnName, bool _isVisible)
        {
            try
            {
                // OUTPUT INSERTED.id captures the new identity in a table variable, and the final
                // SELECT returns it as the scalar read below.
                string strSQL = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO userGridColumnAccess (accessGroupID,form,grid,columnName,isVisible) OUTPUT INSERTED.id INTO @output_t VALUES (@accessGroupID,@form,@grid,@columnName,@isVisible); SELECT * FROM @output_t; COMMIT;";
                System.Data.SqlClient.SqlCommand sqlcoms = GetSqlCommand(strSQL, System.Data.CommandType.Text);

                sqlcoms.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                sqlcoms.Parameters.AddWithValue("@form", _form);
                sqlcoms.Parameters.AddWithValue("@grid", _grid);
                sqlcoms.Parameters.AddWithValue("@columnName", _columnName);
                sqlcoms.Parameters.AddWithValue("@isVisible", _isVisible);

                openConnection();
                object o = sqlcoms.ExecuteScalar();
                // Gives -1 when the scalar is DBNull or on any exception.
                return (o == DBNull.Value ? -1 : Convert.ToInt32(o));
            }
            catch (System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.Insert, ex); return -1; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Returns the affected row count, so 0 means no row has this id. -1 is returned on error.
        /// </summary>
        public int update(int _id, int _accessGroupID,string _form, string _grid, string _columnName, bool _isVisible)
        {
            try
            {
                string strSQL = "UPDATE userGridColumnAccess SET accessGroupID=@accessGroupID,form=@form,grid=@grid,columnName=@columnName,isVisible=@isVisible WHERE id=@id";
                System.Data.SqlClient.SqlCommand sqlcoms = GetSqlCommand(strSQL, System.Data.CommandType.Text);

                sqlcoms.Parameters.AddWithValue("@id", _id);
                sqlcoms.Parameters.AddWithValue("@accessGroupID", _accessGroupID);
                sqlcoms.Parameters.AddWithValue("@form", _form);
                sqlcoms.Parameters.AddWithValue("@grid", _grid);
                sqlcoms.Parameters.AddWithValue("@columnName", _columnName);
                sqlcoms.Parameters.AddWithValue("@isVisible", _isVisible);

                openConnection();
                return sqlcoms.ExecuteNonQuery();
                
            }
            catch ( System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.Update, ex); return -1; }
            finally { closeConnection(); }

        }

        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // When no enum name matches, First throws, and the catch turns that into -1. A
                // match always yields a non-null name.
                var enumColumn=Enum.GetNames(typeof(userGridColumnAccessEnum)).First(f => f.ToLower() == columnName.ToLower());
                if (enumColumn == null)
                    return -1;
                string strSQL = "UPDATE userGridColumnAccess SET " + columnName + "=@cn WHERE id=@id";
                System.Data.SqlClient.SqlCommand sqlcoms = GetSqlCommand(strSQL, System.Data.CommandType.Text);

                sqlcoms.Parameters.AddWithValue("@id", _id);
                sqlcoms.Parameters.AddWithValue("@cn", value);

                openConnection();
                return sqlcoms.ExecuteNonQuery();

            }
            catch (System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.UpdateColumnEvent, ex); return -1; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// True only when at least one row was removed.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string strSQL = "DELETE FROM userGridColumnAccess WHERE id=@id";
                System.Data.SqlClient.SqlCommand sqlcoms = GetSqlCommand(strSQL, System.Data.CommandType.Text);

                sqlcoms.Parameters.AddWithValue("@id", _id);
                openConnection();
                return (sqlcoms.ExecuteNonQuery() > 0);
            }
            catch ( System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.Delete, ex); return false; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Removes every row whose whitelisted column equals value; returns false for an unknown
        /// column or when nothing was deleted.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isKnownColumn(columnName))
                    return false;
                string strSQL = "DELETE FROM userGridColumnAccess WHERE " + columnName + "=@cn";
                System.Data.SqlClient.SqlCommand sqlcoms = GetSqlCommand(strSQL, System.Data.CommandType.Text);

                sqlcoms.Parameters.AddWithValue("@cn", value);
                openConnection();
                return (sqlcoms.ExecuteNonQuery() > 0);
            }
            catch (System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.DeleteColumnRelated, ex); return false; }
            finally { closeConnection(); }
        }

        /// <summary>
        /// Walks every form element at any depth, treats its child nodes as grids and their child
        /// nodes as columns. It yields one object per column with IS_VISIBLE false unless a stored
        /// row says otherwise. A missing attribute throws, and the whole result becomes an empty
        /// list.
        /// </summary>
        public System.Collections.Generic.List<userGridColumnAccessClass> createAllAccessFromXML(int _agID,string xmlPath)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlPath);
                XmlNodeList formList = xmlDoc.SelectNodes("//form");
                // A running counter starting at 1 used as each object's ID; it is not a table id.
                int i2=1;
                System.Collections.Generic.List<userGridColumnAccessClass> T = new System.Collections.Generic.List<userGridColumnAccessClass>();

                foreach (XmlNode formNode in formList)
                {
                    var formName = formNode.Attributes["en_name"].Value;
                    var form_fa_name = formNode.Attributes["fa_name"].Value;
                    foreach (XmlNode gridNode in formNode.ChildNodes)
                    {
                        var gridName = gridNode.Attributes["en_name"].Value;
                        var grid_fa_name = gridNode.Attributes["fa_name"].Value;
                        foreach (XmlNode columnNode in gridNode.ChildNodes)
                        {
                            var columnName = columnNode.Attributes["en_name"].Value;
                            var column_fa_name = columnNode.Attributes["fa_name"].Value;
                            userGridColumnAccessClass ugacc = new userGridColumnAccessClass(i2++, _agID, formName, gridName, columnName, false);
                            // Loads the group once per column, so a file with many columns repeats
                            // this query for each one.
                            ugacc.ACCESS_GROUP.select(_agID, false);
                            ugacc.FA_COLUMN_NAME = column_fa_name;
                            ugacc.FA_FORM_NAME = form_fa_name;
                            ugacc.FA_GRID_NAME = grid_fa_name;
                            //if select successfull we load in_visibleColumns
                            if (select(ugacc.ACCESS_GROUP_ID, ugacc.FORM, ugacc.GRID, ugacc.COLUMN_NAME))
                            {
                                // Reads this instance's own field, just filled by the select
                                // above.
                                ugacc.IS_VISIBLE = IS_VISIBLE; //this method uses selected values
                            }

                            T.Add(ugacc);
                        }
                    }
                }

                return T;
            }
            catch (System.Exception ex) { ErrorHandler.writeError(classEnum.userGridColumnAccess, subErrors.CreateAllAccessFromXML, ex); return new System.Collections.Generic.List<userGridColumnAccessClass>(); }
        }


        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }
        public int ACCESS_GROUP_ID
        {
            get { return this.accessGroupID; }
            set { this.accessGroupID = value; }
        }
        public accessGroupClass ACCESS_GROUP
        {
            get { return this.accessGroup; }
            set { this.accessGroup = value; }
        }
        /// <summary>
        /// Empty unless the access group object has been loaded.
        /// </summary>
        public string ACCESS_GROUP_NAME
        {
            get { return this.ACCESS_GROUP.NAME; }
        }
        public string FORM
        {
            get { return this.form; }
            set { this.form = value; }
        }
        /// <summary>
        /// FA_FORM_NAME, FA_GRID_NAME and FA_COLUMN_NAME are set only by createAllAccessFromXML and
        /// are never written to the table.
        /// </summary>
        public string FA_FORM_NAME { get; set; }
        public string GRID
        {
            get { return this.grid; }
            set { this.grid = value; }
        }
        public string FA_GRID_NAME { get; set; }
        public string COLUMN_NAME
        {
            get { return this.columnName; }
            set { this.columnName = value; }
        }
        public string FA_COLUMN_NAME { get; set; }
        public bool IS_VISIBLE
        {
            get { return this.isVisible; }
            set { this.isVisible = value; }
        }
       
    }
}
