/*
 * Call directions are inGoing 0 and outGoing 1, and each has two aliases, so ToString on a shared
 * value may return any of its names.
 */
namespace mChapyar.database_classes
{
    public enum callTypeEnum
    {
        Initiator=-1,
        inGoing = 0,
        outGoing = 1, 
        Arrival = inGoing,
        daryaft = inGoing,
        Departure = outGoing,
        pardakht = outGoing,
        unKnown = 999
    }
}
