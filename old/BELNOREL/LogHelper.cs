/*
 * Writes timestamped lines to a text file, each formatted by LogFormat as time then message.
 * CreateFile fixes the path and writes a "Logging Started." line only when the file does not exist
 * yet; AddLog then opens the file, appends one line and closes it on each call. GlobalLogHelper
 * keeps one shared logger that SetLogPath replaces, and catches every exception from both setting
 * and logging, so a failed log call does not reach its caller.
 */
using System.IO;
using BELNOREL.TypeExtension;

namespace BELNOREL
{
    public class LogHelper
    {
        public string LogFormat { get; set; } = "{0} - {1}";
        string filePath = "";

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        /// <summary>
        /// Each read builds a new logger with an empty FilePath; nothing is shared between reads.
        /// </summary>
        public static LogHelper EmptyClass
        {
            get { return new LogHelper(); }
        }

        #region Constructor

        public LogHelper()
        {
        }

        public LogHelper(string _filePath)
        {
            CreateFile(_filePath);
        }

        /// <summary>
        /// Creates the folder if needed, then names the file from _fileName's base name, an
        /// optional time text with its spaces removed, and _fileName's extension.
        /// </summary>
        public LogHelper(string _documentPath, string _fileName, bool _AppenTime)
        {
            if (!Directory.Exists(_documentPath))
            {
                Directory.CreateDirectory(_documentPath);
            }

            // Join with an empty separator concatenates and skips blank parts, so "app.log"
            // without the time gives "app" + ".log" = "app.log", and with it the time text sits
            // between name and extension.
            string filePath = Path.Combine(_documentPath,
                StringExtension.Join("", Path.GetFileNameWithoutExtension(_fileName), _AppenTime ? toolsSpace.tools.miladiToShamsiString_extended(System.DateTime.Now, true, true, false, false, true).Replace(" ", "") : "", Path.GetExtension(_fileName)));

            CreateFile(filePath);
        }

        #endregion Constructor

        #region CRUDS

        public void CreateFile(string _filePath)
        {
            FilePath = _filePath;
            if (!File.Exists(FilePath))
            {
                // Create a file to write to.
                using (StreamWriter sw = new StreamWriter(FilePath))
                {
                    sw.WriteLine(string.Format(LogFormat, GetLogTime(), "Logging Started."));
                }
            }
        }

        /// <summary>
        /// A default date means the current time, because GetLogTime swaps default(DateTime) for
        /// DateTime.Now.
        /// </summary>
        public void AddLog(string _log, System.DateTime _logEntryDate = new System.DateTime())
        {
            using (StreamWriter sw = new StreamWriter(FilePath, true))
            {
                sw.WriteLine(string.Format(LogFormat, GetLogTime(_logEntryDate), _log));
            }
        }

        #endregion CRUDS

        #region Helpers

        public string GetLogTime(System.DateTime datetime = new System.DateTime(), bool milisecond = true)
        {
            var d = datetime == default(System.DateTime) ? System.DateTime.Now : datetime;
            // The "fff" part appends milliseconds, such as ".045", after the date text from
            // toolsSpace.tools.
            string logTime = toolsSpace.tools.miladiToShamsiString_extended(d, false, true, false, false, true) + (milisecond ? "." + d.ToString("fff") : "");
            return logTime;
        }

        #endregion Helpers
    }

    public static class GlobalLogHelper
    {
        /// <summary>
        /// Starts with an empty path, so until SetLogPath succeeds each AddLog fails when opening
        /// the StreamWriter and the entry is dropped.
        /// </summary>
        static LogHelper logger = new LogHelper();

        public static void SetLogPath(string directory, string fileName)
        {
            // If building the new logger throws, the previous logger stays in use.
            try
            {
                logger = new LogHelper(directory, fileName, true);
            }
            catch (System.Exception)
            {
            }
        }

        public static void AddLog(string _log, System.DateTime _logEntryDate = new System.DateTime())
        {
            try
            {
                logger.AddLog(_log, _logEntryDate);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
