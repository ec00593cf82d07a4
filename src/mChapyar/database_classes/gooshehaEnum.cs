/*
 * Goosheha kinds valued 1 to 4 follow init at 0, with unKnown at 999.
 */
namespace mChapyar.database_classes
{
    public enum gooshehaEnum
    {
        init,
        fourGoosheTiz,
        fourGoosheGerd,
        rightix,
        leftix, 
        unKnown = 999
    }
}
