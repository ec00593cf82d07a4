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

        [Fact]
        public void ReceivedCheque_WithoutABankFromTheList_IsNotRegistered()
        {
            using (var frm = new FrmCheque { IsDaryafti = true })
            {
                Child<TextBox>(frm, "txtChequeNo").Text = "123456";
                Child<TextBox>(frm, "txtChequeAmount").Text = "1000000";

                string[] shown = AnswerMessageBox(() => Child<Telerik.WinControls.UI.RadButton>(frm, "btnSubmit").PerformClick());

                Assert.Contains(shown, t => t.StartsWith("بانک مورد نظر باید حتما از لیست انتخاب شود"));
                Assert.False(frm.Submitted);
            }
        }

        [Fact]
        public void DepositingReceivedCheques_WithoutABankAccount_PostsNothing()
        {
            using (var frm = new FrmOperationOnCheque { Operation = OpType.KhabandanBeHesab, IsDaryafti = true })
            {
                string[] shown = AnswerMessageBox(() => Child<Telerik.WinControls.UI.RadButton>(frm, "btnSubmit").PerformClick());

                Assert.Contains("بانکی که قرار است به آن خوابانده شود را مشخص نکرده‌اید.", shown);
                Assert.False(frm.Submittd);
            }
        }
    }
}
