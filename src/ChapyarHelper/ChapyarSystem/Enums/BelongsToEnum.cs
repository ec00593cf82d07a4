namespace ChapyarHelper.ChapyarSystem.Enums
{
    /// <summary>
    /// Which search a saved search template belongs to; stored as its number.
    /// </summary>
    public enum BelongsToEnum
    {
        FactorTable = 0,
        OrderItemsTable = 1,
        MasterAudit = 2
    }
}
