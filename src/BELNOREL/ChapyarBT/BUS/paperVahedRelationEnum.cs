/*
 * Field names relating two vahed ids of one paper, numbered 0 to 5.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum paperVahedRelationEnum
    {
        id,
        paperID,
        vahedID1,
        vahedID2,
        ratio1to2,
        operationType
    }
}
