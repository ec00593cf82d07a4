using System.ComponentModel;
using System.Data;

namespace PriorityHandler
{
    /// <summary>
    /// Pairs an object, such as a grid row, with its priority, so that PriorityManager can order it.
    /// </summary>
    public class PriorityItem<T> : IPriorityItem
    {
        public T Item { get; set; }
        public int Priority { get; set; }
    }

    public static class DataTableExtension
    {
        /// <summary>
        /// One item for each row of the table, with the row's value of priorityColumn (0 when it is
        /// empty) as its priority, in the table's row order.
        /// </summary>
        public static BindingList<PriorityItem<DataRow>> GetPriorityItemList(this DataTable table, string priorityColumn)
        {
            BindingList<PriorityItem<DataRow>> list = new BindingList<PriorityItem<DataRow>>();
            foreach (DataRow row in table.Rows)
            {
                object value = row[priorityColumn];
                list.Add(new PriorityItem<DataRow> { Item = row, Priority = value == null || value == System.DBNull.Value ? 0 : System.Convert.ToInt32(value) });
            }
            return list;
        }
    }
}
