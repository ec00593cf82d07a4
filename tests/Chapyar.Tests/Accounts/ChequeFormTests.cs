using System;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarForms;
using ixtaTra;
using Xunit;

namespace Chapyar.Tests.Accounts
{
    public class ChequeFormTests
    {
        /// <summary>
        /// Runs the action and closes the first message box it shows, returning the box's texts.
        /// </summary>
        internal static string[] AnswerMessageBox(Action action)
        {
            string[] texts = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                MsgBox box = Application.OpenForms.OfType<MsgBox>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                timer.Stop();
                texts = box.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                box.Close();
            };
            timer.Start();
            action();
            timer.Dispose();
            return texts ?? new string[0];
        }

        static T Child<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Mono's GDI+ measures no font of a private font collection, so the screens' font is taken
        /// from the installed family of the same name.
        /// </summary>
        internal static void UseInstalledGlobalFont()
        {
            var config = BELNOREL.ChapyarBT.ConfigWrapper.Instance;
            typeof(BELNOREL.ChapyarBT.ConfigWrapper).GetField("globalFontFamily", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(config, new System.Drawing.FontFamily(config.GlobalFontFamily.Name));
        }

        [Fact]
        public void ReceivedCheque_WithoutABankFromTheList_IsNotRegistered()
        {
            UseInstalledGlobalFont();
            using (var frm = new FrmCheque { IsDaryafti = true })
            {
                Child<TextBox>(frm, "txtChequeNo").Text = "123456";
                Child<TextBox>(frm, "txtChequeAmount").Text = "1000000";

                string[] shown = AnswerMessageBox(() => Child<Telerik.WinControls.UI.RadButton>(frm, "btnSubmit").PerformClick());

                Assert.Contains(shown, t => t.StartsWith("بانک مورد نظر باید حتما از لیست انتخاب شود"));
                Assert.False(frm.Submitted);
            }
        }
    }
}
