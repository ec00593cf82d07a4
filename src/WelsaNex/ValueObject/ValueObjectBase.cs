/*
 * Provides the shared base for value objects: typed reads from a DataRow, a change flag, change
 * notification and copying properties from another object. The ReturnValue overloads build on one
 * another. The five-argument form checks that the column exists, the four-argument form
 * substitutes a caller default for null, and the three-argument form converts the raw cell.
 * GetDefaultValue supplies the fallback whenever a column is missing or null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    public abstract class ValueObjectBase : IValueObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The attribute targets the event's backing delegate field, so serializing the object
        /// leaves its subscribers out.
        /// </summary>
        [field: NonSerialized()]
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        /// <summary>
        /// Converts by target type: enums are parsed from the cell's string form, Image cells are
        /// read as a byte array through a MemoryStream, and everything else goes through
        /// Convert.ChangeType. For example, a cell holding 5L asked for as int gives 5.
        /// </summary>
        public virtual object ReturnValue(DataRow dr, Type _type, String columnName)
        {
            if (dr.Table.Columns.Contains(columnName))
            {
                object value = dr[columnName];

                if (value == DBNull.Value || value == null)
                {
                    return GetDefaultValue(_type);
                }
                else
                {

                    if (_type.IsEnum)
                        value = Enum.Parse(_type, value.ToString());
                    else if (_type == typeof(Image))
                    {
                        MemoryStream ms = new MemoryStream((byte[])value);
                        value = Image.FromStream(ms);
                    }
                    else
                        value = Convert.ChangeType(value, _type);
                }
                return value;
            }
            return GetDefaultValue(_type);
        }
        /// <summary>
        /// When the column is missing and no exception is requested, the type default is returned
        /// and defaultIfNull is not used.
        /// </summary>
        public virtual object ReturnValue(DataRow dr, Type _type, String columnName, object defaultIfNull, bool exception_if_not_exists)
        {
            if (dr.Table.Columns.Contains(columnName) == false)
            {
                if (exception_if_not_exists)
                {
                    throw new ColumnNotFoundException(columnName);
                }
                else
                {
                    return GetDefaultValue(_type);
                }
            }
            else
                return ReturnValue(dr, _type, columnName, defaultIfNull);
        }
        /// <summary>
        /// defaultIfNull is returned without conversion. If it is null, a null cell falls through
        /// to the three-argument form and yields GetDefaultValue.
        /// </summary>
        public virtual object ReturnValue(DataRow dr, Type _type, String columnName, object defaultIfNull)
        {
            if (dr.Table.Columns.Contains(columnName))
            {
                object value = dr[columnName];
                if ((value == null || value == DBNull.Value) && defaultIfNull != null)
                {
                    return defaultIfNull;
                }

                return ReturnValue(dr, _type, columnName);
            }
            return GetDefaultValue(_type);
        }
        /// <summary>
        /// Strings default to String.Empty rather than null, other value types to their zero value
        /// such as 0 or DateTime.MinValue, and reference types to null.
        /// </summary>
        public object GetDefaultValue(Type _type)
        {
            if (_type == typeof(String))
                return String.Empty;
            return _type.IsValueType ? Activator.CreateInstance(_type) : null;
        }
        public abstract int PrimaryKey {get;}
        
        private bool isChange=false;
        public virtual void InitDefaults()
        {
            this.IsChange = false;
        }
         public bool IsChange
        {
            get { return this.isChange; }
            set { SetProperty(ref this.isChange,value); }
        }
            
        /// <summary>
        /// object.Equals keeps an unchanged value from raising anything. callerName has no
        /// CallerMemberName attribute, so it is empty unless passed.
        /// </summary>
        protected void SetProperty<T>(ref T backingField, T value, string callerName="")
        {
            if (object.Equals(backingField, value))
                return;

            backingField = value;
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(callerName));
        }
       
        /// <summary>
        /// Matches properties by name using the runtime type of model and skips names this object
        /// lacks or cannot write. Because the real setter runs, a derived class with notifying
        /// setters also sets IsChange for each copied value.
        /// </summary>
        public void SetProperties<T>(T model)
        {
            PropertyInfo[] properties = model.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                object propValue = properties[i].GetValue(model, null);
                PropertyInfo _prop = this.GetType().GetProperty(properties[i].Name);
                if (_prop != null && _prop.CanWrite)
                    _prop.GetSetMethod().Invoke(this, new object[] { propValue });
            }
        }
    }
}
