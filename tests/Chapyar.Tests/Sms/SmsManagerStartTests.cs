using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ixtaTra;
using smsManager;
using Xunit;

namespace Chapyar.Tests.Sms
{
    /// <summary>
    /// smsManager's start: its tray window, with no database and no module licence here (outside the
    /// smsManager process the database counts as available).
    /// </summary>
    public class SmsManagerStartTests
    {
        /// <summary>
        /// The WinForms timers running on this thread (Mono keeps them in the thread's X event queue).
        /// </summary>
        private static Timer[] RunningTimers()
        {
            var driver = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            var queues = driver?.GetField("MessageQueues", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) as System.Collections.Hashtable;
            var queue = queues?[System.Threading.Thread.CurrentThread];
            var timers = queue?.GetType().GetField("timer_list", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(queue) as System.Collections.ArrayList;
            return timers == null ? new Timer[0] : timers.Cast<Timer>().ToArray();
        }

        [Fact]
        public void TrayWindow_WithoutTheModuleLicence_AsksForAnUpgradeBeforeTheSmsLogin()
        {
            var messages = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<MsgBox>().FirstOrDefault(f => f.Visible);
                if (box != null)
                {
                    messages.Add(string.Join(" ", box.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).Select(c => c.Text)));
                    box.Close();
                    return;
                }
                Application.OpenForms.OfType<BELNOREL.ChapyarForms.frmUpgradeChapyar>().FirstOrDefault(f => f.Visible)?.Close();
            };
            var timersBefore = RunningTimers();
            using (var tray = new frmEnter())
            {
                timer.Start();
                tray.Show();
                var until = DateTime.Now.AddSeconds(60);
                while (Application.OpenForms.OfType<frmEnter>().Any() && DateTime.Now < until)
                    Application.DoEvents();
                timer.Dispose();
                // After the upgrade dialog the tray makes the SMS login, whose message window is made
                // before the login fails without a database; its one-minute refresh would tick on
                // into the tests after this one.
                foreach (var left in RunningTimers().Except(timersBefore))
                    left.Stop();

                // no module file here: the start asks for the upgrade, and no SMS login opens without a database
                Assert.Contains("حتما نرم افزار را ارتقا دهید", messages.FirstOrDefault());
                Assert.Null(tray.loginForm);
            }
        }
    }
}
