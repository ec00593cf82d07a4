/*
 * Checks the message box helper by answering its modal box from a WinForms timer. The timer polls
 * for a visible MsgBox, records its button captions and clicks the button whose DialogResult
 * matches the wanted answer. The test then compares the returned result and the captions. The
 * timer has to start before the blocking show call, because its ticks are handled by the modal
 * box's own message loop.
 */
using System.Linq;
using System.Windows.Forms;
using ixtaTra;
using toolsSpace;
using Xunit;

namespace Chapyar.Tests.Core
{
    public class MessageBoxTests
    {
        /// <summary>
        /// Presses the button of the open box that gives the answer, once the box is shown.
        /// </summary>
        private static DialogResult ShowAndAnswer(System.Func<DialogResult> show, DialogResult answer, out string[] captions)
        {
            // Stays null if no visible MsgBox is ever found, so the caller gets null captions, not
            // an empty array.
            string[] seen = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                MsgBox box = Application.OpenForms.OfType<MsgBox>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                // Stopping before the click keeps a later tick from pressing a button again, on
                // this box or on another one.
                timer.Stop();
                var buttons = box.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).ToList();
                seen = buttons.Select(b => b.Text).ToArray();
                // If no button carries the wanted result, the first button is pressed, so the box
                // still closes and the assertion reports the wrong result instead of hanging.
                Button target = buttons.FirstOrDefault(b => b.DialogResult == answer) ?? buttons.First();
                target.PerformClick();
            };
            timer.Start();
            DialogResult result = show();
            timer.Dispose();
            captions = seen;
            return result;
        }

        [Fact]
        public void QuestionTitle_AsksYesOrNo_AndOtherTitlesShowOneButton()
        {
            string[] captions;
            Assert.Equal(DialogResult.No, ShowAndAnswer(() => tools.showMessageBox("سوال", "آیا مایل به حذف هستید؟"), DialogResult.No, out captions));
            Assert.Equal(new[] { "بله (F2)", "خیر (Alt + O)" }, captions);
            Assert.Equal(DialogResult.OK, ShowAndAnswer(() => tools.showMessageBox("خطا", "نام فرد مشخص نشده است", false, "جزئیات"), DialogResult.OK, out captions));
            Assert.Equal(new[] { "تایید (F2)" }, captions);
        }
    }
}
