/*
 * Lists size kinds with a negative sentinel.
 */
using System.Reflection.Emit;
using System.Linq.Expressions;
using BELNOREL;
using BELNOREL.ExceptionHandling;


namespace WelsaNex.ValueObject
{
    public enum defaultKalaSizeTypeEnum
    {
        /// <summary>
        /// Because Unknow is -1, Dimension takes 0 and Qty takes 1.
        /// </summary>
        Unknow = -1,
        Dimension,
        Qty
    }
}
