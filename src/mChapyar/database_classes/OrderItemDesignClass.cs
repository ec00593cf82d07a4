/*
 * Maps rows of the orderItemDesign table to objects and runs the table's select, insert, update,
 * delete and summing queries through the command and connection helpers of mainDataBase. All
 * reading goes through InitializeVariables: select calls it for one row, and getList calls it once
 * per row. It fills the scalar fields and then loads the linked group and designer, plus the order
 * item and its order when details are requested. The related objects are given this instance's
 * con, so their lookups run over the same connection. Insert, update and delete can send their
 * statement in a batch that switches off the matching sync trigger for that one write.
 */
#region NameSpaceSection

using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

#endregion

#pragma warning disable

namespace mChapyar.database_classes
{
    [Serializable]
    public class orderItemDesignClass : mainDataBase
    {
        #region variables
        // Variables
        private int id;
        private int orderItemID;
        private int groupID;
        private int kalaID;
        private string caption;
        private decimal qty;
        private int defaultPaperSizeID;
        private decimal width;
        private decimal height;
        private bool isCM;
        private int relatedDesigner;
        private string description;
        /// <summary>
        /// Starts false and changes only through the full constructor, InitializeVariables, init or
        /// its property.
        /// </summary>
        private bool IsRelateToDesignOrderItem = false;
        private int designOrderItem;
        private decimal vahedPrice;
        private decimal overallPrice;
        private DateTime deliveryDate;


        /// <summary>
        /// With the parameterless constructor the instance keeps the default string from
        /// dataBaseInfo. Only the string constructor replaces it, and getList hands this value on
        /// to every item it builds.
        /// </summary>
        private String connectionString = dataBaseInfo.ConnectionString;
        /// <summary>
        /// The four related objects below start as empty default instances. InitializeVariables
        /// fills group and relatedDesignerClass on every successful read, and fills orderItem and
        /// order only when details are requested.
        /// </summary>
        private usersClass relatedDesignerClass = new usersClass();
        public  groupsClass group = new groupsClass();
        private orderItemsClass orderItem = new orderItemsClass();
        private orderClass order = new orderClass();

        #endregion

        #region constructors
        public orderItemDesignClass()
        {
            
        }
        public orderItemDesignClass(string _connectionString)
        {
            // The chained assignment sets both the stored string and the base connection's string,
            // so later GetSqlCommand and openConnection calls reach that database. Only group and
            // designer are rebuilt with the new string; orderItem and order stay as their field
            // initializers made them.
            this.connectionString = con.ConnectionString = _connectionString;
            group = new groupsClass(_connectionString);
            relatedDesignerClass = new usersClass(_connectionString);
        }
        public orderItemDesignClass(int _orderItemID, int _groupID, int _kalaID, string _caption, decimal _qty, int _defaultPaperSizeID, decimal _width, decimal _height, bool _isCM, int _relatedDesigner, string _description, bool _IsRelateToDesignOrderItem, int _designOrderItem, decimal _vahedPrice, decimal _overallPrice, DateTime _deliveryDate)
        {
             // id is not a parameter here. It is set to -1, and insert does not change it.
             id = -1;
			 orderItemID = _orderItemID;
			 groupID = _groupID;
			 kalaID = _kalaID;
			 caption = _caption;
			 qty = _qty;
			 defaultPaperSizeID = _defaultPaperSizeID;
			 width = _width;
			 height = _height;
			 isCM = _isCM;
			 relatedDesigner = _relatedDesigner;
			 description = _description;
			 IsRelateToDesignOrderItem = _IsRelateToDesignOrderItem;
			 designOrderItem = _designOrderItem;
			 vahedPrice = _vahedPrice;
			 overallPrice = _overallPrice;
			 deliveryDate = _deliveryDate;

        }
        #endregion

        #region methods
        /// <summary>
        /// Reads the current row of sdr into the fields. With isSingle true the method advances the
        /// reader itself, so select can pass a fresh reader; getList passes false because its own
        /// loop has already called Read. Returns true when the reader had rows, and false when it
        /// had none or when any step threw, in which case the error is logged and the fields may be
        /// only partly filled.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = false)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();

