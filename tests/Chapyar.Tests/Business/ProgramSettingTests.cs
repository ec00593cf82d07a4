/*
 * Checks that licence handling leaves every module off when no licence file is present or when the
 * licence text cannot be decrypted.
 */
using System.IO;
using BELNOREL.ChapyarBT.ProgramSetting;
using Xunit;

namespace Chapyar.Tests.Business
{
    public class ProgramSettingTests
    {
        [Fact]
        public void WithoutTheLicenceFile_NoModuleIsActive()
        {
            // Precondition: the licence file must be absent from the application's startup folder,
            // or the checks below would read a real licence.
            Assert.False(File.Exists(Path.Combine(System.Windows.Forms.Application.StartupPath, "gdiGuide.dll")));

            // Setting the program version fails without the file, and afterwards neither module
            // reports active.
            Assert.False(new programVersion().setProgramVersion("1234-5678"));
            Assert.False(mySettingClass.isModuleActive(ModulesEnum.سفارش_فروش));
            Assert.False(mySettingClass.isModuleActive(ModulesEnum.GSM));
        }

        [Fact]
        public void ALicenceTextThatDoesNotDecrypt_GivesNoModules()
        {
            // Text that does not decrypt yields false and leaves the out value null rather than an
            // empty set.
            Assert.False(programVersion.TryParseEncryptedModules("1234-5678", "not a licence", out var modules, false));
            Assert.Null(modules);
        }
    }
}
