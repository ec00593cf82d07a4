using BELNOREL.Tools;
using mChapyar.database_classes;
using toolsSpace;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class ConfigurationTests
    {
        /// <summary>
        /// The database settings dataBaseInfo reads when first used, empty where this machine has none.
        /// </summary>
        internal static void EnsureDatabaseSettings()
        {
            foreach (string key in new[] { "ServerIP", "msSqlDataSource", "msSqlUserName", "msSqlPassword", "msSqlCatalog", "smsNo", "productCode",
                                           "msSqlDataSource_net", "msSqlUserName_net", "msSqlPassword_net", "msSqlCatalog_net" })
                if (tools.getRegistery(key, "PHAB") == null)
                    tools.setRegistery(key, "", "PHAB");
        }

        [Fact]
        public void CallerIdServerFlag_IsReadUnderTheNameTheConfigurationWritesIt()
        {
            EnsureDatabaseSettings();
            object saved = RegistryClass.GetRegistry(RegistryVariables.IsCallerIDServer);
            try
            {
                // the value the configuration's insert and update write after the database call
                RegistryClass.SetRegistry(RegistryVariables.IsCallerIDServer, true);
                Assert.True(new configurationClass().IS_CALLER_ID_SERVER);

                RegistryClass.SetRegistry(RegistryVariables.IsCallerIDServer, false);
                Assert.False(new configurationClass().IS_CALLER_ID_SERVER);
            }
            finally
            {
                RegistryClass.SetRegistry(RegistryVariables.IsCallerIDServer, saved ?? false);
            }
        }
    }
}
