/*
 * Plugs this assembly's dialogs into the static ErrorManager hooks so error handling can show UI.
 * Register must run before the hooks are needed. Detailed errors open FrmErrorHandler, friendly
 * errors show a warning box, low-memory text comes from SystemMemoryGuard, and dump context comes
 * from AdvAutoDragDiag.
 */
using BELNOREL.ExceptionManager;
using System.Windows.Forms;
using toolsSpace;
using BELNOREL.Tools;
using BELNOREL.ChapyarBT;
using BELNOREL.CallerID;
using BELNOREL.ChapyarForms.RelatedUserControls.CardView;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.UtilLib
{
    public static class ErrorManagerProvider
    {
        public static void Register()
        {
            // Each line overwrites the hook, so calling Register again simply reassigns the same
            // delegates.
            ErrorManager.ShowDetailedError = ShowFrmErrorHandler;
            ErrorManager.ShowFriendlyError = ShowFriendlyMessageBox;
            // SystemMemoryGuard returns null when memory is not low, and it re-reads client and
            // SQL Server memory on every call.
            ErrorManager.TryGetLowMemoryUserMessage = SystemMemoryGuard.TryGetOnErrorMessage;
            // The lambda defers DescribeRecent until a dump is actually built, so the context
            // reflects that moment.
            ErrorManager.ExtraDumpContext = () => AdvAutoDragDiag.DescribeRecent();
        }

        /// <summary>
        /// Shows a top-most warning message box for software-originated errors, with the details
        /// in the left-to-right details section.
        /// </summary>
        private static void ShowFriendlyMessageBox(string title, string message, string details)
        {
            // A null details value becomes an empty string. The message itself stays right-to-left
            // while the details section is left-to-right.
            tools.showMessageBox(
                title: title,
                message: message,
                theme: MsgBoxTheme.Warning,
                topMost: true,
                moreDetails: details ?? string.Empty,
                rightToLeft: RightToLeft.Yes,
                rightToLeftMoreDetails: RightToLeft.No);
        }

        private static void ShowFrmErrorHandler(string messageEX, string errorNo, bool sendEmailImmediately, string sentryEventId)
        {
            // The form is disposed once the modal dialog closes.
            using (FrmErrorHandler frm = new FrmErrorHandler())
            {
                frm.SendEmailImmediately = sendEmailImmediately;
                frm.MessageEx = messageEX;
                frm.ErrorNo = errorNo;
                frm.SentryEventId = sentryEventId;
                frm.ShowDialog();
            }
        }
    }
}
