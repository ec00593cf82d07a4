/*
 * Checks that the activation form refuses data naming another product. A WinForms timer runs
 * beside the modal dialog, watches for a visible message box, notes that it was shown and closes
 * it, so the test never waits on a user.
 */
using System.Linq;
using System.Windows.Forms;
using ixtaTra;
using mChapyar;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class ActivationFormTests
    {
        [Fact]
        public void DonglesOfAnotherProduct_AreRefused()
        {
            bool boxShown = false;
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal loop of
            // ShowDialog below; that is how the handler can reach the message box while the dialog
            // is still open.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                MsgBox box = Application.OpenForms.OfType<MsgBox>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                // The timer stops at the first box it finds, so a later box is neither recorded
                // nor closed.
                timer.Stop();
                boxShown = true;
                box.Close();
            };
            timer.Start();
            using (var frm = new frmActivation { datapart = "OTHER-PRODUCT%5" })
            {
                frm.ShowDialog();
                // The timer is disposed as soon as the dialog returns, so it cannot close boxes
                // that later tests open.
                timer.Dispose();
                Assert.False(frm.ok);
                Assert.True(boxShown);
            }
        }
    }
}
