/*
 * Builds a SQLCMD command line, writes it through FileTools.GetTempFile as a .bat file, and
 * returns an unstarted Process for that file. Every value placed inside double quotes first passes
 * through EscapeBatchArgument, so quotes, backslashes, percent signs and line breaks cannot break
 * the batch line. The two public builders differ only in using SQL login (-U/-P) or Windows
 * authentication (-E).
 */
using System;
using System.Diagnostics;
using System.Text;
using BELNOREL.Tools.ProcessTools;

namespace BELNOREL.SQLTools
{
    public class SQCMDHelper
    {
        /// <summary>
        /// Escapes one value for a quoted batch argument. A run of backslashes before a quote is
        /// doubled and the quote doubled, so a\"b becomes a\\""b. Trailing backslashes are doubled
        /// so they do not escape the closing quote, so C:\dir\ becomes C:\dir\\. % becomes %% so
        /// the batch file keeps it literal, and CR and LF become spaces so the command stays on one
        /// line. Null gives "".
        /// </summary>
        private static string EscapeBatchArgument(string value)
        {
            var sb = new StringBuilder();
            int backslashes = 0;
            foreach (char c in value ?? "")
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    sb.Append('\\', backslashes * 2).Append("\"\"");
                }
                else
                {
                    sb.Append('\\', backslashes);
                    if (c == '%')
                        sb.Append("%%");
                    else if (c == '\r' || c == '\n')
                        sb.Append(' ');
                    else
                        sb.Append(c);
                }
                // The count resets after every other character, because only a run directly before
                // a quote or before the end needs doubling.
                backslashes = 0;
            }
            sb.Append('\\', backslashes * 2);
            return sb.ToString();
        }

        public static Process GetSQLCMDProcess(string scriptFilePath, string dataSource, string dbUserName, string dbPassword, string dbName = "", bool onErrorBatchAbor = false, string _query = "")
        {
            // Spaces are stripped from the server name. -d, -b, -i and -Q are added only when
            // their inputs are given: dbName is compared against "", and the script and query are
            // skipped when null or whitespace.
            string args = "SQLCMD -S \"" + EscapeBatchArgument(dataSource.Replace(" ", "")) + "\" -U \"" + EscapeBatchArgument(dbUserName) + "\" -P \"" + EscapeBatchArgument(dbPassword) + "\"" +
                (dbName != "" ? (" -d \"" + EscapeBatchArgument(dbName) + "\"") : "") +
                (onErrorBatchAbor == true ? " -b " : "") +
                (!string.IsNullOrWhiteSpace(scriptFilePath) ? (" -i \"" + EscapeBatchArgument(scriptFilePath) + "\"") : "") +
                (!string.IsNullOrWhiteSpace(_query) ? (" -Q \"" + EscapeBatchArgument(_query) + "\"") : "");
            string tempBatchFile = Tools.FileTools.GetTempFile(args, "bat");
            // The process is only configured here, not started.
            Process process = BELNOREL.Tools.ProcessTools.ProcessTools.GetProcess(tempBatchFile);
            return process;
        }

        public static Process GetSQLCMDProcessWithWindowsAuth(string scriptFilePath, string dataSource, string dbName = "", bool onErrorBatchAbor = false, string _query = "")
        {
            // Same layout as GetSQLCMDProcess, with -E in place of -U and -P.
            string args = "SQLCMD -S \"" + EscapeBatchArgument(dataSource.Replace(" ", "")) + "\" -E " +
                (dbName != "" ? (" -d \"" + EscapeBatchArgument(dbName) + "\"") : "") +
                (onErrorBatchAbor == true ? " -b " : "") +
                (!string.IsNullOrWhiteSpace(scriptFilePath) ? (" -i \"" + EscapeBatchArgument(scriptFilePath) + "\"") : "") +
                (!string.IsNullOrWhiteSpace(_query) ? (" -Q \"" + EscapeBatchArgument(_query) + "\"") : "");
            string tempBatchFile = Tools.FileTools.GetTempFile(args, "bat");
            Process process = BELNOREL.Tools.ProcessTools.ProcessTools.GetProcess(tempBatchFile);
            return process;
        }
    }
}
