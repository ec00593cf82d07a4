/*
 * Names an add or a remove, with None at -1 meaning neither.
 */
namespace BELNOREL.IChapyarBT.Enums
{
    public enum AddRemoveEnum
    {
        None = -1,
        Add = 0,
        Remove = 1
    }
}
