/*
 * Capture calls that only write their first argument to the NLog logger named SentryService at
 * Debug level and then return an empty string.
 */
using NLog;
using System;
using System.Collections.Generic;

namespace BELNOREL.ServiceTools
{
    public class SentryService
    {
        private static readonly NLog.Logger Logger = LogManager.GetLogger("SentryService");
        public static string Capture(Exception exception, ErrorLevel level = ErrorLevel.Error, IDictionary<string, string> tags = null)
        {
            Logger.Debug(exception);
            return "";
        }

        public static string CaptureMessage(string message, ErrorLevel level = ErrorLevel.Info, IDictionary<string, string> tags = null)
        {
            Logger.Debug(message);
            return "";
        }


        public static string SendUserFeedback(string comments, string eventId, string companyName)
        {
            Logger.Debug(comments);
            return "";
        }
    }
}
