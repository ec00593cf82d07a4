/*
 * Keeps a catalogue of bracketed placeholder tokens, each with a display label, a token string and
 * a TypeCode, and uses it in two ways. calcFormula takes a pricing formula and swaps in numeric
 * arguments and offset-print parameters for the tokens it knows. It applies the configured
 * round-to-one-square-meter rule, then passes the arithmetic text to EvaluateExpression, which
 * normalises number literals and computes the value with DataTable.Compute. calcSMSString fills a
 * message template from an order or order item, its person, account balances, company
 * configuration, a cheque and a transaction. Both walk the list from getAllVariables, which
 * rebuilds the shared static list on every call, so initializeVariables sets the token set and the
 * replacement order; failures are logged through errorHandler, and the formula path rethrows while
 * the message path returns the partly filled text.
 */
using System;
using BELNOREL.ChapyarBT.Utils;
using ChequeClass = BELNOREL.ChapyarBT.BUS.ChequeClass;
using OrderItemOffsetParameterClass = BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using mChapyar.database_classes;
using System.Text.RegularExpressions;
using toolsSpace;

namespace mChapyar.utils_class
{
    /// <summary>
    /// An instance is one placeholder. FA_NAME is the label that the search in getAllVariables
    /// matches against, EN_NAME is the exact token text that is replaced in formulas and templates,
    /// and TYPE records the kind of value the token stands for.
    /// </summary>
    class variable
    {
        /// <summary>
        /// Shared by every caller and replaced by each call to getAllVariables. A caller still
        /// holding the list from an earlier call sees it emptied when getAllVariables runs again,
        /// because Clear acts on that same object.
        /// </summary>
        private static List<variable> AllVariables = new List<variable>();

        /// <summary>
        /// Every catalogue entry is built with 0 here, and within this class only the VALUE
        /// property reads or writes it.
        /// </summary>
        private object objValue;
        private string FA_name;
        private string EN_name;

        /// <summary>
        /// Stays Object only for instances made with the parameterless constructor; every catalogue
        /// entry passes an explicit TypeCode.
        /// </summary>
        private TypeCode type = TypeCode.Object;
        public variable()
        {

        }
        /// <summary>
        /// Stores the four values as given, with no check on null names or on the token format.
        /// </summary>
        public variable(object _value, string _faname, string _enname, TypeCode _type)
        {
            this.objValue = _value;
            this.FA_name = _faname;
            this.EN_name = _enname;
            this.type = _type;
        }
        /// <summary>
        /// fillType selects a subset of the catalogue (see initializeVariables). _searchString
        /// keeps only the entries whose FA_NAME contains it as an ordinal, case-sensitive
        /// substring, and an empty search string returns the whole subset. The result also becomes
        /// the shared AllVariables list.
        /// </summary>
        internal static List<variable> getAllVariables(int fillType = 1, string _searchString = "")
        {
            // Because the list is cleared first, the Count check below is met on every call, so
            // the catalogue is rebuilt each time rather than reused.
            AllVariables.Clear();
            List<variable> resultList = new List<variable>();
            if (AllVariables.Count == 0)
            {
                List<variable> fullList = initializeVariables(fillType);

                // With the default "" no filtering happens and the freshly built list itself is
                // returned, not a copy.
                if (_searchString != "")
                {
                    foreach (variable item in fullList)
                    {
                        if (item.FA_NAME.Contains(_searchString))
                            resultList.Add(item);
                    }
                }
                else
                    resultList = fullList;
            }
            // Reassigning the static reference here means the next call's Clear empties the list
            // being returned now.
            AllVariables = resultList;
            return AllVariables;
        }

