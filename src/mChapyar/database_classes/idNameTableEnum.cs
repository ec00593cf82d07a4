/*
 * Generic id, name and table id fields, valued 0 to 2.
 */
namespace mChapyar.database_classes
{

    public enum idNameTableEnum
    {
        id,
        name,
        tableID
    }

}
