/*
 * Maps one row of the orderItemDesign table to an object and reads, writes and sums those rows
 * through the connection `con` and the helpers GetSqlCommand, openConnection and closeConnection,
 * which come from the base class. A reader from select or selectRelToOrderItemID goes into
 * InitializeVariables, either once or once per row through getList. Each load fills the scalar
 * fields and then loads the linked group and designer objects over the same `con`, and the parent
 * order item and order when asked. insert, update and delete can switch off the table's sync
 * triggers for their own batch. Clone and init copy an instance, with or without its linked
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using BELNOREL;
using System.Data;
using PriorityHandler;

namespace BELNOREL.ChapyarBT.BUS
{
    [Serializable]
    public class orderItemDesignClass : VatSpecificationBase
    {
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
        //**********************************************
        private bool IsRelateToDesignOrderItem;
        private int designOrderItem;
        //**********************************************
        private decimal vahedPrice;
        private decimal overallPrice;
        private DateTime deliveryDate;
        /// <summary>
        /// Starts from the global connection string; the string constructor replaces it, and
        /// getList passes it on to each instance it creates.
        /// </summary>
        string connectionString = dataBaseInfo.ConnectionString;

        /// <summary>
        /// Filled by InitializeVariables from the relatedDesigner id; until then it is an empty
        /// instance, so RELATED_DESIGNER_NAME reads from that empty object.
        /// </summary>
        usersClass relatedDesignerClass = new usersClass();

        //**************
        public groupsClass group = new groupsClass();
        //*****************
        orderItemsClass orderItem = new orderItemsClass();
        /// <summary>
        /// Like orderItem above, this is replaced with loaded data only when InitializeVariables
        /// runs with _initDetails true; otherwise it stays the instance built with 0.
        /// </summary>
        orderClass order = new orderClass(0);
        //********************
        public orderItemDesignClass()
        {

        }

        /// <summary>
        /// Points the inherited `con` and the linked group and designer objects at the given
        /// database, so later queries and the loads of linked rows all use it.
        /// </summary>
        public orderItemDesignClass(string _connectionString)
        {
            // `con` comes from the base class and must already exist here, since only its
            // ConnectionString is set.
            con.ConnectionString = connectionString = _connectionString;

            group = new groupsClass(_connectionString);
            relatedDesignerClass = new usersClass(_connectionString);
        }

        /// <summary>
        /// Builds an unsaved row in memory only; nothing is written until insert is called with
        /// these values.
        /// </summary>
        public orderItemDesignClass(int _orderItemID, int _groupID, int _kalaID, string _caption, decimal _qty, int _defaultPaperSizeID, decimal _width, decimal _height, bool _isCM, int _relatedDesigner, string _description, bool _IsRelateToDesignOrderItem, int _designOrderItem, decimal _vahedPrice, decimal _overallPrice, DateTime _deliveryDate, decimal vatPrice, decimal vatPercent)
        {
            // -1 marks that no database id has been assigned, the same value insert returns when
            // no identity comes back.
            id = -1;

            orderItemID = _orderItemID; //کلید خارجی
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
            //**********************************************
            IsRelateToDesignOrderItem = _IsRelateToDesignOrderItem;
            designOrderItem = _designOrderItem;
            //**********************************************
            vahedPrice = _vahedPrice;
            overallPrice = _overallPrice;
            deliveryDate = _deliveryDate;

            // VAT values are kept on the base class properties, not in fields of this class.
            this.VatPrice = vatPrice;
            this.VatPercent = vatPercent;
        }
        //---------------------------------------
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool _initDetails = false)
        {
            // With isSingle true the method reads the first row itself; with false the caller must
            // already have called Read, as getList does, or the columns are read from the wrong
            // row. It returns false when the reader has no rows, and also when any step throws,
            // after logging the error.
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle) sdr.Read();

                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.id.ToString(), -1, "", false, false, false, false, false);
                    orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.orderItemID.ToString(), -1, "", false, false, false, false, false);
                    groupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.groupID.ToString(), -1, "", false, false, false, false, false);
                    kalaID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.kalaID.ToString(), -1, "", false, false, false, false, false);
                    caption = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemDesignEnum.caption.ToString(), -1, "", false, false, false, false, false);
                    qty = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemDesignEnum.qty.ToString(), -1, "", false, false, false, false, false);
                    defaultPaperSizeID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.defaultPaperSizeID.ToString(), -1, "", false, false, false, false, false);
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemDesignEnum.width.ToString(), -1, "", false, false, false, false, false);
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemDesignEnum.height.ToString(), -1, "", false, false, false, false, false);
                    isCM = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemDesignEnum.isCM.ToString(), -1, "", false, false, false, false, false);
                    relatedDesigner = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.relatedDesigner.ToString(), -1, "", false, false, false, false, false);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderItemDesignEnum.description.ToString(), -1, "", false, false, false, false, false);
                    //**************************************************************************
                    IsRelateToDesignOrderItem = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, orderItemDesignEnum.IsRelateToDesignOrderItem.ToString(), -1, "", false, false, false, false, false);
                    designOrderItem = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderItemDesignEnum.designOrderItem.ToString(), -1, "", false, false, false, false, false);
                    //**************************************************************************
                    vahedPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemDesignEnum.vahedPrice.ToString(), -1, "", false, false, false, false, false);
                    overallPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, orderItemDesignEnum.overallPrice.ToString(), -1, "", false, false, false, false, false);
                    deliveryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderItemDesignEnum.deliveryDate.ToString(), -1, "", false, false, false, false, false);

                    // The linked group and designer are loaded through the same connection while
                    // this reader is still open, so they always match the groupID and
                    // relatedDesigner values just read.
                    group.con = this.con;

                    group.select(this.groupID);

                    relatedDesignerClass.con = this.con;

                    relatedDesignerClass.select(this.relatedDesigner);

                    // The VAT columns are read by literal names, not through orderItemDesignEnum,
                    // so renaming those columns means editing these strings too.
                    VatPrice = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, "VatPrice", -1, "", false, false, false, false, false);
                    VatPercent = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, "VatPercent", -1, "", false, false, false, false, false);

                    // The order id is known only after the order item is loaded, so
                    // orderItem.select must run before order.select.
                    if (_initDetails)
                    {
                        orderItem.con = this.con;
                        orderItem.select(orderItemID, false);

                        order.con = this.con;
                        order.select(orderItem.ORDER_ID);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.orderItemDesignClass, subErrors.orderItemDesignClassInitialize, ex, "");
                return false;

            }
        }

        /// <summary>
        /// Creates one instance per row, each sharing this object's connection, and passes isSingle
        /// false because the while loop has already advanced the reader. If a row fails, the rows
        /// loaded before it are still returned. An empty reader gives an empty list, not null.
        /// </summary>
        public List<orderItemDesignClass> getList(SqlDataReader sdr)
        {
            List<orderItemDesignClass> list = new List<orderItemDesignClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // The string constructor gives each item its own group and designer
                        // objects; without it, items built with the default constructor would not
                        // have the connection string set on those objects.
                        orderItemDesignClass o = new orderItemDesignClass(this.connectionString);
                        o.con = this.con;
                        o.InitializeVariables(sdr, false);
                        list.Add(o);
                    }
                }

                return list;
            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.orderItemDesignClass, subErrors.orderItemDesignClassGetListException, ex, "");
                return list;
            }
        }

        /// <summary>
        /// Copies the scalar and VAT values only. The group, designer, order item and order objects
        /// of this instance are left as they are, so its GROUP_NAME and RELATED_DESIGNER_NAME can
        /// still describe the old row.
        /// </summary>
        public void init(orderItemDesignClass orderItemDesignC)
        {
            this.id = orderItemDesignC.id;
            this.orderItemID = orderItemDesignC.orderItemID;
            this.groupID = orderItemDesignC.groupID;
            this.kalaID = orderItemDesignC.kalaID;
            this.caption = orderItemDesignC.caption;
            this.qty = orderItemDesignC.qty;
            this.defaultPaperSizeID = orderItemDesignC.defaultPaperSizeID;
            this.width = orderItemDesignC.width;
            this.height = orderItemDesignC.height;
            this.isCM = orderItemDesignC.isCM;
            this.relatedDesigner = orderItemDesignC.relatedDesigner;
            this.description = orderItemDesignC.description;
            //**********************************************
            this.IsRelateToDesignOrderItem = orderItemDesignC.IsRelateToDesignOrderItem;
            this.designOrderItem = orderItemDesignC.designOrderItem;
            //**********************************************
            this.vahedPrice = orderItemDesignC.vahedPrice;
            this.overallPrice = orderItemDesignC.overallPrice;
            this.deliveryDate = orderItemDesignC.deliveryDate;
            this.VatPrice = orderItemDesignC.VatPrice;
            this.VatPercent = orderItemDesignC.VatPercent;
        }
        //-------------------------------------------------------
        public bool select(int _id)
        {

            // Returns true when a row with that id was found and loaded. Database errors are
            // logged and thrown again, and the connection is closed in finally in both cases.
            try
            {

                String querystring = "SELECT * FROM orderItemDesign WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(querystring, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                SqlDataReader sdr = cmd.ExecuteReader();

                return InitializeVariables(sdr, true, false);

            }
            catch (Exception e)
            {
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(classEnum.orderItemDesignClass, subErrors.orderItemDesignClassSelect, e, "");
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }
        //---------------------------------
        public SqlDataReader selectRelToOrderItemID(int _orderItemID)
        {

            // The connection is opened here but not closed, because the returned reader needs it
            // to stay open. The caller must read it, for example through getList, and then close
            // it. On an error it returns null instead of throwing.
            try
            {

                String querystring = "SELECT * FROM orderItemDesign WHERE " + orderItemDesignEnum.orderItemID.ToString() + "=@oiid";//orderIems.ID=orderItemDesign.orderItemID

                SqlCommand cmd = GetSqlCommand(querystring, CommandType.Text);

                cmd.Parameters.AddWithValue("@oiid", _orderItemID);

                openConnection();

                // The reader is returned before any row is read, so it suits InitializeVariables
                // only with isSingle false after a Read, or getList.
                return cmd.ExecuteReader();
            }
            catch (Exception e)
            {

                ErrorHandler.writeError(classEnum.orderItemDesignClass, subErrors.orderItemDesignClassSelect_Rel_OrderItemID, e, "");
                return null;
            }
            finally
            {

            }
        }
        //-----------------------------------------
        public int insert(int _orderItemID, int _groupID, int _kalaID, string _caption, decimal _qty, int _defaultPaperSizeID, decimal _width, decimal _height, bool _isCM, int _relatedDesigner, string _description, bool _IsRelateToDesignOrderItem, int _designOrderItem, decimal _vahedPrice, decimal _overallPrice, DateTime _deliveryDate, decimal vatPrice, decimal vatPercent, bool _disableTrigger = false)
        {
            // Returns the new row's identity from SCOPE_IDENTITY, or -1 when the batch yields no
            // value. Errors are logged and thrown again.
            try
            {

                // The two relation columns take their names from the enum, so the column list and
                // the enum must agree. The trailing SELECT is what makes ExecuteScalar return the
                // new id.
                String cmdTxt = String.Format("INSERT INTO orderItemDesign (orderItemID,groupID,kalaID,caption,qty,defaultPaperSizeID,width,height,isCM,relatedDesigner,description,{0},{1},vahedPrice,overallPrice,deliveryDate, vatPrice, vatPercent) VALUES (@orderItemID,@groupID,@kalaID,@caption,@qty,@defaultPaperSizeID,@width,@height,@isCM,@relatedDesigner,@description,@IsRelateToDesignOrderItem,@designOrderItem,@vahedPrice,@overallPrice,@deliveryDate, @vatPrice, @vatPercent); SELECT CAST(SCOPE_IDENTITY() AS int);", orderItemDesignEnum.IsRelateToDesignOrderItem.ToString(), orderItemDesignEnum.designOrderItem.ToString());
                if (_disableTrigger)
                {
                    // The DISABLE statement is placed at position 0 so the trigger is off before
                    // the INSERT runs, and the ENABLE is appended so it is switched back on at the
                    // end of the same batch. Without the flag the trigger fires as usual. The batch
                    // runs in one transaction, so other sessions wait on the table until it
                    // commits, and an error rolls back the disable as well.
                    cmdTxt = cmdTxt.Insert(0, "SET XACT_ABORT ON; BEGIN TRAN; DISABLE TRIGGER orderItemDesign_insert_syncID ON orderItemDesign;");
                    cmdTxt += " ENABLE TRIGGER orderItemDesign_insert_syncID ON orderItemDesign; COMMIT TRAN; SET XACT_ABORT OFF;";
                }

                SqlCommand cmd = GetSqlCommand(cmdTxt, CommandType.Text);

                cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                cmd.Parameters.AddWithValue("@caption", _caption);
                cmd.Parameters.AddWithValue("@qty", _qty);
                cmd.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@isCM", _isCM);
                //------------------------
                cmd.Parameters.AddWithValue("@relatedDesigner", _relatedDesigner);
                //-------------------------
                cmd.Parameters.AddWithValue("@description", _description);
                //----------------------------------------------------------------------
                cmd.Parameters.AddWithValue("@IsRelateToDesignOrderItem", _IsRelateToDesignOrderItem);
                cmd.Parameters.AddWithValue("@designOrderItem", _designOrderItem);
                //----------------------------------------------------------------------
                cmd.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
                // Only insert stores the whole-number part of the overall price, for example
                // 12500.75 becomes 12500; update writes the value as given.
                cmd.Parameters.AddWithValue("@overallPrice", Math.Floor(_overallPrice));
                cmd.Parameters.AddWithValue("@deliveryDate", _deliveryDate);

                cmd.Parameters.AddWithValue("@vatPrice", vatPrice);
                cmd.Parameters.AddWithValue("@vatPercent", vatPercent);

                openConnection();

                // With the trigger wrapper, the SELECT still runs inside the transaction, so the
                // id is read before COMMIT.
                object lastId = cmd.ExecuteScalar();
                return lastId == DBNull.Value ? -1 : Convert.ToInt32(lastId);

            }
            catch (Exception e)
            {

                ErrorHandler.writeError(classEnum.orderItemDesignClass, subErrors.orderItemDesignClassInsert, e, "");
                throw e;
            }
            finally
            {
                closeConnection();
            }

        }
        //-----------------------------------------
        public int update(int _id, int _orderItemID, int _groupID, int _kalaID, string _caption, decimal _qty, int _defaultPaperSizeID, decimal _width, decimal _height, bool _isCM, int _relatedDesigner, string _description, bool _IsRelateToDesignOrderItem, int _designOrderItem, decimal _vahedPrice, decimal _overallPrice, DateTime _deliveryDate, decimal vatPrice, decimal vatPercent, bool _disableTrigger = false)
        {
            // Overwrites every column of the row with the given id and returns the number of rows
            // changed, 0 when that id does not exist. Errors are logged and thrown again.
            try
            {
                String cmdTxt = String.Format("UPDATE orderItemDesign SET orderItemID=@orderItemID,groupID=@groupID,kalaID=@kalaID,caption=@caption,qty=@qty,defaultPaperSizeID=@defaultPaperSizeID,width=@width,height=@height,isCM=@isCM,relatedDesigner=@relatedDesigner,description=@description,{0}=@IsRelateToDesignOrderItem,{1}=@designOrderItem,vahedPrice=@vahedPrice,overallPrice=@overallPrice,deliveryDate=@deliveryDate, vatPrice = @vatPrice, vatPercent = @vatPercent WHERE id=@id;", orderItemDesignEnum.IsRelateToDesignOrderItem.ToString(), orderItemDesignEnum.designOrderItem.ToString());
                // The update trigger is turned off before the UPDATE and back on after it, all in
                // the same batch. No transaction is opened here, unlike in insert.
                if (_disableTrigger)
                {
                    cmdTxt = cmdTxt.Insert(0, " DISABLE TRIGGER orderItemDesign_update_syncID ON orderItemDesign;");
                    cmdTxt += " ENABLE TRIGGER orderItemDesign_update_syncID ON orderItemDesign;";
                }
                SqlCommand cmd = GetSqlCommand(cmdTxt, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
                cmd.Parameters.AddWithValue("@groupID", _groupID);
                cmd.Parameters.AddWithValue("@kalaID", _kalaID);
                cmd.Parameters.AddWithValue("@caption", _caption);
                cmd.Parameters.AddWithValue("@qty", _qty);
                cmd.Parameters.AddWithValue("@defaultPaperSizeID", _defaultPaperSizeID);
                cmd.Parameters.AddWithValue("@width", _width);
                cmd.Parameters.AddWithValue("@height", _height);
                cmd.Parameters.AddWithValue("@isCM", _isCM);
                //-----------------
                cmd.Parameters.AddWithValue("@relatedDesigner", _relatedDesigner);
                //---------------------
                cmd.Parameters.AddWithValue("@description", _description);
                //----------------------------------------------------------------------
                cmd.Parameters.AddWithValue("@IsRelateToDesignOrderItem", _IsRelateToDesignOrderItem);
                cmd.Parameters.AddWithValue("@designOrderItem", _designOrderItem);
                //----------------------------------------------------------------------
                cmd.Parameters.AddWithValue("@vahedPrice", _vahedPrice);
                cmd.Parameters.AddWithValue("@overallPrice", _overallPrice);
                cmd.Parameters.AddWithValue("@deliveryDate", _deliveryDate);

                cmd.Parameters.AddWithValue("@vatPrice", vatPrice);
                cmd.Parameters.AddWithValue("@vatPercent", vatPercent);

                openConnection();

                int _cntUpdated = cmd.ExecuteNonQuery();

                return _cntUpdated;
            }
            catch (Exception e)
            {

                ErrorHandler.writeError(classEnum.orderItemDesignClass, subErrors.orderItemDesignClassUpdate, e, "");
                throw e;
            }
            finally
            {
                closeConnection();
            }



        }
        //---------------------------------
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                // Both names must match an orderItemDesignEnum name, ignoring case, because they
                // are placed straight into the SQL text. For example "Caption" passes and is then
                // used as written. An unknown name returns -1 before any SQL runs.
                if (Enum.GetNames(typeof(orderItemDesignEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(orderItemDesignEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;

                // Only the two values are sent as parameters; the column names have already been
                // limited to the enum list above.
                String cmdTxt = String.Format("UPDATE orderItemDesign SET {0}=@s WHERE {1}=@w", setColumnName, whereColumnName);
                SqlCommand cmd = GetSqlCommand(cmdTxt, CommandType.Text);

                // A null value is sent as DBNull, because AddWithValue would otherwise create a
                // parameter that has no value.
                cmd.Parameters.AddWithValue("@s", setValue != null ? setValue : DBNull.Value);
                cmd.Parameters.AddWithValue("@w", whereValue != null ? whereValue : DBNull.Value);

                openConnection();

                int _cntUpdated = cmd.ExecuteNonQuery();

                return _cntUpdated;

            }
            catch (Exception ex)
            {

                ErrorHandler.writeError(classEnum.orderItemDesignClass, subErrors.orderItemDesignClassUpdateColumns, ex, "");
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        //--------------------------------------
        public bool delete(int _id, bool _disableTrigger = false)
        {

            // Returns true when at least one row was removed, and false when the id does not
            // exist. Errors are logged and thrown again.
            try
            {
                string cmdtxt = "DELETE FROM orderItemDesign WHERE id=@id;";
                if (_disableTrigger)
                {
                    // As in update, the delete trigger is switched off only around this DELETE
                    // statement, inside the same batch.
                    cmdtxt = cmdtxt.Insert(0, " DISABLE TRIGGER orderItemDesign_delete_syncID ON orderItemDesign;");
                    cmdtxt += " ENABLE TRIGGER orderItemDesign_delete_syncID ON orderItemDesign;";
                }
                SqlCommand cmd = GetSqlCommand(cmdtxt, CommandType.Text);

                cmd.Parameters.AddWithValue("@id", _id);

                openConnection();

                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {

                ErrorHandler.writeError(classEnum.orderItemDesignClass, subErrors.orderItemDesignClassDelete, e, "");
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }
        //--------------------------------------
        public decimal getOrderItemDesignBalance(DateTime _fromDate, DateTime _toDate)
        {
            // Adds up overallPrice over every design row whose parent order has a status other
            // than 2, and can limit the orders by entry date. Passing default(DateTime) for either
            // date leaves that end open, so passing two defaults covers all dates.
            try
            {
                // The date filters are added to the text only when the matching parameter is added
                // below, so the SQL and the parameter list always agree.
                String cmdTxt = String.Format("select sum(ois.overallPrice) from orderitemdesign as ois inner join orderItems as oi on ois.orderItemID = oi.id inner join  factorOrder as o on oi.orderID = o.id where o.status<>{0}", 2)
                    + (_fromDate != default(DateTime) ? " AND o.entryDate >= @fromDate " : "")
                    + (_toDate != default(DateTime) ? " AND o.entryDate <= @toDate " : "");

                SqlCommand cmd = GetSqlCommand(cmdTxt, CommandType.Text);

                if (_fromDate != default(DateTime)) cmd.Parameters.AddWithValue("@fromDate", _fromDate);
                if (_toDate != default(DateTime)) cmd.Parameters.AddWithValue("@toDate", _toDate);

                openConnection();

                object overallPrice = cmd.ExecuteScalar();

                // SUM over no matching rows gives NULL, which is returned as 0.
                return overallPrice == DBNull.Value ? decimal.Zero : Convert.ToDecimal(overallPrice);

            }
            catch (Exception e)
            {

                ErrorHandler.writeError(classEnum.orderItemDesignClass, subErrors.orderItemDesignClassGetListbyoiid, e, "");
                throw e;
            }
            finally
            {
                closeConnection();
            }


        }

        //--------------------------------------توابع
        internal orderItemDesignClass Clone()
        {
            // MemberwiseClone would share the four linked objects between the copy and this
            // instance, so each one is cloned in turn. The scalar fields, including the VAT
            // values, are copied as they are.
            var o = this.MemberwiseClone() as orderItemDesignClass;
            o.relatedDesignerClass = this.relatedDesignerClass.Clone();
            o.group = this.group.Clone();
            o.orderItem = this.orderItem.Clone();
            o.order = this.order.Clone(false);

            return o;
        }


        //-------------------------------پراپرتی ها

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
        /// <summary>
        /// Reads and writes one global config value shared by all instances, so setting it on one
        /// design item changes it for all of them.
        /// </summary>
        public override string OfficialStuffId
        {
            get => ConfigWrapper.Instance.OfficialStuffIdOfDesign;
            set => ConfigWrapper.Instance.OfficialStuffIdOfDesign = value;
        }

        public int GROUP_ID
        {
            get { return groupID; }
            set { groupID = value; }
        }

        public groupsClass GROUP
        {
            get { return group; }
            set { group = value; }
        }

        /// <summary>
        /// Comes from the linked group object, so it shows the loaded group only after
        /// InitializeVariables or a GROUP assignment.
        /// </summary>
        public string GROUP_NAME
        {
            get { return GROUP.NAME; }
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
        //**********************************
        public usersClass RELATED_DESIGNER_CLASS
        {
            get { return relatedDesignerClass; }
            set { relatedDesignerClass = value; }
        }

        /// <summary>
        /// Same as GROUP_NAME: it depends on the designer object loaded from relatedDesigner.
        /// </summary>
        public string RELATED_DESIGNER_NAME
        {
            get { return RELATED_DESIGNER_CLASS.NAME; }
        }
        //*************************************
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
        //***************************************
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

        /// <summary>
        /// Overrides the base property, so base class code that reads the total gets this row's
        /// stored overall price.
        /// </summary>
        public override decimal OVERALL_PRICE
        {
            get { return overallPrice; }
            set { overallPrice = value; }
        }

        public DateTime DELIVERY_DATE
        {
            get { return deliveryDate; }
            set { deliveryDate = value; }
        }

        public bool NEED_INSERT { get; set; }

        public bool NEED_UPDATE { get; set; }

        public bool NEED_REMOVE { get; set; }

        /// <summary>
        /// Holds loaded data only when InitializeVariables ran with _initDetails true, or when a
        /// caller has assigned it.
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
        /// Returns a fixed text that is the same for every instance, whatever the row data.
        /// </summary>
        public string RASTE_STRING
        {
            get
            {
                return "طراحی";
            }
        }
    }
}
