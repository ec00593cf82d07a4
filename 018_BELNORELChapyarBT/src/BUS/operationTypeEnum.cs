namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// The only real operation is 0.
    /// </summary>
    public enum operationTypeEnum
    {
        Initiator = -1
        ,AcceptanceOfFactor = 0
    }
}
