/*
 * Field names of a person record, numbered 0 through 52 in declaration order, with one upper-case
 * alias at the end. Reordering or inserting a member changes every later number.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum personEnum
    {
        id,
        name,
        fixedTel,
        fax,
        website,
        postalCode,
        entryDate,
        companyID,
        creditKind,
        address,
        roundToOneMeter,
        companyDuty,
        personType,
        description,
        modifyDate,
        manualCredit,
        priceGroupID,
        sendSmsJustToMain,
        sendWorkCompleteSMS,
        sendTransactionSMS,
        sendEmailJustToMain,
        sendWorkCompleteEmail,
        sendTransactionEmail,
        sarfaslCode,
        isSeller,
        isDelete,
        isPartner,
        pishvand,
        subscriptionID,
        defaultFilePath,
        eghtesadiCode,
        SendOrderAddedSMS,
        SendOrderAddedEmail,
        SendDesignDoneSMS,
        SendDesignDoneEmail,
        isActive,
        userName,
        password,
        onlineOrderShowType,
        nameCompany,
        personSMSMobiles,
        personEmails,
        personGroups,
        searchColumn,
        chatID,
        lastStage,
        melliCode,
        IsOpening,
        BestankarHeadingCode,
        profileImageId,
        onlinePriceGroupID,
        isVisible,
        BranchCode,
        /// <summary>
        /// Alias sharing 36 with userName; a member added after it without an explicit value would
        /// get 37 and clash with password.
        /// </summary>
        USERNAME = userName,
    }
}
