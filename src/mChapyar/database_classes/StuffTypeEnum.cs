/*
 * Stuff kinds run from 1 to 5, and None is an alias of Initiator at -1, so no member holds the
 * default value 0.
 */
namespace mChapyar.database_classes
{
    public enum StuffTypeEnum
    {
        UnKnown=-2,
        Initiator = -1,
        None = Initiator,
        Kala = 1,
        Service=2,
        Paper = 3,
        Lithography=4,
        Lithography_print=5,
        
    }

}
