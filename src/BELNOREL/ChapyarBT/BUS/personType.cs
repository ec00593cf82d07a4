namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// A person's PERSON_TYPE: 1 a natural person, 2 a legal one (a company).
    /// </summary>
    public enum personType
    {
        Haghighi = 1,
        Haghoghi = 2
    }
}
