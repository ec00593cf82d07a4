/*
 * Writes timestamped text entries to a log file and to the console, with a static front end that
 * filters entries by verbosity and can register a Windows Forms message filter. LogHelper holds
 * one file path: creating a file writes a start line once, and each AddLog opens the file for
 * append, formats the time and text through LogFormat, echoes the line to the console and writes
 * it to the file when GlobalLogHelper.StdoutFile is set. GlobalLogHelper shares one LogHelper,
 * replaced by SetLogPath, and its log-writing methods swallow exceptions.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BELNOREL.Tools.ProcessTools;
using tools = toolsSpace.tools;

namespace BELNOREL {
	public class LogHelper {
		public string FilePath {
			get => this.filePath;
			set => this.filePath = value;
		}

		/// <summary>
		/// Each read builds a new instance with an empty FilePath, and opening a writer on an empty
		/// path throws.
		/// </summary>
		public static LogHelper EmptyClass => new LogHelper();

		private string filePath = "";
		public string LogFormat { get; set; } = "{0} - {1}";

		public LogHelper() { }

		public LogHelper(string _filePath) =>
			this.CreateFile(_filePath);

		public LogHelper(string _documentPath, string _fileName, bool _AppenTime) {
			//Check if Directory is Exist then create it
			if (!Directory.Exists(_documentPath)) Directory.CreateDirectory(_documentPath);

			// The name is the base name, then, when _AppenTime is set, the string from
			// tools.miladiToShamsiString_extended with spaces removed, then the original
			// extension.
			var path = Path.Combine(_documentPath, ("".Join(Path.GetFileNameWithoutExtension(_fileName),
				(_AppenTime ? tools.miladiToShamsiString_extended(System.DateTime.Now, true, true, false, false, true).Replace(" ", "") : ""),
				Path.GetExtension(_fileName))));
			this.FilePath = path;
			this.CreateFile(path);
		}

		public void CreateFile(string _filePath) {
			this.FilePath = _filePath;

			// An existing file is left untouched and later entries append to it; only a new file
			// gets the start line.
			if (!File.Exists(this.FilePath)) {
				using (var sw = new StreamWriter(this.FilePath)) {
					sw.WriteLine(string.Format(this.LogFormat, this.GetLogTime(milisecond: true), "Logging Started."));
				}
			}
		}

		/// <summary>
		/// The console line is written only after the file opens, so with an empty or unwritable
		/// FilePath the entry reaches neither the console nor the file. With StdoutFile false the
		/// file is still opened, and created if missing, but nothing is written to it.
		/// </summary>
		public void AddLog(string _log, DateTime _logEntryDate = default(DateTime)) {
			using (var stream = new StreamWriter(this.FilePath, true)) {
				var line = string.Format(this.LogFormat, this.GetLogTime(_logEntryDate, true), _log);
				Console.WriteLine(line);
				if (GlobalLogHelper.StdoutFile)
					stream.WriteLine(line);
			}
		}

		public string GetLogTime(DateTime datetime = default(DateTime), bool milisecond = true) {
			// default(DateTime) stands for the current time, so an entry dated exactly
			// DateTime.MinValue is stamped with the current time instead.
			var now = datetime == default(DateTime) ? System.DateTime.Now : datetime;
			// Milliseconds are appended as three digits, e.g. ".045".
			return tools.miladiToShamsiString_extended(now, false, true, false, false, true) + (milisecond ? "." + now.ToString("fff") : "");
		}
	}

	public class GlobalLogHelper : IDisposable {

		public static bool StdoutFile { get; set; } = true;

		// Variable uses to make Logging Utility as Statics
		private static LogHelper logger = new LogHelper();
		/// <summary>
		/// The shared logger has no path until SetLogPath succeeds, and the threshold starts at
		/// VERBOSE_DEBUG.
		/// </summary>
		private static VerbosityLevelEnum verbosityLevel = VerbosityLevelEnum.VERBOSE_DEBUG;

		private readonly IMessageFilter messageFilter;
		private bool clickTracerAdded;

		public GlobalLogHelper(string name) {
			this.messageFilter = new MouseClickMessageFilter(name);
		}

		public static LogHelper Logger {
			get => logger;
			set => logger = value;
		}

		public static VerbosityLevelEnum VerbosityLevel {
			get => verbosityLevel;
			set => verbosityLevel = value;
		}

		public static void SetLogPath(string directory, string fileName) {
			try {
				// If creating the directory or file throws, the previous logger stays in place.
				logger = new LogHelper(directory, fileName, true);
			} catch (Exception) {

			}
		}

		public static void AddLog(string _log, DateTime _logEntryDate = default(DateTime),
			VerbosityLevelEnum verbosityLevel = VerbosityLevelEnum.FATAL) {
			try {
				// An entry is written only when its level compares at or below VerbosityLevel;
				// entries given no level count as FATAL.
				if (verbosityLevel <= VerbosityLevel) {
					logger.AddLog(_log, _logEntryDate);
				}
			} catch (Exception) {

			}
		}

		/// <summary>
		/// The same entry, for callers that name the level verbosity.
		/// </summary>
		public static void AddLog(string _log, VerbosityLevelEnum verbosity) {
			AddLog(_log, default(DateTime), verbosity);
		}

		public static void AddExceptionLog(Exception ex, DateTime _logEntryDate = default(DateTime), [CallerMemberName] string callerName = "") {
			try {
				// The verbosity filter is skipped, and the time is always the current one since
				// default(DateTime) is passed.
				logger.AddLog(string.Format("An exception has occured in the '{0}' with this message: \r\n \r\n {1} \r\n {2} \r\n {3} \r\n",
					callerName, ex.Message, ex.InnerException, ex.StackTrace), default(DateTime));
			} catch (Exception) {

			}
		}

		/// <summary>
		/// The same entries, for callers that name the level logLevel or the failing method source.
		/// </summary>
		public static void AddLog(string _log, VerbosityLevelEnum logLevel, DateTime _logEntryDate = default(DateTime)) {
			AddLog(_log, _logEntryDate, logLevel);
		}

		public static void AddExceptionLog(Exception ex, string source) {
			AddExceptionLog(ex, default(DateTime), source);
		}

		public static void ShowLastLog(string prefix = "") {
			// The -p option and prefix are added only when prefix is not blank.
			ProcessTools.OpenProcess("ChapyarAdmin.exe", $"log -l -d LogFiles " + (!string.IsNullOrWhiteSpace(prefix) ? "-p " + prefix : ""), false, false);
		}

		public void Dispose() {
			this.SetMouseClickTracerEnabled(false);
		}

		public void EnableMouseClickTracer() {
			this.SetMouseClickTracerEnabled(true);
		}

		public void SetMouseClickTracerEnabled(bool enabled) {
			// The flag keeps the filter from being added twice or removed when absent; Dispose
			// turns it off.
			if (enabled == this.clickTracerAdded) return;

			if (enabled) Application.AddMessageFilter(this.messageFilter);
			else if (this.clickTracerAdded)
				Application.RemoveMessageFilter(this.messageFilter);

			this.clickTracerAdded = enabled;
		}
	}

}
