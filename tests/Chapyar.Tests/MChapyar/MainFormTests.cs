/*
 * Builds the main window and checks its ribbon: the number of tabs and their first two titles,
 * that no group stands twice on a tab, and that one ribbon button opens its screen as an MDI
 * child. A timer closes and records any modal form that appears, so an error dialog fails the test
 * rather than blocking it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mChapyar;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindow_IsBuiltWithItsRibbonTabs()
        {
            using (var frm = new frmMain())
            {
                var ribbon = (RadRibbonBar)frm.Controls["radRibbonBar1"];
                // The tab titles are taken in ribbon order, so the index checks below depend on
                // that order.
                var tabs = ribbon.CommandTabs.Cast<RibbonTab>().Select(t => t.Text).ToList();

                // There must be nine tabs, with orders first and accounting operations second.
                Assert.Equal(9, tabs.Count);
                Assert.Equal("سفارشات", tabs[0]);
                Assert.Equal("عملیات حسابداری", tabs[1]);
            }
        }

        [Fact]
        public void EachRibbonGroup_StandsOnceOnItsTab()
        {
            using (var frm = new frmMain())
            {
                var ribbon = (RadRibbonBar)frm.Controls["radRibbonBar1"];
                foreach (RibbonTab tab in ribbon.CommandTabs.Cast<RibbonTab>())
                {
                    var groups = tab.Items.OfType<RadRibbonBarGroup>().ToList();
                    // Distinct compares group objects, so the counts differ only when the same
                    // group object is placed on a tab twice.
                    Assert.Equal(groups.Count, groups.Distinct().Count());
                }
            }
        }

        [Fact]
        public void RibbonButton_OpensItsScreenAsAChildWindow_BesideTheWaitingProgram()
        {
            // the waiting program stands beside the running program, as it is installed
            string waiting = Path.Combine(Application.StartupPath, "BELNORELWaiting.exe");
            // The file is copied only when it is not already there, and finally deletes only a
            // copy this test made.
            bool copied = !File.Exists(waiting);
            if (copied)
                File.Copy(typeof(BELNORELWaiting.frmWaiting).Assembly.Location, waiting);
            // an error window the main window would show is closed and kept
            var shown = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Every open modal form is recorded with its type name and control texts, then
                // closed. ToList copies the matches first, because closing changes the open-forms
                // list.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(f.GetType().Name + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                using (var frm = new frmMain())
                {
                    var ribbon = (RadRibbonBar)frm.Controls["radRibbonBar1"];
                    // Buttons can sit directly in a group or inside a button group, so the list is
                    // flattened from tabs to groups to items, with button groups opened one level.
                    var items = ribbon.CommandTabs.Cast<RibbonTab>().SelectMany(t => t.Items.OfType<RadRibbonBarGroup>()).SelectMany(g => g.Items.Cast<RadItem>())
                        .SelectMany(i => i is RadRibbonBarButtonGroup ? ((RadRibbonBarButtonGroup)i).Items.Cast<RadItem>() : new[] { i });
                    // Single requires exactly one item with this name across the whole ribbon.
                    items.Single(i => i.Name == "btnFrmSendFeedBack").PerformClick();

                    // The click must leave exactly one MDI child, and it must be the feedback
                    // form.
                    Assert.IsType<frmFeedBack>(frm.MdiChildren.Single());
                    Assert.Empty(shown);
                }
            }
            finally
            {
                timer.Dispose();
                if (copied)
                    File.Delete(waiting);
            }
        }
    }
}
