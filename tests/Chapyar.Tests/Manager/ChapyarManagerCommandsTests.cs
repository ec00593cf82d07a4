/*
 * Drives the manager program's command-line entry point in-process and checks its exit code and
 * console output. Run finds the assembly's Main by reflection and invokes it with the arguments as
 * they would come from the command line. The lock check seeds the registry server address only
 * when none is stored. The backup command runs with Console.Out redirected into a buffer, and the
 * real writer is put back before any assertion.
 */
using System;
using System.IO;
using System.Reflection;
using BELNOREL.LockTools;
using BELNOREL.Tools;
using toolsSpace;
using Xunit;

namespace Chapyar.Tests.Manager
{
    public class ChapyarManagerCommandsTests
    {
        static int Run(params string[] args)
        {
            // The assembly's EntryPoint is used when it is set. Otherwise the static non-public
            // Main of ChapyarManager.Program is looked up by name.
            MethodInfo main = typeof(ChapyarManager.frmBackup).Assembly.EntryPoint
                ?? typeof(ChapyarManager.frmBackup).Assembly.GetType("ChapyarManager.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // The string array is wrapped in an object[] so it reaches Main as its one parameter
            // rather than being spread into separate arguments. The cast requires Main to return
            // int.
            return (int)main.Invoke(null, new object[] { args });
        }

        [Fact]
        public void CheckTiny_WithoutTheDongle_ExitsWithTheLocksErrorCode()
        {
            // the server address the installer leaves; the lock is looked for on this machine
            string serverIP = RegistryClass.GetDatabaseConfigStorageKey("ServerIP");
            // The address is written only when no value is stored, so an existing setting is kept.
            if (tools.getRegistery(serverIP, "PHAB") == null)
                tools.setRegistery(serverIP, "127.0.0.1", "PHAB");
            int exitCode = Run("CheckTiny");
            Assert.NotEqual(0, exitCode);
            // The exit code, read back as text, must parse as one of Tiny's error codes, not just
            // be nonzero.
            Assert.NotNull(Tiny.TryExtractTinyErrCode(exitCode.ToString()));
        }

        [Fact]
        public void Backup_WithNoServer_RunsTheBackupWindowNamesItsFileByDateAndClockAndReportsItNotMade()
        {
            string dir = Path.Combine(Path.GetTempPath(), "chapyar-backup-test");
            Directory.CreateDirectory(dir);
            TextWriter saved = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            int exitCode;
            try { exitCode = Run("backup", dir, "test", "chapyar", "50"); }
            finally { Console.SetOut(saved); }
            Assert.Equal(0, exitCode);
            // a name the file system holds: the date without '/', the clock once and without ':'
            Assert.Matches(@"_BackUp-\d{4}-\d{2}-\d{2}--\d{2}-\d{2}\.bak$", output.ToString().TrimEnd());
        }
    }
}
