/*
 * Field names of an SMS body record, numbered 0 through 4 in order.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum defaultSMSBodyEnum
    {
         id,
         title,
         body,
         entryDate,
         modifyDate
    }
}
