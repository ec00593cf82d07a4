/*
 * Wrapup log states run from UnKnown at -1 through Ready at 5, and no two members share a value.
 */
namespace BELNOREL.ChapyarBT
{
    
    public enum WrapupLogStatusEnum
    {
        UnKnown = -1,
        Added,
        Prepared,
        Sent,
        Initialized = 3,
        Logged = 4,
        Ready = 5,
    }
}
