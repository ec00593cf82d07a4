/*
 * Internal list of paper size field names, numbered 0 to 4 in order.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    enum defaultPaperSizeEnum
    {
         id,
         name,
         width,
         height,
         isCM
    }
}
