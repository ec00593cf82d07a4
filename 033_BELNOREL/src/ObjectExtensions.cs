using System;
using Newtonsoft.Json;

namespace BELNOREL
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// مقدار DBNull از پایگاه داده null می شود؛ هر مقدار دیگر همان است
        /// </summary>
        public static object GetNull(this object value)
        {
            return value == DBNull.Value ? null : value;
        }

        /// <summary>
        /// همه ویژگی های شیء به صورت JSON، برای لاگ و نمایش در اشکال زدایی
        /// </summary>
        public static string Dump(this object value)
        {
            if (value == null) return "null";
            try
            {
                return JsonConvert.SerializeObject(value, Formatting.Indented,
                    new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            }
            catch (Exception exp)
            {
                return value.GetType().FullName + ": " + exp.Message;
            }
        }
    }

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
