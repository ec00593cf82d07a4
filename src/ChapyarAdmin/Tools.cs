/*
 * File helpers for the command handlers: a byte-by-byte comparison of two files and a lookup of
 * the newest file matching a prefix.
 */
using System;
using System.IO;
using System.Linq;

namespace ChapyarAdmin
{
    public class Tools
    {
        /// <summary>
        /// Identical path strings count as equal without opening either file. Otherwise, differing
        /// lengths return false, and the loop reads both files in step until a mismatch or the end;
        /// they are equal only if both reached -1 together.
        /// </summary>
        public static bool FileCompare(string file1, string file2)
        {
            if(file1 == file2)
                return true;

            var fs1 = new FileStream(file1, FileMode.Open);
            var fs2 = new FileStream(file2, FileMode.Open);

            if(fs1.Length != fs2.Length)
            {
                fs1.Close();
                fs2.Close();
                return false;
            }

            int file1byte, file2byte;
            do
            {
                file1byte = fs1.ReadByte();
                file2byte = fs2.ReadByte();
            } while(file1byte == file2byte && file1byte != -1);

            fs1.Close();
            fs2.Close();
            return ((file1byte - file2byte) == 0);
        }

        /// <summary>
        /// Lists files matching the prefix followed by *, newest write time first; with no match,
        /// FirstOrDefault returns null and reading FullName throws.
        /// </summary>
        public static string GetLastLogFile(string directory = "", string prefix = "")
        {
            var directoryInfo = new DirectoryInfo(directory);
            return directoryInfo.GetFiles(prefix + "*")
                .OrderByDescending(f => (f == null) ? DateTime.MinValue : f.LastWriteTime)
                .FirstOrDefault()
                .FullName;
        }
    }
}
