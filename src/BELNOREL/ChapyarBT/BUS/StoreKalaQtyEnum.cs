/*
 * Declares one enum of fifteen members, five IDs and types followed by ten sum fields, valued 0 to
 * 14.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum StoreKalaQtyEnum
    {
        storeID, personID, kalaID, paperID, vahedType,
        sumWidth, sumHeight, sumMetrajMoraba, sumVahedQty, sumAmountInVahed, sumOverallQty, sumVahedPrice,
        sumOverallPrice, sumQtyMultiplyMetraj, sumQtyByDefaultVahed
    };

}
