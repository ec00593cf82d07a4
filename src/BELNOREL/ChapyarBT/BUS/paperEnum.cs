/*
 * Paper record field names 0 through 16, with isTest set explicitly to 17, one past
 * paperBrandName.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum paperEnum
    {
        id,
        name,
        paperType,
        paperMaterial,
        germaj,
        isDeleted,
        entryDate,
        modifyDate,
paperTypeID,paperMaterialID,
defaultPaperSizeID,
defaultWidth,
defaultHeight,
raste,
groupID,
paperBrandID,
paperBrandName,
        isTest = 17,
    }
}
