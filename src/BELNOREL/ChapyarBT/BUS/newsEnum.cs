/*
 * Field names of a news item, numbered 0 through 4 in order.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum newsEnum
    {
        id,
        title,
        text,
        priority,
        entryDate
    }
}
