/*
 * Copies release build output for the "patch" verb into versioned 32-bit and 64-bit release
 * folders. ProcessOptions derives the source and destination folders from the options and copies
 * the filtered build files through CopyPatchFilesToDest. Then, depending on which folder text
 * BinPath contains, it adds extra prerequisite files and folders through CopyOtherFiles. When
 * update scripts are requested, CopyPriorityScripts copies the scripts named in a list file,
 * followed by the list file and two maintenance scripts. Paths are joined by concatenation, and
 * each destination is formed by replacing the source folder text inside the path.
 */
using ChapyarAdmin.Properties;
using CommandLine;
using System;
using System.IO;
using System.Linq;

namespace ChapyarAdmin
{
    [Verb("patch", HelpText = @"patch utilities")]
    public class PatchOptions
    {
        [Option('b', "binpath", Required = true, HelpText = @"The Bin Path")]
        public string BinPath { get; set; } = @"D:\projects\fenlemex\desktop\mChapyar - github\mChapyar";

        [Option('p', "projectpath", Required = true, HelpText = @"The Project Path")]
        public string ProjectPath { get; set; } = @"D:\projects\fenlemex\desktop\mChapyar - github";

        [Option('r', "releasepath", Required = true, HelpText = @"The Release Path")]
        public string ReleasePath { get; set; } = @"D:\projects\storage\chapyar project\wybuild";

        [Option('v', "version", Required = true, HelpText = @"The new version")]
        public string Version { get; set; }

        [Option('u', "generate-update-sciprt", Required = false, Default = false, HelpText = @"Generate update script or not")]
        public bool GenerateUpdateScript { get; set; }

        [Option('s', "update-scripts-path", Default = (@"..\..\..\chapyarvc\UpdateScripts"), Required = false, HelpText = @"The update script files path")]
        public string UpdateScriptPath { get; set; }

        public static void ProcessOptions(PatchOptions o)
        {
            Console.WriteLine("Processing Options...");
            Console.WriteLine("Bin Path: " + o.BinPath);
            Console.WriteLine("Project Path: " + o.ProjectPath);
            Console.WriteLine("Release Path: " + o.ReleasePath);

            #region Will copy files

            var path = o.BinPath;
            var binPath32 = o.BinPath + @"\bin\Release";
            var binPath64 = o.BinPath + @"\bin\x64\Release";
            // Example: ReleasePath R and Version 4.9.07 give R\mine\4.9.07 for the 32-bit copy and
            // R\x64\mine_x64\4.9.07_x64 for the 64-bit copy.
            var destPath32 = o.ReleasePath + @"\mine\" + o.Version;
            var destPath64 = o.ReleasePath + @"\x64\mine_x64\" + o.Version + "_x64";

            // The build copies must run first because they create the destination folders that the
            // later CopyOtherFiles calls write into without creating them.
            CopyPatchFilesToDest(binPath32, destPath32, o.UpdateScriptPath, o.GenerateUpdateScript);
            CopyPatchFilesToDest(binPath64, destPath64, o.UpdateScriptPath, o.GenerateUpdateScript);

            #endregion

            // Shared files go to both destinations and each architecture list only to its own; a
            // BinPath matching neither text copies only the build output.
            if (o.BinPath.Contains(@"mChapyar - github\mChapyar"))
            {
                #region Will copy other files

                var otherFiles = new[]
                {
                    o.ProjectPath + @"\MYPreRequists\createDB_zero.sql",
                    o.ProjectPath + @"\MYPreRequists\reports",
                    o.ProjectPath + @"\MYPreRequists\RemoteSupport",
                    Path.Combine(path, "NewVersionDetail.json"),
                    Path.Combine(o.ProjectPath, "MYPreRequists", "formGridColumnAccess.xml")
                };

                var otherFiles64 = new[]
                {
                    o.ProjectPath + @"\MYPreRequists\technocaller\x64\DllTechnoCaller_1400.dll",
                    o.ProjectPath + @"\MYPreRequists\technocaller\x64\DllTechnoCaller_old.dll",
                    binPath64 + @"\PKCSAdmin",
                    binPath64 + @"\Fonts"
                };

                var otherFiles32 = new[]
                {
                    o.ProjectPath + @"\MYPreRequists\technocaller\x86\DllTechnoCaller_1400.dll",
                    o.ProjectPath + @"\MYPreRequists\technocaller\x86\DllTechnoCaller_old.dll",
                    binPath32 + @"\PKCSAdmin",
                    binPath32 + @"\Fonts"
                };

                CopyOtherFiles(otherFiles, destPath64);
                CopyOtherFiles(otherFiles64, destPath64);
                CopyOtherFiles(otherFiles, destPath32);
                CopyOtherFiles(otherFiles32, destPath32);

                #endregion
            }
            else if(o.BinPath.Contains(@"ChapyarHelper\smsManager"))
            {
                Console.WriteLine("smsManager");
                var otherFiles = new[]
                {
                    o.ProjectPath + @"\MYPreRequists\smsmanager\sync.exe"
                };
                CopyOtherFiles(otherFiles, destPath64);
                CopyOtherFiles(otherFiles, destPath32);
            }
        }

        /// <summary>
        /// File.GetAttributes throws if the path does not exist, so every entry in the lists must
        /// be present on disk.
        /// </summary>
        private static bool IsDirectory(string filePath) => File.GetAttributes(filePath).HasFlag(FileAttributes.Directory);

