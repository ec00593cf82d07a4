using System;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.IUserControls
{
    public interface IAlertUI
    {
        /// <summary>
        /// Raised when the user closes the alert, letting listeners react without knowing how the
        /// alert is built.
        /// </summary>
        event EventHandler<AlertCloseEventArgs> Closed;

        /// <summary>
        /// The record the alert tells of (an InboxVO for a message).
        /// </summary>
        IValueObject ValueObject { get; set; }

        void Show();
    }
}
