/*
 * Declares two read-only flags a form exposes: whether editing is allowed and whether deleting is
 * allowed.
 */
namespace BELNOREL.BridgeClasses
{
    public interface IBridgeForm
    {
        bool AllowEdit { get; }
        bool AllowDelete { get; }
    }
}
