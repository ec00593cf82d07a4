/*
 * Permission row fields: the group and permission ids at 0 and 1, then six flags from allowUse 2
 * to askPassword 7.
 */
namespace mChapyar.database_classes
{
    public enum accessGroupSubItemsEnum
    {
        accessGroupID,
        permissionID,
        allowUse,
        allowInsert,
        allowEdit,
        allowDelete,
        allowPrint,
        askPassword
    }
}
