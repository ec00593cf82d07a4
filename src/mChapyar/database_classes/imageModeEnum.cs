/*
 * Image colour modes: init 0, RGB 1, CMYK 2 and unKnown 999.
 */
namespace mChapyar.database_classes
{

    public enum imageModeEnum
    {
        init,
        RGB,
        CMYK,
        unKnown=999
    }

}
