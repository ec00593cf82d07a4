/*
 * Permission record field names 0 to 8, mostly Visible fields after id, name and parentID.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum permissionsEnum
    {
        id,
        name,
        parentID,
        allowUseVisible ,
        insertVisible ,
        editVisible ,
        deleteVisible ,
        printVisible ,
        askPasswordVisible 
    }
}
