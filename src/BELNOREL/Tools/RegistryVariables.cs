/*
 * Lists the keys under which program settings are stored, one enum member per setting.
 */
using System.Management;
using System.Windows.Forms;

namespace BELNOREL.Tools
{
    /// <summary>
    /// Member names serve as setting keys, so renaming one loses the stored value.
    /// </summary>
    public enum RegistryVariables
    {
        /// <summary>
        /// Members without explicit values are numbered from 0 in declaration order, so
        /// programVersion is 0 and inserting a member shifts every later number.
        /// </summary>
        programVersion,
        networkMode,
        productCode,
        ServerIP,
        HelpFilesPath,
        IsCallerIDServer,
        SMSManagerVersion,
        isClient,
        msSqlDataSource,
        msSqlCatalog,
        msSqlUserName,
        msSqlPassword,
        msSqlDataSource_net,
        msSqlCatalog_net,
        msSqlUserName_net,
        msSqlPassword_net,
        TelegramyarDelay,
        LastStockTakingEnumerationID,
        LastStockTakingStoreID,
        DefaultSarfasl_StockTaking_Person,
        DefaultSarfasl_StockTaking_Added,
        DefaultSarfasl_StockTaking_Kosoorat,
        SelectedTheme,
        SelectedLanguage,
        NewDBNameInConclusionProcess,
        SQLCMD_Path,
        SendInternetSMSThroughNumbers,
        SendInternetSMSThroughSimcard,
        TelegramUseProxy,
        ChapyarUpdateLocation,
        SendChangeAlert_prgscope,
        PrintFactorIdOnFactor,
        DefaultAllowedDelay,
        NearDeliveryDays,
        TermsAndConditions,
        DefaultFlowID,
        DeliveryServiceID,
        OrderItemServiceViewMode,
        ItemCategorizeOnCreateOrder,
        ItemCategorizeOnUpdateFlowProcess,
        AskSendToTaxCollectorOnOrderCreate,
        TelegramUseSystemProxy,
        MainRibbonCollapseMode,
        LastSyncedTinyNtUser,
        DefaultKalaID,
        DefaultServiceID,
        BackupFileNameLimit,
        Current_USER_SQLCMD_PATH,
        ForceConfigurationUpdate,
        /// <summary>
        /// Differently spelled names such as IsCallerIDServer, IS_CALLER_ID_SERVER and
        /// isCallerIdServer are separate members with separate values.
        /// </summary>
        IS_CALLER_ID_SERVER,
        LAST_STOCK_TAKING_ENUMERATION_SELECTED_ID,
        Language,
        TARGET_STORE_ID,
        TelegramNativeSuspended,
        TelegramyarDelayInSeconds,
        help_path,
        isCallerIdServer,
        shouldShowOrderItemServicePropertyInTreeView,
        /// <summary>
        /// ApplicationVersion shares this value, so converting either member to text may yield
        /// either name.
        /// </summary>
        Version,
        // frmCheckPreRequists shows as the version what Program writes under Version
        ApplicationVersion = Version,
        /// <summary>
        /// Numbering resumes from Version's value after the alias, so with Version at 58 this
        /// member is 59 and Chapyar_Version is 60.
        /// </summary>
        ApplicationTheme_SelectIndex,
        Chapyar_Version
    }

}
