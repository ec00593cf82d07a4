/*
 * Print choices factorOrder at 0 and resid at 1, with UnKnown at -1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
	public enum PrintTypeEnum
    {
        UnKnown=-1,
        factorOrder,
        resid,
    }

}
