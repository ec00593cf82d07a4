/*
 * Decides whether product support is still active. It prefers a JSON endpoint and falls back to a
 * locally stored end date compared with the database clock. A successful online fetch writes the
 * end date's year, month and day into dataBaseInfo and saves it, and CheckSupportOffline later
 * rebuilds the date from those same fields, so every online success refreshes the offline answer.
 * CheckSupportForStartup caps the online wait by running the fetch on a task, then falls back to
 * the stored date. The class also fetches a '@'- and '|'-delimited help file list, cached as raw
 * text in helpfile.txt in the current directory for offline use. It can also send a
 * fire-and-forget log request carrying a product code and link.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Threading.Tasks;
using BELNOREL.ExceptionHandling;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.Tools.WebTools;
using Newtonsoft.Json;

namespace BELNOREL.ChapyarBT.Utils
{
    public static class URLParser
    {
        /// <summary>
        /// Default largest gap, in whole calendar days, allowed between the server and database
        /// dates. With 1, a server date of the 10th accepts database dates from the 9th through the
        /// 11th.
        /// </summary>
        public const int DatabaseClockAgreementToleranceDays = 1;

        public static readonly TimeSpan StartupOnlineSupportTimeout = TimeSpan.FromSeconds(5);

        /// <summary>
        /// Convenience overload that discards the dates. With dontUseInternet true, only the stored
        /// end date is checked.
        /// </summary>
        public static bool CheckSupport(string productCode, bool dontUseInternet = false)
        {
            DateTime endSupportDate;
            DateTime nowDateTime;
            return CheckSupport(productCode, out endSupportDate, out nowDateTime, dontUseInternet);
        }

        /// <summary>
        /// بوت اسپلش: با اینترنت زمان‌بندی‌شده از API می‌خواند (تا timeout) و با عدم قطعیت به آخرین پاسخ کش برمی‌گردد.
        /// </summary>
        public static bool CheckSupportForStartup(string productCode, TimeSpan onlineTimeout)
        {
            GlobalLogHelper.AddLog("[http] CheckSupportForStartup start");
            // Without a connection the online fetch is skipped entirely, and the answer comes from
            // the stored end date against the database clock.
            if (!StaticWebTools.CheckForInternetConnection())
            {
                GlobalLogHelper.AddLog("[http] CheckSupportForStartup offline-cache");
                return CheckSupport(productCode, dontUseInternet: true);
            }

            bool supportOk;
            DateTime serverDate;
            // An online answer is returned as is, even when it is false. Only a timeout, a failed
            // request or an unparsable reply falls through to the stored date.
            if (TryGetOnlineSupportStatus(productCode, onlineTimeout, out supportOk, out serverDate))
            {
                GlobalLogHelper.AddLog("[http] CheckSupportForStartup online ok=" + supportOk);
                return supportOk;
            }

            GlobalLogHelper.AddLog("[http] CheckSupportForStartup timeout-or-fail fallback");
            // A slow or failing server is treated like being offline, so startup waits at most
            // about onlineTimeout beyond the connectivity check.
            return CheckSupport(productCode, dontUseInternet: true);
        }

        /// <summary>
        /// خواندن همزمان محصول + تاریخ سرور/دیتابیس از API (بدون کش). در صورت timeout مقدار false.
        /// </summary>
        public static bool TryGetOnlineSupportStatus(
            string productCode,
            TimeSpan timeout,
            out bool supportOk,
            out DateTime serverDate)
        {
            supportOk = false;
            serverDate = default(DateTime);

            // The fetch runs on a separate task so the caller can stop waiting after the timeout.
            // The task is not cancelled, so it keeps running and may still save a new end date
            // into dataBaseInfo after this method has returned false.
            Task<OnlineSupportFetchResult> fetchTask = Task.Factory.StartNew<OnlineSupportFetchResult>(() =>
            {
                DateTime endSupportDate;
                DateTime nowDateTime;
                bool supportOk2;
                int remainedDays;
                bool fetched = TryFetchSupportOnline(productCode, out endSupportDate, out nowDateTime, out supportOk2, out remainedDays);
                // The server date comes from nowDateTime, which TryFetchSupportOnline fills with
                // the date parsed from the reply.
                return new OnlineSupportFetchResult(fetched, supportOk2, nowDateTime);
            });

            // The || short-circuits, so Result is read only after Wait returned true and never
            // blocks here. Fetched false means the request or the parse failed inside the task.
            if (!fetchTask.Wait(timeout) || !fetchTask.Result.Fetched)
            {
                GlobalLogHelper.AddLog("[http] TryGetOnlineSupportStatus miss completed="
                    + fetchTask.IsCompleted);
                return false;
            }

            supportOk = fetchTask.Result.SupportOk;
            serverDate = fetchTask.Result.ServerDate;
            GlobalLogHelper.AddLog("[http] TryGetOnlineSupportStatus hit ok=" + supportOk);
            return true;
        }

        /// <summary>
        /// توافق‌نامه سلامت ساعت دیتابیس نسبت به تقویم سرور اینترنت.
        /// تفاوت روز تقویمی بزرگ‌تر از <paramref name="toleranceDays"/> یعنی: از فسخ عبور شده یا ساعت سیستم تغییر کرده است.
        /// </summary>
        public static bool DatabaseClockAgreesWithServer(
            DateTime serverDate,
            DateTime databaseNow,
            int toleranceDays = DatabaseClockAgreementToleranceDays)
        {
            // A negative tolerance could never be met, so it is rejected with an exception.
            if (toleranceDays < 0)
                throw new ArgumentOutOfRangeException("toleranceDays");

            // Only the date parts are compared, so times of day are ignored. The 10th at 23:59 and
            // the 11th at 00:01 differ by 1 day and pass with tolerance 1. Abs makes the check
            // work in both directions.
            double deltaDays = Math.Abs((serverDate.Date - databaseNow.Date).TotalDays);
            return deltaDays <= toleranceDays;
        }
        public static bool CheckSupport(string productCode, out DateTime endSupportDate, out DateTime nowDateTime, bool _dontUseInternet = false)
        {
            int remainedDays;
            // Overload that discards remainedDays.
            return CheckSupport(productCode, out endSupportDate, out nowDateTime, out remainedDays, _dontUseInternet);
        }
        public static bool CheckSupport(string productCode,
            out DateTime endSupportDate,
            out DateTime nowDateTime,
            out int remainedDays,
            bool _dontUseInternet = false)
        {
          
            DateTime dtDef= new DateTime();
            // Out parameters must be set on every path, so they start at DateTime's default value
            // and 0.
            nowDateTime = dtDef;  endSupportDate = dtDef;
            remainedDays = 0;
            
            // The flag is tested before the connectivity check, so with _dontUseInternet true no
            // network probe is made at all.
            if (!_dontUseInternet && StaticWebTools.CheckForInternetConnection())
            {
                bool online;
                // If the fetch fails for any reason, control falls through and the offline check
                // below reassigns all three outs.
                if (TryFetchSupportOnline(productCode, out endSupportDate, out nowDateTime, out online, out remainedDays))
                    return online;
            }

            return CheckSupportOffline(out endSupportDate, out nowDateTime, out remainedDays);
        }

        private static bool TryFetchSupportOnline(
            string productCode,
            out DateTime endSupportDate,
            out DateTime nowDateTime,
            out bool supportOk,
            out int remainedDays)
        {
            var dtDef = new DateTime();
            nowDateTime = dtDef;
            endSupportDate = dtDef;
            // supportOk starts true, but callers read it only when the method returns true, and by
            // then it holds the parsed value.
            supportOk = true;
            remainedDays = 0;

            try
            {
                // The product code is URL-escaped so characters such as & or spaces cannot break
                // the query string. A null code becomes an empty one.
                string url = string.Format(
                    "https://old.printsupport.example/supportDateApi.aspx?pc={0}",
                    Uri.EscapeDataString(productCode ?? ""));

                var wc = new WebClient();
                wc.Encoding = Encoding.UTF8;

                string rt;
                // A failed first request is retried once with the same client. If the retry also
                // throws, the outer catch turns that into false.
                try
                {
                    rt = HttpCallLog.Run("GET", url, () => wc.DownloadString(url));
                }
                catch
                {
                    rt = HttpCallLog.Run("GET", url, () => wc.DownloadString(url));
                }

                SupportDateApiResponse parsed;
                // A body that is blank, is not JSON, reports success false, or carries dates
                // outside yyyy-MM-dd counts as a failed fetch, and nothing is saved.
                if (!TryParseSupportDateApiResponse(rt, out parsed))
                    return false;

                nowDateTime = parsed.ServerDate;
                endSupportDate = parsed.SupportEndDate;
                supportOk = parsed.SupportOk;
                remainedDays = parsed.RemainedDays;

                // Only the end date's year, month and day are persisted, and CheckSupportOffline
                // reads back exactly these fields.
                dataBaseInfo.SupportDateDay = endSupportDate.Day;
                dataBaseInfo.SupportDateMonth = endSupportDate.Month;
                dataBaseInfo.SupportDateYear = endSupportDate.Year;
                dataBaseInfo.Save();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Turns a raw reply body into a SupportDateApiResponse. It returns false instead of
        /// throwing for blank, malformed or unsuccessful replies, and parsed stays null on every
        /// false path.
        /// </summary>
        internal static bool TryParseSupportDateApiResponse(string body, out SupportDateApiResponse parsed)
        {
            parsed = null;
            if (string.IsNullOrWhiteSpace(body))
                return false;

            SupportDateApiDto dto;
            try
            {
                // Only JsonException is caught. A body holding the JSON literal null deserializes
                // to null, and the next check handles that.
                dto = JsonConvert.DeserializeObject<SupportDateApiDto>(body);
            }
            catch (JsonException)
            {
                return false;
            }

            // success false rejects the reply even when both dates are present.
            if (dto == null || !dto.success)
                return false;

            DateTime serverDate;
            DateTime supportEndDate;
            // Both dates must parse, or the whole reply is rejected.
            if (!TryParseIsoDate(dto.serverDate, out serverDate)
                || !TryParseIsoDate(dto.supportEndDate, out supportEndDate))
                return false;

            parsed = new SupportDateApiResponse
            {
                Found = dto.found,
                ServerDate = serverDate,
                SupportEndDate = supportEndDate,
                SupportOk = dto.supportOk,
                RemainedDays = dto.remainedDays
            };
            return true;
        }

        private static bool TryParseIsoDate(string dateText, out DateTime result)
        {
            result = default(DateTime);
            if (string.IsNullOrWhiteSpace(dateText))
                return false;

            // The exact pattern with the invariant culture accepts only a four-digit year and a
            // two-digit month and day joined by hyphens. Single-digit months or slash separators
            // fail.
            return DateTime.TryParseExact(
                dateText.Trim(),
                "yyyy-MM-dd",
                System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None,
                out result);
        }

        /// <summary>
        /// Compares the stored end date with the database server's current date, both cut to
        /// midnight, so remainedDays counts whole days. An end on the 20th with now on the 18th
        /// gives 2 and true. Equal dates give 0 and still true. One day past gives -1 and false.
        /// </summary>
        private static bool CheckSupportOffline(out DateTime endSupportDate, out DateTime nowDateTime, out int remainedDays)
        {
            var dtDef = new DateTime();
            nowDateTime = dtDef;
            endSupportDate = dtDef;
            remainedDays = 0;
            try
            {
                // The DateTime constructor throws if the stored fields do not form a valid date,
                // such as a zero month. That exception is handled by the catch below.
                dtDef = new DateTime(dataBaseInfo.SupportDateYear, dataBaseInfo.SupportDateMonth, dataBaseInfo.SupportDateDay);
                endSupportDate = dtDef.Date;

                dtDef = dataBaseUtils.get_server_current_dateTime();
                nowDateTime = dtDef.Date;

                remainedDays = (endSupportDate - nowDateTime).Days;
                return remainedDays >= 0;
            }
            catch (Exception)
            {                
                // Any failure here yields true. This includes an invalid stored date or an
                // exception from get_server_current_dateTime. The outs keep whatever was assigned
                // before the failure.
                return true;
            }
        }
        /// <summary>
        /// Queues the request on the thread pool and returns at once. Every exception is caught
        /// inside the work item and written through ErrorHandler, so nothing reaches the caller.
        /// </summary>
        public static void SendHelpFileLogCommand(  string productCode  , string link )
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    string url = "http://printsupport.example/loghelpFiles.aspx?pc=" + productCode + "&link=" + Uri.EscapeDataString(link ?? "");
                    using (WebClient wc = new WebClient())
                    {
                        wc.Encoding = Encoding.UTF8;
                        // The lambda returns true only because HttpCallLog.Run takes a
                        // value-returning function. The response body is discarded.
                        HttpCallLog.Run("GET", url, () => {
                            wc.DownloadString(url);
                            return true;
                        });
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.writeError(classEnum.other, subErrors.InLog, ex);
                }
            });
        }
        /// <summary>
        /// Returns the help file records for the product. When form is not empty, only records
        /// whose first field contains that name in single quotes are kept. error receives a message
        /// when support has ended or reading fails.
        /// </summary>
        public static BindingList<helpfilesClass> GetHelpFiles(string productCode , ref string error , string form)
        {
            try
            {
                GlobalLogHelper.AddLog("[http] GetHelpFiles start");
                BindingList<helpfilesClass> hfc = new BindingList<helpfilesClass>();
                // Online, the raw reply is cached to helpfile.txt. Offline, that file is read back
                // instead. If it was never written, opening it throws and the catch below reports
                // the error.
                bool internetconnected = StaticWebTools.CheckForInternetConnection();
                    bool resultOk = true;
                    string rt = "";
                    if (internetconnected == true)
                    {

                    string url = "http://printsupport.example/helpfiles.aspx?pc=" + productCode;
                    WebClient wc = new WebClient();
                    wc.Encoding = Encoding.UTF8;
                    rt = HttpCallLog.Run("GET", url, () => wc.DownloadString(url));
                    // The literal reply NoSupport sets error and skips parsing, so an empty list
                    // is returned and the cached file keeps its earlier content.
                    if (rt == "NoSupport") { error = "پشتیبانی شما به اتمام رسیده است";resultOk = false; }
                    else
                        using (StreamWriter sw = new StreamWriter("helpfile.txt"))
                        {
                            sw.Write(rt);
                        }
                }
                else
                    using (StreamReader sr = new StreamReader("helpfile.txt"))
                        rt = sr.ReadToEnd();

                    if (resultOk)
                    {
                 // Records are split on '@' and fields on '|'. A record needs at least five
                 // fields, and any fields past the fifth are ignored.
                 string[] rts=rt.Split('@');
                 foreach (string filedata in rts )
                 {
                     if (string.IsNullOrWhiteSpace(filedata))
                         continue;
                     string[] fd=filedata.Split('|');
                     if (fd.Length < 5)
                         continue;
                     // The filter is a case-insensitive substring test on the form name wrapped in
                     // single quotes, so form "Main" matches a first field containing 'main'.
                     if (form != "")
                         if (!fd[0].ToLower().Contains("'" + form.ToLower() + "'"))
                         continue;  
                     DateTime modifyDate;
                     // A record whose fifth field is not a recognizable date is skipped instead of
                     // failing the whole list.
                     if (!TryParseHelpFileModifyDate(fd[4], out modifyDate))
                         continue;
                    var helpItem = new helpfilesClass(fd[0], fd[1], fd[2], fd[3], modifyDate);
                    hfc.Add(helpItem);
                 }
                 }
                GlobalLogHelper.AddLog("[http] GetHelpFiles done count=" + hfc.Count);
                return hfc;
           }
           catch (Exception ex)
           {
                ErrorHandler.writeError(classEnum.other, subErrors.HelpFiles, ex);
                error = "خطا در خواندن فایل‌های آموزشی // " + ex.Message;               
               // error is assigned before the rethrow, and because it is a ref parameter, a caller
               // that catches the exception can still show the message.
               throw ex;
           }
       }

        /// <summary>
        /// اعداد فارسی/عربی و جداکننده‌های متفاوت پشتیبانی می‌شوند.
        /// </summary>
        private static bool TryParseHelpFileModifyDate(string dateText, out DateTime result)
        {
            // Accepts year-first or year-last dates separated by '/', '-' or '.'.
            result = default(DateTime);
            if (string.IsNullOrWhiteSpace(dateText))
                return false;

            // Persian and Arabic-Indic digits are first mapped to ASCII so int.TryParse with the
            // invariant culture can read them.
            string normalized = NormalizeWesternDigits(dateText.Trim());
            // Anything after the first space, such as a time, is dropped. The text was trimmed, so
            // the index is never 0.
            int spaceIndex = normalized.IndexOf(' ');
            if (spaceIndex > 0)
                normalized = normalized.Substring(0, spaceIndex);

            // RemoveEmptyEntries lets doubled separators such as '//' through. Parts beyond the
            // third are ignored.
            string[] parts = normalized.Split(new[] { '/', '-', '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 3)
                return false;

            int num0;
            int num1;
            int num2;
            if (!int.TryParse(parts[0], System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out num0)
                || !int.TryParse(parts[1], System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out num1)
                || !int.TryParse(parts[2], System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out num2))
            {
                return false;
            }

            int year;
            int month;
            int day;
            // Year-first wins when both ends look like years. For year-last, the order is taken as
            // month then day, so 5/12/Y reads as month 5, day 12.
            if (LooksLikeYear(num0))
            {
                year = num0;
                month = num1;
                day = num2;
            }
            else if (LooksLikeYear(num2))
            {
                year = num2;
                month = num0;
                day = num1;
            }
            else
            {
                return false;
            }

            if (TryCreateHelpFileDate(year, month, day, out result))
                return true;

            // If the first attempt fails, month and day are swapped and tried once more. For
            // 25/03/Y, the first try has month 25 and fails, so the retry uses month 3, day 25.
            return TryCreateHelpFileDate(year, day, month, out result);
        }

        private static bool LooksLikeYear(int value)
        {
            // Two windows apply: 1300–1600 is treated as a Persian calendar year and 1900–2100 as
            // Gregorian. Two-digit years fall outside both, so those dates are rejected.
            return (value >= 1300 && value <= 1600) || (value >= 1900 && value <= 2100);
        }

        private static bool TryCreateHelpFileDate(int year, int month, int day, out DateTime result)
        {
            result = default(DateTime);
            // Only the coarse ranges are checked here. Per-month limits, such as day 31 in a
            // 30-day month, are left to the DateTime constructor, whose exception becomes false.
            if (month < 1 || month > 12 || day < 1 || day > 31)
                return false;

            try
            {
                // Years in the Persian window are read with PersianCalendar, and the resulting
                // DateTime holds the equivalent Gregorian date. Other years use the invariant
                // culture's Gregorian calendar.
                if (year >= 1300 && year <= 1600)
                    result = new DateTime(year, month, day, new System.Globalization.PersianCalendar());
                else
                    result = new DateTime(year, month, day, System.Globalization.CultureInfo.InvariantCulture.Calendar);
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        private static string NormalizeWesternDigits(string input)
        {
            var sb = new StringBuilder(input.Length);
            foreach (char c in input)
            {
                // Each block of ten consecutive code points maps by offset to '0'–'9', so U+06F3
                // becomes '3'. Every other character passes through unchanged.
                if (c >= '\u06F0' && c <= '\u06F9')
                    sb.Append((char)('0' + (c - '\u06F0')));
                else if (c >= '\u0660' && c <= '\u0669')
                    sb.Append((char)('0' + (c - '\u0660')));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Typed form of a successful reply, with both dates already converted from text.
        /// </summary>
        internal sealed class SupportDateApiResponse
        {
            public bool Found { get; set; }
            public DateTime ServerDate { get; set; }
            public DateTime SupportEndDate { get; set; }
            public bool SupportOk { get; set; }
            public int RemainedDays { get; set; }
        }

        /// <summary>
        /// Immutable holder that the background task returns, because the enclosing method's out
        /// parameters cannot be assigned inside a lambda.
        /// </summary>
        private sealed class OnlineSupportFetchResult
        {
            public OnlineSupportFetchResult(bool fetched, bool supportOk, DateTime serverDate)
            {
                Fetched = fetched;
                SupportOk = supportOk;
                ServerDate = serverDate;
            }

            public bool Fetched { get; }
            public bool SupportOk { get; }
            public DateTime ServerDate { get; }
        }

        /// <summary>
        /// Raw JSON shape of the reply. Dates arrive as strings and are checked by TryParseIsoDate,
        /// so an unexpected format rejects the reply instead of failing during deserialization.
        /// </summary>
        private sealed class SupportDateApiDto
        {
            public bool success { get; set; }
            public bool found { get; set; }
            public string serverDate { get; set; }
            public string supportEndDate { get; set; }
            public bool supportOk { get; set; }
            public int remainedDays { get; set; }
        }
    }
}
