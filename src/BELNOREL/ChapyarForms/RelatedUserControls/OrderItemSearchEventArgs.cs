using System;
using WelsaNex.ValueObject.OrderItems;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// The filters of the search fields when search or print-result is clicked.
    /// </summary>
    public class OrderItemSearchEventArgs : EventArgs
    {
        public OrderItemFilters SearchFields { get; set; }
    }
}
