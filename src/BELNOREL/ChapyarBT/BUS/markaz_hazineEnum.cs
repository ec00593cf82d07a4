/*
 * Field names of a markaz_hazine record, numbered 0 through 6 in order.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum markaz_hazineEnum
    {
        id,
        name,
        entryDate,
        isDelete,
        description,
        hazineSarfaslCode,
        daramadSarfaslCode
    }
}
