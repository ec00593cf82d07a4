/*
 * Two operators for joining where-clause conditions: AND is 0 and OR is 1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum WhereClauseOperatorEnum
    {
        AND = 0,
        OR = 1
    }
}
