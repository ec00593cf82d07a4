/*
 * Dimension grouping kinds from -1 to 12; look-alike names such as ByBoth (2) and Both (3) carry
 * different values.
 */
namespace BELNOREL.ChapyarBT.BUS
{
public enum dimensionGroupType
{
    UnKnown = -1
    ,ByWidth = 0
    ,ByHeight = 1
    ,ByBoth = 2,
    Both = 3,
    HeightBased = 4,
    KalaSize = 5,
    NotChecked = 6,
    OnlyHeight = 7,
    OnlyWeidht = 8,
    WidthBased = 9,
    height = 10,
    width = 11,
    widthHeight = 12,
}
}
