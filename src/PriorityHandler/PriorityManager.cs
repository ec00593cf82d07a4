using System.Collections.Generic;
using System.ComponentModel;

namespace PriorityHandler
{
    /// <summary>
    /// Moves one item of a list that is in display order, and numbers the priorities again from 1
    /// in the new order. Each move returns only the items whose priority changed, so that the
    /// caller writes back just those.
    /// </summary>
    public class PriorityManager<T> where T : IPriorityItem
    {
        public List<T> MoveUp(BindingList<T> items, int index)
        {
            return UpdatePriority(items, index - 1, index);
        }

        public List<T> MoveDown(BindingList<T> items, int index)
        {
            return UpdatePriority(items, index + 1, index);
        }

        public List<T> GoToFirst(BindingList<T> items, int index)
        {
            return UpdatePriority(items, 0, index);
        }

        public List<T> GoToLast(BindingList<T> items, int index)
        {
            return UpdatePriority(items, items.Count - 1, index);
        }

        /// <summary>
        /// Puts the item at oldIndex to index first; an oldIndex of -1 means the item already
        /// stands at index, for example one just dropped there. An index outside the list moves
        /// nothing.
        /// </summary>
        public static List<T> UpdatePriority(BindingList<T> items, int index, int oldIndex)
        {
            if (oldIndex >= 0 && oldIndex < items.Count && index >= 0 && index < items.Count && index != oldIndex)
            {
                T item = items[oldIndex];
                items.RemoveAt(oldIndex);
                items.Insert(index, item);
            }
            List<T> changed = new List<T>();
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].Priority != i + 1)
                {
                    items[i].Priority = i + 1;
                    changed.Add(items[i]);
                }
            }
            return changed;
        }
    }
}
