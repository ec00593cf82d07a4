/*
 * Maps numeric error codes from 1001 to 1016 to Persian descriptions, with a fixed "unknown error
 * text" answer for any other code.
 */
using System.Collections.Generic;

namespace BELNOREL.SMS
{
    public static class ErrorMPSMSM
    {
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for absent codes, and that is turned
        /// into the fallback text. For example, 1003 gives the low-credit text and 2000 gives the
        /// fallback.
        /// </summary>
        public static string GetMessage(long index)
        {
            try
            {
                return dictError[index];
            }
            catch (KeyNotFoundException)
            {
                return "متن خطا نامشخص";
            }
        }

        /// <summary>
        /// Public and mutable, so entries added elsewhere are picked up by GetMessage. Codes 1012
        /// and 1016 carry the same text.
        /// </summary>
        public static Dictionary<long, string> dictError = new Dictionary<long, string>() 
                                                {
            {1001,"شماره موبایل خالی می‌باشد (گروهی)"}, 
            {1002,"بیش از ۹۰ شماره موبایل وارد شده است"}, 
            {1003,"شارژ کم می‌باشد"}, 
            {1004,"مقادیر در پارامترها اشتباه می‌باشد"},
            {1005,"مسیر مورد نظر فعال نمی‌باشد"}, 
            {1006,"کاربر غیر فعال می‌باشد"}, 
            {1007,"اعتبار زمانی شما به اتمام رسیده است"},
            {1008,"ارسال مسیر فعال نمی‌باشد"},
            {1009,"کاربر موجود نمی‌باشد"},
            {1010,"نام کاربری یا کلمه عبور خالی می‌باشد"},
            {1011,"نام کاربری یا کلمه عبور وارد نشده است"}, 
            {1012,"رمز عبور اشتباه می‌باشد"},
            {1013,"فعال نبودن کاربر"},
            {1014,"زمان اعتباری کاربر به پایان رسیده است"},
            {1015,"زمان اعتبار مدیریت به پایان رسیده است"},
            {1016,"رمز عبور اشتباه می‌باشد"},
                                                }; 

    }
}
