/*
 * Replaces the default texts of a wyDay AutomaticUpdater control with Persian ones by assigning
 * each entry of its Translation object. The entries cover the menu items, the notice about the
 * updater closing early, the stop, retry and close buttons, and the checking, downloading,
 * extracting, success and failure messages. No other part of the control changes.
 */
using wyDay.Controls;

namespace BELNOREL.LocalizationTools
{
    public static class AutomaticUpdaterLocalization
    {
        /// <summary>
        /// automaticUpdater must not be null. Every assignment is unconditional, so a second call
        /// writes the same values again.
        /// </summary>
        public static void UpdateControl(AutomaticUpdater automaticUpdater)
        {
            automaticUpdater.Translation.CheckForUpdatesMenu = "آیا آپدیت جدیدی وجود دارد؟";
            automaticUpdater.Translation.DownloadUpdateMenu = "دانلود و آپدیت کردن هم‌اکنون";
            automaticUpdater.Translation.InstallUpdateMenu = "نصب آپدیت‌ها هم‌اکنون";
            automaticUpdater.Translation.CancelUpdatingMenu = "انصراف از آپدیت";
            automaticUpdater.Translation.CancelCheckingMenu = "انصراف از بررسی برای آپدیت";
            automaticUpdater.Translation.HideMenu = "پنهان‌کردن";
            // %version% stays in the text as a placeholder; the change-list title and the success
            // message use it too.
            automaticUpdater.Translation.ViewChangesMenu = "مشاهده تغییرات در نسخه %version%";
            automaticUpdater.Translation.PrematureExitTitle = "نرم‌افزار به روزرسان به طور غیرمنتظره‌ای خارج شد";
            // Paired with the title above; both are the texts for the updater ending before its
            // update finished.
            automaticUpdater.Translation.PrematureExitMessage =
                "نرم‌افزار به‌روزرسان قبل از آن‌که آپدیت کنونی به پایان برسر خارج شد";
            automaticUpdater.Translation.StopChecking = "لغو بررسی برای آپدیت نرم‌افزار هم‌اکنون";
            automaticUpdater.Translation.StopDownloading = "لغو دانلود آپدیت نرم‌افزار";
            automaticUpdater.Translation.StopExtracting = "لغو از حالت فشرده خارج کردن آپدیت";
            automaticUpdater.Translation.TryAgainLater = "تلاش مجدد بعدا";
            automaticUpdater.Translation.TryAgainNow = "تلاش مجدد هم‌اکنون";
            automaticUpdater.Translation.ViewError = "مشاهده جزییات خطا";
            automaticUpdater.Translation.CloseButton = "بستن";
            automaticUpdater.Translation.ErrorTitle = "خطا";
            automaticUpdater.Translation.UpdateNowButton = "به‌روزرسانی هم اکنون";
            automaticUpdater.Translation.ChangesInVersion = "تغییرات در نسخه %version%";
            automaticUpdater.Translation.FailedToCheck = "خطا در بررسی آپدیت";
            automaticUpdater.Translation.FailedToDownload = "خطا در دانلود آپدیت";
            automaticUpdater.Translation.FailedToExtract = "خطا در از حالت فشرده خارج کردن آپدیت‌ها";
            // These three are the progress texts for the checking, downloading and extracting
            // stages.
            automaticUpdater.Translation.Checking = "بررسی آپدیت جدید";
            automaticUpdater.Translation.Downloading = "دانلود آپدیت";
            automaticUpdater.Translation.Extracting = "از حالت فشرده خارج کردن آپدیت";
            // These entries are the final states: ready to install, install on next start, already
            // current, updated, or install failed.
            automaticUpdater.Translation.UpdateAvailable = "آپدیت‌ها آماده نصب شدن می‌باشند";
            automaticUpdater.Translation.InstallOnNextStart = "آپدیت‌ها در اجرای مجدد نرم افزار نصب خواهند شد";
            automaticUpdater.Translation.AlreadyUpToDate = "شما هم‌اکنون آخرین نسخه نرم‌افزار را دارید";
            automaticUpdater.Translation.SuccessfullyUpdated = "با موفقیت به نسخه %version% نرم افزار آپدیت شد";
            automaticUpdater.Translation.UpdateFailed = "خطا در نصب آپدیت";
        }
    }
}
