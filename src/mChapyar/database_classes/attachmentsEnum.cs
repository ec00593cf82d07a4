/*
 * Field names of an attachment tied to a refID and refType, valued 0 to 8.
 */
namespace mChapyar.database_classes
{

    public enum attachmentsEnum
    {
        id,
        refID,
        refType,
        name,
        description,
        attachment,
        fileType,
        fileSize,
        entryDate
    }

}
