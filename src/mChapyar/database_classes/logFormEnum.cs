/*
 * Field names of a form log entry, valued 0 to 3.
 */
namespace mChapyar.database_classes
{
    public enum logFormEnum
    {
        Id,
        uniqeID, 
        form,
        text, 
    }
}
