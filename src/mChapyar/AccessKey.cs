namespace mChapyar
{
    /// <summary>
    /// Members have no explicit values, so each one's number follows declaration order; inserting,
    /// removing or reordering a member renumbers every member after it.
    /// </summary>
    enum AccessKey
    {
        // person
        DefinePerson,
        WorkbookPerson,
        // organ
        DefineOrgan,
        WorkbookOrgan,
        // devive
        DefineDevice,
        // store
        DefineStore,
        WorkbookStoreRoom,
        WorkbookStoreRoomSection,
        // accounting 
        DefineAccount,
        DefineCash,
        DefineSarfasl,
        DefineAccountingPeriod,
        DefineAccDocType,
        WorkbookAccDoc,
        WorkBookAccSection,
        WorkBookAccSubSection,
        WorkbookAccDetailedRecord,
        WorkbookRecordCheque,
        WorkBookAccHazine,
        AccountingAccess,
        AccountingSettings,
        SendSMSToUSer,
        ManagePersonAccess,
        ManageOrder,
        ChargeAccount,
        ManageDefaultSMSBody,
        ManageObjectProperty,
        ManageBackup
    }
}
