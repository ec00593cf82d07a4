/*
 * Field names of an online registration record, numbered 0 through 18 in order, from id to
 * emailVerified.
 */
namespace BELNOREL.ChapyarBT.BUS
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
