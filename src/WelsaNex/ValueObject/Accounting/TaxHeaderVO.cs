using System;
using System.Collections.Generic;

namespace WelsaNex.ValueObject.Accounting
{
    /// <summary>
    /// One invoice sent to the tax system (table TaxHeader), with its lines in TaxBodies. The
    /// lower-case field names are the tax system's: Inty the invoice type (1 with the buyer's
    /// details, 2 without), Ins its subject (1 original, 2 modified, 3 cancellation, 4 return),
    /// Setm the settlement (1 cash, 2 credit), and the T… sums the totals of the lines.
    /// </summary>
    public class TaxHeaderVO
    {
        public int Id { get; set; }
        public int OrderId { get; set; }
        public string FactorId { get; set; }
        public string Caption { get; set; }
        public string PersonName { get; set; }
        public string TaxId { get; set; }
        public string IrTaxId { get; set; }
        public long InDatim { get; set; }
        public int Inty { get; set; }
        public string Tinb { get; set; }
        public string Bid { get; set; }
        public string Bpc { get; set; }
        public int Inp { get; set; }
        public int Ins { get; set; }
        public string Tins { get; set; }
        public long Tprdis { get; set; }
        public long Tadis { get; set; }
        public long Tvam { get; set; }
        public long Tbill { get; set; }
        public int Setm { get; set; }
        public long Todam { get; set; }
        public int Tob { get; set; }
        public string Bbc { get; set; }
        public string Sbc { get; set; }

        public string RequestTraceId { get; set; }
        public string ReferenceNumber { get; set; }
        public string Status { get; set; }
        public string InquiryResult { get; set; }
        public int InquiryCount { get; set; }
        public bool IsActive { get; set; }
        public string ApiUrl { get; set; }
        public DateTime SentDate { get; set; }

        public List<TaxBodyVO> TaxBodies { get; set; }

        /// <summary>
        /// The discount of the invoice: its total before discount less its total after it.
        /// </summary>
        public long Tdis => Tprdis - Tadis;

        public string InsText => TaxInvoiceSubjectVO.InsText.TryGetValue(Ins, out string text) ? text : "";

        /// <summary>
        /// The type's name followed by its number in brackets, for example "نوع اول (1)".
        /// </summary>
        public string IntyDescriptor => (Inty == 2 ? "نوع دوم" : Inty == 1 ? "نوع اول" : "نامعین") + " (" + Inty + ")";

        public string SetmText => Setm == 1 ? "نقدی" : Setm == 2 ? "نسیه" : "";

        /// <summary>
        /// An invoice with no status yet is waiting in the queue.
        /// </summary>
        public string StatusText => TaxStatusVO.StatusText.TryGetValue(string.IsNullOrEmpty(Status) ? "INQUEUE" : Status, out string text) ? text : Status;
    }

    /// <summary>
    /// One line of a tax invoice (table TaxBody): Prdis is its amount before discount, Dis the
    /// discount, Adis the amount after it, Vra the VAT percent, Vam the VAT and Tsstam the total.
    /// </summary>
    public class TaxBodyVO
    {
        public int BodyId { get; set; }
        public int TaxHeaderId { get; set; }
        public int? OrderItemId { get; set; }
        public string OrderItemIdText => OrderItemId?.ToString() ?? "";
        public string Sstid { get; set; }
        public string Sstt { get; set; }
        public decimal Am { get; set; }
        public decimal Fee { get; set; }
        public string Mu { get; set; }
        public long Prdis { get; set; }
        public long Dis { get; set; }
        public long Adis { get; set; }
        public decimal Vra { get; set; }
        public long Vam { get; set; }
        public long Tsstam { get; set; }
    }

    public static class TaxInvoiceSubjectVO
    {
        public static readonly Dictionary<int, string> InsText = new Dictionary<int, string>
        {
            { 1, "اصلی" },
            { 2, "اصلاحی" },
            { 3, "ابطالی" },
            { 4, "برگشت از فروش" }
        };
    }

    public static class TaxStatusVO
    {
        /// <summary>
        /// The status an invoice row holds, and its Persian text.
        /// </summary>
        public static readonly Dictionary<string, string> StatusText = new Dictionary<string, string>
        {
            { "INQUEUE", "در صف ارسال" },
            { "SENDING", "در حال ارسال" },
            { "IN_PROGRESS", "در حال بررسی" },
            { "SUCCESS", "موفق" },
            { "FAILED", "ناموفق" },
            { "TIMEOUT", "پایان زمان انتظار" },
            { "NOT_FOUND", "یافت نشد" },
            { "CANCELLED", "لغو شده" }
        };
    }
}
