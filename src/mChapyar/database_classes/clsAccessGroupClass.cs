/*
 * Maps rows of the permissions table (id, name, parentID and six visibility flags) to
 * permissionsClass objects, with select, insert, update and delete methods built on connection
 * helpers inherited from mainDataBase. Readers returned by selectAll and selectRelToColumn are
 * turned into lists by getList, which calls InitializeVariables once per row. accessGroupItems
 * uses those queries to build a static forest of accessGroupNode objects from parentID links: rows
 * whose parentID is -1 become roots, and children are fetched one query per node. Most methods log
 * errors through errorHandler and return false, -1, null or a partial list instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
    public class permissionsClass : mainDataBase
    {

        #region ---properties
        private int id;
        private string name;
        private int parentID;
        private bool allowUseVisible;
        private bool insertVisible;
        private bool editVisible;
        private bool deleteVisible;
        private bool printVisible;
        private bool askPasswordVisible;
        #endregion


        #region ---Methods
        //constructor
        public permissionsClass()
        {

        }

        /// <summary>
        /// Returns false for a reader with no rows and leaves every field unchanged. With isSingle
        /// true it advances to the first row itself; getList passes false because its own loop has
        /// already called Read. Each column is read by its permissionsEnum name through
        /// dataBaseUtils.return_Sdr_value. Unlike the other methods, errors here are logged and
        /// then rethrown.
        /// </summary>
        public Boolean InitializeVariables(SqlDataReader sdr, Boolean isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) { sdr.Read(); }
                    this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, permissionsEnum.id.ToString(), -1);
                    this.name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, permissionsEnum.name.ToString(), -1);
                    this.parentID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, permissionsEnum.parentID.ToString(), -1);
                    this.allowUseVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.allowUseVisible.ToString(), -1);
                    this.insertVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.insertVisible.ToString(), -1);
                    this.editVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.editVisible.ToString(), -1);
                    this.deleteVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.deleteVisible.ToString(), -1);
                    this.printVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.printVisible.ToString(), -1);
                    this.askPasswordVisible = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, permissionsEnum.askPasswordVisible.ToString(), -1);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.permissionsClass, subErrors.initializeVariables, ec, false);
                throw ec;
            }
        }

        //constructor with variable
        public permissionsClass(int _id, string _name, int _parentID, bool _allowUseVisible, bool _insertVisible, bool _editVisible, bool _deleteVisible, bool _printVisible, bool _askPasswordVisible)
        {
            id = _id;
            name = _name;
            parentID = _parentID;
            allowUseVisible = _allowUseVisible;
            insertVisible = _insertVisible;
            editVisible = _editVisible;
            deleteVisible = _deleteVisible;
            printVisible = _printVisible;
            askPasswordVisible = _askPasswordVisible;
        }

        /// <summary>
        /// Each row becomes a new instance that shares this object's connection. A null reader, as
        /// selectRelToColumn returns for an unknown column, makes HasRows throw. That exception is
        /// logged, so the caller gets an empty list. An error partway through returns the rows read
        /// so far.
        /// </summary>
        public List<permissionsClass> getList(SqlDataReader sdr)
        {
            List<permissionsClass> list = new List<permissionsClass>();
            try
            {

                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        permissionsClass _res = new permissionsClass();
                        _res.con = this.con;
                        _res.InitializeVariables(sdr, false);
                        list.Add(_res);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.permissionsClass, subErrors.getList, ex);
                return list;
            }
        }

        /// <summary>
        /// Copies the nine row fields from another instance; the connection is not copied.
        /// </summary>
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
        /// Returns true and fills the fields when a row with this id exists. It returns false when
        /// no row matches, and the fields keep their earlier values, or when an error is logged.
        /// The connection is closed in finally whichever way the method exits.
        /// </summary>
        public Boolean select(int _id)
        {

            try
            {
                string sql = "SELECT * FROM permissions WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.permissionsClass, subErrors.selectWithUniqueColumn, ec);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }
        /// <summary>
        /// Does not open the connection itself, so the caller must open it before calling and close
        /// it only after reading the returned reader; returns null if the query fails.
        /// </summary>
        public SqlDataReader selectAll()
        {

            try
            {
                string sql = "SELECT * FROM permissions";
                SqlCommand cmd = GetSqlCommand(sql);
                SqlDataReader reader = cmd.ExecuteReader();
                return reader;

            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.permissionsClass, subErrors.selectAll, ec);
                return null;
            }

        }

        public SqlDataReader selectRelToColumn(string columnName = "", Object value = null, string orderByColumn = "", string groupByColumn = "")
        {

            try
            {
                if (columnName != "" && !Enum.GetNames(typeof(permissionsEnum)).Any(s => s.ToLower() == columnName.ToLower())) { return null; }
                string sql = "SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM permissions WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");

                SqlCommand cmd = GetSqlCommand(sql);
                if (columnName != "") cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader reader = cmd.ExecuteReader();
                return reader;

            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.permissionsClass, subErrors.selectRelToColumn, ec);
                return null;
            }

        }
        /// <summary>
        /// The id is supplied by the caller, and OUTPUT INSERTED.id returns it from the database. A
        /// DBNull result or any logged error gives -1.
        /// </summary>
        public int insert(int _id, string _name, int _parentID, bool _allowUseVisible, bool _insertVisible, bool _editVisible, bool _deleteVisible, bool _printVisible, bool _askPasswordVisible)
        {
            try
            {
                string sql = "INSERT INTO permissions (id,name,parentID,allowUseVisible,insertVisible,editVisible,deleteVisible,printVisible,askPasswordVisible) OUTPUT INSERTED.id VALUES (@id,@name,@parentID,@allowUseVisible,@insertVisible,@editVisible,@deleteVisible,@printVisible,@askPasswordVisible)";
                SqlCommand cmd = GetSqlCommand(sql);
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
                Object returnValue = cmd.ExecuteScalar();
                int retVal = returnValue == DBNull.Value ? -1 : Convert.ToInt32(returnValue);
                return retVal;
            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.permissionsClass, subErrors.ordinaryInsert, ec);
                return -1;
            }
            finally
            {
                closeConnection();
            }


        }

        /// <summary>
        /// Matches the row by id and writes all columns, id included with the same value. It
        /// returns the number of rows changed, which is 0 when no row has this id, or -1 on a
        /// logged error.
        /// </summary>
        public int update(int _id, string _name, int _parentID, bool _allowUseVisible, bool _insertVisible, bool _editVisible, bool _deleteVisible, bool _printVisible, bool _askPasswordVisible)
        {
            try
            {
                string sql = "UPDATE permissions SET id=@id,name=@name,parentID=@parentID,allowUseVisible=@allowUseVisible,insertVisible=@insertVisible,editVisible=@editVisible,deleteVisible=@deleteVisible,printVisible=@printVisible,askPasswordVisible=@askPasswordVisible WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql);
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
                int count = cmd.ExecuteNonQuery();
                return count;
            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.permissionsClass, subErrors.updateWithUniqueColumn, ec);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// Rejects column names that are not permissionsEnum names, ignoring case, by returning -1.
        /// Besides the chosen column it sets modifyDate to the server's current time. That time is
        /// fetched through the connection string before this object's connection is opened.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                bool isDefined = Enum.GetNames(typeof(permissionsEnum)).Any(s => s.ToLower() == columnName.ToLower());
                if (!isDefined) { return -1; }
                string sql = "UPDATE permissions SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(this.con.ConnectionString));
                openConnection();
                int count = cmd.ExecuteNonQuery();
                return count;
            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.permissionsClass, subErrors.updateColumn, ec);
                return -1;
            }
            finally
            {
                closeConnection();
            }

        }

        /// <summary>
        /// True only if at least one row with this id was removed; false when none matched or an
        /// error was logged.
        /// </summary>
        public Boolean delete(int _id)
        {

            try
            {
                string sql = "DELETE FROM permissions WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(sql);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.permissionsClass, subErrors.deleteWithUniqueCloumn, ec);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Validates the column name the same way as updateColumn and removes every matching row.
        /// For example, "parentID" with value 3 deletes all direct children of row 3, but their own
        /// children stay.
        /// </summary>
        public Boolean deleteRelToColumn(string columnName, Object value)
        {

            try
            {
                if (!Enum.GetNames(typeof(permissionsEnum)).Any(s => s.ToLower() == columnName.ToLower())) { return false; }
                string sql = "DELETE FROM permissions WHERE " + columnName + "=@cn";
                SqlCommand cmd = GetSqlCommand(sql);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.permissionsClass, subErrors.deleteRelToColumn, ec);
                return false;
            }
            finally
            {
                closeConnection();
            }

        }

        #endregion


        #region ---getter and setter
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
        public int PARENT_ID
        {
            get { return parentID; }
            set { parentID = value; }
        }
        public bool ALLOW_USE_VISIBLE
        {
            get { return allowUseVisible; }
            set { allowUseVisible = value; }
        }
        public bool INSERT_VISIBLE
        {
            get { return insertVisible; }
            set { insertVisible = value; }
        }
        public bool EDIT_VISIBLE
        {
            get { return editVisible; }
            set { editVisible = value; }
        }
        public bool DELETE_VISIBLE
        {
            get { return deleteVisible; }
            set { deleteVisible = value; }
        }
        public bool PRINT_VISIBLE
        {
            get { return printVisible; }
            set { printVisible = value; }
        }
        public bool ASK_PASSWORD_VISIBLE
        {
            get { return askPasswordVisible; }
            set { askPasswordVisible = value; }
        }
        #endregion
    }

    /// <summary>
    /// allNodes is filled only by createNodes, which appends to it without clearing. A second call
    /// therefore adds another copy of every root.
    /// </summary>
    public static class accessGroupItems
    {
        public static List<accessGroupNode> allNodes = new List<accessGroupNode>();

        /// <summary>
        /// Walks the tree depth-first. For each existing child it queries the rows whose parentID
        /// equals that child's ID, attaches them, and then recurses into the child. A child with no
        /// such rows is skipped. The connection is opened and closed around each query because
        /// selectRelToColumn does not open it and getList must read before it is closed. Since
        /// accessGroupNode is a class, tempAccNode and the write-back refer to the same object
        /// already held in the list.
        /// </summary>
        public static void addChildrenToThisAccNode(ref accessGroupNode node)
        {
            permissionsClass accessGroupC = new permissionsClass();
            for (int i = 0; i < node.CHILDREN.Count; i++)
            {
                accessGroupC.openConnection();
                List<permissionsClass> list = accessGroupC.getList(accessGroupC.selectRelToColumn(permissionsEnum.parentID.ToString(), node.CHILDREN[i].ID));
                accessGroupC.closeConnection();
                if (list.Count == 0) { continue; }
                node.CHILDREN[i].addChildren(list);
                accessGroupNode tempAccNode = node.CHILDREN[i];
                addChildrenToThisAccNode(ref tempAccNode);
                node.CHILDREN[i] = tempAccNode;
            }

        }

        /// <summary>
        /// Example: rows 1 (parentID -1), 2 (parentID 1) and 3 (parentID 2). Row 1 becomes a root
        /// and row 2 is added as its child. addChildrenToThisAccNode then finds row 3 under 2, and
        /// finds nothing under 3. Roots added before an error stay in allNodes.
        /// </summary>
        public static void createNodes()
        {
            try
            {
                permissionsClass accessGroupC = new permissionsClass();
                accessGroupC.openConnection();
                List<permissionsClass> list = accessGroupC.getList(accessGroupC.selectRelToColumn(permissionsEnum.parentID.ToString(), -1));
                accessGroupC.closeConnection();
                foreach (permissionsClass item in list)
                {
                    accessGroupNode root = new accessGroupNode(item.NAME, item.ID, null);
                    accessGroupC.openConnection();
                    List<permissionsClass> children = accessGroupC.getList(accessGroupC.selectRelToColumn(permissionsEnum.parentID.ToString(), item.ID));
                    accessGroupC.closeConnection();
                    root.addChildren(children);
                    addChildrenToThisAccNode(ref root);
                    allNodes.Add(root);
                }

            }
            catch (Exception ec)
            {
                errorHandler.writeError(classEnum.accessGroupItemsClass, subErrors.createNodes, ec);
            }
        }
    }

    /// <summary>
    /// A tree node holding only a name, an ID, a parent and children; the permission flags of the
    /// row it came from are not kept. Roots are created with a null parent.
    /// </summary>
    public class accessGroupNode
    {
        #region --properties
        private string nodeName;
        private int id;
        private List<accessGroupNode> children = new List<accessGroupNode>();

        private accessGroupNode parent;
        #endregion

        #region --methods
        public accessGroupNode(string _nodeName, int _id, accessGroupNode _parent)
        {
            nodeName = _nodeName;
            id = _id;
            parent = _parent;
            children = new List<accessGroupNode>();
        }

        /// <summary>
        /// Creates the new child with this node as its PARENT.
        /// </summary>
        public void addChildren(int _id, string _name)
        {
            children.Add(new accessGroupNode(_name, _id, this));
        }

        /// <summary>
        /// Appends one child per permission, in list order, taking only NAME and ID and setting
        /// this node as parent; an empty list adds nothing.
        /// </summary>
        public void addChildren(List<permissionsClass> permissionList)
        {
            foreach (permissionsClass item in permissionList)
            {
                children.Add(new accessGroupNode(item.NAME, item.ID, this));
            }
        }
        #endregion

        #region ---getters and setters
        public string NODE_NAME
        {
            get { return nodeName; }
            set { nodeName = value; }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// The setter replaces the whole list; nodes in the new list keep whatever PARENT they
        /// already had.
        /// </summary>
        public List<accessGroupNode> CHILDREN
        {
            get { return children; }
            set { children = value; }
        }

        public accessGroupNode PARENT
        {
            get { return parent; }
            set { parent = value; }
        }
        #endregion
    }
}
