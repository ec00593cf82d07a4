/*
 * Enumerations of setting keys and file types.
 */
namespace BELNOREL.Tools
{
    /// <summary>
    /// Members have no explicit values, so they are numbered 0, 1, 2 and so on in order. Inserting
    /// or reordering members changes the number of every later member.
    /// </summary>
    public enum RegistryVariables
    {
        programVersion,
        networkMode,
        productCode,
        ServerIP,
        HelpFilesPath,
        IsCallerIDServer,
        SMSManagerVersion,
        isClient,
        msSqlDataSource,msSqlCatalog, msSqlUserName, msSqlPassword,
        msSqlDataSource_net, msSqlCatalog_net, msSqlUserName_net, msSqlPassword_net,
        TelegramyarDelay,
        LastStockTakingEnumerationID,
        LastStockTakingStoreID,
        DefaultSarfasl_StockTaking_Person,
        DefaultSarfasl_StockTaking_Added,
        DefaultSarfasl_StockTaking_Kosoorat,
        SelectedTheme, 
        SelectedLanguage
    }

    public enum FileType
    {
        /// <summary>
        /// Initiator is -1, so the members after it count on from there: jpg 0, mov 1, png 2, pdf
        /// 3.
        /// </summary>
        Initiator = -1,
        jpg,
        mov,
        png,
        pdf
    }
}
