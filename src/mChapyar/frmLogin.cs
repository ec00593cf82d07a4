using BELNOREL.LockTools;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System;
using System.Windows.Forms;

namespace mChapyar
{
    /// <summary>
    /// ورود کاربر به نرم افزار؛ با pageType برابر 3 فقط رمز عبور کاربر جاری دوباره پرسیده می شود
    /// </summary>
    public partial class frmLogin : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// قفل سخت افزاری که در بررسی پیش نیازها خوانده می شود
        /// </summary>
        public Tiny tiny = new Tiny();
        public int pageType = 1;
        public bool submitted = false;

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// بررسی قفل سخت افزاری؛ رشته خالی یعنی قفل پیدا شد و در غیر این صورت کد خطا برگردانده می شود
        /// </summary>
        public string CheckTiny()
        {
            string productKey = "", data = "";
            return tiny.InitLock(dataBaseInfo.networkMode, dataBaseInfo.ServerIP, ref productKey, ref data);
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            if (pageType == 3)
            {
                this.Text = "تایید رمز عبور";
                usersClass user = new usersClass();
                if (user.select(Properties.Settings.Default.userID))
                    txtUserName.Text = user.USER_NAME;
                txtUserName.ReadOnly = true;
                txtPassword.Select();
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            lblError.Text = "";
            string userName = txtUserName.Text.Trim();
            if (userName == "")
            {
                lblError.Text = "نام کاربری را وارد کنید";
                txtUserName.Select();
                return;
            }

            usersClass user = new usersClass();
            bool found;
            try
            {
                found = user.selectRelToUserPass(userName, txtPassword.Text);
            }
            catch (Exception)
            {
                lblError.Text = "ارتباط با پایگاه داده برقرار نشد";
                return;
            }

            // در حالت پرسیدن دوباره رمز، فقط رمز همان کاربر جاری پذیرفته می شود
            if (!found || (pageType == 3 && user.ID != Properties.Settings.Default.userID))
            {
                lblError.Text = "نام کاربری یا رمز عبور اشتباه است";
                txtPassword.Text = "";
                txtPassword.Select();
                return;
            }

            submitted = true;
            if (pageType == 3)
            {
                this.Close();
                return;
            }

            Properties.Settings.Default.userID = user.ID;
            // فرم‌های کتابخانه که فرم اصلی باز می‌کند کاربر واردشده را از اینجا می‌خوانند
            BELNOREL.ChapyarBT.mainDataBase.GlobalUserID = user.ID;
            BELNOREL.ChapyarBT.mainDataBase.GlobalUserRefresh();

            // فرم ورود پنهان می ماند و بستن فرم اصلی برنامه را می بندد
            this.Hide();
            frmMain frm = new frmMain();
            frm.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
