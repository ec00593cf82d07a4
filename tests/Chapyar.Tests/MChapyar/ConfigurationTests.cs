/*
 * Checks that settings kept in the registry section "PHAB" are read back under the same names they
 * are written under. Both tests save the current values first and write them back in finally, so
 * the machine's own database and caller-ID settings survive the run.
 */
using System.Data.SqlClient;
using System.Linq;
using BELNOREL.Tools;
using mChapyar.database_classes;
using toolsSpace;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class ConfigurationTests
    {
        [Fact]
        public void DatabaseSettings_AreReadUnderTheNamesTheSettingsDialogWrites()
        {
            // The plain setting names pass through GetDatabaseConfigStorageKey, so the test writes
            // to the same storage keys that the settings dialog uses.
            string[] keys = new[] { "msSqlDataSource", "msSqlCatalog", "msSqlUserName", "msSqlPassword" }.Select(RegistryClass.GetDatabaseConfigStorageKey).ToArray();
            object[] saved = keys.Select(k => tools.getRegistery(k, "PHAB")).ToArray();
            try
            {
                // as the library's dataBaseInfo.Save writes them
                string[] values = { ".\\CHAPYARMSQL", "chapYar", "sa", "p@ss" };
                for (int i = 0; i < keys.Length; i++)
                    tools.setRegistery(keys[i], values[i], "PHAB");

                // load reads the stored values back into the static connection string that the
                // rest of the program uses.
                dataBaseInfo.load();
                // Parsing with SqlConnectionStringBuilder compares the four parts one by one, so
                // neither their order nor their spelling in the string matters.
                var connection = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString);
                Assert.Equal(values, new[] { connection.DataSource, connection.InitialCatalog, connection.UserID, connection.Password });
            }
            finally
            {
                for (int i = 0; i < keys.Length; i++)
                    tools.setRegistery(keys[i], saved[i], "PHAB");
                // Loading again after the restore leaves the static connection string pointing at
                // the machine's real settings for later tests.
                dataBaseInfo.load();
            }
        }

        [Fact]
        public void CallerIdServerFlag_IsReadUnderTheNameTheConfigurationWritesIt()
        {
            object saved = RegistryClass.GetRegistry(RegistryVariables.IsCallerIDServer);
            try
            {
                // the value the configuration's insert and update write after the database call
                RegistryClass.SetRegistry(RegistryVariables.IsCallerIDServer, true);
                // Each check builds a new configurationClass after writing the flag, and reads
                // IS_CALLER_ID_SERVER from that instance.
                Assert.True(new configurationClass().IS_CALLER_ID_SERVER);

                RegistryClass.SetRegistry(RegistryVariables.IsCallerIDServer, false);
                Assert.False(new configurationClass().IS_CALLER_ID_SERVER);
            }
            finally
            {
                // If nothing was stored before the test, false is written back in place of null.
                RegistryClass.SetRegistry(RegistryVariables.IsCallerIDServer, saved ?? false);
            }
        }
    }
}
