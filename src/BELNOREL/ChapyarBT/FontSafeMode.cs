/*
 * Keeps per-user registry state under HKCU that remembers a font file whose application did not
 * finish, so a later start can avoid that file. Callers bracket the risky step with BeginApply,
 * which records the file name and the current process id, and MarkApplied, which clears both. On
 * the first IsUnsafe or BeginApply call in a process, PromoteStalePendingEntry checks for a
 * leftover pending entry whose process is gone and moves it into the semicolon-separated unsafe
 * list that IsUnsafe reads. Only the file named by VariableVazirmatnFileName can be banned.
 * Registry errors are swallowed, so failed reads yield an empty list, null or zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BELNOREL.ChapyarBT
{
    public static class FontSafeMode
    {
        /// <summary>
        /// The only file name that may stay in the unsafe list; ForgetNonVariableBans drops any
        /// other name.
        /// </summary>
        public  const string VariableVazirmatnFileName = "Vazirmatn-VariableFont_wght.ttf";

        private const string KeyPath = @"Software\ZALLENOR\Fonts";
        private const string PendingValueName = "PendingFont";
        private const string PendingPidValueName = "PendingPid";
        private const string UnsafeValueName = "UnsafeFonts";

        private static readonly object Sync = new object();
        /// <summary>
        /// Static, so promotion runs at most once per process; it is set by the first check or by
        /// Reset.
        /// </summary>
        private static bool staleEntryChecked;

        public static bool IsUnsafe(string fontFileName)
        {
            if (string.IsNullOrWhiteSpace(fontFileName))
                return false;
            // The first query in a process first promotes any leftover from the previous run, so
            // the answer reflects that run's outcome.
            PromoteStalePendingEntry();
            var unsafeFonts = ReadUnsafeFonts();
            return unsafeFonts.Contains(fontFileName, StringComparer.OrdinalIgnoreCase);
        }

        public static void BeginApply(string fontFileName)
        {
            if (string.IsNullOrWhiteSpace(fontFileName))
                return;
            // Promotion must run before the new pending entry is written; otherwise the previous
            // run's leftover would be overwritten before it could be judged.
            PromoteStalePendingEntry();
            WriteValue(PendingValueName, fontFileName);
            // Lets another running instance tell an apply still in progress from one whose process
            // has died.
            WriteInt(PendingPidValueName, Process.GetCurrentProcess().Id);
        }

        public static void MarkApplied()
        {
            DeleteValue(PendingValueName);
            DeleteValue(PendingPidValueName);
        }

        /// <summary>
        /// Clears pending and banned font registry entries.
        /// The next launch may retry the preferred font chain.
        /// </summary>
        public static void Reset()
        {
            lock (Sync)
            {
                DeleteValue(PendingValueName);
                DeleteValue(PendingPidValueName);
                DeleteValue(UnsafeValueName);
                // Prevents this process from running promotion afterwards, so nothing is banned
                // again before the next start.
                staleEntryChecked = true;
            }

            GlobalLogHelper.AddLog("Font safe-mode registry cleared; this machine will retry the font chain on the next start.");
        }

        private static void PromoteStalePendingEntry()
        {
            lock (Sync)
            {
                if (staleEntryChecked)
                    return;
                staleEntryChecked = true;

                var fonts = ReadUnsafeFonts();
                // Runs on every first check, even when there is no pending entry, so bans on other
                // file names are removed at once.
                ForgetNonVariableBans(fonts);

                var pendingFont = ReadValue(PendingValueName);
                if (string.IsNullOrWhiteSpace(pendingFont))
                    return;

                var pid = ReadInt(PendingPidValueName);
                // If the recording process is still running, for example another instance in the
                // middle of applying, the entry is left alone. A missing or unreadable pid reads
                // as 0, and the entry is then treated as a stale leftover.
                if (pid > 0 && IsProcessAlive(pid))
                {
                    GlobalLogHelper.AddLog(
                        string.Format("Font file '{0}' is still being applied by process {1}; not marking it unsafe.", pendingFont, pid));
                    return;
                }

                // The pending entry is removed before the file is judged, so a leftover for any
                // other file is dropped rather than kept for later.
                DeleteValue(PendingValueName);
                DeleteValue(PendingPidValueName);

                if (!IsVariableVazirmatn(pendingFont))
                {
                    GlobalLogHelper.AddLog(
                        "Ignoring leftover pending font '" + pendingFont + "'; only the variable Vazirmatn file can be banned.");
                    return;
                }

                // Prevents duplicate entries. The list has already been filtered, so the written
                // value holds only the variable file name.
                if (!fonts.Contains(pendingFont, StringComparer.OrdinalIgnoreCase))
                {
                    fonts.Add(pendingFont);
                    WriteValue(UnsafeValueName, string.Join(";", fonts.ToArray()));
                }

                GlobalLogHelper.AddLog("Font file '" + pendingFont + "' froze Telerik layout on the previous run and will not be used again.");
            }
        }

        private static void ForgetNonVariableBans(List<string> fonts)
        {
            var count = fonts.Count;
            // Example: a stored list "A.ttf;" plus the variable file name keeps one entry, and the
            // value is rewritten without "A.ttf".
            fonts.RemoveAll(f => !IsVariableVazirmatn(f));
            if (fonts.Count == count)
                return;
            // An emptied list removes the registry value instead of writing an empty string.
            if (fonts.Count == 0)
                DeleteValue(UnsafeValueName);
            else
                WriteValue(UnsafeValueName, string.Join(";", fonts.ToArray()));
            GlobalLogHelper.AddLog("Font safe-mode dropped bans that were not the variable Vazirmatn file so this machine can use Vazirmatn Regular again.");
        }

        private static bool IsVariableVazirmatn(string fontFileName)
        {
            return fontFileName != null
                && fontFileName.Equals(VariableVazirmatnFileName, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsProcessAlive(int processId)
        {
            try
            {
                // GetProcessById throws for a pid with no running process, and the catch turns
                // that, or any access error, into false.
                using (var process = Process.GetProcessById(processId))
                    return process != null && !process.HasExited;
            }
            catch
            {
                return false;
            }
        }

        private static List<string> ReadUnsafeFonts()
        {
            var list = ReadValue(UnsafeValueName);
            if (string.IsNullOrWhiteSpace(list))
                return new List<string>();
            // Splits on ';', trims each part and drops blanks, so " a.ttf ;;b.ttf" becomes [a.ttf,
            // b.ttf].
            return list.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(f => f.Trim())
                .Where(f => f.Length > 0)
                .ToList();
        }

        private static string ReadValue(string valueName)
        {
            try
            {
                // A missing key yields null through ?., and a value that is not a string yields
                // null through the as cast.
                using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
                    return key?.GetValue(valueName) as string;
            }
            catch
            {
                return null;
            }
        }

        private static int ReadInt(string valueName)
        {
            try
            {
                using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
                {
                    var value = key?.GetValue(valueName);
                    // Accepts a stored DWORD, or any value whose string form parses as an int;
                    // anything else gives 0.
                    if (value is int i)
                        return i;
                    if (value != null && int.TryParse(Convert.ToString(value), out var parsed))
                        return parsed;
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        private static void WriteValue(string valueName, string value)
        {
            try
            {
                // CreateSubKey creates the path if it is missing; a null value is written as an
                // empty string.
                using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
                    key?.SetValue(valueName, value ?? string.Empty);
            }
            catch
            {
            }
        }

        private static void WriteInt(string valueName, int value)
        {
            try
            {
                using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
                    key?.SetValue(valueName, value, RegistryValueKind.DWord);
            }
            catch
            {
            }
        }

        private static void DeleteValue(string valueName)
        {
            try
            {
                // A missing key or missing value is ignored.
                using (var key = Registry.CurrentUser.OpenSubKey(KeyPath, writable: true))
                    key?.DeleteValue(valueName, throwOnMissingValue: false);
            }
            catch
            {
            }
        }
    }
}
