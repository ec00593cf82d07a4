using BELNOREL.Tools;
using mChapyar.database_classes;
using toolsSpace;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class ConfigurationTests
    {
        [Fact]
        public void CallerIdServerFlag_IsReadUnderTheNameTheConfigurationWritesIt()
        {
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
