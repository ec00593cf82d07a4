/*
 * Maps rows of the orderKeyWord table to objects and back with SqlCommand and SqlDataReader, using
 * the connection helpers inherited from mainDataBase. A select call produces a reader, and
 * InitializeVariables copies one row's columns into the instance fields; getList walks a whole
 * reader and builds one object per row, all sharing the caller's connection. Insert, update and
 * delete each open the inherited connection, run one parameterized batch and close the connection
 * in finally, and each can wrap its statement in a DISABLE/ENABLE TRIGGER pair. The three manager
 * classes pair enum values with display names for building lists and for reverse lookups.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using mChapyar.utils_class;
using DoRooTypeEnum = BELNOREL.ChapyarBT.BUS.DoRooTypeEnum;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Holds one orderKeyWord row (id, order id, keyword, entry date) together with the methods
    /// that read and write that table through the inherited con, GetSqlCommand, openConnection and
    /// closeConnection.
    /// </summary>
    [Serializable]
    public class orderKeyWordClass : mainDataBase
    {
        private int id;
        private int orderID;
        private string keyword;
        private DateTime entryDate;

        /// <summary>
        /// Starts as the shared default string; the string constructor replaces it, and getList
        /// passes it on to every item it creates.
        /// </summary>
        private string connectionString = dataBaseInfo.ConnectionString;
        ///<summary>
        ///init class
        ///</summary>
        public orderKeyWordClass() { }
        public orderKeyWordClass(string _connectionString)
        {
            // Sets both the field and the inherited connection, so the commands built later and
            // the items getList creates target the same database.
            this.connectionString = con.ConnectionString = _connectionString;
        }
        /// <summary>
        /// Builds an in-memory instance only; the connection keeps its default string.
        /// </summary>
        public orderKeyWordClass(int _id, int _orderID, string _keyword, DateTime _entryDate)
        {
             id = _id;
             orderID = _orderID;
             keyword = _keyword;
             entryDate = _entryDate;
        }

         ///<summary>
        ///init class variables with sdr!
        ///</summary>
        ///<param name="sdr">a DIRECT SELECT ON orderKeyWord sdr is required</param>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                // On an empty reader the method returns false without touching the fields, so the
                // values from any earlier load stay in place.
                if (sdr.HasRows)
                {
                    // With isSingle true the reader is moved to its first row here; getList passes
                    // false because its own while (sdr.Read()) has already positioned the reader,
                    // and a second Read would skip a row for each item.
                    if (isSingle) sdr.Read();

                    // Column names come from the orderKeyWordEnum member names, so those names
                    // must match the table's columns exactly, and each cast must agree with the
                    // TypeCode passed alongside it.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderKeyWordEnum.id.ToString(), -1);
                    orderID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, orderKeyWordEnum.orderID.ToString(), -1);
                    keyword = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, orderKeyWordEnum.keyword.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, orderKeyWordEnum.entryDate.ToString(), -1);
                    
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                // Logs the error and rethrows it, so callers of select see the failure rather than
                // a false return.
                errorHandler.writeError(classEnum.orderKeyWordClass, subErrors.initializeVariables, e);
                throw e;
            }
        }

        /// <summary>
        /// Returns one object per row of an already executed reader; an empty reader gives an empty
        /// list, and the reader is left open for the caller to close.
        /// </summary>
        public List<orderKeyWordClass> getList(SqlDataReader sdr)
        {
            List<orderKeyWordClass> list = new List<orderKeyWordClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // The new item first gets its own connection string, and the next line
                        // then replaces its con with this object's con, so every item shares one
                        // connection.
                        orderKeyWordClass item = new orderKeyWordClass(this.connectionString);
                        item.con = this.con;
                        item.InitializeVariables(sdr, false);
                        list.Add(item);
                    }
                }
                return list;
            }
            catch (Exception e)
            {
                // Unlike the single-row loader, this path swallows the exception and returns the
                // list as far as it was filled, so any items added before the failure are still
                // returned.
                errorHandler.writeError(classEnum.orderKeyWordClass, subErrors.getList, e, true);
                return list;
            }
        }

        /// <summary>
        /// Copies only the four row fields from another instance; the connection and connection
        /// string are left as they are.
        /// </summary>
        public void init(orderKeyWordClass orderKeyWordC)
        {
             id = orderKeyWordC.id;
             orderID = orderKeyWordC.orderID;
             keyword = orderKeyWordC.keyword;
             entryDate = orderKeyWordC.entryDate;
        }
        ///<summary>
        ///select relative to unique rows
        ///</summary>
        public bool select(int _id)
        {
            try
            {
                // Loads the row whose id matches into this instance and returns false when no row
                // matches; the connection is closed in finally only after InitializeVariables has
                // read the row.
                string query = "SELECT * FROM orderKeyWord WHERE id=@id";
                SqlCommand command = base.GetSqlCommand(query);

                command.Parameters.AddWithValue("@id", _id);

                base.openConnection();
                SqlDataReader sdr = command.ExecuteReader();

                return this.InitializeVariables(sdr, true);
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderKeyWordClass, subErrors.selectWithUniqueColumn, e);
                throw e;
            }
            finally
            {
                base.closeConnection();
            }
        }   

     ///<summary>
        ///select relative to non unique column indexes
        ///</summary>
        public SqlDataReader selectRelToOrderID(int _orderID)
        {
            try
            {
                // The column name comes from the enum and the order id is passed as a parameter;
                // no openConnection call is made here, so the caller must have the connection open
                // before calling.
                string query = "SELECT * FROM orderKeyWord WHERE " + orderKeyWordEnum.orderID.ToString() + "=@oid";
                SqlCommand command = base.GetSqlCommand(query);

                command.Parameters.AddWithValue("@oid", _orderID);

                SqlDataReader sdr = command.ExecuteReader();
                

                // The reader is returned while it is still open, and the caller reads it, for
                // example with getList, and then closes it.
                return sdr;
            }
            catch (Exception e)
            {
                // Failures are logged and turned into null, so a caller must check for null before
                // handing the result to getList.
                errorHandler.writeError(classEnum.orderKeyWordClass, subErrors.selectWithUniqueColumn, e, true);
                return null;
            }
        }


 ///<summary>
        ///Ordinary Insert
        ///</summary>
        public int insert(int _orderID, string _keyword, bool _disableTrigger=false)
        {
            try
            {
                // SCOPE_IDENTITY returns the identity value created by this INSERT in the same
                // batch, and ExecuteScalar picks it up as the first column of the first row.
                string query = "INSERT INTO orderKeyWord (orderID,keyword,entryDate) VALUES (@orderID,@keyword,@entryDate); SELECT SCOPE_IDENTITY();";
                
                // With the flag set, the batch becomes " DISABLE TRIGGER ...; INSERT ...; SELECT
                // SCOPE_IDENTITY(); ENABLE TRIGGER ...;"; the identity select is still the first
                // statement that returns rows, so ExecuteScalar keeps returning the new id.
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER orderKeyWord_insert_syncID ON orderKeyWord;");
                    query += " ENABLE TRIGGER orderKeyWord_insert_syncID ON orderKeyWord;";
                }
                
                SqlCommand command = base.GetSqlCommand(query);
                
                command.Parameters.AddWithValue("@orderID", _orderID);
                command.Parameters.AddWithValue("@keyword", _keyword);
                // The entry date is fetched by a separate call that uses the same connection
                // string, so the stored time comes from the database server's clock and not from
                // the client's.
                command.Parameters.AddWithValue("@entryDate", dataBaseUtils.get_server_current_dateTime(base.con.ConnectionString));

                base.openConnection();

                object result = command.ExecuteScalar();
                // SCOPE_IDENTITY yields a numeric value, and Convert.ToInt32 turns, for example, a
                // returned 42 into 42; a DBNull result becomes -1.
                int ID = result == DBNull.Value ? -1 : Convert.ToInt32(result);

                return ID;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderKeyWordClass, subErrors.ordinaryInsert, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

       
 ///<summary>
        ///update with unique column index
        ///</summary>
        public int update(int _id, int _orderID, string _keyword, bool _disableTrigger=false)
        {
            try
            {
                // Only orderID and keyword are changed, and entryDate keeps the value set at
                // insert. The method returns the number of affected rows, which is 0 when no row
                // has that id.
                string query = "UPDATE orderKeyWord SET orderID=@orderID,keyword=@keyword WHERE id=@id;";
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER orderKeyWord_update_syncID ON orderKeyWord;");
                    query += " ENABLE TRIGGER orderKeyWord_update_syncID ON orderKeyWord;";
                }
                SqlCommand command = base.GetSqlCommand(query);

                command.Parameters.AddWithValue("@id", _id);
                command.Parameters.AddWithValue("@orderID", _orderID);
                command.Parameters.AddWithValue("@keyword", _keyword);

                base.openConnection();

                int flag = command.ExecuteNonQuery();
                return flag;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderKeyWordClass, subErrors.updateWithUniqueColumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }

 /// <summary>
        ///delete with unique colmn index
        ///</summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                // Returns true when at least one row was removed, and false when the id did not
                // exist.
                string query = "DELETE FROM orderKeyWord WHERE id=@id;";
                
                if (_disableTrigger)
                {
                    query = query.Insert(0, " DISABLE TRIGGER orderKeyWord_delete_syncID ON orderKeyWord;");
                    query += " ENABLE TRIGGER orderKeyWord_delete_syncID ON orderKeyWord;";
                }
                
                SqlCommand command = base.GetSqlCommand(query);
                command.Parameters.AddWithValue("@id", _id);
                base.openConnection();

                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderKeyWordClass, subErrors.deleteWithUniqueCloumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }


///<summary>
        ///delete with non unique column index, ex: FK! column name is given by String
        ///WARNING: do not use with unique cloumn such as primary key
        ///</summary>
        public bool deleteRelToColumn(string columnName,object value)
        {
            try
            {
                // The column name is wrapped in brackets with every ] doubled, so it stays a
                // single quoted identifier, e.g. orderID becomes [orderID] and a]b becomes [a]]b];
                // the value goes in as a parameter, and every matching row is deleted.
                string query = "DELETE FROM orderKeyWord WHERE [" + columnName.Replace("]", "]]") + "]=@cn";
                SqlCommand command = base.GetSqlCommand(query);
                command.Parameters.AddWithValue("@cn", value);
                base.openConnection();

                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception e)
            {
                errorHandler.writeError(classEnum.orderKeyWordClass, subErrors.deleteRelToColumn, e);
                throw e;
            }
            finally
            {
                closeConnection();
            }
        }


        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public int ORDER_ID
        {
            get
            {
                return this.orderID;
            }
            set
            {
                this.orderID = value;
            }
        }

        public string KEY_WORD
        {
            get
            {
                return this.keyword;
            }
            set
            {
                this.keyword = value;
            }
        }

        public DateTime ENTRY_DATE
        {
            get
            {
                return this.entryDate;
            }
            set
            {
                this.entryDate = value;
            }
        }

    }



    /// <summary>
    /// Pairs a DoRooTypeEnum value with a display name and its integer value. The default
    /// constructor leaves UnKnown, -1 and an empty name, and because INDEX and NUMERIC_INDEX are
    /// independent fields, setting one later does not update the other.
    /// </summary>
    public class DoRooTypeEnumManager
    {
        private int numericIndex = -1;
        private string name = "";
        private DoRooTypeEnum index = DoRooTypeEnum.UnKnown;

        public DoRooTypeEnumManager() { }

        public DoRooTypeEnumManager(DoRooTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public DoRooTypeEnum INDEX
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }

        public int NUMERIC_INDEX
        {
            get
            {
                return this.numericIndex;
            }
            set
            {
                this.numericIndex = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Builds a new four-entry list on each call, in a fixed order starting with Initiator;
        /// UnKnown is not in it, so getName returns "" for UnKnown.
        /// </summary>
        public List<DoRooTypeEnumManager> getList()
        {
            List<DoRooTypeEnumManager> list = new List<DoRooTypeEnumManager>();

            list.Add(new DoRooTypeEnumManager(DoRooTypeEnum.Initiator ,"[نامعین]"));
            list.Add(new DoRooTypeEnumManager(DoRooTypeEnum.Doroo_Ketabi ,"دورو کتابی"));
            list.Add(new DoRooTypeEnumManager(DoRooTypeEnum.Doroo_Sekeii,"دورو سکه\u200Cای"));
            list.Add(new DoRooTypeEnumManager(DoRooTypeEnum.Doroo_Form ,"دورو فرم"));

            return list;
        }

        /// <summary>
        /// Linear search in which the first entry with a matching INDEX wins; it returns "" when
        /// nothing matches or the list is empty, and a null list throws when the foreach starts.
        /// </summary>
        public string getName(DoRooTypeEnum index,List<DoRooTypeEnumManager> list)
        {
            foreach (DoRooTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }

            return "";

        }

    }

    /// <summary>
    /// Same pattern as DoRooTypeEnumManager for gooshehaEnum: an enum value, its integer value set
    /// only by the two-argument constructor, and a display name.
    /// </summary>
    public class gooshehaEnumManager
    {
        private int numericIndex = -1;
        private string name = "";
        private gooshehaEnum index = gooshehaEnum.unKnown;

        public gooshehaEnumManager() { }

        public gooshehaEnumManager(gooshehaEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public gooshehaEnum INDEX
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }

        public int NUMERIC_INDEX
        {
            get
            {
                return this.numericIndex;
            }
            set
            {
                this.numericIndex = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Builds a fresh five-entry list on each call, starting with init; unKnown is absent, so
        /// looking it up gives "".
        /// </summary>
        public List<gooshehaEnumManager> getList()
        {
            List<gooshehaEnumManager> list = new List<gooshehaEnumManager>();

            list.Add(new gooshehaEnumManager(gooshehaEnum.init ,"[نامعین]"));
            list.Add(new gooshehaEnumManager(gooshehaEnum.fourGoosheTiz ,"چهارگوش تیز"));
            list.Add(new gooshehaEnumManager(gooshehaEnum.fourGoosheGerd ,"چهارگوش گرد"));
            list.Add(new gooshehaEnumManager(gooshehaEnum.rightix ,"رایتیکس"));
            list.Add(new gooshehaEnumManager(gooshehaEnum.leftix ,"لفتیکس"));

            return list;
        }

        /// <summary>
        /// Returns the name of the first entry whose INDEX matches, or "" when none does.
        /// </summary>
        public string getName(gooshehaEnum index,List<gooshehaEnumManager> list)
        {
            foreach (gooshehaEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }

            return "";

        }

    }

    /// <summary>
    /// Same pattern again for orderTypeEnum; the default instance carries unKnown, -1 and an empty
    /// name.
    /// </summary>
    public class orderTypeEnumManager
    {
        private int numericIndex = -1;
        private string name = "";
        private orderTypeEnum index = orderTypeEnum.unKnown;

        public orderTypeEnumManager() { }

        public orderTypeEnumManager(orderTypeEnum _index, string _name)
        {
            index = _index;
            numericIndex = (int)_index;
            name = _name;
        }

        public orderTypeEnum INDEX
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }

        public int NUMERIC_INDEX
        {
            get
            {
                return this.numericIndex;
            }
            set
            {
                this.numericIndex = value;
            }
        }

        public string NAME
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Builds a fresh five-entry list starting with Initiator; unKnown is not included.
        /// </summary>
        public List<orderTypeEnumManager> getList()
        {
            List<orderTypeEnumManager> list = new List<orderTypeEnumManager>();

            list.Add(new orderTypeEnumManager(orderTypeEnum.Initiator ,"[نامعین]"));
            list.Add(new orderTypeEnumManager(orderTypeEnum.sell,"فروش"));
            list.Add(new orderTypeEnumManager(orderTypeEnum.buy,"خرید"));
            list.Add(new orderTypeEnumManager(orderTypeEnum.bargashtBuy,"برگشت از خرید"));
            list.Add(new orderTypeEnumManager(orderTypeEnum.bargashtSell,"برگشت از فروش"));

            return list;
        }

        /// <summary>
        /// First match wins; an index missing from the list gives "".
        /// </summary>
        public string getName(orderTypeEnum index,List<orderTypeEnumManager> list)
        {
            foreach (orderTypeEnumManager item in list)
            {
                if (item.INDEX == index)
                    return item.NAME;
            }

            return "";

        }

    }
}
