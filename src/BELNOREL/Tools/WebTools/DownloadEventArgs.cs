/*
 * Progress data for a download event, built from byte counts and speed, from a state text, or from
 * a percentage plus state. Whatever a constructor does not set keeps its default of zero or null.
 */
using System;

namespace BELNOREL.Tools.WebTools
{
    public class DownloadEventArgs : EventArgs
    {
        private int percentDone;
        private string downloadState;
        private long totalFileSize;
        public long TotalFileSize
        {
            get { return totalFileSize; }
            set { totalFileSize = value; }
        }

        private long currentFileSize;
        public long CurrentFileSize
        {
            get { return currentFileSize; }
            set { currentFileSize = value; }
        }

        /// <summary>
        /// The percentage is derived from the sizes, and DownloadState stays null.
        /// </summary>
        public DownloadEventArgs(long totalFileSize, long currentFileSize, double speed)
        {
            this.totalFileSize = totalFileSize;
            this.currentFileSize = currentFileSize;
            this.speed = speed;
            // Dividing as double avoids long integer division, which would give 0 for 250 of 1000.
            // The cast then truncates: 250 of 1000 gives 25, and 999 of 1000 gives 99.
            this.percentDone = (int)((currentFileSize / (double)totalFileSize) * 100);
        }

        /// <summary>
        /// Only the state is set, so PercentDone, the sizes and Speed are all zero.
        /// </summary>
        public DownloadEventArgs(string state)
        {
            this.downloadState = state;
        }

        public DownloadEventArgs(int percentDone, string state)
        {
            this.percentDone = percentDone;
            this.downloadState = state;
        }


        public int PercentDone
        {
            get { return percentDone; }
        }

        public string DownloadState
        {
            get { return downloadState; }
        }
        private double speed;
        public double Speed
        {
            get { return speed; }
            set { speed = value; }
        }

    }
}
