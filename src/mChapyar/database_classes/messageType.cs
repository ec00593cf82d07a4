/*
 * Message kinds valued 0 to 3: orderAdded, transaction, wellcome and cheque.
 */
namespace mChapyar.database_classes
{

    public enum messageType
    {
        orderAdded,
        transaction,
        wellcome,
        cheque
    }

}
