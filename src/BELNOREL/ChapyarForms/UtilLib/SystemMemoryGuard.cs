/*
 * Decides whether RAM is critically full on either the client or the SQL Server host.
 * TryBuildLowMemoryMessage does the work, and the public helpers wrap it. IsLowMemory returns just
 * the verdict. WarnOnLoginIfLow shows a warning. ConfirmContinueIfLowMemory asks the user.
 * TryGetOnErrorMessage returns the text or null for error reports. Each call takes fresh readings
 * and first asks SqlServerMemoryInfo to raise the max server memory if needed, so even a simple
 * check has that side effect.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.Tools;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.ChapyarForms.UtilLib
{
    /// <summary>
    /// رم پر = حافظه فیزیکی کلاینت یا حافظه ویندوز سرور MSSQL، هر کدام که از آستانه تجاوز کند.
    /// </summary>
    public static class SystemMemoryGuard
    {
        /// <summary>
        /// The threshold is inclusive. For example, 15.2 GB used of 16 GB is exactly 0.95 and
        /// counts as full, while 15.1 of 16 (about 0.944) does not.
        /// </summary>
        public const double LowMemoryRatio = 0.95;

        public static bool IsLowMemory()
        {
            string unused;
            // The message is discarded, but the full probe still runs, including the server memory
            // adjustment.
            return TryBuildLowMemoryMessage(out unused);
        }

        public static void WarnOnLoginIfLow()
        {
            string message;
            if (!TryBuildLowMemoryMessage(out message)) return;
            tools.showMessageBox("هشدار", message, MsgBoxTheme.Warning, false, "", RightToLeft.Yes);
        }

        public static bool ConfirmContinueIfLowMemory()
        {
            string message;
            // When memory is fine, this returns true without showing anything. When memory is low,
            // only OK means continue, and any other dialog result returns false.
            if (!TryBuildLowMemoryMessage(out message)) return true;
            DialogResult ret = tools.showMessageBox("هشدار+", message, MsgBoxTheme.Warning, false, "", RightToLeft.Yes);
            return ret == DialogResult.OK;
        }

        /// <summary>
        /// پیام کمبود حافظه در صورت وجود، در غیر این صورت null.
        /// </summary>
        public static string TryGetOnErrorMessage()
        {
            string message;
            return TryBuildLowMemoryMessage(out message) ? message : null;
        }

        public static bool TryBuildLowMemoryMessage(out string message)
        {
            message = null;
            // This runs on every check, before either reading is taken.
            SqlServerMemoryInfo.TryRaiseMaxServerMemoryIfNeeded();
            List<string> offenders = new List<string>();

            double client;
            // A failed client reading counts as not full, never as an error.
            bool clientReading = MachineInfo.TryGetUsedPhysicalMemoryRatio(out client);
            if (clientReading && client >= LowMemoryRatio) offenders.Add("کلاینت");

            SqlServerMemoryInfo.Snapshot sqlSnapshot;
            bool sqlReading = SqlServerMemoryInfo.TryRead(out sqlSnapshot);
            // The server side counts only if both the snapshot read and its host-Windows reading
            // succeeded, so a partial snapshot is ignored.
            if (sqlReading && sqlSnapshot.HostWindowsRead && sqlSnapshot.HostWindowsUsedRatio >= LowMemoryRatio)
            {
                offenders.Add("ویندوز سرور");
            }

            // With no offenders, the result is false and message stays null.
            if (offenders.Count == 0) return false;

            StringBuilder builder = new StringBuilder();
            builder.Append("رم پر است. برنامه‌های اضافی را ببندید و دوباره تلاش کنید.");
            builder.Append("\r\n\r\n");
            builder.Append("مورد(های) پر: ");
            // Offenders are listed client first, then server. When both are full, both names
            // appear in that order.
            builder.Append(string.Join("، ", offenders.ToArray()));
            builder.Append(".");

            message = builder.ToString();
            return true;
        }
    }
}
