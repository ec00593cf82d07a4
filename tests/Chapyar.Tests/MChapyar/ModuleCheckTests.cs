using mChapyar.utils_class;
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

            Assert.False(mySettingClass.isModuleActive(ModulesEnum.GSM));
            Assert.False(mySettingClass.isModuleActive(ModulesEnum.TelegramYar));
            Assert.Equal("ماژول‌ها پیدا نشد، حتما نرم‌افزار را ارتقا دهید", programVersion.GetModules());
        }
    }
}
