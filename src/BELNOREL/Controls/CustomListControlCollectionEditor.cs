/*
 * Extends the Telerik list-control collection editor so that the design-time new-item choices
 * offer CustomListDataItem after every type the base editor returns.
 */
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI.Design;

namespace BELNOREL.Controls
{
    public class CustomListControlCollectionEditor : RadListControlCollectionEditor
    {
        public CustomListControlCollectionEditor(Type itemType)
            : base(itemType)
        {

        }

        protected override Type[] CreateNewItemTypes()
        {
            Type[] baseItems = base.CreateNewItemTypes();
            // The array is one slot longer than the base list; for example, 2 base types give
            // length 3, and the custom type fills index 2.
            Type[] newItems = new Type[baseItems.Length + 1];
            baseItems.CopyTo(newItems, 0);
            newItems[baseItems.Length] = typeof(CustomListDataItem);
            return newItems;
        }
    }
}
