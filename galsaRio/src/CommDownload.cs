using System;
using System.ComponentModel;
using System.Net;

namespace galsaRio
{
    /// <summary>
    /// Class to handle downloads from URLs.
    /// </summary>
    public class CommDownload
    {
        /// <summary>
        /// Updated event when the piece of data has been updated via the download process
        /// </summary>
        public event App.StatusEventHandler Updated;
        private void Fire_Updated(bool updated)
        {
            if (Updated != null) Updated(updated);
        }
        /// <summary>
        /// Set when the transfer ends, including when it fails or is cancelled, so it does not on
        /// its own mean the file arrived.
        /// </summary>
        bool m_iscomplete;
        /// <summary>
        /// Returns true if the download is complete
        /// </summary>
        public bool IsComplete { get { return m_iscomplete; } }
        private void Set_IsComplete(bool complete)
        {
            m_iscomplete = complete;
        }
        int m_percentcomplete;
        /// <summary>
        /// Returns the percentage the download has completed
        /// </summary>
        public int PercentComplete { get { return m_percentcomplete; } }
        private void Set_Complete(int percentage)
        {
            m_percentcomplete = percentage;
        }

        /// <summary>
        /// Process to download the file and return an update
        /// </summary>
        /// <param name="url">File's URL to download</param>
        /// <param name="path">Local save path for the file</param>
        /// <returns>Returns true if the process has started</returns>
        public bool Download(string url, string path)
        {
            // A null url or path throws here rather than returning false.
            if (url.Trim() != string.Empty && path.Trim() != string.Empty)
            {
                Uri uri;
                if (Uri.TryCreate(url, UriKind.Absolute, out uri))
                {
                    // Only http and https addresses are downloaded; file and other schemes return
                    // false without starting.
                    if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    {
                        // The client is not kept by this class, and each call starts its own
                        // transfer with its own handlers.
                        WebClient client = new WebClient();
                        client.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                        client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                        client.DownloadFileAsync(uri, path);
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Progress changed event for the downloading function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Updated fires before the new percentage is stored, so a handler reading
            // PercentComplete sees the previous value.
            Fire_Updated(true);
            Set_Complete(e.ProgressPercentage);
        }
        /// <summary>
        /// Completed event for the downloading function.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Completed(object sender, AsyncCompletedEventArgs e)
        {
            Set_IsComplete(true);
        }
    }
}
