/*
 * Sends notification messages to GlobalLogHelper.AddLog with a fixed prefix and one verbosity
 * level per method, always passing default(DateTime) as the time argument.
 */
using System;

namespace BELNOREL.Jobs.UserNotifications
{
    public static class UserNotificationLogger
    {
        private const string Prefix = "[UserNotification] ";

        public static void Debug(string message)
        {
            GlobalLogHelper.AddLog(Prefix + message, default(DateTime), VerbosityLevelEnum.Debug);
        }

        public static void Info(string message)
        {
            GlobalLogHelper.AddLog(Prefix + message, default(DateTime), VerbosityLevelEnum.Information);
        }

        public static void Warning(string message)
        {
            GlobalLogHelper.AddLog(Prefix + message, default(DateTime), VerbosityLevelEnum.Warning);
        }

        public static void Error(string message, Exception ex = null)
        {
            // Errors are logged at Critical level with the exception message appended. When
            // present, the stack trace follows as a separate Debug entry.
            string full = ex == null ? message : message + " | " + ex.Message;
            GlobalLogHelper.AddLog(Prefix + full, default(DateTime), VerbosityLevelEnum.Critical);
            if (ex != null && !string.IsNullOrWhiteSpace(ex.StackTrace))
            {
                GlobalLogHelper.AddLog(Prefix + ex.StackTrace, default(DateTime), VerbosityLevelEnum.Debug);
            }
        }
    }
}
