/*
 * Classifies a heading code by prefix against the default heading codes in
 * DefaultSarfasl.sarfaslCodeDic, then turns the resulting owner type into a display label and a
 * restore-guidance text. Resolve is the entry point, and the two text methods take its result. An
 * Unknown type gets a fallback label and a text that sends the user to support instead of a
 * management form.
 */
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.ValueObject.Accounting;
using System;

namespace WelsaNex.Business.Accounting
{
    /// <summary>
    /// Maps deleted settlement headings to the management form that owns restore (فرد / بانک / صندوق).
    /// </summary>
    public class DeletedSarfaslOwnerResolver
    {
        /// <summary>
        /// The first matching prefix wins, and the checks run bank, then cash, then person. If the
        /// bank heading code were "10", then "1023" would resolve to Bank even if another heading
        /// code were also its prefix.
        /// </summary>
        public DeletedSarfaslOwnerType Resolve(string sarfaslCode)
        {
            // Blank or whitespace codes are never matched against any heading.
            if (string.IsNullOrWhiteSpace(sarfaslCode))
            {
                return DeletedSarfaslOwnerType.Unknown;
            }

            if (StartsWithHeading(sarfaslCode, sarfasls.banks))
            {
                return DeletedSarfaslOwnerType.Bank;
            }

            if (StartsWithHeading(sarfaslCode, sarfasls.sandooghGroup))
            {
                return DeletedSarfaslOwnerType.Cash;
            }

            // Both the debtor and creditor person headings count as Person.
            if (StartsWithHeading(sarfaslCode, sarfasls.PersonBedehkarHeading) ||
                StartsWithHeading(sarfaslCode, sarfasls.PersonBestankarHeading))
            {
                return DeletedSarfaslOwnerType.Person;
            }

            return DeletedSarfaslOwnerType.Unknown;
        }

        public string GetOwnerTypeDisplayName(DeletedSarfaslOwnerType ownerType)
        {
            switch (ownerType)
            {
                case DeletedSarfaslOwnerType.Person:
                    return "فرد";
                case DeletedSarfaslOwnerType.Bank:
                    return "بانک";
                case DeletedSarfaslOwnerType.Cash:
                    return "صندوق";
                default:
                    return "نامشخص";
            }
        }

        /// <summary>
        /// Each known owner type gets text naming its own management form; every other value,
        /// Unknown included, falls to the support message.
        /// </summary>
        public string GetGuidanceDescription(DeletedSarfaslOwnerType ownerType)
        {
            switch (ownerType)
            {
                case DeletedSarfaslOwnerType.Person:
                    return "به قسمت مدیریت فرد مراجعه کرده و با کلیک سمت راست روی سطر مربوطه، آن را بازیابی کنید.";
                case DeletedSarfaslOwnerType.Bank:
                    return "به قسمت مدیریت بانک مراجعه کرده و با کلیک سمت راست روی سطر مربوطه، آن را بازیابی کنید.";
                case DeletedSarfaslOwnerType.Cash:
                    return "به قسمت مدیریت صندوق مراجعه کرده و با کلیک سمت راست روی سطر مربوطه، آن را بازیابی کنید.";
                default:
                    return "این سرفصل قابل تشخیص خودکار نیست. برای تسویه آن با پشتیبانی چاپیار تماس بگیرید.";
            }
        }

        /// <summary>
        /// Returns false when the dictionary is empty, has no entry for the heading, or maps it to
        /// an empty code. An empty code would otherwise prefix every string and match everything.
        /// </summary>
        private static bool StartsWithHeading(string sarfaslCode, sarfasls heading)
        {
            if (DefaultSarfasl.sarfaslCodeDic.Count == 0)
            {
                return false;
            }

            if (!DefaultSarfasl.sarfaslCodeDic.ContainsKey(heading))
            {
                return false;
            }

            string headingCode = DefaultSarfasl.sarfaslCodeDic[heading];
            return !string.IsNullOrEmpty(headingCode) && sarfaslCode.StartsWith(headingCode);
        }
    }
}
