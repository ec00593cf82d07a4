/*
 * Runs the lock check on a machine without the dongle. It expects the returned error text to carry
 * a recognisable lock error code that is not the user-limit case, to leave the product key empty,
 * and to read as a hardware lock message.
 */
using BELNOREL.LockTools;
using Xunit;

namespace Chapyar.Tests.Core
{
    public class TinyLockTests
    {
        [Fact]
        public void WithoutTheDongle_TheLockCheckFails_AndReadsNoProductKey()
        {
            string productKey = "", data = "";
            string error = new Tiny().InitLock(false, "", ref productKey, ref data);
            Assert.NotEqual("", error);
            Assert.NotNull(Tiny.TryExtractTinyErrCode(error));
            Assert.False(Tiny.IsUserLimitExceeded(error));
            Assert.Equal("", productKey);
            Assert.StartsWith("قفل سخت افزاری", Tiny.GetReadableErrorMessage(error));
        }
    }
}
