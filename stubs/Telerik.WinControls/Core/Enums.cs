// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the enumerations the code names.
namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum RadDropDownStyle { DropDown, DropDownList, Simple }
    public enum GradientStyles { Solid, Linear, Radial, Glass, OfficeGlass, OfficeGlassRect, Vista, Gel, Bevel }
    public enum DisplayStyle { None, Text, Image, ImageAndText }
    public enum RadAutoSizeMode { Auto, WrapAroundChildren, FitToAvailableSize }
    public enum RadFitToSizeMode { FitToParentBounds, FitToParentContent, FitToParentPadding }
    public enum RadGridViewBeginEditMode { BeginEditOnKeystroke, BeginEditOnKeystrokeOrF2, BeginEditOnF2, BeginEditProgrammatically, BeginEditOnKeyPressExceptNavigationKeys }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
    public enum WaitingBarStyles { Throbber, Indeterminate, Dash, LineRing, SegmentedRing, Custom }
    public enum TickStyles { None, TopLeft, BottomRight, Both }
}
