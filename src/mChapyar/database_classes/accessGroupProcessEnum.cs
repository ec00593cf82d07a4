/*
 * Link fields that pair an access group with a process, valued 0 and 1.
 */
namespace mChapyar.database_classes
{
    public enum accessGroupProcessEnum
    {
        accessGroupID,
        processID
    }
}
