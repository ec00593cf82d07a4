/*
 * Provides one shared key handler that turns an Alt+Ctrl+H key press into a HotfixRefreshRequested
 * event. GetInstance creates the single instance on first use, whose Handler delegate callers
 * attach to KeyDown events.
 */
using System;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms {

    public sealed class WindowsNTHandler {
        #region Variables

        private static WindowsNTHandler instance;

        #endregion Variables

        #region Constructors

        private WindowsNTHandler() {
            // Handler starts null and is read-only, so the constructor is the only place it gets
            // its delegate.
            this.Handler += this.Handler_KeyDown;
        }

        #endregion Constructors

        #region Methods

        public static WindowsNTHandler GetInstance() {
            if (instance == null)
                instance = new WindowsNTHandler();

            return instance;
        }

        #endregion Methods

        #region Properties

        public KeyEventHandler Handler { get; }
        public event EventHandler HotfixRefreshRequested;
        #endregion Properties
        #region Events

        private void Handler_KeyDown(object sender, KeyEventArgs e) {
            //<------ Hot Fix Refresh ------>alt ctrl h
            if (!e.Handled && e.Alt && e.Control && e.KeyCode == Keys.H) {
                // Marking the key handled stops any later handler that checks Handled from acting
                // on the same key press again.
                e.Handled = true;
                this.HotfixRefreshRequested?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion Events
    }
}
