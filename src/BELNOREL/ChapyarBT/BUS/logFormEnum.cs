/*
 * Field names of a form log entry, numbered 0 through 3.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum logFormEnum
    {
        Id,
        uniqeID,
        form,
        text
    }
}
