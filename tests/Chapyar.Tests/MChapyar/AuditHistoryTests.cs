/*
 * Opens the history window of a tax record through a private static opener, called by reflection,
 * and checks that it shows no error box. Meanwhile a timer collects and closes every other visible
 * form. The text of each such form is kept, so a failure shows what appeared.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class AuditHistoryTests
    {
        [Fact]
        public void ATaxRecordsHistory_OpensItsWindow_WithoutAnErrorBox()
        {
            var boxes = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The audit window itself is left open. ToList copies the matches first, because
                // closing a form changes Application.OpenForms while it is being enumerated.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name != "frmMasterAuditTable").ToList())
                {
                    boxes.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)));
                    box.Close();
                }
            };
            timer.Start();
            // the window searches the record's history in the database, which fails here and closes it
            typeof(BELNOREL.ChapyarForms.FrmPerson).Assembly.GetType("BELNOREL.ChapyarForms.MasterAuditOpener")
                .GetMethod("TryShowTaxHeaderRecord", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { null, 7 });
            // The invoke returns only after the window has closed, so any box shown meanwhile has
            // already been collected.
            timer.Dispose();
            Assert.Empty(boxes);
        }
    }
}
