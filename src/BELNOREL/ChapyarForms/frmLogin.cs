/*
 * Checks a typed user name and password against the users table and, on a match, sets submitted
 * and closes the form, so callers read submitted after it closes. With pageType set to 3 before
 * showing, Load fills in and locks the current user's name, and only that user's password is
 * accepted. A database error shows a message and leaves the form open.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// ورود کاربر؛ با pageType برابر 3 فقط رمز عبور کاربر جاری دوباره پرسیده می شود (تایید دسترسی)
    /// </summary>
    public class frmLogin : MyRadForm
    {
        /// <summary>
        /// Set this before the form loads. Only 3 changes behaviour, and both Load and the login
        /// check read it.
        /// </summary>
        public int pageType = 1;
        /// <summary>
        /// Stays false when the form is closed any way other than a successful login.
        /// </summary>
        public bool submitted = false;
        private readonly TextBox txtUserName = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox txtPassword = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };
        private readonly Label lblError = new Label { Dock = DockStyle.Top };

        public frmLogin()
        {
            Name = "frmLogin";
            Text = "ورود";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Button btnLogin = new Button { Text = "ورود", Dock = DockStyle.Bottom };
            btnLogin.Click += btnLogin_Click;
            Controls.Add(lblError);
            Controls.Add(txtPassword);
            Controls.Add(txtUserName);
            Controls.Add(btnLogin);
            // Enter in either text box runs the login.
            AcceptButton = btnLogin;
            Load += frmLogin_Load;
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            if (pageType == 3)
            {
                this.Text = "تایید رمز عبور";
                usersClass user = new usersClass();
                // If this lookup fails, the name box stays empty but is still made read-only.
                if (user.select(mainDataBase.GlobalUserID))
                    txtUserName.Text = user.USER_NAME;
                txtUserName.ReadOnly = true;
                txtPassword.Select();
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            lblError.Text = "";
            usersClass user = new usersClass();
            bool found;
            try
            {
                // The user name is trimmed, but the password is passed exactly as typed.
                found = user.selectRelToUserPass(txtUserName.Text.Trim(), txtPassword.Text);
            }
            catch (Exception)
            {
                lblError.Text = "ارتباط با پایگاه داده برقرار نشد";
                return;
            }

            // در حالت پرسیدن دوباره رمز، فقط رمز همان کاربر جاری پذیرفته می شود
            if (!found || (pageType == 3 && user.ID != mainDataBase.GlobalUserID))
            {
                lblError.Text = "نام کاربری یا رمز عبور اشتباه است";
                // The password is cleared on failure, while the user name is kept for the next
                // try.
                txtPassword.Text = "";
                txtPassword.Select();
                return;
            }

            submitted = true;
            Close();
        }
    }
}
