using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.LockTools;
using BELNOREL.Tools.ProcessTools;

namespace ChapyarManager
{
    internal static class Program
    {
        /// <summary>
        /// backup "مسیر" "نام" "کاتالوگ" "محدودیت" ["نام فایل"] | backupManual ... | CheckTiny | RestartChapyar دلیل
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            var cmdName = args.Length > 0 ? args[0] : "";
            switch (cmdName)
            {
                case "backup":
                case "backupManual":
                    return Backup(args, cmdName == "backup");
                case "CheckTiny":
                    return CheckTiny();
                case "RestartChapyar":
                    RestartChapyar();
                    return 0;
            }
            return 0;
        }

        /// <summary>
        /// The exit code is the form's result: 1 when the backup was made and verified. The output
        /// ends with the backup file's name, which the caller takes as the last line.
        /// </summary>
        private static int Backup(string[] args, bool autoStart)
        {
            var f = new frmBackup
            {
                backupPath = args.Length > 1 ? args[1] : "",
                AutoStart = autoStart
            };
            if (args.Length > 2)
                f.InsertedName = args[2];
            if (args.Length > 3 && !string.IsNullOrWhiteSpace(args[3]))
                dataBaseInfo.MsSqlCatalog = args[3];
            if (args.Length > 5)
                f.ForcedBackupFileName = args[5];

            Application.EnableVisualStyles();
            Application.Run(f);

            Console.Write(f.output);
            Console.Write(f.name);
            return f.Tag?.ToString() == "1" ? 1 : 0;
        }

        /// <summary>
        /// 0 when the lock is found, otherwise the lock's error code.
        /// </summary>
        private static int CheckTiny()
        {
            string productKey = "", data = "";
            var err = new Tiny().InitLockWithRecovery(dataBaseInfo.NetworkMode, dataBaseInfo.ServerIP, ref productKey, ref data);
            return err == "" ? 0 : int.Parse(err);
        }

        /// <summary>
        /// Waits for the running program to close, then starts it again.
        /// </summary>
        private static void RestartChapyar()
        {
            foreach (var p in ProcessTools.GetAllRunningProcess("mChapyar"))
                if (!p.WaitForExit(30000))
                    ProcessTools.SafelyKillProcess(p);
            Thread.Sleep(1000);
            ProcessTools.OpenProcess(Path.Combine(Application.StartupPath, "mChapyar.exe"));
        }
    }
}
