using System;
using System.Reflection.Emit;
using System.Linq.Expressions;


namespace WelsaNex.ValueObject.Utils
{
    /// <summary>
    /// 
    ///این شمارشی برای تعیین نوع ستون در گرید می باشد
    /// </summary>
    public enum columnTypeEnum
    {
        /// <summary>
        /// Values are implicit, starting at zero in declaration order.
        /// </summary>
        TextBox,
        Decimal,
        CheckBox,
        Image,
    }
}
