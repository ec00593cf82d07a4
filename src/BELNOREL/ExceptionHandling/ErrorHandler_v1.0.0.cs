/*
 * Records an exception in several places and returns the id that SentryService.Capture gives back.
 * Every writeError and writeSqlError overload ends in the main writeError. That method builds an
 * error number, logs to NLog and merges tags, then captures the exception. It then appends a text
 * report to error_log.txt in the startup folder, to ListOfErrors and to GlobalLogHelper. The SQL
 * overloads first flatten each SqlError into the helper text. The caller-info overloads let the
 * compiler fill in the member name, file and line.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BELNOREL;
using toolsSpace;
using NLog;

using BELNOREL.ServiceTools;
using System.Runtime.CompilerServices;
using BELNOREL.ExceptionHandling.Properties;

namespace BELNOREL.ExceptionHandling
{
    /// <summary>
    /// Keeps every report text built by writeError for the life of the process, in the order the
    /// reports were written.
    /// </summary>
    public static class ListOfErrors {
        public static string ERRORS_UNTIL_NOW {
            get {
                // Reversed so the newest report comes first; an empty list yields an empty string.
                return string.Join("\r\n", Enumerable.Reverse(errorsUntilNow));
            }
        }
        /// <summary>
        /// Public and assignable, so a caller can clear or replace it; writeError's finally block
        /// checks it for null before adding.
        /// </summary>
        public static List<string> errorsUntilNow = new List<string>();
    }
    

    public class ErrorHandler
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        public static string writeError(
            classEnum _class, subErrors _subErr, Exception _ex, string _programmerHelperString = "", bool _sendImmediately = false,
            IDictionary<string, string> tags = null, string formClassCode = null, string formClassLabel = null)
        {
            // A non-empty form label takes the place of the enum name in both the tags and the
            // file report.
            string local_class = !string.IsNullOrEmpty(formClassLabel) ? formClassLabel : _class.ToString();

            // For example, class 3 with sub-error 7 gives "3-7", while formClassCode "FRM" with
            // sub-error 7 gives "FRM-7".
            string errorNumber = !string.IsNullOrEmpty(formClassCode) ? get_form_errorNumber(formClassCode, _subErr) : get_errorNumber(_class, _subErr);

            logger.Error(_ex);

            if (!String.IsNullOrWhiteSpace(_programmerHelperString))
            {
                logger.Error("Helper string provided: " + _programmerHelperString);
            }

            String eventId = "";

            // Stored in the exception's Data so the helper text travels with it into the capture;
            // any earlier value under this key is overwritten.
            _ex.Data["ProgrammerHelperString"] = _programmerHelperString;

            // Caller tags are merged over these, so a caller tag with the same key, such as
            // "ClassEnum", replaces the built-in value.
            var local_tags = new Dictionary<string, string>{
                { "UnhandledException", "false" },
                { "ClassEnum", local_class },
                { "SubErrorEnum", _subErr.ToString() }
            };
            if (tags != null)
            {
                foreach (var _tag in tags)
                {
                    if (local_tags.ContainsKey(_tag.Key))
                    {
                        local_tags[_tag.Key] = _tag.Value;
                    }
                    else
                    {
                        local_tags.Add(_tag.Key, _tag.Value);
                    }
                }
            }
            // Captured before the file is touched, so an id exists even if writing the log file
            // fails.
            eventId = SentryService.Capture(_ex, ErrorLevel.Error, local_tags);

            StreamWriter stream = null;
            string programmingErrorReport = "";
            string loc = System.Windows.Forms.Application.StartupPath + @"\error_log.txt";
            try
            {
                // Opened in append mode, so each report is added to the end of the existing file.
                using (stream = new StreamWriter(@loc, true))
                {
                    programmingErrorReport += "\r\n";
                    programmingErrorReport += string.Format("Type: {0} \r\n", _ex.GetType());
                    programmingErrorReport += "id: " + errorNumber + " " + tools.miladiToShamsiString(DateTime.Now, false, true) + " --> " + local_class + " -->" + _subErr.ToString() + " : ";
                    programmingErrorReport += "\r\n" + _programmerHelperString + "\r\n";
                    programmingErrorReport += _ex.Message + "\r\n";
                    programmingErrorReport += _ex.StackTrace + " \r\n ";
                    // Reassigns _ex down the inner chain, so after the loop it is the innermost
                    // exception; the catch path below starts from whatever _ex was reached.
                    while (_ex.InnerException != null)
                    {
                        _ex = _ex.InnerException;
                        programmingErrorReport += "@@@ INNER EXCEPTION: \r\n";
                        programmingErrorReport += _ex.Message + "\r\n";
                        programmingErrorReport += _ex.StackTrace + " \r\n ";
                        programmingErrorReport += "@@@ END OF INNER EXCEPTION: \r\n";

                    }
                    programmingErrorReport += "**********************************************************\r\n";

                    if (stream != null) stream.WriteLine(programmingErrorReport);
                }
                // The finally block still runs before this id reaches the caller.
                return eventId;       
            }
            catch (Exception ex)
            {
                // Fallback after any failure above: adds a note to the partial report and writes
                // it, then appends the id and exception details. The second WriteLine writes the
                // whole accumulated string again.
                try
                {
                    programmingErrorReport += "\r\n";
                    programmingErrorReport += "DisConnect from the Server / OR Shortage of permissions: " + tools.miladiToShamsiString(DateTime.Now, false, true);
                    using (stream = new StreamWriter(@loc, true))
                    {
                        if (stream != null) stream.WriteLine(programmingErrorReport);
                        programmingErrorReport += "\r\n";
                        programmingErrorReport += "id: " + errorNumber + " " + tools.miladiToShamsiString(DateTime.Now, false, true) + " --> " + local_class + " -->" + _subErr.ToString() + " : ";
                        programmingErrorReport += _ex.Message + "\r\n";
                        programmingErrorReport += _ex.StackTrace + " \r\n ";
                        while (_ex.InnerException != null)
                        {
                            _ex = _ex.InnerException;
                            programmingErrorReport += "@@@ INNER EXCEPTION: \r\n";
                            programmingErrorReport += _ex.Message + "\r\n";
                            programmingErrorReport += _ex.StackTrace + " \r\n ";
                            programmingErrorReport += "@@@ END OF INNER EXCEPTION: \r\n";

                        }
                        programmingErrorReport += "**********************************************************\r\n";

                        if (stream != null) stream.WriteLine(programmingErrorReport);
                    }
                }
                catch (Exception)
                {
                }
                
                // Captures the file-writing exception, not the reported one, with no tags; this
                // new id replaces the one from the first capture.
                eventId = SentryService.Capture(ex, ErrorLevel.Error, null);
                return eventId;                
            }
            finally
            {
                if (stream != null)
                    stream.Close();
                // Runs on both paths, so the list gets the report even when the file write failed;
                // if nothing was built, the entry is just a line break.
                if (ListOfErrors.errorsUntilNow != null)
                    ListOfErrors.errorsUntilNow.Add(programmingErrorReport + "\r\n");

                GlobalLogHelper.AddLog("An Error has been occured: " + programmingErrorReport);
            }



        }

        /// <summary>
        /// Flattens every SqlError into the helper text; the report goes under the caller's _class
        /// and _subErr.
        /// </summary>
        public static string writeSqlError(classEnum _class, subErrors _subErr, SqlException sqlEx , string _programmerHelperString="", string _query = "", Dictionary<string, string> tags = null)
        {
            // Each SqlError gets its own block, numbered from its index #0 upward, with message,
            // number, line, source and procedure.
            StringBuilder errors = new StringBuilder();
            for (int i = 0; i < sqlEx.Errors.Count; i++)
                errors.Append("Index #" + i + Environment.NewLine +
                    "Message: " + sqlEx.Errors[i].Message + Environment.NewLine +
                    "Error Number: " + sqlEx.Errors[i].Number + Environment.NewLine +
                    "LineNumber: " + sqlEx.Errors[i].LineNumber + Environment.NewLine +
                    "Source: " + sqlEx.Errors[i].Source + Environment.NewLine +
                    "Procedure: " + sqlEx.Errors[i].Procedure + Environment.NewLine);
            
            
            // The helper text becomes the caller's text, then the query, then the flattened SQL
            // errors; the caller's tags are passed through unchanged.
            return ErrorHandler.writeError(_class, _subErr, sqlEx, _programmerHelperString + "\r\nError in query: "+ _query+ "\r\nAdditional Info: \r\n" + errors, tags: tags);

        }


        /// <summary>
        /// The compiler fills in callerName, filePath and lineNumber, and the query is also sent as
        /// the "sql" tag.
        /// </summary>
        public static string writeSqlError(SqlException sqlEx, string _query = "", string _programmerHelperString = "",
            [CallerMemberName] string callerName = "", [CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0)
        {
            var fullWriting = "Helper String: " + _programmerHelperString + " \r\n Caller Name: " + callerName + " \r\n FilePath: " + filePath 
                + " \r\n Line Number: " + lineNumber;
            // Every call through this overload is reported under ErrorLog and ErrorLogWithCaller,
            // whatever the caller was doing.
            return writeSqlError(classEnum.ErrorLog, subErrors.ErrorLogWithCaller, sqlEx, fullWriting, _query, 
                new Dictionary<string, string> { { "CallerName", callerName }, { "FilePath", filePath }, { "sql", _query } });
            
        }

        /// <summary>
        /// The same report, for callers that name the parameters classEnum, subError and exp.
        /// </summary>
        public static string writeError(classEnum classEnum, subErrors subError, Exception exp)
        {
            return writeError(classEnum, subError, exp, "");
        }

        /// <summary>
        /// The same report, for callers that pass the class and the sub-error as their numbers.
        /// </summary>
        public static string writeError(classEnum _class, int _subErr, Exception _ex, string _programmerHelperString = "")
        {
            // The cast is not checked, so a number with no matching member passes through and
            // prints as its digits.
            return writeError(_class, (subErrors)_subErr, _ex, _programmerHelperString);
        }

        public static string writeError(int _class, int _subErr, Exception _ex, string _programmerHelperString = "")
        {
            // Both numbers are cast unchecked; the error number is still "class-sub" from the raw
            // values.
            return writeError((classEnum)_class, (subErrors)_subErr, _ex, _programmerHelperString);
        }

        public static string writeError(Exception _ex, string _programmerHelperString = "",
            [CallerMemberName] string callerName = "", [CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0)
        {
            // Logs the call site first, so NLog records the location even before the report is
            // built.
            logger.Error($"An error occured in {filePath}:{lineNumber} {callerName}");
            
            var fullWriting = "Helper String: " + _programmerHelperString + " \r\n Caller Name: " + callerName + " \r\n FilePath: " + filePath 
                + " \r\n Line Number: " + lineNumber;
            // A SqlException goes down the SQL path so each of its SqlErrors is written out; that
            // branch passes no tags, so the CallerName and FilePath tags are attached only on the
            // other branch.
            var sqlEx = _ex as SqlException;
            if (sqlEx != null)
            {
                return writeSqlError(classEnum.ErrorLog, subErrors.ErrorLogWithCaller, sqlEx, fullWriting, "", null);
            }
            else
                return writeError(classEnum.ErrorLog, subErrors.ErrorLogWithCaller, _ex, fullWriting, tags: 
                    new Dictionary<string, string> { { "CallerName", callerName }, { "FilePath", filePath } });

        }
        /// <summary>
        /// توسط خود کلاس استفاده میشود و فقط برای
        /// ایجاد کد خطا مورد استفاده قرار می گیرند
        /// </summary>
        /// <param name="_class"></param>
        /// <param name="_subErr"></param>
        /// <returns></returns>
        public static string get_errorNumber(classEnum _class, subErrors _subErr)
        {
            // Joins the numeric values of both enums, e.g. 12 and 4 give "12-4".
            return ((int)_class).ToString() + "-" + ((int)_subErr).ToString();
        }

        public static string get_form_errorNumber(string formClassName, subErrors _subErr)
        {
            // Same shape as get_errorNumber, but the form code takes the place of the class
            // number.
            return formClassName + "-" + ((int)_subErr).ToString();
        }
    }
}
