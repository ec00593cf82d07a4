/*
 * Lists the files attached to one order item and opens a file with its associated program on
 * double-click. Load reads orderItemID once, fetches that item's rows through orderItemFilesClass
 * and binds them, showing FILE_NAME.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using toolsSpace;

namespace mChapyar
{
    /// <summary>
    /// فایل‌های یک قلم سفارش: با دوبار کلیک، فایل با برنامه پیش‌فرض آن باز می‌شود
    /// </summary>
    public class frmDisplayOrderItemFiles : RadForm
    {
        /// <summary>
        /// Stays -1 unless the caller sets it before the form loads.
        /// </summary>
        public int orderItemID = -1;
        private ListBox lstFiles;

        public frmDisplayOrderItemFiles()
        {
            lstFiles = new ListBox { Name = "lstFiles", Dock = DockStyle.Fill, DisplayMember = "FILE_NAME" };
            lstFiles.DoubleClick += lstFiles_DoubleClick;
            Controls.Add(lstFiles);
            Name = "frmDisplayOrderItemFiles";
            Text = "فایل‌های سفارش";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 300);
            Load += frmDisplayOrderItemFiles_Load;
        }

        private void frmDisplayOrderItemFiles_Load(object sender, EventArgs e)
        {
            try
            {
                orderItemFilesClass files = new orderItemFilesClass();
                lstFiles.DataSource = files.getList(files.selectRelToOrderItemID(orderItemID));
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.orderItemFilesClass, subErrors.formLoad, ex, true);
                // Close is queued with BeginInvoke, so it runs after Load returns and the error
                // has been reported.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void lstFiles_DoubleClick(object sender, EventArgs e)
        {
            // The as-cast gives null when nothing is selected, and the handler then does nothing.
            orderItemFilesClass file = lstFiles.SelectedItem as orderItemFilesClass;
            if (file == null) return;
            // A missing file is reported with its full path instead of being passed to
            // Process.Start.
            if (!File.Exists(file.FILE_PATH))
            {
                tools.showMessageBox("خطا", "فایل " + file.FILE_PATH + " پیدا نشد");
                return;
            }
            // Starting a path opens it with the program the shell associates with its extension.
            Process.Start(file.FILE_PATH);
        }
    }
}
