/*
 * Once installed as an application message filter, logs a numbered breadcrumb for each left-button
 * press on a WinForms control. Each entry joins the tail of the top-level window's ToString, the
 * control's name and its text. Password fields are left out of the text. The filter only observes
 * and never consumes messages.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BELNOREL
{
    public class MouseClickMessageFilter : IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201;

        private readonly StringBuilder msgBuilder;

        private int step = 0;

        public MouseClickMessageFilter(string name)
        {
            msgBuilder = new StringBuilder();
            GlobalLogHelper.AddLog($"----- Start logging mouse clicks on {name} -----", default(DateTime), VerbosityLevelEnum.FATAL);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN)
            {
                var clickedControl = Control.FromHandle(m.HWnd);
                if (clickedControl != null)
                {
                    if (clickedControl.TopLevelControl != null)
                    {
                        string topLevelText = clickedControl.TopLevelControl.ToString();
                        try
                        {
                            // Keeps only the text after the last dot of the top-level control's
                            // ToString output.
                            msgBuilder.Append(topLevelText.Split('.').Last() + " --> ");
                        }
                        catch
                        {
                            msgBuilder.Append(topLevelText.Substring(topLevelText.Length - 20, 20) + " --> ");
                        }
                    }

                    if (!string.IsNullOrEmpty(clickedControl.Name))
                        msgBuilder.Append(clickedControl.Name + " --> ");

                    // TextBoxes masked by either property never have their text logged.
                    bool isPasswordBox = clickedControl is TextBox textBox
                        && (textBox.UseSystemPasswordChar || textBox.PasswordChar != '\0');

                    if (!string.IsNullOrEmpty(clickedControl.Text) && !isPasswordBox)
                        msgBuilder.Append(clickedControl.Text);

                    if (msgBuilder.Length > 0)
                    {
                        // Interlocked.Increment gives each entry a unique, increasing number,
                        // padded to three digits, such as #007. The builder is cleared so the next
                        // click starts fresh.
                        GlobalLogHelper.AddLog($"#{Interlocked.Increment(ref step):000} {msgBuilder} --> Clicked!", default(DateTime), VerbosityLevelEnum.FATAL);
                        msgBuilder.Clear();
                    }
                }
            }

            // Returning false lets every message continue to its control, so logging never changes
            // how the UI behaves.
            return false;
        }
    }
}
