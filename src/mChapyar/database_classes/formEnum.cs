/*
 * Holds a single form identifier, frmAdvSearchOrder, whose value is 0.
 */
namespace mChapyar.database_classes
{
    public enum formEnum
    {
        frmAdvSearchOrder
    }
}
