namespace BELNOREL.Enums
{
    /// <summary>
    /// صفحه گزارش حساب. 0 صفحه خاصی نیست. صفحه های پیش از transaction حساب را با کد سرفصل
    /// می خوانند و از transaction به بعد با ستون و مقدار آن؛ پس ترتیب مقدارها معنا دارد.
    /// نام های دیگر هر صفحه، همان مقدار را دارند.
    /// </summary>
    public enum AccountReportPageType
    {
        General = 0,
        defaultPage = General,

        /// <summary>صورت حساب فرد</summary>
        Person = 1,
        person = Person,
        SearchPeople = Person,
        PersonAccount = Person,
        PersonPage = Person,
        singlePerson = Person,
        PageRelToPerson = Person,
        EghlamBedehkari = Person,

        /// <summary>صورت حساب صندوق</summary>
        Cash = 2,
        cash = Cash,
        SearchCash = Cash,
        CashAccount = Cash,
        CashPage = Cash,
        EghlamSandogh = Cash,

        /// <summary>ریز عملکرد بانک</summary>
        Bank = 3,
        bank = Bank,
        SearchBank = Bank,
        BankAccount = Bank,
        EghlamBank = Bank,

        /// <summary>صورت حساب سازمانی</summary>
        Company = 4,
        SearchCompanies = Company,
        OrganAccount = Company,
        EghlamBedehkaran = Company,

        /// <summary>دفتر کل</summary>
        DaftarKol = 5,
        KolAccounts = DaftarKol,
        col = DaftarKol,
        AccountReport = DaftarKol,

        /// <summary>دفتر معین</summary>
        DaftarMoien = 6,
        MoeinAccounts = DaftarMoien,
        moein = DaftarMoien,

        /// <summary>دفتر تفصیلی</summary>
        DaftarTafsili = 7,
        TafsiliAccounts = DaftarTafsili,
        tafzili = DaftarTafsili,

        /// <summary>دفتر روزنامه</summary>
        DaftarRoozname = 8,
        TafsilSandoogh = DaftarRoozname,

        /// <summary>رسیدگی به حساب (علامت زدن ردیف ها)</summary>
        رسیدگی_به_حساب = 9,
        /// <summary>حساب فرد، بدون تایید سفارش انتخاب شده</summary>
        ANotConfirmedBySelectedOrder = 10,
        investorAccount = 11,
        /// <summary>دریافت و پرداخت روزانه</summary>
        Receipt = 12,
        Payment = 13,
        Label = 14,
        money = 15,
        moneyDai = 16,
        EghlamSarfaslList = 17,
        EghlamSarfaslTree = 18,
        EghlamHesabHayeSarfasli = 19,

        /// <summary>نخستین صفحه ای که با ستون و مقدار آن خوانده می شود، نه با کد سرفصل</summary>
        transaction = 100,
        Transaction = transaction,
        sarfaslCode = transaction,
        sarfasl = 101,
        columnsum = 102,
        cheque = 103,
    };
}
