/*
 * Contract for showing an alert tied to a Form; only the message is required, and the rest default
 * to an auto-close delay of 60, hidden buttons, no image, no sound and a 450 by 100 size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL
{
    public interface IAlertManager
    {
        Form Frm { get; set; }
        void ShowAlert(
            string message,
            string caption = "پیام",
            int autoCloseDelay = 60,
            bool showOptionsButton = false,
            bool showPinButton = false,
            Image contentImage = null,
            bool playSound = false,
            int width = 450,
            int height = 100);
    }
}
