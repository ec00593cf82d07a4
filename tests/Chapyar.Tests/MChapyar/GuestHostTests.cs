/*
 * Checks that a machine with registration values from elsewhere is refused, with the licence
 * message. While the registration check runs, a timer grabs and closes the box it shows. Registry
 * values are saved first and restored in finally.
 */
using System.Linq;
using System.Windows.Forms;
using ixtaTra;
using mChapyar.database_classes;
using toolsSpace;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class GuestHostTests
    {
        /// <summary>
        /// Closes the refusal box once it is shown and returns its text.
        /// </summary>
        private static bool CheckAndCloseBox(out string shownText)
        {
            // The closure writes into seen from the timer handler. It stays null if no box ever
            // appeared.
            string seen = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                MsgBox box = Application.OpenForms.OfType<MsgBox>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                timer.Stop();
                // Texts are read from the box's controls and their direct children, because a
                // message set inside a nested container would not be seen at the top level.
                // Nesting deeper than one level is not read.
                seen = string.Join(" ", box.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).Select(c => c.Text));
                box.Close();
            };
            timer.Start();
            // The check runs on the test thread, and the timer ticks while its box is open and
            // waiting.
            bool registered = new guest_host().guestRegisteredORNot();
            timer.Dispose();
            shownText = seen;
            return registered;
        }

        [Fact]
        public void UnregisteredMachine_IsRefused_WithTheLicenceMessage()
        {
            // The restore loop writes back by these plain names, so they must match the myRegistry
            // names used for writing below.
            string[] keys = { "guest", "registered", "user", "email" };
            object[] saved = keys.Select(k => tools.getRegistery(k, "PHAB")).ToArray();
            try
            {
                // registration values of another machine
                tools.setRegistery(myRegistry.guest, "0A1B5EF", "PHAB");
                tools.setRegistery(myRegistry.registered, "268BTFEEF", "PHAB");
                tools.setRegistery(myRegistry.user, "378EEFBEE", "PHAB");
                tools.setRegistery(myRegistry.email, "00112233445566778899AABBCCDDEEFF00BE4CE", "PHAB");
                string text;
                // The check must return false and must have shown a box with the licence text.
                Assert.False(CheckAndCloseBox(out text));
                Assert.Contains("مجوز استفاده از نرم افزار را ندارید", text);
            }
            finally
            {
                for (int i = 0; i < keys.Length; i++)
                    tools.setRegistery(keys[i], saved[i] ?? "", "PHAB");
            }
        }
    }
}
