/*
 * Names the fields of a kala size record as ordinals 0 through 10.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum defaultKalaSizeEnum
    {
         id,
         kalaID,
         width,
         height,
         qty,
         entryDate,
         name,
         isCM,
         type,
         refID,
         refType
    }
}
