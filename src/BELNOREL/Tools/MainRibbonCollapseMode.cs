/*
 * AlwaysCollapsed is 0, so it is the enum's default value.
 */
namespace BELNOREL.Tools
{
    public enum MainRibbonCollapseMode
    {
        AlwaysCollapsed,
        Expandable
    }
}
