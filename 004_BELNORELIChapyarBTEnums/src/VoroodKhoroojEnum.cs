namespace BELNOREL.IChapyarBT.Enums
{
    /// <summary>
    /// UnKnown (-2) is a separate value from Initiator (-1).
    /// </summary>
    public enum VoroodKhoroojEnum
    {
        UnKnown = -2,
        Initiator = -1,

        Vorood = 1,
        Khorooj = 2
    }
}
