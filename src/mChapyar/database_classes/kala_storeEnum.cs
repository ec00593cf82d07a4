/*
 * Link fields that pair a kala with a store, valued 0 and 1.
 */
namespace mChapyar.database_classes
{

    public enum kala_storeEnum
    {
        kalaID,
        storeID,
    }

}
