/*
 * Two update modes: by entry date at 0 or by id at 1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum SecondaryUpdateTypeEnum
    {
        UpdateByEntryDate,
        UpdateById
    }
}
