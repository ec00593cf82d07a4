/*
 * Lists CR kinds numbered -1 through 9 in declaration order, with NA at -1 and no gaps.
 */
namespace BELNOREL.Enums
{
    public enum CRTypes
    {
        NA = -1,
        AF = 0,
        ATL = 1,
        ADF = 2,
        LFA = 3,
        AEP = 4,
        windowsNT = 5,
        postcheckHotfix = 6,
        midDbResetHotfix = 7,
        precheckHotfix = 8,
        dynCR = 9
    };
}
