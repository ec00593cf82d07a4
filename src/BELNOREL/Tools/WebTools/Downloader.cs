/*
 * Starts an asynchronous download of the updater to its configured path, after creating the target
 * folder. The start is logged, and the outcome is logged when the WebClient raises
 * DownloadFileCompleted.
 */
using BELNOREL.Tools;
using System.IO;
using System.Net;

namespace BELNOREL.Tools.WebTools
{
    public class Downloader
    {
        public static void DownloadChapyarUpdate(WebClient wc)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Constants.RenveriaUpdaterFullPath));
            string url = Constants.RenveriaUpdaterDownloadUri.AbsoluteUri;
            HttpCallLog.Start("GET", url);
            // The handler is attached before the download starts so that the completion event
            // cannot be missed. It logs an error as a failure, otherwise logs completion with
            // success set only when not cancelled, and passes 0 as the size each time.
            wc.DownloadFileCompleted += (sender, e) =>
            {
                if (e.Error != null) HttpCallLog.Fail("GET", url, 0L, e.Error);
                else HttpCallLog.Done("GET", url, 0L, !e.Cancelled);
            };
            wc.DownloadFileAsync(Constants.RenveriaUpdaterDownloadUri, Constants.RenveriaUpdaterFullPath);
        }
    }
}
