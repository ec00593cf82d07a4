/*
 * Kinds of kala size, running from -1 for Unknow up to 4 in steps of one.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum defaultKalaSizeTypeEnum
    {
        Unknow = -1
        ,Dimension = 0
        ,Qty = 1,
        OnlyCount = 2,
        abad = 3,
        tedad = 4,
    }
}
