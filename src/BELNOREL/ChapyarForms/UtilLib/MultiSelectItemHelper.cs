using System.ComponentModel;
using System.Data;
using PriorityHandler;

namespace BELNOREL.ChapyarForms.UtilLib
{
    /// <summary>
    /// The chosen items of a multiple selection in display order, such as the services mapped to
    /// several goods at once. Moves renumber the priorities from 1 through PriorityManager, and
    /// getDataTable hands the list to the stored procedure that saves it.
    /// </summary>
    public class MultiSelectItemHelper
    {
        private readonly PriorityManager<MultiSelectItem> priorityManager = new PriorityManager<MultiSelectItem>();

        public BindingList<MultiSelectItem> CurrentList { get; private set; }

        /// <summary>
        /// The list as read from the database, already ordered by priority; null gives an empty list.
        /// </summary>
        public void LoadInitialList(BindingList<MultiSelectItem> list)
        {
            CurrentList = list ?? new BindingList<MultiSelectItem>();
        }

        /// <summary>
        /// A new item goes to the end of the list; an item already chosen is not added twice.
        /// </summary>
        public void Add(MultiSelectItem item)
        {
            if (CurrentList == null)
                CurrentList = new BindingList<MultiSelectItem>();
            foreach (MultiSelectItem i in CurrentList)
                if (i.ID == item.ID)
                    return;
            CurrentList.Add(item);
            PriorityManager<MultiSelectItem>.UpdatePriority(CurrentList, -1, -1);
        }

        public void MoveUP(int index)
        {
            priorityManager.MoveUp(CurrentList, index);
        }

        public void MoveDown(int index)
        {
            priorityManager.MoveDown(CurrentList, index);
        }

        /// <summary>
        /// One row for each chosen item: its id, its priority and whether it applies to every record.
        /// </summary>
        public DataTable getDataTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Priority", typeof(int));
            table.Columns.Add("UseInAllRecord", typeof(bool));
            if (CurrentList != null)
                foreach (MultiSelectItem item in CurrentList)
                    table.Rows.Add(item.ID, item.Priority, item.UseInAllRecord);
            return table;
        }
    }
}
