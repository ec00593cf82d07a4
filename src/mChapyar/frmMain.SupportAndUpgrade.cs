using System;
using BELNOREL.ChapyarForms;
using System.Windows.Forms;
using System.Diagnostics;
using mChapyar.utils_class;

// تعریف فضای نام اصلی و کلاس فرم اصلی برنامه
namespace mChapyar
{
    // کلاس فرم اصلی با قابلیت ریبون از کتابخانه تلریک
    public partial class frmMain : Telerik.WinControls.UI.RadRibbonForm
    {
        /// <summary>
        /// Posts the product code to the login page. A non-numeric reply is treated as a key and
        /// opened in the browser as the k parameter; reply 1 means the connection failed and 2
        /// means support has expired.
        /// </summary>
        private void btnSearchShuttline_Click(object sender, EventArgs e)
        {
            // متد برای جستجو و مدیریت شاتلاین
            // نمایش فرم انتظار
            System.Diagnostics.Process waitingProcess = toolsSpace.tools.showWaitingForm();
            try
            {
                // ارسال درخواست به سرور با شناسه محصول
                string _result = BELNOREL.Tools.WebTools.StaticWebTools.SendDataToUrl_PostMode(
                    "http://shuttline.example/login.aspx",
                    new[] { "gdiGuid", mChapyar.Properties.Settings.Default.productCode });

                // بررسی صحت پاسخ
                if (BELNOREL.TypeExtension.NumberExtension.IsNumber(_result))
                {
                    // تبدیل نتیجه به عدد
                    int resultID = Convert.ToInt32(_result);
                    // بررسی نوع خطا
                    if (resultID == 1)
                    {
                        // نمایش پیام خطای ارتباط
                        toolsSpace.tools.showMessageBox("خطا", "ارتباط با سرور برقرار نشد، مجددا سعی کنید", false);
                        // Returning here still runs the finally block, so the waiting form is
                        // closed.
                        return;
                    }
                    else if (resultID == 2)
                    {
                        // نمایش پیام پایان پشتیبانی
                        toolsSpace.tools.showMessageBox("خطا",
                            "پشتیبانی شما به اتمام رسیده است. \r\n جهت استفاده از این بخش نیاز به تمدید پشتیبانی دارید.", false);
                        return;
                    }
                }
                else
                {
                    // باز کردن صفحه تأیید در مرورگر
                    BELNOREL.Tools.WebTools.StaticWebTools.OpenInAppropriateBrowser(
                        "http://shuttline.example/verify.aspx?" +
                        "AssignmentInfo=" + Guid.NewGuid().ToString() +
                        "&r=" + Guid.NewGuid().ToString() +
                        "&g=" + Guid.NewGuid().ToString() +
                        "&k=" + _result +
                        "&k1=" + Guid.NewGuid().ToString());
                }
            }
            catch (Exception ex)
            {
                // مدیریت و ثبت خطا
                errorHandler.writeError(classEnum.frmMain, subErrors.btnSearchShuttline_Click, ex, true, "", false, false);
            }
            finally
            {
                // بستن فرم انتظار
                try
                {
                    // The waiting process may be null or may have already exited; any error from
                    // Kill is swallowed so it cannot replace an exception already being handled.
                    waitingProcess?.Kill();
                }
                catch (Exception)
                { }
            }
        }
        // مدیریت رویداد کلیک دکمه ارتقای چاپار
        private void btnUpgradRenveria_Click(object sender, EventArgs e)
        {
            // متد برای باز کردن فرم ارتقای نرم‌افزار
            // ایجاد نمونه جدید از فرم ارتقا
            using (frmUpgradeChapyar frm = new frmUpgradeChapyar())
            {
                // ارسال کد محصول به فرم ارتقا
                frm.productCode = mChapyar.Properties.Settings.Default.productCode;
                // باز کردن فرم به صورت دیالوگ
                frm.ShowDialog();
            }
        }

        private void callerIDStarterTimer_Tick(object sender, EventArgs e)
        {
            // Shows the count before decrementing. Starting at 3, the label reads 3, 2, 1, 0 and
            // the monitors restart on the fourth tick.
            lblError.Text = "کالرآیدی موقتا غیرفعال شده است. فعالسازی مجدد تا " + callerIDStarterSeconds.ToString() + " ثانیه دیگر ...";
            callerIDStarterSeconds--;
            if (callerIDStarterSeconds < 0)
            {
                lblError.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                callerIDTimer.Start();
                dbCallerIDTimer.Start();
                // Stop this timer so it does not keep counting down and restarting the monitor
                // timers.
                callerIDStarterTimer.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
