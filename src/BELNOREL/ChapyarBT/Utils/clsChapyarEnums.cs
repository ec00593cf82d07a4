
/*
 * Integer code enums for groups, properties, services, units and language; most reserve -1 as
 * Initiator and number their other members from 0 up.
 */
namespace BELNOREL.ChapyarBT.Utils
{
    public enum ChapyarGroupEnum
    {
        Initiator = -1,
        OffsetRanghaAsli=0,
        OffsetLitography=1,
        OffsetPooshesh=2,
        OffsetSahafi=3,
        OffsetDorooTypes=4,
        OffsetYekroo=5,
        OffsetRanghaSpot=6
    }

    
    public enum ChapyarPropertyEnum
    {
        Initiator = -1,
        /// <summary>
        /// NULL is the same value as Initiator (-1), so a check against either name matches both.
        /// </summary>
        NULL = Initiator,

        YekrooDoroo=0,
        Colors=1,
        ExtraColor=2
    }

    public enum ChapyarServiceEnum
    {
        Initiator = -1,
        ColorCyan = 0,
        ColorMagenta = 1,
        ColorYellow = 2,
        ColorKey = 3,
        ColorGolden = 4,
        ColorSilver = 5,
        ColorMetalic = 6,
        ColorFluorescence = 7,
        Yekroo = 8,
        Doroo=9,
        DorooKetabi=10,
        DorooSekeii=11
    }

    public enum ChapyarVahedEnum
    {
        Initiator = -1,
        Varagh = 0,
        Band = 1,
        Kiloo = 2,
        Adad = 3,
        MetrMoraba = 4,
        Palet = 5
    }

    /// <summary>
    /// Has no -1 member, so default(LanguageEnum) is Persian (0).
    /// </summary>
    public enum LanguageEnum
    {
        Persian=0,
        Arabic=1
    }

}
