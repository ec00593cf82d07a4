/*
 * Parses the "log" verb and opens the log viewer window: an explicit input file is shown first,
 * and only without one does the last-log flag pick the newest matching file from a directory.
 */
using ChapyarAdmin.Forms;
using CommandLine;
using System.IO;
using System.Windows.Forms;

namespace ChapyarAdmin
{
    [Verb("log", HelpText = @"Log utilities")]
    public class LogOptions
    {
        #region LogViewer options
        [Option('i', "input-file", Required = false, HelpText = @"The input file which the log viewe work on.")]
        public string InputFile { get; set; }

        [Option('d', "directory", Required = false, Default = "", HelpText = @"The directory that contain the log-files")]
        public string Directory { get; set; }

        [Option('p', "prefix", Required = false, Default = "", HelpText = @"The prefix string. It uses when the last-log option is set.")]
        public string PrefixName { get; set; }

        [Option('l', "last-log", Required = false, Default = false, HelpText = @"Show the last log file in the directory")]
        public bool ShowLastLog { get; set; }
        #endregion

        /// <summary>
        /// A non-blank InputFile wins and returns early, so ShowLastLog is ignored then; with
        /// neither set, nothing opens.
        /// </summary>
        public static void ProcessOptions(LogOptions o)
        {
            if (!string.IsNullOrWhiteSpace(o.InputFile))
            {
                OpenLogViewer(o.InputFile);
                return;
            }

            if (o.ShowLastLog)
                OpenLogViewer(Tools.GetLastLogFile(o.Directory, o.PrefixName));
        }

        /// <summary>
        /// Shows the viewer modally and disposes it when it closes; the folder comes from the file
        /// path, e.g. C:\logs\a.txt gives C:\logs.
        /// </summary>
        private static void OpenLogViewer(string inputFile)
        {
            using(var f = new FrmLogViewer())
            {
                f.TopMost = true;
                f.DirectoryPath = Path.GetDirectoryName(inputFile);
                f.FilePath = inputFile;
                f.ShowDialog();
            }
        }
    }
}
