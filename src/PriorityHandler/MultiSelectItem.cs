using System.Data;

namespace PriorityHandler
{
    /// <summary>
    /// One chosen item of a multiple selection, such as a service chosen for several goods at
    /// once: UseInAllRecord tells whether it applies to every one of them.
    /// </summary>
    public class MultiSelectItem : IPriorityItem
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public int Priority { get; set; }
        public bool UseInAllRecord { get; set; }

        /// <summary>
        /// Reads the current row of a reader with the columns ID, Title, Priority and
        /// UseInAllRecord; an empty value gives the type's default.
        /// </summary>
        public static MultiSelectItem getObjectFromReader(IDataRecord reader)
        {
            return new MultiSelectItem
            {
                ID = reader["ID"] is System.DBNull ? 0 : System.Convert.ToInt32(reader["ID"]),
                Title = reader["Title"] is System.DBNull ? "" : reader["Title"].ToString(),
                Priority = reader["Priority"] is System.DBNull ? 0 : System.Convert.ToInt32(reader["Priority"]),
                UseInAllRecord = !(reader["UseInAllRecord"] is System.DBNull) && System.Convert.ToBoolean(reader["UseInAllRecord"])
            };
        }
    }
}
