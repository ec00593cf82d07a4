/*
 * Material line fields numbered 0 to 11. They include width, height, IsCm, quantity, percent and
 * price.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum UsingMaterialSanadMaterialsEnum
    {
        ID,
        KalaID,
        MaterialPartID,
        Width,
        Height,
        IsCm,
        Qty,
        Percent,
        Price,
        EntryDate,
        UsingMaterialSanadID,
        Perti
    }
}
