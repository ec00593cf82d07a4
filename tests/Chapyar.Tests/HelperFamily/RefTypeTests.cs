using BELNOREL.IChapyarBT.Enums;
using ChapyarHelper.ChapyarSystem.Enums;
using Xunit;

namespace Chapyar.Tests.HelperFamily
{
    public class RefTypeTests
    {
        [Fact]
        public void EverySpellingOfAReference_ReadsAsItsStoredNumbersName()
        {
            // An order's transactions are stored with refType 0 (the SQL joins factorOrder on
            // refType=0), whichever name the code that wrote them used.
            Assert.Equal(0, (int)refTypeEnum.order);
            Assert.Equal("[سفارشات]", refTypeEnumManager.getName(refTypeEnum.order));
            Assert.Equal("[چک‌ها]", refTypeEnumManager.getName(refTypeEnum.ChequeEntry));
            Assert.Equal("[خدمات]", refTypeEnumManager.getName(refTypeEnum.orderItemServiceRel));
            // The default SMS bodies are cached under refType 72.
            Assert.Equal("[متن پيش فرض پيامک]", refTypeEnumManager.getName((refTypeEnum)72));
        }
    }
}
