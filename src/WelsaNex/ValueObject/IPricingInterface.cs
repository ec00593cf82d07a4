namespace WelsaNex.ValueObject
{
    /// <summary>
    /// A price that a group price operation reads: the buy and sell prices of the stuff RefID.
    /// </summary>
    public interface IPricingInterface
    {
        decimal BuyPrice { get; }
        decimal SellPrice { get; }
        int RefID { get; }
    }

    /// <summary>
    /// Marks the value objects of orders and order items.
    /// </summary>
    public interface IOrderItemVO
    {
    }
}
