/*
 * Provides static HTTP helpers built on WebClient: a connectivity probe, string downloads, form
 * POSTs and query-string GETs, plus browser launching and a certificate-callback setter. Every
 * request runs its work as a delegate passed through HttpCallLog.Run with the verb and URL, and
 * returns that call's result. The connectivity probe runs its request on a BackgroundWorker and
 * spins until the worker reports completion or ten seconds pass. On a failed probe it installs the
 * certificate callback, which replaces ServicePointManager's process-wide setting, before
 * retrying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Collections.Specialized;
using BELNOREL.Tools;
using NLog;
using System.ComponentModel;
using BELNOREL.Tools.ThreadTools;

namespace   BELNOREL.Tools.WebTools
{
    public class StaticWebTools
    {
        /// <summary>
        /// Returns whatever the worker's request wrote into isCompleted by the time the wait ends,
        /// so a probe still running after ten seconds reports false; any exception thrown outside
        /// the worker is logged and also yields false.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                GlobalLogHelper.AddLog("[http] CheckForInternetConnection start");

                string[] urls = {"https://www.renveria.com"};

                // Both flags are captured by the lambdas and written from the worker side, then
                // read by the spin loop below.
                bool isCompleted = false;
                bool bgwCompleted = false;

                var sw = System.Diagnostics.Stopwatch.StartNew();

                using (var bgw = new BackgroundWorker())
                {
                    bgw.DoWork += (s, e) =>
                    {
                        try
                        {
                            // Each URL overwrites isCompleted, so the result reflects only the
                            // last URL in the array.
                            foreach (var url in urls)
                            {
                                isCompleted = OpenUrl(url);
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception from the first attempt leads to installing the
                            // certificate callback and retrying only the first URL; an exception
                            // from the retry leaves DoWork and is captured by the
                            // BackgroundWorker, after which RunWorkerCompleted still fires.
                            IgnoreSSLCertificateValidation();

                            isCompleted = OpenUrl(urls[0]);
                        }
                    };

                    bgw.RunWorkerCompleted += (s, e) =>
                    {
                        try
                        {
                            bgwCompleted = true;
                        }
                        catch (Exception)
                        { }
                    };

                    bgw.RunWorkerAsync();

                    while (!bgwCompleted && sw.ElapsedMilliseconds < 10000) { }   // cap wait at 10 s so the call can't hang the caller
                }

                // bgwCompleted=false in this log line means the ten-second cap ended the wait.
                GlobalLogHelper.AddLog("[http] CheckForInternetConnection done ok=" + isCompleted + " completed=" + bgwCompleted + " elapsedMs=" + sw.ElapsedMilliseconds);

                return isCompleted;
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[http] CheckForInternetConnection fail " + ex.GetType().Name);
                return false;
            }
        }

        /// <summary>
        /// Yields true once the response stream opens and is immediately disposed without being
        /// read; failures surface as exceptions rather than false.
        /// </summary>
        private static bool OpenUrl(string s)
        {
            return HttpCallLog.Run("GET", s, () =>
            {
                using (var client = new WebClient())
                using (var stream = client.OpenRead(s))
                {
                    return true;
                }
            });
        }

        public static string GetUrlData(string url)
        {
            return HttpCallLog.Run("GET", url, () =>
            {
                using (var client = new WebClient())
                {
                    return client.DownloadString(url);
                }
            });
        }

        /// <summary>
        /// Reads data as alternating key, value pairs; ("a","1","b") posts only a=1, because a
        /// trailing key without a value is never added.
        /// </summary>
        public static string SendDataToUrl_PostMode(string url, params string[] data)
        {
            var myCollection = new NameValueCollection();
            if (data.Length > 0)
            {
                string key = "";
                string value = "";
                for (int i = 0; i < data.Length; i++)
                {

                    if (i % 2 == 0)
                    {
                        key = data[i];
                    }
                    else
                    {
                        value = data[i];
                        myCollection.Add(key, value);

                        key = "";
                        value = "";
                    }

                }

                // The response bytes are decoded with Encoding.Default, not with any charset the
                // server declares.
                return HttpCallLog.Run("POST", url, () =>
                {
                    using (var client = new WebClient())
                    {
                        var result = client.UploadValues(url, myCollection);
                        return System.Text.Encoding.Default.GetString(result);
                    }
                });
            }

            // With no data, no request is sent and an empty string is returned.
            return "";
        }

        /// <summary>
        /// Builds the query from key, value pairs with both parts escaped and nulls treated as
        /// empty; ("q","a b","n","2") requests url?q=a%20b&amp;n=2, and with no data no request is
        /// made and "" is returned.
        /// </summary>
        public static string SendDataToUrl_GetMode(string url, params string[] data)
        {
            string result = "";
            if (data.Length > 0)
            {
                url = url + "?";
                var myCollection = new List<string>();
                string keyAndValue = "";
                for (int i = 0; i < data.Length; i++)
                {

                    if (i % 2 == 0)
                    {
                        keyAndValue = keyAndValue + Uri.EscapeDataString(data[i] ?? "") + "=";
                    }
                    else
                    {
                        keyAndValue += Uri.EscapeDataString(data[i] ?? "");
                        myCollection.Add(keyAndValue);

                        // A trailing key with no value is left in keyAndValue here and never
                        // joined into the query.
                        keyAndValue = "";
                    }

                }

                url = url + string.Join("&", myCollection);

                result = HttpCallLog.Run("GET", url, () =>
                {
                    using (var client = new WebClient())
                    {
                        client.Encoding = System.Text.Encoding.UTF8;
                        return client.DownloadString(url);
                    }
                });
            }
            return result;
        }

        /// <summary>
        /// Tries chrome, then firefox, then opening the URL through the shell; an exception from
        /// that final attempt reaches the caller.
        /// </summary>
        public static void OpenInAppropriateBrowser(string url)
        {
            try
            {
                System.Diagnostics.Process.Start("chrome", url);
            }
            catch (Exception)
            {
                try
                {
                    System.Diagnostics.Process.Start("firefox", url);
                }
                catch (Exception)
                {
                    System.Diagnostics.Process.Start(url);
                }
            }
        }

        /// <summary>
        /// Replaces the process-wide callback with one that accepts a certificate only when
        /// sslPolicyErrors is None.
        /// </summary>
        public static void IgnoreSSLCertificateValidation()
        {
            GlobalLogHelper.AddLog("[http] IgnoreSSLCertificateValidation");

            //Begin: solve anonymous connection using HTTPS
            ServicePointManager.ServerCertificateValidationCallback =
                                                delegate(object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                                                    { return sslPolicyErrors == SslPolicyErrors.None; };
            //End: solve anonymous connection using HTTPS
        }
    }
}
