/*
 * Field names of one cheque serial within a band, valued 0 to 5.
 */
namespace mChapyar.database_classes
{

    public enum chequeSetEnum
    {
        id,
        bandID,
        serial,
        accountID,
        isUsed,
        chequeID,
    }

}
