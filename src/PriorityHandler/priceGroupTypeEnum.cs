namespace PriorityHandler
{
    /// <summary>
    /// The kind of stuff a price group row belongs to (its refType): goods are 1, services 2 and
    /// paper 3.
    /// </summary>
    public enum priceGroupTypeEnum
    {
        Service = 2
    }
}
