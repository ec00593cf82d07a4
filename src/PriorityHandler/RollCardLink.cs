using System;
using WelsaNex.ValueObject;

namespace PriorityHandler
{
    /// <summary>
    /// Links a roll card with its parent and child cards: a card's menu calls these handlers with
    /// its own order item, and does nothing while they are not set.
    /// </summary>
    public static class RollCardLink
    {
        public static Action<OrderItemVOBase> FocusParent;
        public static Action<OrderItemVOBase> FindChildren;
    }
}
