/*
 * Checks the module checks in both directions. When no module file can be read, no module is
 * active and the module text asks for an upgrade. A module active in the shared library's list
 * counts as active in mChapyar's own check too.
 */
using System.Collections.Generic;
using mChapyar.utils_class;
using Library = BELNOREL.ChapyarBT.ProgramSetting;
using Xunit;

namespace Chapyar.Tests.MChapyar
{
    public class ModuleCheckTests
    {
        [Fact]
        public void WithoutTheModuleFile_NoModuleIsActive()
        {
            // no gdiGuide.dll beside the program: the licence file can't be read
            Assert.False(new programVersion().setProgramVersion("any product code"));

            // Once the version setup has failed, no module reads as active, whichever one is
            // asked.
            Assert.False(mySettingClass.isModuleActive(ModulesEnum.GSM));
            Assert.False(mySettingClass.isModuleActive(ModulesEnum.TelegramYar));
            Assert.Equal("ماژول‌ها پیدا نشد، حتما نرم‌افزار را ارتقا دهید", programVersion.GetModules());
        }

        [Fact]
        public void AModuleActiveInTheListTheStartFills_IsActiveInMChapyarsOwnChecks()
        {
            // the start reads the module file into the library's list, which the library's screens read
            List<Library.programVersion> saved = Library.mySettingClass.MySetting.programVersionList;
            try
            {
                // The list holds a single entry, Offset, marked active.
                Library.mySettingClass.MySetting.programVersionList = new List<Library.programVersion> { new Library.programVersion(Library.ModulesEnum.Offset, "Offset", true) };

                Assert.True(mySettingClass.isModuleActive(ModulesEnum.Offset));
                // Only modules in the list count as active, so GSM, which is absent, reads as
                // inactive.
                Assert.False(mySettingClass.isModuleActive(ModulesEnum.GSM));
            }
            finally
            {
                Library.mySettingClass.MySetting.programVersionList = saved;
            }
        }
    }
}
