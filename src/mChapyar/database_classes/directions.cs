/*
 * Directions run from left 0 to down 3, with unKnown at -1.
 */
namespace mChapyar.database_classes
{
    public enum directions
    {
        unKnown = -1,
        left = 0,
        right = 1,
        up = 2,
        down = 3
    }

}
