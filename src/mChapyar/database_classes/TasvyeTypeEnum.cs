/*
 * Tasvye modes: None -1, Manual 0, Automatic 1 and Circular 2.
 */
namespace mChapyar.database_classes
{
    public enum TasvyeTypeEnum
    {
        None = -1,
        Manual = 0,
        Automatic=1,
        Circular = 2
    }
}
