namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// There is no member with the value 0, so default(displayTypeEnum) is not a named member.
    /// </summary>
    public enum displayTypeEnum
    {
        Initiator = -1,
        Cascade = 1,
        Button = 2
    }
}
