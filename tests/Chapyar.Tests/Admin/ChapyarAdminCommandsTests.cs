/*
 * Runs ChapyarAdmin's commands in-process by invoking its assembly's entry point with command-line
 * arguments, feeding stdin from a string and capturing stdout. Commands that open a log viewer are
 * read through LinesShownBy, whose timer waits for the FrmLogViewer, copies its list box items and
 * closes it so Run can return. Each test gets its own temp folder, which the constructor creates
 * and Dispose deletes with its contents. The Console collection keeps these tests from running in
 * parallel with other tests of that collection while the console is redirected.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ChapyarAdmin.Forms;
using Xunit;

namespace Chapyar.Tests.Admin
{
    /// <summary>
    /// Each command of ChapyarAdmin.exe, run through its Main as the command line runs it.
    /// </summary>
    [Collection("Console")]
    public class ChapyarAdminCommandsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so a fresh GUID gives each test a separate
        /// folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ChapyarAdminTests", Guid.NewGuid().ToString("N"));

        public ChapyarAdminCommandsTests() => Directory.CreateDirectory(dir);

        public void Dispose() => Directory.Delete(dir, true);

        private static string Run(string input, params string[] args)
        {
            var oldOut = Console.Out;
            var oldIn = Console.In;
            var output = new StringWriter();
            try
            {
                Console.SetOut(output);
                // A null input becomes an empty reader, so a command that reads a line gets null
                // instead of waiting on the real console.
                Console.SetIn(new StringReader(input ?? ""));
                // args is wrapped in an object array so that Invoke passes it as Main's single
                // string[] parameter rather than spreading its elements; exceptions from Main
                // arrive wrapped in TargetInvocationException.
                typeof(ChapyarAdmin.Tools).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            return output.ToString();
        }

        /// <summary>
        /// Runs the command on this thread and reads the log viewer it shows, then closes it.
        /// </summary>
        private static string[] LinesShownBy(params string[] args)
        {
            string[] shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var viewer = Application.OpenForms.OfType<FrmLogViewer>().FirstOrDefault();
                if (viewer == null) return;
                // Stopping first keeps a later tick from reading the viewer again while it closes;
                // if no viewer ever appears, shown stays null.
                timer.Stop();
                shown = viewer.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                viewer.Close();
            };
            timer.Start();
            Run("", args);
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void GenerateCodes_WritesTheSequentialListThenTheRandomKeys()
        {
            var file = Path.Combine(dir, "out.txt");
            Run("", "generate-codes", "101", "105", file);

            // Blank lines are dropped, so the first five lines are the codes for 101 to 105 and
            // the rest are the keys.
            var lines = File.ReadAllLines(file).Where(l => l != "").ToArray();
            Assert.Equal(new[] { "A016", "A026", "A036", "A046", "A056" }, lines.Take(5));
            var keys = lines.Skip(5).ToArray();
            Assert.Equal(100, keys.Length);
            // Each key must be a digit from 1 to 8, three capitals, a number from 600 to 700,
            // three capitals, two digits and a capital; the first key holds 601 and the hundredth
            // holds 700.
            Assert.All(keys, k => Assert.Matches(new Regex("^[1-8][A-Z]{3}(6\\d\\d|700)[A-Z]{3}\\d\\d[A-Z]$"), k));
            Assert.Contains("601", keys[0]);
            Assert.Contains("700", keys[99]);
        }

        [Fact]
        public void CompareDll_TellsEqualAndDifferentFilesApart()
        {
            var a = Path.Combine(dir, "a.dll");
            var b = Path.Combine(dir, "b.dll");
            var c = Path.Combine(dir, "c.dll");
            File.WriteAllBytes(a, new byte[] { 1, 2, 3 });
            File.WriteAllBytes(b, new byte[] { 1, 2, 3 });
            File.WriteAllBytes(c, new byte[] { 1, 2, 4 });

            // compare-dll reads both paths from stdin, one per line; c differs from a only in its
            // last byte.
            Assert.Contains("Files are equal.", Run(a + "\n" + b + "\n", "compare-dll"));
            Assert.Contains("Files are not equal.", Run(a + "\n" + c + "\n", "compare-dll"));
        }

        [Fact]
        public void ShowConnectionString_PrintsTheDatabaseSettingsOfTheRegistry()
        {
            // under the names the suite's settings dialog writes them
            var keys = new[] { "msSqlDataSource", "msSqlUserName", "msSqlPassword", "msSqlCatalog" }.Select(BELNOREL.Tools.RegistryClass.GetDatabaseConfigStorageKey).ToArray();
            var values = new[] { ".\\CHAPYARMSQL", "sa", "p@ss", "chapYar" };
            // The current values are saved under the PHAB section and written back in finally,
            // with a missing value restored as an empty string.
            var saved = keys.Select(k => toolsSpace.tools.getRegistery(k, "PHAB")).ToArray();
            try
            {
                for (int i = 0; i < keys.Length; i++)
                    toolsSpace.tools.setRegistery(keys[i], values[i], "PHAB");

                Assert.Contains("server=.\\CHAPYARMSQL;dataBase=chapYar;User = sa;Password=p@ss", Run("", "show-connection-string"));
            }
            finally
            {
                for (int i = 0; i < keys.Length; i++)
                    toolsSpace.tools.setRegistery(keys[i], saved[i] ?? "", "PHAB");
            }
        }

        [Fact]
        public void Lgv_ShowsTheLinesOfTheGivenLogFile()
        {
            var log = Path.Combine(dir, "ConsoleLog1.txt");
            File.WriteAllLines(log, new[] { "first line", "second line" });

            Assert.Equal(new[] { "first line", "second line" }, LinesShownBy("lgv", log));
        }

        [Fact]
        public void LogVerb_LastLog_ShowsTheNewestFileWithThePrefix()
        {
            var older = Path.Combine(dir, "BackupLog1.txt");
            var newer = Path.Combine(dir, "BackupLog2.txt");
            var other = Path.Combine(dir, "ConsoleLog3.txt");
            File.WriteAllText(older, "old");
            File.WriteAllText(newer, "new");
            File.WriteAllText(other, "other");
            // ConsoleLog3.txt keeps the current time and so is the newest file; only the BackupLog
            // prefix excludes it, leaving BackupLog2 (one hour old) as the newest match.
            File.SetLastWriteTime(older, DateTime.Now.AddHours(-2));
            File.SetLastWriteTime(newer, DateTime.Now.AddHours(-1));

            Assert.Equal(new[] { "new" }, LinesShownBy("log", "-l", "-d", dir, "-p", "BackupLog"));
        }

        [Fact]
        public void PatchVerb_CopiesTheBuildOutputsWithoutDebugFiles()
        {
            var bin = Path.Combine(dir, "bin");
            var release = Path.Combine(dir, "release");
            foreach (var sub in new[] { @"bin\Release", @"bin\x64\Release" })
            {
                var folder = Path.Combine(bin, sub.Replace('\\', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "mChapyar.exe"), "exe");
                File.WriteAllText(Path.Combine(folder, "mChapyar.pdb"), "pdb");
                File.WriteAllText(Path.Combine(folder, "NLog.config"), "config");
                File.WriteAllText(Path.Combine(folder, "gdiGuide.dll"), "module");
            }

            Run("", "patch", "-b", bin, "-p", dir, "-r", release, "-v", "4.9.07");

            // Both destinations must hold only NLog.config and mChapyar.exe, so the .pdb and
            // gdiGuide.dll are left out; ordinal sorting puts uppercase N before lowercase m.
            foreach (var dest in new[] { Path.Combine(release, "mine", "4.9.07"), Path.Combine(release, "x64", "mine_x64", "4.9.07_x64") })
                Assert.Equal(new[] { "NLog.config", "mChapyar.exe" }, Directory.GetFiles(dest).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        }
    }
}
