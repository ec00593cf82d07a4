using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The tests share the console, the registry (kept in files under Mono) and WinForms message loops:
// they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestFramework("Chapyar.Tests.InstalledProgramSettings", "Chapyar.Tests")]

namespace Chapyar.Tests
{
    /// <summary>
    /// Writes, once and before any test, the registry values an installed program has under
    /// HKCU\Software\PHAB: smsNo and productCode, and the database settings (under the names
    /// RegistryClass stores them) empty, so no server is named. dataBaseInfo stops without them.
    /// </summary>
    public class InstalledProgramSettings : XunitTestFramework
    {
        public InstalledProgramSettings(IMessageSink messageSink) : base(messageSink)
        {
            var databaseKeys = new[] { "ServerIP", "msSqlDataSource", "msSqlUserName", "msSqlPassword", "msSqlCatalog",
                                       "msSqlDataSource_net", "msSqlUserName_net", "msSqlPassword_net", "msSqlCatalog_net" };
            foreach (string key in new[] { "smsNo", "productCode" }.Concat(databaseKeys.Select(BELNOREL.Tools.RegistryClass.GetDatabaseConfigStorageKey)))
                if (toolsSpace.tools.getRegistery(key, "PHAB") == null)
                    toolsSpace.tools.setRegistery(key, "", "PHAB");
        }
    }

    /// <summary>
    /// Points dataBaseInfo, while it is in use, at a closed port on this machine, so a data job
    /// fails at once at its SqlClient call.
    /// </summary>
    public sealed class UnreachableDatabase : System.IDisposable
    {
        public UnreachableDatabase()
        {
            BELNOREL.ChapyarBT.dataBaseInfo.MsSqlDataSource_Test = "127.0.0.1,1";
            BELNOREL.ChapyarBT.dataBaseInfo.MsSqlUserName_Test = BELNOREL.ChapyarBT.dataBaseInfo.MsSqlPassword_Test = BELNOREL.ChapyarBT.dataBaseInfo.MsSqlCatalog_Test = "x";
            BELNOREL.ChapyarBT.dataBaseInfo.RunInTestMode = true;
            BELNOREL.ChapyarBT.dataBaseInfo.ResetConnectionString();
        }

        public void Dispose()
        {
            BELNOREL.ChapyarBT.dataBaseInfo.RunInTestMode = false;
            BELNOREL.ChapyarBT.dataBaseInfo.ResetConnectionString();
        }
    }
}
