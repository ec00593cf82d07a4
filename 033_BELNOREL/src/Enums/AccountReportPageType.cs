namespace BELNOREL.Enums
{
    /// <summary>
    /// Explicit values from 1, so 0 matches no page type.
    /// </summary>
    public enum AccountReportPageType
    {
        Person = 1,
        Cash = 2,
        Bank = 3,
        Company = 4,
        DaftarKol = 5,
        DaftarMoien = 6,
        DaftarTafsili = 7,
        DaftarRoozname = 8,
    };
}
