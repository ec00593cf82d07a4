namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Kala starts at 1, so Lithography_print is 5 and 0 is unused.
    /// </summary>
    public enum StuffTypeEnum
    {
        UnKnown=-2,
        Initiator = -1,
        Kala = 1,
        kala = Kala,
        Service,
        Paper,
        Lithography,
        Lithography_print,
        paper = Paper,
        None = Initiator,
        NONE = Initiator
    }
}
