/*
 * Carries a TDLib Error through an authorization event and turns it into a user-facing Persian
 * message. The constructor rejects a null error and, for code 429, reads the wait time from the
 * error text into RetryAfterSeconds. Message reads Error and RetryAfterSeconds on every get,
 * testing text matches before numeric codes.
 */
using System;
using System.Text.RegularExpressions;
using Telegram.Td.Api;

namespace BELNOREL.Telegram
{
    public class AuthorizationStatusArgs : EventArgs
    {
        private bool _isBot = false;
        private Error _error = null;
        /// <summary>
        /// Defaults to 1 second and is replaced only for code 429.
        /// </summary>
        private int retryAfterSeconds = 1;

        /// <summary>
        /// returns the time needs to be waited before retry if error 429 is sent.
        /// </summary>
        public int RetryAfterSeconds
        {
            get => retryAfterSeconds;
            set => retryAfterSeconds = value;
        }

        public AuthorizationStatusArgs(bool isBot, Error error)
        {
            IsBot = isBot;
            Error = error ?? throw new ArgumentNullException(nameof(error));
            // Only rate-limit errors are parsed, so every other code keeps the default of 1.
            if (error.Code == 429)
            {//retry, has the following format: retry_after number which means we should wait number of seconds
                try
                {
                    // Takes the first run of digits, e.g. text ending "retry after 35" gives "35".
                    // With no digits, Value is an empty string.
                    string val = Regex.Match(Error.Message, @"\d+").Value;
                    RetryAfterSeconds = Convert.ToInt32(val);
                }
                catch (Exception)
                {
                    // Reached when there are no digits (FormatException on the empty string) or
                    // the number exceeds int range (OverflowException), giving a 10-second
                    // fallback.
                    retryAfterSeconds = 10;
                }
            }
        }

        /// <summary>
        /// Branch order matters: the exact token text and the log-out text win over any code, then
        /// codes 429, 401, 400, 500 and 9 follow, and anything else returns the raw TDLib text.
        /// </summary>
        public string Message
        {
            get
            {
                if (Error.Message == "ACCESS_TOKEN_INVALID")
                {
                    return "توکن وارد شده اشتباه است";
                }
                else if (Error.Message.Contains("You need to log out first"))
                {
                    return "تعداد دفعات وارد کردن توکن اشتباه زیاد شده است. برنامه را ببندید و مجدد باز کنید.";
                }
                else if (Error.Code == 429)
                {
                    // Seconds are normalized for display, so 35 shows as 00:00:35 and 3700 as
                    // 01:01:40.
                    TimeSpan waitTime = new TimeSpan(0, 0, RetryAfterSeconds);
                    return $@"ارسال درخواست بیش از حد مجاز است. پس از گذشت {waitTime} قادر به ارسال درخواست جدید هستید.";
                }
                else if (Error.Code == 401)
                {
                    return "از حساب کاربری خود خارج شده\u200Cاید.";
                }
                else if (Error.Code == 400)
                {
                    // Substrings are tested in order and the first match wins; an unmatched 400
                    // gets one catch-all message.
                    if (Error.Message.Contains("PHONE_CODE_EMPTY"))
                    {
                        return "کد ارسال شده خالی است";
                    }
                    else if (Error.Message.Contains("PHONE_CODE_INVALID"))
                    {
                        return "کد وارد شده اشتباه است";
                    }
                    else if (Error.Message.Contains("PHONE_NUMBER_INVALID"))
                    {
                        return "شماره تلفن وارد شده اشتباه است. مثال: 09123456789 یا 989123456789";
                    }
                    else if (Error.Message.Contains("Call to checkAuthenticationCode unexpected"))
                    {
                        return "ابتدا دکمه روبروی شماره موبایل را کلیک کنید تا کد ارسال شود. سپس دکمه روبروی کد را وارد کنید.";
                    }
                    else if (Error.Message.Contains("PASSWORD_HASH_INVALID"))
                    {
                        return "رمز واردشده اشتباه است";
                    }
                    else
                        return "کد یا موبایل وارد شده اشتباه است، یا اتصال پروکسی شما برقرار نشده است.";
                }
                else if (Error.Code == 500)
                {
                    return "خطا سمت تلگرام، احتمالا از حساب خود خارج شده\u200Cاید، لطفا دوباره اقدام به لاگین کنید.";
                }
                else if (Error.Code == 9)
                {
                    return "قبلا درخواست داده\u200Cاید، لطفا چند لحظه منتظر بمانید. پروکسیها را چک کنید.";
                }
                else
                {
                    return Error.Message;
                }
            }
        }

        public bool IsBot
        {
            get => _isBot;
            set => _isBot = value;
        }

        /// <summary>
        /// The setter replaces the error after construction without the null check or 429 parsing.
        /// </summary>
        public Error Error
        {
            get => _error;
            set => _error = value;
        }
    }
}