                    // Each column is found by the name of the matching orderItemDesignEnum member,
                    // so those names must match the table's column names; the returned value is
                    // cast to the field's type.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.id.ToString(), -1);
                    orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.orderItemID.ToString(), -1);
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.groupID.ToString(), -1);
                    kalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.kalaID.ToString(), -1);
                    caption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemDesignEnum.caption.ToString(), -1);
                    qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemDesignEnum.qty.ToString(), -1);
                    defaultPaperSizeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.defaultPaperSizeID.ToString(), -1);
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemDesignEnum.width.ToString(), -1);
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemDesignEnum.height.ToString(), -1);
                    isCM = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemDesignEnum.isCM.ToString(), -1);
                    relatedDesigner = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.relatedDesigner.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemDesignEnum.description.ToString(), -1);
                    IsRelateToDesignOrderItem = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemDesignEnum.IsRelateToDesignOrderItem.ToString(), -1);
                    designOrderItem = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.designOrderItem.ToString(), -1);
                    vahedPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemDesignEnum.vahedPrice.ToString(), -1);
                    overallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemDesignEnum.overallPrice.ToString(), -1);
                    deliveryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderItemDesignEnum.deliveryDate.ToString(), -1);
                    
                    // Related records are loaded only after every scalar field is set, because
                    // they need groupID and relatedDesigner. They share this instance's con, so
                    // the lookups use the connection the reader came from.
                    group.con = con;
                    group.select(groupID, true);

                    relatedDesignerClass.con = con;
                    relatedDesignerClass.select(relatedDesigner, true, false);

                    // Details are off by default, and getList never turns them on, so listed items
                    // keep empty ORDER_ITEM and ORDER objects.
                    if (_initDetails)
                    {
                        orderItem.con = con;
                        orderItem.select(orderItemID,false,false);

                        // This lookup depends on the order item selected just above, since
                        // ORDER_ID comes from that row. Swapping the two steps would select an
                        // order with whatever ORDER_ID the empty order item holds.
                        order.con = con;
                        order.select(orderItem.ORDER_ID,true,false);
                    }
                    return true;
                }
                else
                    return false;

            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.orderItemDesignClass, utils_class.subErrors.initializeVariables, ex, true);
                return false;
            }
        }
        /// <summary>
        /// Builds one object per remaining row of sdr, each with this instance's connection string
        /// and con, and each read without details. An empty reader gives an empty list. If the loop
        /// throws, the error is logged and the items built so far are returned. The caller keeps
        /// ownership of the reader.
        /// </summary>
        public List<orderItemDesignClass> getList(SqlDataReader sdr)
        {
            List<orderItemDesignClass> result = new List<orderItemDesignClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // Each row gets a fresh instance, so items never share group or designer
                        // objects with each other or with this list builder.
                        orderItemDesignClass c = new orderItemDesignClass(this.connectionString);
                        c.con = con;
                        c.InitializeVariables(sdr, false);
                        result.Add(c);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.orderItemDesignClass, utils_class.subErrors.getList, ex, true);
                return result;
            }
        }
        /// <summary>
        /// Copies the scalar column fields from another instance, id included. The related objects
        /// (group, designer, order item, order) and the NEED_ flags are not copied, so this
        /// instance keeps its own.
        /// </summary>
        public void init(orderItemDesignClass orderItemDesignC)
        {
			id = orderItemDesignC.id;
            orderItemID = orderItemDesignC.orderItemID;
            groupID = orderItemDesignC.groupID;
            kalaID = orderItemDesignC.kalaID;
            caption = orderItemDesignC.caption;
            qty = orderItemDesignC.qty;
            defaultPaperSizeID = orderItemDesignC.defaultPaperSizeID;
            width = orderItemDesignC.width;
            height = orderItemDesignC.height;
            isCM = orderItemDesignC.isCM;
            relatedDesigner = orderItemDesignC.relatedDesigner;
            description = orderItemDesignC.description;
            IsRelateToDesignOrderItem = orderItemDesignC.IsRelateToDesignOrderItem;
            designOrderItem = orderItemDesignC.designOrderItem;
            vahedPrice = orderItemDesignC.vahedPrice;
            overallPrice = orderItemDesignC.overallPrice;
            deliveryDate = orderItemDesignC.deliveryDate;

        }
        /// <summary>
        /// Loads the row with the given id into this instance. The connection is opened before the
        /// reader is created and closed in finally, after InitializeVariables has consumed the
        /// reader and its related lookups have run. Returns false when no row has that id; any
        /// other error is logged and rethrown.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string commandStr = "SELECT * FROM orderItemDesign WHERE id=@id";
                SqlCommand cmd = GetSqlCommand(commandStr);
				

                cmd.Parameters.AddWithValue("@id", _id);


                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();
                return InitializeVariables(sdr);
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.orderItemDesignClass, utils_class.subErrors.selectWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }


        }
        /// <summary>
        /// Returns a live reader over every row of one order item, for a caller to pass to getList.
        /// This method does not call openConnection, so the connection must already be open, and
        /// the caller must close the reader. On error it logs and returns null.
        /// </summary>
        public SqlDataReader selectRelToOrderItemID(int _orderItemID)
        {
            try
            {
                // The column name comes from the same enum member that InitializeVariables reads,
                // so the filter and the mapping stay in step.
                string commandStr = "SELECT * FROM orderItemDesign WHERE "+ orderItemDesignEnum.orderItemID.ToString()+ "=@oiid";
                SqlCommand cmd = GetSqlCommand(commandStr);
                cmd.Parameters.AddWithValue("@oiid", _orderItemID);
                SqlDataReader sdr = cmd.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.orderItemDesignClass, utils_class.subErrors.selectRelToOrderItemID, ex, true);
                return null;
            }

        }
        /// <summary>
        /// Inserts a row built from the arguments. The return value is ExecuteScalar's result
        /// converted to int, or -1 when that result is DBNull; when the batch yields no result set,
        /// ExecuteScalar gives null, which Convert.ToInt32 turns into 0. Errors are logged and
        /// rethrown, and the connection is closed in finally.
        /// </summary>
        public int insert(int _orderItemID, int _groupID, int _kalaID, string _caption, decimal _qty, int _defaultPaperSizeID, decimal _width, decimal _height, bool _isCM, int _relatedDesigner, string _description, bool _IsRelateToDesignOrderItem, int _designOrderItem, decimal _vahedPrice, decimal _overallPrice, DateTime _deliveryDate, bool _disableTrigger = false)
        {
            try
            {
                String commandStr = "INSERT INTO orderItemDesign (orderItemID,groupID,kalaID,caption,qty,defaultPaperSizeID,width,height,isCM,relatedDesigner,description,IsRelateToDesignOrderItem,designOrderItem,vahedPrice,overallPrice,deliveryDate) VALUES (@orderItemID,@groupID,@kalaID,@caption,@qty,@defaultPaperSizeID,@width,@height,@isCM,@relatedDesigner,@description,@IsRelateToDesignOrderItem,@designOrderItem,@vahedPrice,@overallPrice,@deliveryDate);";
                if (_disableTrigger)
                {
                    // The disable statement is prepended and the enable statement appended, so all
                    // three run in one batch. The row is then written without the sync trigger,
                    // and the trigger is switched back on afterwards. The batch runs in one
                    // transaction, so other sessions wait on the table until it commits, and an
                    // error rolls back the disable as well.
                    commandStr = commandStr.Insert(0, "SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER orderItemDesign_insert_syncID ON orderItemDesign;");
                    commandStr += " ENABLE TRIGGER orderItemDesign_insert_syncID ON orderItemDesign; COMMIT TRAN; SET XACT_ABORT OFF;";
                }

                SqlCommand cmd = GetSqlCommand(commandStr);
				
cmd.Parameters.AddWithValue("@orderItemID",_orderItemID);
cmd.Parameters.AddWithValue("@groupID",_groupID);
cmd.Parameters.AddWithValue("@kalaID",_kalaID);
cmd.Parameters.AddWithValue("@caption",_caption);
cmd.Parameters.AddWithValue("@qty",_qty);
cmd.Parameters.AddWithValue("@defaultPaperSizeID",_defaultPaperSizeID);
cmd.Parameters.AddWithValue("@width",_width);
cmd.Parameters.AddWithValue("@height",_height);
cmd.Parameters.AddWithValue("@isCM",_isCM);
cmd.Parameters.AddWithValue("@relatedDesigner",_relatedDesigner);
cmd.Parameters.AddWithValue("@description",_description);
cmd.Parameters.AddWithValue("@IsRelateToDesignOrderItem",_IsRelateToDesignOrderItem);
cmd.Parameters.AddWithValue("@designOrderItem",_designOrderItem);
cmd.Parameters.AddWithValue("@vahedPrice",_vahedPrice);
// Only insert floors the overall price, so 1250.75 is stored as 1250 and -3.5 as -4. update sends
// the value unchanged.
cmd.Parameters.AddWithValue("@overallPrice", Math.Floor(_overallPrice));
cmd.Parameters.AddWithValue("@deliveryDate",_deliveryDate);
                openConnection();

                object y = (object)cmd.ExecuteScalar();
                int rowAffacted = y == DBNull.Value ? -1 : Convert.ToInt32(y);

                return rowAffacted;
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.orderItemDesignClass, utils_class.subErrors.ordinaryInsert, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Overwrites every column of the row with the given id and returns ExecuteNonQuery's row
        /// count, which is 0 when no row matches. With _disableTrigger set, the update sync trigger
        /// is switched off before the UPDATE and back on after it, in the same batch. Errors are
        /// logged and rethrown.
        /// </summary>
        public int update(int _id, int _orderItemID, int _groupID, int _kalaID, string _caption, decimal _qty, int _defaultPaperSizeID, decimal _width, decimal _height, bool _isCM, int _relatedDesigner, string _description, bool _IsRelateToDesignOrderItem, int _designOrderItem, decimal _vahedPrice, decimal _overallPrice, DateTime _deliveryDate,bool _disableTrigger = false)
        {
            try
            {
                string commandStr =
                                    "UPDATE orderItemDesign SET " +
                                        "orderItemID=@orderItemID,groupID=@groupID,kalaID=@kalaID,caption=@caption,qty=@qty,defaultPaperSizeID=@defaultPaperSizeID,width=@width,height=@height,isCM=@isCM,relatedDesigner=@relatedDesigner,description=@description,IsRelateToDesignOrderItem=@IsRelateToDesignOrderItem,designOrderItem=@designOrderItem,vahedPrice=@vahedPrice,overallPrice=@overallPrice,deliveryDate=@deliveryDate " +
                                    "WHERE id=@id;";

                if (_disableTrigger)
                {
                    // The leading space and the semicolons keep the three statements apart once
                    // joined, as "DISABLE ...; UPDATE ... WHERE id=@id; ENABLE ...;".
                    commandStr = commandStr.Insert(0, " DISABLE TRIGGER orderItemDesign_update_syncID ON orderItemDesign;");
                    commandStr += " ENABLE TRIGGER orderItemDesign_update_syncID ON orderItemDesign;";
                }



                SqlCommand cmd = GetSqlCommand(commandStr);

                cmd.Parameters.AddWithValue("@id", _id);
cmd.Parameters.AddWithValue("@orderItemID",_orderItemID);
cmd.Parameters.AddWithValue("@groupID",_groupID);
cmd.Parameters.AddWithValue("@kalaID",_kalaID);
cmd.Parameters.AddWithValue("@caption",_caption);
cmd.Parameters.AddWithValue("@qty",_qty);
cmd.Parameters.AddWithValue("@defaultPaperSizeID",_defaultPaperSizeID);
cmd.Parameters.AddWithValue("@width",_width);
cmd.Parameters.AddWithValue("@height",_height);
cmd.Parameters.AddWithValue("@isCM",_isCM);
cmd.Parameters.AddWithValue("@relatedDesigner",_relatedDesigner);
cmd.Parameters.AddWithValue("@description",_description);
cmd.Parameters.AddWithValue("@IsRelateToDesignOrderItem",_IsRelateToDesignOrderItem);
cmd.Parameters.AddWithValue("@designOrderItem",_designOrderItem);
cmd.Parameters.AddWithValue("@vahedPrice",_vahedPrice);
cmd.Parameters.AddWithValue("@overallPrice", _overallPrice);
cmd.Parameters.AddWithValue("@deliveryDate",_deliveryDate);

                openConnection();
                int rowAffacted = cmd.ExecuteNonQuery();
                return rowAffacted;
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.orderItemDesignClass, utils_class.subErrors.updateWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Sets one column to setValue on every row where another column equals whereValue, and
        /// returns the number of rows changed. Both column names are compared case-insensitively
        /// with the orderItemDesignEnum names before they are placed into the SQL text, while both
        /// values go in as parameters. If a name matches no member, First throws, and the catch
        /// logs the error and returns -1 instead of rethrowing.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName,string whereColumnName, object setValue , object whereValue)
        {
            try
            {
                bool isColExist = Enum.GetNames(typeof(orderItemDesignEnum)).First(f => f.ToLower() == setColumnName.ToLower()) != null;
                if(isColExist)
                {
                    bool isWhereColExist = Enum.GetNames(typeof(orderItemDesignEnum)).First(f => f.ToLower() == whereColumnName.ToLower()) != null;
                    if(isWhereColExist)
                    {
                        string commandStr =
                                "UPDATE orderItemDesign SET " + setColumnName + "=@s " +
                                "WHERE "+ whereColumnName +"=@w";
                        SqlCommand cmd = GetSqlCommand(commandStr);
                        // A null value is sent as DBNull. On the WHERE side, a comparison with
                        // NULL matches no row under default ANSI_NULLS, so the count comes back as
                        // 0.
                        cmd.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                        openConnection();

                        int rowAffacted = cmd.ExecuteNonQuery();
                        return rowAffacted;
                    }
                }
                return -1;
               
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.orderItemDesignClass, utils_class.subErrors.updateColumnRelateToColumn, ex, true);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Deletes the row with the given id and reports whether at least one row was removed, so
        /// an id with no row gives false. _disableTrigger places the DELETE between disabling and
        /// re-enabling the delete sync trigger in the same batch. Errors are logged and rethrown.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string commandStr = "DELETE FROM orderItemDesign WHERE id=@id;";
                if (_disableTrigger)
                {
                    commandStr = commandStr.Insert(0, " DISABLE TRIGGER orderItemDesign_delete_syncID ON orderItemDesign;");
                    commandStr += " ENABLE TRIGGER orderItemDesign_delete_syncID ON orderItemDesign;";
                }

                SqlCommand cmd = GetSqlCommand(commandStr);
                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();
                return (cmd.ExecuteNonQuery() > 0 ? true : false);
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.orderItemDesignClass, utils_class.subErrors.deleteWithUniqueCloumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sums overallPrice over design rows whose order item belongs to a factorOrder row with a
        /// status other than 2, optionally bounded by that order's entryDate. A default DateTime
        /// for either bound leaves that side open; passing default for both sums every such row.
        /// SUM over no rows yields NULL, which arrives as DBNull and is returned as 0.
        /// </summary>
        public decimal getOrderItemDesignBalance(DateTime _fromDate, DateTime _toDate)
        {
	        try
	        {
                string commandStr = "select sum(ois.overallPrice) from orderitemdesign as ois inner join orderItems as oi on (ois.orderItemID = oi.id) inner join  factorOrder as o on (oi.orderID = o.id) where o.status<>" + "2" + (_fromDate != default(DateTime) ? " AND o.entryDate >= @fromDate " : "") + (_toDate != default(DateTime) ? " AND o.entryDate <= @toDate " : "");

                SqlCommand cmd = GetSqlCommand(commandStr);

                // These parameter additions mirror the conditions in the text above. A clause
                // whose parameter is never added would make SQL Server reject the batch, so both
                // must change together.
                if(_fromDate != default(DateTime))
                    cmd.Parameters.AddWithValue("@fromDate", _fromDate);

                if(_toDate != default(DateTime))
                    cmd.Parameters.AddWithValue("@toDate", _toDate);

                openConnection();

                object y = (object)cmd.ExecuteScalar();
                decimal rowAffacted = y == DBNull.Value ? 0 : Convert.ToDecimal(y);

                return rowAffacted;
    	       
	        }
	        catch (Exception ex)
            {
		        mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.orderItemDesignClass, utils_class.subErrors.getOrderItemDesignBalance, ex, true);
		        throw ex;
	        }
	        finally
            {
		        closeConnection();
	        }
        }

        /// <summary>
        /// Copies every field shallowly, then replaces the four related objects with their own
        /// clones, so edits to the copy's group, designer, order item or order do not reach this
        /// instance. Other reference fields, including base-class ones, are shared by reference
        /// after MemberwiseClone.
        /// </summary>
        internal orderItemDesignClass Clone()
        {
            orderItemDesignClass cl = MemberwiseClone() as orderItemDesignClass;
            cl.relatedDesignerClass = relatedDesignerClass.Clone();
            cl.group = group.Clone();
            cl.orderItem = orderItem.Clone();
            cl.order = order.Clone();
            return cl;
        }
        #endregion

        #region Properties

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int ORDER_ITEM_ID
        {
            get { return orderItemID; }
            set { orderItemID = value; }
        }

        public int GROUP_ID
        {
            get { return groupID; }
            set { groupID = value; }
        }
        /// <summary>
        /// GROUP_NAME reads through this object, so setting GROUP to null makes that getter throw
        /// NullReferenceException.
        /// </summary>
        public groupsClass GROUP
        {
            get { return group; }
            set { group = value; }
        }
        public string GROUP_NAME 
        {
            get { return GROUP.NAME;}
        }
        public int KALA_ID
        {
            get { return kalaID; }
            set { kalaID = value; }
        }

        public string CAPTION
        {
            get { return caption; }
            set { caption = value; }
        }

        public decimal QTY
        {
            get { return qty; }
            set { qty = value; }
        }

        public int DEFAULT_PAPER_SIZE_ID
        {
            get { return defaultPaperSizeID; }
            set { defaultPaperSizeID = value; }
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

        public bool IS_CM
        {
            get { return isCM; }
            set { isCM = value; }
        }

        public int RELATED_DESIGNER
        {
            get { return relatedDesigner; }
            set { relatedDesigner = value; }
        }
        public usersClass RELATED_DESIGNER_CLASS
        {
            get { return relatedDesignerClass; }
            set { relatedDesignerClass = value; }
        }
        /// <summary>
        /// Reads through RELATED_DESIGNER_CLASS, which holds an empty user until
        /// InitializeVariables selects the designer.
        /// </summary>
        public string RELATED_DESIGNER_NAME
        {
            get { return RELATED_DESIGNER_CLASS.NAME; }
        }
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }

        public bool IS_RELATE_TO_DESIGN_ORDER_ITEM
        {
            get { return IsRelateToDesignOrderItem; }
            set { IsRelateToDesignOrderItem = value; }
        }

        public int DESIGN_ORDER_ITEM
        {
            get { return designOrderItem; }
            set { designOrderItem = value; }
        }

        public decimal VAHED_PRICE
        {
            get { return vahedPrice; }
            set { vahedPrice = value; }
        }

        public decimal OVERALL_PRICE
        {
            get { return overallPrice; }
            set { overallPrice = value; }
        }

        public DateTime DELIVERY_DATE
        {
            get { return deliveryDate; }
            set { deliveryDate = value; }
        }

        /// <summary>
        /// The three NEED_ flags are plain auto-properties with no effect inside this class. They
        /// default to false, and init does not copy them.
        /// </summary>
        public bool NEED_INSERT { get; set; }
        public bool NEED_UPDATE { get; set; }
        public bool NEED_REMOVE { get; set; }

        /// <summary>
        /// ORDER and ORDER_ITEM stay empty instances unless InitializeVariables ran with
        /// _initDetails true.
        /// </summary>
        public orderClass ORDER
        {
            get { return order; }
            set { order = value; }
        }

        public orderItemsClass ORDER_ITEM
        {
            get { return orderItem; }
            set { orderItem = value; }
        }
        /// <summary>
        /// Returns the same fixed text for every instance, whatever its fields hold.
        /// </summary>
        public string RASTE_STRING { get { return "طراحی"; } }
        #endregion
    }
}
