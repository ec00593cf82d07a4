/*
 * Provides temp-file and temp-folder creation, block-wise file copying with progress and speed
 * events, and open/save dialog setup. Temp requests try the system temp folder first, then walk a
 * fixed list of fallback folders, and chain the last failure into an IOException whose message
 * reports TEMP, TMP and Path.GetTempPath. The static Copy method is a plain blocking copy.
 * StartCopy, or StartCopyAsync on a thread-pool thread, resumes into an existing destination and
 * adapts its block size to the measured speed, raising ProgressChanged after each block and
 * CopyComplete at the end. The stopwatch and block size are per-instance state shared by those
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace BELNOREL.Tools
{
    public class FileTools
    {
        /// <returns>Existing temp directory or throws IO exception when none is writable.</returns>
        public static string GetAvailableTempDirectory()
        {
            try
            {
                return GetSystemTempDirectory();
            }
            catch (Exception ex1)
            {
                Exception lastException = ex1;

                // Each fallback is created if missing, and the first one that CreateDirectory
                // accepts is returned; no test write is made, so "writable" here means only that
                // creation did not throw.
                foreach (string directoryPath in GetFallbackTempDirectories())
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(directoryPath);
                        return directoryPath;
                    }
                    catch (Exception ex2)
                    {
                        lastException = ex2;
                    }
                }

                // Reached when every candidate threw, or when the fallback list is empty, in which
                // case the inner exception is still the system-temp failure.
                throw new IOException(BuildTempDirectoryFailureMessage(), lastException);
            }
        }

        /// <summary>
        /// content fills file with begning textls
        /// </summary>
        /// <returns>path of new temp file</returns>
        public static string GetTempFile(string content, string extension = "")
        {
            try
            {
                // Any failure here moves on to the fallbacks, whether resolving the system temp
                // folder failed or writing the file did.
                return CreateTempFileInSystemTemp(content, extension);
            }
            catch (Exception ex1)
            {
                Exception lastException = ex1;

                foreach (string directoryPath in GetFallbackTempDirectories())
                {
                    try
                    {
                        return CreateTempFileInDirectory(directoryPath, content, extension);
                    }
                    catch (Exception ex2)
                    {
                        lastException = ex2;
                    }
                }

                throw new IOException(BuildTempFileFailureMessage(extension), lastException);
            }
        }

        private static string CreateTempFileInSystemTemp(string content, string extension)
        {
            return CreateTempFileInDirectory(GetSystemTempDirectory(), content, extension);
        }

        private static string CreateTempFileInDirectory(string directoryPath, string content, string extension)
        {
            System.IO.Directory.CreateDirectory(directoryPath);

            // The name is a 32-digit hex GUID plus the normalized extension, so an extension of
            // "pdf" gives a name like <32 hex digits>.pdf and repeated calls do not collide.
            string tempFile = System.IO.Path.Combine(directoryPath, Guid.NewGuid().ToString("N") + NormalizeExtension(extension));

            // Content that is null or empty yields a zero-length file; otherwise the text is
            // written through a StreamWriter, which uses UTF-8 by default.
            if (!string.IsNullOrEmpty(content))
            {
                using (StreamWriter sw = new StreamWriter(tempFile))
                {
                    sw.Write(content);
                    sw.Close();
                }
            }
            else
            {
                // The empty using block disposes the FileStream at once, so the new file is not
                // left open and locked.
                using (File.Create(tempFile)) { }
            }

            return tempFile;
        }

        private static IEnumerable<string> GetFallbackTempDirectories()
        {
            // Candidates are tried in this order: the per-user local app data folder, the
            // all-users app data folder, then a Temp folder beside the application.
            string[] candidates =
            {
                CombineIfHasValue(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Chapyar", "Temp"),
                CombineIfHasValue(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Chapyar", "Temp"),
                CombineIfHasValue(AppDomain.CurrentDomain.BaseDirectory, "Temp")
            };

            // Blank entries from unavailable special folders are dropped, and paths that differ
            // only by case are tried once.
            return candidates.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct(StringComparer.OrdinalIgnoreCase);
        }

        private static string CombineIfHasValue(string basePath, params string[] paths)
        {
            // A blank base returns "" so the candidate is filtered out, instead of Path.Combine
            // producing a relative path such as Temp that would resolve against the current
            // directory.
            if (string.IsNullOrWhiteSpace(basePath))
                return "";

            string combinedPath = basePath;
            foreach (string path in paths)
            {
                combinedPath = System.IO.Path.Combine(combinedPath, path);
            }

            return combinedPath;
        }

        private static string NormalizeExtension(string extension)
        {
            if (string.IsNullOrWhiteSpace(extension))
                return "";

            // "pdf" and ".pdf" both become ".pdf"; null or whitespace gives no extension at all.
            return extension.StartsWith(".") ? extension : "." + extension;
        }

        private static string GetSystemTempDirectory()
        {
            string directoryPath = System.IO.Path.GetTempPath();
            if (string.IsNullOrWhiteSpace(directoryPath))
                throw new IOException("Path.GetTempPath returned empty.");

            // GetTempPath can name a folder that no longer exists, so it is created before use; a
            // failure here throws into the caller's fallback loop.
            System.IO.Directory.CreateDirectory(directoryPath);
            return directoryPath;
        }

        private static string BuildTempFileFailureMessage(string extension)
        {
            return "Could not create temp file. " +
                "extension=" + FormatForDiagnostic(extension) + ", " +
                "TEMP=" + FormatForDiagnostic(Environment.GetEnvironmentVariable("TEMP")) + ", " +
                "TMP=" + FormatForDiagnostic(Environment.GetEnvironmentVariable("TMP")) + ", " +
                "Path.GetTempPath=" + FormatForDiagnostic(SafeGetTempPath());
        }

        private static string BuildTempDirectoryFailureMessage()
        {
            return "Could not resolve temp directory. " +
                "TEMP=" + FormatForDiagnostic(Environment.GetEnvironmentVariable("TEMP")) + ", " +
                "TMP=" + FormatForDiagnostic(Environment.GetEnvironmentVariable("TMP")) + ", " +
                "Path.GetTempPath=" + FormatForDiagnostic(SafeGetTempPath());
        }

        /// <summary>
        /// Never throws, so building the failure message cannot hide the original exception; an
        /// error is written into the message text instead.
        /// </summary>
        private static string SafeGetTempPath()
        {
            try
            {
                return System.IO.Path.GetTempPath();
            }
            catch (Exception ex)
            {
                return "<error: " + ex.Message + ">";
            }
        }

        private static string FormatForDiagnostic(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? "<empty>" : value;
        }

        /// <summary>
        /// The destination is created or truncated. Each buffer is the smaller of 8192 and the
        /// bytes left, so a 3000-byte file is read in one 3000-byte block.
        /// </summary>
        public static void Copy(string fromPath, string toPath)
        {
            FileStream fs = new FileStream(fromPath, FileMode.Open);
            FileStream ws = new FileStream(toPath, FileMode.Create);

            int blockSize = fs.CanSeek ? Math.Min((int)(fs.Length - fs.Position), 8192) : 8192;

            byte[] buffer = new byte[blockSize];
            int read;
            long totalCopied = fs.Length;

            while ((read = fs.Read(buffer, 0, buffer.Length)) > 0)
            {
                ws.Write(buffer, 0, read);
                // Closing and reopening in Append mode after each block flushes that block to
                // disk, and the next write continues at the end of the file.
                ws.Close();
                ws = new FileStream(ws.Name,
                    FileMode.Append,
                    FileAccess.Write);
            }

            ws.Close();
            fs.Close();
        }

        public event EventHandler<FileCopyEventArgs> ProgressChanged;
        public event EventHandler CopyComplete;

        void OnCopyComplete()
        {
            if (CopyComplete != null)
                CopyComplete(this, new EventArgs());
        }

        /// <summary>
        /// Started by StartCopy and reset in its finally block, so each copy measures speed from
        /// its own start.
        /// </summary>
        Stopwatch elapsedTimeWatcher = new Stopwatch();
        /// <summary>
        /// Starts at 8192 bytes and is replaced after every block by the measured speed, so a later
        /// copy on the same instance begins with the last copy's value.
        /// </summary>
        long BlockSize = 8192;

        /// <summary>
        /// The destination is opened in Append mode and the source is positioned at the
        /// destination's current length, so a partly copied file resumes where it stopped instead
        /// of starting over.
        /// </summary>
        public void StartCopy(string fromPath, string toPath)
        {
            FileStream fs = new FileStream(fromPath,
                FileMode.Open,
                FileAccess.Read);
            FileStream ws = new FileStream(toPath,
                FileMode.Append,
                FileAccess.Write);


            try
            {
                // Begin timing for calculate the download speed
                elapsedTimeWatcher.Start();


                // We set the position to the length of the temporary file       
                // to avoid the corruption of the file
                fs.Seek(ws.Length, SeekOrigin.Begin);

                // Gets the size of the block
                long blockSize = GetBlockSize(fs);

                // Compose the buffer
                byte[] buffer = new byte[blockSize];// "buffer" holds the copying data between source and destination
                int read;
                long totalCopied = fs.Length;

                while ((read = fs.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ws.Write(buffer, 0, read);

                    // The speed uses the destination's full length, so bytes present from an
                    // earlier, resumed attempt count as if they were copied in this run.
                    double progress = RefreshDownloadBlockSize(ws.Length);

                    // Updates the progress bar
                    // the 'totalCopied' don't moves with the bytes copied between 
                    // the source and destination. It keeps fixed until the writing process is done.
                    RaiseProgressChanged(ws.Length, fs.Length, progress);

                    ws.Close();

                    // Reopen the stream to continue with the copying
                    ws = new FileStream(ws.Name,
                        FileMode.Append,
                        FileAccess.Write);

                    // Compose the next block to download
                    blockSize = GetBlockSize(fs);
                    // A fresh buffer is allocated because the next block size can differ; near the
                    // end it shrinks to the bytes left.
                    buffer = new byte[blockSize];
                }

                ws.Close();
                // CopyComplete fires only when the loop ends normally; an exception skips it but
                // still runs the finally block.
                OnCopyComplete();

            }
            finally
            {
                // Closing again here is harmless after the close above and ensures both files are
                // released when a read or write throws.
                ws.Close();
                fs.Close();

                if (elapsedTimeWatcher != null)
                    elapsedTimeWatcher.Reset();
            }
        }

        private long GetBlockSize(FileStream source)
        {
            // With a seekable source, the result is the smaller of the bytes left and BlockSize.
            // For example, 5000 bytes left with BlockSize 8192 gives 5000. A non-seekable source
            // always uses BlockSize.
            return source.CanSeek ? Math.Min(long.Parse((source.Length - source.Position).ToString()), BlockSize) : BlockSize;
        }

        private double RefreshDownloadBlockSize(long totalCopied)
        {
            // Gets the time from the beginning of the copying process
            double speed = totalCopied / (elapsedTimeWatcher.ElapsedMilliseconds / 1000d);

            // Bytes per second is rounded up to a whole KiB. For example, 3,000,000 bytes in 1.5 s
            // gives 2,000,000 B/s, and ceil(1953.125) = 1954, so the block becomes 2,000,896
            // bytes.
            BlockSize = (int)Math.Ceiling(speed / 1024) * 1024;

            // A measured speed of zero would give an empty buffer, which would end the read loop
            // early, so the block size is held at a minimum of 1 byte.
            BlockSize = BlockSize == 0 ? 1 : BlockSize;

            return speed;
        }

        /// <summary>
        /// Returns at once; the copy runs on a thread-pool thread, so ProgressChanged and
        /// CopyComplete are raised on that thread and UI handlers must marshal back themselves.
        /// </summary>
        public void StartCopyAsync(string fromPath, string toPath)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(
                    new System.Threading.WaitCallback(WaitCallbackMethod),
                    new object[2] { fromPath, toPath });
        }
        private void WaitCallbackMethod(Object data)
        {
            var param = data as object[];

            if (param != null)
            {
                try
                {
                    this.StartCopy(param[0].ToString(), param[1].ToString());
                }
                catch (Exception ex)
                {
                    // Failures are logged instead of escaping, because an unhandled exception on a
                    // thread-pool thread would terminate the process.
                    GlobalLogHelper.AddExceptionLog(ex);
                }
            }
        }

        /// <summary>
        /// The event args constructor takes the total first, so current and target are passed in
        /// swapped order.
        /// </summary>
        void RaiseProgressChanged(long current, long target , double speed)
        {
            if (ProgressChanged != null)
                ProgressChanged(this, new FileCopyEventArgs(target, current, speed));
        }

        /// <summary>
        /// Filters are added in argument order, so the first type given is the dialog's first
        /// filter entry; types not handled by the switch add nothing.
        /// </summary>
        public static FileDialog GetFileDialog(bool isOpen, params FileType[] _fileTypes)
        {
            try
            {
                FileDialog fileDialog = null;
                if (isOpen)
                    fileDialog = new OpenFileDialog();
                else
                    fileDialog = new SaveFileDialog();

                fileDialog.Filter = "";

                foreach (FileType fileType in _fileTypes)
                {
                    switch (fileType)
                    {
                        case FileType.jpg:
                            fileDialog.Filter = fileDialog.Filter.AddToSet("Image File (*.jpg;*.jpeg)|*.jpg;*.jpeg", "|");
                            break;
                        case FileType.png:
                            fileDialog.Filter = fileDialog.Filter.AddToSet("Png File (*.png)|*.png", "|");
                            break;
                        case FileType.pdf:
                            fileDialog.Filter = fileDialog.Filter.AddToSet("Adobe Acrobat File (*.pdf)|*.pdf", "|");
                            break;
                    }
                }

                return fileDialog;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Only the size-based constructor computes PercentDone; the state-only constructor leaves the
    /// sizes, speed and percent at zero.
    /// </summary>
    public class FileCopyEventArgs : EventArgs
    {
        int percentDone;
        string copyState;
        long totalFileSize;
        long currentFileSize;
        double speed;

        public long TotalFileSize { get { return totalFileSize;} set{totalFileSize = value;} }
        public long CurrentFileSize { get { return currentFileSize; } set { currentFileSize = value; } }

        public FileCopyEventArgs(long totalFileSize , long currentFileSize, double speed)
        {
            this.totalFileSize = totalFileSize;
            this.currentFileSize = currentFileSize;
            this.speed = speed;

            // For example, 4096 of 16384 bytes gives 25; the cast truncates, so 99.9 percent
            // reports 99.
            percentDone = (int)(((double)currentFileSize / (double)totalFileSize) * 100);
        }

        public FileCopyEventArgs(string state)
        {
            this.copyState = state;
        }

        public FileCopyEventArgs(int percentDone, string state)
        {
            this.percentDone = percentDone;
            this.copyState = state;
        }

        public int PercentDone
        {
            get
            {
                return this.percentDone;
            }
        }

        public string DownloadState
        {
            get
            {
                return this.copyState;
            }
        }

        public double Speed { get => speed; set => speed = value; }
    }
}
