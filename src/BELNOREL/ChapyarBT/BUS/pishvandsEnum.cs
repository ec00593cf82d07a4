/*
 * Two field names for a pishvand entry: id at 0 and name at 1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum pishvandsEnum
    {
        id,
        name
    }
}
