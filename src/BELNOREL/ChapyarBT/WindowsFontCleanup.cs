/*
 * Uninstalls font files by name from the machine-wide Windows fonts folder with its HKLM
 * registration, then from the per-user fonts folder under LocalApplicationData with its HKCU
 * registration. For each location, RemoveFrom first deletes matching registration values, then
 * unloads and deletes each matching file, and finally broadcasts WM_FONTCHANGE and logs once if
 * anything was removed. Errors are caught per registry key, per file and per location, so one
 * failing step does not stop the rest.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BELNOREL.ChapyarBT
{
    /// <summary>
    /// Unregisters and deletes installed Vazirmatn font files on this machine.
    /// </summary>
    public static class WindowsFontCleanup
    {
        private const string FontsRegistryKey = @"Software\Microsoft\Windows NT\CurrentVersion\Fonts";
        /// <summary>
        /// HWND_BROADCAST, which sends the posted message to every top-level window.
        /// </summary>
        private static readonly IntPtr HwndBroadcast = new IntPtr(0xffff);
        private const int WmFontChange = 0x001D;

        /// <summary>
        /// Used only by RemoveVariableVazirmatn; the family list also includes this name.
        /// </summary>
        private static readonly string[] VariableFileNames = { FontSafeMode.VariableVazirmatnFileName };

        private static readonly string[] FamilyFileNames =
        {
            FontSafeMode.VariableVazirmatnFileName,
            "Vazirmatn-Regular.ttf",
            "Vazirmatn.ttf",
            "VazirmatnUI-Regular.ttf"
        };

        /// <summary>
        /// Removes installs of the variable font.
        /// </summary>
        public static void RemoveVariableVazirmatn()
        {
            RemoveFiles(VariableFileNames);
        }

        /// <summary>
        /// Removes the whole Vazirmatn family.
        /// </summary>
        public static void RemoveInstalledVazirmatnFamily()
        {
            RemoveFiles(FamilyFileNames);
        }

        private static void RemoveFiles(string[] fileNames)
        {
            // Writing to HKLM and the Windows fonts folder needs matching rights; without them the
            // failures are caught inside RemoveFrom or RemoveRegistration.
            RemoveFrom(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), Registry.LocalMachine, fileNames);
            RemoveFrom(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                @"Microsoft\Windows\Fonts"), Registry.CurrentUser, fileNames);
        }

        [System.Runtime.InteropServices.DllImport("gdi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern bool RemoveFontResourceEx(string fileName, uint flags, IntPtr reserved);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        private static void RemoveFrom(string fontsFolder, RegistryKey root, string[] fileNames)
        {
            try
            {
                var removedRegistry = RemoveRegistration(root, fileNames);
                var removedFile = false;

                foreach (var fileName in fileNames)
                {
                    var fullPath = Path.Combine(fontsFolder, fileName);
                    // Once any registration value was removed, each name is unloaded even if its
                    // file is absent from this folder. Otherwise names with no file here are
                    // skipped.
                    if (!removedRegistry && !File.Exists(fullPath))
                        continue;

                    // Unloads the font from the session before deletion; the return value is
                    // ignored.
                    RemoveFontResourceEx(fullPath, 0, IntPtr.Zero);
                    try
                    {
                        if (File.Exists(fullPath))
                        {
                            // Deleting can fail, for example while the file is in use; the catch
                            // lets the loop continue with the next name.
                            File.Delete(fullPath);
                            removedFile = true;
                        }
                    }
                    catch
                    {
                    }
                }

                // If nothing was unregistered or deleted, no broadcast or log happens.
                if (!removedRegistry && !removedFile)
                    return;

                // PostMessage queues the notice and does not wait for windows to handle it.
                PostMessage(HwndBroadcast, WmFontChange, IntPtr.Zero, IntPtr.Zero);
                GlobalLogHelper.AddLog("Removed installed Vazirmatn font files from '" + fontsFolder + "'.");
            }
            catch (Exception ex)
            {
                // Only the exception type name is logged, not its message.
                GlobalLogHelper.AddLog("Could not remove installed Vazirmatn fonts from '" + fontsFolder + "': " + ex.GetType().Name);
            }
        }

        private static bool RemoveRegistration(RegistryKey root, string[] fileNames)
        {
            var removed = false;

            try
            {
                using (var fonts = root.OpenSubKey(FontsRegistryKey, writable: true))
                {
                    // A missing Fonts key means nothing is registered in this hive.
                    if (fonts == null)
                        return false;

                    // The value names are fetched before the loop, so deleting values inside it
                    // does not disturb iteration.
                    foreach (var valueName in fonts.GetValueNames())
                    {
                        var path = fonts.GetValue(valueName) as string;
                        // Non-string and empty values are skipped; matching uses the registered
                        // path.
                        if (string.IsNullOrEmpty(path) || !MatchesFamilyFile(path, fileNames))
                            continue;

                        fonts.DeleteValue(valueName, throwOnMissingValue: false);
                        removed = true;
                    }
                }
            }
            catch
            {
            }

            return removed;
        }

        private static bool MatchesFamilyFile(string path, string[] fileNames)
        {
            foreach (var fileName in fileNames)
            {
                // A case-insensitive suffix match that does not check for a path separator, so any
                // path ending in a listed name matches.
                if (path.EndsWith(fileName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }

            return false;
        }
    }
}
