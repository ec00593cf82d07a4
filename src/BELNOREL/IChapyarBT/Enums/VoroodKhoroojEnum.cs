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
        Khorooj = 2,
        /// <summary>
        /// The names callers give the same directions; Empty is the undetermined one.
        /// </summary>
        Voroodi = Vorood,
        voroodi = Vorood,
        VOROOD = Vorood,
        khorooji = Khorooj,
        voroodOnly = Vorood,
        KhoroojOnly = Khorooj,
        Empty = Initiator
    }
}
