/*
 * Field names of a zink record, valued 0 to 15, covering name, code, machine, size, count, colour,
 * dates and file data.
 */
namespace mChapyar.database_classes
{

    public enum ZinkEnum
    {
        id,
        ZinkName,
        ZinkSubName,
        ZinkCode,
        MachineType,
        PersonID,
        width,
        height,
        Location,
        NumberOfZink,
        ColorType, //Black,Blue,Red,Green
        description,
        entryDate,
        modifyDate,
        fileThumbnail,
        filePath,
    }

}
