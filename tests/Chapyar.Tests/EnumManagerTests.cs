/*
 * Checks that the inquiry status text is looked up by its enum code, and that a value outside the
 * enum, cast from 12345, gives an empty string instead of throwing.
 */
using BELNOREL.IChapyarBT.Enums;
using Xunit;

namespace Chapyar.Tests
{
    public class EnumManagerTests
    {
        [Fact]
        public void InquiryStatusText_IsFoundByCode_AndEmptyForUnlistedCode()
        {
            Assert.Equal("استعلام رد شده", InquiryStatusManager.GetInquiryStatusText(InquiryStatusEnum.InquiryDeclined));
            Assert.Equal("", InquiryStatusManager.GetInquiryStatusText((InquiryStatusEnum)12345));
        }
    }
}
