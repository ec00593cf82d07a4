namespace ChapyarHelper.ChapyarSystem.Enums
{
    /// <summary>
    /// How a combined property's price is added: to the unit price of the item (shown as "واحد"),
    /// or once to the item's or order's total (shown as "کل"). A member written as another
    /// member's name is a second spelling of that way.
    /// </summary>
    public enum CombinedPropertyCalculationType
    {
        SumWithTotalNumber = 0,
        Unit = SumWithTotalNumber,
        AddToUnit = SumWithTotalNumber,
        AddToItem = SumWithTotalNumber,
        ForItem = SumWithTotalNumber,
        VahedPrice = SumWithTotalNumber,
        SumWithQty = 1,
        Order = SumWithQty,
        AddToTotal = SumWithQty,
        AddToOrder = SumWithQty,
        ForOrder = SumWithQty,
        Const = SumWithQty
    }
}
