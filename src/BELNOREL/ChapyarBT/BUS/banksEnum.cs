/*
 * Bank fields numbered 0 to 3; the enum is internal, so it is visible only within its own
 * assembly.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    internal enum banksEnum
    {
        id, name, memo, entryDate
    }
}
