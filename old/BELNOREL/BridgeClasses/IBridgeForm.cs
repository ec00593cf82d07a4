/*
 * Lets an implementing form report two read-only permission flags, one for deleting and one for
 * editing.
 */
namespace BELNOREL.BridgeClasses
{
    public interface IBridgeForm
    {
        bool AllowDelete { get; }
        bool AllowEdit { get; }
    }
}
