using System;

namespace BELNOREL.IUserControls
{
    public interface IAlertUI
    {
        /// <summary>
        /// Raised when the user closes the alert, letting listeners react without knowing how the
        /// alert is built.
        /// </summary>
        event EventHandler<AlertCloseEventArgs> Closed;

        void Show();
    }
}
