/*
 * Checks that the four-key console-log shortcut, Ctrl+Alt with 6, 5, 6, 6, starts the admin
 * program with the log arguments. The working folder is switched to a new empty one, so the start
 * throws, and the exception's Data shows the path and arguments that were used.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using BELNOREL;
using Telerik.WinControls;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class ConsoleLogShortcutTests
    {
        [Fact]
        public void CtrlAlt6566_StartsChapyarAdminsLogViewerOnTheConsoleLog()
        {
            string saved = Directory.GetCurrentDirectory();
            // A random name under the temp folder gives a folder that is sure to be new, and so
            // empty.
            string empty = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(empty);
            // as mChapyar's start adds it
            var provider = new RenveriaShortcutProvider();
            // The keys are registered as one sequence held with Control and Alt: 6, 5, 6, 6.
            provider.Shortcuts.Add(new RadShortcut(Keys.Control | Keys.Alt, Keys.D6, Keys.D5, Keys.D6, Keys.D6));
            try
            {
                // no ChapyarAdmin.exe in this working folder: its start fails and tells what it started
                Directory.SetCurrentDirectory(empty);
                foreach (Keys key in new[] { Keys.D6, Keys.D5, Keys.D6 })
                    Assert.True(RadShortcutManager.Instance.ProcessKey(Keys.Control | Keys.Alt, key, null));
                // The fourth key completes the sequence. The program file is not in the working
                // folder, so the process start throws Win32Exception.
                var ex = Assert.Throws<Win32Exception>(() => RadShortcutManager.Instance.ProcessKey(Keys.Control | Keys.Alt, Keys.D6, null));
                Assert.Equal("ChapyarAdmin.exe", ex.Data["path"]);
                Assert.Equal("log -l -d LogFiles -p Console", ex.Data["args"]);
            }
            finally
            {
                // The working folder is restored and the shortcut removed, so later tests neither
                // run in the empty folder nor trigger the shortcut.
                Directory.SetCurrentDirectory(saved);
                provider.Shortcuts.Clear();
            }
        }
    }
}
