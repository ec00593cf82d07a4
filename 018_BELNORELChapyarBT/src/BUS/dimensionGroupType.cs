namespace BELNOREL.ChapyarBT.BUS
{
public enum dimensionGroupType
{
    /// <summary>
    /// UnKnown is -1, and the real groupings are 0 to 2.
    /// </summary>
    UnKnown = -1
    ,ByWidth = 0
    ,ByHeight = 1
    ,ByBoth = 2
}
}
