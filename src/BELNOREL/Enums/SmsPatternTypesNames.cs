/*
 * Maps each SmsPatternTypes value to a Persian display name. The constructor is private, so every
 * instance comes from GetSmsPatternsNames, and GetSmsPatternName reads a single name out of that
 * list.
 */
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.Enums
{
    public class SmsPatternTypesNames
    {
        private readonly SmsPatternTypes _patternType;
        private readonly string _patternName;
        private const string AccountingTransaction = "الگوی تراکنش حسابداری";
        private const string ChangeOrderStep = "الگوی تغییر مرحله سفارش";
        private const string CheckPaymentDate = "الگوی هشدار فرارسیدن سررسید چک";
        private const string ConvertPreInvoiceToInvoice = "الگوی تبدیل پیش فاکتور به فاکتور";
        private const string InvoiceRegistration = "الگوی ثبت سفارش جدید";
        private const string RegisterPreOrder = "الگوی ثبت پیش فاکتور";
        private const string ResetPassword = "الگوی تغییر کلمه عبور سایت";
        private const string ThanksForCall = "الگوی تشکر تماس";
        private const string Undefined = "[نامعین]";
        private const string WelcomeMessage = "الگوی خوشامدگویی";

        /// <summary>
        /// Private, so pairs can only be made by the table below, which keeps each type matched to
        /// its constant.
        /// </summary>
        private SmsPatternTypesNames(SmsPatternTypes pattern, string patternName)
        {
            _patternType = pattern;
            _patternName = patternName;
        }
        public SmsPatternTypes PatternType
        {
            get => _patternType;
        }
        public string PatternName
        {
            get => _patternName;
        }

        /// <summary>
        /// Builds a fresh list of ten pairs, one per enum member, ordered by constant name rather
        /// than by enum value. The list is handed out read-only, so Add or Remove on the result
        /// throws NotSupportedException.
        /// </summary>
        public static IList<SmsPatternTypesNames> GetSmsPatternsNames()
        {
            List<SmsPatternTypesNames> smsPatternsNames = new List<SmsPatternTypesNames>();
            smsPatternsNames.Add(new SmsPatternTypesNames(SmsPatternTypes.AccountingTransaction, AccountingTransaction));
            smsPatternsNames.Add(new SmsPatternTypesNames(SmsPatternTypes.ChangeOrderStep, ChangeOrderStep));
            smsPatternsNames.Add(new SmsPatternTypesNames(SmsPatternTypes.CheckPaymentDate, CheckPaymentDate));
            smsPatternsNames.Add(new SmsPatternTypesNames(SmsPatternTypes.ConvertPreInvoiceToInvoice, ConvertPreInvoiceToInvoice));
            smsPatternsNames.Add(new SmsPatternTypesNames(SmsPatternTypes.InvoiceRegistration, InvoiceRegistration));
            smsPatternsNames.Add(new SmsPatternTypesNames(SmsPatternTypes.RegisterPreOrder, RegisterPreOrder));
            smsPatternsNames.Add(new SmsPatternTypesNames(SmsPatternTypes.ResetPassword, ResetPassword));
            smsPatternsNames.Add(new SmsPatternTypesNames(SmsPatternTypes.ThanksForCall, ThanksForCall));
            smsPatternsNames.Add(new SmsPatternTypesNames(SmsPatternTypes.Undefined, Undefined));
            smsPatternsNames.Add(new SmsPatternTypesNames(SmsPatternTypes.WelcomeMessage, WelcomeMessage));
            return smsPatternsNames.AsReadOnly();
        }

        /// <summary>
        /// Rebuilds the ten-entry list on each call and returns the matching name; Undefined yields
        /// its bracketed label, while a value cast from outside -1..8 makes First throw
        /// InvalidOperationException.
        /// </summary>
        public static string GetSmsPatternName(SmsPatternTypes smsPattern) =>
            GetSmsPatternsNames().First(p => p.PatternType == smsPattern).PatternName;
    }
}
