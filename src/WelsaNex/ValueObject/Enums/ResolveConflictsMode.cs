namespace WelsaNex.ValueObject.Enums
{
    /// <summary>
    /// ترتیب رسیدگی به تغییرات در زمان وقوع تناقض.
    /// </summary>
    public enum ResolveConflictsMode
    {
        /// <summary>
        /// رسیدگی به تغییراتِ موجودِ تناقض، به صورت دستی توسط کاربر.
        /// </summary>
        NotAutomatically = -1,

        /// <summary>
        /// اولویت با تغییرات ارسالی از کلاینت.
        /// </summary>
        ApplyClientChanges = 0,

        /// <summary>
        /// اولویت با تغییرات موجود در سرور.
        /// </summary>
        ApplyServerChanges = 1
    }
}
