/*
 * Field names of a group, valued 0 to 6, including inheriFromID and a delete flag.
 */
namespace mChapyar.database_classes
{

    public enum groupsEnum
    {
        id,
        name,
        groupType,
        description,
        raste,
        inheriFromID,
        isDelete,
    }

}
