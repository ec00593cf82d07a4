using BELNOREL.ChapyarBT.BUS;
using WelsaNex.Business.Accounting;
using WelsaNex.ValueObject.Accounting;
using Xunit;

namespace Chapyar.Tests.Forms
{
    [Collection("DefaultSarfasl")]
    public class DeletedSarfaslOwnerTests
    {
        [Fact]
        public void Resolve_BankBeforeCashBeforePerson_UnknownWithoutCodes()
        {
            var resolver = new DeletedSarfaslOwnerResolver();
            var saved = DefaultSarfasl.sarfaslCodeDic;
            try
            {
                DefaultSarfasl.sarfaslCodeDic = new System.Collections.Generic.Dictionary<sarfasls, string>();
                Assert.Equal(DeletedSarfaslOwnerType.Unknown, resolver.Resolve("10101"));

                DefaultSarfasl.sarfaslCodeDic[sarfasls.hesabBankSarfasl] = "101";
                DefaultSarfasl.sarfaslCodeDic[sarfasls.hesabMoein] = "10";
                DefaultSarfasl.sarfaslCodeDic[sarfasls.safHesabhayeDaryaftaniMoshtarayan] = "103";
                DefaultSarfasl.sarfaslCodeDic[sarfasls.safHesabhayeParddakhtaniForoshandegan] = "";

                Assert.Equal(DeletedSarfaslOwnerType.Bank, resolver.Resolve("10105"));
                Assert.Equal(DeletedSarfaslOwnerType.Cash, resolver.Resolve("10305"));
                Assert.Equal(DeletedSarfaslOwnerType.Unknown, resolver.Resolve("20001"));
                Assert.Equal(DeletedSarfaslOwnerType.Unknown, resolver.Resolve(" "));
                Assert.Equal("بانک", resolver.GetOwnerTypeDisplayName(DeletedSarfaslOwnerType.Bank));
                Assert.Contains("پشتیبانی", resolver.GetGuidanceDescription(DeletedSarfaslOwnerType.Unknown));
            }
            finally
            {
                DefaultSarfasl.sarfaslCodeDic = saved;
            }
        }
    }
}
