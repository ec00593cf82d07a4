/*
 * Immutable record of one transaction's old and new secondary numbers, date, description and
 * reference text, whose DisplayName attributes give column captions when instances are shown
 * through data binding.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// As a readonly struct, instances copy by value and their properties cannot be reassigned.
    /// </summary>
    public readonly struct ToBeUpdateTransaction
    {
        [DisplayName("شماره اتوماتیک")]
        public int ID { get; }
        [DisplayName("شماره سند قدیم")]
        public long OldSecondaryId { get; }

        [DisplayName("شماره سند جدید (بعد از مرتب\u200cسازی)")]
        public long NewSecondaryId { get; }

        [DisplayName("تاریخ ثبت")]
        public string ShamsiDate { get; }

        [DisplayName("شرح سند")]
        public string Description { get; }

        [DisplayName("شرح مرجع")]
        public string RefString { get; }
    }
}
