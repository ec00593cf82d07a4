using System.Data;
namespace WelsaNex.IValueObjectNS
{
    // IValueObject is pointed to an instance of entity.
    public interface IValueObject
    {
        // Gets teh value of the column. This information will be gathered from the DataTable instance. 
        object ReturnValue(DataRow dr, System.Type _type, string columnName);
        /// <summary>
        /// Sets the fields to their starting values.
        /// </summary>
        void InitDefaults();
        /// <summary>
        /// Marks whether the record has been modified.
        /// </summary>
        bool IsChange { get; set; }
    }
}
