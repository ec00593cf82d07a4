/*
 * Internal field names of a default paper size, valued 0 to 4.
 */
namespace mChapyar.database_classes
{

    enum defaultPaperSizeEnum
    {
        id,
        name,
        width,
        height,
        isCM
    }

}
