/*
 * Field names linking a paper to a vahed, numbered 0 through 4.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum paperVahedEnum
    {
        id,
        paperID,
        vahedID,
        entryDate,
        isDefault
    }
}
