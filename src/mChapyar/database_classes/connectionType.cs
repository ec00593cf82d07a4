/*
 * Connection kinds local 0 and net 1, with the sentinels -1 and 999.
 */
namespace mChapyar.database_classes
{
    public enum connectionType
    {
        Initiator = -1,
        local=0,
        net=1,
        unKnown=999
        
    }
}
