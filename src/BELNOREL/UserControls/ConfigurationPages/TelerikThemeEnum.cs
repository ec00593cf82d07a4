/*
 * Theme choices with None at -1 and named themes numbered 0 to 18 without gaps.
 */
namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// default(TelerikThemeEnum) is Aqua (0), not None, so an unset field reads as a real theme.
    /// </summary>
    public enum TelerikThemeEnum
    {
        None = -1,
        Aqua=0,
        Breeze=1,
        Desert=2,
        HighContrastBlack=3,
        Office2007Black=4,
        Office2007Silver = 5,
        Office2010Black=6,
        Office2010Blue=7,
        Office2010Silver=8,
        Office2013Dark=9,
        Office2013Light=10,
        TelerikMetro=11,
        TelerikMetroBlue=12,
        TelerikMetroTouch=13,
        VisualStudio2012Dark=14,
        VisualStudio2012Light=15,
        Windows7=16,
        Windows8 = 17,
        MyDesert=18,
    }

}
