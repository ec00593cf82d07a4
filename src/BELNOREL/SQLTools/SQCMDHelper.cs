using BELNOREL.Tools;
using BELNOREL.Tools.ProcessTools;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BELNOREL.SQLTools
{
    public class SQCMDHelper
    {
        /// <summary>
        /// Writes a sqlcmd command line into a temporary .bat file and returns an unstarted process
        /// for it. Code page 65001 (UTF-8) and -I (quoted identifiers) are added only when no
        /// sqlcmd folder is given. -b makes sqlcmd stop and return an error code on failure. The
        /// password is not written into the file: sqlcmd reads it from the process's
        /// SQLCMDPASSWORD variable, which needs UseShellExecute off; an empty one stays -P "".
        /// </summary>
        public static Process GetSQLCMDProcess(string scriptFilePath, string dataSource, string dbUserName, string dbPassword, string dbName = "", bool onErrorBatchAbor = false, string _query = "", string _sqlcmdPath = "")
        {
            string arguments = (_sqlcmdPath == "" ? "SQLCMD -f 65001 -I " : QuoteBatchArgument(_sqlcmdPath + "\\SQLCMD")) +
                               " -S " +
                               QuoteBatchArgument(dataSource.Trim().Trim(new char[] {'\u200C'}).Replace(" ", ""))
                               + " -U " + QuoteBatchArgument(dbUserName) + (String.IsNullOrEmpty(dbPassword) ? " -P \"\"" : "") +
                               (dbName != "" ? " -d " + QuoteBatchArgument(dbName) : "")
                               + (onErrorBatchAbor ? " -b " : "") +
                               (!String.IsNullOrWhiteSpace(scriptFilePath) ? " -i " + QuoteBatchArgument(scriptFilePath) : "") +
                               (!String.IsNullOrWhiteSpace(_query) ? " -Q " + QuoteBatchArgument(_query) : "");
            string filePath = FileTools.GetTempFile(arguments, "bat");
            Process process = ProcessTools.GetProcess(filePath, "");
            process.StartInfo.UseShellExecute = false;
            if (!String.IsNullOrEmpty(dbPassword))
                process.StartInfo.EnvironmentVariables["SQLCMDPASSWORD"] = dbPassword;
            return process;
        }

        /// <summary>
        /// Same as above but with -E, which uses the Windows account instead of a user and
        /// password.
        /// </summary>
        public static Process GetSQLCMDProcessWithWindowsAuth(string scriptFilePath, string dataSource, string dbName = "", bool onErrorBatchAbor = false, string _query = "", string _sqlcmdPath = "")
        {
            string arguments = (_sqlcmdPath == "" ? "SQLCMD -f 65001 -I " : QuoteBatchArgument(_sqlcmdPath + "\\SQLCMD")) +
                               " -S " + QuoteBatchArgument(dataSource.Replace(" ", "")) + " -E " +
                               (dbName != "" ? " -d " + QuoteBatchArgument(dbName) : "") + (onErrorBatchAbor ? " -b " : "") +
                               (!String.IsNullOrWhiteSpace(scriptFilePath) ? " -i " + QuoteBatchArgument(scriptFilePath) : "") +
                               (!String.IsNullOrWhiteSpace(_query) ? " -Q " + QuoteBatchArgument(_query) : "");
            string filePath = FileTools.GetTempFile(arguments, "bat");
            return ProcessTools.GetProcess(filePath, "");
        }

        /// <summary>
        /// Escapes a value for a batch file. Newlines would split the command, so they become
        /// spaces; % is doubled so it is not expanded as a variable; quotes are doubled. Trailing
        /// backslashes are doubled so the closing quote stays a quote: C:\dir\ becomes "C:\dir\\".
        /// </summary>
        private static string QuoteBatchArgument(string value)
        {
            string text = (value ?? "").Replace("\r", " ").Replace("\n", " ").Replace("%", "%%").Replace("\"", "\"\"");
            int trailingBackslashes = text.Length - text.TrimEnd('\\').Length;
            return "\"" + text + new string('\\', trailingBackslashes) + "\"";
        }
    }
}
