namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Command timeouts in seconds; a simple search waits as long as the other server-date reads.
    /// </summary>
    public enum timeoutEconomicSystemEnum
    {
        SimpleSearch = 30
    }
}
