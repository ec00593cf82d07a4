/*
 * Tests the lookup of account heading codes from the static code dictionary. It throws when
 * nothing is loaded, gives a request for bank the code stored under banks, and answers unKnown for
 * a heading with no entry. The dictionary is static and shared by every test, so the test copies
 * it first and restores it in finally.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using Xunit;

namespace Chapyar.Tests.Business
{
    public class DefaultHeadingsTests
    {
        [Fact]
        public void HeadingCode_NeedsTheLoadedHeadings_AndAnUnsetHeadingIsUnknown()
        {
            // A copy, not a reference, so clearing the dictionary below does not also empty the
            // saved entries.
            var saved = new System.Collections.Generic.Dictionary<sarfasls, string>(DefaultSarfasl.sarfaslCodeDic);
            try
            {
                DefaultSarfasl.sarfaslCodeDic.Clear();
                // Throws<Exception> needs exactly Exception, not a subtype, so this also pins the
                // exception type of the empty case.
                Assert.Throws<Exception>(() => DefaultSarfasl.GetSarfaslCode(sarfasls.banks));

                DefaultSarfasl.sarfaslCodeDic[sarfasls.banks] = "102";
                // Only banks has an entry, yet asking for bank returns its code.
                Assert.Equal("102", DefaultSarfasl.GetSarfaslCode(sarfasls.bank));
                Assert.Equal("unKnown", DefaultSarfasl.GetSarfaslCode(sarfasls.hazineha));
            }
            finally
            {
                // Clears first so keys added by the test do not survive the restore.
                DefaultSarfasl.sarfaslCodeDic.Clear();
                foreach (var pair in saved)
                    DefaultSarfasl.sarfaslCodeDic[pair.Key] = pair.Value;
            }
        }
    }
}
