namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// RelateToRegistery was added last with the value 5, so existing values stay the same.
    /// </summary>
    public enum groupTypeEnum
    {
        Initiator = -1,
        unKnown = 999,
        relateToPersons = 0
        ,relateToRequests = 1
        ,groupBasedRaste = 2
        ,relateToPrice = 3
        ,relateToComments = 4
        ,RelateToRegistery=5
    }
}
