using System;

namespace BELNOREL.ChapyarForms
{
    public class StringEventArgs : EventArgs
    {
        public StringEventArgs(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    public enum QuickShowOrderItemActionType
    {
        Edit = 1,
        Delete = 2
    }

    /// <summary>
    /// An edit or delete asked for on one order item of the quick order basket.
    /// </summary>
    public class QuickShowOrderItemActionEventArgs : EventArgs
    {
        public QuickShowOrderItemActionEventArgs(QuickShowOrderItemActionType actionType, int orderItemId)
        {
            ActionType = actionType;
            OrderItemId = orderItemId;
        }

        public QuickShowOrderItemActionType ActionType { get; }

        public int OrderItemId { get; }
    }
}
