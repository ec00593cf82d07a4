using System.Reflection.Emit;
using System.Linq.Expressions;
using System.ComponentModel;
using BELNOREL;
using BELNOREL.IChapyarBT;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
namespace WelsaNex.ValueObject
{
    /// <summary>
    /// Each member carries a Persian caption in its Description attribute. Several captions repeat
    /// on purpose: OldData and oldRecord_Changed, NewData and newRecord_Changed, UserID and name,
    /// and DMLType and dmlTypeTrans share text. So a caption cannot be mapped back to a single
    /// member. Members have no explicit values, so they are numbered from zero in declaration
    /// order, and inserting one shifts every later number.
    /// </summary>
    public enum MasterAuditTableEnum
    {
        /// <summary>
        /// شناسه
        /// <summary xml:lang="fa-ir">شناسه</summary>
        /// </summary>
        [Description("شناسه")]
        id,
        /// <summary>
        /// نام پایگاه داده
        /// <summary xml:lang="fa-ir">نام پایگاه داده</summary>
        /// </summary>
        [Description("نام پایگاه داده")]
        SourceDB,
        /// <summary>
        /// نام جدول
        /// <summary xml:lang="fa-ir">نام جدول</summary>
        /// </summary>
        [Description("نام جدول")]
        SourceTable,
        /// <summary>
        /// نام کاربر
        /// <summary xml:lang="fa-ir">نام کاربر</summary>
        /// </summary>
        [Description("نام کاربر")]
        UserID,
        /// <summary>
        /// نوع عملیات
        /// <summary xml:lang="fa-ir">نوع عملیات</summary>
        /// </summary>
        [Description("نوع عملیات")]
        DMLType,
        /// <summary>
        /// داده قدیمی
        /// <summary xml:lang="fa-ir">داده قدیمی</summary>
        /// </summary>
        [Description("داده قدیمی")]
        OldData,
        /// <summary>
        /// داده جدید
        /// <summary xml:lang="fa-ir">داده جدید</summary>
        /// </summary>
        [Description("داده جدید")]
        NewData,
        /// <summary>
        /// تاریخ ثبت میلادی
        /// <summary xml:lang="fa-ir">تاریخ ثبت میلادی</summary>
        /// </summary>
        [Description("تاریخ ثبت میلادی")]
        ChangeDate,

        /// <summary>
        /// تغییرات
        /// <summary xml:lang="fa-ir">تغییرات</summary>
        /// </summary>
        [Description("تغییرات")]
        isChange,
        /// <summary>
        /// داده قدیمی
        /// <summary xml:lang="fa-ir">داده قدیمی</summary>
        /// </summary>
        [Description("داده قدیمی")]
        oldRecord_Changed,
        /// <summary>
        /// داده جدید
        /// <summary xml:lang="fa-ir">داده جدید</summary>
        /// </summary>
        [Description("داده جدید")]
        newRecord_Changed,
        /// <summary>
        /// نام کاربر
        /// <summary xml:lang="fa-ir">نام کاربر</summary>
        /// </summary>
        [Description("نام کاربر")]
        name,
        /// <summary>
        /// نوع عملیات
        /// <summary xml:lang="fa-ir">نوع عملیات</summary>
        /// </summary>
        [Description("نوع عملیات")]
        dmlTypeTrans,
        /// <summary>
        /// تاریخ ثبت
        /// <summary xml:lang="fa-ir">تاریخ ثبت</summary>
        /// </summary>
        [Description("تاریخ ثبت")]
        PersianChangeDate,
        /// <summary>
        /// مقایسه تغییرات
        /// <summary xml:lang="fa-ir">مقایسه تغییرات</summary>
        /// </summary>
        [Description("مقایسه تغییرات")]
        Difference,
        /// <summary>
        /// Columns of the audit rows that the history grid hides.
        /// </summary>
        AuditID, MinisterioID, MinisterioYear, CompanyRegisteryID, CompanyRegisteryYear, WarningOnMinisterio,
        WarningMinisterioCountBefor, GuidLink, ChangedFields, HasError
    }
}
