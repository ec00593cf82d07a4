namespace BELNOREL.ChapyarForms.UtilLib
{
    /// <summary>
    /// Keys for saved window layout: size, position and the maximized flag.
    /// </summary>
    public enum propertyNames
    {
        width=0,
        height=1,
        xLocation=2,
        yLocation=3,
        isMaximized=4
    }
}
