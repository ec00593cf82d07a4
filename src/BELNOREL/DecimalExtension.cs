using System;

namespace BELNOREL
{
    public static class DecimalExtension
    {
        /// <summary>
        /// عدد بدون صفرهای بی اثر اعشار، با جداکننده اعشار فرهنگ جاری (در فارسی «/»)
        /// </summary>
        public static string GetDisplayDecimal(this decimal value)
        {
            return value.ToString("0.############################");
        }
    }
}
