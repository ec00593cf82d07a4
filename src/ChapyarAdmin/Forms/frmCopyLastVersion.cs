/*
 * Finds, under a chosen folder, the subfolder with the highest version number and copies its whole
 * tree to a destination. It then records that folder name as the current version in the
 * application settings. The name shown at load comes from that same setting.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChapyarAdmin.Properties;
using Telerik.WinControls.UI;

namespace ChapyarAdmin.Forms
{
    /// <summary>
    /// کپی آخرین نسخه از پوشه نسخه‌ها به مقصد
    /// </summary>
    public partial class frmCopyLastVersion : RadForm
    {
        public frmCopyLastVersion()
        {
            InitializeComponent();
        }

        private void frmCopyLastVersion_Load(object sender, EventArgs e)
        {
            txtVersion.Text = Settings.Default.version;
        }

        /// <summary>
        /// پوشه آخرین نسخه: زیرپوشه‌ای که نامش بزرگترین شماره نسخه است
        /// </summary>
        public static string GetLastVersionDirectory(string versionsPath)
        {
            // Only the part before the first underscore is parsed. By numeric comparison 2.10.0_x
            // ranks above 2.9.5. Names such as 3 or abc fail Version.TryParse and are skipped, and
            // if no name parses the result is null.
            return Directory.GetDirectories(versionsPath)
                .Select(d => new { Path = d, Version = Version.TryParse(System.IO.Path.GetFileName(d).Split('_')[0], out var v) ? v : null })
                .Where(d => d.Version != null)
                .OrderByDescending(d => d.Version)
                .Select(d => d.Path)
                .FirstOrDefault();
        }

        /// <summary>
        /// همه فایل‌ها و زیرپوشه‌های نسخه را در مقصد کپی می‌کند
        /// </summary>
        public static void CopyVersion(string versionPath, string destPath)
        {
            // Folders are created before any file is copied, so every target directory exists.
            // Files already at the destination are overwritten.
            foreach (var dir in Directory.GetDirectories(versionPath, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(versionPath, destPath));
            // Needed when the version has no subfolders, since then the loop above creates
            // nothing.
            Directory.CreateDirectory(destPath);
            foreach (var file in Directory.GetFiles(versionPath, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(versionPath, destPath), true);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                var lastVersion = GetLastVersionDirectory(txtSource.Text);
                if (lastVersion == null)
                {
                    MessageBox.Show("نسخه‌ای در این مسیر یافت نشد");
                    return;
                }

                CopyVersion(lastVersion, txtDestination.Text);
                txtVersion.Text = Path.GetFileName(lastVersion);
                // Saved only after the copy succeeds. Any exception, such as a missing source
                // folder, ends in the catch and leaves the setting unchanged.
                Settings.Default.version = txtVersion.Text;
                Settings.Default.Save();
                MessageBox.Show("نسخه " + txtVersion.Text + " کپی شد");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
