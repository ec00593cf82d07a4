namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard RadCheckBox
    /// </summary>
    public class MyRadCheckBox : Telerik.WinControls.UI.RadCheckBox
    {
    }
}
