using System;
using System.Drawing;
using System.Windows.Forms;

namespace ChapyarHelper.ToastNotification
{
    /// <summary>
    /// Shows a short message over the bottom of a form: a borderless right-to-left window with the
    /// title and the message, colored by its type, that closes by itself after a while or when it
    /// is clicked. Nothing waits for it.
    /// </summary>
    public class ToastManager
    {
        /// <summary>
        /// duration is in milliseconds; lines is how many lines of the message the toast has room
        /// for, so a longer message is cut. With no visible owner the toast stands at the bottom
        /// right of the screen.
        /// </summary>
        public void DisplayToastNotification(ToastNotificationType type, string title, string message, Control owner, int duration = 3000, int lines = 2)
        {
            Form toast = CreateToast(type, title, message, lines);
            Form ownerForm = owner == null ? null : owner.FindForm();
            Rectangle area = ownerForm != null && ownerForm.Visible ? ownerForm.Bounds : Screen.PrimaryScreen.WorkingArea;
            toast.Location = new Point(area.Left + (area.Width - toast.Width) / 2, area.Bottom - toast.Height - 40);

            Timer timer = new Timer { Interval = Math.Max(duration, 1) };
            timer.Tick += (s, e) => toast.Close();
            toast.FormClosed += (s, e) => timer.Dispose();
            toast.Show(ownerForm != null && ownerForm.Visible ? ownerForm : null);
            timer.Start();
        }

        internal static Form CreateToast(ToastNotificationType type, string title, string message, int lines)
        {
            Form toast = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                TopMost = true,
                RightToLeft = RightToLeft.Yes,
                BackColor = BackColorOf(type),
                ForeColor = Color.White,
                Font = new Font("Tahoma", 9F),
                Padding = new Padding(8)
            };
            Label lblMessage = new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopRight };
            Label lblTitle = new Label { Text = title, Dock = DockStyle.Top, Height = 22, Font = new Font(toast.Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleRight };
            toast.Controls.Add(lblMessage);
            toast.Controls.Add(lblTitle);
            toast.ClientSize = new Size(360, toast.Padding.Vertical + lblTitle.Height + Math.Max(lines, 1) * (toast.Font.Height + 2));
            lblMessage.Click += (s, e) => toast.Close();
            lblTitle.Click += (s, e) => toast.Close();
            return toast;
        }

        static Color BackColorOf(ToastNotificationType type)
        {
            switch (type)
            {
                case ToastNotificationType.Success:
                    return Color.SeaGreen;
                case ToastNotificationType.Warning:
                case ToastNotificationType.alert:
                    return Color.DarkOrange;
                case ToastNotificationType.Error:
                    return Color.Firebrick;
                default:
                    return Color.SteelBlue;
            }
        }
    }
}
