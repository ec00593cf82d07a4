/*
 * Sends JSON by HTTP POST and reports success as a bool, and it does not throw to callers.
 * PostJsonObject serializes an object and passes the bytes to PostJson. PostJson adds TLS 1.1 and
 * 1.2 to the process-wide protocol flags and calls PostJsonCore. If that raises a WebException,
 * PostJson calls IgnoreSSLCertificateValidation and runs PostJsonCore once more. PostJsonCore
 * makes one request, logs its timing through HttpCallLog, and accepts only a 2xx status with a
 * body that is not empty and does not start with '<'. Any exception still left after the second
 * attempt is logged with the caller's prefix and returns false.
 */
using System;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using BELNOREL;
using BELNOREL.Tools.WebTools;

namespace WelsaNex.Business.DeviceRegistry
{
    /// <summary>
    /// Shared TLS/POST helper for device-limit calls to the website.
    /// Enables TLS 1.1/1.2 and, when the first attempt fails with a WebException,
    /// retries once after relaxing certificate validation.
    /// Callers treat every failure as non-fatal.
    /// </summary>
    public static class DeviceLimitWebClient
    {
        /// <summary>
        /// Overload for callers that only need to know whether the post succeeded; the response
        /// text is discarded.
        /// </summary>
        public static bool PostJson(string url, byte[] body, string logPrefix)
        {
            string responseText;
            return PostJson(url, body, logPrefix, out responseText);
        }

        /// <summary>
        /// POSTs JSON and returns the response body as UTF-8 text. Non-2xx, non-JSON bodies
        /// are treated as failure.
        /// </summary>
        public static bool PostJson(string url, byte[] body, string logPrefix, out string responseText)
        {
            // The out parameter must be assigned before anything runs, and it stays empty when
            // both attempts throw before a body is read.
            responseText = "";
            try
            {
                TryEnableTls12();
                try
                {
                    return PostJsonCore(url, body, logPrefix, out responseText);
                }
                catch (WebException)
                {
                    // Only a WebException leads to the second attempt; any other exception type
                    // goes straight to the outer catch and returns false. HttpWebRequest normally
                    // reports HTTP error statuses as a WebException from GetResponse, so those are
                    // also tried twice.
                    StaticWebTools.IgnoreSSLCertificateValidation();
                    return PostJsonCore(url, body, logPrefix, out responseText);
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog(logPrefix + " failed (non-fatal). " + ex.Message);
                return false;
            }
        }

        public static bool PostJsonObject(string url, object payload, string logPrefix)
        {
            // A null payload is serialized as an empty anonymous object, so the body becomes the
            // two characters {}.
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(payload ?? new { }));
            return PostJson(url, body, logPrefix);
        }

        private static bool PostJsonCore(string url, byte[] body, string logPrefix, out string responseText)
        {
            responseText = "";
            // Each attempt logs Start and then exactly one of Done or Fail; the 15000 passed here
            // matches the request timeouts below.
            HttpCallLog.Start("POST", url, 15000);
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                // Timeout bounds getting the request stream and the response, and ReadWriteTimeout
                // bounds each read or write; both are 15 seconds.
                request.Timeout = 15000;
                request.ReadWriteTimeout = 15000;

                using (System.IO.Stream requestStream = request.GetRequestStream())
                    requestStream.Write(body, 0, body.Length);

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    int status = (int)response.StatusCode;
                    try
                    {
                        // If reading the body fails, responseText stays empty, and the non-JSON
                        // check below then rejects the call even on a 2xx status.
                        using (System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8))
                            responseText = reader.ReadToEnd();
                    }
                    catch { /* response body is best-effort */ }

                    if (status < 200 || status >= 300)
                    {
                        GlobalLogHelper.AddLog(logPrefix + " HTTP " + status);
                        HttpCallLog.Done("POST", url, sw.ElapsedMilliseconds, false);
                        return false;
                    }

                    string trimmed = (responseText ?? "").TrimStart();
                    // Rejects an empty body and a body whose first non-space character is '<',
                    // such as an HTML page served with status 200; no real JSON parsing happens
                    // here.
                    if (trimmed.Length == 0 || trimmed.StartsWith("<", StringComparison.Ordinal))
                    {
                        GlobalLogHelper.AddLog(logPrefix + " non-JSON response");
                        HttpCallLog.Done("POST", url, sw.ElapsedMilliseconds, false);
                        return false;
                    }
                    HttpCallLog.Done("POST", url, sw.ElapsedMilliseconds, true);
                    return true;
                }
            }
            catch (Exception ex)
            {
                HttpCallLog.Fail("POST", url, sw.ElapsedMilliseconds, ex);
                // Rethrows so that PostJson decides between the second attempt and the final
                // non-fatal log.
                throw;
            }
        }

        private static void TryEnableTls12()
        {
            try
            {
                // The |= adds the two flags to the protocols already enabled instead of replacing
                // them; the setting is process-wide, and a platform that refuses it is ignored.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            catch (Exception) { }
        }

        private static string Truncate(string value, int max)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= max) return value ?? "";
            return value.Substring(0, max);
        }
    }
}
