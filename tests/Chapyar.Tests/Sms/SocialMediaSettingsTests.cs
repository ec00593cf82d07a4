using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using smsManager;
using Xunit;

namespace Chapyar.Tests.Sms
{
    /// <summary>
    /// The messenger settings window: the one setting it keeps without the database, the browser's
    /// headless mode, saved by one window and read back by the next.
    /// </summary>
    public class SocialMediaSettingsTests
    {
        private static CheckBox HeadlessBox(FrmConfigSocialMedia form) =>
            (CheckBox)typeof(FrmConfigSocialMedia).GetField("chxIsHeadlessMode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void HeadlessMode_ChosenInTheSettingsWindow_IsShownByTheNextWindow()
        {
            // with no server here the window reports the database error in its own dialog
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            timer.Start();
            bool before;
            using (var first = new FrmConfigSocialMedia())
            {
                before = HeadlessBox(first).Checked;
                HeadlessBox(first).Checked = !before;
            }
            using (var next = new FrmConfigSocialMedia())
            {
                bool shown = HeadlessBox(next).Checked;
                HeadlessBox(next).Checked = before;
                timer.Dispose();
                Assert.Equal(!before, shown);
            }
        }
    }
}
