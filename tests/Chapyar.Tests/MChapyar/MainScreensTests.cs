/*
 * Drives two WinForms screens with no database or network: the sync window, for its close handling
 * and progress reporting, and the help-file list. Private members are reached by reflection, and
 * the Child helper comes in through the static using of the cheque form tests. The help-file test
 * changes process-wide state (the registry help path, the default web proxy, the module list and a
 * helpfile.txt in the working folder), and it restores each one in its finally block.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools;
using mChapyar;
using Telerik.WinControls.UI;
using Xunit;
using static Chapyar.Tests.Accounts.ChequeFormTests;

namespace Chapyar.Tests.MChapyar
{
    public class MainScreensTests
    {
        [Fact]
        public void SyncInfo_ClosingOnlyHidesTheWindow_UntilCloseIsAccepted()
        {
            var frm = new frmSyncInfo();
            frm.Show();
            // While acceptClose is false, Close is expected only to hide the window. Setting
            // acceptClose lets the second Close dispose the form.
            frm.Close();
            Assert.False(frm.IsDisposed);
            Assert.False(frm.Visible);

            frm.acceptClose = true;
            frm.Close();
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void SyncInfo_BalanceRowsBeforeThePersonCountIsRead_FillTheBarWithoutFailing()
        {
            var frm = new frmSyncInfo();
            frm.Show();
            try
            {
                // The private background worker is taken by reflection, so progress can be
                // reported without running the sync itself.
                var worker = (BackgroundWorker)typeof(frmSyncInfo).GetField("syncAllAccountPerson", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                // Progress is reported before any person count has been read. The test expects the
                // bar to show 100 instead of failing.
                worker.ReportProgress(5);

                Assert.Equal(100, Child<RadProgressBar>(frm, "radProgressBar2").Value1);
            }
            finally
            {
                // Without acceptClose, this Close would only hide the form and leave it alive
                // after the test.
                frm.acceptClose = true;
                frm.Close();
            }
        }

        [Fact]
        public void HelpFiles_RetryAfterAFailedRead_ListsTheFilms_AndOneInTheFolderAsDownloaded()
        {
            // no network, so the list is read from the helpfile.txt an online run leaves; at first there is none
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The film is built only to learn the local file name the form looks for. A file
            // placed at that path should make its row count as downloaded.
            var film = new helpfilesClass("", "", "ثبت سفارش", "http://printsupport.example/order.mp4", new DateTime(2024, 1, 1));
            string kept = Path.Combine(folder, film.FileName);
            Directory.CreateDirectory(Path.GetDirectoryName(kept));
            // Empty content is enough, because the test relies only on the file being present.
            File.WriteAllText(kept, "");
            // Removes any list left by an earlier run, so the form's first read fails.
            File.Delete("helpfile.txt");
            object savedPath = RegistryClass.GetRegistry(RegistryVariables.help_path);
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            var modules = BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.MySetting.programVersionList;
            RegistryClass.SetRegistry(RegistryVariables.help_path, folder);
            // Every web request goes through this loopback proxy, so it fails at once and the form
            // falls back to the local list file.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            // behind the licence check, as the start leaves it
            BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.MySetting.programVersionList = new System.Collections.Generic.List<BELNOREL.ChapyarBT.ProgramSetting.programVersion>
                { new BELNOREL.ChapyarBT.ProgramSetting.programVersion(BELNOREL.ChapyarBT.ProgramSetting.ModulesEnum.AllModules, "", true) };
            try
            {
                using (var frm = new BELNOREL.ChapyarForms.frmManageHelpFiles())
                {
                    var worker = typeof(BELNOREL.ChapyarForms.frmManageHelpFiles).GetField("bgw", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Polls the private worker while pumping messages, so its completion can run
                    // on this thread. The wait gives up after 60 seconds.
                    Action waitForList = () =>
                    {
                        var started = DateTime.Now;
                        while (((BackgroundWorker)worker.GetValue(frm)).IsBusy && DateTime.Now - started < TimeSpan.FromSeconds(60))
                            Application.DoEvents();
                    };
                    frm.Show();
                    waitForList();
                    // With no list file the first read fails, and the retry button is expected to
                    // be enabled.
                    Assert.True(Child<RadButton>(frm, "btnRetry").Enabled);

                    // A single record whose title and address match the film built above, so the
                    // listed row refers to the kept file.
                    File.WriteAllText("helpfile.txt", "''||ثبت سفارش|http://printsupport.example/order.mp4|2024/01/01@");
                    Child<RadButton>(frm, "btnRetry").PerformClick();
                    waitForList();

                    // Single throws unless exactly one row is bound to the grid.
                    var row = (helpfilesClass)Child<RadGridView>(frm, "dgvData").Rows.Single().DataBoundItem;
                    Assert.Equal(HelpFileStatus.downloaded, row.STATUS);
                    frm.Close();
                }
            }
            finally
            {
                BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.MySetting.programVersionList = modules;
                WebRequest.DefaultWebProxy = proxy;
                // When no help path was stored before, "-1" is written in its place.
                RegistryClass.SetRegistry(RegistryVariables.help_path, savedPath ?? "-1");
                File.Delete("helpfile.txt");
                Directory.Delete(folder, true);
            }
        }
    }
}
