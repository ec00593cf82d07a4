/*
 * Writes start, done and fail lines for HTTP calls to GlobalLogHelper, showing only the scheme and
 * host of each URL. Run wraps a call between Start and either Done or Fail, and times it with a
 * Stopwatch. The current ServicePointManager.SecurityProtocol is logged once per process, on the
 * first Start.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Threading;

namespace BELNOREL.Tools.WebTools
{
    public static class HttpCallLog
    {
        /// <summary>
        /// 0 until the first Start, then 1 for the rest of the process.
        /// </summary>
        private static int _protocolLogged;

        public static string Describe(string url)
        {
            try
            {
                var uri = new Uri(url);
                return uri.Scheme + "://" + uri.Host;
            }
            catch
            {
                return "(invalid-url)";
            }
        }

        public static void Start(string method, string url, int timeoutMs = -1)
        {
            EnsureProtocolLogged();
            // Any negative timeout, including the default -1, is logged as "default". The value is
            // only logged and is never applied to a request.
            string timeout = timeoutMs < 0 ? "default" : timeoutMs.ToString();
            GlobalLogHelper.AddLog("[http] " + method + " host=" + Describe(url) + " timeout=" + timeout + " start");
        }

        public static void Done(string method, string url, long elapsedMs, bool ok)
        {
            GlobalLogHelper.AddLog("[http] " + method + " host=" + Describe(url) + " done ok=" + ok + " elapsedMs=" + elapsedMs);
        }

        public static void Fail(string method, string url, long elapsedMs, Exception ex)
        {
            string status = "";
            WebException webException = ex as WebException;
            if (webException != null)
                status = " status=" + webException.Status;

            GlobalLogHelper.AddLog("[http] " + method + " host=" + Describe(url) + " fail " + ex.GetType().Name + status + " elapsedMs=" + elapsedMs);
        }

        /// <summary>
        /// Elapsed time covers only the action. On failure, Fail is logged and the exception is
        /// rethrown with "throw;", which keeps its original stack trace.
        /// </summary>
        public static T Run<T>(string method, string url, Func<T> action, int timeoutMs = -1)
        {
            Start(method, url, timeoutMs);
            var sw = Stopwatch.StartNew();
            try
            {
                T result = action();
                Done(method, url, sw.ElapsedMilliseconds, true);
                return result;
            }
            catch (Exception ex)
            {
                Fail(method, url, sw.ElapsedMilliseconds, ex);
                throw;
            }
        }

        private static void EnsureProtocolLogged()
        {
            // Interlocked.Exchange returns the old value, so exactly one caller sees 0 and logs.
            // The flag stays set even if that logging throws, so it is never retried.
            if (Interlocked.Exchange(ref _protocolLogged, 1) != 0)
                return;

            try
            {
                // Logged as the integer value of the flags enum.
                GlobalLogHelper.AddLog("[http] SecurityProtocol=" + (int)ServicePointManager.SecurityProtocol);
            }
            catch
            {
            }
        }
    }
}
