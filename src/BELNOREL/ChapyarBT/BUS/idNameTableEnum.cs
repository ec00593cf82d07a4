/*
 * Three field names, id, name and tableID, valued 0, 1 and 2.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum idNameTableEnum
    {
        id,
        name,
        tableID
    }
}
