/*
 * Reads and writes person rows in SQL Server, and keeps one person's fields, company, two sarfasl
 * records and mobile, email and group lists in memory. The select methods build a person query
 * joined to company and sarfasl, open the inherited connection con, run a reader and pass it to
 * InitializeVariables. That method maps each column by its personEnum name and then loads the
 * linked objects through the same con. Methods that return a SqlDataReader instead leave opening
 * the connection and consuming the rows to the caller, usually through getList. Writes go through
 * the PersonInsertUpdate stored procedure or through UPDATE and DELETE text, and a change to a
 * name or company first reloads the person and company to rebuild the stored nameCompany text. The
 * credit methods combine a balance from transactionSanad_listClass with limits read by
 * configurationClass.
 */
using BELNOREL.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ExceptionHandling;
using System.Transactions;
using toolsSpace;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Each instance holds one person's data and also runs the queries that fill or change it.
    /// Fields are filled by InitializeVariables, by init from another instance, or by the long
    /// constructor without any query. Many helper objects created inside its methods are handed
    /// this instance's con, so their queries use the same connection.
    /// </summary>
    [Serializable]
    public class personClass : mainDataBase
    {

        #region Variables
        /// <summary>
        /// companyID starts at -1, which means no company. id is left at 0.
        /// </summary>
        int id, companyID = -1;
        /// <summary>
        /// Text fields copied one to one from person columns. FIXED_TEL and ADDRESS reformat
        /// fixedTel and address on read, and the other properties return their field unchanged. A
        /// load that finds no row sets all of them to "".
        /// </summary>
        string sarfaslCode, pishvand, name, fixedTel, fax, website, postalCode;
        /// <summary>
        /// A load that finds no row sets this to new DateTime(), which is DateTime.MinValue.
        /// </summary>
        DateTime entryDate;
        /// <summary>
        /// Credit kind 1 makes GetPersonCredit derive credit from the balance and selects the first
        /// label in CREDIT_KIND_STR. Insert and update keep manualCredit only for kind 2. A load
        /// that finds no row sets -1.
        /// </summary>
        int creditKind;
        /// <summary>
        /// GetPersonCredit returns this as is for every credit kind other than 1.
        /// </summary>
        decimal manualCredit;
        /// <summary>
        /// The parameterless constructor and the not-found branch set both to -1. Their properties
        /// also turn 0 or any negative value into -1, so -1 is what callers see when there is no
        /// group.
        /// </summary>
        int priceGroupID,onlinePriceGroupID;
        string address;
        bool roundToOneMeter;
        string companyDuty;
        /// <summary>
        /// Type 2 is the case that keeps a company. InitializeVariables loads company columns only
        /// for 2, and insert and update send -1 as the company id for any other type. A load that
        /// finds no row sets -1.
        /// </summary>
        int personType;
        string description;
        DateTime modifyDate;
        /// <summary>
        /// These are stored and returned with no logic attached in this class.
        /// </summary>
        bool sendSmsJustToMain, sendTransactionSMS, sendEmailJustToMain, sendTransactionEmail;
        /// <summary>
        /// PERSON_ROLE_TYPE tests isPartner before isSeller, so a person with both flags gets the
        /// isPartner label. Setting isDelete to true through updateColumn also deletes the person's
        /// sarfasl row.
        /// </summary>
        bool isSeller, isPartner, isDelete;
        /// <summary>
        /// nameComapny holds the stored nameCompany column. nameComapnyTel is read from no column:
        /// the long constructor, init and InitializeVariables rebuild it in memory from
        /// NAME_COMPANY, FIXED_TEL and the mobile numbers.
        /// </summary>
        string nameComapny = "", nameComapnyTel = "";
        /// <summary>
        /// The value is kept as text, yet selectMaxSubscriptionID sorts it as a bigint, and
        /// updateSubscriptionIDForAllPersons fills it from the id or a mobile number.
        /// </summary>
        string subscriptionID;

        string defaultFilePath;
        string eghtesadiCode;
        bool SendOrderAddedSMS;
        bool SendOrderAddedEmail;
        string userName;
        string password;
        bool isActive,isVisible;
        int onlineOrderShowType;

        /// <summary>
        /// Text columns stored on the person row next to the related tables. UpdateHelperColumns
        /// rebuilds all four from the loaded lists, and selectRelToTel matches phone numbers
        /// against personSMSMobiles.
        /// </summary>
        string personSMSMobiles;
        string personEmails;
        string personGroups;
        string searchColumn;

        /// <summary>
        /// Because these start as empty objects, COMPANY_NAME, SARFASL and the list properties work
        /// before any load. init makes them the same objects as another person's, while Clone gives
        /// the copy its own.
        /// </summary>
        companyClass company = new companyClass();
        sarfaslClass sarfasl = new sarfaslClass();
        List<PersonSMSMobilesClass> mobiles = new List<PersonSMSMobilesClass>();
        List<personEmailsClass> emails = new List<personEmailsClass>();
        List<groupsClass> groups = new List<groupsClass>();

        /// <summary>
        /// A load that finds no row sets chatID to -1 and lastStage to StageEnum.Initiator.
        /// </summary>
        long chatID;
        int profileImageId;
        StageEnum lastStage;
        string melliCode;
        /// <summary>
        /// This is set only by InitializeVariables and IS_OPENING, and a load that finds no row
        /// resets it to false.
        /// </summary>
        bool IsOpening = false;
        /// <summary>
        /// BestankarHeadingCode names a second sarfasl, and BestankarHeading is the record
        /// InitializeVariables loads for that code with selectBySarfaslCode. GetProperSarfasl
        /// returns it for buy, sell-return, pay and expense cases, and BothSarfaslCodeString pairs
        /// its code with sarfaslCode.
        /// </summary>
        string BestankarHeadingCode;
        sarfaslClass BestankarHeading = new sarfaslClass();

        #endregion

        #region Initializes

        /// <summary>
        /// Both price groups start at -1, which the properties use to mean "none".
        /// </summary>
        public personClass()
        {
            priceGroupID = -1;
            onlinePriceGroupID= -1;
        }

        /// <summary>
        /// This chains to the parameterless constructor first, so both price groups are -1, and
        /// then sets the connection string on the inherited con.
        /// </summary>
        public personClass(string _connectionString) : this()
        {
            this.con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Assigns fields from its arguments and runs no query. It does not chain to the
        /// parameterless constructor. Company, sarfasl, BestankarHeading and the lists stay as the
        /// empty objects their initializers create, and IsOpening, isVisible, profileImageId and
        /// BranchCode keep their defaults.
        /// </summary>
        public personClass(int _id, string _sarfaslCode, string _pishvand, string _name, string _fixedTel, string _fax, string _website, string _postalCode, DateTime _entryDate,
                            int _companyID, int _creditKind, decimal _manualCredit, int _priceGroupID, string _address, bool _roundToOneMeter, string _companyDuty, int _personType, string _description, DateTime _modifyDate,
                            bool _sendSmsJustToMain, bool _sendTransactionSMS, bool _sendEmailJustToMain, bool _sendTransactionEmail, bool _isSeller, bool _isPartner, bool _isDelete, string _subscriptionID,
                            string _defaultFilePath,string _eghtesadiCode,bool _SendOrderAddedSMS, bool _SendOrderAddedEmail,string _userName, string _password,bool _isActive, int _onlineOrderShowType,
                            string _nameComapny, string _personSMSMobiles, string _personEmails, string _personGroups, string _searchColumn, long _chatID, StageEnum _lastStage, string _melliCode,string _bestankarHeadingCode,int _onlinePriceGroupID)
        {
            ID = _id;
            sarfaslCode = _sarfaslCode;
            pishvand = _pishvand;
            name = _name;
            fixedTel = _fixedTel;
            fax = _fax;
            website = _website;
            postalCode = _postalCode;
            entryDate = _entryDate;
            companyID = _companyID;
            creditKind = _creditKind;
            manualCredit = _manualCredit;
            priceGroupID = _priceGroupID;
            onlinePriceGroupID = _onlinePriceGroupID;
            address = _address;
            roundToOneMeter = _roundToOneMeter;
            companyDuty = _companyDuty;
            personType = _personType;
            description = _description;
            modifyDate = _modifyDate;
            sendSmsJustToMain = _sendSmsJustToMain;
            sendTransactionSMS = _sendTransactionSMS;
            sendEmailJustToMain = _sendEmailJustToMain;
            sendTransactionEmail = _sendTransactionEmail;
            isSeller = _isSeller;
            isPartner = _isPartner;
            isDelete = _isDelete;
            nameComapny = _nameComapny;
            // Here the mobiles list is still empty, so the text holds only the name-company value
            // and the fixed phone.
            nameComapnyTel = NAME_COMPANY + " " + FIXED_TEL + " " + string.Join(" - ", mobiles.Select(x => x.MOBILE));
            subscriptionID = _subscriptionID;
            defaultFilePath = _defaultFilePath;
            eghtesadiCode = _eghtesadiCode;
            SendOrderAddedEmail = _SendOrderAddedEmail;
            SendOrderAddedSMS = _SendOrderAddedSMS;
            userName = _userName;
            password = _password;
            isActive=_isActive;
            onlineOrderShowType = _onlineOrderShowType;
            personSMSMobiles = _personSMSMobiles;
            personEmails = _personEmails;
            personGroups = _personGroups;
            searchColumn = _searchColumn;
            chatID = _chatID;
            lastStage = _lastStage;
            melliCode = _melliCode;
            BestankarHeadingCode = _bestankarHeadingCode;
        }

        /// <summary>
        /// Copies another loaded person into this one without a query. personC must not be null,
        /// because every line reads from it. Fields this method does not assign, such as IsOpening,
        /// profileImageId and BestankarHeading, keep this instance's current values.
        /// </summary>
        public void init(personClass personC)
        {
            ID = personC.ID;
            sarfaslCode = personC.sarfaslCode;
            pishvand = personC.pishvand;
            name = personC.name;
            fixedTel = personC.fixedTel;
            fax = personC.fax;
            website = personC.website;
            postalCode = personC.postalCode;
            entryDate = personC.entryDate;
            companyID = personC.companyID;
            creditKind = personC.creditKind;
            manualCredit = personC.manualCredit;
            priceGroupID = personC.priceGroupID;
            onlinePriceGroupID = personC.onlinePriceGroupID;
            address = personC.address;
            roundToOneMeter = personC.roundToOneMeter;
            companyDuty = personC.companyDuty;
            personType = personC.personType;
            description = personC.description;
            modifyDate = personC.modifyDate;
            sendSmsJustToMain = personC.sendSmsJustToMain;
            sendTransactionSMS = personC.sendTransactionSMS;
            sendEmailJustToMain = personC.sendEmailJustToMain;
            sendTransactionEmail = personC.sendTransactionEmail;
            isSeller = personC.isSeller;
            isPartner = personC.isPartner;
            isDelete = personC.isDelete;
            // Company, account, mobiles, groups and emails are shared by reference with personC,
            // not copied. Use Clone for independent copies.
            company = personC.company;
            sarfasl = personC.sarfasl;
            mobiles = personC.mobiles;
            groups = personC.groups;
            emails = personC.emails;
            nameComapny = personC.nameComapny;
            // The mobiles were just taken from personC, so their numbers are part of this text.
            nameComapnyTel = NAME_COMPANY + " " + FIXED_TEL + " " + string.Join(" - ", mobiles.Select(x => x.MOBILE));
            subscriptionID = personC.subscriptionID;
            defaultFilePath = personC.defaultFilePath;
            eghtesadiCode = personC.eghtesadiCode;
            SendOrderAddedEmail = personC.SendOrderAddedEmail;
            SendOrderAddedSMS = personC.SendOrderAddedSMS;
            userName = personC.userName;
            password = personC.password;
            isActive = personC.isActive;
            isVisible = personC.IS_VISIBLE;
            onlineOrderShowType = personC.onlineOrderShowType;
            personSMSMobiles = personC.personSMSMobiles;
            personEmails = personC.personEmails;
            personGroups = personC.personGroups;
            searchColumn = personC.searchColumn;
            chatID = personC.chatID;
            lastStage = personC.lastStage;
            melliCode = personC.melliCode;
            BestankarHeadingCode = personC.BestankarHeadingCode;
            BranchCode = personC.BranchCode;
        }

        /// <summary>
        /// Maps the reader's current row into this instance and returns true, or resets the fields
        /// and returns false when the reader has no rows. isSingle says whether this method
        /// advances the reader itself, and initDetails says whether the per-person mobile, email
        /// and group queries run. The reader's connection must stay open for the whole call,
        /// because the company, sarfasl and detail loads still read from sdr or use con afterwards.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetails = true)
        {
            try
            {
                // HasRows tells whether the result has any rows at all, not whether one is left. A
                // getList caller that has already read a row therefore still takes this branch.
                if (sdr.HasRows)
                {
                    // With isSingle the first row is read here. getList advances the reader itself
                    // and passes false, so a row is never skipped.
                    if (isSingle) sdr.Read();

                    // Each column is found by its personEnum member name, so those names must
                    // match the person columns or the aliases used by the joined selects.
                    ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.id.ToString(), -1);
                    sarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.sarfaslCode.ToString(), -1);
                    pishvand = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.pishvand.ToString(), -1);
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.name.ToString(), -1);
                    fixedTel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.fixedTel.ToString(), -1);
                    fax = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.fax.ToString(), -1);
                    website = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.website.ToString(), -1);
                    postalCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.postalCode.ToString(), -1);
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, personEnum.entryDate.ToString(), -1);
                    companyID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.companyID.ToString(), -1);
                    creditKind = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.creditKind.ToString(), -1);
                    manualCredit = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, personEnum.manualCredit.ToString(), -1);
                    PRICE_GROUP_ID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.priceGroupID.ToString(), -1);
                    onlinePriceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.onlinePriceGroupID.ToString(), -1);
                    address = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.address.ToString(), -1);
                    roundToOneMeter = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.roundToOneMeter.ToString(), -1);
                    companyDuty = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.companyDuty.ToString(), -1);
                    personType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.personType.ToString(), -1);
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.description.ToString(), -1);
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, personEnum.modifyDate.ToString(), -1);
                    sendSmsJustToMain = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.sendSmsJustToMain.ToString(), -1);
                    sendTransactionSMS = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.sendTransactionSMS.ToString(), -1);
                    sendEmailJustToMain = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.sendEmailJustToMain.ToString(), -1);
                    sendTransactionEmail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.sendTransactionEmail.ToString(), -1);
                    isSeller = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.isSeller.ToString(), -1);
                    isPartner = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.isPartner.ToString(), -1);
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.isDelete.ToString(), -1);
                    subscriptionID = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.subscriptionID.ToString(), -1);
                    defaultFilePath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.defaultFilePath.ToString(), -1);
                    eghtesadiCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.eghtesadiCode.ToString(), -1);
                    SendOrderAddedSMS = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.SendOrderAddedSMS.ToString(), -1);
                    SendOrderAddedEmail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.SendOrderAddedEmail.ToString(), -1);
                    userName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.userName.ToString(), -1);
                    password = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.password.ToString(), -1);
                    isActive = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.isActive.ToString(), -1);
                    onlineOrderShowType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.onlineOrderShowType.ToString(), -1);
                    // The field is spelled nameComapny, but the column name comes from
                    // personEnum.nameCompany.
                    nameComapny = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.nameCompany.ToString(), -1);
                    personSMSMobiles = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.personSMSMobiles.ToString(), -1);
                    personEmails = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.personEmails.ToString(), -1);
                    personGroups = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.personGroups.ToString(), -1);
                    searchColumn = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.searchColumn.ToString(), -1);
                    chatID = (Int64)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, personEnum.chatID.ToString(), -1);
                    ProfileImageID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.profileImageId.ToString(), 0);
                    // The stored number is cast straight to StageEnum. C# allows a cast to a value
                    // with no matching member, so an unknown stage raises no error here.
                    lastStage = (StageEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.lastStage.ToString(), -1);
                    melliCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.melliCode.ToString(), -1);
                    IsOpening = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.IsOpening.ToString(), -1);
                    BestankarHeadingCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.BestankarHeadingCode.ToString(), -1);
                    IS_VISIBLE = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.isVisible.ToString(), -1);
                    BranchCode= (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.BranchCode.ToString(), -1);

                    // Company fields are read from the same joined row only for person type 2. Any
                    // other type gets a fresh empty company, so stale company data never stays
                    // attached.
                    if (personType == 2)
                    {
                        // The company object is filled from sdr's current row and shares this
                        // instance's con.
                        company.con = con;
                        company.InitializeVariables(sdr, false, true);
                    }
                    else
                    {
                        company = new companyClass();
                    }


                    // The ledger account fields come from the same row through the
                    // sarfasl-prefixed column aliases in the select queries.
                    sarfasl.con = con;
                    sarfasl.InitializeVariables(sdr, false);

                    // This lookup runs for every row, whether or not initDetails is set.
                    BestankarHeading.con = con;
                    // The second ledger account is looked up separately by its code, using this
                    // instance's connection.
                    BestankarHeading.selectBySarfaslCode(BestankarHeadingCode);

                    // The detail lists need extra queries per person. Passing false keeps mobiles,
                    // emails and groups as they were before the call.
                    if(initDetails)
                    {
                        // Each detail helper gets this instance's con and opens it before its
                        // query. The reader from selectRelToPersonID goes straight to that
                        // helper's getList.
                        PersonSMSMobilesClass personSMSMobilesC = new PersonSMSMobilesClass();
                        personSMSMobilesC.con = con;
                        personSMSMobilesC.openConnection();
                        mobiles = personSMSMobilesC.getList(personSMSMobilesC.selectRelToPersonID(ID));

                        personEmailsClass personEmailC = new personEmailsClass();
                        personEmailC.con = con;
                        personEmailC.openConnection();
                        emails = personEmailC.getList(personEmailC.selectRelToPersonID(ID));

                        personGroupsClass personGroupsC = new personGroupsClass();
                        personGroupsC.con = con;
                        personGroupsC.openConnection();
                        // personGroupsList holds link rows, and only their GROUP_ID is used below.
                        var personGroupsList = personGroupsC.getList(personGroupsC.selectGroups(ID));

                        // Each group row is resolved to a full group record with its own query.
                        foreach (personGroupsClass pg in personGroupsList)
                        {
                            groupsClass groupC = new groupsClass();
                            groupC.con = con;
                            groupC.select(pg.GROUP_ID, true);
                            // Groups are appended to the existing list and are not cleared first,
                            // so reading into the same instance again adds to it.
                            groups.Add(groupC);
                        }
                    }

                    // This is built after the mobiles are loaded, so the mobile numbers are
                    // included. Example: "Ali (Co) 0211234 0912111 - 0912222".
                    nameComapnyTel = NAME_COMPANY + " " + FIXED_TEL + " " + string.Join(" - ", mobiles.Select(x => x.MOBILE));

                    return true;
                }
                else
                {
                    // No row: every field is reset to its empty default, and the method returns
                    // false so callers can tell "not found" apart.
                    ID = -1;
                    // Ids and kinds become -1, text becomes "" and flags become false. A not-found
                    // instance can therefore be told apart from a loaded one by ID being -1.
                    sarfaslCode = "";
                    pishvand = "";
                    name = "";
                    fixedTel = "";
                    fax = "";
                    website = "";
                    postalCode = "";
                    entryDate = new DateTime();
                    companyID = -1;
                    creditKind = -1;
                    manualCredit = 0;
                    priceGroupID = -1;
                    onlinePriceGroupID = -1;
                    address = "";
                    roundToOneMeter = false;
                    companyDuty = "";
                    personType = -1;
                    description = "";
                    modifyDate =new DateTime();
                    sendSmsJustToMain = false;
                    sendTransactionSMS = false;
                    sendEmailJustToMain = false;
                    sendTransactionEmail = false;
                    isSeller=false;
                    isPartner=false;
                    isDelete = false;
                    subscriptionID = "";
                    nameComapny = "";
                    nameComapnyTel = "";
                    defaultFilePath = "";
                    eghtesadiCode = "";
                    SendOrderAddedEmail = false;
                    SendOrderAddedSMS = false;
                    userName = "";
                    password = "";
                    isActive = false;
                    onlineOrderShowType = -1;
                    nameComapny = "";
                    personSMSMobiles = "";
                    personEmails = "";
                    personGroups = "";
                    searchColumn = "";
                    // company and BestankarHeading are replaced with new objects rather than
                    // cleared in place. References taken earlier through COMPANY or
                    // BESTANKAR_HEADING therefore still show the old data.
                    company = new companyClass();
                    chatID = -1;
                    lastStage = StageEnum.Initiator;
                    melliCode = "";
                    IsOpening = false;
                    BestankarHeadingCode = "";
                    BestankarHeading = new sarfaslClass();
                    // Visibility defaults to true when no row exists, unlike the other flags,
                    // which default to false.
                    IS_VISIBLE = true;
                    BranchCode = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_InitializeVariables, ex);
                // Errors are logged and rethrown to the caller.
                throw ex;
            }

        }

        /// <summary>
        /// Reads every remaining row of sdr into a new personClass, each using this instance's con,
        /// and returns them in reader order. This method does not close the reader. With initDetail
        /// true, each row adds three detail queries plus one per group, and the BestankarHeading
        /// lookup runs for every row either way.
        /// </summary>
        public List<personClass> getList(SqlDataReader sdr, bool initDetail = true, BackgroundWorker bg = null)
        {
            int reportIndex = 1;
            List<personClass> list = new List<personClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        var n = sdr["companyname"].ToString();
                        personClass pn = new personClass(); pn.con = con;
                        pn.InitializeVariables(sdr, false, initDetail);
                        list.Add(pn);
                        // Progress is reported as a running row count starting at 1, not as a
                        // percentage.
                        if(bg!=null) bg.ReportProgress(reportIndex++);
                    }
                }
                // An empty result gives an empty list, not null.
                return list;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_getList, ex);
                // On failure the rows read so far are returned instead of throwing.
                return list;
            }
        }

        /// <summary>
        /// Loads one person by id into this instance through the joined query, and returns false
        /// when no row has that id. Errors are logged and rethrown.
        /// </summary>
        public bool select(int _id, bool initDetail = true,bool _dontClose=false)
        {
            try
            {
                // The price group is read with NULL mapped to -1. PRICE_GROUP_ID then turns any
                // non-positive value into -1 as well.
                string sqlText = @"SELECT
                        isnull(p.pricegroupid , -1) as pricegroupid ,
                        p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete 
                    FROM person AS p 
                    LEFT OUTER JOIN company AS c ON (p.companyID = c.id) 
                    LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) 
                    WHERE p.id=@id";
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                myCommand.Parameters.AddWithValue("@id", _id);
                // The connection is opened just before the reader and stays open until finally,
                // because InitializeVariables and its nested loads still use it.
                this.openConnection();
                SqlDataReader sdr = myCommand.ExecuteReader();
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_select, ex);
                throw ex;
            }
            finally
            {
                // _dontClose leaves the connection open for a caller that needs to run more
                // commands on it.
                if(!_dontClose) this.closeConnection();
            }
        }

        /// <summary>
        /// Loads the person with the highest id into this instance. Any error is logged and turned
        /// into false, the same result an empty table gives, whereas select rethrows.
        /// </summary>
        public bool selectMaxID(bool initDetail=true)
        {
            try
            {
                // The highest id sorts first, so this loads the most recently numbered person.
                string sqlText = @"SELECT TOP (1) p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) ORDER BY p.id DESC";
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                this.openConnection();
                SqlDataReader sdr = myCommand.ExecuteReader();
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_selectMaxID, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Loads the person with the largest numeric subscription id, with the same error handling
        /// as selectMaxID.
        /// </summary>
        public bool selectMaxSubscriptionID(bool initDetail = true)
        {
            try
            {
                // Subscription ids are ordered as numbers, so "10" ranks above "9". A non-numeric
                // id makes the query fail, and the method then returns false.
                string sqlText = @"SELECT TOP (1) p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) ORDER BY Convert(bigint, p.subscriptionID) DESC";
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                this.openConnection();
                SqlDataReader sdr = myCommand.ExecuteReader();
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_selectMaxSubscriptionID, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// The reader is returned open and this method does not open the connection. The caller
        /// must have opened it and must close the reader and connection after reading.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete = -1)
        {
            try
            {
                // _isDelete of -1 means no filter. 0 or 1 restricts to that flag value.
                string sqlText = @"SELECT p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) WHERE 1=1 " + (_isDelete != -1 ? " AND p.isDelete=" + _isDelete.ToString() : "");
                // _isDelete is an int, so only its digits enter the query text. For example, 0
                // appends " AND p.isDelete=0".
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                // con is not opened here, so ExecuteReader fails if the caller has not opened it.
                // That error is logged and null comes back. If this null is passed to getList,
                // getList logs again and returns an empty list.
                return myCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_selectAll, ex);
                return null;
            }
        }

        /// <summary>
        /// Counts rows in person alone, without the joins. It returns the number, or -1 after
        /// logging an error.
        /// </summary>
        public int selectAllCount(int _isDelete = -1)
        {
            try
            {
                // -1 is returned on error, which is distinct from a count of 0.
                string sqlText = @"SELECT count(*) FROM person WHERE 1=1 "+ (_isDelete != -1 ? " AND isDelete=" + _isDelete.ToString() : ""); ;
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                this.openConnection();
                var result = myCommand.ExecuteScalar();
                // count(*) yields a row even for an empty table, so an empty table gives 0.
                return result == DBNull.Value ? 0 : Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_selectAllCount, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over every person of one company, using the full joined select.
        /// Like selectAll, it needs con already open and returns null after a logged error.
        /// </summary>
        public SqlDataReader selectRelToCompanyID(int _companyID)
        {
            try
            {
                // The column name comes from the enum. Only the company id is a parameter.
                string sqlText = @"SELECT p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) WHERE p." + personEnum.companyID.ToString() + "=@cID";
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                myCommand.Parameters.AddWithValue("@cID", _companyID);
                return myCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_selectRelToCompanyID, ex);
                return null;
            }
        }
        
        /// <summary>
        /// Returns an open reader of persons whose text fields match a LIKE pattern. con must
        /// already be open, and null comes back after a logged error. _isDelete adds the same
        /// optional flag filter as selectAll.
        /// </summary>
        public SqlDataReader search(string searchStr, int _isDelete = -1)
        {
            try
            {
                // All searchable text fields and the company name are joined with " - ", and the
                // whole string is matched with LIKE. The match can therefore span neighbouring
                // fields.
                var sqlText = @"SELECT p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) WHERE (ISNULL(p.name, '') + ' - ' + ISNULL(p.fixedTel,'') + ' - ' + ISNULL(p.fax,'') + ' - ' + ISNULL(p.website,'') + ' - ' + ISNULL(p.postalCode,'') + ' - ' + ISNULL(p.address,'') + ' - ' + ISNULL(p.description,'') + ' - ' + ISNULL(c.name,'')) LIKE @searchString " + (_isDelete != -1 ? " AND p.isDelete=" + _isDelete.ToString() : "");
                // In the WHERE text, each NULL field becomes an empty part between separators, so
                // a person with only a name still matches a pattern for that name.
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                // The search string goes through tools.replaceACharWithPercent before it is used
                // as the LIKE pattern.
                myCommand.Parameters.AddWithValue("@searchString", tools.replaceACharWithPercent(searchStr));
                return myCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_search, ex);
                return null;
            }
        }

        /// <summary>
        /// Loads the first non-deleted person whose phone text matches into this instance. Any
        /// error is logged and gives false, the same result as no match.
        /// </summary>
        public bool selectRelToTel(string _tel, bool initDetail=true)
        {
            try
            {
                // The stored mobiles text is joined to the fixed phone with dashes and spaces
                // removed, so numbers typed with separators still match. Only persons not flagged
                // deleted are searched, and only the first row is loaded.
                string sqlText = @"SELECT p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) where CONCAT(personSMSMobiles,REPLACE(REPLACE(fixedTel,'-',''),' ','')) LIKE @tel AND p.isDelete = 0";
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                // The same pattern helper as search is applied here. The mobiles text and the
                // cleaned fixed phone are joined with no separator between them, and CONCAT treats
                // a NULL part as empty.
                myCommand.Parameters.AddWithValue("@tel", tools.replaceACharWithPercent(_tel));
                this.openConnection();
                SqlDataReader sdr = myCommand.ExecuteReader();
                return InitializeVariables(sdr,true, initDetail);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_selectRelToTel, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Builds a SELECT on person alone, without the company and sarfasl joins, with an optional
        /// equality filter, flag filter, grouping and ordering. It returns an open reader on a
        /// connection the caller has opened. Unknown filter columns give null, and so do logged
        /// errors.
        /// </summary>
        public SqlDataReader selectRelToColumn(string columnName = "", object value=null, string orderByColumn = "", string groupByColumn = "", int _isDelete = -1)
        {
            try
            {
                // Column names are put into the SQL text, so they must match a personEnum name,
                // ignoring case. Otherwise nothing is run and null is returned.
                if (columnName != "" && Enum.GetNames(typeof(personEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return null;
                // When groupByColumn is set, it replaces * as the select list, so each row holds
                // only that column. Example: groupByColumn "personType" with _isDelete 0 gives
                // SELECT personType FROM person WHERE 1=1  AND isDelete=0  GROUP BY personType.
                string sqlText = @"SELECT " + (groupByColumn != "" ? groupByColumn : "*") + " FROM person WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (_isDelete != -1 ? " AND isDelete=" + _isDelete.ToString() + " " : "") + (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") + (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : ""); ;
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                // Only the value is sent as a parameter. The column name is already checked
                // against the enum.
                if (columnName != "") myCommand.Parameters.AddWithValue("@cn", value);
                return myCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Loads the first person whose column equals value into this instance. The query reads
        /// person alone, so the company and sarfasl alias columns of the joined selects are not in
        /// the row. Details default to off here, unlike in select.
        /// </summary>
        public bool selectRelToColumnSingle(string columnName = "", object value = null, int _isDelete = -1,bool _initDetails=false)
        {
            try
            {
                // An unknown column name returns false here, the same result as "not found".
                if (columnName != "" && Enum.GetNames(typeof(personEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return false;
                // Example: columnName "userName" with _isDelete 0 gives SELECT * FROM person WHERE
                // 1=1  AND userName=@cn  AND isDelete=0.
                string sqlText = @"SELECT * FROM person WHERE 1=1 " + (columnName != "" ? " AND " + columnName + "=@cn " : "") + (_isDelete != -1 ? " AND isDelete=" + _isDelete.ToString() : ""); ;
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                // With an empty columnName no filter or parameter is added, so the first row of
                // the whole table is loaded.
                if (columnName != "") myCommand.Parameters.AddWithValue("@cn", value);
                this.openConnection(); 
                SqlDataReader sdr = myCommand.ExecuteReader();
                return InitializeVariables(sdr,true, _initDetails);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_selectRelToColumnSingle, ex);
                // Unlike the reader variants, failures here are rethrown.
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }
        }
        
        public int insert(string _sarfaslCode, string _pishvand, string _name, string _fixedTel, string _fax, string _website, string _postalCode,
                            int _companyID, int _creditKind, decimal _manualCredit, int _priceGroupID, string _address, bool _roundToOneMeter, string _companyDuty, int _personType, string _description,
                            bool _sendSmsJustToMain, bool _sendTransactionSMS, bool _sendEmailJustToMain, bool _sendTransactionEmail, bool _isSeller, bool _isPartner, bool _isDelete, string _subscriptionID,
                            string _defaultFilePath, string _eghtesadiCode, bool _SendOrderAddedSMS, bool _SendOrderAddedEmail, string _userName, string _password, bool _isActive, int _onlineOrderShowType,
                            string _nameCompany, string _personSMSMobiles, string _personEmails, string _personGroups, string _searchColumn ,string _melliCode, string _bestankarHeadinCode,
                            byte[] _profileImage,int _onlinePriceGroupID,string branchCode,int _id = -1, bool _disableTrigger = false)
        {

            try
            {
                
                // Insert and update share one stored procedure. Insert sends no @id, update does.
                string sqlText = "PersonInsertUpdate";
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.StoredProcedure);
                // Parameters of a stored procedure call are matched by name, so their order here
                // does not matter. Each name must be one the procedure accepts.
                myCommand.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                myCommand.Parameters.AddWithValue("@pishvand", _pishvand);
                myCommand.Parameters.AddWithValue("@name",_name);
                myCommand.Parameters.AddWithValue("@fixedTel", _fixedTel);
                myCommand.Parameters.AddWithValue("@fax", _fax);
                myCommand.Parameters.AddWithValue("@website", _website);
                myCommand.Parameters.AddWithValue("@postalCode", _postalCode);
                // A company id is stored only for person type 2. Every other type gets -1.
                myCommand.Parameters.AddWithValue("@companyID", _personType == 2 ? _companyID : -1);
                // Example: credit kind 1 with a manual credit of 5000 stores 0, while credit kind
                // 2 with 5000 stores 5000.
                myCommand.Parameters.AddWithValue("@creditKind", _creditKind);
                // Manual credit is kept only for credit kind 2 and is stored as 0 otherwise.
                myCommand.Parameters.AddWithValue("@manualCredit", _creditKind == 2 ? _manualCredit : 0);
                myCommand.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                myCommand.Parameters.AddWithValue("@address", _address);
                myCommand.Parameters.AddWithValue("@roundToOneMeter", _roundToOneMeter);
                myCommand.Parameters.AddWithValue("@companyDuty", _companyDuty);
                myCommand.Parameters.AddWithValue("@personType", _personType);
                myCommand.Parameters.AddWithValue("@description", _description);
                myCommand.Parameters.AddWithValue("@sendSmsJustToMain", _sendSmsJustToMain);
                myCommand.Parameters.AddWithValue("@sendTransactionSMS", _sendTransactionSMS);
                myCommand.Parameters.AddWithValue("@sendEmailJustToMain", _sendEmailJustToMain);
                myCommand.Parameters.AddWithValue("@sendTransactionEmail", _sendTransactionEmail);
                myCommand.Parameters.AddWithValue("@isSeller", _isSeller);
                myCommand.Parameters.AddWithValue("@isPartner", _isPartner);
                myCommand.Parameters.AddWithValue("@isDelete", _isDelete);
                myCommand.Parameters.AddWithValue("@subscriptionID", _subscriptionID);
                myCommand.Parameters.AddWithValue("@defaultFilePath", _defaultFilePath);
                myCommand.Parameters.AddWithValue("@eghtesadiCode", _eghtesadiCode);
                myCommand.Parameters.AddWithValue("@SendOrderAddedEmail", _SendOrderAddedEmail);
                myCommand.Parameters.AddWithValue("@SendOrderAddedSMS", _SendOrderAddedSMS);
                myCommand.Parameters.AddWithValue("@userName", _userName);
                myCommand.Parameters.AddWithValue("@password", _password);
                myCommand.Parameters.AddWithValue("@isActive", _isActive);
                myCommand.Parameters.AddWithValue("@onlineOrderShowType", _onlineOrderShowType);
                myCommand.Parameters.AddWithValue("@nameCompany", _nameCompany);
                myCommand.Parameters.AddWithValue("@personSMSMobiles", _personSMSMobiles);
                myCommand.Parameters.AddWithValue("@personEmails", _personEmails);
                myCommand.Parameters.AddWithValue("@personGroups", _personGroups);
                myCommand.Parameters.AddWithValue("@searchColumn", _searchColumn);
                myCommand.Parameters.AddWithValue("@melliCode", _melliCode);
                myCommand.Parameters.AddWithValue("@BestankarHeadingCode", _bestankarHeadinCode);
                myCommand.Parameters.AddWithValue("@ProfileImage", _profileImage);
                myCommand.Parameters.AddWithValue("@onlinePriceGroupID", _onlinePriceGroupID);
                myCommand.Parameters.AddWithValue("@branchCode", branchCode);

                // The procedure returns the new person id and the new image id through these
                // output parameters.
                myCommand.Parameters.Add("@insertedId", System.Data.SqlDbType.Int).Direction = ParameterDirection.Output;
                myCommand.Parameters.Add("@insertedBlobId", System.Data.SqlDbType.Int).Direction = ParameterDirection.Output;

                this.openConnection();
                myCommand.ExecuteNonQuery();

                var result = myCommand.Parameters["@insertedId"].Value;
                // No id returned means -1.
                return result == DBNull.Value ? -1 : Convert.ToInt32(result);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_insert, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }

        }

        public int update(int _id, string _pishvand, string _name, string _fixedTel, string _fax, string _website, string _postalCode, 
                            int _companyID, int _creditKind, decimal _manualCredit, int _priceGroupID, string _address, bool _roundToOneMeter,string _companyDuty, int _personType, string _description,
                            bool _sendSmsJustToMain, bool _sendTransactionSMS, bool _sendEmailJustToMain, bool _sendTransactionEmail, bool _isSeller, bool _isPartner,string _subscriptionID,
                            string _defaultFilePath, string _eghtesadiCode, bool _SendOrderAddedSMS, bool _SendOrderAddedEmail, string _userName, string _password, bool _isActive, int _onlineOrderShowType,
                            string _nameCompany, string _personSMSMobiles, string _personEmails, string _personGroups, 
                            string _searchColumn,string _melliCode, byte[] _profileImage,int _profileImageId,int _onlinePriceGroupID,string branchCode, bool _disableTrigger = false)
        {

            try
            {
                
                string sqlText = "PersonInsertUpdate";
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.StoredProcedure);
                myCommand.Parameters.AddWithValue("@id", _id);
                myCommand.Parameters.AddWithValue("@pishvand", _pishvand);
                myCommand.Parameters.AddWithValue("@name", _name);
                myCommand.Parameters.AddWithValue("@fixedTel", _fixedTel);
                myCommand.Parameters.AddWithValue("@fax", _fax);
                myCommand.Parameters.AddWithValue("@website", _website);
                myCommand.Parameters.AddWithValue("@postalCode", _postalCode);
                // The same rules as insert apply. Example: person type 1 with company 5 sends -1,
                // and type 2 with company 5 sends 5.
                myCommand.Parameters.AddWithValue("@companyID", _personType == 2 ? _companyID : -1);
                myCommand.Parameters.AddWithValue("@creditKind", _creditKind);
                myCommand.Parameters.AddWithValue("@manualCredit", _creditKind == 2 ? _manualCredit : 0);
                myCommand.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                myCommand.Parameters.AddWithValue("@address", _address);
                myCommand.Parameters.AddWithValue("@roundToOneMeter", _roundToOneMeter);
                myCommand.Parameters.AddWithValue("@companyDuty", _companyDuty);
                myCommand.Parameters.AddWithValue("@personType", _personType);
                myCommand.Parameters.AddWithValue("@description", _description);
                myCommand.Parameters.AddWithValue("@sendSmsJustToMain", _sendSmsJustToMain);
                myCommand.Parameters.AddWithValue("@sendTransactionSMS", _sendTransactionSMS);
                myCommand.Parameters.AddWithValue("@sendEmailJustToMain", _sendEmailJustToMain);
                myCommand.Parameters.AddWithValue("@sendTransactionEmail", _sendTransactionEmail);
                myCommand.Parameters.AddWithValue("@isSeller", _isSeller);
                myCommand.Parameters.AddWithValue("@isPartner", _isPartner);
                myCommand.Parameters.AddWithValue("@subscriptionID", _subscriptionID);
                myCommand.Parameters.AddWithValue("@defaultFilePath", _defaultFilePath);
                myCommand.Parameters.AddWithValue("@eghtesadiCode", _eghtesadiCode);
                myCommand.Parameters.AddWithValue("@SendOrderAddedEmail", _SendOrderAddedEmail);
                myCommand.Parameters.AddWithValue("@SendOrderAddedSMS", _SendOrderAddedSMS);
                myCommand.Parameters.AddWithValue("@userName", _userName);
                myCommand.Parameters.AddWithValue("@password", _password);
                myCommand.Parameters.AddWithValue("@isActive", _isActive);
                myCommand.Parameters.AddWithValue("@onlineOrderShowType", _onlineOrderShowType);
                myCommand.Parameters.AddWithValue("@nameCompany", _nameCompany);
                myCommand.Parameters.AddWithValue("@personSMSMobiles", _personSMSMobiles);
                myCommand.Parameters.AddWithValue("@personEmails", _personEmails);
                myCommand.Parameters.AddWithValue("@personGroups", _personGroups);
                myCommand.Parameters.AddWithValue("@searchColumn", _searchColumn);
                myCommand.Parameters.AddWithValue("@melliCode", _melliCode);
                myCommand.Parameters.AddWithValue("@ProfileImage", _profileImage);
                myCommand.Parameters.AddWithValue("@profileImageId", _profileImageId);
                myCommand.Parameters.AddWithValue("@onlinePriceGroupID", _onlinePriceGroupID);
                myCommand.Parameters.AddWithValue("@branchCode", branchCode);
                myCommand.Parameters.Add("@insertedId", System.Data.SqlDbType.Int).Direction = ParameterDirection.Output;
                myCommand.Parameters.Add("@insertedBlobId", System.Data.SqlDbType.Int).Direction = ParameterDirection.Output;

                this.openConnection();
                myCommand.ExecuteNonQuery();

                // The id is converted with StringExtension.ToInt, whereas insert maps DBNull to -1
                // itself.
                return StringExtension.ToInt(myCommand.Parameters["@insertedId"].Value);
                
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_update, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }

        }

        /// <summary>
        /// Points a person at another company and rewrites nameCompany to match. It returns the
        /// rows affected, or -1 after logging an error.
        /// </summary>
        public int updateCompanyID(int _id, int _companyID)
        {

            try
            {


                string sqlText = "UPDATE person SET companyID=@companyID,nameCompany=@nameCompany WHERE id=@id";
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                myCommand.Parameters.AddWithValue("@id", _id);
                myCommand.Parameters.AddWithValue("@companyID", _companyID);
                // The current name is read first so that the combined "Name (Company)" text can be
                // rebuilt for the new company.
                personClass personC = new personClass();
                personC.con = con;
                // select loads the person through the shared con and closes that connection in its
                // finally block.
                personC.select(_id, true);

                companyClass companyC = new companyClass();
                companyC.con = con;
                companyC.select(_companyID, false);

                // Stored as "Name (Company)". Example: "Ali (Co)".
                myCommand.Parameters.Add("@nameCompany", System.Data.SqlDbType.NVarChar, 2500).Value = personC.NAME+" ("+ companyC.NAME + ")";

                // Both lookups have finished by now, and personC.select has closed the shared con,
                // so the connection is opened again just before the update.
                this.openConnection();
                // This returns the number of rows changed, which is 0 when no person has that id.
                return myCommand.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_updateCompanyID, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }

        }

        /// <summary>
        /// Sets one column to NULL and returns the rows affected, or -1 after logging an error.
        /// fieldColumn is an enum, so only personEnum names reach the SQL text.
        /// </summary>
        public int setNull(int _id, personEnum fieldColumn)
        {

            try
            {
                // Clearing the name or the company also rewrites nameCompany. It is rebuilt from
                // the values read before this update runs, less the one being cleared.
                var changedNameAndCompany = fieldColumn == personEnum.name || fieldColumn == personEnum.companyID;
                // Example: clearing name gives UPDATE person SET name=NULL
                // ,nameCompany=@nameCompany WHERE id=@id. For a person in company Co, nameCompany
                // is then set to " (Co)".
                string sqlText = string.Format("UPDATE person SET {0}=NULL {1} WHERE id=@id", fieldColumn.ToString(),
                    changedNameAndCompany ? "," + personEnum.nameCompany.ToString() + "=@nameCompany" : "");
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                myCommand.Parameters.AddWithValue("@id", _id);

                if (changedNameAndCompany)
                {
                    personClass personC = new personClass();
                    personC.con = con;
                    personC.select(_id, true);

                    companyClass companyC = new companyClass();
                    companyC.con = con;
                    // When companyID is the field being cleared, companyC is left unloaded, so the
                    // text ends with the NAME of a fresh companyClass in parentheses.
                    if (fieldColumn != personEnum.companyID) companyC.select(personC.companyID, false);

                    myCommand.Parameters.Add("@nameCompany", System.Data.SqlDbType.NVarChar, 2500).Value = (fieldColumn == personEnum.name ? "" : personC.NAME) + " (" + companyC.NAME + ")";
                }

                // The connection is opened again here because personC.select closed the shared
                // con.
                this.openConnection();
                return myCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_setNull, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }

        }

        /// <summary>
        /// Writes one column by name and returns the rows affected. Errors are logged and rethrown,
        /// and an unknown column gives -1. A change to name or companyID also rewrites nameCompany.
        /// </summary>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {

            try
            {
                // Example: updateColumn(5, "companyID", 3) builds UPDATE person SET companyID=@cn
                // ,nameCompany=@nameCompany WHERE id=@id; and stores the person's name followed by
                // company 3's name in parentheses.
                var changedNameAndCompany = columnName == personEnum.name.ToString() || columnName == personEnum.companyID.ToString();
                if (Enum.GetNames(typeof(personEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null) return -1;
                // The column name is checked against personEnum on the line above before it is put
                // into the text.
                string sqlText = string.Format("UPDATE person SET {0}=@cn {1} WHERE id=@id;", columnName
                    , changedNameAndCompany ? "," + personEnum.nameCompany.ToString() + "=@nameCompany" : "");
                if (_disableTrigger)
                {
                    // The trigger is disabled and re-enabled within the same batch, so the update
                    // runs between the two statements.
                    sqlText=sqlText.Insert(0, "DISABLE TRIGGER person_update_syncID ON person;");
                    // The UPDATE text ends in ';', which separates it from this appended
                    // statement.
                    sqlText+="ENABLE TRIGGER person_update_syncID ON person;";
                }



                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                myCommand.Parameters.AddWithValue("@id", _id);
                // A null value is sent as DBNull, so the column is set to NULL.
                myCommand.Parameters.AddWithValue("@cn", value ?? DBNull.Value);

                
                if (changedNameAndCompany)
                {
                    personClass personC = new personClass();
                    personC.con = con;
                    personC.select(_id, true);

                    companyClass companyC = new companyClass();
                    companyC.con = con;
                    // For a companyID change, the new id comes from value, and Convert.ToInt32
                    // turns a null value into 0.
                    companyC.select(columnName == personEnum.companyID.ToString() ? Convert.ToInt32(value) : personC.companyID, false);

                    // Example: renaming to "Sara" in company Co stores "Sara (Co)".
                    // Convert.ToString turns a null value into "", which gives " (Co)".
                    string newName = columnName == personEnum.name.ToString() ? Convert.ToString(value) : personC.NAME;
                    myCommand.Parameters.Add("@nameCompany", System.Data.SqlDbType.NVarChar, 2500).Value = newName + " (" + companyC.NAME + ")";
                }

                // The connection is opened here, after the lookups, because they close the shared
                // con when they finish.
                this.openConnection();
                // The update runs before the isDelete check below, and that check's cast needs
                // value to be a boxed bool.
                int result = myCommand.ExecuteNonQuery();

                // Setting isDelete to true also deletes this person's ledger account by its code.
                // The person is reloaded first so the code is current, and the connection stays
                // open for that delete.
                if (columnName == personEnum.isDelete.ToString() && (bool)value)
                {
                    // This overwrites this instance's own fields with the row just updated.
                    this.select(_id, true, true);
                    sarfaslClass sarfasl = new sarfaslClass();
                    sarfasl.con = con;
                    sarfasl.deleteRelToColumn(sarfaslEnum.sarfaslCode.ToString(), this.SARFASL_CODE);
                }

                return result;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_updateColumn, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }

        }

        /// <summary>
        /// Sets one column on every person row whose other column equals a value. It returns the
        /// rows affected, or -1 for an unknown column or after a logged error. No nameCompany
        /// rewrite happens here, even for name or companyID.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {

            try
            {

                // Both column names must be personEnum names before they are put into the SQL
                // text. Otherwise -1 is returned.
                if (Enum.GetNames(typeof(personEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null) return -1;
                if (Enum.GetNames(typeof(personEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null) return -1;

                // Example: ("isActive", "companyID", false, 3) gives UPDATE person SET isActive=@s
                // WHERE companyID=@w. A null whereValue is sent as DBNull, and under SQL Server's
                // default null handling "= NULL" matches no row.
                string sqlText = "UPDATE person SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w"; 
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                myCommand.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                myCommand.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);

                this.openConnection();
                return myCommand.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }
        }



        /// <summary>
        /// Gives many persons the same credit kind and manual credit in one statement. manualCredit
        /// is written as given, without the kind-2 rule used by insert and update. Returns false
        /// after a logged error.
        /// </summary>
        public bool bulkUpdateCredit(IEnumerable<int> PersonIDS, int creditKind, decimal manualCredit = 0)
        {
            try
            {

                // A null or empty id list returns false without touching the database.
                if (PersonIDS== null || !PersonIDS.Any()) return false;

                // The ids are joined into an IN list. Example: 3, 7 and 9 give "id in (3,7,9)".
                string sqlText = "UPDATE person SET manualCredit=@manualCredit , creditKind= @creditKind WHERE id in (" + string.Join(",", PersonIDS) + ")";
                // The ids are ints, so only digits and commas enter the IN list.
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                myCommand.Parameters.AddWithValue("@manualCredit", manualCredit);
                myCommand.Parameters.AddWithValue("@creditKind", creditKind);

                this.openConnection();
                myCommand.ExecuteNonQuery();
                // true means the statement ran, even if no id matched.
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_updateColumnRelateToColumn, ex);
                return false;
            }
            finally
            {
                this.closeConnection();
            }
        }

        /// <summary>
        /// Rewrites subscriptionID on every person row and returns the number of rows changed, or
        /// -1 after logging an error.
        /// </summary>
        public int updateSubscriptionIDForAllPersons(int type)
        {

            try
            {
                string sqlText = "";
                // Type 1 copies each person's id. Type 2 uses the main mobile, then any mobile,
                // then the id. Any other type leaves the SQL text empty.
                if (type == 1)
                    sqlText = "UPDATE person SET subscriptionID=id";
                else if (type == 2)
                {
                    // Example: a person with a main mobile and another mobile gets the main one.
                    // With only a non-main mobile, it gets that one, and with no mobiles it gets
                    // its id.
                    sqlText = "UPDATE person SET subscriptionID=ISNULL((SELECT TOP (1) mobile from PersonSMSMobiles where main=1 AND personID=person.id),"+
                        "ISNULL((SELECT TOP (1) mobile from PersonSMSMobiles where personID=person.id),person.id))";
                }

                // Any other type leaves the text empty, so ExecuteNonQuery throws, and that error
                // is logged and gives -1.
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                this.openConnection();
                
                return myCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_UPDATE_SUBSCRIPTION_ID, ex);
                return -1;
            }
            finally
            {
                this.closeConnection();
            }

        }

        /// <summary>
        /// Recomputes one person's stored text columns from its current rows, writes them back and
        /// returns the rows affected. Errors are logged and rethrown. Run it after mobiles, emails
        /// or groups change, because selectRelToTel matches against the stored personSMSMobiles
        /// text.
        /// </summary>
        public int UpdateHelperColumns(int _personID)
        {
            try
            {
                personClass personC = new personClass();
                personC.con = con;
                // Details must load here, because MOBILES, EMAILS and GROUPS feed the texts below.
                personC.select(_personID);

                string sqlText = "UPDATE person SET nameCompany=@nameCompany,personSMSMobiles=@personSMSMobiles,personEmails=@personEmails,personGroups=@personGroups" +
                                ",searchColumn=@searchColumn WHERE id = @id";
                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);

                // Produces "Name  (Company)". string.Join adds a space and the second part starts
                // with one.
                string nameCompany = string.Join(" ",new string[] { personC.NAME," ("+personC.COMPANY_NAME+")" });
                // Mobiles are joined with ", ", unlike the " - " used in nameComapnyTel. Example:
                // "0912111, 0912222".
                string personSMSMobiles = string.Join(", ", personC.MOBILES.Select(x => x.MOBILE));
                string personEmails = string.Join(", ", personC.EMAILS.Select(x => x.EMAIL));
                string personGroups = string.Join(", ", personC.GROUPS.Select(x => x.NAME));

                // In the search text, the phone goes through FIXED_TEL, so its line breaks become
                // " - ", while the address field is used as stored. Example: id 7, "Ali  (Co)",
                // one mobile and no emails give "7 Ali  (Co) 0912111  ...", where the empty email
                // part leaves two spaces.
                myCommand.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = _personID;
                myCommand.Parameters.Add("@nameCompany", System.Data.SqlDbType.NVarChar, 1000).Value = nameCompany;
                // A size of -1 sends the text as NVARCHAR(MAX).
                myCommand.Parameters.Add("@personSMSMobiles", System.Data.SqlDbType.NVarChar, -1).Value = personSMSMobiles;
                myCommand.Parameters.Add("@personEmails", System.Data.SqlDbType.NVarChar, -1).Value = personEmails;
                myCommand.Parameters.Add("@personGroups", System.Data.SqlDbType.NVarChar, -1).Value = personGroups;
                // The search text joins the id, name-company, mobiles, emails, groups, phone,
                // address, ledger code and description with spaces.
                myCommand.Parameters.Add("@searchColumn", System.Data.SqlDbType.NVarChar, -1).Value = personC.ID +" " + nameCompany + " " + personSMSMobiles + " " + personEmails + " " + personGroups + 
                                                                                                      " " + personC.FIXED_TEL + " " + personC.address + " "+personC.sarfaslCode+
                                                                                                       " "+personC.DESCRIPTION;
                openConnection();
                return myCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_UpdateHelperColumns, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }

        }

        /// <summary>
        /// Deletes only the person row and returns true when a row was removed. Errors are logged
        /// and rethrown. Mobiles, emails and group links are handled by deleteWithRelevants.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {

            try
            {

                string sqlText = "DELETE FROM person WHERE id=@id";
                if (_disableTrigger)
                {
                    sqlText = sqlText.Insert(0, "DISABLE TRIGGER person_delete_syncID ON person;");
                    sqlText += "ENABLE TRIGGER person_delete_syncID ON person;";
                }

                SqlCommand myCommand = GetSqlCommand(sqlText, CommandType.Text);
                myCommand.Parameters.AddWithValue("@id", _id);

                this.openConnection();
                // ExecuteNonQuery counts the rows deleted, so an id that does not exist gives
                // false.
                return myCommand.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_delete, ex);
                throw ex;
            }
            finally
            {
                this.closeConnection();
            }

        }

        /// <summary>
        /// Deletes a person with its mobiles, emails and group links, and returns false after a
        /// logged error. Errors that delete rethrows end up here as false.
        /// </summary>
        public bool deleteWithRelevants(int _id, bool _disableTrigger = false)
        {

            try
            {

                // All deletes run in one ReadCommitted transaction. If any step throws, Complete
                // is never reached, everything rolls back, and false is returned.
                using (var transaction = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
                {
                    // The person is loaded with details first so that its mobiles and emails are
                    // known before they are deleted.
                    this.select(_id, true);

                    //Delete Relations First

                    #region DELETE SMS MOBILES

                    foreach (var smsMobile in this.mobiles)
                    {
                        // Each mobile is deleted by its own id, and the trigger flag is passed on.
                        smsMobile.delete(smsMobile.ID, _disableTrigger);
                    }

                    #endregion

                    #region DELETE EMAILS

                    foreach (var email in this.emails)
                    {
                        email.delete(email.ID, _disableTrigger);
                    }

                    #endregion

                    #region DELETE GROUPS

                    personGroupsClass personGroupsC = new personGroupsClass();
                    // personGroupsC is given no con here. It removes every group link of the
                    // person in one call by person id.
                    personGroupsC.deleteByPersonID(_id, _disableTrigger);

                    #endregion

                    // The person row is deleted last, after its mobiles, emails and group links.
                    delete(_id, _disableTrigger);


                    transaction.Complete();

                }


                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_deleteWithRelevants, ex);
                return false;
            }

        }

        /// <summary>
        /// Returns the combined balance of the person's two sarfasl codes as computed by
        /// getOverall, with type passed through as given. GetPersonAccountBalanceString and
        /// HasCredit both read its sign.
        /// </summary>
        public decimal GetPersonAccountBalance(int personID, int type = -1)
        {
            // A non-positive id returns a zero balance without running any query.
            if (personID <= 0) return 0;

            try
            {
                personClass tempPC = new personClass();
                // This temporary person gets no connection from this instance, so it uses whatever
                // connection its own constructor sets up.
                tempPC.select(personID);
                // If no person has that id, tempPC's codes are "" after the not-found load, so
                // BothSarfaslCodeString is ",".
                transactionSanad_listClass transactionSanad_list = new transactionSanad_listClass();
                // The balance covers both ledger codes, joined by a comma as in
                // BothSarfaslCodeString. Default dates and -1, 0 (nothing left out) and empty values are passed
                // for the remaining filters.
                decimal overAll = transactionSanad_list.getOverall(tempPC.BothSarfaslCodeString, new DateTime(), new DateTime(), -1, type, 0, -1, -1, "",null,null);
                return overAll;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_GetPersonAccountBalance, ex);
                // Errors are logged and rethrown with their original stack, so callers see the
                // failure rather than a zero balance.
                throw;
            }
        }

        /// <summary>
        /// Computes the balance, hands it back through balance, and formats it with the decimal
        /// overload.
        /// </summary>
        public string GetPersonAccountBalanceString(int personID, out decimal balance, int type = -1)
        {
            balance = GetPersonAccountBalance(personID, type);
            return GetPersonAccountBalanceString(balance);
        }

        public string GetPersonAccountBalanceString(decimal balance)
        {
            // The currency name comes from the program-wide default currency, not from the person.
            int pc = (int)ConfigWrapper.Instance.DefaultProgramCurrency;
            string currnecyName = tools.getCurrencyName(pc);
            string balanceLabel = "";

            // The sign decides only the label. A positive value gets one label, a negative value
            // the other, and zero gets no label.
            if (balance > 0)
            {
                balanceLabel = "بستانکار";
            }
            else if (balance < 0)
            {
                balanceLabel = "بدهکار";
            }
            else
            {
                balanceLabel = "";
            }

            // The absolute value is formatted as money, so the sign appears only through the
            // label. Example: -2500 becomes the formatted 2500, then the currency name, then the
            // negative label.
            return tools.numberToMoney(Math.Abs(balance).ToString()) + " " + currnecyName + " " + balanceLabel;
        }

        /// <summary>
        /// Errors from the configuration, person or balance lookups are logged and rethrown.
        /// </summary>
        public decimal GetPersonCredit( int personID)
        {
            // A non-positive id returns 0 credit without touching the database.
            if (personID <= 0) return 0;
            configurationClass configC = new configurationClass();
            try
            {
                // Configuration is loaded before the person, and its percentage and limits are
                // used only for credit kind 1.
                configC.select();
                personClass person = new personClass();
                // This person gets no con from this instance, and GetPersonAccountBalance loads
                // the same person again to get its codes.
                person.select(personID);
                // Only credit kind 1 is computed. Every other kind returns the stored manual
                // credit as is.
                if (person.CREDIT_KIND == 1)
                {

                    // Passing type 1 here narrows the balance used for automatic credit. The
                    // general balance call uses -1.
                    decimal balance = GetPersonAccountBalance(personID, 1);

                    // Automatic credit is a percentage of the balance, clamped to the configured
                    // range. Example: balance 50,000 at 20 percent gives 10,000. With a minimum of
                    // 15,000 that becomes 15,000, and with a maximum of 8,000 it becomes 8,000. A
                    // negative balance gives a negative percentage, so it is always lifted to the
                    // minimum.
                    decimal tempCredit = balance * configC.BESTANKARPERCENT / 100;
                    // Only one branch runs, so a value raised to the minimum is never compared
                    // with the maximum.
                    if (tempCredit < configC.MINIMUMCREDIT) tempCredit = configC.MINIMUMCREDIT;
                    else if (tempCredit > configC.MAXIMUMCREDIT) tempCredit = configC.MAXIMUMCREDIT;

                    return tempCredit;
                }
                else
                    return person.MANUAL_CREDIT;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_GetPersonCredit, ex);
                throw;
            }
            finally
            {
                // The configuration object is disposed whether or not the lookup succeeded.
                configC.Dispose();

            }
        }

        /// <summary>
        /// Tells whether a person may take on diffAmount more, by comparing the balance after that
        /// amount with the person's credit. Errors are logged and rethrown.
        /// </summary>
        public bool HasCredit(int personID, decimal diffAmount)
        {
            configurationClass configC = new configurationClass();
            try
            {
                configC.select();

                // When the person id is not positive or credit checking is switched off in
                // configuration, the answer is always true and no balance is read.
                if (personID <= 0 || !configC.IS_CREDIT_ACTIVE) return true;

                // diffAmount is added before the check, so the limit is tested against the balance
                // as it would be after the new amount.
                decimal balance = GetPersonAccountBalance(personID)+ diffAmount;

                // GetPersonCredit loads configuration and the person again, and for credit kind 1
                // it runs a second balance query with type 1. A zero balance passes whenever
                // credit is not negative.
                decimal credit = GetPersonCredit(personID);


                // A positive balance always passes. Otherwise the debt must not exceed the credit.
                // Example: balance -800 with credit 1000 passes; -1200 with credit 1000 fails.
                return balance > 0 || Math.Abs(balance) <= credit;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.personClass, subErrors.personClass_HasCredit, ex);
                throw;
            }
        }

        /// <summary>
        /// Company, account, mobiles, emails and groups are copied item by item. BestankarHeading
        /// and the other fields stay shared or copied as MemberwiseClone leaves them.
        /// </summary>
        public personClass Clone()
        {
            // The base class's fields are copied in the same shallow way.
            var cloned= this.MemberwiseClone() as personClass;
            cloned.company = company.Clone();
            cloned.sarfasl = sarfasl.Clone();
            // Because the lists are new, adding to or removing from the clone's lists leaves the
            // original's lists untouched.
            cloned.mobiles= new List<PersonSMSMobilesClass>();
            foreach (var x in this.mobiles)
            {
                cloned.mobiles.Add(x.Clone());
            }
            cloned.emails= new List<personEmailsClass>();
            foreach (var x in this.emails)
            {
                cloned.emails.Add(x.Clone());
            }
            cloned.groups = new List<groupsClass>();
            foreach (var x in this.groups)
            {
                cloned.groups.Add(x.Clone());
            }

            return cloned;
        }

        /// <summary>
        /// Sell and buy-return orders use the main ledger account. Buy and sell-return orders use
        /// the second account. Any other type gets an empty account.
        /// </summary>
        public sarfaslClass GetProperSarfasl(orderTypeEnum orderType)
        {
            // The returned objects are this person's own SARFASL or BESTANKAR_HEADING, not copies,
            // so changes made to them show on the person.
            switch (orderType)
            {
                case orderTypeEnum.sell:
                case orderTypeEnum.bargashtBuy:
                    return this.SARFASL;
                case orderTypeEnum.buy:
                case orderTypeEnum.bargashtSell:
                    return this.BESTANKAR_HEADING;

                default:
                    // The default is a new sarfaslClass, never null.
                    return new sarfaslClass();
            }           

            
        }

        /// <summary>
        /// Receive, income and transfer use the main account. Pay and expense use the second
        /// account. Any other type gets an empty account.
        /// </summary>
        public sarfaslClass GetProperSarfasl(BELNOREL.ChapyarBT.Utils.financeType finance)
        {
            // This returns the same objects as the order overload, and its default is also a new
            // sarfaslClass, never null.
            switch (finance)
            {
                case BELNOREL.ChapyarBT.Utils.financeType.daryaft:
                case BELNOREL.ChapyarBT.Utils.financeType.daramad:
                case BELNOREL.ChapyarBT.Utils.financeType.havale:
                    return this.SARFASL;
                case BELNOREL.ChapyarBT.Utils.financeType.pardakht:
                case BELNOREL.ChapyarBT.Utils.financeType.hazine:
                    return this.BESTANKAR_HEADING;
                default:
                    return new sarfaslClass();
            }

        }

        #endregion

        #region Properties

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Changing the code does not reload SARFASL.
        /// </summary>
        public string SARFASL_CODE
        {
            get { return sarfaslCode; }
            set { sarfaslCode = value; }
        }

        public string PISHVAND
        {
            get { return pishvand; }
            set { pishvand = value; }
        }

        /// <summary>
        /// Setting NAME changes neither NAME_COMPANY nor NAME_COMPANY_TEL.
        /// </summary>
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

        public string FIXED_TEL
        {
            // A null phone reads as "". Line breaks are shown as " - ".
            get { return fixedTel==null?"": fixedTel.Replace("\r\n", " - "); }
            // Only reads apply the replacement, and the setter stores the text as given. For
            // example, a value with a CR LF between two numbers reads back with " - " between
            // them.
            set { fixedTel = value; }

        }

        public string FAX
        {
            get { return fax; }
            set { fax = value; }
        }

        public string WEB_SITE
        {
            get { return website; }
            set { website = value; }
        }

        public string POSTAL_CODE
        {
            get { return postalCode; }
            set { postalCode = value; }
        }

        public DateTime ENTRY_DATE
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        public int COMPANY_ID
        {
            get { return companyID; }
            set { companyID = value; }
        }

        public int CREDIT_KIND
        {
            get { return creditKind; }
            set { creditKind = value; }
        }

        public string CREDIT_KIND_STR
        {
            // Credit kind 1 gets the first label. Every other kind, including -1 after a not-found
            // load, gets the second.
            get { return creditKind==1?"اتوماتیک":"غیر اتوماتیک"; }
        }

        public decimal MANUAL_CREDIT
        {
            get { return manualCredit; }
            set { manualCredit = value; }
        }

        public int PRICE_GROUP_ID
        {
            // Any non-positive value reads as -1.
            get { if (priceGroupID <= 0) return -1; else return priceGroupID; }
            set { priceGroupID = value; }
        }

        public int ONLINE_PRICE_GROUP_ID
        {
            // This follows the same rule as PRICE_GROUP_ID: 0 or a negative value reads as -1.
            get { if (onlinePriceGroupID <= 0) return -1; else return onlinePriceGroupID; }
            set { onlinePriceGroupID = value; }
        }

        public string ADDRESS
        {
            // This behaves like FIXED_TEL: null reads as "" and each CR LF pair reads as " - ".
            get { return address == null ? "" : address.Replace("\r\n", " - "); }
            set { address = value; }
        }

        public bool ROUND_TO_ONE_METER
        {
            get { return roundToOneMeter; }
            set { roundToOneMeter = value; }
        }
        
        public string COMPANY_DUTY
        {
            get { return companyDuty; }
            set { companyDuty = value; }
        }

        public int PERSON_TYPE
        {
            get { return personType; }
            set { personType = value; }
        }

        public string PERSON_TYPE_STR
        {
            // Type 1 gets the first label. 2 and every other value, including -1, get the second.
            get { return personType==1?"حقیقی":"حقوقی"; }
        }

        public string DESCRIPTION
        {
            get { return description; }
            set { description = value; }
        }

        public DateTime MODIFY_DATE
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }

        public bool SEND_SMS_JUST_TO_MAIN
        {
            get { return sendSmsJustToMain; }
            set { sendSmsJustToMain = value; }
        }

        public bool SEND_TRANSACTION_SMS
        {
            get { return sendTransactionSMS; }
            set { sendTransactionSMS = value; }
        }

        public bool SEND_EMAIL_JUST_TO_MAIN
        {
            get { return sendEmailJustToMain; }
            set { sendEmailJustToMain = value; }
        }

        public bool SEND_TRANSACTIONE_MAIL
        {
            get { return sendTransactionEmail; }
            set { sendTransactionEmail = value; }
        }

        public bool IS_SELLER
        {
            get { return isSeller; }
            set { isSeller = value; }
        }

        public bool IS_PARTNER
        {
            get { return isPartner; }
            set { isPartner = value; }
        }

        public bool IS_DELETE
        {
            get { return isDelete; }
            set { isDelete = value; }
        }

        public string COMPANY_NAME
        {
            // Reads the loaded company object, which InitializeVariables replaces with an empty
            // companyClass for any person type other than 2.
            get { return company.NAME; }
        }

        public string SUBSCRIPTION_ID
        {
            get { return subscriptionID; }
            set { subscriptionID = value; }
        }

        public string DEFAULT_FILE_PATH
        {
            get { return defaultFilePath; }
            set { defaultFilePath = value; }
        }

        /// <summary>
        /// There is no setter, so the company changes only by loading a row, by init sharing
        /// another person's object, or by Clone.
        /// </summary>
        public companyClass COMPANY
        {
            get { return company; }
        }

        public sarfaslClass SARFASL
        {
            get { return sarfasl; }
        }

        /// <summary>
        /// Unlike EMAILS and GROUPS, this list can be replaced, and nameComapnyTel is not rebuilt
        /// when it is.
        /// </summary>
        public List<PersonSMSMobilesClass> MOBILES
        {
            get { return mobiles; }
            set { mobiles = value; }
        }

        public List<personEmailsClass> EMAILS
        {
            get { return emails; }
        }

        public List<groupsClass> GROUPS
        {
            get { return groups; }
        }

        public string PERSON_ROLE_TYPE
        {
            get
            {
                // isPartner is tested first, so a person with both flags gets the isPartner label.
                if (isPartner) return "همکار";
                else if (isSeller) return "فروشنده";
                else return "فرد معمولی";
            }
        }

        public string NAME_COMPANY
        {
            get { return nameComapny; }
            set { nameComapny = value; }
        }

        public string NAME_COMPANY_TEL
        {
            get { return nameComapnyTel; }
            set { nameComapnyTel = value; }
        }

        public string EGHTESADI_CODE
        {
            get { return eghtesadiCode; }
            set { eghtesadiCode = value; }
        }

        public bool SEND_ORDER_ADDED_SMS
        {
            get { return SendOrderAddedSMS; }
            set { SendOrderAddedSMS = value; }
        }

        public bool SEND_ORDER_ADDED_EMAIL
        {
            get { return SendOrderAddedEmail; }
            set { SendOrderAddedEmail = value; }
        }

        public string USER_NAME
        {
            get { return userName; }
            set { userName = value; }
        }

        public string PASSWORD
        {
            get { return password; }
            set { password = value; }
        }

        public bool IS_ACTIVE
        {
            get { return isActive; }
            set { isActive = value; }

        }

        /// <summary>
        /// insert and update send no visibility parameter. This value comes from the isVisible
        /// column, from init or from the setter.
        /// </summary>
        public bool IS_VISIBLE { 
            get => isVisible; 
            set => isVisible = value; 
        }

        public int ONLINE_ORDER_SHOW_TYPE
        {
            // The getter returns the raw field. InitializeVariables and the constructors assign
            // that field directly, without the 1-or-2 check, so it can read -1 after a not-found
            // load.
            get { return onlineOrderShowType; }
            set
            {
                // Only 1 and 2 are accepted. Other values throw before the field changes.
                if (value != 1 && value != 2) throw new ArgumentOutOfRangeException();
                onlineOrderShowType = value;
            }
        }

        public string PERSON_SMS_MOBILES
        {
            get { return personSMSMobiles; }
            set { personSMSMobiles = value; }
        }

        public string PERSON_EMAILS
        {
            get { return personEmails; }
            set { personEmails = value; }
        }

        public string PERSON_GROUPS
        {
            get { return personGroups; }
            set { personGroups = value; }
        }

        public string SEARCH_COLUMN
        {
            get { return searchColumn; }
            set { searchColumn = value; }
        }

        public long CHAT_ID
        {
            get { return chatID; }
            set { chatID = value; }

        }

        public StageEnum LAST_STAGE
        {
            get { return lastStage; }
            set { lastStage = value; }

        }

        public string MELLI_CODE
        {
            get { return melliCode; }
            set { melliCode = value; }
        }

        public bool IS_OPENING
        {
            get { return IsOpening; }
            set { IsOpening = value; }
        }

        /// <summary>
        /// Changing the code does not reload BESTANKAR_HEADING, which only InitializeVariables
        /// does.
        /// </summary>
        public string BESTANKAR_HEADING_CODE
        {
            get { return BestankarHeadingCode; }
            set {BestankarHeadingCode = value; }
        }
        
        /// <summary>
        /// Unlike SARFASL, this object can be replaced, and GetProperSarfasl hands it out as is.
        /// </summary>
        public sarfaslClass BESTANKAR_HEADING
        {
            get { return BestankarHeading; }
            set { BestankarHeading = value; }
        }

        /// <summary>
        /// Filled from the row and passed to update separately as _profileImageId. insert takes no
        /// image id.
        /// </summary>
        public int ProfileImageID
        {
            get { return profileImageId; }
            set { profileImageId = value; }
        }

        /// <summary>
        /// True when both ledger codes are the same, so a single account is used.
        /// </summary>
        public bool IsIdenticalHeadings { get { return this.SARFASL_CODE==this.BESTANKAR_HEADING_CODE; } }

        /// <summary>
        /// Example: codes "1101" and "2101" give "1101,2101".
        /// </summary>
        public string BothSarfaslCodeString { get { return this.SARFASL_CODE + "," + this.BESTANKAR_HEADING_CODE; } }

        /// <summary>
        /// An auto-property with no field in the Variables region. InitializeVariables fills it
        /// from the row, init copies it, and a load that finds no row sets it to "".
        /// </summary>
        public string BranchCode { get; set; }

        #endregion

    }
}
