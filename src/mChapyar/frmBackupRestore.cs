/*
 * Backs up or restores the database, depending on isBackup, which the caller sets before the form
 * is shown. On load it checks access for the matching program part, unless dontCheckAccessGroups
 * is set. It then sets the titles and, for a backup only, fills in the default folder from
 * configuration. Start either hands a backup to dataBaseUtils.backupWithProcess, or confirms a
 * restore, runs it as one SQL batch and then exits the application.
 */
using mChapyar.database_classes;
using mChapyar.utils_class;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using toolsSpace;

namespace mChapyar
{
    /// <summary>
    /// پشتیبان‌گیری از پایگاه داده یا بازگردانی آن از یک فایل پشتیبان
    /// </summary>
    public partial class frmBackupRestore : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Load and every handler branch on this value, so it must be set before the form loads.
        /// </summary>
        public bool isBackup { get; set; } = true;
        public bool dontCheckAccessGroups = false;

        public frmBackupRestore()
        {
            InitializeComponent();
        }

        private void frmBackupRestore_Load(object sender, EventArgs e)
        {
            // The access part checked follows isBackup, and a failed check closes the form from
            // inside its own Load.
            if (!dontCheckAccessGroups &&
                !accessGroupUtils.checkAccess(isBackup ? BELNOREL.ChapyarBT.BUS.programPartsEnum.پشتیبانگیری : BELNOREL.ChapyarBT.BUS.programPartsEnum.بازگردانی, accessTypeEnum.use, true))
            {
                this.Close();
                return;
            }

            this.Text = isBackup ? "پشتیبان‌گیری" : "بازگردانی";
            // The button reuses the title, so its label always matches the mode.
            btnStart.Text = this.Text;
            if (isBackup)
            {
                configurationClass config = new configurationClass();
                config.select(false, true);
                // Only a backup gets a default path, so for a restore the box stays empty until a
                // file is browsed.
                txtPath.Text = config.DEFAULTBACKUPPATH;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (isBackup)
            {
                // A backup targets a folder, while a restore needs a single file.
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                    if (fbd.ShowDialog() == DialogResult.OK)
                        txtPath.Text = fbd.SelectedPath;
            }
            else
            {
                using (OpenFileDialog ofd = new OpenFileDialog() { Filter = "Backup|*.bak|*.*|*.*" })
                    if (ofd.ShowDialog() == DialogResult.OK)
                        txtPath.Text = ofd.FileName;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path stops both modes, and the same trimmed text is what
            // gets used later.
            if (txtPath.Text.Trim() == "")
            {
                tools.showMessageBox("خطا", isBackup ? "مسیر پشتیبان‌گیری را وارد کنید" : "فایل پشتیبان را انتخاب کنید", false);
                return;
            }

            if (isBackup)
            {
                // The backup is done entirely by backupWithProcess, and the return keeps the
                // restore code from running.
                dataBaseUtils.backupWithProcess(txtPath.Text.Trim());
                return;
            }

            // Any answer other than Yes cancels the restore.
            if (tools.showMessageBox("سوال", "اطلاعات فعلی پایگاه داده با اطلاعات فایل پشتیبان جایگزین می‌شود، آیا ادامه می‌دهید؟", false) != DialogResult.Yes)
                return;
            try
            {
                mainDataBase db = new mainDataBase();
                db.ConnectionTimeout = 900;
                // Doubling ] keeps a name with ] inside the bracketed identifier, so a]b becomes
                // [a]]b].
                string catalog = dataBaseInfo.msSqlCatalog.Replace("]", "]]");
                // The batch switches to master so the target database is not in use by this
                // connection. SINGLE_USER WITH ROLLBACK IMMEDIATE drops other connections before
                // RESTORE ... WITH REPLACE overwrites it. The file path travels as the @disk
                // parameter.
                db.RunNonQuery("USE master; ALTER DATABASE [" + catalog + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; " +
                               "RESTORE DATABASE [" + catalog + "] FROM DISK = @disk WITH REPLACE; " +
                               "ALTER DATABASE [" + catalog + "] SET MULTI_USER;",
                               new SqlParameter("@disk", txtPath.Text.Trim()));
                tools.showMessageBox("پیام", "بازگردانی با موفقیت انجام شد، نرم‌افزار را دوباره باز کنید", false);
                // After a successful restore the application exits, so it must be reopened against
                // the restored data.
                Application.Exit();
            }
            catch (Exception ex)
            {
                // A failure is logged through errorHandler, and the form stays open.
                errorHandler.writeError(classEnum.applicationError, subErrors.IDontKnow, ex, true);
            }
        }
    }
}
