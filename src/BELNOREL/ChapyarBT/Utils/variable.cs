/*
 * Keeps a catalogue of bracketed tokens such as [QTY] or [نام-فرد] and fills them in for price
 * formulas and message templates. getListOfAllVariable builds and caches the catalogue, and
 * getAllVariables filters it into the shared AllVariables list. ReplaceFormulaVariables turns
 * formula tokens into numbers. EvaluateExpression then expands calls like max or round and passes
 * the remaining arithmetic to DataTable.Compute. TryEvaluateFormula returns false on errors and
 * calcFormula rethrows them. calcSMSString uses the same catalogue to fill a message template from
 * an order, its item, the customer's balances, a cheque and transaction details.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.TypeExtension;
using toolsSpace;
using BELNOREL.ExceptionHandling;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business.BusinessObject;

namespace BELNOREL.ChapyarBT.Utils
{
    /// <summary>
    /// Each instance is one token: a Persian caption, the bracketed token text that templates
    /// contain, a value and a TypeCode. The static members hold the shared catalogue and the
    /// evaluation code.
    /// </summary>
    public class variable
    {
        private object objValue;

        private string FA_name;

        private string EN_name;

        /// <summary>
        /// Stays TypeCode.Object when an instance is made with the parameterless constructor and
        /// TYPE is never set.
        /// </summary>
        private TypeCode type = TypeCode.Object;

        /// <summary>
        /// Points at the list most recently returned by getAllVariables. Each new call replaces it
        /// with a fresh list.
        /// </summary>
        private static List<variable> AllVariables = new List<variable>();
        /// <summary>
        /// Null until getListOfAllVariable first runs. After that, the same list object is returned
        /// for as long as the process lives.
        /// </summary>
        private static List<ExtendedVariable> ListOfAllItems = null;
        /// <summary>
        /// Unit names added after a size in a default-size caption.
        /// </summary>
        public const string CM = " سانتی‌متر";
        public const string Meter = " متر";
        /// <summary>
        /// Lower-case names that IsFunctionNameAt compares ignoring case. The names
        /// ApplyFormulaFunction switches on come from this array, so "MAX(" still reaches the "max"
        /// case. Array order breaks ties when two names start at the same index.
        /// </summary>
        private static readonly string[] FormulaFunctionNames = new string[]
        {
            "ceiling",
            "floor",
            "power",
            "round",
            "sqrt",
            "max",
            "min",
            "abs"
        };

        /// <summary>
        /// Only SendSMS, Settings, Kala, Service and Process have their own filter in
        /// initializeVariables. All, None and every other member return the full catalogue.
        /// </summary>
        public enum VariablesFillTypeEnum
        {
            All = 1,
            SendSMS = 2, //همه متغیرهای موجود در پیام در مرحله و خطوط تولید و سایر پیام ها
            Settings = 5,
            Kala = 6,
            Service = 7,
            Process = 8,
            FillPersonVariablesInLatinAndPersianVO_withoutSeparators = 9,
            FillPersonVariablesAndPaymentFormForPrint = 10,
            None = 11,
            variablesNotForKala = 12,
            variablesForTime = 13,
        }

        /// <summary>
        /// The member names match four of the catalogue tokens: [PriceQty], [Percent], [Area] and
        /// [AreaXQty].
        /// </summary>
        public enum FormulaVariableEnum
        {
            PriceQty = 0,
            Percent = 1,
            Area = 2,
            AreaXQty = 3,
        }
        public variable() { }

        /// <summary>
        /// Sets all four fields at once. The catalogue entries are turned into instances of this
        /// class through ToVariable.
        /// </summary>
        public variable(object _value, string _faname, string _enname, TypeCode _type)
        {
            objValue = _value;
            FA_name = _faname;
            EN_name = _enname;
            type = _type;
        }

        /// <summary>
        /// Rebuilds the shared static list on every call, filtered by fill type and, when a search
        /// string is given, by Persian names that contain it. An empty search string returns
        /// everything of that type.
        /// </summary>
        public static List<variable> getAllVariables(VariablesFillTypeEnum fillType, string _searchString = "")
        {

            // Clearing the field also empties the list handed out by the previous call, because
            // the field still refers to that list. A caller that keeps a returned list across
            // calls sees it become empty.
            AllVariables.Clear();
            var returnList = new List<variable>();
            // The field was just cleared, so this branch runs on every call and the catalogue is
            // filtered again each time.
            if (AllVariables.Count == 0)
            {
                var allList = initializeVariables(fillType);
                // The test is an ordinal, case-sensitive Contains on the Persian caption only. A
                // search for "[QTY]" matches nothing, because the bracketed token is not searched.
                if (_searchString != "")
                {
                    foreach (var item in allList)
                    {
                        if (item.FA_NAME.Contains(_searchString))
                            returnList.Add(item);
                    }
                }
                else returnList = allList;
            }
            // With no search string, this is the list initializeVariables built. With a search
            // string, it is the filtered copy.
            AllVariables = returnList;
            return AllVariables;
        }



        /// <summary>
        /// Builds the catalogue of tokens once and caches it in a static field. The first call
        /// fills it without locking.
        /// </summary>
        public static List<ExtendedVariable> getListOfAllVariable()
        {
            // The check and the assignment are separate steps. All entries are added to the new
            // list before it is returned.
            if (ListOfAllItems == null)
            {
                ListOfAllItems = new List<ExtendedVariable>();
                // Every entry has ID 0. The bracketed text is what the replace code matches, so it
                // must equal the matching case label in ReplaceFormulaVariables and calcSMSString
                // character for character, brackets included.
                ListOfAllItems.Add(new ExtendedVariable(0, "قیمت واحد (خرید/فروش)", "[PriceQty]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "درصد (خرید/فروش)", "[Percent]", TypeCode.Decimal, true, true, true, false, false));
                ListOfAllItems.Add(new ExtendedVariable(0, "مجموع هزینه طراحی", "[OverallDesignPrice]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "هزینه مالیات", "[TaxPrice]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "اضافات", "[Ezafat]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "هزینه رندشده مبلغ", "[RoundPrice]", TypeCode.Decimal, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "درصد مالیات", "[TaxPercent]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "متراژ", "[Area]", TypeCode.Decimal, true, true, true, false, false));
                ListOfAllItems.Add(new ExtendedVariable(0, "متراژ در تعداد", "[AreaXQty]", TypeCode.Decimal, true, true, true, false, false));
                ListOfAllItems.Add(new ExtendedVariable(0, "تعداد سفارش", "[QTY]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "تعداد طراحی", "[QTY_Design]", TypeCode.Decimal, true, true, true, false, false));
                ListOfAllItems.Add(new ExtendedVariable(0, "تعداد خدمت", "[QTY_Service]", TypeCode.Decimal, true, true, true, false, false));
                ListOfAllItems.Add(new ExtendedVariable(0, "مجموع هزینه سرویس‌ها", "[OverallServicesPrice]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "مجموع هزینه کالا", "[OverallKalaPrice]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "مجموع هزینه آیتم", "[OverallItemPrice]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "قیمت نهایی سفارش", "[OverallOrderPrice]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "عرض سفارش (متر)", "[XReq]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "ارتفاع سفارش (متر)", "[YReq]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "زمان پس 3", "[Pass3Time]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "پس", "[Pass]", TypeCode.Decimal, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "وزن", "[Weight]", TypeCode.Decimal, true, true, true, false, true));
                // The Persian tokens use hyphens in place of spaces. They are matched as literal
                // text, so a template must contain them exactly, for example "[رسته-آیتم]".
                ListOfAllItems.Add(new ExtendedVariable(0, "رسته آیتم", "[رسته-آیتم]", TypeCode.String, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "گروه آیتم", "[گروه-آیتم]", TypeCode.String, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "نام کالای آیتم", "[نام-کالا]", TypeCode.String, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "شماره سفارش", "[شماره-سفارش]", TypeCode.Int32, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "شماره فاکتور", "[شماره-فاکتور]", TypeCode.Int32, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "کد پیگیری", "[کدپیگیری]", TypeCode.Int32, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "عنوان سفارش", "[عنوان-سفارش]", TypeCode.String, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "شماره فرم آیتم", "[شماره-فرم-آیتم]", TypeCode.String, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "توضیحات سفارش", "[توضیحات-سفارش]", TypeCode.String, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "توضیحات آیتم", "[توضیحات-آیتم]", TypeCode.String, true, false, false, false, true));
                // The two balance tokens are filled only by calcSMSString, from the person's
                // account totals and the order's remaining balance.
                ListOfAllItems.Add(new ExtendedVariable(0, "مانده حساب فرد", "[مانده-حساب-فرد]", TypeCode.Decimal, true, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "مانده حساب کارهای تمام‌شده", "[مانده-حساب-کارهای-تمام-شده]", TypeCode.Decimal, true, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "نام شرکت", "[نام-شرکت]", TypeCode.String, true, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "تلفن شرکت", "[تلفن-شرکت]", TypeCode.String, true, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "آدرس شرکت", "[آدرس-شرکت]", TypeCode.String, true, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "ایمیل شرکت", "[ایمیل-شرکت]", TypeCode.String, true, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "واحد پولی برنامه", "[واحد-پولی-برنامه]", TypeCode.String, true, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "نام فرد", "[نام-فرد]", TypeCode.Decimal, true, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "نام فرد به همراه سازمان", "[نام-فرد-سازمان]", TypeCode.Decimal, true, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "کد اشتراک فرد", "[کد-اشتراک]", TypeCode.Decimal, true, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "پیشوند فرد", "[پیشوند-فرد]", TypeCode.String, true, false, false, true, true));
                // The cheque and transaction tokens are filled only from calcSMSString's
                // arguments. ReplaceFormulaVariables has no case for them, so in a formula they
                // stay in the text unchanged.
                ListOfAllItems.Add(new ExtendedVariable(0, "بانک چک", "[بانک-چک]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "شعبه چک", "[شعبه-چک]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "شماره حساب چک", "[شماره-حساب-چک]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "تاریخ ثبت چک", "[تاریخ-ثبت-چک]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "تاریخ سررسید چک", "[تاریخ-سررسید-چک]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "شماره چک", "[شماره-چک]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "مبلغ چک", "[مبلغ-چک]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "توضیحات چک", "[توضیحات-چک]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "نوع تراکنش (دریافت/پرداخت/حواله", "[نوع-تراکنش]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "مبلغ تراکنش", "[مبلغ-تراکنش]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "شرح تراکنش", "[شرح-تراکنش]", TypeCode.String, false, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "آخرین مرحله سفارش", "[آخرین-مرحله-سفارش]", TypeCode.String, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "تعداد در واحد", "[Amount-In-Unit]", TypeCode.Int32, true, true, true, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "نام کابر ثبت کننده سفارش", "[کاربر-ثبت-کننده]", TypeCode.String, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "نام فرد یا نام نمایشی", "[نام-فرد-یا-نام-نمایشی]", TypeCode.String, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "عنوان آیتم", "[عنوان-آیتم]", TypeCode.String, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "تاریخ تحویل آیتم", "[تاریخ-تحویل-آیتم]", TypeCode.String, true, false, false, false, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "ساعت تحویل آیتم", "[ساعت-تحویل-آیتم]", TypeCode.String, true, false, false, false, true));
                // Filled by looking up the order log for the item's current step. The lookup runs
                // only when a template contains this token.
                ListOfAllItems.Add(new ExtendedVariable(0, "کاربر تغییر دهنده مرحله", "[ThisStep_UserName]", TypeCode.String, true, false, false, false, false));
                // [نام-کاربری] comes from the person record. [کلمه-عبور] is filled from
                // calcSMSString's clearPassword argument, which defaults to an empty string.
                ListOfAllItems.Add(new ExtendedVariable(0, "نام کاربری", "[نام-کاربری]", TypeCode.String, false, false, false, true, true));
                ListOfAllItems.Add(new ExtendedVariable(0, "کلمه عبور", "[کلمه-عبور]", TypeCode.String, false, false, false, true, true));
            }
            return ListOfAllItems;
        }

        /// <summary>
        /// Fill type All, and any value with no case of its own, returns the whole catalogue.
        /// </summary>
        private static List<variable> initializeVariables(VariablesFillTypeEnum fillType)
        {
            // The Where and Select calls build new lists, so filtering here never shortens or
            // reorders the cached catalogue.
            var items = getListOfAllVariable();

            // Each case keeps the entries whose matching flag is true. Any fill type without a
            // case falls through to the unfiltered projection below.
            switch (fillType)
            {
                case VariablesFillTypeEnum.SendSMS:
                    return items.Where(p => p.Sms).Select(p => p.ToVariable()).ToList();
                // همه متغیرهای موجود در پیام در مرحله و خطوط تولید و سایر پیام ها;
                case VariablesFillTypeEnum.Settings:
                    return items.Where(p => p.Setting).Select(p => p.ToVariable()).ToList();
                case VariablesFillTypeEnum.Kala:
                    return items.Where(p => p.Kala).Select(p => p.ToVariable()).ToList();
                case VariablesFillTypeEnum.Service:
                    return items.Where(p => p.Service).Select(p => p.ToVariable()).ToList();
                case VariablesFillTypeEnum.Process:
                    return items.Where(p => p.Process).Select(p => p.ToVariable()).ToList();
            }
            return items.Select(p => p.ToVariable()).ToList();
        }

        /// <summary>
        /// Returns false when the formula uses an area token that does not fit the configured
        /// YEK_METRE_MORABA_MODE: [Area] when the mode is 3, or [AreaXQty] when the mode is 1 or 2.
        /// Matching ignores case.
        /// </summary>
        public static bool checkformulaIsMatchWithConfig(string formula)
        {
            // The area mode comes from the shared configuration singleton, so the answer follows
            // whatever mode is currently loaded.
            var config = configurationClass.SingletonInstance;
            // Both sides are lower-cased, so "[AREA]" also counts. "[Area]" is not a substring of
            // "[AreaXQty]", because "X" follows "Area" before the bracket, so the two flags are
            // independent.
            bool formula_Contains_Area = formula.ToLower().Contains("[Area]".ToLower());
            bool formula_Contains_AreaXQTY = formula.ToLower().Contains("[AreaXQty]".ToLower());
            // For example, mode 3 with "[Area]*2" returns false, and mode 1 with "[AreaXQty]+1"
            // returns false. Any other mode, such as 0, always returns true.
            if ((config.YEK_METRE_MORABA_MODE == 3 && formula_Contains_Area)
           || ((config.YEK_METRE_MORABA_MODE == 2 || config.YEK_METRE_MORABA_MODE == 1) && formula_Contains_AreaXQTY)
           )
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// جایگزینی فرمول با مقادیر جدول;
        /// این تابع برای ادمین هم استفاده می شود - دقت شود;
        /// </summary>
        /// <param name="formula"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="Price"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        public static string ReplaceFormulaVariables(string formula, decimal width = 0, decimal height = 0, decimal Price = 0, decimal Percent = 0,
                                                     decimal qty = 0, decimal overallKalaPrice = 0, decimal overallServicesPrice = 0, decimal overallDesignPrice = 0, decimal overallItemPrice = 0,
                                                     decimal overallOrderPrice = 0, decimal TaxPrice = 0, decimal TaxPercent = 0, decimal ezafat = 0, decimal roundPrice = 0, decimal pass3Time = 0, decimal pass = 0,
                                                     decimal weight = 0, decimal QTY_Service = 0, decimal QTY_Design = 0, decimal amountInVahed = 0, decimal area = 0, decimal areaXqty = 0, OrderItemOffsetParameterClass oiopc = null)
        {
            // Null, empty and whitespace-only formulas give "". TryEvaluateFormula treats that as
            // failure, and calcFormula treats it as 0.
            if (string.IsNullOrWhiteSpace(formula))
                return string.Empty;
            // A missing offset parameter object is replaced by a new one, so the offset cases
            // never dereference null.
            if (oiopc == null)
                oiopc = new OrderItemOffsetParameterClass();
            // The singleton is read for YEK_METRE_MORABA_MODE only, which decides which product
            // sequence is collapsed below.
            var _v = configurationClass.SingletonInstance;
            string replacedFormula = formula;
            // Before single tokens are replaced, the exact sequence "[XReq]*[YReq]" is swapped for
            // the area value in mode 2, and "[XReq]*[YReq]*[QTY]" for the area × quantity value in
            // mode 3. This must happen first, because replacing [XReq], [YReq] and [QTY]
            // individually would break up these sequences.
            if (_v.YEK_METRE_MORABA_MODE == 2)
            {
                // The match is exact and case-sensitive, so "[XReq] * [YReq]" with spaces is not
                // collapsed and its parts go through the single-token cases. In mode 2,
                // "[XReq]*[YReq]*[QTY]" becomes the area text followed by "*[QTY]", and [QTY] is
                // filled later.
                replacedFormula = replacedFormula.Replace("[XReq]*[YReq]", area.ToString(AppConfiguration.DecimalFormat));
            }
            else if (_v.YEK_METRE_MORABA_MODE == 3)
            {
                // In mode 3 a bare "[XReq]*[YReq]" without the quantity factor is not collapsed.
                // Width and height are then filled separately.
                replacedFormula = replacedFormula.Replace("[XReq]*[YReq]*[QTY]", areaXqty.ToString(AppConfiguration.DecimalFormat));
            }
            // The catalogue holds only the tokens listed in getListOfAllVariable. Cases here for
            // tokens not in that list, such as the *_Offset ones, are never reached by this loop.
            foreach (variable v in getAllVariables(VariablesFillTypeEnum.All))
            {
                // Each case replaces every occurrence of its token with ordinal, case-sensitive
                // matching, so "[qty]" in lower case stays as it is.
                switch (v.EN_NAME)
                {
                    case "[PriceQty]":
                        // Any "/" in the number text is turned into ".", so the evaluator always
                        // sees "." as the decimal separator.
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, Price.GetDisplayDecimal().Replace("/", "."));
                        break;
                    case "[Percent]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, Percent.GetDisplayDecimal().Replace("/", "."));
                        break;
                    case "[XReq]":
                        // Unlike [PriceQty] and [Percent], this value and the ones below use plain
                        // decimal.ToString rather than GetDisplayDecimal before the "/" swap.
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, width.ToString().Replace("/", "."));
                        break;
                    case "[YReq]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, height.ToString().Replace("/", "."));
                        break;
                    case "[QTY]":
                        // "[QTY]" is not a prefix of "[QTY_Service]" or "[QTY_Design]", because
                        // "_" comes where "]" would be. Replacing it leaves those tokens intact
                        // for their own cases.
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, qty.ToString().Replace("/", "."));
                        break;
                    case "[Area]":
                        // Replacing "[Area]" does not touch "[AreaXQty]", for the same reason as
                        // with [QTY]. The order of the two cases does not matter.
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, area.ToString().Replace("/", "."));
                        break;
                    case "[AreaXQty]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, areaXqty.ToString().Replace("/", "."));
                        break;
                    case "[OverallDesignPrice]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, overallDesignPrice.ToString().Replace("/", "."));
                        break;
                    case "[OverallServicesPrice]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, overallServicesPrice.ToString().Replace("/", "."));
                        break;
                    case "[OverallKalaPrice]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, overallKalaPrice.ToString().Replace("/", "."));
                        break;
                    case "[OverallItemPrice]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, overallItemPrice.ToString().Replace("/", "."));
                        break;
                    case "[Pass3Time]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, pass3Time.ToString().Replace("/", "."));
                        break;
                    case "[Pass]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, pass.ToString().Replace("/", "."));
                        break;
                    case "[Weight]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, weight.ToString().Replace("/", "."));
                        break;
                    case "[OverallOrderPrice]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, overallOrderPrice.ToString().Replace("/", "."));
                        break;
                    case "[TaxPercent]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, TaxPercent.ToString().Replace("/", "."));
                        break;
                    case "[TaxPrice]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, TaxPrice.ToString().Replace("/", "."));
                        break;
                    case "[Ezafat]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, ezafat.ToString().Replace("/", "."));
                        break;
                    case "[RoundPrice]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, roundPrice.ToString().Replace("/", "."));
                        break;
                    case "[QTY_Service]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, QTY_Service.ToString().Replace("/", "."));
                        break;
                    case "[QTY_Design]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, QTY_Design.ToString().Replace("/", "."));
                        break;
                    case "[Amount-In-Unit]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, amountInVahed.ToString().Replace("/", "."));
                        break;
                    case "[Final_Width_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.FINAL_WIDTH.ToString().Replace("/", "."));
                        break;
                    case "[Final_Height_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.FINAL_HEIGHT.ToString().Replace("/", "."));
                        break;
                    case "[Number_Of_Page_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.NUMBER_OF_PAGE.ToString().Replace("/", "."));
                        break;
                    case "[Tiraj_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.TIRAJ.ToString().Replace("/", "."));
                        break;
                    case "[Number_Of_Main_Color_Offset]":
                        // The single value is the sum of ROO1_NUMBER_OF_MAIN_COLOR and
                        // ROO2_NUMBER_OF_MAIN_COLOR. For example, 4 and 1 give "5".
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, (oiopc.ROO1_NUMBER_OF_MAIN_COLOR + oiopc.ROO2_NUMBER_OF_MAIN_COLOR).ToString().Replace("/", "."));
                        break;
                    case "[Number_Of_Spot_Color_Offset]":
                        // Like the main-colour token, this adds the ROO1 and ROO2 extra-colour
                        // counts into one number.
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, (oiopc.ROO1_NUMBER_OF_EXTRA_COLOR + oiopc.ROO2_NUMBER_OF_EXTRA_COLOR).ToString().Replace("/", "."));
                        break;
                    case "[Form_Width_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.FORM_WIDTH.ToString().Replace("/", "."));
                        break;
                    case "[Form_Height_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.FORM_HEIGHT.ToString().Replace("/", "."));
                        break;
                    case "[Paper_Width_Offset]":
                        // The paper sizes and weight are read through oiopc.Paper, not from oiopc
                        // directly.
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.Paper.DEFAULT_WIDTH.ToString().Replace("/", "."));
                        break;
                    case "[Paper_Height_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.Paper.DEFAULT_HEIGHT.ToString().Replace("/", "."));
                        break;
                    case "[Paper_Germaj_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.Paper.GERMAJ.ToString().Replace("/", "."));
                        break;
                    case "[Paper_Count_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.PAPER_PLUS_PERTI_COUNT.ToString().Replace("/", "."));
                        break;
                    case "[Zink_QTY_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.OverallZinkCount.ToString().Replace("/", "."));
                        break;
                    case "[Print_Count_Offset]":
                        replacedFormula = replacedFormula.Replace(v.EN_NAME, oiopc.OverallPrintCount.ToString().Replace("/", "."));
                        break;
                }
            }

            // Tokens with no case, such as the cheque tokens, are still in the returned text.
            // Evaluating that text then depends on what DataTable.Compute does with them.
            return replacedFormula;
        }

        /// <summary>
        /// ارزیابی یک فرمول با تجزیه متغیرها
        /// </summary>
        /// <param name="formula">فرمول، برای مثال: [XReq]/2 + 10</param>
        /// <param name="width">مقدار عرض</param>
        /// <param name="height">مقدار ارتفاع</param>
        /// <param name="_roundToOneMeter"></param>
        /// <returns>درست در صورت موفقیت پردازش فرمول و نادرست در صورت خطا</returns>
        public static bool TryEvaluateFormula(string formula,
            bool _roundToOneMeter, out decimal result, out string replacedFormula,
            decimal width, decimal height, decimal Price, decimal Percent,
                                                     decimal qty, decimal overallKalaPrice, decimal overallServicesPrice, decimal overallDesignPrice, decimal overallItemPrice,
                                                     decimal overallOrderPrice, decimal TaxPrice, decimal TaxPercent, decimal ezafat, decimal roundPrice, decimal pass3Time, decimal pass,
                                                     decimal weight, decimal QTY_Service, decimal QTY_Design, decimal amountInVahed, decimal area, decimal areaXqty, OrderItemOffsetParameterClass oiopc = null)
        {

            // Both out values are set before any check, so on every false return the caller sees 0
            // and an empty string.
            result = 0;
            replacedFormula = string.Empty;
            if (string.IsNullOrWhiteSpace(formula))
                return false;
            try
            {

                replacedFormula = ReplaceFormulaVariables(formula, width, height, Price, Percent, qty, overallKalaPrice, overallServicesPrice, overallDesignPrice, overallItemPrice, overallOrderPrice, TaxPrice, TaxPercent, ezafat, roundPrice, pass3Time, pass, weight, QTY_Service, QTY_Design, amountInVahed, area, areaXqty, oiopc);
                // An empty result can come only from a blank formula, so this matches the check
                // above.
                if (string.IsNullOrWhiteSpace(replacedFormula))
                    return false;
                // FormulaFunctionException, including a domain error, ends in the catch below. It
                // is logged and turned into false, and no message box is shown, unlike
                // calcFormula.
                result = EvaluateExpression(replacedFormula);
                return true;
            }
            catch (Exception er)
            {
                // Non-function errors have already been logged by EvaluateExpression, so they are
                // written a second time here.
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.configuration_storeInfo, er);
                return false;
            }
        }
        /// <summary>
        /// تابع زیر مشابه تابع بالا عمل می کند و با این تفاوت که در صورت وجود خطا، خطا را دوباره پرتاب می کند
        /// </summary>
        /// <param name="formula"></param>
        /// <param name="_roundToOneMeter"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="Price"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        public static decimal calcFormula(string formula,
            bool _roundToOneMeter, decimal width = 0, decimal height = 0, decimal Price = 0, decimal Percent = 0,
                                                     decimal qty = 0, decimal overallKalaPrice = 0, decimal overallServicesPrice = 0, decimal overallDesignPrice = 0, decimal overallItemPrice = 0,
                                                     decimal overallOrderPrice = 0, decimal TaxPrice = 0, decimal TaxPercent = 0, decimal ezafat = 0, decimal roundPrice = 0, decimal pass3Time = 0, decimal pass = 0,
                                                     decimal weight = 0, decimal QTY_Service = 0, decimal QTY_Design = 0, decimal amountInVahed = 0, decimal area = 0, decimal areaXqty = 0, OrderItemOffsetParameterClass oiopc = null)
        {
            // Taken before the try so that the finally block can reach it on every path.
            var _v = configurationClass.SingletonInstance;
            try
            {
                string replacedFormula = ReplaceFormulaVariables(formula, width, height, Price, Percent,
                                                     qty, overallKalaPrice, overallServicesPrice, overallDesignPrice, overallItemPrice,
                                                     overallOrderPrice, TaxPrice, TaxPercent, ezafat, roundPrice, pass3Time, pass,
                                                     weight, QTY_Service, QTY_Design, amountInVahed, area, areaXqty, oiopc);
                // An empty formula gives 0 here instead of an exception.
                if (string.IsNullOrWhiteSpace(replacedFormula))
                    return 0;
                return EvaluateExpression(replacedFormula);
            }

            catch (FormulaFunctionException ffEx)
            {
                // Domain errors, such as a negative sqrt input or an impossible power, are shown
                // to the user once and marked in Data so that callers can avoid showing them
                // again.
                if (ffEx.IsDomain)
                {
                    ffEx.Data["FormulaMessageShown"] = true;
                    toolsSpace.tools.showMessageBox("خطا", ffEx.Message, false, "", RightToLeft.Yes);
                }
                // Domain and non-domain function errors are both logged. Only domain errors get
                // the message box.
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.configuration_storeInfo, ffEx);
                // throw; rethrows the same exception object, so the Data flag set above and the
                // original stack trace reach the caller.
                throw;
            }
            catch (Exception er)
            {
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.configuration_storeInfo, er);
                // Every other error, including unbalanced parentheses and DataTable parse errors,
                // is logged and rethrown unchanged.
                throw;
            }
            finally
            {
                // The configuration singleton is disposed on every path, including success.
                _v.Dispose();
            }
        }


        /// <summary>
        /// Checks only that a formula template is valid in its structure: every bracketed token
        /// becomes 0 and the result is evaluated. Invalid syntax throws. Note that with zeros in
        /// place, a division or sqrt can also fail for reasons of value.
        /// </summary>
        public static void EvaluateFormulaTemplate(string formulaWithTokens)
        {
            // The lazy ".*?" stops at the first "]", so each token is replaced on its own. For
            // example, "[QTY]*max([Area],1)" becomes "0*max(0,1)". A null template is handled as
            // "".
            string onlyNumbers = Regex.Replace(formulaWithTokens ?? "", @"\[(.*?)\]", "0");
            EvaluateExpression(onlyNumbers);
        }

        /// <summary>
        /// Function errors are rethrown without logging, so that the caller can decide whether to
        /// show them. Every other exception is logged here first.
        /// </summary>
        public static decimal EvaluateExpression(string replacedFormula)
        {
            try
            {
                // Function calls are expanded first, so DataTable.Compute, which has no max or
                // sqrt of its own, only ever sees numbers and operators.
                replacedFormula = ExpandFormulaFunctions(replacedFormula);

                return ComputeExpandedExpression(replacedFormula);
            }
            catch (FormulaFunctionException)
            {
                // Passed on unlogged and unwrapped, so IsDomain and the Data entries survive for
                // calcFormula to read.
                throw;
            }
            catch (Exception er)
            {
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.configurationClass_CalcFormula,
                    er);
                // Other failures, such as a Compute syntax error, are logged once here before
                // rethrowing.
                throw;
            }
        }

        /// <summary>
        /// Evaluates an expression that has no function calls left in it. DataTable.Compute parses
        /// it, and its result is converted to decimal.
        /// </summary>
        private static decimal ComputeExpandedExpression(string replacedFormula)
        {
            // A new empty DataTable on each call. Compute is given an empty filter, so it only
            // evaluates the expression text.
            var dt = new DataTable();
            // Gives every bare integer a ".0" suffix so DataTable.Compute does decimal rather than
            // integer arithmetic: "7/2" becomes "7.0/2.0" and yields 3.5 instead of 3. Numbers
            // that already have a fraction are left unchanged.
            replacedFormula = Regex.Replace(replacedFormula, @"\d+(\.\d+)?", match =>
            {
                string val = match.ToString();
                return val.Contains(".") ? val : $"{val}.0";
            });
            // Compute returns a boxed value whose type depends on the expression.
            // Convert.ToDecimal brings it to decimal, so "7.0/2.0" ends as 3.5m.
            var v = dt.Compute(replacedFormula, string.Empty);
            return Convert.ToDecimal(v);
        }

        /// <summary>
        /// Replaces each supported function call with its computed value in parentheses, working
        /// from the leftmost call. Nested calls inside the arguments are expanded recursively
        /// first. For example, "max(2, round(2.6))" becomes "(3)".
        /// </summary>
        private static string ExpandFormulaFunctions(string expression)
        {
            // Blank text is returned as it is, which lets an empty argument list reach
            // ApplyFormulaFunction's count checks.
            if (string.IsNullOrWhiteSpace(expression))
                return expression;

            // There are at most 64 rewrites at this level. A formula that still contains function
            // calls after that throws a non-domain FormulaFunctionException.
            for (int guard = 0; guard < 64; guard++)
            {
                int nameAt;
                int openParen;
                string functionName;
                // Once no supported call is left, expansion is finished and the text is returned
                // with any remaining arithmetic untouched.
                if (!TryFindFormulaFunction(expression, out functionName, out nameAt, out openParen))
                    return expression;

                // This throws a plain Exception when the call's ")" is missing, for example in
                // "max(1,2". EvaluateExpression then logs it.
                int closeParen = FindMatchingParen(expression, openParen);
                // The text strictly between the parentheses. For "max(2, round(2.6))" this is "2,
                // round(2.6)".
                string inside = expression.Substring(openParen + 1, closeParen - openParen - 1);
                // The inner round(2.6) becomes "(3)" here, so the arguments become "2, (3)" before
                // they are split.
                inside = ExpandFormulaFunctions(inside);

                // Splitting happens after inner expansion, so commas inside nested calls are
                // already gone. Parentheses left from replacements are still tracked by
                // SplitFormulaArgs.
                decimal functionValue = ApplyFormulaFunction(functionName, SplitFormulaArgs(inside));
                // The value is written in invariant culture with up to 29 optional fractional
                // digits, so the decimal point stays "." and no trailing zeros are added. The
                // parentheses keep a negative result such as "-2" intact when it is followed by
                // another operator.
                string replacement = "(" + functionValue.ToString("0.#############################",
                    System.Globalization.CultureInfo.InvariantCulture) + ")";
                // Only the name through its closing parenthesis is replaced. The text before and
                // after the call is kept as it is.
                expression = expression.Substring(0, nameAt) + replacement + expression.Substring(closeParen + 1);
            }

            // IsDomain is false here, so calcFormula logs and rethrows this message without
            // showing a message box.
            throw new FormulaFunctionException(
                "فرمولی که وارد کرده‌اید اشتباه است. لطفا مجددا بررسی کنید.",
                false);
        }

        /// <summary>
        /// Finds the leftmost place where any supported function name starts and is followed by
        /// "(". It reports the name, where the name starts, and where the "(" is.
        /// </summary>
        private static bool TryFindFormulaFunction(string expression, out string name, out int nameAt, out int openParen)
        {
            // These defaults, with a false return, tell ExpandFormulaFunctions that no call was
            // found.
            name = null;
            nameAt = -1;
            openParen = -1;

            // Every index is tested against all eight names, so the first index that matches any
            // name decides the result.
            for (int i = 0; i < expression.Length; i++)
            {
                foreach (string candidate in FormulaFunctionNames)
                {
                    if (!IsFunctionNameAt(expression, i, candidate))
                        continue;

                    // Keeps the earliest match. A candidate found at the same index or later is
                    // skipped, so the first name in FormulaFunctionNames wins when two names begin
                    // at the same place.
                    if (nameAt >= 0 && i >= nameAt)
                        continue;

                    // Earlier positions always replace later ones. Because i only grows, once
                    // nameAt is set the later-position check above skips every further candidate.
                    name = candidate;
                    nameAt = i;

                    // The opening parenthesis may come after whitespace, as in "max (1,2)".
                    // IsFunctionNameAt has already confirmed that a "(" is there.
                    int pos = i + candidate.Length;
                    while (pos < expression.Length && char.IsWhiteSpace(expression[pos]))
                        pos++;
                    // Points at the "(" itself, not past it, because FindMatchingParen starts
                    // counting from that character.
                    openParen = pos;
                }
            }

            // True exactly when at least one supported name followed by "(" was found.
            return nameAt >= 0;
        }

        /// <summary>
        /// A name matches only when it is not preceded by a letter and is followed, after optional
        /// whitespace, by "(". The comparison ignores case, so "xmax(" does not match but "MAX("
        /// does.
        /// </summary>
        private static bool IsFunctionNameAt(string expression, int index, string name)
        {
            // Prevents Compare from reading past the end when the name would run off the string.
            if (index + name.Length > expression.Length)
                return false;
            // Without this check, text like "amin(" would be read as the function "min".
            if (index > 0 && char.IsLetter(expression[index - 1]))
                return false;
            // An ordinal comparison, ignoring case, of name.Length characters starting at index.
            // "Sqrt" and "SQRT" both match "sqrt".
            if (string.Compare(expression, index, name, 0, name.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;

            int p = index + name.Length;
            while (p < expression.Length && char.IsWhiteSpace(expression[p]))
                p++;

            // A name followed by anything other than optional whitespace and "(" is not a call.
            // For example, "max" at the end of the text or "max+1" does not match.
            return p < expression.Length && expression[p] == '(';
        }

        /// <summary>
        /// Returns the index of the ")" that closes the "(" at openParen, counting nesting depth.
        /// Input that never gets back to depth zero throws.
        /// </summary>
        private static int FindMatchingParen(string expression, int openParen)
        {
            // openParen points at "(", so the first iteration lifts depth to 1. For "(1+(2))" the
            // return value is 6.
            int depth = 0;
            for (int i = openParen; i < expression.Length; i++)
            {
                if (expression[i] == '(') depth++;
                else if (expression[i] == ')')
                {
                    depth--;
                    if (depth == 0)
                        return i;
                }
            }

            // A plain Exception, not FormulaFunctionException, so EvaluateExpression logs it
            // before rethrowing.
            throw new Exception("unbalanced formula parentheses");
        }

        /// <summary>
        /// Splits the argument text on commas that are at nesting depth zero only, so "1, max(2,3)"
        /// gives two arguments. Empty text gives a single empty argument.
        /// </summary>
        private static List<string> SplitFormulaArgs(string inside)
        {
            List<string> args = new List<string>();
            int depth = 0;
            // Marks where the current argument begins. It moves just past each top-level comma.
            int start = 0;
            for (int i = 0; i < inside.Length; i++)
            {
                char c = inside[i];
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == ',' && depth == 0)
                {
                    // The argument text is kept untrimmed here. ApplyFormulaFunction trims it
                    // before evaluating.
                    args.Add(inside.Substring(start, i - start));
                    start = i + 1;
                }
            }
            // The text after the last top-level comma is always added, even when empty, so "1,"
            // gives the two arguments "1" and "".
            args.Add(inside.Substring(start));
            return args;
        }

        /// <summary>
        /// Evaluates each argument and applies the named function to the values. Argument-count
        /// errors throw FormulaFunctionException with IsDomain false. A negative sqrt input and a
        /// non-finite power result throw with IsDomain true.
        /// </summary>
        private static decimal ApplyFormulaFunction(string name, List<string> rawArgs)
        {
            // A call with nothing between its parentheses, such as "abs()", is treated as having
            // no arguments. It then fails the function's count check rather than the
            // empty-argument check.
            if (rawArgs.Count == 1 && string.IsNullOrWhiteSpace(rawArgs[0]))
                rawArgs.Clear();

            // Each argument is evaluated to a number before the function runs, so "max(1+1, 3)"
            // compares 2 and 3.
            List<decimal> args = new List<decimal>();
            foreach (string raw in rawArgs)
            {
                // A blank argument between commas, as in "max(1,,2)", throws a plain Exception.
                if (string.IsNullOrWhiteSpace(raw))
                    throw new Exception("empty formula function argument");
                // Function calls inside arguments were already expanded, so each argument only
                // needs the plain arithmetic evaluator.
                args.Add(ComputeExpandedExpression(raw.Trim()));
            }

            // The name comes from FormulaFunctionNames, so it is always lower case here whatever
            // case the formula used.
            switch (name)
            {
                case "max":
                case "min":
                    // Both max and min need at least two values. Any larger count is accepted.
                    if (args.Count < 2)
                        throw new FormulaFunctionException(AtLeastTwoMessage(name), false);
                    {
                        // A single pass that keeps the running best, so max(3, 7, 5) returns 7 and
                        // min(3, 7, 5) returns 3. Ties keep the earlier value.
                        decimal best = args[0];
                        for (int j = 1; j < args.Count; j++)
                            if (name == "max" ? args[j] > best : args[j] < best) best = args[j];
                        return best;
                    }
                case "abs":
                case "ceiling":
                case "floor":
                case "sqrt":
                    if (args.Count != 1)
                        throw new FormulaFunctionException(OneNumberMessage(name), false);
                    // Math.Ceiling and Math.Floor work toward positive and negative infinity: -1.2
                    // gives -1 under ceiling and -2 under floor.
                    if (name == "abs") return Math.Abs(args[0]);
                    if (name == "ceiling") return Math.Ceiling(args[0]);
                    if (name == "floor") return Math.Floor(args[0]);
                    // Zero passes this check, so sqrt(0) returns 0. The check is only reached for
                    // sqrt, because the other three names have already returned.
                    if (args[0] < 0m)
                        throw new FormulaFunctionException("جذر عدد منفی حساب نمی‌شود. داخل sqrt باید صفر یا بزرگ‌تر باشد.", true);
                    // sqrt goes through double, so the result keeps only double precision.
                    return (decimal)Math.Sqrt((double)args[0]);
                case "round":
                    if (args.Count != 1 && args.Count != 2)
                        throw new FormulaFunctionException("round یک عدد می‌گیرد، یا عدد و تعداد رقم. مثال: round([PriceQty], 0)", false);
                    // Without a second argument the value is rounded to a whole number, so
                    // round(2.5) gives 3.
                    int digits = 0;
                    if (args.Count == 2)
                    {
                        // The digit count must be a whole number between -28 and 28. A negative
                        // count rounds to tens, hundreds and so on.
                        if (args[1] != decimal.Truncate(args[1]) || args[1] > 28 || args[1] < -28)
                            throw new FormulaFunctionException("round یک عدد می‌گیرد، یا عدد و تعداد رقم. مثال: round([PriceQty], 0)", false);
                        // The cast is exact because the value was checked above to be whole and
                        // between -28 and 28.
                        digits = (int)args[1];
                    }
                    // Halves go away from zero, unlike decimal.Round's default of rounding to
                    // even, so round(0.5) gives 1 rather than 0.
                    return RoundAwayFromZero(args[0], digits);
                case "power":
                    if (args.Count != 2)
                        throw new FormulaFunctionException("power دو عدد می‌گیرد: پایه و توان. مثال: power([QTY], 2)", false);
                    // power goes through double. NaN, as with a negative base and a fractional
                    // exponent, and Infinity are rejected, since converting them to decimal would
                    // throw.
                    double rawPower = Math.Pow((double)args[0], (double)args[1]);
                    if (double.IsNaN(rawPower) || double.IsInfinity(rawPower))
                        throw new FormulaFunctionException("این power عدد واقعی نمی‌شود. پایه منفی را با توان اعشاری ننویسید.", true);
                    // A double result that is finite but larger than decimal.MaxValue still throws
                    // OverflowException when it is cast.
                    return (decimal)rawPower;
                default:
                    // Every name in FormulaFunctionNames has a case above. This is reached only if
                    // a name is added to that array without a matching case.
                    throw new Exception("unknown formula function");
            }
        }

        private static string AtLeastTwoMessage(string name)
        {
            // The message names the function and gives an example call that uses two catalogue
            // tokens, such as "max([YReq],[XReq])".
            return name + " دست‌کم دو عدد می‌خواهد. مثال: " + name + "([YReq],[XReq])";
        }

        private static string OneNumberMessage(string name)
        {
            // The same pattern for one-argument functions, with [Area] in the example.
            return name + " فقط یک عدد می‌گیرد. مثال: " + name + "([Area])";
        }

        /// <summary>
        /// Rounds to the given number of digits, with halves going away from zero. For example,
        /// 2.345 with 2 digits gives 2.35; 1250 with -2 digits gives 13 × 100, which is 1300; and
        /// -2.5 with 0 digits gives -3.
        /// </summary>
        private static decimal RoundAwayFromZero(decimal value, int digits)
        {
            // With a digit count of 28 the scale is 10^28. Multiplying a value larger than about
            // 7.9 by it overflows decimal and throws.
            decimal scale = DecimalPow10(Math.Abs(digits));
            // Negative digit counts divide before rounding and multiply after. For example,
            // -1234.5 with -1 digits gives -123.45, which rounds to -123 and comes back as -1230.
            decimal scaled = digits >= 0 ? value * scale : value / scale;
            decimal rounded = RoundHalfAwayFromZero(scaled);
            return digits >= 0 ? rounded / scale : rounded * scale;
        }

        /// <summary>
        /// A fraction of exactly 0.5 rounds away from zero, so 2.5 gives 3 and -2.5 gives -3.
        /// </summary>
        private static decimal RoundHalfAwayFromZero(decimal value)
        {
            // decimal.Truncate cuts toward zero, so -2.7 gives -2. Its fraction of 0.7 then adds
            // Math.Sign(-2.7), which is -1, giving -3.
            decimal truncated = decimal.Truncate(value);
            decimal fraction = Math.Abs(value - truncated);
            // A fraction below 0.5 keeps the truncated value. For example, 2.49 gives 2 and -2.49
            // gives -2.
            if (fraction < 0.5m) return truncated;
            return truncated + Math.Sign(value);
        }

        private static decimal DecimalPow10(int exponent)
        {
            // An exponent of 0 gives 1, so a digit count of 0 leaves the value unscaled. 28 gives
            // 10^28, which still fits in decimal.
            decimal result = 1m;
            for (int i = 0; i < exponent; i++)
                result *= 10m;
            return result;
        }


        /// <summary>
        /// محاسبه رشته پیامک;
        /// </summary>
        /// <param name="smsString">رشته پیامک که باید محاسبه شود</param>
        /// <param name="prc">مرحله فعلی</param>
        /// <param name="_order">سفارش مورد نظر</param>
        /// <param name="orderItem">آیتم سفارش مورد نظر</param>
        /// <param name="_cheque">چک مورد نظر</param>
        /// <param name="finance">نوع تراکنش (دریافت/پرداخت/حواله)</param>
        /// <param name="amount">مبلغ تراکنش</param>
        /// <param name="_description">شرح تراکنش</param>
        /// <param name="_refType">نوع ارجاع یعنی سفارش و یا آیتم سفارش بودن</param>
        /// <returns></returns>
         
        public static string calcSMSString(string smsString,
                                                orderClass _order,BELNOREL.ChapyarBT.BUS.orderItemsClass orderItem, refTypeEnum _refType,
                                                ChequeClass _cheque, financeType finance, decimal amount, string _description,out bool canSendThroughServiceLine, 
                                                processesClass prc = null, string clearPassword = "")
        {
            // A separate configurationClass is loaded here with select, rather than the singleton
            // used by the formula code. The company tokens read from this instance.
            var _v =new configurationClass();
            _v.select(false, true);
            // Windows line breaks are removed before any matching, so the text that is checked and
            // filled is the single-line form.
            string SemsFormat = tools.RemoveWindowsNewLineChar(smsString);
            try
            {
                using (WelsaNex.Business.BusinessObject.DefaultSmsBodyBus defaultSmsBody = new WelsaNex.Business.BusinessObject.DefaultSmsBodyBus())
                {
                    // The out value is set first inside the try, and the catch sets it to false,
                    // so it is assigned on every return path.
                    canSendThroughServiceLine = defaultSmsBody.IsServiceLinePattern(SemsFormat);
                }
                // For an order item, the parent order is loaded from the item's ORDER_ID. For a
                // free reception, the order's items are loaded so that per-item tokens can list
                // every item.
                if (_refType == refTypeEnum.orderItemsClass)
                {
                    // In the orderItemsClass case, _order is loaded from the item's ORDER_ID.
                    // orderItem.ORDER is then pointed at it, and [عنوان-سفارش] reads it from
                    // there.
                    _order.select(orderItem.ORDER_ID, true);
                    orderItem.ORDER = _order;
                }
                else if (_refType == refTypeEnum.freeReception)
                {
                    var oic = new orderItemsClass();
                    try
                    {
                        // The connection is opened before the query, and the finally block closes
                        // it even if getList throws.
                        oic.openConnection();
                        _order.ORDER_ITEMS = oic.getList(oic.selectRelToOrderID(_order.ID, orderStatusEnum.Initiator), true, int.MaxValue, false);
                    }
                    finally
                    {
                        oic.closeConnection();
                    }
                }
                var person = new personClass();
                // An already attached PERSON is reused. Only when it is missing is the person
                // loaded by PERSON_ID.
                if (_order.PERSON == null)
                    person.select(_order.PERSON_ID);
                else
                    person = _order.PERSON;

                var transactionSanadListClass = new transactionSanad_listClass();
                // A null SARFASL_CODE becomes an empty string before BothSarfaslCodeString is read
                // for the balance queries.
                if (person.SARFASL_CODE == null)
                    person.SARFASL_CODE = "";

                var transactionSanatClass = new transactionSanadClass();
                // The remaining balance of this one order. It feeds Balance, which the balance
                // tokens use when ORDER_PERSON_TEL is not empty.
                var dayanKarForosh = transactionSanatClass.getOrderRemain(_order.ID);
                // default(DateTime) is DateTime.MinValue, passed as both date bounds of the
                // account total query.
                decimal overall = transactionSanadListClass.getOverall(person.BothSarfaslCodeString, default(DateTime), default(DateTime));
                decimal OverallForUnDoneOrder = transactionSanadListClass.getOverallForUnDoneOrders(person.BothSarfaslCodeString,
                    default(DateTime), default(DateTime));
                // This is the balance that is left after removing the part that belongs to orders
                // that are not finished.
                decimal OverallExceptUndoneOrder = overall - OverallForUnDoneOrder;
                string typeOverall = "";
                string typeOverallForUnDone = "";
                // A positive overall balance is labelled "بستانکار" and a negative one "بدهکار".
                // The order-remain value uses the opposite sign convention.
                if (overall > 0)
                {
                    typeOverall = "بستانکار";
                }
                else if (overall < 0)
                {
                    typeOverall = "بدهکار";
                }
                else
                {
                    typeOverall = "";
                }

                if (dayanKarForosh > 0)
                {
                    typeOverallForUnDone = "بدهکار";
                }
                else if (dayanKarForosh < 0)
                {
                    typeOverallForUnDone = "بستانکار";
                }
                else
                {
                    typeOverallForUnDone = "";
                }

                string typeOverallExceptUndoneOrder = "";
                if (OverallExceptUndoneOrder > 0)
                {
                    typeOverallExceptUndoneOrder = "بستانکار";
                }
                else if (OverallExceptUndoneOrder < 0)
                {
                    typeOverallExceptUndoneOrder = "بدهکار";
                }
                else
                {
                    typeOverallExceptUndoneOrder = "";
                }
                // Math.Abs drops the sign, because the label carries it. An overall of -1500
                // becomes the money text for 1500 followed by the بدهکار label, and 0 gets no
                // label.
                string AccBalanceBackAllPaperPays = (Math.Abs(overall).ToString(AppConfiguration.GetFixedDecimalFormat(0))).numberToMoney() + " " + typeOverall;
                string AccBalanceBack = (Math.Abs(OverallExceptUndoneOrder).ToString(AppConfiguration.GetFixedDecimalFormat(0))).numberToMoney() + " " + typeOverallExceptUndoneOrder;
                string Balance = (Math.Abs(dayanKarForosh).ToString(AppConfiguration.GetFixedDecimalFormat(0))).numberToMoney() + " " + typeOverallForUnDone;
                // Each of these texts starts empty, so any token whose value is not set in the
                // branch below is replaced with an empty string.
                string widthText = "";//عرض
                string unitPriceText = "";//قیمت واحد
                string qtyText = "";//تعداد
                string designPriceText = "";//مجموع طراحی
                string heightText = "";//ارتفاع
                string percentText = "";//درصد
                string weightText = "";//وزن
                string areaText = "";//مساحت
                string areaXQtyText = "";//مساحت در تعداد
                string serviceQtyText = "";//تعداد خدمت
                string designQtyText = "";//تعداد طراحی
                string pass3TimeText = "";//زمان 3 پس
                string passText = "";//پس
                // In a free reception, each per-item value is a list joined with ", ", ordered by
                // item ID. Area, weight and quantity texts remain empty there.
                if (_refType == refTypeEnum.freeReception)
                {
                    // OrderBy is lazy, so each Select below enumerates and sorts the items again.
                    // All five lists use the same ID order.
                    var orderedItems = _order.ORDER_ITEMS.OrderBy(oic => oic.ID);
                    widthText = string.Join(", ", orderedItems.Select(oic => oic.WIDTH.ToString(AppConfiguration.GetOptionalDecimalFormat(2))));
                    unitPriceText = string.Join(", ", orderedItems.Select(oic => oic.VAHED_PRICE.ToString(AppConfiguration.GetFixedDecimalFormat(0)).numberToMoney()));
                    qtyText = string.Join(", ", orderedItems.Select(oic => oic.QTY.ToString(AppConfiguration.GetOptionalDecimalFormat(2))));
                    designPriceText = string.Join(", ", orderedItems.Select(oic => oic.OVERALL_DESIGN_PRICE.ToString(AppConfiguration.GetFixedDecimalFormat(0)).numberToMoney()));
                    heightText = string.Join(", ", orderedItems.Select(oic => oic.HEIGHT.ToString(AppConfiguration.GetOptionalDecimalFormat(2))));
                }
                else
                {
                    // When the reference is not a free reception, only orderItem's own values are
                    // used, and the weight and quantity texts are filled as well.
                    widthText = orderItem.WIDTH.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                    heightText = orderItem.HEIGHT.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                    // The area is computed here from the item's own width and height. For example,
                    // 1.2 × 0.5 gives 0.6, and with QTY 10 the area × quantity text is 6.
                    areaText = (orderItem.WIDTH * orderItem.HEIGHT).ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                    areaXQtyText = (orderItem.WIDTH * orderItem.HEIGHT * orderItem.QTY).ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                    // The weight text is set only when KALA is a kalaClass. Otherwise [Weight]
                    // becomes empty.
                    var kala = orderItem.KALA as kalaClass;
                    if (kala != null)
                        weightText = kala.WEIGHT.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                    unitPriceText = orderItem.VAHED_PRICE.ToString(AppConfiguration.GetFixedDecimalFormat(0)).numberToMoney();
                    qtyText = orderItem.QTY.ToString(AppConfiguration.GetOptionalDecimalFormat(2));
                    designPriceText = orderItem.OVERALL_DESIGN_PRICE.ToString(AppConfiguration.GetFixedDecimalFormat(0)).numberToMoney();
                    // Only the first design's and first service's quantities are shown. An item
                    // with none leaves the text empty.
                    designQtyText = (orderItem.ORDER_ITEM_DESIGNS.Any() ? orderItem.ORDER_ITEM_DESIGNS.First().QTY.ToString() : "");
                    serviceQtyText = (orderItem.ORDER_ITEM_SERVICES.Any() ? orderItem.ORDER_ITEM_SERVICES.First().QTY.ToString() : "");
                    // The percent text gets the first service's VAHED_PERCENT.
                    string vahed = (orderItem.ORDER_ITEM_SERVICES.Any() ? orderItem.ORDER_ITEM_SERVICES.First().VAHED_PERCENT.ToString() : "");
                    percentText = vahed;
                }
                // Tokens are resolved in catalogue order, one Replace per token, on the text as it
                // stands after the earlier replacements.
                foreach (variable v in getAllVariables(VariablesFillTypeEnum.All))
                {
                    // Only tokens that occur in the template are resolved, so data that is used
                    // only for absent tokens, such as the cheque fields, is not touched.
                    if (SemsFormat.Contains(v.EN_NAME))
                    {
                        switch (v.EN_NAME)
                        {
                            case "[PriceQty]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, unitPriceText) ?? "";
                                break;
                            case "[Percent]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, percentText) ?? "";
                                break;
                            case "[XReq]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, widthText) ?? "";
                                break;
                            case "[YReq]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, heightText) ?? "";
                                break;
                            case "[QTY]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, qtyText) ?? "";
                                break;
                            case "[OverallDesignPrice]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, designPriceText) ?? "";
                                break;
                            case "[OverallServicesPrice]":
                                // For a free reception this is a ", "-joined list in item ID
                                // order. Otherwise it is the single item's services total, both in
                                // the fixed zero-decimal money format.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.OVERALL_SERVICES_PRICE.numberToMoney(AppConfiguration.GetFixedDecimalFormat(0)))) : (orderItem.OVERALL_SERVICES_PRICE.numberToMoney(AppConfiguration.GetFixedDecimalFormat(0)))) ?? "";
                                break;
                            case "[OverallKalaPrice]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.OVERALL_KALA_PRICE.numberToMoney(AppConfiguration.GetFixedDecimalFormat(0)))) : (orderItem.OVERALL_KALA_PRICE.numberToMoney(AppConfiguration.GetFixedDecimalFormat(0)))) ?? "";
                                break;
                            case "[OverallItemPrice]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.OVERALL_PRICE.numberToMoney(AppConfiguration.GetFixedDecimalFormat(0)))) : (orderItem.OVERALL_PRICE.numberToMoney(AppConfiguration.GetFixedDecimalFormat(0)))) ?? "";
                                break;
                            case "[Pass3Time]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, pass3TimeText.ToString()) ?? "";
                                break;
                            case "[Pass]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, passText.ToString()) ?? "";
                                break;
                            case "[Weight]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, weightText.ToString()) ?? "";
                                break;
                            case "[OverallOrderPrice]":
                                // The order total is used in both branches, because it belongs to
                                // the order rather than to an item.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _order.OVERALL_PRICE.numberToMoney(AppConfiguration.GetFixedDecimalFormat(0))) ?? "";
                                break;
                            case "[TaxPercent]":
                                // The first item with a VatPercent above 0, in ORDER_ITEMS order,
                                // supplies the value. If no item has one, the text is "0".
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, (_order.ORDER_ITEMS.FirstOrDefault(a => a.VatPercent > 0)?.VatPercent ?? 0).ToString()) ?? "";
                                break;
                            case "[TaxPrice]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, (_order.GetTotalVatPrice().numberToMoney(AppConfiguration.GetFixedDecimalFormat(0)))) ?? "";
                                break;
                            case "[Ezafat]":
                                // Unlike the other prices, EZAFAT_PRICE goes through plain
                                // ToString before numberToMoney, with no fixed decimal format.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _order.EZAFAT_PRICE.ToString().numberToMoney()) ?? "";
                                break;
                            case "[RoundPrice]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _order.ROUNDTO_PRICE.numberToMoney(AppConfiguration.GetFixedDecimalFormat(0))) ?? "";
                                break;
                            case "[QTY_Service]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, serviceQtyText.ToString()) ?? "";
                                break;
                            case "[QTY_Design]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, designQtyText.ToString()) ?? "";
                                break;
                            case "[رسته-آیتم]":
                                // Distinct runs after sorting, so repeats are dropped and first
                                // appearances keep ID order. Categories A, B, A give "A, B".
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.RASTE_STRING).Distinct()) : orderItem.RASTE_STRING) ?? "";
                                break;
                            case "[گروه-آیتم]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.GROUP_NAME).Distinct()) : orderItem.GROUP_NAME) ?? "";
                                break;
                            case "[نام-کالا]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.KALA_NAME).Distinct()) : orderItem.KALA_NAME) ?? "";
                                break;
                            case "[شماره-سفارش]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _order.ID.ToString()) ?? "";
                                break;
                            case "[شماره-فاکتور]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _order.FACTOR_ID.ToString()) ?? "";
                                break;
                            case "[کدپیگیری]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _order.TRACKING_CODE.ToString()) ?? "";
                                break;
                            case "[عنوان-سفارش]":
                                // For a free reception the caption comes from _order. Otherwise it
                                // is read from orderItem.ORDER, which the orderItemsClass path
                                // above sets to _order.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? _order.CAPTION.ToString() : orderItem.ORDER.CAPTION) ?? "";
                                break;
                            case "[عنوان-آیتم]":
                                // Unlike the other per-item lists, item captions keep ORDER_ITEMS
                                // order without sorting by ID and without removing repeats.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.Select(x => (x.CAPTION)).ToList()) : orderItem.CAPTION) ?? "";
                                break;
                            case "[مانده-حساب-فرد]":
                                // An empty ORDER_PERSON_TEL selects the person's whole account
                                // balance. Otherwise the order-remain balance is used.
                                if (_order.ORDER_PERSON_TEL == "")
                                    SemsFormat = SemsFormat.Replace(v.EN_NAME, AccBalanceBackAllPaperPays) ?? "";
                                else
                                    SemsFormat = SemsFormat.Replace(v.EN_NAME, Balance) ?? "";
                                break;
                            case "[مانده-حساب-کارهای-تمام-شده]":
                                // The same ORDER_PERSON_TEL rule as above decides between the
                                // finished-work balance and the order-remain balance.
                                if (_order.ORDER_PERSON_TEL == "")
                                    SemsFormat = SemsFormat.Replace(v.EN_NAME, AccBalanceBack) ?? "";
                                else
                                    SemsFormat = SemsFormat.Replace(v.EN_NAME, Balance) ?? "";
                                break;
                            case "[نام-شرکت]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _v.COMPANYNAME) ?? "";
                                break;
                            case "[کد-اشتراک]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, person.SUBSCRIPTION_ID.ToString()) ?? "";
                                break;
                            case "[نام-فرد]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, person.NAME) ?? "";
                                break;
                            case "[نام-فرد-سازمان]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, person.NAME_COMPANY) ?? "";
                                break;
                            case "[پیشوند-فرد]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, person.PISHVAND) ?? "";
                                break;
                            case "[نام-فرد-یا-نام-نمایشی]":
                                // The order's display name is used when it is not empty. An empty
                                // one falls back to the person's name with organisation.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _order.EXHIBITIVAE_NAME != "" ? _order.EXHIBITIVAE_NAME : person.NAME_COMPANY) ?? "";
                                break;
                            case "[بانک-چک]":
                                // Each cheque token reads its field straight from _cheque, so a
                                // template containing these tokens needs a cheque object.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _cheque.BANK_NAME) ?? "";
                                break;
                            case "[شعبه-چک]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _cheque.BANK_BRANCH) ?? "";
                                break;
                            case "[شماره-حساب-چک]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _cheque.BANK_ACCOUNT_NO) ?? "";
                                break;
                            case "[تاریخ-ثبت-چک]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _cheque.FA_ENTRY_DATE) ?? "";
                                break;
                            case "[تاریخ-سررسید-چک]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _cheque.FA_CHEQUE_DATE) ?? "";
                                break;
                            case "[شماره-چک]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _cheque.SERIAL) ?? "";
                                break;
                            case "[مبلغ-چک]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _cheque.PRICE_MONEY) ?? "";
                                break;
                            case "[توضیحات-چک]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _cheque.DESCRIPTION) ?? "";
                                break;

                            case "[نوع-تراکنش]":
                                financeTypeManager _m = new financeTypeManager();
                                // The transaction type is turned into its name through
                                // financeTypeManager's list, for the finance value passed in.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _m.getName(finance, _m.getList())) ?? "";
                                break;
                            case "[مبلغ-تراکنش]":
                                // The amount goes through plain ToString and numberToMoney, with
                                // no fixed decimal format.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, amount.ToString().numberToMoney()) ?? "";
                                break;
                            case "[شرح-تراکنش]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _description) ?? "";
                                break;


                            case "[تلفن-شرکت]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _v.COMPANYTEL) ?? "";
                                break;
                            case "[واحد-پولی-برنامه]":
                                toolsSpace.currencyEnumManager cur = new currencyEnumManager();
                                // Looks up the name of the configured default program currency in
                                // currencyEnumManager's list.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, cur.getName(_v.DEFAULT_PROGRAM_CURRENCY, cur.getList())) ?? "";
                                break;
                            case "[آدرس-شرکت]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _v.COMPANYADDRESS) ?? "";
                                break;
                            case "[ایمیل-شرکت]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _v.COMPANYEMAIL) ?? "";
                                break;
                            case "[شماره-فرم-آیتم]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.FORM_NUMBER).Distinct()) : orderItem.FORM_NUMBER) ?? "";
                                break;
                            case "[توضیحات-سفارش]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _order.DESCRIPTION) ?? "";
                                break;
                            case "[توضیحات-آیتم]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.DESCRIPTION).Distinct()) : orderItem.DESCRIPTION) ?? "";
                                break;
                            case "[آخرین-مرحله-سفارش]":
                                // Other reference types read prc.NAME, so prc is needed when the
                                // template contains this token. With a null prc, the catch below
                                // returns the text as it was filled up to this point.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? _order.LAST_PROCESS_NAME : prc.NAME) ?? "";
                                break;

                            case "[Amount-In-Unit]":
                                // For a free reception, repeated amounts are dropped after sorting
                                // by item ID. Otherwise the single item's KALA amount is used.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.KALA.AMOUNT_IN_VAHED).Distinct()) : orderItem.KALA.AMOUNT_IN_VAHED.ToString()) ?? "";
                                break;
                            case "[کاربر-ثبت-کننده]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _order.USER_NAME) ?? "";
                                break;
                            case "[تاریخ-تحویل-آیتم]":
                                // The delivery date is converted with miladiToShamsiString.
                                // Repeated dates across items appear once.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.DELIVERY_DATE.miladiToShamsiString()).Distinct()) : orderItem.DELIVERY_DATE.miladiToShamsiString()) ?? "";
                                break;
                            case "[ساعت-تحویل-آیتم]":
                                // Only the hour, 0 to 23, is shown, so a 14:30 delivery gives
                                // "14". The minutes are dropped.
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, _refType == refTypeEnum.freeReception ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.DELIVERY_DATE.Hour).Distinct()) : orderItem.DELIVERY_DATE.Hour.ToString()) ?? "";
                                break;
                            case "[Area]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, areaText) ?? "";
                                break;
                            case "[AreaXQty]":
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, areaXQtyText) ?? "";
                                break;
                            // Looks up who moved the item into its current step in the order log.
                            // If no log entry or user is found, an empty name is used.
                            case "[ThisStep_UserName]":
                                string user_name = "";
                                orderLogClass _olc = new orderLogClass();
                                // The log entry is looked up by item ID, reference type, the
                                // item's last process and its last flow, so it reflects the step
                                // the item is in now.
                                if (_olc.select(orderItem.ID, refTypeEnum.orderItemsClass, orderItem.LAST_PROCESS_ID, orderItem.LastFlowID))
                                {
                                    usersClass _uc = new usersClass();
                                    if (_uc.select(_olc.USER_ID))
                                        user_name = _uc.USER_NAME;
                                }
                                SemsFormat = SemsFormat.Replace(v.EN_NAME, user_name) ?? "";
                                break;
                            case "[نام-کاربری]":
                                // EN_name is the private field behind EN_NAME, so this matches the
                                // same token text as the other cases.
                                SemsFormat = SemsFormat.Replace(v.EN_name, person.USER_NAME) ?? "";
                                break;
                            case "[کلمه-عبور]":
                                SemsFormat = SemsFormat.Replace(v.EN_name, clearPassword) ?? "";
                                break;
                            default:
                                break;
                        }
                    }
                }
                // The null check keeps the return non-null. All tokens that matched have been
                // replaced by now.
                return SemsFormat ?? "";
            }
            catch (Exception er)
            {
                // On any error, the failure is logged, service-line sending is turned off, and the
                // partly filled text is returned instead of throwing.
                ErrorHandler.writeError(classEnum.configurationClass, subErrors.variable_calcSMSString, er);
                canSendThroughServiceLine = false;
                return SemsFormat;
            }
        }

        /// <summary>
        /// The Persian caption. getAllVariables searches this when given a search string.
        /// </summary>
        public string FA_NAME
        {
            get { return FA_name; }
            set { FA_name = value; }
        }

        /// <summary>
        /// The bracketed token text that the replace methods match against templates and formulas.
        /// </summary>
        public string EN_NAME
        {
            get { return EN_name; }
            set { EN_name = value; }
        }

        public object VALUE
        {
            get { return objValue; }
            set { objValue = value; }
        }

        public TypeCode TYPE
        {
            get { return type; }
            set { type = value; }
        }
    }
}
