/*
 * Corner kinds 1 to 4, with init at 0 and unKnown at 999.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum gooshehaEnum
    {
        init = 0,
        fourGoosheTiz = 1,
        fourGoosheGerd = 2,
        rightix = 3,
        leftix = 4,
        unKnown = 999
    }
}
