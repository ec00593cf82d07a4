/*
 * Message kinds; autoOrderAdded shares 0 with orderAdded, so transaction still gets 1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum messageType
    {
        orderAdded,
        autoOrderAdded = orderAdded,
        transaction,
        wellcome,
        cheque
    }
}
