// Stand-in for the wyDay AutomaticUpdater control (wyDay.Controls). The real control drives wyUpdate against the
// update server; none can be reached from here, so a check reports CheckingFailed.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace wyDay.Controls
{
    public class BeforeArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public class FailArgs : EventArgs
    {
        public FailArgs(string errorTitle, string errorMessage)
        {
            ErrorTitle = errorTitle;
            ErrorMessage = errorMessage;
        }

        public string ErrorTitle { get; }
        public string ErrorMessage { get; }
    }

    public class SuccessArgs : EventArgs
    {
        public string Version { get; set; }
    }

    public delegate void BeforeHandler(object sender, BeforeArgs e);
    public delegate void FailHandler(object sender, FailArgs e);
    public delegate void SuccessHandler(object sender, SuccessArgs e);
    public delegate void UpdateProgressChanged(object sender, int progress);

    /// <summary>The texts that the control shows.</summary>
    public class Translation
    {
        public string AlreadyUpToDate { get; set; }
        public string CancelCheckingMenu { get; set; }
        public string CancelUpdatingMenu { get; set; }
        public string ChangesInVersion { get; set; }
        public string CheckForUpdatesMenu { get; set; }
        public string Checking { get; set; }
        public string CloseButton { get; set; }
        public string DownloadUpdateMenu { get; set; }
        public string Downloading { get; set; }
        public string ErrorTitle { get; set; }
        public string Extracting { get; set; }
        public string FailedToCheck { get; set; } = "Failed to check for updates.";
        public string FailedToDownload { get; set; }
        public string FailedToExtract { get; set; }
        public string HideMenu { get; set; }
        public string InstallOnNextStart { get; set; }
        public string InstallUpdateMenu { get; set; }
        public string PrematureExitMessage { get; set; }
        public string PrematureExitTitle { get; set; }
        public string StopChecking { get; set; }
        public string StopDownloading { get; set; }
        public string StopExtracting { get; set; }
        public string SuccessfullyUpdated { get; set; }
        public string TryAgainLater { get; set; }
        public string TryAgainNow { get; set; }
        public string UpdateAvailable { get; set; }
        public string UpdateFailed { get; set; }
        public string UpdateNowButton { get; set; }
        public string ViewChangesMenu { get; set; }
        public string ViewError { get; set; }
    }

    public class AutomaticUpdater : ContainerControl, ISupportInitialize
    {
        public event BeforeHandler BeforeChecking;
        public event BeforeHandler BeforeDownloading;
        public event BeforeHandler BeforeExtracting;
        public event EventHandler Cancelled;
        public event FailHandler CheckingFailed;
        public event EventHandler ClosingAborted;
        public event EventHandler CloseAppNow;
        public event FailHandler DownloadingOrExtractingFailed;
        public event UpdateProgressChanged ProgressChanged;
        public event EventHandler ReadyToBeInstalled;
        public event EventHandler UpdateAvailable;
        public event FailHandler UpdateFailed;
        public event SuccessHandler UpdateSuccessful;
        public event SuccessHandler UpToDate;

        /// <summary>
        /// Only FailedToCheck has a default text in this stub, so ErrorTitle and the other texts
        /// stay null until set, and a failed check carries a null title; wyDay's Translation starts
        /// with English texts.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Translation Translation { get; } = new Translation();
        public string wyUpdateCommandline { get; set; }
        public Form ContainerForm { get; set; }
        public int WaitBeforeCheckSecs { get; set; }
        public bool KeepHidden { get; set; }
        public bool Animate { get; set; }

        /// <summary>Starts a check for updates; the update server cannot be reached, so the check fails.</summary>
        public bool ForceCheckForUpdate(bool recheck)
        {
            var before = new BeforeArgs();
            BeforeChecking?.Invoke(this, before);
            if (before.Cancel)
            {
                Cancelled?.Invoke(this, EventArgs.Empty);
                return false;
            }
            // The failure is raised at once, inside this call and on the caller's thread, before
            // true is returned; the wyDay control runs the check through wyUpdate in the
            // background and reports its outcome later.
            CheckingFailed?.Invoke(this, new FailArgs(Translation.ErrorTitle, Translation.FailedToCheck));
            return true;
        }

        public bool ForceCheckForUpdate()
        {
            return ForceCheckForUpdate(false);
        }

        public bool InstallNow()
        {
            return false;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
