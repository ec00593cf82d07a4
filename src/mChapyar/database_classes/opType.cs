namespace mChapyar.database_classes
{
    /// <summary>
    /// عملیاتی که frmOperationOnCheque روی چک‌های انتخاب شده انجام می‌دهد
    /// </summary>
    public enum opType
    {
        jaBeJayee_bbeyn_sandoogh,
        khabandan_be_hesab,
        vosool_naghdy,
        vosool_bad_az_khabidan,
        bargasht_be_taraf_hesab,
        bargasht_khabide_shode_be_sandoogh,
        bargasht_kharj_shode_be_sandoogh,
        bargasht_pardakhty,
        eslahie
    }
}
