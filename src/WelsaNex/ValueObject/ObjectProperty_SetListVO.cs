/*
 * Stores one entry of an object property's set list: a raw byte value, tagged with an
 * ObjectTypeEnum, plus description, priority and a business-object reference. Every setter raises
 * PropertyChanged and flags the object as changed. Read-only helpers decode the bytes with
 * GetUnicodeString and then convert them according to ObjectType, returning a default when the
 * type does not match. A DapperExtensions mapper binds the class to the ObjectProperty_SetList
 * table and excludes the computed and helper members from column mapping.
 */
using System;
using System.Globalization;
using WelsaNex.IValueObjectNS;
using System.ComponentModel;
using ChapyarHelper.IBussinessObject;
using DapperExtensions.Mapper;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.TypeExtension;
using toolsSpace;
namespace WelsaNex.ValueObject
{
    #region ObjectProperty_SetListVO
    //---------------------------------------------------------------
    #region Class ObjectProperty_SetList

    /// <summary>
    /// Represents the class for object Value Object.
    /// </summary>
    public class ObjectProperty_SetListVO : ValueObjectBase, INotifyPropertyChanged, IObjectProperty_SetListVO
    {
        #region Define Variable
        private int id;
        private int propertyID;
        private ObjectTypeEnum objectType;
        private byte[] setValue;
        private string description;
        private int priority;
        private IObjectProperty_SetListBus bus;
        #endregion

        #region PropertyChanged
        // Must implement PropertyChanged interface
        public event PropertyChangedEventHandler PropertyChanged;
        // Handler method so we don't have to 
        // repeat raising the event over and over
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
           
            // Any setter call marks the object dirty, even when the new value equals the old one,
            // because nothing compares values before this line.
            IsChange = true;
            if (PropertyChanged != null)
            {
                // CallerMemberName fills propertyName with the calling setter's name, so each
                // setter raises the event under its own property name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }
        #endregion
        #region Properties
        public int Id
        {
            get { return id; }
            set
            {
                id = value;
                NotifyPropertyChanged();
            }
        }


        public int PropertyID
        {
            get { return propertyID; }
            set
            {
                propertyID = value;
                NotifyPropertyChanged();
            }
        }

        public ObjectTypeEnum ObjectType
        {
            get { return objectType; }
            set
            {
                objectType = value;
                NotifyPropertyChanged();
            }
        }


        /// <summary>
        /// Raw storage for every value type, which the computed properties below interpret
        /// according to ObjectType.
        /// </summary>
        public byte[] SetValue
        {
            get { return setValue; }
            set
            {
                setValue = value;
                NotifyPropertyChanged();
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                NotifyPropertyChanged();
            }
        }

        public int Priority
        {
            get { return priority; }
            set
            {
                priority = value;
                NotifyPropertyChanged();
            }
        }
        public IObjectProperty_SetListBus BussinessObject
        {
            get { return bus; }
            set
            {
                bus = value;
                NotifyPropertyChanged();
            }
        }
        #endregion
        #region extra

        public decimal DecimalValue
        {
            get
            {
                if (ObjectType == ObjectTypeEnum.Decimal)
                {
                    String str = SetValue.GetUnicodeString();
                    // Convert.ToDecimal parses with the current culture and throws when the
                    // decoded text is not a number; it is only reached when ObjectType is Decimal.
                    return Convert.ToDecimal(str);
                }
                return 0;
            }
        }
        public DateTime DateValue
        {
            get
            {
                if (ObjectType == ObjectTypeEnum.DateTime)
                {
                    String str = SetValue.GetUnicodeString();
                    return Convert.ToDateTime(str);
                }
                // Non-DateTime entries yield DateTime.MinValue, the value of a default-constructed
                // DateTime.
                return new DateTime();
            }
        }
        public int IntValue
        {
            get
            {
                if (ObjectType == ObjectTypeEnum.Int)
                {
                    String str = SetValue.GetUnicodeString();
                    return Convert.ToInt32(str);
                }
                return 0;
            }
        }
        public String StringValue
        {
            get
            {
                // A DateTime entry is routed through PersianDateValue, so its string form is the
                // miladiToShamsiString output when parsing succeeds, or the raw decoded text when
                // it does not.
                if (ObjectType == ObjectTypeEnum.DateTime)
                {
                    return this.PersianDateValue;
                }
                else if (ObjectType == ObjectTypeEnum.File)
                {
                   // File entries keep binary content in SetValue, so Description is shown
                   // instead, and an empty string is returned when it is null.
                   return Description ?? "";
                }
                return SetValue.GetUnicodeString();
            }
        }
        public System.Drawing.Image ImageValue
        {
            get
            {
                if (ObjectType == ObjectTypeEnum.File)
                    return SetValue.ToImageOrDefault();
                return null;
            }

        }

        public string PersianDateValue
        {
            get
            {
                if (ObjectType == ObjectTypeEnum.DateTime)
                {
                    // Parsing uses en-US formatting rules, so the stored date text must follow
                    // that format whatever the machine's current culture is.
                    CultureInfo culture = new CultureInfo("en-US", true);
                    System.Globalization.DateTimeFormatInfo formatinfo = culture.DateTimeFormat;
                    DateTime date;
                    if (DateTime.TryParse(SetValue.GetUnicodeString().ToString(), formatinfo,
                                 System.Globalization.DateTimeStyles.None,
                                 out date))
                    {
                        return date.miladiToShamsiString(false, true, false);
                    }
                }
                // Reached for every non-DateTime type and for DateTime text that fails to parse,
                // returning the decoded bytes unchanged.
                return SetValue.GetUnicodeString();
            }
        }
        public override int PrimaryKey
        {
            get { return this.Id; }
        }
        public override string ToString()
        {
            return this.Dump();
        }

        /// <summary>
        /// این متد برای کپی کردن بدون ارجاع است
        /// </summary>
        /// <returns></returns>
        public IObjectProperty_SetListVO Clone()
        {
            // MemberwiseClone is shallow: the copy shares the same SetValue array and business
            // object with the original, so changing the array's contents affects both.
            return MemberwiseClone() as IObjectProperty_SetListVO;
        }

        #endregion
    }
    #endregion ObjectProperty_SetList

    #region ObjectProperty_SetListVOObjectProperty_SetListMapper
    /// <summary>
    /// Represents the class for object ObjectProperty_SetListVOMapper.
    /// </summary>

    public class ObjectProperty_SetListMapper : ClassMapper<ObjectProperty_SetListVO>
    {
        public ObjectProperty_SetListMapper()
        {
            Table("ObjectProperty_SetList");

            #region code behind
          
            // These members are computed, or hold state that has no column, so they are excluded
            // before AutoMap maps the remaining properties to columns.
            Map(x => x.BussinessObject).Ignore();
            Map(x => x.DecimalValue).Ignore();
            Map(x => x.DateValue).Ignore();
            Map(x => x.StringValue).Ignore();
            Map(x => x.ImageValue).Ignore();
            Map(x => x.IntValue).Ignore();
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.PersianDateValue).Ignore();
            #endregion
            // AutoMap runs last, so the explicit Ignore mappings above are kept and only the
            // unmapped properties are mapped automatically.
            AutoMap();
        }
    }
    #endregion ObjectProperty_SetListSiteMapper
    #endregion
}
