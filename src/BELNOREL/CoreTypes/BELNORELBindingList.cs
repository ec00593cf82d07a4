using System.Collections.Generic;
using System.ComponentModel;

namespace BELNOREL.CoreTypes
{
    /// <summary>
    /// A binding list that supports Find by property value without sorting or indexing.
    /// </summary>
    public class BELNORELBindingList<T> : BindingList<T>
    {
        public BELNORELBindingList()
        {
        }

        public BELNORELBindingList(IList<T> list) : base(list)
        {
        }

        /// <summary>
        /// A linear scan that returns the first matching index, or -1. An item whose property value
        /// is null is skipped.
        /// </summary>
        protected override int FindCore(PropertyDescriptor property, object key)
        {
            // Simply iterate through the list 
            //   and get the value of the property in each object.
            for (var i = 0; i < Count; ++i)
            {
                var item = this[i];
                if (property.GetValue(item)?.Equals(key) == true)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
