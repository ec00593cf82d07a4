/*
 * Access kinds valued 0 to 5; each one is two below its accessGroupSubItemsEnum flag, for example
 * use 0 and allowUse 2.
 */
namespace mChapyar.database_classes
{
    public enum accessTypeEnum
    {
        use,
        insert,
        edit,
        delete,
        print,
        askPassword
    }
}
