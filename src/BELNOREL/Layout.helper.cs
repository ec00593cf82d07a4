using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;


namespace BELNOREL
{
    /// <summary>
    /// Saves and restores grid layouts per user in a layouts folder under the startup path.
    /// </summary>
    public static class LayoutHelper
    {
        /// <summary>
        /// این متد مسئول بازگردانی خودکار تنظیمات و ستون های جدول می باشد
        /// </summary>
        public static void loadLayout(string formName, int userID, RadGridView dgvData)
        {
            // A grid type that declares its own LoadLayout(string) gets "" and keeps its layout
            // itself.
            if (HasOwnLayoutStore(dgvData))
            {
                dgvData.LoadLayout("");
                return;
            }

            // The file name joins user ID, form name and grid name with no separator or extension.
            // For example, user 12, form "Sales" and grid "dgv" give layouts\12Salesdgv.
            if (File.Exists(Application.StartupPath +
                "\\layouts\\" + userID + formName + dgvData.Name))
            {
                dgvData.LoadLayout(Application.StartupPath +
                "\\layouts\\" + userID + formName + dgvData.Name);
            }
        }

        /// <summary>
        /// این متد وظیفه  ذخیره تنظیمات و ستون های نمایشی را بر عهده دارد 
        /// </summary>
        public static void saveLayout(string formName, int userID, RadGridView dgvData)
        {
            if (HasOwnLayoutStore(dgvData))
            {
                dgvData.SaveLayout("");
                return;
            }

            if (!Directory.Exists(Application.StartupPath + "\\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\layouts");
            }
            dgvData.SaveLayout(Application.StartupPath +
                "\\layouts\\" + userID + formName + dgvData.Name);
        }


        /// <summary>
        /// True when the grid's own type declares LoadLayout(string) instead of RadGridView,
        /// in which case the grid keeps its layout itself rather than in the layouts folder.
        /// </summary>
        private static bool HasOwnLayoutStore(RadGridView dgvData)
        {
            // Public lookup returns the most derived LoadLayout(string), so a subclass that
            // redeclares it is detected.
            var loadLayout = dgvData.GetType()
                .GetMethod("LoadLayout", new[] { typeof(string) });

            return loadLayout != null && loadLayout.DeclaringType != typeof(RadGridView);
        }

        /// <summary>
        /// در مواردی خاص تصمیم به حذف کردن نمایش و تنظیمات کنیم از این متد استفاده می کنیم
        /// </summary>
        public static void DeleteLayout(string formName, int userID, RadGridView dgvData)
        {
            // Removes only the file. A grid already on screen keeps its layout, and grids with
            // their own store are not checked here.
            if (File.Exists(Application.StartupPath +
                "\\layouts\\" + userID + formName + dgvData.Name))
            {
                File.Delete(Application.StartupPath +
                "\\layouts\\" + userID + formName + dgvData.Name);
            }
        }
    }
}
