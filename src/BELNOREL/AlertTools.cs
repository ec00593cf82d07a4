/*
 * Shows a right-to-left desktop alert on behalf of a given form, building the popup on that form's
 * UI thread. The constructor stores the form, and each ShowAlert call creates and shows one new
 * alert from its arguments.
 */
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Drawing;

namespace BELNOREL
{
    public class AlertTools : IAlertManager
    {

        public Form Frm { get => frm; set => frm = value; }
        private Form frm = null;
        public AlertTools(Form _frm)
        {
            this.Frm = _frm;
        }


        public void ShowAlert(string message, string caption = "پیام",
           int autoCloseDelay = 60, bool showOptionsButton = false,
           bool showPinButton = false, Image contentImage = null,
           bool playSound = true, int width=450, int height = 100)
        {
            // BeginInvoke needs a window handle to post to. If the form's handle was never created
            // or has been destroyed, the call shows nothing and raises no error.
            if (Frm.IsHandleCreated)
            {
                // BeginInvoke queues the work and returns at once. Callers on background threads
                // are not blocked, and the alert is created on the thread that owns the form.
                Frm.BeginInvoke(new MethodInvoker(() => {

                    RadDesktopAlert alert = new RadDesktopAlert()
                    {
                        RightToLeft = RightToLeft.Yes,
                        CaptionText = caption,
                        ContentText = message,
                        AutoCloseDelay = autoCloseDelay,
                        ShowOptionsButton = showOptionsButton,
                        ShowPinButton = showPinButton,
                        PlaySound = playSound,
                        FixedSize = new Size(width, height),
                    };

                    if (contentImage != null)
                        alert.ContentImage = contentImage;

                    alert.Show();
                }));

            }
        }
    }
}
