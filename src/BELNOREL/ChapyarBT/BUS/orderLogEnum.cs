/*
 * Field names of an order log entry, 0 through 12, including process and flow ids and names.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum orderLogEnum
    {
        id,
        refID,
        refType,
        orderStatus,
        processID,
        processName,
        flowID,
        flowName,
        description,
        userID,
        entryDate,
        processColor,
        priority
    }
}
