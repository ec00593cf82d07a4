// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the desktop alert, a small window in a corner
// of the screen that shows a caption, a text and an image and closes itself after a delay.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum AlertScreenPosition { TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight, Manual }

    public class AlertWindowTextAndButtonsElement : LightVisualElement
    {
        public LightVisualElement TextElement { get; } = new LightVisualElement();
    }

    public class AlertWindowCaptionElement : LightVisualElement
    {
        public AlertWindowTextAndButtonsElement TextAndButtonsElement { get; } = new AlertWindowTextAndButtonsElement();
    }

    public class RadDesktopAlertElement : LightVisualElement
    {
        public AlertWindowCaptionElement CaptionElement { get; } = new AlertWindowCaptionElement();
        public LightVisualElement ContentElement { get; } = new LightVisualElement();
    }

    /// <summary>The window of an alert.</summary>
    public class DesktopAlertPopup : Form
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 24, Padding = new Padding(4) };
        private readonly Label content = new Label { Dock = DockStyle.Fill, Padding = new Padding(6) };
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Left, Width = 0, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };

        public DesktopAlertPopup()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(330, 150);
            Controls.Add(content);
            Controls.Add(picture);
            Controls.Add(buttons);
            Controls.Add(caption);
        }

        public RadDesktopAlertElement AlertElement { get; } = new RadDesktopAlertElement();

        internal void Fill(RadDesktopAlert alert)
        {
            Text = string.Empty;
            RightToLeft = alert.RightToLeft;
            RightToLeftLayout = alert.RightToLeft == RightToLeft.Yes;
            Opacity = alert.Opacity;
            if (!alert.FixedSize.IsEmpty)
                Size = alert.FixedSize;
            caption.Text = alert.CaptionText;
            content.Text = alert.ContentText;
            picture.Image = alert.ContentImage;
            picture.Width = alert.ContentImage == null ? 0 : 64;
            LightVisualElement captionText = AlertElement.CaptionElement.TextAndButtonsElement.TextElement;
            if (captionText.IsLocalValueSet(VisualElement.FontProperty))
                caption.Font = captionText.Font;
            if (captionText.ForeColor != Color.Empty)
                caption.ForeColor = captionText.ForeColor;
            if (AlertElement.ContentElement.IsLocalValueSet(VisualElement.FontProperty))
                content.Font = AlertElement.ContentElement.Font;
            if (AlertElement.ContentElement.ForeColor != Color.Empty)
                content.ForeColor = AlertElement.ContentElement.ForeColor;
            buttons.Controls.Clear();
            foreach (RadItem item in alert.ButtonItems)
            {
                RadItem each = item;
                var button = new Button { Text = item.Text, AutoSize = true, Image = (item as LightVisualElement)?.Image, Tag = item };
                button.Click += (s, e) => each.PerformClick();
                buttons.Controls.Add(button);
            }
        }
    }

    public class RadDesktopAlert : Component
    {
        private readonly Timer closeTimer = new Timer();

        public RadDesktopAlert()
        {
            closeTimer.Tick += (s, e) => Hide();
        }

        public RadDesktopAlert(IContainer container) : this() { container.Add(this); }

        public DesktopAlertPopup Popup { get; } = new DesktopAlertPopup();
        public string CaptionText { get; set; }
        public string ContentText { get; set; }
        public Image ContentImage { get; set; }
        public int AutoCloseDelay { get; set; } = 10;
        public bool AutoClose { get; set; } = true;
        public bool AutoSize { get; set; }
        public Size FixedSize { get; set; }
        /// <summary>
        /// ShowOptionsButton, ShowPinButton, CanMove and AutoSize are only stored in this stub and
        /// nothing reads them, whereas in Telerik they add an options button and a pin button to
        /// the caption, let the user drag the alert, and size it to its content.
        /// </summary>
        public bool ShowOptionsButton { get; set; }
        public bool ShowPinButton { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool IsPinned { get; set; }
        public bool CanMove { get; set; } = true;
        public bool PlaySound { get; set; }
        public SystemSound SoundToPlay { get; set; }
        public double Opacity { get; set; } = 1d;
        public RightToLeft RightToLeft { get; set; }
        public AlertScreenPosition ScreenPosition { get; set; } = AlertScreenPosition.BottomRight;
        public Point LocationModifier { get; set; }
        public RadItemCollection ButtonItems { get; } = new RadItemCollection();
        /// <summary>
        /// OptionItems and ThemeName are also only stored here: this stub draws no options
        /// drop-down and applies no theme, unlike Telerik, which lists OptionItems in the options
        /// button's menu and styles the alert by ThemeName.
        /// </summary>
        public RadItemCollection OptionItems { get; } = new RadItemCollection();
        public string ThemeName { get; set; }

        public event EventHandler Opened;
        public event EventHandler Closed;

        /// <summary>Shows the alert in its corner of the working area; it closes after AutoCloseDelay seconds unless pinned.</summary>
        public void Show()
        {
            Popup.Fill(this);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            bool left = ScreenPosition == AlertScreenPosition.TopLeft || ScreenPosition == AlertScreenPosition.BottomLeft;
            bool top = ScreenPosition == AlertScreenPosition.TopLeft || ScreenPosition == AlertScreenPosition.TopCenter || ScreenPosition == AlertScreenPosition.TopRight;
            bool center = ScreenPosition == AlertScreenPosition.TopCenter || ScreenPosition == AlertScreenPosition.BottomCenter;
            int x = left ? area.Left : center ? area.Left + (area.Width - Popup.Width) / 2 : area.Right - Popup.Width;
            int y = top ? area.Top : area.Bottom - Popup.Height;
            if (ScreenPosition != AlertScreenPosition.Manual)
                Popup.Location = new Point(x + LocationModifier.X, y + LocationModifier.Y);
            if (PlaySound)
                SoundToPlay?.Play();
            Popup.Show();
            Opened?.Invoke(this, EventArgs.Empty);
            if (AutoClose && !IsPinned && AutoCloseDelay > 0)
            {
                closeTimer.Interval = AutoCloseDelay * 1000;
                closeTimer.Start();
            }
        }

        public void Hide()
        {
            closeTimer.Stop();
            if (!Popup.Visible)
                return;
            Popup.Hide();
            Closed?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                closeTimer.Dispose();
                Popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
