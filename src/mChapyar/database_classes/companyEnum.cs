/*
 * Field names of a company, valued 0 to 8, ending with a member named company.
 */
namespace mChapyar.database_classes
{

    public enum companyEnum
    {
        id,
        name,
        entryDate,
        tel,
        address,
        description,
        modifyDate,
        isDelete,
        company,

    }

}
