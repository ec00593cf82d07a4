/*
 * Field names of an online registration, valued 0 to 18: contact details, credentials, mobile and
 * email codes, and the matching verified flags.
 */
namespace mChapyar.database_classes
{
    public enum online_registerEnum
    {
        id,
        pishvand,
        name,
        fixedTel,
        fax,
        website,
        postalCode,
        address,
        description,
        userName,
        password,
        mobileNumber,
        mobileCode,
        state,
        entryDate,
        emailCode,
        email,
        mobileVerified,
        emailVerified
    }
}
