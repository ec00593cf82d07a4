using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// A user control that loads its data in the background: while ShowWaitingBarAutomat is set,
    /// ShowWaitingBar(true) lays a waiting bar over the control until ShowWaitingBar(false).
    /// </summary>
    public class AsyncLoadUserControl : UserControl
    {
        private readonly RadWaitingBar waitingBar;

        public AsyncLoadUserControl()
        {
            waitingBar = BELNOREL.Controls.Helper.GetRectangularWaitingBar();
            waitingBar.Visible = false;
            Controls.Add(waitingBar);
        }

        /// <summary>
        /// Called by the derived control when a background load begins and when it has ended.
        /// </summary>
        public EventHandler LoadStarted;
        public EventHandler LoadFinished;

        [DefaultValue(false)]
        public bool ShowWaitingBarAutomat { get; set; }

        public void ShowWaitingBar(bool show)
        {
            if (!ShowWaitingBarAutomat || waitingBar.IsDisposed)
                return;
            if (show)
            {
                waitingBar.Visible = true;
                waitingBar.BringToFront();
                waitingBar.StartWaiting();
            }
            else
            {
                waitingBar.StopWaiting();
                waitingBar.Visible = false;
            }
        }
    }
}
