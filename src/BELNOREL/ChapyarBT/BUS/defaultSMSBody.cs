namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// نام جدول متن های پیش فرض پیامک، که کوئری های defaultSMSBodyClass با nameof می سازند
    /// </summary>
    internal static class defaultSMSBody
    {
    }
}
