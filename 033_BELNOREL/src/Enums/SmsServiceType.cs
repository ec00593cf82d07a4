namespace BELNOREL.Enums
{
    /// <summary>
    /// Initiator is 0 and is the default value. Values are implicit, so order matters.
    /// </summary>
    public enum SmsServiceType
    {
        Initiator,
        OverInternet,
        OverGsm,
        HyperMode
    }
}
