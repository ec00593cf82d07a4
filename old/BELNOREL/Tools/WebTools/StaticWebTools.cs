/*
 * Small HTTP helpers built on WebClient: a connectivity check, a plain download, and GET and POST
 * requests whose parameters are given as alternating key and value strings. The connectivity check
 * runs its request on a BackgroundWorker and waits for it for about five seconds at most. The
 * other calls run synchronously and let network exceptions reach the caller.
 * OpenInAppropriateBrowser launches a URL in the first browser that starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Text;

namespace BELNOREL.Tools.WebTools
{
    public class StaticWebTools
    {
        public static bool CheckForInternetConnection()
        {
            try
            {
                // Every listed address must open for the check to pass; the first failure ends the
                // loop with false.
                string[] urls = new string[] {
                    "http://www.renveria.example"
                }; // basically our own website
                // The worker writes this flag, and it is read after the wait whether or not the
                // worker has finished. A request still running after five seconds therefore counts
                // as false unless a read already succeeded.
                bool ok = false;
                using (var bgw = new BackgroundWorker())
                {
                    bool bgwCompleted = false;
                    bgw.DoWork += (e, k) =>
                    {
                        try
                        {
                            foreach (string u in urls)
                            {
                                using (var client = new WebClient())
                                {
                                    using (client.OpenRead(u))
                                    {
                                        ok = true;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ok = false;
                        }
                    };
                    bgw.RunWorkerCompleted += (e, k) =>
                    {
                        try
                        {
                            bgwCompleted = true;
                        }
                        catch (Exception ex)
                        {
                        }
                    };
                    bgw.RunWorkerAsync();
                    var watch = new Stopwatch();
                    watch.Start();
                    // Spins on the current thread until RunWorkerCompleted sets the flag or 5000
                    // ms pass.
                    while (bgwCompleted == false && watch.ElapsedMilliseconds < 5000)
                    {
                    }
                }

                return ok;
            }

            catch
            {
                return false;
            }
        }

        public static string GetUrlData(string url)
        {
            using (var webClient = new System.Net.WebClient())
            {
                string s = webClient.DownloadString(url);
                return s;
            }
        }

        public static string SendDataToUrl_PostMode(string url, params string[] data)
        {
            var myCollection = new System.Collections.Specialized.NameValueCollection();
            // Arguments pair up as key, value, key, value. A trailing key without a value is
            // dropped, so ("a", "1", "b") posts only a=1. With no arguments no request is made and
            // "" is returned.
            if (data.Length>0)
            {
                var key = "";
                var value = "";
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

                using (var webClient = new System.Net.WebClient())
                {
                    byte[] responseArray = webClient.UploadValues(url, myCollection);
                    // The response is decoded with Encoding.Default, unlike the GET variant, which
                    // uses UTF-8.
                    string result = Encoding.Default.GetString(responseArray);
                    return result;
                }
            }
            return "";
        }
        
        /// <summary>
        /// Builds "url?k1=v1&amp;k2=v2" from key/value pairs, URL-encoding each key and value. With
        /// no data no request is made and "" is returned.
        /// </summary>
        public static string SendDataToUrl_GetMode(string url, params string[] data)
        {
            string result = "";
            if (data.Length > 0)
            {
                url += "?";
                var dataToSend = new List<string>();
                var da = "";
                for (int i = 0; i < data.Length; i++)
                {
                    if (i % 2 == 0)
                    {
                        // Null keys and values become "" before encoding. A trailing key only
                        // builds "k=" and is never added, so ("q", "a b", "x") requests
                        // url?q=a%20b.
                        da += Uri.EscapeDataString(data[i] ?? "") + "=";
                    }
                    else
                    {
                        da += Uri.EscapeDataString(data[i] ?? "");
                        dataToSend.Add(da);
                        da = "";
                    }
                }

                url += string.Join("&", dataToSend);
                using (var webClient = new System.Net.WebClient())
                {
                    // The response text is decoded as UTF-8.
                    webClient.Encoding = Encoding.UTF8;
                    result = webClient.DownloadString(url);
                }
            }
            return result;
        }

        public static void OpenInAppropriateBrowser(string url)
        {
            try
            {
                // Tries Chrome, then Firefox, then Process.Start on the URL itself. An exception
                // from the last attempt reaches the caller.
                Process.Start("chrome",url);
            }
            catch (Exception)
            {
                try
                {
                    Process.Start("firefox", url);
                }
                catch (Exception)
                {
                    Process.Start(url);
                }
            }
        }
    }
}
