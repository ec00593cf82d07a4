/*
 * Store kinds Regular 1, UnKnown -1 and Amani -2; no member is 0.
 */
namespace BELNOREL
{
    public enum StoreTypeEnum
    {
        Amani = -2,
        Regular = 1,
        UnKnown = -1
    };
}
