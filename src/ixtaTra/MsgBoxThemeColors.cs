/*
 * Maps a message box theme to its background and text colors; both out values are set on every
 * path.
 */
using System.Drawing;

namespace ixtaTra
{
    internal static class MsgBoxThemeColors
    {
        internal static void GetColors(MsgBoxTheme theme, out Color backColor, out Color foreColor)
        {
            switch (theme)
            {
                case MsgBoxTheme.LightGreen:
                    backColor = Color.FromArgb(220, 255, 220);
                    foreColor = Color.FromArgb(0, 96, 0);
                    break;
                case MsgBoxTheme.LightOrange:
                    backColor = Color.FromArgb(255, 243, 224);
                    foreColor = Color.FromArgb(140, 70, 0);
                    break;
                // Any other theme value, including ones not listed here, falls back to a dark
                // background with white text.
                default:
                    backColor = Color.FromArgb(45, 45, 48);
                    foreColor = Color.White;
                    break;
            }
        }
    }
}
