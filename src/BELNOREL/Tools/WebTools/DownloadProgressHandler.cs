/*
 * Callback signature for download progress, receiving the sender and DownloadEventArgs.
 */
namespace BELNOREL.Tools.WebTools
{
    public delegate void DownloadProgressHandler(object sender, DownloadEventArgs e);
}
