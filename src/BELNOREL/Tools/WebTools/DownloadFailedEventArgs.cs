/*
 * Walks an exception's InnerException chain to the first WebException that carries an HTTP
 * response and takes its status code, Retry-After value and body. Describe walks the same chain to
 * build one line of text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace BELNOREL.Tools.WebTools
{
    /// <summary>
    /// Carries details about a failed download, taken from the first HTTP
    /// response found in the exception chain.
    /// </summary>
    public class DownloadFailedEventArgs : EventArgs
    {
        public DownloadFailedEventArgs(Exception error)
        {
            Error = error;

            // Goes from the outermost exception inward; the break below means only the first HTTP
            // response found is used.
            for (Exception e = error; e != null; e = e.InnerException)
            {
                HttpWebResponse resp = (e as WebException)?.Response as HttpWebResponse;
                if (resp == null)
                    continue;

                // HttpStatus stays null when no exception in the chain carries an HTTP response.
                HttpStatus = (int)resp.StatusCode;

                int seconds;
                // A missing header gives null, which fails TryParse. A Retry-After in date form
                // also fails to parse, and zero or negative values are ignored, so
                // RetryAfterSeconds stays null in each of these cases.
                if (int.TryParse(resp.Headers["Retry-After"], out seconds) && seconds > 0)
                    RetryAfterSeconds = seconds;

                try
                {
                    // The body is read as UTF-8 whatever charset the response declares. Any
                    // failure while reading is swallowed and leaves ServerMessage null.
                    using (var reader = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                        ServerMessage = reader.ReadToEnd().Trim();
                }
                catch { }

                break;
            }
        }

        public Exception Error { get; private set; }

        public int? HttpStatus { get; private set; }
        public int? RetryAfterSeconds { get; private set; }
        public string ServerMessage { get; private set; }

        /// <summary>
        /// False when HttpStatus is null, since a null int? never equals 503.
        /// </summary>
        public bool IsTemporarilyUnavailable { get { return HttpStatus == 503; } }

        /// <summary>
        /// Flattens the exception chain into a human-readable one-liner, including
        /// which side of the connection (server response vs. network failure) failed.
        /// </summary>
        public string Describe()
        {
            List<string> parts = new List<string>();
            for (Exception e = Error; e != null; e = e.InnerException)
            {
                WebException we = e as WebException;
                if (we == null)
                    parts.Add(e.Message);
                else
                {
                    HttpWebResponse resp = we.Response as HttpWebResponse;
                    parts.Add(resp != null
                        ? string.Format("{0} (HTTP {1} {2}, {3})", we.Message, (int)resp.StatusCode, resp.StatusDescription, resp.ResponseUri)
                        : string.Format("{0} ({1})", we.Message, we.Status));
                }
            }
            // Outermost message comes first, for example "Outer <- WebMessage (HTTP 503 Service
            // Unavailable, uri)". A WebException with no HTTP response shows its
            // WebExceptionStatus instead.
            return string.Join(" <- ", parts.ToArray());
        }
    }
}