        /// <summary>
        /// A directory entry is recreated by name under destPath and only its top-level files are
        /// copied, so its subfolders are not carried over; a plain file lands directly in destPath.
        /// </summary>
        private static void CopyOtherFiles(string[] otherFiles, string destPath)
        {
            foreach(var filePath in otherFiles)
            {
                if(IsDirectory(filePath))
                {
                    var folderPath = Path.Combine(destPath, Path.GetFileName(filePath));
                    if(!Directory.Exists(folderPath))
                        Directory.CreateDirectory(folderPath);
                    foreach(var item in Directory.GetFiles(filePath))
                        CopyFile(item, folderPath);

                    continue;
                }

                CopyFile(filePath, destPath);
            }
        }

        /// <summary>
        /// The target is formed by swapping the source folder text for destPath, e.g.
        /// P\MYPreRequists\a.sql with destPath D becomes D\a.sql; an existing file is overwritten.
        /// </summary>
        private static void CopyFile(string filePath, string destPath)
        {
            var directoryPath = Path.GetDirectoryName(filePath);
            File.Copy(filePath, filePath.Replace(directoryPath, destPath), true);
        }

        private static void CopyPatchFilesToDest(string path, string destPath, string updateScriptPath, bool generateUpdateScripts)
        {
            Console.WriteLine($"Start copying {path} to the {destPath}");
            var files = Directory.GetFiles(path);
            if(!Directory.Exists(destPath))
                Directory.CreateDirectory(destPath);
            // Only top-level files are considered. Names ending in gdiGuide.dll, .pdb, .xml,
            // error_log.txt, client_id.json or .config are skipped, except NLog.config and
            // mChapyar.exe.config, which are always copied; e.g. app.dll.config is skipped while
            // NLog.config is copied. EndsWith is case-sensitive here, so X.PDB would be copied.
            foreach(var file in files)
                if((!file.EndsWith("gdiGuide.dll") &&
                    !file.EndsWith(".pdb") &&
                    !file.EndsWith(".xml") &&
                    !file.EndsWith("error_log.txt") &&
                    !file.EndsWith("client_id.json") &&
                    !file.EndsWith(".config"))
                    || file.EndsWith("NLog.config")
                    || file.EndsWith("mChapyar.exe.config"))
                    File.Copy(file, file.Replace(path, destPath), true);

            // The priority list is processed first, then the list file itself and the two
            // maintenance scripts are placed beside the copied scripts; if any of these three is
            // missing, File.Copy throws.
            if(generateUpdateScripts)
            {
                var upPath = Path.Combine(destPath, "UpdateScripts");
                if(!Directory.Exists(upPath))
                    Directory.CreateDirectory(upPath);

                var priorityPath = CopyPriorityScripts(updateScriptPath, upPath, "priority");
                File.Copy(priorityPath, priorityPath.Replace(updateScriptPath, upPath), true);
                var dissableMaintenancePath = Path.Combine(updateScriptPath, "DisableMaintenance.sql");
                File.Copy(dissableMaintenancePath, dissableMaintenancePath.Replace(updateScriptPath, upPath), true);
                var enableMaintenancePath = Path.Combine(updateScriptPath, "EnableMaintenance.sql");
                File.Copy(enableMaintenancePath, enableMaintenancePath.Replace(updateScriptPath, upPath), true);
            }
        }

        /// <summary>
        /// Each line of the priority file names an entry relative to updateScriptPath; the file's
        /// own path is returned so the caller can copy the list too.
        /// </summary>
        private static string CopyPriorityScripts(string updateScriptPath, string upPath, string priorityName)
        {
            var priorityPath = Path.Combine(updateScriptPath, priorityName);
            using(var myReader = new StreamReader(priorityPath))
                while(!myReader.EndOfStream)
                {
                    var fileName = myReader.ReadLine();

                    // A name ending in a slash loses its slash, e.g. v1/ becomes v1, so
                    // Path.Combine yields the folder path.
                    if(fileName.EndsWith(@"/"))
                        fileName = fileName.Replace(@"/", "");

                    // An empty line combines to updateScriptPath itself, which is a directory, so
                    // the whole script folder is copied into upPath.
                    var updateFilePath = Path.Combine(updateScriptPath, fileName);
                    // For a folder, the full subfolder tree is created first so every recursively
                    // found file has an existing target folder when it is copied.
                    if(File.GetAttributes(updateFilePath).HasFlag(FileAttributes.Directory))
                    {
                        var updateFilePath1 = updateFilePath.Replace(updateScriptPath, upPath);
                        if(!Directory.Exists(updateFilePath1))
                            Directory.CreateDirectory(updateFilePath1);

                        foreach(var subPath in Directory.GetDirectories(updateFilePath, "*", SearchOption.AllDirectories))
                            Directory.CreateDirectory(subPath.Replace(updateFilePath, updateFilePath1));

                        foreach(var filePath in Directory.GetFiles(updateFilePath, "*.*", SearchOption.AllDirectories))
                            File.Copy(filePath, filePath.Replace(updateFilePath, updateFilePath1), true);
                    }
                    else
                        File.Copy(updateFilePath, updateFilePath.Replace(updateScriptPath, upPath), true);
                }
            return priorityPath;
        }
    }
}
