/*
 * Field names of a bank account, valued 0 to 21. The enum is internal because it has no access
 * modifier. The account details are followed by three pairs of sarfasl group and code fields, then
 * the entry date, the delete flag and the online settings.
 */
namespace mChapyar.database_classes
{

    enum bankAccountEnum
    {
        id,
        bankID,
        bankBranch,
        bankAccountNo,
        accountType,
        tel,
        fax,
        description,
        userID,
        bankGroupSarfaslCode,
        bankSarfaslCode,
        asnadDaryaftaniGroupSarfaslCode,
        asnadDaryaftaniSarfaslCode,
        asnadPardakhtaniGroupSarfaslCode,
        asnadPardakhtaniSarfaslCode,
        entryDate,
        isDelete,
        isOnline,
        onlineTerminalID,
        onlineUserName,
        onlinePassword,
        onlineURL,
    }

}
