/*
 * Maps four FormNameEnum values to Persian display labels that MotherFormDetailsClass puts into
 * form names. getList builds the four-entry table, and getName searches it by INDEX.
 */
using BELNOREL.TypeExtension;
using System.Collections.Generic;
using System.Linq;
using FormNameEnum = BELNOREL.ChapyarBT.BUS.FormNameEnum;

namespace mChapyar.database_classes
{
  public class FormNameEnumManager
  {

    #region Constructors

    //Default Constructor
    public FormNameEnumManager()
    { }

    /// <summary>
    /// This is the only place that sets index and numericIndex together, with numericIndex as the
    /// enum's integer value. The INDEX and NUMERIC_INDEX setters each change only their own field,
    /// so the two can drift apart.
    /// </summary>
    public FormNameEnumManager(FormNameEnum _index, string _name)
    {     
      index = _index;
      numericIndex = (int)_index;
      name = _name;
    }

    #endregion Constructors

    #region classMemberFunctions

    /// <summary>
    /// Builds a new list on every call, so changes made to its entries do not carry over to later
    /// calls or to getName.
    /// </summary>
    public List<FormNameEnumManager> getList()
    {
      List<FormNameEnumManager> _frmMngE = new List<FormNameEnumManager>();

      _frmMngE.Add(new FormNameEnumManager(FormNameEnum.Initiator, "[نامعین]"));
      _frmMngE.Add(new FormNameEnumManager(FormNameEnum.RobeForm, "ربع فرم"));
      _frmMngE.Add(new FormNameEnumManager(FormNameEnum.NimForm, "نیم فرم"));
      _frmMngE.Add(new FormNameEnumManager(FormNameEnum.FormKamel, "فرم کامل"));

      return _frmMngE;
    }
    public string getName(FormNameEnum index)
    {
      var lst = getList();
      // A value not in getList, such as UnKnown, yields an empty name.
      FormNameEnumManager fne = lst.Where(x => x.INDEX == index).FirstOrDefault();
      return fne == null ? "" : fne.NAME;
    }

    #endregion classMemberFunctions

    //must create all the properties that column names has in database 
    #region Properties

    public FormNameEnum INDEX
    {
      get
      {
        return index;
      }
      set
      {
        index = value;
      }
    }

    public int NUMERIC_INDEX
    {
      get
      {
        return numericIndex;
      }
      set
      {
        numericIndex = value;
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
        name = value;
      }
    }

    #endregion Properties

    //Default Variables
    int numericIndex = -1;
    string name = "";
    FormNameEnum index = FormNameEnum.UnKnown;
  }
}
