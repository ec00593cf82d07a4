/*
 * The two link fields, kalaID at 0 and storeID at 1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum kala_storeEnum
    {
        kalaID,
        storeID
    }
}
