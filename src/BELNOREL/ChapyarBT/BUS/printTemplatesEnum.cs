/*
 * Print template field names 0 through 10, with isTest pinned at 11, one past productCode.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum printTemplatesEnum
    {
        id,
        printType,
        name,
        path,
        internetPath,
        userID,
        entryDate,
        modifyDate,
        canDelete,
        isDelete,
        productCode,
        isTest = 11,
    }
}
