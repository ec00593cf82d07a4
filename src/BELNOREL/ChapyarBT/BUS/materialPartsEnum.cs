/*
 * Field names of a material part record, numbered 0 through 5.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum materialPartsEnum
    {
        id,
        kalaID,
        name,
        description,
        entryDate,
        volume
    }
}
