/*
 * Dispatches the command line: a first argument matching a fixed name opens a window, writes
 * product codes, prints a stored connection string or compares two files. Afterwards the same
 * arguments are always parsed for the log and patch verbs. Application.Run blocks until any opened
 * window closes, so verb processing comes after it.
 */
using System;
using System.Linq;
using CommandLine;
using ChapyarAdmin.Forms;
using toolsSpace;
using System.IO;
using ChapyarAdmin.Properties;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Security.Cryptography;

namespace ChapyarAdmin
{
    internal static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Console.WriteLine("\r\nMain started...");
            var exitCode = 0;
            var cmdName = "";
            var cmdFilePath = @"D:\projects\mChapyar - github\mChapyar\bin\Debug\LogFiles\ConsoleLog1396-11-16-11-07-45.txt";
            // With arguments, the first is the command name and the second usually a file path;
            // without any, cmdName stays empty and no case matches.
            if(args.Any())
            {
                cmdName = args.Length > 0 ? args[0] : "";
                cmdFilePath = args.Length > 1 ? args[1] : "";
                var isOffline = args.Length > 2 ? args[2] : "";
            }
            Form f = null;
            switch(cmdName)
            {
                case "lgv":
                    f = new FrmLogViewer();
                    ((FrmLogViewer)f).DirectoryPath = Path.GetDirectoryName(cmdFilePath);
                    ((FrmLogViewer)f).FilePath = cmdFilePath;
                    break;
                case "fcpy":
                    f = new frmCopyLastVersion();
                    f.TopMost = true;
                    break;
                case "generate-codes":
                    Console.WriteLine("Start generating codes.");
                    // Expects args[1] and args[2] as the inclusive numeric range and args[3] as
                    // the output file, which receives the two generated blocks one after the
                    // other.
                    var productKeys = GenerateProductKey(int.Parse(args[1]), int.Parse(args[2]));
                    using(var sw = new StreamWriter(args[3]))
                    {
                        sw.WriteLine(productKeys.Item1);
                        sw.WriteLine(productKeys.Item2);
                    }
                    break;
                case "show-connection-string":
                    // Each value is read under the key that GetDatabaseConfigStorageKey maps the
                    // short name to, and the four are printed as one connection string.
                    var sqlDataSource = toolsSpace.tools.getRegistery(GetDatabaseConfigStorageKey("msSqlDataSource"), "PHAB").ToString();
                    var sqlUserName = toolsSpace.tools.getRegistery(GetDatabaseConfigStorageKey("msSqlUserName"), "PHAB").ToString();
                    var sqlPassword = toolsSpace.tools.getRegistery(GetDatabaseConfigStorageKey("msSqlPassword"), "PHAB").ToString();
                    var sqlDatabaseName = toolsSpace.tools.getRegistery(GetDatabaseConfigStorageKey("msSqlCatalog"), "PHAB").ToString();
                    Console.WriteLine($"server={sqlDataSource};dataBase={sqlDatabaseName};User = {sqlUserName};Password={sqlPassword}");
                    break;
                case "compare-dll":
                    Console.Write("First file path: ");
                    var firstFile = Console.ReadLine();
                    Console.WriteLine("First file has been received: " + firstFile);

                    Console.Write("Second file path: ");
                    var secondFile = Console.ReadLine();
                    Console.WriteLine("Second file has been received: " + secondFile);

                    Console.WriteLine("Processing ...");

                    if(Tools.FileCompare(firstFile, secondFile))
                        Console.WriteLine("Files are equal.");
                    else
                        Console.WriteLine("Files are not equal.");
                    break;
            }

            if(f != null)
                Application.Run(f);

            // A positional command such as lgv is not a known verb, so it also reaches
            // WithNotParsed, which prints the parse errors after the command's own work. exitCode
            // is never changed, so Main returns 0.
            Parser.Default.ParseArguments<LogOptions, PatchOptions>(args)
                 .WithParsed<LogOptions>(opts => LogOptions.ProcessOptions(opts))
                 .WithParsed<PatchOptions>(opts => PatchOptions.ProcessOptions(opts))
                 .WithNotParsed(opts => Console.WriteLine(string.Join("\r\n", opts.ToList())));

            return exitCode;
        }

        private static string GetDatabaseConfigStorageKey(string key) => BELNOREL.Tools.RegistryClass.GetDatabaseConfigStorageKey(key);

        /// <summary>
        /// Returns two newline-separated blocks: codes built from each number in the range, and 100
        /// random codes for the numbers 601 to 700.
        /// </summary>
        private static Tuple<string, string> GenerateProductKey(int from, int to)
        {
            var alphabet = new List<string>
            {
                "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K",
                "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V",
                "W", "X", "Y", "Z"
            };

            var result1 = "";
            var persianYear = new PersianCalendar().GetYear(DateTime.Now).ToString()[3];
            // The first digit picks a letter (1 is A, 9 is I), followed by the next two digits and
            // a literal 6; e.g. 123 gives A236. Each number needs at least three digits.
            for(int i = from; i <= to; i++)
                result1 += alphabet[Convert.ToInt32(i.ToString()[0].ToString()) - 1] +
                    i.ToString()[1] +
                    i.ToString()[2] +
                    "6\r\n";

            var rnd = RandomNumberGenerator.Create();
            var result2 = "";

            for(int i = 601; i <= 700; i++)
            {
                var firstNumber = NextRandom(rnd, 1, 9);
                var monthNumber = i;
                var secondNumber = NextRandom(rnd, 10, 99);
                var temp = "";
                // Seven random letters are drawn; the code is a digit, three letters, the number,
                // three letters, a two-digit number and the last letter, e.g. 4QWE601RTY57U.
                for(int j = 1; j <= 7; j++)
                    temp += alphabet[NextRandom(rnd, 0, alphabet.Count - 1)];

                result2 += firstNumber +
                    temp.Substring(0, 3) +
                    monthNumber +
                    temp.Substring(3, 3) +
                    secondNumber +
                    temp.Last() + "\r\n";
            }

            return new Tuple<string, string>(result1, result2);
        }

        /// <summary>
        /// Yields minValue up to maxValue minus one from the remainder of a random 32-bit value, so
        /// the calls above give 1–8, 10–98 and letter indexes 0–24; equal bounds divide by zero.
        /// </summary>
        private static int NextRandom(RandomNumberGenerator rng, int minValue, int maxValue)
        {
            var bytes = new byte[4];
            rng.GetBytes(bytes);
            return minValue + (int)(BitConverter.ToUInt32(bytes, 0) % (uint)(maxValue - minValue));
        }
    }
}
