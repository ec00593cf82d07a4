/*
 * Wrapup kinds: None -1, two all-account variants at 0 and 1, and BuySellWrapupReport 2.
 */
namespace mChapyar.database_classes
{
    
    public enum WrapupTypeEnum
    {
        None = -1,
        AllAccount_Cash_Bank,
        AllAccount_Person,
        BuySellWrapupReport
    }
}
