/*
 * Carries out what a clicked notification card asks for inside the host application: open a form
 * or open a link. For a form command, ExecuteForm asks UserNotificationFormAssemblyResolver for an
 * assembly and has UserNotificationFormLauncher build the form from formName and inputJson. It
 * then gives the form the command title and shows it, either through the optional callback or as a
 * modal dialog over the owner. Every failure is logged through UserNotificationLogger and the
 * method returns without showing anything. Exceptions raised after the argument check are caught
 * and logged.
 */
using System;
using BELNOREL.Tools.WebTools;

namespace BELNOREL.Jobs.UserNotifications
{
    /// <summary>
    /// اجرای کارت فرم و لینک نوتیفیکیشن در همان برنامه میزبان
    /// </summary>
    public sealed class UserNotificationActionExecutor
    {
        /// <summary>
        /// Parent window for the modal dialog, used only when no display callback was given.
        /// </summary>
        private readonly System.Windows.Forms.Form _owner;
        /// <summary>
        /// Optional display hook. When set, it receives the form, its caption and false, and it
        /// replaces the built-in modal display.
        /// </summary>
        private readonly Action<System.Windows.Forms.Form, string, bool> _showForm;

        public UserNotificationActionExecutor(System.Windows.Forms.Form owner, Action<System.Windows.Forms.Form, string, bool> showForm = null)
        {
            _owner = owner;
            _showForm = showForm;
        }

        public void ExecuteForm(UserNotificationFormCommandDto command)
        {
            // A null command or blank formName is only logged as a warning; nothing is resolved or
            // shown.
            if (command == null || string.IsNullOrWhiteSpace(command.formName))
            {
                UserNotificationLogger.Warning("ExecuteForm skipped: empty command or formName.");
                return;
            }

            try
            {
                string error;
                System.Reflection.Assembly asm =
                    UserNotificationFormAssemblyResolver.Resolve(command.formName, out error);

                // A null assembly ends the attempt, and the resolver's error text is appended to
                // the logged message.
                if (asm == null)
                {
                    UserNotificationLogger.Error(
                        "Could not resolve assembly for notification form '"
                        + command.title + "' (" + command.formName + "). " + error,
                        null);
                    return;
                }

                System.Windows.Forms.Form form =
                    UserNotificationFormLauncher.TryCreateForm(asm, command.formName, command.inputJson, out error);

                // TryCreateForm returns null for any failure, such as a type not found, a type
                // that is not a Form, no usable constructor, or a constructor or init step that
                // throws, and explains it in error. A missing inputJson is logged as [].
                if (form == null)
                {
                    UserNotificationLogger.Error(
                        "Could not open notification form command '"
                        + command.title + "' (" + command.formName + "), inputJson="
                        + (command.inputJson ?? "[]") + ". " + error,
                        null);
                    return;
                }

                // A null title keeps whatever caption the form set for itself; the resulting
                // caption is reused in the log line and passed to the callback.
                form.Text = command.title ?? form.Text;
                UserNotificationLogger.Info(
                    "Opened notification form '" + form.Text + "' ("
                    + command.formName + "), inputJson=" + (command.inputJson ?? "[]"));

                // When a callback exists it takes over display and the built-in dialog is skipped.
                if (_showForm != null)
                {
                    _showForm(form, form.Text, false);
                    return;
                }

                // Without a callback, the form opens centred on _owner and this call blocks until
                // the dialog closes.
                form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                form.ShowDialog(_owner);
            }
            catch (Exception ex)
            {
                UserNotificationLogger.Error(
                    "ExecuteForm failed for '" + command.title + "' (" + command.formName + ").", ex);
            }
        }

        public void ExecuteLink(UserNotificationLinkDto link)
        {
            // A null link or blank url is ignored, and nothing is logged.
            if (link == null || string.IsNullOrWhiteSpace(link.url))
            {
                return;
            }

            StaticWebTools.OpenInAppropriateBrowser(link.url);
        }
    }
}
