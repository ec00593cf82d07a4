using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System.Windows.Forms;
using BELNOREL;
namespace mChapyar.database_classes
{
    public class PaperSizeHierarchyClass : mainDataBase
    {
        private int id;
        private int paperSizeID;
        private decimal width;
        private decimal height;
        private string name;
        private string description;
        private int parentID;
        private int treeLevel;
        private string hierarchy;
        private string parentHierarchy;

        private const Char HierarchySplitter = '|';

        public PaperSizeHierarchyClass()
        {
        }

        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PaperSizeHierarchyEnum.id.ToString());
                    paperSizeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PaperSizeHierarchyEnum.paperSizeID.ToString());
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PaperSizeHierarchyEnum.width.ToString());
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, PaperSizeHierarchyEnum.height.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PaperSizeHierarchyEnum.name.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PaperSizeHierarchyEnum.description.ToString());
                    parentID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PaperSizeHierarchyEnum.parentID.ToString());
                    treeLevel = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, PaperSizeHierarchyEnum.treeLevel.ToString());
                    hierarchy = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PaperSizeHierarchyEnum.hierarchy.ToString());
                    parentHierarchy = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, PaperSizeHierarchyEnum.parentHierarchy.ToString());
                return true;
                }
                else
                {
                    id = 0;
                    paperSizeID = 0;
                    width = default(decimal);
                    height = default(decimal);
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
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.initializeVariables, ex);
                return false;
            }
        }

        public PaperSizeHierarchyClass(int _id,int _paperSizeID,decimal _width,decimal _height,string _name,string _description,int _parentID,int _treeLevel,string _hierarchy,string _parentHierarchy)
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

        public List<PaperSizeHierarchyClass> getList(SqlDataReader sdr)
        {
            List<PaperSizeHierarchyClass> list = new List<PaperSizeHierarchyClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        PaperSizeHierarchyClass cls = new PaperSizeHierarchyClass();
                        cls.InitializeVariables(sdr, false);
                        list.Add(cls);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.getList, ex);
                return list;
            }
        }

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

        public bool select(int _id)
        {
            try
            {
                string query = "SELECT * FROM PaperSizeHierarchy WHERE id=@id";
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.selectWithUniqueColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null,string orderByColumn="",string groupByColumn="")
        {
            try
            {
                string query = "SELECT * FROM PaperSizeHierarchy WHERE 1=1 " +
                    (columnName != "" ? " AND [" + columnName.Replace("]", "]]") + "]=@cn " : "") +
                    (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") +
                    (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand cmd = new SqlCommand(query, con);
                if (columnName != "")
                    cmd.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        public int insert(int _paperSizeID,decimal _width,decimal _height,string _name,string _description,int _parentID,int _treeLevel,string _hierarchy,string _parentHierarchy, bool _disableTrigger = false)
        {
            try
            {
                string query = "INSERT INTO PaperSizeHierarchy (paperSizeID,width,height,name,description,parentID,treeLevel,hierarchy,parentHierarchy) "+
                    "VALUES (@paperSizeID,@width,@height,@name,@description,@parentID,@treeLevel,@hierarchy,@parentHierarchy);" +
                    "SELECT SCOPE_IDENTITY();";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_insert_syncID ON PaperSizeHierarchy;");
                    query += "ENABLE TRIGGER PaperSizeHierarchy_insert_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@paperSizeID", _paperSizeID);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@parentID", _parentID);
                cmd.Parameters.AddWithValue("@treeLevel", _treeLevel);
                cmd.Parameters.AddWithValue("@hierarchy", _hierarchy);
                cmd.Parameters.AddWithValue("@parentHierarchy", _parentHierarchy);
                openConnection();
                object isid = cmd.ExecuteScalar();
                int retval = (isid == DBNull.Value) ? -1 : Convert.ToInt32(isid);
                return retval;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.ordinaryInsert, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        public int update(int _id,int _paperSizeID,decimal _width,decimal _height,string _name,string _description,int _parentID,int _treeLevel,string _hierarchy,string _parentHierarchy,bool _disableTrigger=false)
        {
            try
            {
                string query = "UPDATE PaperSizeHierarchy SET paperSizeID=@paperSizeID,width=@width,height=@height,name=@name,description=@description,parentID=@parentID,treeLevel=@treeLevel,hierarchy=@hierarchy,parentHierarchy=@parentHierarchy WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;");
                    query += "ENABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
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
                openConnection();
                int retval = cmd.ExecuteNonQuery();
                return retval;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        public int update(int _id, int _paperSizeID, decimal _width, decimal _height, string _name, string _description, string _hierarchy, bool _disableTrigger = false)
        {
            try
            {
                string query = "UPDATE PaperSizeHierarchy SET paperSizeID=@paperSizeID,width=@width,height=@height,name=@name,description=@description,hierarchy=@hierarchy WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;");
                    query += "ENABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@paperSizeID", _paperSizeID);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@name", _name);
                cmd.Parameters.AddWithValue("@description", _description);
                cmd.Parameters.AddWithValue("@hierarchy", _hierarchy);
                openConnection();
                int retval = cmd.ExecuteNonQuery();
                return retval;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.updateWithUniqueColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateColumn(int _id,string columnName,object value, bool _disableTrigger = false)
        {
            try
            {
                if(System.Enum.GetNames(typeof(PaperSizeHierarchyEnum)).First(s=>s.ToLower()==columnName.ToLower())==null)
                    return -1;

                string query = "UPDATE PaperSizeHierarchy SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;");
                    query += "ENABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int retval = cmd.ExecuteNonQuery();
                return retval;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.updateColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        public int updateColumnRelateToColumn(string setColumnName,string whereColumnName, object setValue,object whereValue, bool _disableTrigger = false)
        {
            try
            {
                if (System.Enum.GetNames(typeof(PaperSizeHierarchyEnum)).First(s => s.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (System.Enum.GetNames(typeof(PaperSizeHierarchyEnum)).First(s => s.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                string query = "UPDATE PaperSizeHierarchy SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;");
                    query += "ENABLE TRIGGER PaperSizeHierarchy_update_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int retval = cmd.ExecuteNonQuery();
                return retval;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string query = "DELETE FROM PaperSizeHierarchy WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;");
                    query += "ENABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@id", _id);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.deleteWithUniqueCloumn, ex);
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
                    query += "ENABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.Add("@param", System.Data.SqlDbType.NVarChar, -1).Value = _Hierarchy + '%';
                cmd.Parameters.Add("@param2", System.Data.SqlDbType.NVarChar, -1).Value = HierarchySplitter + _Hierarchy;
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.deleteByStartWithPAth, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool deleteRelToColumn(string columnName, object value, bool _disableTrigger=false)
        {
            try
            {
                string query = "DELETE FROM PaperSizeHierarchy WHERE [" + columnName.Replace("]", "]]") + "]=@cn;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, "DISABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;");
                    query += "ENABLE TRIGGER PaperSizeHierarchy_delete_syncID ON PaperSizeHierarchy;";
                }
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.Parameters.AddWithValue("@cn", value);
                openConnection();
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.deleteRelToColumn, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        #region Methods
        public List<PaperSizeHierarchyClass> FindBestPaperSize(decimal _width, decimal _height)
        {
            try
            {
                openConnection();
                List<PaperSizeHierarchyClass> list = getList(selectRelToColumn("", null, PaperSizeHierarchyEnum.treeLevel.ToString() + " DESC", ""));
                closeConnection();

                decimal maxTotalUselessArea = decimal.MaxValue;
                PaperSizeHierarchyClass bestPaperSize=null;

                foreach (PaperSizeHierarchyClass ph in list)
                {
                    if (PackingHelper.IsContain(_width, _height, ph.WIDTH, ph.HEIGHT))
                    {
                        decimal TotalUselessArea = PackingHelper.UselessArea(_width, _height, ph.WIDTH, ph.HEIGHT);
                        if (TotalUselessArea < maxTotalUselessArea)
                        {
                            bestPaperSize = ph;
                            maxTotalUselessArea = TotalUselessArea;
                        }
                    }
                }

                if (bestPaperSize != null)
                {
                    List<PaperSizeHierarchyClass> returnList = new List<PaperSizeHierarchyClass>();
                    string[] hierarchyStr = (bestPaperSize.HIERARCHY).Split(new Char[] { HierarchySplitter });
                    foreach (string hierarchyPath in hierarchyStr)
                    {
                        PaperSizeHierarchyClass tmpPsH = new PaperSizeHierarchyClass();
                        tmpPsH.openConnection();
                        tmpPsH.InitializeVariables(tmpPsH.selectRelToColumn(PaperSizeHierarchyEnum.name.ToString(), hierarchyPath));
                        tmpPsH.closeConnection();
                        returnList.Add(tmpPsH);
                    }
                    return returnList;
                }

                return null;

            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.PaperSizeHierarchyClass, subErrors.FindBestPaperSize, ex, false);
                throw ex;
            }
        }
        #endregion

        #region Getters & Setters
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int PAPER_SIZE_ID
        {
            get { return paperSizeID; }
            set { paperSizeID = value; }
        }

        public decimal WIDTH
        {
            get { return width; }
            set { width = value; }
        }

        public decimal HEIGHT
        {
            get { return height; }
            set { height = value; }
        }

        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }

        public int PARENT_ID
        {
            get { return parentID; }
            set { parentID = value; }
        }

        public int TREE_LEVEL
        {
            get { return treeLevel; }
            set { treeLevel = value; }
        }

        public string HIERARCHY
        {
            get { return hierarchy; }
            set { hierarchy = value; }
        }

        public string PARENT_HIERARCHY
        {
            get { return parentHierarchy; }
            set { parentHierarchy = value; }
        }
        #endregion
    }
}
