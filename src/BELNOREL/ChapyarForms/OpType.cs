namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// عملیاتی که از فرم مدیریت چک روی چک‌های انتخاب شده انجام می‌شود (FrmOperationOnCheque.Operation).
    /// </summary>
    public enum OpType
    {
        VosoolNaghdy,
        JaBeJayeeBbeynSandoogh,
        KhabandanBeHesab,
        VosoolBadAzKhabidan,
        BargashtBeTarafHesab,
        BargashtKhabideShodeBeSandoogh,
        BargashtKharjShodeBeSandoogh,
        BargashtPardakhty,
        Eslahie
    }
}
