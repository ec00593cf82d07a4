namespace evroRo
{
    public partial class frmPerson : Telerik.WinControls.UI.RadForm
    {
    }
}
