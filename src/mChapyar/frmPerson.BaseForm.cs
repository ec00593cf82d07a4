namespace mChapyar
{
    public partial class frmPerson : Telerik.WinControls.UI.RadForm
    {
    }
}
