/*
 * Themes a message box can take; Warning is another name for LightOrange.
 */
namespace toolsSpace
{
    public enum MsgBoxTheme
    {
        Default,
        LightGreen,
        LightOrange,
        Warning = LightOrange
    }
}
