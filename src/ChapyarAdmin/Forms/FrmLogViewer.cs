using System;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace ChapyarAdmin.Forms
{
    /// <summary>
    /// نمایش خطوط فایل لاگ
    /// </summary>
    public partial class FrmLogViewer : RadForm
    {
        /// <summary>
        /// پوشه فایل‌های لاگ
        /// </summary>
        public string DirectoryPath { get; set; } = "";

        /// <summary>
        /// مسیر فایل لاگی که نمایش داده می‌شود
        /// </summary>
        public string FilePath { get; set; } = "";

        public FrmLogViewer()
        {
            InitializeComponent();
        }

        private void FrmLogViewer_Load(object sender, EventArgs e)
        {
            Text = "مشاهده لاگ - " + FilePath;
            lstLines.Items.Clear();
            if (!File.Exists(FilePath))
            {
                lstLines.Items.Add("فایل لاگ یافت نشد: " + FilePath);
                return;
            }

            // The file may still be open for writing by the program that logs into it.
            using (var fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(fs))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    lstLines.Items.Add(line);
            }
        }
    }
}
