/*
 * Packs a single file into a zip archive with DotNetZip, behind the compressor interface from
 * NLog.Targets.
 */
using Ionic.Zip;
using NLog.Targets;

namespace BELNOREL.ChapyarBT.userAuditLogData
{

    internal class CustomFileCompressor : IFileCompressor
    {
        public void CompressFile(string fileName, string archiveFileName)
        {
            using (var zip = new ZipFile())
            {
                // The empty archive directory path stores the file at the root of the zip.
                zip.AddFile(fileName, string.Empty);
                zip.Save(archiveFileName);
            }
        }
    }
}
