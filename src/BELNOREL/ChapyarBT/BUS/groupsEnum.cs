/*
 * Group record field names numbered 0 to 13, where Name is an alias sharing value 1 with name.
 */
namespace BELNOREL.ChapyarBT.BUS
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
        icon,
        color,
        iconBase64,
        imageBytes,
        priority,
        IsOnline,
        Summary,
        Name = name,
    }
}
