/*
 * Pairs each ImbalanceType value with a bracketed Persian display label. ImbalanceTypes builds the
 * full table of immutable pairs, and GetImbalanceTypeName looks a value up in that table. The
 * labels live only in private constants, so going through the table is the one way to reach them
 * from outside.
 */
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.Enums
{
    public class ImbalanceTypeManager
    {
        private readonly ImbalanceType _imbalanceType;
        private readonly string _imbalanceName;
        /// <summary>
        /// Each label is wrapped in square brackets, and each constant name matches an enum member
        /// name one for one.
        /// </summary>
        private const string DifferentBuyAndSellUnit = "[روش قیمت گذاری خرید و فروش متفاوت از یکدیگر است]";
        private const string FutureDateTransaction = "[ثبت سند به تاریخ آینده]";
        private const string ImbalanceInTransactionSanad = "[عدم تراز بودن سند مالی]";
        private const string IncorrectSarfaslGroup = "[گروه مشخص شده برای سرفصل انبارگردانی اشتباه است]";
        private const string OpeningConclusionRemaining = "[سرفصل افتتاحیه دارای مانده است]";
        private const string SarfaslGroupNotAvailable = "[عدم مشخص نمودن گروه سرفصل در حالی که این سرفصل دارای مانده است]";
        private const string WrongHeadingSelection = "[سرفصل انتخاب شده برای ثبت سند در سند مالی اشتباه است]";
        private const string ImbalanceInDisciplinaryAccounts = "[عدم تعادل حسابهای انتظامی و طرف حساب های انتظامی]";
        private const string FinishConclusionRemaining = "[مانده حساب اختتامیه بایستی صفر باشد]";
        private const string SarfaslCodeOfPersonRemoved = "[سرفصل فرد حذف شده است]";
        private const string UnknownTransaction = "[اسناد حسابداری بدون سرفصل مشخص]";

        private const string Initiator = "[نامعین]";

        /// <summary>
        /// Public, so callers can build pairs outside the table as well; nothing here checks that
        /// the label fits the type.
        /// </summary>
        public ImbalanceTypeManager(ImbalanceType imbalanceType, string imbalanceName)
        {
            _imbalanceType = imbalanceType;
            _imbalanceName = imbalanceName;
        }        

        public ImbalanceType ImbalanceType
        {
            get => _imbalanceType;            
        }

        public string ImbalanceName
        {
            get => _imbalanceName;
        }

        /// <summary>
        /// Builds a new list on every call, with twelve entries, one for each ImbalanceType member
        /// including Initiator; a caller that changes the returned list does not affect later
        /// calls.
        /// </summary>
        public static List<ImbalanceTypeManager> ImbalanceTypes()
        {
            List<ImbalanceTypeManager> Re = new List<ImbalanceTypeManager>
            {
                new ImbalanceTypeManager(ImbalanceType.DifferentBuyAndSellUnit, DifferentBuyAndSellUnit),
                new ImbalanceTypeManager(ImbalanceType.FutureDateTransaction, FutureDateTransaction),
                new ImbalanceTypeManager(ImbalanceType.ImbalanceInTransactionSanad, ImbalanceInTransactionSanad),
                new ImbalanceTypeManager(ImbalanceType.IncorrectSarfaslGroup, IncorrectSarfaslGroup),
                new ImbalanceTypeManager(ImbalanceType.OpeningConclusionRemaining, OpeningConclusionRemaining),
                new ImbalanceTypeManager(ImbalanceType.SarfaslGroupNotAvailable, SarfaslGroupNotAvailable),
                new ImbalanceTypeManager(ImbalanceType.WrongHeadingSelection, WrongHeadingSelection),
                new ImbalanceTypeManager(ImbalanceType.ImbalanceInDisciplinaryAccounts, ImbalanceInDisciplinaryAccounts),
                new ImbalanceTypeManager(ImbalanceType.FinishConclusionRemaining, FinishConclusionRemaining),
                new ImbalanceTypeManager(ImbalanceType.SarfaslCodeOfPersonRemoved, SarfaslCodeOfPersonRemoved),
                new ImbalanceTypeManager(ImbalanceType.UnknownTransaction, UnknownTransaction),
                new ImbalanceTypeManager(ImbalanceType.Initiator, Initiator)
            };

            return Re;
        }

        /// <summary>
        /// Rebuilds the table and returns the first matching label, e.g. FutureDateTransaction
        /// yields its bracketed label; a value outside the enum, such as (ImbalanceType)42, makes
        /// First throw InvalidOperationException.
        /// </summary>
        public static string GetImbalanceTypeName(ImbalanceType imbalanceType) =>
            ImbalanceTypes().First(i => i.ImbalanceType == imbalanceType).ImbalanceName;
    }
}
