/*
 * Asks the Windows shell, at most once per build of the executable, to refresh cached icons. A
 * token made from the entry assembly version and the executable's last write time is compared with
 * the one kept in the registry. Only when they differ does the code notify the shell and then
 * store the new token. Failures are logged and never thrown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BELNOREL.Tools
{
    public static class ShellIconCacheRefresher
    {
        private const uint SHCNE_UPDATEITEM = 0x00002000;
        private const uint SHCNE_ASSOCCHANGED = 0x08000000;
        private const uint SHCNF_IDLIST = 0x0000;
        private const uint SHCNF_PATHW = 0x0005;
        private const uint SHCNF_FLUSH = 0x1000;

        /// <summary>
        /// The string overload marshals the path as Unicode, which matches SHCNF_PATHW.
        /// </summary>
        [DllImport("shell32.dll", SetLastError = false, CharSet = CharSet.Unicode)]
        private static extern void SHChangeNotify(uint wEventId, uint uFlags, string dwItem1, IntPtr dwItem2);

        [DllImport("shell32.dll", SetLastError = false)]
        private static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);

        public static void RefreshOnce()
        {
            try
            {
                string refreshToken = GetRefreshToken();
                string storedToken = Convert.ToString(RegistryClass.GetRegistry(GetRefreshTokenRegistryKey()));
                // An unchanged token means this build has already triggered a refresh, so nothing
                // is sent.
                if (storedToken == refreshToken)
                    return;

                NotifyShellItem(Application.ExecutablePath);
                SHChangeNotify(SHCNE_ASSOCCHANGED, SHCNF_FLUSH, IntPtr.Zero, IntPtr.Zero);
                // The token is stored only after both notifications, so if either call throws, the
                // refresh is tried again on the next run.
                RegistryClass.SetRegistry(GetRefreshTokenRegistryKey(), refreshToken);

                GlobalLogHelper.AddLog("Requested Windows shell icon cache refresh.");
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("Shell icon cache refresh failed. " + ex);
            }
        }

        private static string GetRefreshTokenRegistryKey()
        {
            return GetEntryAssemblyName() + "ShellIconRefreshToken";
        }

        private static string GetRefreshToken()
        {
            Version version = Assembly.GetEntryAssembly().GetName().Version;
            // The revision number is left out, so a revision-only change triggers a refresh only
            // if the executable's write time also changes.
            string versionToken = $"{version.Major}.{version.Minor}.{version.Build}";
            string fileTimeToken = File.GetLastWriteTimeUtc(Application.ExecutablePath).Ticks.ToString();
            return versionToken + "|" + fileTimeToken;
        }
        
        private static string GetEntryAssemblyName()
        {
            return Assembly.GetEntryAssembly().GetName().Name;
        }

        private static void NotifyShellItem(string path)
        {
            // The item update is sent only for an existing file; the association-changed notice is
            // sent either way.
            if (File.Exists(path))
                SHChangeNotify(SHCNE_UPDATEITEM, SHCNF_PATHW | SHCNF_FLUSH, path, IntPtr.Zero);
        }
    }
}
