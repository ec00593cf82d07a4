using System;
using System.Linq;
using System.Windows.Forms;
using ixtaTra;
using smsManager;
using toolsSpace;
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
        /// The database settings dataBaseInfo reads when first used (under their _debug names, as
        /// RegistryClass stores them), empty where this machine has none.
        /// </summary>
        private static void EnsureDatabaseSettings()
        {
            Chapyar.Tests.MChapyar.ConfigurationTests.EnsureDatabaseSettings();
            foreach (string key in new[] { "ServerIP", "msSqlDataSource", "msSqlUserName", "msSqlPassword", "msSqlCatalog",
                                           "msSqlDataSource_net", "msSqlUserName_net", "msSqlPassword_net", "msSqlCatalog_net" })
                if (tools.getRegistery(key + "_debug", "PHAB") == null)
                    tools.setRegistery(key + "_debug", "", "PHAB");
        }

        [Fact]
        public void TrayWindow_WithoutTheModuleLicence_AsksForAnUpgradeBeforeTheSmsLogin()
        {
            EnsureDatabaseSettings();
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
            using (var tray = new frmEnter())
            {
                timer.Start();
                tray.Show();
                var until = DateTime.Now.AddSeconds(60);
                while (Application.OpenForms.OfType<frmEnter>().Any() && DateTime.Now < until)
                    Application.DoEvents();
                timer.Dispose();

                // no module file here: the start stops at the licence, and the SMS login is never opened
                Assert.Contains("حتما نرم افزار را ارتقا دهید", messages.FirstOrDefault());
                Assert.Null(tray.loginForm);
            }
        }
    }
}
