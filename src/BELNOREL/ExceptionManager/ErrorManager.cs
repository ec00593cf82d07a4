/*
 * Logs exceptions through ErrorHandler and then decides whether and how to tell the user. The main
 * writeError runs in a fixed order. It first suppresses the dialog when a formula message was
 * already shown. It gives transaction exceptions their own fixed box, appends optional dump
 * context, and logs. It then tries the connectivity, timeout and low-memory messages in turn
 * before falling back to the numbered detailed box. The four static delegate properties are shared
 * hooks the host UI sets to supply dialogs and extra text. Each call to a hook is wrapped so that
 * a missing or throwing hook falls back to a plain MessageBox.
 */
namespace BELNOREL.ExceptionManager
{
    using BELNOREL.ExceptionHandling;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public static class ErrorManager
    {
        /// <summary>
        /// Receives the message text, the error number, the send-immediately flag and the event id;
        /// showErrorMessageBox uses a plain MessageBox when this is null or throws.
        /// </summary>
        public static Action<string, string, bool, string> ShowDetailedError { get; set; }
        public static Action<string, string, string> ShowFriendlyError { get; set; }
        /// <summary>
        /// A non-empty result takes priority over the generic detailed box in writeError and
        /// replaces the timeout text in ShowSqlExecutionTimeoutError; null or empty means no
        /// low-memory message.
        /// </summary>
        public static Func<string> TryGetLowMemoryUserMessage { get; set; }
        /// <summary>
        /// Its text is appended to the helper string before logging; anything it throws is
        /// swallowed by AppendExtraDumpContext.
        /// </summary>
        public static Func<string> ExtraDumpContext { get; set; }

        /// <summary>
        /// Always returns true, whether or not anything was shown; a non-empty sentryEventId from
        /// the caller is kept in place of the id ErrorHandler returns.
        /// </summary>
        public static bool writeError(classEnum _class, subErrors _subErr, Exception _ex, bool show_messageBox = true, string _programmerHelperString = "", bool _sendImmediately = false, string sentryEventId = "", string formClassCode = null, string formClassLabel = null)
        {
            // Only the dialog is suppressed here; the error is still logged below.
            if (HasShownFormulaMessage(_ex))
                show_messageBox = false;

            // show_messageBox is cleared after the fixed box, so the branches below cannot show a
            // second dialog for the same transaction error.
            if (_ex is System.Transactions.TransactionException && show_messageBox)
            {
                MessageBox.Show(
                    "Transaction failed. Close financial forms and try again.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                show_messageBox = false;
            }

            _programmerHelperString = AppendExtraDumpContext(_programmerHelperString);
            // The returned id only fills sentryEventId when the caller passed none, and it is then
            // handed on to the detailed dialog.
            string reportedEventId = ErrorHandler.writeError(_class, _subErr, _ex, _programmerHelperString, _sendImmediately, (IDictionary<string, string>)null, formClassCode, formClassLabel);
            if (string.IsNullOrEmpty(sentryEventId))
                sentryEventId = reportedEventId;

            if (show_messageBox)
            {
                // Connectivity is tested before timeout and low memory; each branch shows exactly
                // one message and returns, so the first match wins.
                if (IsSqlConnectivityError(_ex))
                {
                    ShowSqlConnectivityError(_ex);
                    return true;
                }

                if (IsSqlExecutionTimeout(_ex))
                {
                    ShowSqlExecutionTimeoutError(_ex);
                    return true;
                }

                string lowMemoryMessage = SafeGetLowMemoryMessage();
                if (!string.IsNullOrEmpty(lowMemoryMessage))
                {
                    ShowFriendly("هشدار", lowMemoryMessage, GetTechnicalDetails(_ex));
                    return true;
                }

                // A non-empty form class code selects the form-specific number; otherwise the
                // number comes from the class and sub-error pair.
                string errorNo = !string.IsNullOrEmpty(formClassCode)
                    ? ErrorHandler.get_form_errorNumber(formClassCode, _subErr)
                    : ErrorHandler.get_errorNumber(_class, _subErr);

                // The detailed box gets ListOfErrors.ERRORS_UNTIL_NOW as its message text, not the
                // exception's own message.
                showErrorMessageBox(
                    ListOfErrors.ERRORS_UNTIL_NOW,
                    errorNo,
                    _sendImmediately,
                    sentryEventId);
            }
            return true;
        }

        /// <summary>
        /// The same report, for callers that name the message flag ErrorMessage.
        /// </summary>
        public static bool writeError(classEnum _class, subErrors _subErr, Exception _ex, bool ErrorMessage)
        {
            return writeError(_class, _subErr, _ex, show_messageBox: ErrorMessage);
        }

        /// <summary>
        /// The same report, for forms that pass their error class code as classCode and their
        /// name as nameForm.
        /// </summary>
        public static bool writeError(classEnum _class, subErrors _subErr, Exception _ex, bool show_messageBox, string classCode, string nameForm)
        {
            return writeError(_class, _subErr, _ex, show_messageBox, formClassCode: classCode, formClassLabel: nameForm);
        }

        private static bool HasShownFormulaMessage(Exception ex)
        {
            // Walks the whole InnerException chain, so a marker set on any wrapped exception
            // counts.
            for (Exception current = ex; current != null; current = current.InnerException)
            {
                if (current.Data != null && current.Data.Contains("FormulaMessageShown"))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Example: helper "a" and extra "b" give "a\r\nb"; a null helper with empty extra gives
        /// ""; if the hook throws, the helper comes back unchanged, or "" when it is null.
        /// </summary>
        private static string AppendExtraDumpContext(string helper)
        {
            try
            {
                string extra = ExtraDumpContext == null ? null : ExtraDumpContext();
                if (string.IsNullOrEmpty(extra))
                    return helper ?? "";
                if (string.IsNullOrEmpty(helper))
                    return extra;
                return helper + "\r\n" + extra;
            }
            catch
            {
                return helper ?? "";
            }
        }

        /// <summary>
        /// Extension form for quick calls: it always logs as classEnum.Other/subErrors.OtherError
        /// and never sends immediately. The Caller attributes fill in the caller's member name,
        /// file path and line at the call site.
        /// </summary>
        public static bool writeError(
            this Exception _ex,
            bool show_messageBox = true,
            string _programmerHelperString = "",
            [CallerMemberName]
            string callerName = "",
            [CallerFilePath]
            string filePath = "",
            [CallerLineNumber]
            int lineNumber = 0,
            string sentryEventId = "")
        {
            return writeError(
                classEnum.Other,
                subErrors.OtherError,
                _ex,
                show_messageBox,
                string.Format(
                    "Helper String: {0} \r\n Caller Name: {1} \r\n FilePath: {2} \r\n Line Number: {3}",
                    _programmerHelperString,
                    callerName,
                    filePath,
                    lineNumber),
                false,
                sentryEventId);
        }

        public static bool IsSqlConnectivityError(Exception ex)
        {
            // Only the first SqlException in the chain is examined; an exception chain with no
            // SqlException is never treated as connectivity, whatever its message says.
            SqlException sqlException = FindSqlException(ex);
            if (sqlException == null)
                return false;

            switch (sqlException.Number)
            {
                case -1:
                case 2:
                case 53:
                case 233:
                case 4060:
                case 10054:
                case 10060:
                case 10061:
                case 18452:
                case 18456:
                    return true;
            }

            // Any SqlException with severity class 20 or more also counts, even if its number is
            // not in the list above.
            if (sqlException.Class >= 20)
                return true;

            // The message text is a last resort, matched case-insensitively against four fixed
            // phrases.
            string message = sqlException.Message ?? string.Empty;
            return message.IndexOf("network-related", StringComparison.OrdinalIgnoreCase) >= 0 ||
                message.IndexOf("server was not found", StringComparison.OrdinalIgnoreCase) >= 0 ||
                message.IndexOf("Error Locating Server", StringComparison.OrdinalIgnoreCase) >= 0 ||
                message.IndexOf("could not open a connection", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static string BuildSqlConnectivityUserMessage(Exception ex)
        {
            SqlException sqlException = FindSqlException(ex);
            string serverPart = "";
            // The server line is added only when a SqlException was found and its Server is
            // non-empty.
            if (sqlException != null && !string.IsNullOrEmpty(sqlException.Server))
                serverPart = "\r\nسرور تنظیم\u200Cشده: " + sqlException.Server;

            return "ارتباط با پایگاه داده برقرار نشد." + "\r\n" + "\r\n"
                + "سرور SQL پیدا نشد یا در دسترس نیست." + "\r\n"
                + "نام سرور، نام دیتابیس و اتصال شبکه را بررسی کنید." + "\r\n"
                + "اگر SQL Server روی این سیستم نصب است، سرویس آن را روشن کنید."
                + serverPart;
        }

        public static void ShowSqlConnectivityError(Exception ex)
        {
            string userMessage = BuildSqlConnectivityUserMessage(ex);
            string details = GetTechnicalDetails(ex);
            if (ShowFriendlyError != null)
            {
                try
                {
                    ShowFriendlyError("خطا", userMessage, details);
                    return;
                }
                catch
                {
                }
            }

            // The fallback dialog puts the technical details after a blank line, or shows the user
            // message alone when there are none.
            ShowSafeErrorDialog("خطا", string.IsNullOrEmpty(details) ? userMessage : userMessage + "\r\n" + "\r\n" + details);
        }

        public static bool IsSqlExecutionTimeout(Exception ex)
        {
            SqlException sqlException = FindSqlException(ex);
            // The number check looks at the whole chain, but the text check below reads only the
            // outermost exception's message.
            if (sqlException != null && sqlException.Number == -2)
                return true;

            string message = ex == null ? string.Empty : (ex.Message ?? string.Empty);
            return message.IndexOf("Execution Timeout Expired", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static void ShowSqlExecutionTimeoutError(Exception ex)
        {
            string lowMemoryMessage = SafeGetLowMemoryMessage();
            // When the low-memory hook supplies a message, it replaces the timeout text entirely.
            string userMessage = !string.IsNullOrEmpty(lowMemoryMessage)
                ? lowMemoryMessage
                : "عملیات به خاطر کندی پایگاه داده قطع شد." + "\r\n" + "\r\n"
                    + "چند لحظه صبر کنید و دوباره تلاش کنید. اگر تکرار شد برنامه\u200Cهای اضافی را ببندید یا با پشتیبانی تماس بگیرید.";

            ShowFriendly(
                "هشدار",
                userMessage,
                GetTechnicalDetails(ex));
        }

        private static string SafeGetLowMemoryMessage()
        {
            try
            {
                // Yields null when the hook is unset, returns null, or throws, so callers only
                // need an empty check.
                return TryGetLowMemoryUserMessage != null ? TryGetLowMemoryUserMessage() : null;
            }
            catch
            {
                return null;
            }
        }

        private static void ShowFriendly(string title, string message, string details)
        {
            if (ShowFriendlyError != null)
            {
                try
                {
                    // A null details value is passed to the hook as "".
                    ShowFriendlyError(title, message, details ?? "");
                    return;
                }
                catch
                {
                }
            }

            ShowSafeErrorDialog(title, string.IsNullOrEmpty(details) ? message : message + "\r\n" + "\r\n" + details);
        }

        private static SqlException FindSqlException(Exception ex)
        {
            // Searches from the outermost exception inward and returns the first match; a null
            // input returns null.
            for (Exception current = ex; current != null; current = current.InnerException)
            {
                SqlException sqlException = current as SqlException;
                if (sqlException != null)
                    return sqlException;
            }

            return null;
        }

        private static string GetTechnicalDetails(Exception ex)
        {
            // Prefers the inner SQL message over the outer wrapper's message; a null exception
            // yields "".
            SqlException sqlException = FindSqlException(ex);
            if (sqlException != null)
                return sqlException.Message;

            return ex == null ? "" : ex.Message;
        }

        public static void ShowSafeErrorDialog(string title, string message)
        {
            // Shown without an owner window, right-aligned and in right-to-left reading order.
            MessageBox.Show(
                message,
                title,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        public static void showErrorMessageBox(string messageEX, string errorNo, bool SendEmailImmediately = false, string sentryEventId = "")
        {
            if (ShowDetailedError != null)
            {
                try
                {
                    ShowDetailedError(messageEX, errorNo, SendEmailImmediately, sentryEventId);
                }
                catch
                {
                    // If the detailed dialog throws, a fixed notice pointing to error_log.txt is
                    // shown instead of the message, with the error number in the title.
                    ShowSafeErrorDialog("خطا " + errorNo, "نمایش جزئیات خطا ممکن نشد. جزئیات در error_log.txt ثبت شده است.");
                }
            }
            else
                ShowSafeErrorDialog("Error " + errorNo, messageEX);
        }
    }
}
