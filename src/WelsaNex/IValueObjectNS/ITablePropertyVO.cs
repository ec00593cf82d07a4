/*
 * Attaches a PROPERTY_ID with a byte-array DEFAULT_VALUE and a DESCRIPTION to a TABLE_ID, with
 * REF_TYPE typed as refTypeEnum.
 */
namespace WelsaNex.IValueObjectNS
{
    using ChapyarHelper.ChapyarSystem.Enums;

    public interface ITablePropertyVO
    {

        int ID { get; set; }

        refTypeEnum REF_TYPE { get; set; }

        int TABLE_ID { get; set; }

        int PROPERTY_ID { get; set; }

        byte[] DEFAULT_VALUE { get; set; }

        string DESCRIPTION { get; set; }

    }
}
