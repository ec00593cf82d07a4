/*
 * Holds one row of the MotherFormDetails table and runs its SQL Server reads and writes, along
 * with the page arithmetic that splits a page count into form rows. select and getList feed a
 * SqlDataReader into InitializeVariables. insert, update and the column-based helpers write rows,
 * and each opens and closes the inherited connection around one command; selectRelToColumn is the
 * exception and leaves it open. CalcForm builds unsaved instances with the twelve-argument
 * constructor, which names each form from its duplication and qty, and GetDor sums over such a
 * list. initRowByClass and initClassByRow copy the same fields to and from a typed OffsetDataSet
 * row.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using BELNOREL.TypeExtension;
using BELNOREL;
using mChapyar.utils_class;

namespace mChapyar.database_classes
{
  /// <summary>
  /// Uses the con, openConnection and closeConnection members it inherits from mainDataBase. The
  /// SQL below names each of its fields as a table column.
  /// </summary>
  [System.SerializableAttribute()]
  public class MotherFormDetailsClass : mainDataBase
  {
    //Default Variables
    private rooEnum RooMode = rooEnum.UnKnown;
    private DoRooTypeEnum doRooType = DoRooTypeEnum.UnKnown;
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
    private string description;
    private int qty;
    private System.DateTime entryDate;

    #region Constructors

    //Default Constructor
    public MotherFormDetailsClass()
    { }

    /// <summary>
    /// Sets every field exactly as given, including id and formName. Nothing is derived here.
    /// </summary>
    public MotherFormDetailsClass(int _id, int _MotherFormID, string _formName, int _orderItemID, int _numberOfPages, decimal _pageWidth, decimal _pageHeight, int _numberOfDuplication, decimal _width, decimal _height, string _description, System.DateTime _entryDate, int _qty, rooEnum _RooMode,DoRooTypeEnum _doRooType)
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
    /// Builds an unsaved instance with id and MotherFormID set to -1. formName is composed from
    /// qty, numberOfDuplication and RooString rather than passed in.
    /// </summary>
    public MotherFormDetailsClass
      (int _orderItemID, int _numberOfPages, decimal _pageWidth,
       decimal _pageHeight, int _numberOfDuplication, decimal _width,
       decimal _height, string _description, System.DateTime _entryDate,
       int _qty, rooEnum _RooMode,DoRooTypeEnum _doRooType)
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
      FormNameEnumManager getFormNameEnumManager = new FormNameEnumManager();
      // RooString reads RooMode and doRooType, so it has to run after both are assigned above.
      string setForFormEnumStr = RooString;
      // Duplications 1, 2 and 4 take their labels from FormNameEnumManager. Any other value falls
      // back to a fraction label: 3 gives "1/3", and 0 gives "1/0" because nothing is actually
      // divided here.
      switch (numberOfDuplication)
      {
        case 1:
          formName = qty + " عدد " + getFormNameEnumManager.getName(FormNameEnum.FormKamel);
          break;
        case 2:
          formName = qty + " عدد " + getFormNameEnumManager.getName(FormNameEnum.NimForm);
          break;
        case 4:
          formName = qty + " عدد " + getFormNameEnumManager.getName(FormNameEnum.RobeForm);
          break;
        default:
          formName = qty + " عدد " + "1/" + numberOfDuplication + " فرم";
          break;
      }
      // The roo label is appended after a space, so every name built by this constructor ends with
      // it.
      formName = formName + " " + setForFormEnumStr;
    }

    #endregion Constructors

    #region dataBaseFunctions

    /// <summary>
    /// Copies the reader's current row into this instance and returns true, or clears every field
    /// and returns false when the reader has no rows. With isSingle true it calls Read itself to
    /// reach the first row. getList passes false because its loop has already called Read. Numeric
    /// and enum columns are read with -1 as the default, so the enum fields may end up holding -1.
    /// </summary>
    public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true)
    {
      try
      {
        if (sdr.HasRows)
        {
          if (isSingle)
            sdr.Read();
          this.id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.id.ToString(), defaultValue: -1);
          this.MotherFormID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.MotherFormID.ToString(), defaultValue: -1);
          this.formName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, MotherFormDetailsEnum.formName.ToString());
          this.orderItemID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.orderItemID.ToString(), defaultValue: -1);
          this.numberOfPages = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.numberOfPages.ToString(), defaultValue: -1);
          this.pageWidth = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, MotherFormDetailsEnum.pageWidth.ToString(), defaultValue: -1);
          this.pageHeight = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, MotherFormDetailsEnum.pageHeight.ToString(), defaultValue: -1);
          this.numberOfDuplication = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.numberOfDuplication.ToString(), defaultValue: -1);
          this.width = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, MotherFormDetailsEnum.width.ToString(), defaultValue: -1);
          this.height = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, MotherFormDetailsEnum.height.ToString(), defaultValue: -1);
          this.description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, MotherFormDetailsEnum.description.ToString());
          this.entryDate = (System.DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, MotherFormDetailsEnum.entryDate.ToString());
          this.qty = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.qty.ToString(), defaultValue: -1);
          this.RooMode = (rooEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.RooMode.ToString(), defaultValue: -1);
          this.doRooType = (DoRooTypeEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, MotherFormDetailsEnum.doRooType.ToString(), defaultValue: -1);
          return true;
        }
        else
        {
          // The no-rows case resets fields to 0, null, a default DateTime and UnKnown, not to the
          // -1 defaults used above.
          this.id = 0;
          this.MotherFormID = 0;
          this.formName = null;
          this.orderItemID = 0;
          this.numberOfPages = 0;
          this.pageWidth = 0;
          this.pageHeight = 0;
          this.numberOfDuplication = 0;
          this.width = 0;
          this.height = 0;
          this.description = null;
          this.entryDate = new System.DateTime();
          this.qty = 0;
          this.RooMode = rooEnum.UnKnown;
          this.doRooType = DoRooTypeEnum.UnKnown;
          return false;
        }
      }
      catch (Exception ex)
      {
        // Each method in this class logs failures through errorHandler and then rethrows them, so
        // callers still see the exception.
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.initializeVariables, ex, false);
        throw ex;
      }

    }

    /// <summary>
    /// Turns each remaining row into a new instance. An empty reader gives an empty list, never
    /// null, and the reader is left open.
    /// </summary>
    public List<MotherFormDetailsClass> getList(SqlDataReader sdr)
    {
      List<MotherFormDetailsClass> r = new List<MotherFormDetailsClass>();
      try
      {
        if (sdr.HasRows)
        {
          while (sdr.Read())
          {
            MotherFormDetailsClass c = new MotherFormDetailsClass();
            c.InitializeVariables(sdr, isSingle: false);
            r.Add(c);
          }
        }
        return r;
      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.getList, ex, false);
        throw ex;
      }
    }

    #region classMemberFunctions
    /// <summary>
    /// Copies every field from another instance, id included. A null argument throws.
    /// </summary>
    public void init(MotherFormDetailsClass MotherFormDetailsC)
    {
      this.id = MotherFormDetailsC.id;
      this.MotherFormID = MotherFormDetailsC.MotherFormID;
      this.formName = MotherFormDetailsC.formName;
      this.orderItemID = MotherFormDetailsC.orderItemID;
      this.numberOfPages = MotherFormDetailsC.numberOfPages;
      this.pageWidth = MotherFormDetailsC.pageWidth;
      this.pageHeight = MotherFormDetailsC.pageHeight;
      this.numberOfDuplication = MotherFormDetailsC.numberOfDuplication;
      this.width = MotherFormDetailsC.width;
      this.height = MotherFormDetailsC.height;
      this.description = MotherFormDetailsC.description;
      this.entryDate = MotherFormDetailsC.entryDate;
      this.qty = MotherFormDetailsC.qty;
      this.RooMode = MotherFormDetailsC.RooMode;
      this.doRooType = MotherFormDetailsC.doRooType;

    }

    /// <summary>
    /// Writes every field except id into the typed row. The decimal sizes are narrowed to float, so
    /// precision beyond float's roughly seven digits is lost.
    /// </summary>
    public void initRowByClass(MotherFormDetailsClass MotherFormDetailsC,
      OffsetDataSet.MotherFormDetailsRow mfdr)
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
      mfdr.MotherFormDetailsRooMode = (int)MotherFormDetailsC.RooMode;
      mfdr.doRooType = (int)MotherFormDetailsC.doRooType;
    }

    /// <summary>
    /// Reverses initRowByClass and also takes id from MotherFormDetailsID. A null row leaves the
    /// target unchanged, and any rounding from float carries into the decimal fields.
    /// </summary>
    public void initClassByRow(OffsetDataSet.MotherFormDetailsRow mfdr,
      MotherFormDetailsClass MotherFormDetailsC)
    {
      if (mfdr != null)
      {
        MotherFormDetailsC.id = mfdr.MotherFormDetailsID;
        MotherFormDetailsC.MotherFormID = mfdr.MotherFormID;
        MotherFormDetailsC.formName = mfdr.formName;
        MotherFormDetailsC.orderItemID = mfdr.orderItemID;
        MotherFormDetailsC.numberOfPages = mfdr.numberOfPages;
        MotherFormDetailsC.pageWidth = (decimal)mfdr.pageWidth;
        MotherFormDetailsC.pageHeight = (decimal)mfdr.pageHeight;
        MotherFormDetailsC.numberOfDuplication = mfdr.numberOfDuplication;
        MotherFormDetailsC.width = (decimal)mfdr.MotherFormDetailsWidth;
        MotherFormDetailsC.height = (decimal)mfdr.MotherFormDetailsHeight;
        MotherFormDetailsC.description = mfdr.MotherFormDetailsDescription;
        // Any exception while reading the entry date, such as from a null value in the typed row,
        // is swallowed, and the target keeps its previous entryDate.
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

    #endregion classMemberFunctions

    /// <summary>
    /// Accepts a name only if it matches a MotherFormDetailsEnum name, ignoring case and
    /// surrounding spaces; null is rejected. The methods below check names this way before pasting
    /// them into SQL text.
    /// </summary>
    private static bool isColumnName(string columnName)
    {
      return columnName != null && Enum.GetNames(typeof(MotherFormDetailsEnum)).Any(f => f.ToLower() == columnName.Trim().ToLower());
    }

    /// <summary>
    /// Accepts a column name optionally followed by ASC or DESC in any case, as in "qty desc".
    /// Three or more space-separated parts, or an unknown column, are rejected.
    /// </summary>
    private static bool isOrderByColumn(string orderByColumn)
    {
      string[] parts = orderByColumn.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      return parts.Length >= 1 && parts.Length <= 2 && isColumnName(parts[0]) &&
        (parts.Length == 1 || parts[1].ToUpper() == "ASC" || parts[1].ToUpper() == "DESC");
    }

    /// <summary>
    /// selete row relateto unique column
    /// </summary>
    public bool select(int _id)
    {
      // Loads the row with the given id through InitializeVariables and returns whether it was
      // found. The row is copied before finally closes the connection.
      try
      {
        string _sql = "SELECT * FROM MotherFormDetails " +
                               "WHERE id=@id";
        SqlCommand _cmd = new SqlCommand(_sql, con);
        _cmd.Parameters.AddWithValue("@id", _id);
        openConnection();
        SqlDataReader _sdr = _cmd.ExecuteReader();
        return InitializeVariables(_sdr);

      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.selectWithUniqueColumn, ex, false);
        throw ex;
      }
      finally
      {
        closeConnection();
      }
    }

    /// <summary>
    /// Returns a reader over MotherFormDetails, optionally filtered by one column equal to value,
    /// then ordered and grouped. An empty string skips its clause, so the defaults return every
    /// row. Any name outside the enum raises ArgumentException, which is logged and rethrown. The
    /// connection and reader are left open for the caller.
    /// </summary>
    public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
    {
      try
      {
        if ((columnName != "" && !isColumnName(columnName)) ||
            (orderByColumn != "" && !isOrderByColumn(orderByColumn)) ||
            (groupByColumn != "" && !isColumnName(groupByColumn)))
          throw new ArgumentException("Invalid column name.");

        // WHERE 1=1 lets the optional filter always be joined with AND.
        string _sql = "SELECT * FROM MotherFormDetails " +
                              "WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                              (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "");
        SqlCommand _cmd = new SqlCommand(_sql, con);
        if (columnName != "")
          _cmd.Parameters.AddWithValue("@cn", value);

        openConnection();
        SqlDataReader _sdr = _cmd.ExecuteReader();
        return _sdr;
      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.selectRelToColumn, ex, false);
        throw ex;
      }

    }

    /// <summary>
    /// Inserts a row and returns the new id from the OUTPUT INSERTED.id clause, or -1 if that comes
    /// back as DBNull. The id itself is assigned by the database.
    /// </summary>
    public int insert(int _MotherFormID, string _formName, int _orderItemID, int _numberOfPages, decimal _pageWidth, decimal _pageHeight, int _numberOfDuplication, decimal _width, decimal _height, string _description, System.DateTime _entryDate, int _qty, rooEnum _RooMode, DoRooTypeEnum _doRooType)
    {

      try
      {
        string _sql = "INSERT INTO MotherFormDetails (MotherFormID,formName,orderItemID,numberOfPages,pageWidth,pageHeight,numberOfDuplication,width,height,description,entryDate,qty,RooMode,doRooType)" +
              " OUTPUT INSERTED.id VALUES " +
              "(@MotherFormID,@formName,@orderItemID,@numberOfPages,@pageWidth,@pageHeight,@numberOfDuplication,@width,@height,@description,@entryDate,@qty,@RooMode,@doRooType)";
        SqlCommand _cmd = new SqlCommand(_sql, con);
        _cmd.Parameters.AddWithValue("@MotherFormID", _MotherFormID);
        _cmd.Parameters.AddWithValue("@formName", _formName);
        _cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
        _cmd.Parameters.AddWithValue("@numberOfPages", _numberOfPages);
        _cmd.Parameters.AddWithValue("@pageWidth", _pageWidth);
        _cmd.Parameters.AddWithValue("@pageHeight", _pageHeight);
        _cmd.Parameters.AddWithValue("@numberOfDuplication", _numberOfDuplication);
        _cmd.Parameters.AddWithValue("@width", _width);
        _cmd.Parameters.AddWithValue("@height", _height);
        _cmd.Parameters.AddWithValue("@description", _description);
        _cmd.Parameters.AddWithValue("@entryDate", _entryDate);
        _cmd.Parameters.AddWithValue("@qty", _qty);
        _cmd.Parameters.AddWithValue("@RooMode", _RooMode);
        _cmd.Parameters.AddWithValue("@doRooType", _doRooType);

        openConnection();
        object v = _cmd.ExecuteScalar();
        int newIdentity = v == DBNull.Value ? -1 : Convert.ToInt32(v);
        return newIdentity;
      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.ordinaryInsert, ex, false);
        throw ex;
      }
      finally
      {
        closeConnection();
      }
    }

    /// <summary>
    /// Overwrites every column of the row with the given id and returns the number of rows
    /// affected, which is 0 when no row has that id.
    /// </summary>
    public int update(int _id, int _MotherFormID, string _formName, int _orderItemID, int _numberOfPages, decimal _pageWidth, decimal _pageHeight, int _numberOfDuplication, decimal _width, decimal _height, string _description, System.DateTime _entryDate, int _qty, rooEnum _RooMode, DoRooTypeEnum _doRooType)
    {
      try
      {
        string _sql = "UPDATE MotherFormDetails SET MotherFormID=@MotherFormID,formName=@formName,orderItemID=@orderItemID,numberOfPages=@numberOfPages,pageWidth=@pageWidth,pageHeight=@pageHeight,numberOfDuplication=@numberOfDuplication,width=@width,height=@height,description=@description,entryDate=@entryDate,qty=@qty,RooMode=@RooMode,doRooType=@doRooType " +
                              "WHERE id=@id";
        SqlCommand _cmd = new SqlCommand(_sql, con);
        _cmd.Parameters.AddWithValue("@id", _id);
        _cmd.Parameters.AddWithValue("@MotherFormID", _MotherFormID);
        _cmd.Parameters.AddWithValue("@formName", _formName);
        _cmd.Parameters.AddWithValue("@orderItemID", _orderItemID);
        _cmd.Parameters.AddWithValue("@numberOfPages", _numberOfPages);
        _cmd.Parameters.AddWithValue("@pageWidth", _pageWidth);
        _cmd.Parameters.AddWithValue("@pageHeight", _pageHeight);
        _cmd.Parameters.AddWithValue("@numberOfDuplication", _numberOfDuplication);
        _cmd.Parameters.AddWithValue("@width", _width);
        _cmd.Parameters.AddWithValue("@height", _height);
        _cmd.Parameters.AddWithValue("@description", _description);
        _cmd.Parameters.AddWithValue("@entryDate", _entryDate);
        _cmd.Parameters.AddWithValue("@qty", _qty);
        _cmd.Parameters.AddWithValue("@RooMode", _RooMode);
        _cmd.Parameters.AddWithValue("@doRooType", _doRooType);
        openConnection();
        int x = _cmd.ExecuteNonQuery();
        return x;
      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.updateWithUniqueColumn, ex, false); throw ex;
      }
      finally
      {
        closeConnection();
      }
    }

    /// <summary>
    /// Sets one column, plus modifyDate from the server clock, on the row with the given id. An
    /// unknown column name returns -1 without running any SQL, which callers can tell apart from 0
    /// rows affected. The name match ignores case but not surrounding spaces.
    /// </summary>
    public int updateColumn(int _id, string columnName, object value)
    {
      try
      {
        if ((Enum.GetNames(typeof(MotherFormDetailsEnum))).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
          return -1;

        string _sql = "UPDATE MotherFormDetails SET " + columnName + "=@cn, modifyDate=@modifyDate" +
                              " WHERE id=@id";
        SqlCommand _cmd = new SqlCommand(_sql, con);
        _cmd.Parameters.AddWithValue("@id", _id);
        _cmd.Parameters.AddWithValue("@cn", value);
        _cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
        openConnection();
        int x = _cmd.ExecuteNonQuery();
        return x;
      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.updateColumn, ex, false); throw ex;
      }
      finally
      {
        closeConnection();
      }

    }

    /// <summary>
    /// Works like updateColumn but selects rows by another column's value, so one call can change
    /// many rows. Both names must be enum names, otherwise -1 is returned, and null values are sent
    /// as DBNull.
    /// </summary>
    public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
    {
      try
      {
        if ((Enum.GetNames(typeof(MotherFormDetailsEnum))).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
          return -1;
        if ((Enum.GetNames(typeof(MotherFormDetailsEnum))).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
          return -1;

        string _sql = "UPDATE MotherFormDetails SET " + setColumnName + "=@s, modifyDate=@modifyDate WHERE " + whereColumnName + "=@w";
        SqlCommand _cmd = new SqlCommand(_sql, con);
        _cmd.Parameters.AddWithValue("@s", (setValue ?? DBNull.Value));
        _cmd.Parameters.AddWithValue("@w", (whereValue ?? DBNull.Value));
        _cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime());
        openConnection();
        int x = _cmd.ExecuteNonQuery();
        return x;
      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.updateColumnRelateToColumn, ex, false); throw ex;
      }
      finally
      {
        closeConnection();
      }

    }

    /// <summary>
    /// Returns true when at least one row with that id was deleted.
    /// </summary>
    public bool delete(int _id)
    {
      try
      {
        string _sql = "DELETE FROM MotherFormDetails " +
                              "WHERE id=@id";
        SqlCommand _cmd = new SqlCommand(_sql, con);
        _cmd.Parameters.AddWithValue("@id", _id);
        openConnection();
        return _cmd.ExecuteNonQuery() > 0;
      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.deleteWithUniqueCloumn, ex, false); throw ex;
      }
      finally
      {
        closeConnection();
      }
    }

    /// <summary>
    /// Deletes every row whose column equals value. An unknown column name returns false, the same
    /// result as when nothing matched.
    /// </summary>
    public bool deleteRelToColumn(string columnName, object value)
    {
      try
      {
        if (!isColumnName(columnName))
          return false;

        string _sql = "DELETE FROM MotherFormDetails WHERE " + columnName + "=@cn";
        SqlCommand _cmd = new SqlCommand(_sql, con);
        _cmd.Parameters.AddWithValue("@cn", value);
        openConnection();
        return _cmd.ExecuteNonQuery() > 0;
      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.deleteRelToColumn, ex, false); throw ex;
      }
      finally
      {
        closeConnection();
      }
    }

    /// <summary>
    /// Splits NumberOfPage pages into unsaved detail rows, largest unit first. adadRoo starts as
    /// the page count of a form, doubled unless the mode is yekRoo. Each pass keeps the remainder,
    /// records the whole units (takrar) as qty, then halves adadRoo and doubles baghimandeh.
    /// Example with 40 pages, 16 per form, not yekRoo: 40/32 adds qty 1 of 16 pages at duplication
    /// 1 and leaves 8. Then 8/16 adds nothing, and 8/8 adds qty 1 of 4 pages at duplication 4,
    /// leaving 0.
    /// </summary>
    public List<MotherFormDetailsClass> CalcForm(int NumberOfPage, int NumberOfPageInEachForm, decimal _formWidth, decimal _formHeight, decimal _pageWidth, decimal _pageHeight, rooEnum _rooMode, DoRooTypeEnum _doRooType)
    {
      try
      {
        List<MotherFormDetailsClass> MotherFormDetailsCs = new List<MotherFormDetailsClass>();
        int tedadSafhatDarEachFerm = NumberOfPageInEachForm;
        int adadRooB = 2;
        int adadRoo = (_rooMode == rooEnum.yekRoo ? NumberOfPageInEachForm : NumberOfPageInEachForm * adadRooB);
        int baghimandeh = 1;

        // A zero or negative adadRoo returns an empty list. Otherwise the loop stops by the pass
        // where adadRoo is 1, whose remainder is always 0, so the modulo never divides by 0.
        if (adadRoo > 0)
        {
          int dastAvalBaghimandeh = NumberOfPage;
          int takrar = 0;
          do
          {

            int modNumberOfPages = dastAvalBaghimandeh;
            dastAvalBaghimandeh = modNumberOfPages % adadRoo;
            takrar = modNumberOfPages / adadRoo;
            // Passes where no whole unit fits add no row.
            if (takrar > 0)
            {
              // The -2 is passed as orderItemID. Pages per row is the integer quotient
              // tedadSafhatDarEachFerm / baghimandeh. When that quotient rounds down to 1 without
              // dividing exactly, as with 12 / 8, the duplication becomes 12 rather than 8. When
              // baghimandeh exceeds tedadSafhatDarEachFerm, the page count is 0.
              MotherFormDetailsClass newMotherFormDetailsC = new MotherFormDetailsClass(-2, tedadSafhatDarEachFerm / baghimandeh,
               _pageWidth, _pageHeight, ((tedadSafhatDarEachFerm / baghimandeh) == 1 &&
               tedadSafhatDarEachFerm != baghimandeh ? tedadSafhatDarEachFerm : baghimandeh), _formWidth,
               _formHeight, "محاسبه اتوماتیک", dataBaseUtils.get_server_current_dateTime(), takrar, _rooMode, _doRooType);
              MotherFormDetailsCs.Add(newMotherFormDetailsC);
            }
            adadRoo /= adadRooB;
            baghimandeh *= adadRooB;
          }
          while (dastAvalBaghimandeh != 0);


        }

        return MotherFormDetailsCs;
      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.CalcForm, ex, false); throw ex;
      }
    }

    /// <summary>
    /// For each form, adds _tiraj divided by its duplication, times its qty, and doubles the term
    /// for any ROO_MODE other than yekRoo. Example: _tiraj 1000, duplication 4, qty 1, not yekRoo
    /// gives 1000 / 4 * 1 * 2 = 500. An empty list gives 0, and a duplication of 0 throws
    /// DivideByZeroException.
    /// </summary>
    public decimal GetDor(List<MotherFormDetailsClass> inputForms, decimal _tiraj)
    {
      try
      {
        decimal Dor = 0.0M;

        foreach (MotherFormDetailsClass m in inputForms)
        {
          if (m.ROO_MODE == rooEnum.yekRoo)
            Dor += (_tiraj / m.NUMBER_OF_DUPLICATION) * m.QTY;
          else
          {
            Dor += (_tiraj / (decimal)m.NUMBER_OF_DUPLICATION) * m.QTY * 2.0M;
          }
        }
        return Dor;
      }
      catch (Exception ex)
      {
        errorHandler.writeError(classEnum.MotherFormDetailsClass, subErrors.GetDor, ex, false); throw ex;
      }
    }

    /// <summary>
    /// Makes a shallow copy. Every field is a value type or a string, so the copy and the original
    /// share nothing that can change in place.
    /// </summary>
    internal MotherFormDetailsClass Clone()
    {
      MotherFormDetailsClass MotherFormDetailsC = (MotherFormDetailsClass)this.MemberwiseClone();
      return MotherFormDetailsC;
    }

    #endregion dataBaseFunctions

    //must create all the properties that column names has in database 
    #region properties

    public int ID
    {
      get
      {
        return id;
      }
      set
      {
        id = value;
      }
    }

    public int MOTHER_FORM_ID
    {
      get
      {
        return MotherFormID;
      }
      set
      {
        MotherFormID = value;
      }
    }

    public string FORM_NAME
    {
      get
      {
        return formName;
      }
      set
      {
        formName = value;
      }
    }

    public int ORDER_ITEM_ID
    {
      get
      {
        return orderItemID;
      }
      set
      {
        orderItemID = value;
      }
    }

    public int NUMBER_OF_PAGES
    {
      get
      {
        return numberOfPages;
      }
      set
      {
        numberOfPages = value;
      }
    }

    public decimal PAGE_WIDTH
    {
      get
      {
        return pageWidth;
      }
      set
      {
        pageWidth = value;
      }
    }

    public decimal PAGE_HEIGHT
    {
      get
      {
        return pageHeight;
      }
      set
      {
        pageHeight = value;
      }
    }

    public int NUMBER_OF_DUPLICATION
    {
      get
      {
        return numberOfDuplication;
      }
      set
      {
        numberOfDuplication = value;
      }
    }

    public decimal WIDTH
    {
      get
      {
        return width;
      }
      set
      {
        width = value;
      }
    }

    public decimal HEIGHT
    {
      get
      {
        return height;
      }
      set
      {
        height = value;
      }
    }

    public string DESCRIPTION
    {
      get
      {
        return description;
      }
      set
      {
        description = value;
      }
    }

    public System.DateTime ENTRY_DATE
    {
      get
      {
        return entryDate;
      }
      set
      {
        entryDate = value;
      }
    }

    public int QTY
    {
      get
      {
        return qty;
      }
      set
      {
        qty = value;
      }
    }

    /// <summary>
    /// Doubles QTY only when DO_ROO_TYPE is Doroo_Form and returns QTY unchanged otherwise. It has
    /// no field of its own and no setter.
    /// </summary>
    public int QtyByRoo
    {
      get
      {
        if (doRooType == DoRooTypeEnum.Doroo_Form)
          return (QTY * 2);
        else
          return QTY;
      }
    }

    public rooEnum ROO_MODE
    {
      get
      {
        return RooMode;
      }
      set
      {
        RooMode = value;
      }
    }

    public DoRooTypeEnum DO_ROO_TYPE
    {
      get
      {
        return this.doRooType;
      }
      set
      {
        this.doRooType = value;
      }
    }

    /// <summary>
    /// Builds the label that the constructor appends to formName. yekRoo gets one word, and every
    /// other RooMode, UnKnown included, gets the other. Doroo_Sekeii, Doroo_Ketabi and Doroo_Form
    /// each pick a second word, any other type passes an empty string, and the second word goes to
    /// AddToSet with the first.
    /// </summary>
    public string RooString
    {
      get
      {
        string forS = (RooMode == rooEnum.yekRoo ? "یکرو" : "دورو");
        string forDorooTypeS = "";

        switch (DO_ROO_TYPE)
        {
          case DoRooTypeEnum.Doroo_Sekeii:
            forDorooTypeS = "سکه‌ای";
            break;

          case DoRooTypeEnum.Doroo_Ketabi:
            forDorooTypeS = "کتابی";
            break;
          case DoRooTypeEnum.Doroo_Form:
            forDorooTypeS = "فرم";
            break;

        }

        string returnStr = forS.AddToSet(forDorooTypeS);
        return returnStr;

      }

    }
    #endregion properties
  }
}
