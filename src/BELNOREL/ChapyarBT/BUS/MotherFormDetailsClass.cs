/*
 * Copies rows of the MotherFormDetails table into an object and back, and runs parameterised
 * select, insert, update and delete statements over the con connection. Reads go through
 * InitializeVariables, which copies the reader's current row into the fields; getList calls it
 * once per row and select wraps it around a query by key. CalcForm turns a page count into unsaved
 * instances, one per sheet fraction with its sheet count, and GetDor sums a run figure over such a
 * list. The database methods log failures through ErrorHandler and then rethrow them.
 */
using BELNOREL.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarBT.BUS
{
    [Serializable]
    public class MotherFormDetailsClass : mainDataBase
    {
        #region Variables
        private int id;
        private int MotherFormID;
        private string formName;
        private int orderItemID;
        private int numberOfPages;
        private decimal pageWidth;
        private decimal pageHeight;
        private int numberOfDuplication;
        private decimal width;
        private decimal height;
        /// <summary>
        /// Both modes start as UnKnown, and an empty reader in InitializeVariables resets them to
        /// UnKnown. RooString then labels the record two-sided, because only yekRoo counts as
        /// one-sided.
        /// </summary>
        private rooEnum RooMode = rooEnum.UnKnown;
        private DoRooTypeEnum doRooType = DoRooTypeEnum.UnKnown;
        private string description;
        private DateTime entryDate;
        private int qty;
        #endregion

        #region Constructors

        public MotherFormDetailsClass()
        {
        }
        public MotherFormDetailsClass(int _id, int _MotherFormID, string _formName, int _orderItemID, int _numberOfPages, decimal _pageWidth, decimal _pageHeight, int _numberOfDuplication, decimal _width, decimal _height, string _description, DateTime _entryDate, int _qty, rooEnum _RooMode, DoRooTypeEnum _doRooType)
        {
            id = _id;
            MotherFormID = _MotherFormID;
            formName = _formName;
            orderItemID = _orderItemID;
            numberOfPages = _numberOfPages;
            pageWidth = _pageWidth;
            pageHeight = _pageHeight;
            numberOfDuplication = _numberOfDuplication;
            width = _width;
            height = _height;
            description = _description;
            entryDate = _entryDate;
            qty = _qty;
            RooMode = _RooMode;
            doRooType = _doRooType;
        }
        /// <summary>
        /// This constructor is for computed, unsaved records. It sets id and MotherFormID to -1 and
        /// derives formName from qty, numberOfDuplication and the roo label, instead of taking a
        /// name.
        /// </summary>
        public MotherFormDetailsClass(int _orderItemID, int _numberOfPages, decimal _pageWidth, decimal _pageHeight, int _numberOfDuplication, decimal _width, decimal _height, string _description, DateTime _entryDate, int _qty, rooEnum _RooMode, DoRooTypeEnum _doRooType)
        {
            orderItemID = _orderItemID;
            numberOfPages = _numberOfPages;
            pageWidth = _pageWidth;
            pageHeight = _pageHeight;
            numberOfDuplication = _numberOfDuplication;
            width = _width;
            height = _height;
            description = _description;
            entryDate = _entryDate;
            qty = _qty;
            RooMode = _RooMode;
            doRooType = _doRooType;
            id = -1;
            MotherFormID = -1;
            FormNameEnumManager fnem = new FormNameEnumManager();
            // RooString reads RooMode and doRooType, so it must run after they are assigned above.
            // Moving this line above those assignments would produce the label for UnKnown.
            string roodescribe = RooString;
            // Duplications of 1, 2 and 4 use the FormKamel, NimForm and RobeForm labels from
            // FormNameEnumManager. Any other count, for example 8 with qty 3, falls to the default
            // branch, which writes the quantity and then the fraction 1/8.
            switch (numberOfDuplication)
            {
                case 1:
                    formName = qty + " عدد " + fnem.getName(FormNameEnum.FormKamel);
                    break;
                case 2:
                    formName = qty + " عدد " + fnem.getName(FormNameEnum.NimForm);
                    break;
                case 4:
                    formName = qty + " عدد " + fnem.getName(FormNameEnum.RobeForm);
                    break;
                default:
                    formName = qty + " عدد 1/" + numberOfDuplication + " فرم";
                    break;
            }
            formName = formName + " " + roodescribe;
        }
        #endregion

        #region Make
        /// <summary>
        /// isSingle true makes this method call Read itself to reach the first row. Callers that
        /// already advance the reader in a loop pass false so that no row is skipped. Every column
        /// is looked up by its MotherFormDetailsEnum name.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
        {
            try
            {
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.id.ToString(), -1);
                    MotherFormID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.MotherFormID.ToString(), -1);
                    formName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, MotherFormDetailsEnum.formName.ToString(), -1);
                    orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.orderItemID.ToString(), -1);
                    numberOfPages = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.numberOfPages.ToString(), -1);
                    pageWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, MotherFormDetailsEnum.pageWidth.ToString(), -1);
                    pageHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, MotherFormDetailsEnum.pageHeight.ToString(), -1);
                    numberOfDuplication = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.numberOfDuplication.ToString(), -1);
                    width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, MotherFormDetailsEnum.width.ToString(), -1);
                    height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, MotherFormDetailsEnum.height.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, MotherFormDetailsEnum.description.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, MotherFormDetailsEnum.entryDate.ToString(), -1);
                    qty = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.qty.ToString(), -1);
                    RooMode = (rooEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.RooMode.ToString(), -1);
                    doRooType = (DoRooTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.doRooType.ToString(), -1);
                    return true;
                }
                else
                {
                    // An empty result resets every field to zero, null or UnKnown and returns
                    // false. A failed select can therefore be detected and leaves no data from an
                    // earlier load.
                    id = 0;
                    MotherFormID = 0;
                    formName = null;
                    orderItemID = 0;
                    numberOfPages = 0;
                    pageWidth = 0;
                    pageHeight = 0;
                    numberOfDuplication = 0;
                    width = 0;
                    height = 0;
                    description = null;
                    entryDate = new DateTime();
                    qty = 0;
                    RooMode = rooEnum.UnKnown;
                    doRooType = DoRooTypeEnum.UnKnown;
                    return false;
                }
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.initializVariables, sys_ex);

                throw sys_ex;
            }
        }
        /// <summary>
        /// Returns an empty list when the reader has no rows. Each row becomes a new instance, and
        /// this instance's own fields are left untouched.
        /// </summary>
        public List<MotherFormDetailsClass> getList(SqlDataReader sdr)
        {
            List<MotherFormDetailsClass> lstMotherFormDetailsClass = new List<MotherFormDetailsClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        MotherFormDetailsClass MotherFormDetailsC = new MotherFormDetailsClass();
                        // Passes false because the while loop has already moved the reader onto
                        // this row.
                        MotherFormDetailsC.InitializeVariables(sdr, false);
                        lstMotherFormDetailsClass.Add(MotherFormDetailsC);
                    }

                }
                return lstMotherFormDetailsClass;
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.toList, sys_ex);
                throw sys_ex;
            }
        }

        /// <summary>
        /// Copies every field from the given instance into this one, including id. The two objects
        /// share only string references, and strings cannot be changed.
        /// </summary>
        public void init(MotherFormDetailsClass MotherFormDetailsC)
        {
            id = MotherFormDetailsC.id;
            MotherFormID = MotherFormDetailsC.MotherFormID;
            formName = MotherFormDetailsC.formName;
            orderItemID = MotherFormDetailsC.orderItemID;
            numberOfPages = MotherFormDetailsC.numberOfPages;
            pageWidth = MotherFormDetailsC.pageWidth;
            pageHeight = MotherFormDetailsC.pageHeight;
            numberOfDuplication = MotherFormDetailsC.numberOfDuplication;
            width = MotherFormDetailsC.width;
            height = MotherFormDetailsC.height;
            description = MotherFormDetailsC.description;
            entryDate = MotherFormDetailsC.entryDate;
            qty = MotherFormDetailsC.qty;
            RooMode = MotherFormDetailsC.RooMode;
            doRooType = MotherFormDetailsC.doRooType;
        }
        /// <summary>
        /// Writes into the supplied typed row from the supplied object, not from this instance. The
        /// row's key column is left unset. The decimal sizes are narrowed to float, so values can
        /// lose precision.
        /// </summary>
        public void initRowByClass(MotherFormDetailsClass MotherFormDetailsC, OffsetDataSet.MotherFormDetailsRow mfdr)
        {
            mfdr.MotherFormID = MotherFormDetailsC.MotherFormID;
            mfdr.formName = MotherFormDetailsC.formName;
            mfdr.orderItemID = MotherFormDetailsC.orderItemID;
            mfdr.numberOfPages = MotherFormDetailsC.numberOfPages;
            mfdr.pageWidth = (float)MotherFormDetailsC.pageWidth;
            mfdr.pageHeight = (float)MotherFormDetailsC.pageHeight;
            mfdr.numberOfDuplication = MotherFormDetailsC.numberOfDuplication;
            mfdr.MotherFormDetailsWidth = (float)MotherFormDetailsC.width;
            mfdr.MotherFormDetailsHeight = (float)MotherFormDetailsC.height;
            mfdr.MotherFormDetailsDescription = MotherFormDetailsC.description;
            mfdr.MotherFormDetailsEntryDate = MotherFormDetailsC.entryDate;
            mfdr.MotherFormDetailsQty = MotherFormDetailsC.qty;
            mfdr.MotherFormDetailsRooMode =(int) MotherFormDetailsC.RooMode;
            mfdr.doRooType= (int)MotherFormDetailsC.doRooType;
        }
        /// <summary>
        /// Reads the supplied row into the supplied object, not into this instance. A null row
        /// changes nothing.
        /// </summary>
        public void initClassByRow(OffsetDataSet.MotherFormDetailsRow mfdr, MotherFormDetailsClass MotherFormDetailsC)
        {
            if (mfdr != null)
            {
                MotherFormDetailsC.id = mfdr.MotherFormDetailsID;
                MotherFormDetailsC.MotherFormID = mfdr.MotherFormID;
                MotherFormDetailsC.formName = mfdr.formName;
                MotherFormDetailsC.orderItemID = mfdr.orderItemID;
                MotherFormDetailsC.numberOfPages = mfdr.numberOfPages;
                MotherFormDetailsC.pageWidth =(decimal) mfdr.pageWidth;
                MotherFormDetailsC.pageHeight = (decimal)mfdr.pageHeight;
                MotherFormDetailsC.numberOfDuplication = mfdr.numberOfDuplication;
                MotherFormDetailsC.width = (decimal)mfdr.MotherFormDetailsWidth;
                MotherFormDetailsC.height = (decimal)mfdr.MotherFormDetailsHeight;
                MotherFormDetailsC.description = mfdr.MotherFormDetailsDescription;
                // A typed DataSet column getter throws when the column holds DBNull. The empty
                // catch lets the copy go on, and the target keeps whatever entryDate it had
                // before.
                try
                {
                    MotherFormDetailsC.entryDate = mfdr.MotherFormDetailsEntryDate;
                }
                catch (Exception)
                {

                }
                MotherFormDetailsC.qty = mfdr.MotherFormDetailsQty;
                MotherFormDetailsC.RooMode = (rooEnum)mfdr.MotherFormDetailsRooMode;
                MotherFormDetailsC.doRooType = (DoRooTypeEnum)mfdr.doRooType;
                
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// The match ignores case, so "ID" and "id" both count as the enum name id. Only names in
        /// MotherFormDetailsEnum pass.
        /// </summary>
        private bool isColumnName(string columnName)
        {
            return Enum.GetNames(typeof(MotherFormDetailsEnum)).Any(f => f.ToLower() == columnName.ToLower());
        }
        /// <summary>
        /// Returns true and loads the fields when the id exists. It returns false and resets them
        /// otherwise.
        /// </summary>
        public bool select(int _id)
        {
            try
            {
                string sqlCommnd = "SELECT * FROM MotherFormDetails WHERE id=@id";
                SqlCommand myCommand = new SqlCommand(sqlCommnd, con);
                myCommand.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = myCommand.ExecuteReader();
                // InitializeVariables must finish reading before the finally block closes the
                // connection. A reader whose connection is closed can no longer be read.
                return InitializeVariables(sdr);
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.select, sys_ex);
                throw sys_ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Each argument left as "" drops its clause. Calling with no arguments returns the whole
        /// table. The reader is returned while the connection is still open, because it needs that
        /// connection, so closing it is left to the caller.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            try
            {
                // Any non-empty name that is not a MotherFormDetailsEnum name throws
                // ArgumentException. The catch below logs it and rethrows it.
                if (columnName != "" && !isColumnName(columnName))
                    throw new ArgumentException("Unknown column name.", "columnName");
                if (orderByColumn != "" && !isColumnName(orderByColumn))
                    throw new ArgumentException("Unknown column name.", "orderByColumn");
                if (groupByColumn != "" && !isColumnName(groupByColumn))
                    throw new ArgumentException("Unknown column name.", "groupByColumn");
                // The always-true 1=1 lets the optional AND be appended without checking whether a
                // WHERE clause already exists. Column names are joined into the text, while the
                // filter value goes in as the @cn parameter.
                string sqlCommnd = "SELECT * FROM MotherFormDetails WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
                SqlCommand myCommand = new SqlCommand(sqlCommnd, con);
                if (columnName != "")
                    myCommand.Parameters.AddWithValue("@cn", value);
                openConnection();
                return myCommand.ExecuteReader();
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.selectByColumn, sys_ex);
                throw sys_ex;
            }
        }
        /// <summary>
        /// Returns the new row's id, or -1 if the single returned value is DBNull. The entered
        /// values are taken from the arguments, not from this instance's fields.
        /// </summary>
        public int insert(int _MotherFormID, string _formName, int _orderItemID, int _numberOfPages, decimal _pageWidth, decimal _pageHeight, int _numberOfDuplication, decimal _width, decimal _height, string _description, DateTime _entryDate, int _qty, rooEnum _RooMode, DoRooTypeEnum _doRooType)
        {
            try
            {
                // OUTPUT INSERTED.id stores the generated key in a table variable. The SELECT then
                // returns it as the first column of the first row, which is the value
                // ExecuteScalar reads.
                string sqlCommnd = "BEGIN TRANSACTION; DECLARE @output_t TABLE (id int); INSERT INTO MotherFormDetails (MotherFormID,formName,orderItemID,numberOfPages,pageWidth,pageHeight,numberOfDuplication,width,height,description,entryDate,qty,RooMode,doRooType) OUTPUT INSERTED.id INTO @output_t VALUES (@MotherFormID,@formName,@orderItemID,@numberOfPages,@pageWidth,@pageHeight,@numberOfDuplication,@width,@height,@description,@entryDate,@qty,@RooMode,@doRooType); SELECT * FROM @output_t; COMMIT;";
                SqlCommand myCommand = new SqlCommand(sqlCommnd, con);
                myCommand.Parameters.AddWithValue("@MotherFormID", _MotherFormID);
                myCommand.Parameters.AddWithValue("@formName", _formName);
                myCommand.Parameters.AddWithValue("@orderItemID", _orderItemID);
                myCommand.Parameters.AddWithValue("@numberOfPages", _numberOfPages);
                myCommand.Parameters.AddWithValue("@pageWidth", _pageWidth);
                myCommand.Parameters.AddWithValue("@pageHeight", _pageHeight);
                myCommand.Parameters.AddWithValue("@numberOfDuplication", _numberOfDuplication);
                myCommand.Parameters.AddWithValue("@width", _width);
                myCommand.Parameters.AddWithValue("@height", _height);
                myCommand.Parameters.AddWithValue("@description", _description);
                myCommand.Parameters.AddWithValue("@entryDate", _entryDate);
                myCommand.Parameters.AddWithValue("@qty", _qty);
                myCommand.Parameters.AddWithValue("@RooMode", _RooMode);
                myCommand.Parameters.AddWithValue("@doRooType", _doRooType);
                openConnection();
                object scalarResult = myCommand.ExecuteScalar();
                int idReturned = scalarResult == DBNull.Value ? -1 : Convert.ToInt32(scalarResult);
                return idReturned;
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.insert, sys_ex);
                throw sys_ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Overwrites every data column of the row whose id matches and returns the number of rows
        /// changed. The result is 0 when no row has that id.
        /// </summary>
        public int update(int _id, int _MotherFormID, string _formName, int _orderItemID, int _numberOfPages, decimal _pageWidth, decimal _pageHeight, int _numberOfDuplication, decimal _width, decimal _height, string _description, DateTime _entryDate, int _qty, rooEnum _RooMode, DoRooTypeEnum _doRooType)
        {
            try
            {
                string sqlCommnd = "UPDATE MotherFormDetails SET MotherFormID=@MotherFormID,formName=@formName,orderItemID=@orderItemID,numberOfPages=@numberOfPages,pageWidth=@pageWidth,pageHeight=@pageHeight,numberOfDuplication=@numberOfDuplication,width=@width,height=@height,description=@description,entryDate=@entryDate,qty=@qty,RooMode=@RooMode,doRooType=@doRooType WHERE id=@id";
                SqlCommand myCommand = new SqlCommand(sqlCommnd, con);
                myCommand.Parameters.AddWithValue("@id", _id);
                myCommand.Parameters.AddWithValue("@MotherFormID", _MotherFormID);
                myCommand.Parameters.AddWithValue("@formName", _formName);
                myCommand.Parameters.AddWithValue("@orderItemID", _orderItemID);
                myCommand.Parameters.AddWithValue("@numberOfPages", _numberOfPages);
                myCommand.Parameters.AddWithValue("@pageWidth", _pageWidth);
                myCommand.Parameters.AddWithValue("@pageHeight", _pageHeight);
                myCommand.Parameters.AddWithValue("@numberOfDuplication", _numberOfDuplication);
                myCommand.Parameters.AddWithValue("@width", _width);
                myCommand.Parameters.AddWithValue("@height", _height);
                myCommand.Parameters.AddWithValue("@description", _description);
                myCommand.Parameters.AddWithValue("@entryDate", _entryDate);
                myCommand.Parameters.AddWithValue("@qty", _qty);
                myCommand.Parameters.AddWithValue("@RooMode", _RooMode);
                myCommand.Parameters.AddWithValue("@doRooType", _doRooType);
                
                openConnection();
                int rowAffected = myCommand.ExecuteNonQuery();
                return rowAffected;
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.update, sys_ex);
                throw sys_ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Unlike selectRelToColumn, an unknown column name returns -1 without running anything
        /// instead of throwing. Any non-negative result is the number of rows affected.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                if (Enum.GetNames(typeof(MotherFormDetailsEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                    return -1;
                // Besides the chosen column, this statement also sets modifyDate to the time from
                // dataBaseUtils.get_server_current_dateTime.
                string sqlCommnd = "UPDATE MotherFormDetails SET " + columnName + "=@cn, modifyDate=@modifyDate WHERE id=@id";
                SqlCommand myCommand = new SqlCommand(sqlCommnd, con);
                myCommand.Parameters.AddWithValue("@id", _id);
                myCommand.Parameters.AddWithValue("@cn", value);
                myCommand.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int rowAffected = myCommand.ExecuteNonQuery();
                return rowAffected;
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.updateColumn, sys_ex);
                throw sys_ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns -1 if either name is not a MotherFormDetailsEnum name. Otherwise it returns the
        /// number of rows whose whereColumnName equals whereValue and which got setValue.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(MotherFormDetailsEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                    return -1;
                if (Enum.GetNames(typeof(MotherFormDetailsEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                    return -1;
                string sqlCommnd = "UPDATE MotherFormDetails SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
                SqlCommand myCommand = new SqlCommand(sqlCommnd, con);
                // A parameter whose value is null is not sent at all, so null is turned into
                // DBNull.Value, which is sent as SQL NULL.
                myCommand.Parameters.AddWithValue("@s", setValue??DBNull.Value);
                myCommand.Parameters.AddWithValue("@w", whereValue??DBNull.Value);
                myCommand.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
                openConnection();
                int rowAffected = myCommand.ExecuteNonQuery();
                return rowAffected;
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.updateColumnByColumnValue, sys_ex);
                throw sys_ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Returns true when at least one row was removed and false when no row had that id.
        /// </summary>
        public bool delete(int _id)
        {
            try
            {
                string sqlCommnd = "DELETE FROM MotherFormDetails WHERE id=@id";
                SqlCommand myCommand = new SqlCommand(sqlCommnd, con);
                myCommand.Parameters.AddWithValue("@id", _id);
                openConnection();
                return myCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.delete, sys_ex);
                throw sys_ex;
            }
            finally
            {
                closeConnection();
            }
        }
        /// <summary>
        /// An unknown column name returns false without touching the table. The same false comes
        /// back when the name is valid but no row matches value.
        /// </summary>
        public bool deleteRelToColumn(string columnName, object value)
        {
            try
            {
                if (!isColumnName(columnName))
                    return false;
                string sqlCommnd = "DELETE FROM MotherFormDetails WHERE " + columnName + "=@cn";
                SqlCommand myCommand = new SqlCommand(sqlCommnd, con);
                myCommand.Parameters.AddWithValue("@cn", value);
                openConnection();
                return myCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.deleteByColumn, sys_ex);
                throw sys_ex;
            }
            finally
            {
                closeConnection();
            }
        }

        #endregion

        #region Business Logic

        /// <summary>
        /// Builds unsaved records with orderItemID -2 and the automatic-calculation description.
        /// Each record holds one sheet fraction and the number of such sheets. Example, two-sided,
        /// 40 pages, 16 per form: capacity 32 gives 1 full sheet with 8 pages left; capacity 16
        /// fits none; capacity 8 gives 1 sheet at duplication 4 with 4 pages. The result is two
        /// records.
        /// </summary>
        public List<MotherFormDetailsClass> CalcForm(int NumberOfPage, int NumberOfPageInEachForm, decimal _formWidth, decimal _formHeight, decimal _pageWidth, decimal _pageHeight, rooEnum _rooMode, DoRooTypeEnum _doRooType)
        {

            try
            {
                List<MotherFormDetailsClass> reform=new List<MotherFormDetailsClass>();
                // The halving factor, and also the multiplier for two-sided printing. A rooMode of
                // yekRoo means one side, so capacity is not doubled.
                int ROO_NUMBER_BYROO_MODE=2;
                // Example: 16 pages per form gives a capacity of 16 one-sided or 32 otherwise.
                int page_number_temp = _rooMode == rooEnum.yekRoo ? NumberOfPageInEachForm : NumberOfPageInEachForm*ROO_NUMBER_BYROO_MODE;
                int numberofduplication = 1;
                // With a capacity of 0 or less the loop is skipped and an empty list is returned.
                // This also avoids dividing by zero.
                if (page_number_temp > 0)
                {
                    int remainingPages = NumberOfPage;
                    int NumberOfForm = 0;
                    // remainingPages is the page remainder still to place. The loop ends when it
                    // reaches 0; a step that yields no sheets adds no record.
                    do
                    {
                        // The loop always ends by the step whose capacity is 1, because any
                        // remainder modulo 1 is 0. For that reason the capacity never reaches 0
                        // inside the loop.
                        int pagesToPlace = remainingPages;
                        remainingPages = pagesToPlace % page_number_temp;
                        NumberOfForm = pagesToPlace / page_number_temp;
                        if (NumberOfForm > 0)
                        {
                            // Pages per sheet is NumberOfPageInEachForm divided by the current
                            // duplication. When that quotient is 1 while the two differ, for
                            // example 3/2, NumberOfPageInEachForm itself is passed as the
                            // duplication. In two-sided mode the last step can pass 0 pages: with
                            // 16 per form, duplication reaches 32 and 16/32 is 0.
                            MotherFormDetailsClass mfdemp = new MotherFormDetailsClass(-2, NumberOfPageInEachForm/numberofduplication, _pageWidth, _pageHeight,((NumberOfPageInEachForm/numberofduplication)!=1 || (NumberOfPageInEachForm==numberofduplication))?numberofduplication:NumberOfPageInEachForm, _formWidth, _formHeight, "محاسبه اتوماتیک", dataBaseUtils.get_server_current_dateTime(), NumberOfForm, _rooMode, _doRooType);
                            reform.Add(mfdemp);
                        }
                        // Halving the capacity and doubling the duplication together move to the
                        // next smaller fraction: full, half, quarter, and so on.
                        page_number_temp = page_number_temp / ROO_NUMBER_BYROO_MODE;
                        numberofduplication = numberofduplication * ROO_NUMBER_BYROO_MODE;
                    }
                    while (remainingPages != 0);
                    
                }

                return reform;
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.CalcForm, sys_ex);
                throw sys_ex;
            }
        }
        
        /// <summary>
        /// Sums, for each record, _tiraj divided by its duplication, times QTY, and doubles that
        /// unless the record is yekRoo. Example: _tiraj 1000, duplication 4, QTY 2, two-sided gives
        /// 1000/4*2*2 = 1000. A duplication of 0 throws DivideByZeroException, which is logged and
        /// rethrown. An empty list returns 0.
        /// </summary>
        public decimal GetDor(List<MotherFormDetailsClass> inputForms,decimal _tiraj ){
            try
            {
                decimal dor;
                dor = 0;
                foreach (MotherFormDetailsClass item in inputForms)
                {
                    // This branch uses ROO_MODE. QtyByRoo uses DO_ROO_TYPE instead, so the two can
                    // double different records.
                    if (item.ROO_MODE == rooEnum.yekRoo)
                            dor = dor + (_tiraj / item.NUMBER_OF_DUPLICATION * item.QTY);
                    else
                    { 
                        dor = dor + ((_tiraj / item.NUMBER_OF_DUPLICATION) * item.QTY) * 2;
                    }
                }
                return dor;
            }
            catch (Exception sys_ex)
            {
                ErrorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.GetDor, sys_ex);
                throw sys_ex;
            }
        }

       
        #endregion

        #region Properties
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public int MOTHER_FORM_ID
        {
            get { return MotherFormID; }
            set { MotherFormID = value; }
        }
        public string FORM_NAME
        {
            get { return formName; }
            set { formName = value; }
        }
        public int ORDER_ITEM_ID
        {
            get { return orderItemID; }
            set { orderItemID = value; }
        }
        public int NUMBER_OF_PAGES
        {
            get { return numberOfPages; }
            set { numberOfPages = value; }
        }
        public decimal PAGE_WIDTH
        {
            get { return pageWidth; }
            set { pageWidth = value; }
        }
        public decimal PAGE_HEIGHT
        {
            get { return pageHeight; }
            set { pageHeight = value; }
        }
        public int NUMBER_OF_DUPLICATION
        {
            get { return numberOfDuplication; }
            set { numberOfDuplication = value; }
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
        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }
        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
        public int QTY
        {
            get { return qty; }
            set { qty = value; }
        }
        /// <summary>
        /// Doubles the quantity only for Doroo_Form, whatever ROO_MODE is. For example, QTY 3 with
        /// Doroo_Form gives 6.
        /// </summary>
        public int QtyByRoo
        {
            get
            {
                if (doRooType == DoRooTypeEnum.Doroo_Form)
                    return QTY * 2;
                return QTY;
            }
        }
        public rooEnum ROO_MODE
        {
            get { return RooMode; }
            set { RooMode = value; }
        }
        public DoRooTypeEnum DO_ROO_TYPE
        {
            get { return doRooType; }
            set { doRooType = value; }
        }
        /// <summary>
        /// a text which is describe the rooMode and doRooType if apply
        /// </summary>
        public string RooString
        {
            // RooMode yekRoo is labelled one-sided and anything else two-sided. A qualifier is appended
            // only for the three listed DoRooType values; otherwise it stays empty.
            get
            {
                string roomode = RooMode==rooEnum.yekRoo?"یکرو":"دورو";
                string dorootype = "";
                switch (DO_ROO_TYPE)
                {
                    case DoRooTypeEnum.Doroo_Sekeii:
                        dorootype="سکه\u200Cای";
                        break;
                    case DoRooTypeEnum.Doroo_Ketabi:
                        dorootype="کتابی";
                        break;
                    case DoRooTypeEnum.Doroo_Form:
                        dorootype="فرم";
                        break;
                    default:
                        break;
                }
                string returnString = StringExtension.AddToSet(roomode,dorootype," ");
                return (returnString);
            }
        }

        #endregion

        #region Code Tatari
        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every field is a value type, an enum or a string,
        /// so changing a field on the copy does not affect the original.
        /// </summary>
        internal MotherFormDetailsClass Clone()
        {
            MotherFormDetailsClass returnMotherFormDetailsClassCodeTatari = MemberwiseClone() as MotherFormDetailsClass;

            return returnMotherFormDetailsClassCodeTatari;
        } 
        #endregion

    }
}
