/*
 * Supplies a minimal concrete value object whose primary key is an ID auto-property defaulting to
 * -1, and the exception ReturnValue throws when a requested DataRow column is missing.
 */
using System;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.ValueObject
{
    public class SimpleValueObject : ValueObjectBase
    {
        public override int PrimaryKey
        {
            get
            { return ID; }
        }
        public int ID
        {
            get;set;
        } = -1;
        
    }
    #region Exceptions
    public class ColumnNotFoundException : Exception
    {
        public ColumnNotFoundException(string columnName)
            : base(String.Format("The column name {0} does not exist in current context.",columnName))
        {
        }
    }
   
    #endregion
    
}
