/*
 * Thin HTTP helper over WebClient and Newtonsoft.Json, used by the notification client and the
 * icon cache. Each request method first checks connectivity, then makes one synchronous request
 * with a fresh UTF-8 client. Every failure becomes a logged message plus a default result:
 * default(T) for GET, nothing for POST and null for byte downloads. For WebExceptions, the
 * response body, if any, is read and logged, truncated to 500 characters.
 */
using System;
using System.Net;
using System.Text;
using BELNOREL.Tools.WebTools;
using Newtonsoft.Json;

namespace BELNOREL.Jobs.UserNotifications
{
    internal static class UserNotificationHttpClient
    {
        /// <summary>
        /// Every request method checks this first, so being offline costs only a log line and no
        /// request.
        /// </summary>
        public static bool CanUseNetwork()
        {
            return StaticWebTools.CheckForInternetConnection();
        }

        /// <summary>
        /// rawJson stays null when offline or when the request itself fails. It holds the text
        /// whenever a body was downloaded, even a blank one or one that fails to parse.
        /// </summary>
        public static T GetJson<T>(string url, out string rawJson)
        {
            rawJson = null;
            if (!CanUseNetwork())
            {
                UserNotificationLogger.Warning("Internet not available; skip GET " + SanitizeUrlForLog(url));
                return default(T);
            }

            try
            {
                using (WebClient client = CreateClient())
                {
                    rawJson = client.DownloadString(url);
                    // A blank body returns default(T) without being deserialized.
                    if (string.IsNullOrWhiteSpace(rawJson))
                    {
                        UserNotificationLogger.Warning("Empty response from GET " + SanitizeUrlForLog(url));
                        return default(T);
                    }

                    // Malformed JSON throws here and lands in the general catch below, which
                    // returns default(T).
                    return JsonConvert.DeserializeObject<T>(rawJson);
                }
            }
            catch (WebException wex)
            {
                // WebException covers both connection errors and error status codes; in the latter
                // case the server's response body is read for the log.
                string body = ReadWebExceptionBody(wex);
                UserNotificationLogger.Error(
                    "HTTP GET failed: " + SanitizeUrlForLog(url) + (string.IsNullOrEmpty(body) ? "" : " | body: " + Truncate(body, 500)),
                    wex);
                return default(T);
            }
            catch (Exception ex)
            {
                UserNotificationLogger.Error("GET failed: " + SanitizeUrlForLog(url), ex);
                return default(T);
            }
        }

        /// <summary>
        /// Overload for callers that do not need the raw text.
        /// </summary>
        public static T GetJson<T>(string url)
        {
            string raw;
            return GetJson<T>(url, out raw);
        }

        /// <summary>
        /// The server's reply is ignored and failures are only logged, so callers cannot tell
        /// whether the post succeeded.
        /// </summary>
        public static void PostJson(string url, object payload)
        {
            if (!CanUseNetwork())
            {
                UserNotificationLogger.Warning("Internet not available; skip POST " + SanitizeUrlForLog(url));
                return;
            }

            try
            {
                // Serialization sits inside the try, so a payload that cannot be serialized is
                // logged like a network failure.
                string json = JsonConvert.SerializeObject(payload);
                UserNotificationLogger.Debug("POST " + SanitizeUrlForLog(url) + " body=" + Truncate(json, 300));
                using (WebClient client = CreateClient())
                {
                    // Set on this client only; each call creates a new WebClient, so headers never
                    // carry over between requests.
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.UploadString(url, json);
                }

                UserNotificationLogger.Debug("POST completed: " + SanitizeUrlForLog(url));
            }
            catch (WebException wex)
            {
                string body = ReadWebExceptionBody(wex);
                UserNotificationLogger.Error(
                    "HTTP POST failed: " + SanitizeUrlForLog(url) + (string.IsNullOrEmpty(body) ? "" : " | body: " + Truncate(body, 500)),
                    wex);
            }
            catch (Exception ex)
            {
                UserNotificationLogger.Error("POST failed: " + SanitizeUrlForLog(url), ex);
            }
        }

        /// <summary>
        /// Returns null for no network, a blank URL or any failure; failures are logged at debug
        /// level only.
        /// </summary>
        public static byte[] DownloadBytes(string url)
        {
            if (!CanUseNetwork() || string.IsNullOrWhiteSpace(url))
            {
                UserNotificationLogger.Debug("Skip icon download (no network or empty url).");
                return null;
            }

            try
            {
                using (WebClient client = CreateClient())
                {
                    return client.DownloadData(url);
                }
            }
            catch (Exception ex)
            {
                UserNotificationLogger.Debug("Icon download failed: " + SanitizeUrlForLog(url) + " | " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// UTF-8 governs how DownloadString decodes text and how UploadString encodes it.
        /// </summary>
        private static WebClient CreateClient()
        {
            return new WebClient { Encoding = Encoding.UTF8 };
        }

        /// <summary>
        /// Example: base B, action pending and product code ' AB 1 ' give
        /// B?action=pending&amp;pc=AB%201. productCode must not be null, since Trim is called on
        /// it.
        /// </summary>
        public static string BuildUrl(string baseUrl, string action, string productCode)
        {
            return baseUrl
                   + "?action=" + Uri.EscapeDataString(action)
                   + "&pc=" + Uri.EscapeDataString(productCode.Trim());
        }

        /// <summary>
        /// Maps null to an empty string for log concatenation; any other URL is logged unchanged.
        /// </summary>
        private static string SanitizeUrlForLog(string url)
        {
            if (string.IsNullOrEmpty(url))
                return "";

            return url;
        }

        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= maxLength)
                return value ?? "";

            return value.Substring(0, maxLength) + "...";
        }

        /// <summary>
        /// Reads the error response as UTF-8. The whole body sits in try/catch, so any failure
        /// while reading yields an empty string instead of an exception.
        /// </summary>
        private static string ReadWebExceptionBody(WebException ex)
        {
            try
            {
                if (ex.Response == null)
                    return "";

                using (System.IO.Stream stream = ex.Response.GetResponseStream())
                {
                    if (stream == null)
                        return "";

                    using (System.IO.StreamReader reader = new System.IO.StreamReader(stream, Encoding.UTF8))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch
            {
                return "";
            }
        }
    }
}
