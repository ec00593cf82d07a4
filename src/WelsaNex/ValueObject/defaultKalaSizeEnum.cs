/*
 * Names nine size columns, with implicit values running from 0 to 8 in declared order.
 */
using System.Reflection.Emit;
using System.Linq.Expressions;
using BELNOREL;
using BELNOREL.ExceptionHandling;




namespace WelsaNex.ValueObject
{
    public enum defaultKalaSizeEnum
    {
        id,
        kalaID,
        width,
        height,
        qty,
        entryDate,
        name,
        isCM,
        deKalaType
    }
}
