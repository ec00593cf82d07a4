/*
 * Checks whether the program's support period has ended and fetches the help-file list from a
 * support web service, falling back to locally stored data when there is no connection.
 * CheckSupport downloads the current date and the end date, compares them, and saves the end date
 * into dataBaseInfo. When offline, it rebuilds the end date from those saved fields and compares
 * it with the time from the database server. GetHelpFiles keeps the raw downloaded text in
 * helpfile.txt and reads that copy back when offline. SendHelpFileLogCommand only reports a
 * visited link and logs any failure.
 */
using BELNOREL.Tools.WebTools;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace mChapyar.utils_class
{
    /// <summary>
    /// ارتباط با سایت پشتیبانی برای تاریخ پشتیبانی و فایل های راهنما
    /// </summary>
    public static class URLParser
    {
        /// <summary>
        /// چک کردن وضعیت پشتیبانی برنامه
        /// و مقایسه آن با تاریخ اینترنت در صورت وجود
        /// </summary>
        /// <param name="EndSupportDate"></param>
        /// <param name="NowDateTime"></param>
        /// <returns></returns>
        public static bool CheckSupport(ref DateTime EndSupportDate, ref DateTime NowDateTime, bool _dontUseInternet = false)
        {
            // Starts as true, so support stays active unless a date comparison proves it has
            // ended.
            bool supportDate = true;
            bool net = StaticWebTools.CheckForInternetConnection();
            // Also set by the catch below, so a failed online lookup still falls through to the
            // stored-date check.
            bool offline = !net;

            if (net & !_dontUseInternet)
            {
                try
                {
                    var url = "http://www.print-support.example/getLastSupportDate.aspx?pc=" + Properties.Settings.Default.productCode ?? "";
                    WebClient wc = new WebClient();
                    // The response holds the current date first and the end date second, separated
                    // by '@', both in M/d/yyyy form; if the second part is missing, indexing
                    // throws and control moves to the offline path.
                    var dates = wc.DownloadString(url).Split('@');
                    // ParseExact with the invariant culture throws on any other format, and that
                    // failure is caught below.
                    EndSupportDate = DateTime.ParseExact(dates[1], "M/d/yyyy", CultureInfo.InvariantCulture);
                    NowDateTime = DateTime.ParseExact(dates[0], "M/d/yyyy", CultureInfo.InvariantCulture);
                    //  check supoort day
                    if (NowDateTime > EndSupportDate)
                    {
                        // The comparison is strict, so when the current day equals the end day
                        // support is still active; one day later it is not.
                        supportDate = false;
                    }
                    // The end date is saved as separate day, month and year so the offline branch
                    // can rebuild it when there is no connection.
                    database_classes.dataBaseInfo.supportDateDay = EndSupportDate.Day;
                    database_classes.dataBaseInfo.supportDateMonth = EndSupportDate.Month;
                    database_classes.dataBaseInfo.supportDateYear = EndSupportDate.Year;
                    database_classes.dataBaseInfo.Save();
                }
                catch (Exception)
                {
                    // Any failure here (network, split, parse or save) sends control to the
                    // stored-date branch, which overwrites the ref outputs.
                    offline = true;
                }
            }
            // Runs when there is no connection, when the online attempt failed, or when the caller
            // asks to skip the internet.
            if (offline | _dontUseInternet)
            {
                try
                {
                    // The DateTime constructor throws if the stored components do not form a valid
                    // date, and that lands in the catch below.
                    EndSupportDate = new DateTime(database_classes.dataBaseInfo.supportDateYear,
                        database_classes.dataBaseInfo.supportDateMonth,
                        database_classes.dataBaseInfo.supportDateDay);
                    // The current time comes from get_server_current_dateTime and not from the
                    // local clock.
                    NowDateTime = database_classes.dataBaseUtils.get_server_current_dateTime("");

                    //  check supoort day
                    if (NowDateTime > EndSupportDate)
                    {
                        supportDate = false;
                    }
                }
                catch (Exception)
                {
                    // If the stored date or the server time cannot be read, support is treated as
                    // active; the ref outputs may hold values from an earlier step.
                    supportDate = true;
                }
            }

            return supportDate;
        }

        /// <summary>
        /// ارسال لاگ مربوط به بازدید از قسمت فایل های راهنما
        /// </summary>
        /// <param name="link"></param>
        public static void SendHelpFileLogCommand(string link)
        {
            try
            {
                // The server's reply is never used; the request is sent only for its effect.
                var net = BELNOREL.Tools.WebTools.StaticWebTools.CheckForInternetConnection();
                string resultString = "";
                if (net)
                {
                    // The link is escaped so characters such as '&' or spaces cannot break the
                    // query string; a null link is sent as an empty value.
                    var url = "http://print-support.example/loghelpFiles.aspx?pc=" + Properties.Settings.Default.productCode + "&link=" + Uri.EscapeDataString(link ?? "");
                    WebClient client = new WebClient();
                    client.Encoding = Encoding.UTF8;
                    resultString = client.DownloadString(url);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.URLParser, subErrors.SendHelpFileLogCommand, ex, false);
            }
        }

        /// <summary>
        /// دریافت فایل های راهنما
        /// </summary>
        /// <param name="error"></param>
        /// <param name="form"></param>
        /// <returns></returns>
        public static BindingList<database_classes.helpfilesClass> GetHelpFiles(ref string error, string form)
        {
            // Any failure is logged, described in error and rethrown, so callers must handle the
            // exception as well as the error text.
            try
            {
                BindingList<database_classes.helpfilesClass> output = new BindingList<database_classes.helpfilesClass>();
                var net = BELNOREL.Tools.WebTools.StaticWebTools.CheckForInternetConnection();
                var success = true;
                string resultString = "";
                if (net)
                {
                    var url = "http://print-support.example/helpfiles.aspx?pc=" + Properties.Settings.Default.productCode ?? "";
                    WebClient client = new WebClient();
                    client.Encoding = Encoding.UTF8;
                    resultString = client.DownloadString(url);
                    // On this exact reply the method returns an empty list with error set, and the
                    // cached file is left unchanged.
                    if (resultString == "NoSupport")
                    {
                        error = "پشتیبانی شما به اتمام رسیده است";
                        success = false;
                    }
                    else
                    {
                        // The relative path resolves against the working directory; each
                        // successful download replaces the cached copy.
                        using (System.IO.StreamWriter sw = new System.IO.StreamWriter("helpfile.txt"))
                        {
                            sw.Write(resultString);
                        }
                    }
                }
                else
                {
                    // When offline, a missing cache file throws, which reaches the catch below.
                    using (System.IO.StreamReader sr = new System.IO.StreamReader("helpfile.txt"))
                    {
                        resultString = sr.ReadToEnd();
                    }
                }

                if (success)
                {
                    // Records are split on '@' and fields on '|'; every record must have at least
                    // five fields, with the fifth in M/d/yyyy form.
                    var records = resultString.Split('@');
                    foreach (var record in records)
                    {
                        var fields = record.Split('|');
                        if (form != "")
                        {
                            // The form name is wrapped in single quotes, so a filter of frmMain
                            // matches the entry 'frmMain' but not 'frmMainOld'.
                            if (!fields[0].Contains("'" + form + "'"))
                                continue;//  از این ادامه نده و برو سمت رکورد بعدی - این رکورد هایی که مخالف هستند نمیخواهیم در لیست بیایند
                        }
                        var tmp = new database_classes.helpfilesClass(fields[0],
                            fields[1],
                            fields[2],
                            fields[3],
                            DateTime.ParseExact(fields[4],
                            "M/d/yyyy",
                            CultureInfo.InvariantCulture));
                        output.Add(tmp);
                    }
                }
                return output;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.URLParser, subErrors.GetHelpFiles, ex, false);
                error = "خطا در خواندن فایل‌های آموزشی // " + ex.Message;
                throw ex;
            }
        }
    }
}
