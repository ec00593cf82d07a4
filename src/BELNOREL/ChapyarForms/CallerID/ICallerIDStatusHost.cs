/*
 * Contract that the caller-ID alert uses to reach its host form. It exposes icons for the call
 * actions, the current user and the auto-close delay. It has methods to show or clear status and
 * error text, start and stop the polling and starter timers, open a quick-order form and link a
 * number to a contact.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.CallerID
{
    /// <summary>
    /// فرم اصلی که هشدار کالرآیدی را نشان می‌دهد و زمان‌سنج‌ها و پیام وضعیت آن را نگه می‌دارد.
    /// </summary>
    public interface ICallerIDStatusHost : IViewForm
    {
        int CurrentUserID { get; }
        int AutoCloseDelay { get; }
        Image ReceiveCallImage { get; }
        Image OutgoingCallImage { get; }
        Image CallHistoryImage { get; }
        Image AddCallImage { get; }
        Image AddOrderImage { get; }
        Image SendSmsImage { get; }

        void ShowQuickOrderForm(Form form, string title);
        bool TryAttachCallerIDNumberToContact(string number, out int personID);

        void SetCallerIDStatusMessage(string message);
        void ClearCallerIDStatusMessage();
        void SetCallerIDErrorDetails(string caption, string details);
        void ClearCallerIDErrorDetails();

        void StartCallerIDPolling();
        void StopCallerIDPolling();
        void StartCallerIDStarterTimer();
        void StopCallerIDStarterTimer();
    }
}
