// Stand-in for Telerik UI for WinForms (see README, "Stand-ins").
namespace Telerik.WinControls
{
}
