/*
 * Usage document item fields, numbered 0 to 5 in declaration order.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum UsingMaterialSanadItemsEnum
    {
        ID,
        UsingMaterialSanadID,
        RefID,
        RefType,
        OverallPrice,
        Entrydate
    }
}