        /// <summary>
        /// fillType 1 yields every entry. fillType 2 yields only the balance, company and person
        /// entries, fillType 3 only [XReq], [YReq] and [QTY], and any other value an empty list.
        /// Entries appear in a fixed order, and that is also the order in which calcFormula and
        /// calcSMSString perform their replacements.
        /// </summary>
        private static List<variable> initializeVariables(int fillType = 1)
        {
            List<variable> lst = new List<variable>();
            // Tokens are wrapped in square brackets, so replacing "[QTY]" cannot touch
            // "[QTY_Service]" or "[QTY_Design]". A new entry needs a unique bracketed token and a
            // matching case in the switch statements below; without one it is listed but never
            // replaced.
            if (fillType == 1) lst.Add(new variable(0, "قیمت واحد (خرید/فروش)", "[PriceQty]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "درصد (خرید/فروش)", "[Percent]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "مجموع هزینه طراحی", "[OverallDesignPrice]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "مجموع هزینه سرویس‌ها", "[OverallServicesPrice]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "مجموع هزینه کالا", "[OverallKalaPrice]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "مجموع هزینه آیتم", "[OverallItemPrice]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "قیمت نهایی سفارش", "[OverallOrderPrice]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "درصد مالیات", "[TaxPercent]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "هزینه مالیات", "[TaxPrice]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "اضافات", "[Ezafat]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "هزینه رندشده مبلغ", "[RoundPrice]", TypeCode.Decimal));
            if (fillType == 1 || fillType == 3) lst.Add(new variable(0, "عرض سفارش (متر)", "[XReq]", TypeCode.Decimal));
            if (fillType == 1 || fillType == 3) lst.Add(new variable(0, "ارتفاع سفارش (متر)", "[YReq]", TypeCode.Decimal));
            if (fillType == 1 || fillType == 3) lst.Add(new variable(0, "تعداد سفارش", "[QTY]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "تعداد خدمت", "[QTY_Service]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "تعداد طراحی", "[QTY_Design]", TypeCode.Decimal));
            // [Percent], [Pass3Time], [Pass], [Weight], [QTY_Service] and [QTY_Design] have cases
            // only in calcFormula, so a message template containing them keeps the raw token text.
            if (fillType == 1) lst.Add(new variable(0, "زمان پس 3", "[Pass3Time]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "پس", "[Pass]", TypeCode.Decimal));
            if (fillType == 1) lst.Add(new variable(0, "وزن", "[Weight]", TypeCode.Decimal));
            // The Persian-named tokens from here on have no case in calcFormula, so only
            // calcSMSString fills them.
            if (fillType == 1) lst.Add(new variable(0, "رسته آیتم", "[رسته-آیتم]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "گروه آیتم", "[گروه-آیتم]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "نام کالای آیتم", "[نام-کالا]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "شماره سفارش", "[شماره-سفارش]", TypeCode.Int32));
            if (fillType == 1) lst.Add(new variable(0, "شماره فاکتور", "[شماره-فاکتور]", TypeCode.Int32));
            if (fillType == 1) lst.Add(new variable(0, "کد پیگیری", "[کدپیگیری]", TypeCode.Int32));
            if (fillType == 1) lst.Add(new variable(0, "عنوان سفارش", "[عنوان-سفارش]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "شماره فرم آیتم", "[شماره-فرم-آیتم]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "توضیحات سفارش", "[توضیحات-سفارش]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "توضیحات آیتم", "[توضیحات-آیتم]", TypeCode.String));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "مانده حساب فرد", "[مانده-حساب-فرد]", TypeCode.Decimal));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "مانده حساب کارهای تمام‌شده", "[مانده-حساب-کارهای-تمام-شده]", TypeCode.Decimal));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "نام شرکت", "[نام-شرکت]", TypeCode.String));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "تلفن شرکت", "[تلفن-شرکت]", TypeCode.String));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "آدرس شرکت", "[آدرس-شرکت]", TypeCode.String));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "ایمیل شرکت", "[ایمیل-شرکت]", TypeCode.String));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "واحد پولی برنامه", "[واحد-پولی-برنامه]", TypeCode.String));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "نام فرد", "[نام-فرد]", TypeCode.Decimal));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "نام فرد به همراه سازمان", "[نام-فرد-سازمان]", TypeCode.Decimal));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "کد اشتراک فرد", "[کد-اشتراک]", TypeCode.Decimal));
            if (fillType == 1 || fillType == 2) lst.Add(new variable(0, "پیشوند فرد", "[پیشوند-فرد]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "بانک چک", "[بانک-چک]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "شعبه چک", "[شعبه-چک]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "شماره حساب چک", "[شماره-حساب-چک]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "تاریخ ثبت چک", "[تاریخ-ثبت-چک]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "تاریخ سررسید چک", "[تاریخ-سررسید-چک]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "شماره چک", "[شماره-چک]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "مبلغ چک", "[مبلغ-چک]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "توضیحات چک", "[توضیحات-چک]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "نوع تراکنش (دریافت/پرداخت/حواله", "[نوع-تراکنش]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "مبلغ تراکنش", "[مبلغ-تراکنش]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "شرح تراکنش", "[شرح-تراکنش]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "آخرین مرحله سفارش", "[آخرین-مرحله-سفارش]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "تعداد در واحد", "[Amount-In-Unit]", TypeCode.Int32));
            if (fillType == 1) lst.Add(new variable(0, "نام کابر ثبت کننده سفارش", "[کاربر-ثبت-کننده]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "نام فرد یا نام نمایشی", "[نام-فرد-یا-نام-نمایشی]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "عنوان آیتم", "[عنوان-آیتم]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "تاریخ تحویل آیتم", "[تاریخ-تحویل-آیتم]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "ساعت تحویل آیتم", "[ساعت-تحویل-آیتم]", TypeCode.String));

            // The offset tokens are filled only by calcFormula, from the
            // OrderItemOffsetParameterClass argument; calcSMSString leaves them untouched.
            if (fillType == 1) lst.Add(new variable(0, "عرض نهایی سفارش افست", "[Final_Width_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "طول نهایی سفارش افست", "[Final_Height_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "تعداد صفحات سفارش افست", "[Number_Of_Page_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "تیراژ سفارش افست", "[Tiraj_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "تعداد رنگ اصلی سفارش افست", "[Number_Of_Main_Color_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "تعداد رنگ اضافی سفارش افست", "[Number_Of_Spot_Color_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "عرض فرم سفارش افست", "[Form_Width_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "طول فرم سفارش افست", "[Form_Height_Offset]", TypeCode.String));

            if (fillType == 1) lst.Add(new variable(0, "عرض کاغذ سفارش افست", "[Paper_Width_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "طول کاغذ سفارش افست", "[Paper_Height_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "گرماژ کاغذ سفارش افست", "[Paper_Germaj_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "تعداد ورق کاغذ سفارش افست", "[Paper_Count_Offset]", TypeCode.String));

            if (fillType == 1) lst.Add(new variable(0, "تعداد زینک سفارش افست", "[Zink_QTY_Offset]", TypeCode.String));
            if (fillType == 1) lst.Add(new variable(0, "دور چاپ سفارش افست", "[Print_Count_Offset]", TypeCode.String));
            return lst;
        }

        ////replaces the formula variables with their values and computes the result
        internal static decimal calcFormula
            (string formula, bool _roundToOneMeter, decimal width = 0, decimal height = 0, decimal Price = 0, decimal Percent = 0, decimal qty = 0, decimal overallKalaPrice = 0, decimal overallServicesPrice = 0,
            decimal overallDesignPrice = 0, decimal overallItemPrice = 0, decimal overallOrderPrice = 0, decimal TaxPrice = 0, decimal TaxPercent = 0, decimal ezafat = 0, decimal roundPrice = 0,
            decimal pass3Time = 0, decimal pass = 0, decimal weight = 0, decimal QTY_Service = 0, decimal QTY_Design = 0, decimal amountInVahed = 0, OrderItemOffsetParameterClass oiopc = null)
        {
            // Replaces the known tokens in formula with the matching arguments and evaluates the
            // result. Arguments left at their default of 0 turn their tokens into 0. A null offset
            // parameter object is replaced by a new one so the offset cases below can read its
            // properties.
            if (oiopc == null)
                oiopc = new OrderItemOffsetParameterClass();

            // The configuration is loaded on every call to read YEK_METRE_MORABA_MODE, which
            // decides how _roundToOneMeter is applied. The finally block disposes it whether
            // evaluation succeeds or throws.
            configurationClass cnf = new configurationClass();
            cnf.select(false, true);
            // The mode 2 and mode 3 rewrites must run on this copy before any token is replaced,
            // because they search for the raw token text.
            string tempProccessString = formula;
            try
            {
                //first calculate some variables for check some conditions
                //(width * height), (qty * width * height)
                //ابتدا چند متغیر برای بررسی سایر شروط حساب میشوند
                decimal PriceWHS = width * height;
                // Both products use the arguments before any clamping: width 0.5, height 0.8 and
                // qty 2 give PriceWHS 0.4 and allPrice 0.8.
                decimal allPrice = qty * PriceWHS;
                //a meter module fixed or not fixed
                //اگر یک متر مربع ثابت باشد یا نباشد
                if (cnf.YEK_METRE_MORABA_MODE == 2)
                {
                    // Mode 2 rounds the area up. With PriceWHS 0.4 the exact text "[XReq]*[YReq]"
                    // becomes "1", so "[XReq]*[YReq]*[PriceQty]" evaluates as 1 times the price.
                    // The match is literal, so a formula that writes the product with spaces or in
                    // the other order is not rewritten and keeps the smaller area.
                    if (_roundToOneMeter && PriceWHS < 1)
                    {
                        PriceWHS = 1;
                        tempProccessString = tempProccessString.Replace("[XReq]*[YReq]", PriceWHS.ToString());
                    }
                }
                else if (cnf.YEK_METRE_MORABA_MODE == 3)
                {
                    // Mode 3 rounds the whole quantity-times-area instead. qty 2 with a 0.3 by 0.5
                    // order gives allPrice 0.3, and "[XReq]*[YReq]*[QTY]" becomes "1". In this
                    // mode a formula that contains only "[XReq]*[YReq]" is left for the token loop
                    // with its unrounded sides.
                    if (_roundToOneMeter && allPrice < 1)
                    {
                        allPrice = 1;
                        tempProccessString = tempProccessString.Replace("[XReq]*[YReq]*[QTY]", allPrice.ToString());
                    }
                }

                // Uses the full catalogue (fillType 1) and replaces tokens in catalogue order. A
                // placeholder with no case in this switch, such as the Persian-named ones, stays
                // in the text and reaches EvaluateExpression unchanged.
                List<variable> lst = getAllVariables();
                foreach (variable item in lst)
                {
                    switch (item.EN_NAME)
                    {
                        //در هر تکرار اگر متغیر موجود نبود ادامه میدهیم
                        case "[PriceQty]":
                            // ToString uses the current culture. Turning '/' into '.' means that,
                            // under a culture that writes the decimal separator as '/', a value
                            // written 12/5 becomes 12.5 and is not read as a division.
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, Price.ToString().Replace("/", "."));
                            break;
                        case "[Percent]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, Percent.ToString().Replace("/", "."));
                            break;
                        case "[XReq]":
                            // Mode 1 clamps each side on its own. With _roundToOneMeter set, a 0.6
                            // by 0.5 order becomes 1 by 1 once [YReq] is handled as well. The
                            // clamped values affect only these substitutions, because PriceWHS and
                            // allPrice were computed earlier.
                            if (cnf.YEK_METRE_MORABA_MODE == 1)
                            {
                                if (_roundToOneMeter && width < 1)
                                    width = 1;
                            }
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, width.ToString().Replace("/", "."));
                            break;
                        case "[YReq]":
                            if (cnf.YEK_METRE_MORABA_MODE == 1)
                            {
                                if (_roundToOneMeter && height < 1)
                                    height = 1;
                            }
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, height.ToString().Replace("/", "."));
                            break;
                        case "[QTY]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, qty.ToString().Replace("/", "."));
                            break;
                        case "[OverallDesignPrice]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, overallDesignPrice.ToString().Replace("/", "."));
                            break;
                        case "[OverallServicesPrice]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, overallServicesPrice.ToString().Replace("/", "."));
                            break;
                        case "[OverallKalaPrice]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, overallKalaPrice.ToString().Replace("/", "."));
                            break;
                        case "[OverallItemPrice]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, overallItemPrice.ToString().Replace("/", "."));
                            break;
                        case "[Pass3Time]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, pass3Time.ToString().Replace("/", "."));
                            break;
                        case "[Pass]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, pass.ToString().Replace("/", "."));
                            break;
                        case "[Weight]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, weight.ToString().Replace("/", "."));
                            break;
                        case "[OverallOrderPrice]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, overallOrderPrice.ToString().Replace("/", "."));
                            break;
                        case "[TaxPercent]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, TaxPercent.ToString().Replace("/", "."));
                            break;
                        case "[TaxPrice]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, TaxPrice.ToString().Replace("/", "."));
                            break;
                        case "[Ezafat]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, ezafat.ToString().Replace("/", "."));
                            break;
                        case "[RoundPrice]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, roundPrice.ToString().Replace("/", "."));
                            break;
                        case "[QTY_Service]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, QTY_Service.ToString().Replace("/", "."));
                            break;
                        case "[QTY_Design]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, QTY_Design.ToString().Replace("/", "."));
                            break;
                        case "[Amount-In-Unit]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, amountInVahed.ToString().Replace("/", "."));
                            break;


                        case "[Final_Width_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.FINAL_WIDTH.ToString().Replace("/", "."));
                            break;
                        case "[Final_Height_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.FINAL_HEIGHT.ToString().Replace("/", "."));
                            break;
                        case "[Number_Of_Page_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.NUMBER_OF_PAGE.ToString().Replace("/", "."));
                            break;
                        case "[Tiraj_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.TIRAJ.ToString().Replace("/", "."));
                            break;

                        case "[Number_Of_Main_Color_Offset]":
                            // The main and spot colour counts are the sums of the ROO1 and ROO2
                            // values; for example, 4 and 1 give 5.
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, (oiopc.ROO1_NUMBER_OF_MAIN_COLOR + oiopc.ROO2_NUMBER_OF_MAIN_COLOR).ToString().Replace("/", "."));
                            break;
                        case "[Number_Of_Spot_Color_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, (oiopc.ROO1_NUMBER_OF_EXTRA_COLOR + oiopc.ROO2_NUMBER_OF_EXTRA_COLOR).ToString().Replace("/", "."));
                            break;
                        case "[Form_Width_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.FORM_WIDTH.ToString().Replace("/", "."));
                            break;
                        case "[Form_Height_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.FORM_HEIGHT.ToString().Replace("/", "."));
                            break;
                        case "[Paper_Width_Offset]":
                            // The three paper cases read through oiopc.Paper, so a null Paper
                            // makes the call throw, and the exception is logged and rethrown
                            // below.
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.Paper.DEFAULT_WIDTH.ToString().Replace("/", "."));
                            break;
                        case "[Paper_Height_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.Paper.DEFAULT_HEIGHT.ToString().Replace("/", "."));
                            break;
                        case "[Paper_Germaj_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.Paper.GERMAJ.ToString().Replace("/", "."));
                            break;
                        case "[Paper_Count_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.PAPER_PLUS_PERTI_COUNT.ToString().Replace("/", "."));
                            break;
                        case "[Zink_QTY_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.OverallZinkCount.ToString().Replace("/", "."));
                            break;
                        case "[Print_Count_Offset]":
                            tempProccessString = tempProccessString.Replace(item.EN_NAME, oiopc.OverallPrintCount.ToString().Replace("/", "."));
                            break;
                    }
                }

                // Any error from EvaluateExpression is logged there and again here, then rethrown,
                // so the caller of calcFormula must handle it.
                decimal result = EvaluateExpression(tempProccessString);
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.variable, subErrors.calcFormula, ex, false);
                throw ex;
            }
            finally
            {
                cnf.Dispose();
            }
        }
        ////this function translate a string math expression to math value
        public static decimal EvaluateExpression(string replacedFormula)
        {
            // Computes replacedFormula as a DataTable expression and converts the object Compute
            // returns to decimal. Any failure is logged and rethrown.
            try
            {
                // A fresh DataTable without columns is enough for an expression made only of
                // literals and operators. The regex below adds ".0" to each integer literal, so
                // "3*2+1.5" becomes "3.0*2.0+1.5" and every literal is parsed as a non-integer
                // number; literals that already have a fraction are left alone.
                DataTable dt = new DataTable();
                //set point at the end of every number in the string
                replacedFormula = Regex.Replace(replacedFormula, @"\d+(\.\d+)?", m => { var v = m.ToString(); return v.Contains(".") ? v : $"{v}.0"; });
                //then compute it
                object tempResult = dt.Compute(replacedFormula, string.Empty);

                // A result outside decimal's range makes Convert.ToDecimal throw
                // OverflowException, which the catch logs and rethrows.
                decimal result = Convert.ToDecimal(tempResult);
                return result;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.formulaClass, subErrors.EvaluateExpression, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// _refType chooses the source of the item values. For refTypeEnum.order, every item in
        /// _order.ORDER_ITEMS contributes to the per-item tokens, joined with ", "; otherwise the
        /// single orderItem is used. _cheque, finance, amount and _description feed only the cheque
        /// and transaction tokens, and prc feeds only the last-process token for non-order refs.
        /// </summary>
        internal static string calcSMSString(string smsString, orderClass _order, orderItemsClass orderItem, refTypeEnum _refType, ChequeClass _cheque, financeType finance, decimal amount, string _description, processesClass prc = null)
        {
            // The configuration supplies the company name, phone, address and email and the
            // default program currency.
            configurationClass cnf = new configurationClass();
            cnf.select(false, true);
            // str collects the replacements step by step, so if a later step throws, the catch
            // returns the template with only the earlier tokens replaced.
            string str = smsString;
            try
            {
                //چون برای پیامک یک آیتم ممکن است یک سفارش به عنوان ورودی وارد شود
                //و مشخصه نوع مرجع مشخص شده کهیک آیتم انتخاب شده است
                //بساز سینتکس مناسب را ایجاد کنیم
                if (_refType == refTypeEnum.orderItems)
                    _order.select(orderItem.ORDER_ID, true, false);

                ////انتخاب فرد مربوط به سفارش
                personClass person = new personClass();
                // For an orderItems ref, the _order object passed in has just been reloaded from
                // orderItem.ORDER_ID. The caller's object is therefore overwritten and must not be
                // null. The person is then taken from that order's PERSON_ID.
                person.select(_order.PERSON_ID);

                //ایجاد یک شیی جدید برای مرتب سازی سند های حسابداری مربوط به سفارش
                transactionSanad_listClass sanad_list_class = new transactionSanad_listClass();
                // A null account code is turned into an empty string before the balance queries,
                // and this change stays on the loaded person object.
                if (person.SARFASL_CODE == null)
                    person.SARFASL_CODE = "";

                //به دست آوردن مانده سفارش
                transactionSanadClass sanad_class = new transactionSanadClass();
                // This is the remaining balance of this one order. The balance cases use it when
                // the order carries its own phone number.
                decimal orderRemain = sanad_class.getOrderRemain(_order.ID, false, true);

                decimal overall1 = sanad_list_class.getOverall(person.SARFASL_CODE);
                decimal overall2 = sanad_list_class.getOverallForUnDoneOrders(person.SARFASL_CODE);
                // overall3 is the total balance minus the part tied to undone orders; for example,
                // 500 and 200 give 300.
                decimal overall3 = overall1 - overall2;
                string sumText1 = "";
                string remainText = "";
                // Positive and negative balances get two different fixed labels, and zero gets
                // none. The shown text is the absolute amount from tools.numberToMoney followed by
                // that label, so -500 appears as the formatted 500 with the negative-balance
                // label.
                if (overall1 > 0) { sumText1 = "بستانکار"; }
                else if (overall1 < 0) { sumText1 = "بدهکار"; }
                else { sumText1 = ""; }

                // The order remainder uses the reverse pairing: a positive orderRemain takes the
                // label that a negative overall1 takes.
                if (orderRemain > 0) { remainText = "بدهکار"; }
                else if (orderRemain < 0) { remainText = "بستانکار"; }
                else { remainText = ""; }

                string sumText2 = "";
                if (overall3 > 0) { sumText2 = "بستانکار"; }
                else if (overall3 < 0) { sumText2 = "بدهکار"; }
                else { sumText2 = ""; }

                // sumText3 shows the total balance, sumText4 the balance without undone orders,
                // and remainMoneyText this order's remainder.
                string sumText3 = tools.numberToMoney(Math.Abs(overall1).ToString(), true) + " " + sumText1;
                string sumText4 = tools.numberToMoney(Math.Abs(overall3).ToString(), true) + " " + sumText2;
                string remainMoneyText = tools.numberToMoney(Math.Abs(orderRemain).ToString(), true) + " " + remainText;


                // For each catalogue entry the matching case runs whether or not the template
                // contains that token. So the objects each case reads for the current _refType,
                // such as _cheque, _order.PERSON or prc, are accessed on every call. An exception
                // from any of them ends the loop and leads to the partial result returned by the
                // catch.
                foreach (variable item in getAllVariables())
                {
                    switch (item.EN_NAME)
                    {
                        case "[PriceQty]":
                            // For an order, each item's unit price is formatted with numberToMoney
                            // on its own, and the amounts are joined in item ID order.
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => tools.numberToMoney(oic.VAHED_PRICE.ToString(), true))));
                            else
                                str = str.Replace(item.EN_NAME, tools.numberToMoney(orderItem.VAHED_PRICE.ToString(), true));
                            break;
                        // Items are sorted by ID so the values line up across tokens: items with
                        // IDs 3 and 1 and widths 2 and 1.5 give "1.5, 2".
                        case "[XReq]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.WIDTH)));
                            else
                                str = str.Replace(item.EN_NAME, orderItem.WIDTH.ToString());
                            break;
                        case "[YReq]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.HEIGHT)));
                            else
                                str = str.Replace(item.EN_NAME, orderItem.HEIGHT.ToString());
                            break;
                        case "[QTY]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.QTY)));
                            else
                                str = str.Replace(item.EN_NAME, orderItem.QTY.ToString());
                            break;
                        case "[OverallDesignPrice]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => tools.numberToMoney(oic.OVERALL_DESIGN_PRICE.ToString(), true))));
                            else
                                str = str.Replace(item.EN_NAME, tools.numberToMoney(orderItem.OVERALL_DESIGN_PRICE.ToString(), true));
                            break;
                        case "[OverallServicesPrice]":
                            // In the order branch of this case and the next two, the value itself
                            // goes to a numberToMoney overload. The single-item branch passes its
                            // ToString with true instead.
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => tools.numberToMoney(oic.OVERALL_SERVICES_PRICE))));
                            else
                                str = str.Replace(item.EN_NAME, tools.numberToMoney(orderItem.OVERALL_SERVICES_PRICE.ToString(), true));
                            break;
                        case "[OverallKalaPrice]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => tools.numberToMoney(oic.OVERALL_KALA_PRICE))));
                            else
                                str = str.Replace(item.EN_NAME, tools.numberToMoney(orderItem.OVERALL_KALA_PRICE.ToString(), true));
                            break;
                        case "[OverallItemPrice]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => tools.numberToMoney(oic.OVERALL_PRICE))));
                            else
                                str = str.Replace(item.EN_NAME, tools.numberToMoney(orderItem.OVERALL_PRICE.ToString(), true));
                            break;
                        case "[OverallOrderPrice]":
                            // The order-level money and tax tokens read _order alone and ignore
                            // _refType; for item refs this is the order reloaded at the start.
                            str = str.Replace(item.EN_NAME, tools.numberToMoney(_order.OVERALL_PRICE.ToString(), true));
                            break;
                        case "[TaxPercent]":
                            str = str.Replace(item.EN_NAME, _order.TAX_PERCENT.ToString());
                            break;
                        case "[TaxPrice]":
                            str = str.Replace(item.EN_NAME, tools.numberToMoney(_order.OVERALL_NEW_VAT_PRICE.ToString(), true));
                            break;
                        case "[Ezafat]":
                            str = str.Replace(item.EN_NAME, tools.numberToMoney(_order.EZAFAT_PRICE.ToString(), true));
                            break;
                        case "[RoundPrice]":
                            str = str.Replace(item.EN_NAME, tools.numberToMoney(_order.ROUNDTO_PRICE.ToString(), true));
                            break;
                        // For an order, the text tokens are de-duplicated with Distinct after
                        // sorting, so two items from the same category show it only once.
                        case "[رسته-آیتم]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.RASTE_STRING).Distinct()));
                            else
                                str = str.Replace(item.EN_NAME, orderItem.RASTE_STRING);
                            break;
                        case "[گروه-آیتم]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.GROUP_NAME).Distinct()));
                            else
                                str = str.Replace(item.EN_NAME, orderItem.GROUP_NAME);
                            break;
                        case "[نام-کالا]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.KALA_NAME).Distinct()));
                            else
                                str = str.Replace(item.EN_NAME, orderItem.KALA_NAME);
                            break;
                        case "[شماره-سفارش]":
                            str = str.Replace(item.EN_NAME, _order.ID.ToString());
                            break;
                        case "[شماره-فاکتور]":
                            str = str.Replace(item.EN_NAME, _order.FACTOR_ID.ToString());
                            break;
                        case "[کدپیگیری]":
                            str = str.Replace(item.EN_NAME, _order.TRACKING_CODE.ToString());
                            break;
                        case "[عنوان-سفارش]":
                            // The caption comes from _order for order refs and from
                            // orderItem.ORDER for item refs.
                            str = str.Replace(item.EN_NAME, _refType == refTypeEnum.order ? _order.CAPTION.ToString() : orderItem.ORDER.CAPTION);
                            break;
                        case "[عنوان-آیتم]":
                            // Unlike the other per-item lists, this one keeps ORDER_ITEMS in its
                            // existing order and keeps duplicates.
                            str = str.Replace(item.EN_NAME, _refType == refTypeEnum.order ? string.Join(", ", _order.ORDER_ITEMS.Select(x => x.CAPTION).ToList()) : orderItem.CAPTION);
                            break;
                        case "[مانده-حساب-فرد]":
                            // An empty ORDER_PERSON_TEL selects the person-wide balance, sumText3
                            // here or sumText4 in the next case. Any other value, including null,
                            // makes both balance tokens show this order's remainder instead.
                            if (_order.ORDER_PERSON_TEL == "")
                                str = str.Replace(item.EN_NAME, sumText3);
                            else
                                str = str.Replace(item.EN_NAME, remainMoneyText);
                            break;
                        case "[مانده-حساب-کارهای-تمام-شده]":
                            if (_order.ORDER_PERSON_TEL == "")
                                str = str.Replace(item.EN_NAME, sumText4);
                            else
                                str = str.Replace(item.EN_NAME, remainMoneyText);
                            break;
                        case "[نام-شرکت]":
                            str = str.Replace(item.EN_NAME, cnf.COMPANYNAME);
                            break;
                        case "[کد-اشتراک]":
                            // Person tokens read _order.PERSON, which is a different object from
                            // the local person loaded above for the balances.
                            str = str.Replace(item.EN_NAME, _order.PERSON.SUBSCRIPTION_ID.ToString());
                            break;
                        case "[نام-فرد]":
                            str = str.Replace(item.EN_NAME, _order.PERSON.NAME);
                            break;
                        case "[نام-فرد-سازمان]":
                            str = str.Replace(item.EN_NAME, _order.PERSON.NAME_COMPANY);
                            break;
                        case "[پیشوند-فرد]":
                            str = str.Replace(item.EN_NAME, _order.PERSON.PISHVAND);
                            break;
                        case "[نام-فرد-یا-نام-نمایشی]":
                            // Falls back to the person's NAME_COMPANY only when EXHIBITIVAE_NAME
                            // is exactly the empty string.
                            str = str.Replace(item.EN_NAME, _order.EXHIBITIVAE_NAME != "" ? _order.EXHIBITIVAE_NAME : _order.PERSON.NAME_COMPANY);
                            break;
                        // Cheque values are inserted as stored, with no money formatting; even
                        // [مبلغ-چک] uses PRICE_MONEY directly.
                        case "[بانک-چک]":
                            str = str.Replace(item.EN_NAME, _cheque.BANK_NAME);
                            break;
                        case "[شعبه-چک]":
                            str = str.Replace(item.EN_NAME, _cheque.BANK_BRANCH);
                            break;
                        case "[شماره-حساب-چک]":
                            str = str.Replace(item.EN_NAME, _cheque.BANK_ACCOUNT_NO);
                            break;
                        case "[تاریخ-ثبت-چک]":
                            str = str.Replace(item.EN_NAME, _cheque.FA_ENTRY_DATE);
                            break;
                        case "[تاریخ-سررسید-چک]":
                            str = str.Replace(item.EN_NAME, _cheque.FA_CHEQUE_DATE);
                            break;
                        case "[شماره-چک]":
                            str = str.Replace(item.EN_NAME, _cheque.SERIAL);
                            break;
                        case "[مبلغ-چک]":
                            str = str.Replace(item.EN_NAME, _cheque.PRICE_MONEY);
                            break;
                        case "[توضیحات-چک]":
                            str = str.Replace(item.EN_NAME, _cheque.DESCRIPTION);
                            break;
                        case "[نوع-تراکنش]":
                            // The transaction type name is looked up for the finance argument in
                            // the manager's list, and a new manager is created each time this case
                            // runs.
                            BELNOREL.ChapyarBT.Utils.financeTypeManager ftm = new BELNOREL.ChapyarBT.Utils.financeTypeManager();
                            str = str.Replace(item.EN_NAME, ftm.getName(finance, ftm.getList()));
                            break;
                        case "[مبلغ-تراکنش]":
                            // amount is formatted like the other money values but gets no sign
                            // label.
                            str = str.Replace(item.EN_NAME, tools.numberToMoney(amount.ToString(), true));
                            break;
                        case "[شرح-تراکنش]":
                            str = str.Replace(item.EN_NAME, _description);
                            break;
                        case "[تلفن-شرکت]":
                            str = str.Replace(item.EN_NAME, cnf.COMPANYTEL);
                            break;
                        case "[واحد-پولی-برنامه]":
                            // The currency name comes from the configured
                            // DEFAULT_PROGRAM_CURRENCY, looked up in the manager's list.
                            toolsSpace.currencyEnumManager cem = new toolsSpace.currencyEnumManager();
                            str = str.Replace(item.EN_NAME, cem.getName(cnf.DEFAULT_PROGRAM_CURRENCY, cem.getList()));
                            break;
                        case "[آدرس-شرکت]":
                            str = str.Replace(item.EN_NAME, cnf.COMPANYADDRESS);
                            break;
                        case "[ایمیل-شرکت]":
                            str = str.Replace(item.EN_NAME, cnf.COMPANYEMAIL);
                            break;
                        case "[شماره-فرم-آیتم]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.FORM_NUMBER).Distinct()));
                            else
                                str = str.Replace(item.EN_NAME, orderItem.FORM_NUMBER);
                            break;
                        case "[توضیحات-سفارش]":
                            str = str.Replace(item.EN_NAME, _order.DESCRIPTION);
                            break;
                        case "[توضیحات-آیتم]":
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.DESCRIPTION).Distinct()));
                            else
                                str = str.Replace(item.EN_NAME, orderItem.DESCRIPTION);
                            break;
                        case "[آخرین-مرحله-سفارش]":
                            // Order refs use the order's LAST_PROCESS_NAME. Any other ref reads
                            // prc.NAME, so it needs prc set, or the call ends in the catch.
                            str = str.Replace(item.EN_NAME, _refType == refTypeEnum.order ? _order.LAST_PROCESS_NAME : prc.NAME);
                            break;
                        case "[Amount-In-Unit]":
                            // The unit amount comes from each item's KALA, so for an order every
                            // item must have its KALA loaded.
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.KALA.AMOUNT_IN_VAHED).Distinct()));
                            else
                                str = str.Replace(item.EN_NAME, orderItem.KALA.AMOUNT_IN_VAHED.ToString());
                            break;
                        case "[کاربر-ثبت-کننده]":
                            str = str.Replace(item.EN_NAME, _order.USER_NAME);
                            break;
                        case "[تاریخ-تحویل-آیتم]":
                            // Delivery dates are converted with miladiToShamsiString before
                            // joining.
                            if (_refType == refTypeEnum.order)
                                str = str.Replace(item.EN_NAME, string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.DELIVERY_DATE.miladiToShamsiString()).Distinct()));
                            else
                                str = str.Replace(item.EN_NAME, orderItem.DELIVERY_DATE.miladiToShamsiString());
                            break;
                        case "[ساعت-تحویل-آیتم]":
                            // Only DELIVERY_DATE.Hour is used, so minutes are dropped: a delivery
                            // at 14:30 shows 14.
                            str = str.Replace(item.EN_NAME, _refType == refTypeEnum.order ? string.Join(", ", _order.ORDER_ITEMS.OrderBy(oic => oic.ID).Select(oic => oic.DELIVERY_DATE.Hour).Distinct()) : orderItem.DELIVERY_DATE.Hour.ToString());
                            break;
                    }
                }
                return str;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.variable, subErrors.calcSMSString, ex, false);
                // The error is logged and not rethrown: the caller gets the partly filled
                // template, which may still contain raw tokens.
                return str;
            }
        }

        /// <summary>
        /// FA_NAME is the text the search in getAllVariables matches.
        /// </summary>
        public string FA_NAME { get { return FA_name; } set { FA_name = value; } }
        /// <summary>
        /// EN_NAME is what both switch statements compare against, so it must match a case label
        /// exactly for its token to be replaced.
        /// </summary>
        public string EN_NAME { get { return EN_name; } set { EN_name = value; } }
        public object VALUE { get { return objValue; } set { objValue = value; } }
        public TypeCode TYPE { get { return type; } set { type = value; } }
    }
}
