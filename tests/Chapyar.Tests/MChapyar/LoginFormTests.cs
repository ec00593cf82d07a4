/*
 * Checks that the login form refuses a blank user name by showing an error label, without
 * submitting and without closing.
 */
using System.Windows.Forms;
using mChapyar;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class LoginFormTests
    {
        [Fact]
        public void Login_RefusesAnEmptyUserName_WithoutSubmitting()
        {
            using (var frm = new frmLogin())
            {
                frm.Show();
                // The name holds only spaces, so it must count as empty; the password is filled so
                // that only the name can cause the refusal.
                frm.Controls["txtUserName"].Text = "   ";
                frm.Controls["txtPassword"].Text = "1234";
                ((IButtonControl)frm.Controls["btnLogin"]).PerformClick();

                Assert.Equal("نام کاربری را وارد کنید", frm.Controls["lblError"].Text);
                Assert.False(frm.submitted);
                // The form stays visible after the refusal, and the test closes it itself.
                Assert.True(frm.Visible);
                frm.Close();
            }
        }
    }
}
