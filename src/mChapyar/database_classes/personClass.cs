/*
 * Maps rows of the person table, joined with their company and sarfasl rows, to in-memory person
 * objects, and writes person rows back with parameterised SQL. Readers returned by the select and
 * search methods feed InitializeVariables, either row by row through getList or as a single row
 * through the select-style methods. InitializeVariables also fills the nested company and sarfasl
 * objects from the same row and, on request, loads mobiles, e-mails and groups through further
 * queries. Every helper object reuses this object's connection. Write methods keep the derived
 * nameCompany text in step with name and companyID, and can run a statement with a sync trigger
 * turned off. The credit methods combine the balance for the person's sarfasl code with
 * configuration limits to decide whether a transaction amount may proceed.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

using mChapyar.utils_class;


namespace mChapyar.database_classes
{
    /// <summary>
    /// Serializable person record that inherits connection handling from mainDataBase. Its fields
    /// mirror the person table's columns, while company, sarfasl and the three lists hold related
    /// rows loaded with it. Instances are reused: select and the other loading methods overwrite
    /// the fields of the object they are called on instead of returning a new one.
    /// </summary>
    [Serializable]
    public class personClass : mainDataBase
    {
        private int id;
        /// <summary>
        /// Starts at -1, so an object built with the parameterless constructor has no company until
        /// a row or the full constructor sets one. Insert and update also store -1 for any
        /// personType other than 2.
        /// </summary>
        private int companyID = -1;
        private string sarfaslCode;
        private string pishvand;
        private string name;
        private string fixedTel;
        private string fax;
        private string website;
        private string postalCode;
        private DateTime entryDate;
        /// <summary>
        /// Only kind 1 switches GetPersonCredit to the percentage-of-balance calculation. Insert
        /// and update keep manualCredit only when this is 2.
        /// </summary>
        private int creditKind;          //0 خالی 1-اتوماتیک 2-غیر اتوماتیک
        /// <summary>
        /// Written to the database as 0 unless creditKind is 2. GetPersonCredit returns it
        /// unchanged for every kind except 1.
        /// </summary>
        private decimal manualCredit;
        private int priceGroupID;
        private string address;
        private bool roundToOneMeter;
        private string companyDuty;
        /// <summary>
        /// Only 2 makes InitializeVariables read the joined company columns and makes insert and
        /// update keep companyID. PERSON_TYPE_STR shows every value other than 1 under the label
        /// for 2.
        /// </summary>
        private int personType; //0 خالی 1- حقیقی 2-حقوقی
        private string description;
        private DateTime modifyDate;
        private bool sendSmsJustToMain;
        private bool sendTransactionSMS;
        private bool sendEmailJustToMain;
        private bool sendTransactionEmail;
        private bool isSeller;
        private bool isPartner;
        private bool isDelete;
        /// <summary>
        /// In-memory copy of the nameCompany column. updateCompanyID, setNull and updateColumn
        /// rebuild that column as name + " (" + company name + ")", and UpdateHelperColumns builds
        /// its own variant.
        /// </summary>
        private String nameComapny = "";
        /// <summary>
        /// Display text built from NAME_COMPANY, FIXED_TEL and the mobile numbers. It is stored
        /// rather than computed on read, so it is rebuilt in the constructor, in init and in
        /// InitializeVariables, and is not refreshed by later property sets.
        /// </summary>
        private string nameComapnyTel = "";
        private string subscriptionID;
        private string defaultFilePath;
        private string eghtesadiCode;
        private bool SendOrderAddedSMS;
        private bool SendOrderAddedEmail;
        private string userName;
        private string password;
        private bool isActive;
        /// <summary>
        /// The ONLINE_ORDER_SHOW_TYPE setter accepts only 1 and 2, but InitializeVariables writes
        /// this field directly, including -1 when no row is found.
        /// </summary>
        private int onlineOrderShowType; //1 تفصیلی
        // 2 کد کالا تولیدی
        private string personSMSMobiles;
        private string personEmails;
        private string personGroups;
        /// <summary>
        /// Single text built by UpdateHelperColumns from the id, the name text, contacts, groups,
        /// phone, address, sarfasl code and description.
        /// </summary>
        private string searchColumn;
        private Int64 chatID;
        private StageEnum lastStage;
        private string melliCode;

        /// <summary>
        /// Filled from the same reader row only when personType is 2. For any other type
        /// InitializeVariables replaces it with a fresh instance, so COMPANY_NAME does not show a
        /// company left over from an earlier load.
        /// </summary>
        private companyClass company = new companyClass();
        /// <summary>
        /// Refilled from the joined sarfasl columns on every row that InitializeVariables reads,
        /// whatever the person type.
        /// </summary>
        private sarfaslClass sarfasl = new sarfaslClass();

        /// <summary>
        /// These lists are loaded only when InitializeVariables runs with initDetails true.
        /// Otherwise they keep what the object held before, which for a new object is an empty
        /// list.
        /// </summary>
        private List<PersonSMSMobilesClass> mobiles = new List<PersonSMSMobilesClass>();
        private List<personEmailsClass> emails = new List<personEmailsClass>();
        private List<groupsClass> groups = new List<groupsClass>();


        /// <summary>
        /// Methods in this class create instances this way and then assign con from an existing
        /// object, so every helper shares one connection.
        /// </summary>
        public personClass()
        {

        }

        /// <summary>
        /// Points the inherited connection at the given string. Nothing is opened until a method
        /// calls openConnection.
        /// </summary>
        public personClass(string _connectionString)
        {
            this.con.ConnectionString = _connectionString;
        }

        /// <summary>
        /// Copies every argument into its field without the write-side rules of insert. companyID
        /// and manualCredit are kept even when personType or creditKind would make insert discard
        /// them. The company, sarfasl and list fields keep their initial empty instances.
        /// </summary>
        public personClass(int _id, string _sarfaslCode, string _pishvand, string _name, string _fixedTel,
            string _fax, string _website, string _postalCode, DateTime _entryDate, int _companyID, int _creditKind, decimal _manualCredit,
            int _priceGroupID, string _address, bool _roundToOneMeter, string _companyDuty, int _personType, string _description, DateTime _modifyDate,
            bool _sendSmsJustToMain, bool _sendTransactionSMS, bool _sendEmailJustToMain, bool _sendTransactionEmail, bool _isSeller, bool _isPartner,
            bool _isDelete, string _subscriptionID, string _defaultFilePath, string _eghtesadiCode,
          bool _SendOrderAddedSMS, bool _SendOrderAddedEmail, string _userName, string _password, bool _isActive, int _onlineOrderShowType,
          string _nameComapny, string _personSMSMobiles, string _personEmails, string _personGroups, string _searchColumn, Int64 _chatID, StageEnum _lastStage, string _melliCode)
        {
            this.id = _id;
            this.sarfaslCode = _sarfaslCode;
            this.pishvand = _pishvand;
            this.name = _name;
            this.fixedTel = _fixedTel;
            this.fax = _fax;
            this.website = _website;
            this.postalCode = _postalCode;
            this.entryDate = _entryDate;

            this.companyID = _companyID;

            this.creditKind = _creditKind;
            this.manualCredit = _manualCredit;
            this.priceGroupID = _priceGroupID;
            this.address = _address;
            this.roundToOneMeter = _roundToOneMeter;
            this.companyDuty = _companyDuty;
            this.personType = _personType;
            this.description = _description;
            this.modifyDate = _modifyDate;
            this.sendSmsJustToMain = _sendSmsJustToMain;
            this.sendTransactionSMS = _sendTransactionSMS;
            this.sendEmailJustToMain = _sendEmailJustToMain;
            this.sendTransactionEmail = _sendTransactionEmail;
            this.isSeller = _isSeller;
            this.isPartner = _isPartner;
            this.isDelete = _isDelete;
            this.nameComapny = _nameComapny;
            // mobiles is still the empty list from its field initialiser here, so the text ends
            // after the phone with a trailing space. For example, NAME_COMPANY "P1 (C1)" and
            // fixedTel "021-1\r\n021-2" give "P1 (C1) 021-1 - 021-2 ".
            this.nameComapnyTel = NAME_COMPANY + " " + FIXED_TEL + " " + string.Join(" - ", this.mobiles.Select(x => x.MOBILE));
            this.subscriptionID = _subscriptionID;
            this.defaultFilePath = _defaultFilePath;
            this.eghtesadiCode = _eghtesadiCode;

            this.SendOrderAddedEmail = _SendOrderAddedEmail;
            this.SendOrderAddedSMS = _SendOrderAddedSMS;
            this.userName = _userName;
            this.password = _password;
            this.isActive = _isActive;
            this.onlineOrderShowType = _onlineOrderShowType;
            this.personSMSMobiles = _personSMSMobiles;
            this.personEmails = _personEmails;
            this.personGroups = _personGroups;
            this.searchColumn = _searchColumn;
            this.chatID = _chatID;
            this.lastStage = _lastStage;
            this.melliCode = _melliCode;

        }

        /// <summary>
        /// Copies another person into this one. Value fields are copied, but company, sarfasl and
        /// the three lists are assigned by reference, so a later change to one of those objects
        /// through either person shows in both. Clone is the method that duplicates them.
        /// </summary>
        public void init(personClass personC)
        {
            this.id = personC.id;
            this.sarfaslCode = personC.sarfaslCode;
            this.pishvand = personC.pishvand;
            this.name = personC.name;
            this.fixedTel = personC.fixedTel;
            this.fax = personC.fax;
            this.website = personC.website;
            this.postalCode = personC.postalCode;
            this.entryDate = personC.entryDate;
            this.companyID = personC.companyID;
            this.creditKind = personC.creditKind;
            this.manualCredit = personC.manualCredit;
            this.priceGroupID = personC.priceGroupID;
            this.address = personC.address;
            this.roundToOneMeter = personC.roundToOneMeter;
            this.companyDuty = personC.companyDuty;
            this.personType = personC.personType;
            this.description = personC.description;
            this.modifyDate = personC.modifyDate;
            this.sendSmsJustToMain = personC.sendSmsJustToMain;
            this.sendTransactionSMS = personC.sendTransactionSMS;
            this.sendEmailJustToMain = personC.sendEmailJustToMain;
            this.sendTransactionEmail = personC.sendTransactionEmail;
            this.isSeller = personC.isSeller;
            this.isPartner = personC.isPartner;
            this.isDelete = personC.isDelete;
            this.company = personC.company;
            this.sarfasl = personC.sarfasl;
            this.mobiles = personC.mobiles;
            this.groups = personC.groups;
            this.emails = personC.emails;
            this.nameComapny = personC.nameComapny;
            // Runs after mobiles has been taken from personC above, so unlike in the constructor
            // the mobile numbers are included. Moved earlier, it would join this object's previous
            // list instead.
            this.nameComapnyTel = NAME_COMPANY + " " + FIXED_TEL + " " + string.Join(" - ", this.mobiles.Select(x => x.MOBILE));
            this.subscriptionID = personC.subscriptionID;
            this.defaultFilePath = personC.defaultFilePath;
            this.eghtesadiCode = personC.eghtesadiCode;

            this.SendOrderAddedEmail = personC.SendOrderAddedEmail;
            this.SendOrderAddedSMS = personC.SendOrderAddedSMS;
            this.userName = personC.userName;
            this.password = personC.password;
            this.isActive = personC.isActive;
            this.onlineOrderShowType = personC.onlineOrderShowType;
            this.personSMSMobiles = personC.personSMSMobiles;
            this.personEmails = personC.personEmails;
            this.personGroups = personC.personGroups;
            this.searchColumn = personC.searchColumn;
            this.chatID = personC.chatID;
            this.lastStage = personC.lastStage;
            this.melliCode = personC.melliCode;
        }


        /// <summary>
        /// Fills this object from the current row of sdr. With isSingle true it advances to the
        /// first row itself. With false the caller must already have called Read, as getList does.
        /// Returns true when the reader has rows, and false after resetting the fields to empty
        /// markers. Any exception is logged and rethrown.
        /// </summary>
        public bool InitializeVariables(SqlDataReader sdr, bool isSingle = true, bool initDetails = true)
        {
            try
            {

                // HasRows is tested rather than the result of Read. With isSingle true only the
                // first row is used, and any further rows are ignored.
                if (sdr.HasRows)
                {
                    if (isSingle)
                        sdr.Read();
                    // Each column is fetched by the name of the matching personEnum member through
                    // dataBaseUtils.return_Sdr_value, and the result is cast to the field's type.
                    // The enum member names must therefore name real columns of the reader, and
                    // the returned object must unbox to the cast type.
                    id = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.id.ToString());
                    sarfaslCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.sarfaslCode.ToString());
                    pishvand = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.pishvand.ToString());
                    name = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.name.ToString());
                    fixedTel = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.fixedTel.ToString());
                    fax = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.fax.ToString());
                    website = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.website.ToString());
                    postalCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.postalCode.ToString());
                    entryDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, personEnum.entryDate.ToString());
                    companyID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.companyID.ToString());
                    creditKind = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.creditKind.ToString());
                    manualCredit = (decimal)dataBaseUtils.return_Sdr_value(TypeCode.Decimal, sdr, personEnum.manualCredit.ToString());
                    priceGroupID = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.priceGroupID.ToString());
                    address = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.address.ToString());
                    roundToOneMeter = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.roundToOneMeter.ToString());
                    companyDuty = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.companyDuty.ToString());
                    personType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.personType.ToString());
                    description = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.description.ToString());
                    modifyDate = (DateTime)dataBaseUtils.return_Sdr_value(TypeCode.DateTime, sdr, personEnum.modifyDate.ToString());
                    sendSmsJustToMain = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.sendSmsJustToMain.ToString());
                    sendTransactionSMS = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.sendTransactionSMS.ToString());
                    sendEmailJustToMain = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.sendEmailJustToMain.ToString());
                    sendTransactionEmail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.sendTransactionEmail.ToString());
                    isSeller = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.isSeller.ToString());
                    isPartner = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.isPartner.ToString());
                    isDelete = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.isDelete.ToString());
                    subscriptionID = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.subscriptionID.ToString());
                    defaultFilePath = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.defaultFilePath.ToString());
                    eghtesadiCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.eghtesadiCode.ToString());
                    SendOrderAddedSMS = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.SendOrderAddedSMS.ToString());
                    SendOrderAddedEmail = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.SendOrderAddedEmail.ToString());
                    userName = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.userName.ToString());
                    password = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.password.ToString());
                    isActive = (bool)dataBaseUtils.return_Sdr_value(TypeCode.Boolean, sdr, personEnum.isActive.ToString());
                    onlineOrderShowType = (int)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.onlineOrderShowType.ToString());
                    nameComapny = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.nameCompany.ToString());

                    personSMSMobiles = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.personSMSMobiles.ToString());
                    personEmails = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.personEmails.ToString());
                    personGroups = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.personGroups.ToString());
                    searchColumn = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.searchColumn.ToString());
                    chatID = (long)dataBaseUtils.return_Sdr_value(TypeCode.Int64, sdr, personEnum.chatID.ToString());
                    // Read as an Int32 and cast to StageEnum. A stored number that matches no enum
                    // member is kept as that number rather than rejected.
                    lastStage = (StageEnum)dataBaseUtils.return_Sdr_value(TypeCode.Int32, sdr, personEnum.lastStage.ToString());
                    melliCode = (string)dataBaseUtils.return_Sdr_value(TypeCode.String, sdr, personEnum.melliCode.ToString());

                    // Only personType 2 passes the row on to the company object, which is given
                    // this connection and reads the joined company columns from the same row.
                    if (personType == 2)
                    {//حقوقی

                        company.con = this.con;
                        company.InitializeVariables(sdr, false);

                    }
                    else
                        company = new companyClass();

                    // Sarfasl is filled from the same row for every person type. The row must
                    // carry the joined sarfasl columns, which the joined queries in this class
                    // alias with a sarfasl prefix.
                    sarfasl.con = this.con;
                    sarfasl.InitializeVariables(sdr, false, true, false);


                    //init mobiles,emails,groups
                    if (initDetails)
                    {
                        PersonSMSMobilesClass ph = new PersonSMSMobilesClass();
                        ph.con = this.con;
                        ph.openConnection();
                        mobiles = ph.getList(ph.selectRelToPersonID(this.id));
                        personEmailsClass pe = new personEmailsClass();
                        pe.con = this.con;
                        pe.openConnection();
                        emails = pe.getList(pe.selectRelToPersonID(this.id));
                        personGroupsClass pg = new personGroupsClass();
                        pg.con = this.con;
                        pg.openConnection();
                        // The link rows give only group ids. Each group is then read by its own
                        // select call, so a person in n groups costs n further queries after the
                        // link query.
                        var lstPersonGroups = pg.getList(pg.selectGroups(this.id));
                        groups = new List<groupsClass>();
                        foreach (var item in lstPersonGroups)
                        {
                            groupsClass grp = new groupsClass();
                            grp.con = this.con;
                            grp.select(item.GROUP_ID);
                            groups.Add(grp);
                        }
                    }


                    // Rebuilt after the detail lists are loaded, so this person's mobile numbers
                    // are included. With initDetails false it joins whatever mobiles list the
                    // object already held.
                    nameComapnyTel = NAME_COMPANY + " " + FIXED_TEL + " " + string.Join(" - ", this.mobiles.Select(x => x.MOBILE));

                    return true;
                }
                else
                {
                    // No rows: ids and numeric codes become -1, strings become empty, dates take
                    // DateTime's default and flags become false, and the company is replaced.
                    // sarfasl, mobiles, emails and groups are not touched here, so they still hold
                    // data from any earlier load.
                    id = -1;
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
                    address = "";
                    roundToOneMeter = false;
                    companyDuty = "";
                    personType = -1;
                    description = "";
                    modifyDate = new DateTime();
                    sendSmsJustToMain = false;
                    sendTransactionSMS = false;
                    sendEmailJustToMain = false;
                    sendTransactionEmail = false;
                    isSeller = false;
                    isPartner = false;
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
                    company = new companyClass();

                    chatID = -1;
                    lastStage = StageEnum.Initiator;
                    melliCode = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the final flag false and rethrown, so callers of
                // select and the other throwing loaders receive it.
                errorHandler.writeError(classEnum.personClass, subErrors.initializeVariables, ex, false);
                throw ex;
            }
        }



        /* ------------------------------- Functions ----------------------*/

        public List<personClass> getList(SqlDataReader sdr, bool initDetail = true, System.ComponentModel.BackgroundWorker bg = null)
        {
            // Turns every remaining row of sdr into a new person that shares this connection,
            // loading detail lists per row when initDetail is true. When bg is given it receives
            // progress 1, 2, 3 and so on, one per row. On error the persons read so far are
            // returned after logging, so the list can be partial. The reader is not closed here.
            int iCount = 1;
            List<personClass> lstObj = new List<personClass>();
            try
            {
                if (sdr.HasRows)
                {
                    while (sdr.Read())
                    {
                        // The reader must contain the joined companyname column. Indexing a
                        // missing column throws, which the catch below turns into a logged error
                        // and a partial list.
                        String str = sdr["companyname"].ToString();

                        personClass obj = new personClass();
                        obj.con = this.con;
                        // isSingle is false because the while loop has already advanced the reader
                        // to this row.
                        obj.InitializeVariables(sdr, false, initDetail);
                        lstObj.Add(obj);
                        if (bg != null)
                            bg.ReportProgress(iCount++);
                    }
                }
                return lstObj;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.getList, ex);
                return lstObj;
            }
        }

        /// <summary>
        /// Loads the person with the given id, together with its company and sarfasl columns, into
        /// this object, and returns whether it was found. The connection is left open afterwards
        /// only when _dontClose is true, which updateColumn passes before its sarfasl delete.
        /// Errors are logged and rethrown.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            try
            {
                // Joined columns are renamed with a sarfasl or company prefix so they do not clash
                // with person columns of the same name, such as id, name, entryDate and isDelete.
                // The LEFT joins keep a person whose company or sarfasl row is missing.
                string setCom = "SELECT p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) WHERE p.id=@id";
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                setSqlCom.Parameters.AddWithValue("@id", _id);
                openConnection();
                SqlDataReader sdr = setSqlCom.ExecuteReader();
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.selectWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                if (!_dontClose)
                    closeConnection();
            }
        }

        /// <summary>
        /// Loads the person with the highest id. Unlike select, it logs errors and returns false
        /// instead of throwing, and it always closes the connection.
        /// </summary>
        public bool selectMaxID(bool initDetail = true)
        {
            try
            {
                // TOP (1) with ORDER BY p.id DESC picks the largest id. An empty table leaves the
                // object reset by InitializeVariables and returns false.
                string setCom = "SELECT TOP (1) p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) ORDER BY p.id DESC";
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                openConnection();
                SqlDataReader sdr = setSqlCom.ExecuteReader();
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.selectMaxID, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public bool selectMaxSubscriptionID(bool initDetail = true)
        {
            try
            {
                // The text subscriptionID is converted to bigint so the ordering is numeric: "100"
                // sorts above "99", which text ordering would reverse. A value that is not a
                // number makes the conversion fail, and the error path returns false.
                string setCom = "SELECT TOP (1) p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) ORDER BY Convert(bigint, p.subscriptionID) DESC";
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                openConnection();
                SqlDataReader sdr = setSqlCom.ExecuteReader();
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.selectMaxSubscriptionID, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader over all persons with their company and sarfasl columns, for
        /// getList to consume. _isDelete -1 means no filter. Any other value is appended as a
        /// literal, so 0 adds " AND p.isDelete=0". This method does not call openConnection, and
        /// the caller owns the reader. On error it logs and returns null.
        /// </summary>
        public SqlDataReader selectAll(int _isDelete = -1)
        {
            try
            {
                string setCom = "SELECT p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) WHERE 1=1 " + (_isDelete != -1 ? " AND p.isDelete=" + _isDelete : "");
                SqlCommand setSqlCom = GetSqlCommand(setCom);

                SqlDataReader sdr = setSqlCom.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.selectAll, ex);
                return null;
            }
        }

        /// <summary>
        /// Uses the same isDelete filter as selectAll but without the joins. A DBNull result counts
        /// as 0 and a failure returns -1, so a caller can tell an empty table (0) from an error.
        /// </summary>
        public int selectAllCount(int _isDelete = -1)
        {
            try
            {
                String setCom = "SELECT count(*) FROM person WHERE 1=1 " + (_isDelete != -1 ? " AND isDelete=" + _isDelete : "");
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                openConnection();
                Object objCount = setSqlCom.ExecuteScalar();
                int retValue = objCount == DBNull.Value ? 0 : Convert.ToInt32(objCount);
                return retValue;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.selectAllCount, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Returns an open reader of every person with the given company id, with the same columns
        /// as select, for getList. The column name comes from personEnum and the id is bound as a
        /// parameter. openConnection is not called here, and errors return null.
        /// </summary>
        public SqlDataReader selectRelToCompanyID(int _companyID)
        {
            try
            {
                string setCom = "SELECT p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) WHERE p." + personEnum.companyID.ToString() + "=@cID";
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                setSqlCom.Parameters.AddWithValue("@cID", _companyID);

                SqlDataReader sdr = setSqlCom.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.selectRelToCompanyID, ex);
                return null;
            }
        }

        /// <summary>
        /// searchStr سرچ به ترتیب نام و تلفن و فکس و سایت وب و کد پستی و آدرس و توضیحات و نام شرکت انجام می گیرد
        /// </summary>
        /// <param name="searchStr"></param>
        /// <returns></returns>
        public SqlDataReader search(string searchStr, int _isDelete = -1)
        {
            try
            {
                // Every field is wrapped in ISNULL so that a NULL column does not make the whole
                // concatenation NULL and hide the row. The pieces are joined with " - " and the
                // pattern is matched against the entire string, so one pattern can hit any of the
                // fields.
                string str2serch = @"(ISNULL(p.name, '') + ' - ' + ISNULL(p.fixedTel,'') + ' - ' + ISNULL(p.fax,'') + ' - ' + ISNULL(p.website,'')
+ ' - ' + ISNULL(p.postalCode,'') + ' - ' + ISNULL(p.address,'') + ' - ' + ISNULL(p.description,'') + ' - ' + ISNULL(c.name,''))";
                string setCom = "SELECT p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) WHERE " + str2serch + " LIKE @searchString " + (_isDelete != -1 ? " AND p.isDelete=" + _isDelete : "");
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                // The search text passes through toolsSpace.tools.replaceACharWithPercent and is
                // bound as @searchString. The optional isDelete filter works as in selectAll.
                setSqlCom.Parameters.AddWithValue("@searchString", toolsSpace.tools.replaceACharWithPercent(searchStr));


                SqlDataReader sdr = setSqlCom.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.search, ex);
                return null;
            }
        }

        /// <summary>
        /// حتما زمانی این تابع باید استفاده شود که
        /// شماره تلفن ورودی دریک شماره درست فاقد قاصله ها دست بندی شده باشد
        /// همچنین فاقد */+ و دیگر موارد نباشد
        /// </summary>
        /// <param name="_tel"></param>
        /// <returns></returns>
        public bool selectRelToTel(string _tel, bool initDetail = true)
        {
            // Finds a non-deleted person whose stored mobile text, followed by the fixed phone
            // with "-" and spaces removed, matches the pattern. For example, fixedTel "021-12 34"
            // is compared as "0211234". CONCAT treats NULL as empty, so a person with only one of
            // the two values can still match. Only the first matching row is loaded, and errors
            // log and return false.
            try
            {
                //في الحال اين تابع براي سرچ و پيدا كردن مشتریان تلفن داده شده استفاده مي گردد

                string setCom = "SELECT p.*,s.id as sarfaslid,s.colCode as sarfaslcolCode,s.moeinCode as sarfaslmoeinCode,s.tafziliCode as sarfasltafziliCode,s.sarfaslCode as sarfaslsarfaslCode,s.name as sarfaslname,s.groupCode as sarfaslgroupCode,s.mahiat as sarfaslmahiat,s.canDelete as sarfaslcanDelete,s.markaz_hazineCode as sarfaslmarkaz_hazineCode,s.deleted as sarfasldeleted,c.id as companyid,c.name as companyname,c.entryDate as companyentryDate,c.tel as companytel,c.address as companyaddress,c.description as companydescription,c.modifyDate as companymodifyDate,c.isDelete as companyisDelete FROM person AS p LEFT OUTER JOIN company AS c ON (p.companyID = c.id) LEFT OUTER JOIN sarfasl AS s ON (p.sarfaslCode = s.sarfaslCode) where CONCAT(personSMSMobiles,REPLACE(REPLACE(fixedTel,'-',''),' ','')) LIKE @tel AND p.isDelete = 0";
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                setSqlCom.Parameters.AddWithValue("@tel", toolsSpace.tools.replaceACharWithPercent(_tel));

                openConnection();
                SqlDataReader sdr = setSqlCom.ExecuteReader();
                return InitializeVariables(sdr, true, initDetail);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.selectRelToTel, ex);
                return false;
            }
            finally
            {
                closeConnection();
            }
        }

        public SqlDataReader selectRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "", int _isDelete = -1)
        {
            try
            {
                if (columnName != "" && !Enum.GetNames(typeof(personEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    throw new ArgumentException("columnName");
                string setCom = "SELECT * FROM person WHERE 1=1 " +
                            (columnName != "" ? " AND " + columnName + "=@cn " : "") +
                            (_isDelete != -1 ? " AND isDelete=" + _isDelete : "") +
                            (groupByColumn != "" ? " GROUP BY " + groupByColumn + " " : "") +
                            (orderByColumn != "" ? " ORDER BY " + orderByColumn + " " : "");
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                if (columnName != "") setSqlCom.Parameters.AddWithValue("@cn", value);
                SqlDataReader sdr = setSqlCom.ExecuteReader();
                return sdr;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.selectRelToColumn, ex);
                return null;
            }
        }

        /// <summary>
        /// Loads the first person row whose named column equals value, optionally filtered by
        /// isDelete, into this object. Detail lists load only when _initDetails is true, which is
        /// not the default. An empty columnName drops the condition, so the first row of the whole
        /// table is loaded. Errors are logged and rethrown, and the connection is always closed.
        /// </summary>
        public bool selectRelToColumnSingle(string columnName = "", object value = null, int _isDelete = -1, bool _initDetails = false)
        {
            try
            {
                if (columnName != "" && !Enum.GetNames(typeof(personEnum)).Any(f => f.ToLower() == columnName.ToLower()))
                    throw new ArgumentException("columnName");
                string setCom = "SELECT * FROM person WHERE 1=1 " +
                           (columnName != "" ? " AND " + columnName + "=@cn " : "") + (_isDelete != -1 ? " AND isDelete=" + _isDelete : "");
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                if (columnName != "") setSqlCom.Parameters.AddWithValue("@cn", value);
                openConnection();
                SqlDataReader sdr = setSqlCom.ExecuteReader();
                return InitializeVariables(sdr, true, _initDetails);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.selectRelToColumnSingle, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Inserts a person and returns its id as SCOPE_IDENTITY reports it, or -1 when that is
        /// NULL. An _id other than -1 writes that id explicitly inside IDENTITY_INSERT.
        /// _disableTrigger keeps the person_insert_syncID trigger from firing for this statement.
        /// chatID and lastStage are not among the inserted columns. Errors are logged and rethrown.
        /// </summary>
        public int insert(string _sarfaslCode, string _pishvand, string _name, string _fixedTel, string _fax, string _website,
            string _postalCode, DateTime _entryDate, int _companyID, int _creditKind, decimal _manualCredit,
            int _priceGroupID, string _address, bool _roundToOneMeter, string _companyDuty, int _personType, string _description,
            DateTime _modifyDate, bool _sendSmsJustToMain, bool _sendTransactionSMS, bool _sendEmailJustToMain, bool _sendTransactionEmail,
            bool _isSeller, bool _isPartner, bool _isDelete, string _subscriptionID, string _defaultFilePath, string _eghtesadiCode,
            bool _SendOrderAddedSMS, bool _SendOrderAddedEmail, string _userName, string _password, bool _isActive, int _onlineOrderShowType, string _nameCompany,
              string _personSMSMobiles, string _personEmails, string _personGroups, string _searchColumn, string _melliCode, int _id = -1, bool _disableTrigger = false)
        {
            try
            {
                // The column list and the value list stay aligned: the optional id comes first in
                // both, then names and parameters in the same order.
                string setCom =
                "INSERT INTO person (" + (_id != -1 ? "id," : "") + "pishvand,sarfaslCode,name,fixedTel,fax,website,postalCode,entryDate,companyID,creditKind,manualCredit,priceGroupID,address,roundToOneMeter,companyDuty,personType,description,modifyDate" +
                ",sendSmsJustToMain,sendTransactionSMS,sendEmailJustToMain,sendTransactionEmail,isSeller,isPartner,isDelete,subscriptionID,defaultFilePath,eghtesadiCode," +
                "SendOrderAddedSMS,SendOrderAddedEmail,userName,password,isActive,onlineOrderShowType,nameCompany,personSMSMobiles,personEmails,personGroups,searchColumn,melliCode" +
                ") VALUES (" + (_id != -1 ? (_id + ",") : "") + "@pishvand, @sarfaslCode,@name,@fixedTel,@fax,@website,@postalCode,@entryDate,@companyID,@creditKind,@manualCredit,@priceGroupID,@address" +
                ",@roundToOneMeter,@companyDuty,@personType,@description,@modifyDate,@sendSmsJustToMain,@sendTransactionSMS,@sendEmailJustToMain,@sendTransactionEmail" +
                ",@isSeller,@isPartner,@isDelete,@subscriptionID,@defaultFilePath,@eghtesadiCode,@SendOrderAddedSMS,@SendOrderAddedEmail,@userName,@password,@isActive,@onlineOrderShowType" +
                ",@nameCompany,@personSMSMobiles,@personEmails,@personGroups,@searchColumn,@melliCode);SELECT CAST(SCOPE_IDENTITY() AS int);";
                // The trigger wrapper is added first and IDENTITY_INSERT second, both by inserting
                // at position 0. With both options the batch runs SET IDENTITY_INSERT ON; DISABLE
                // TRIGGER; INSERT; SELECT; ENABLE TRIGGER; SET IDENTITY_INSERT OFF.
                if (_disableTrigger)
                {
                    setCom = setCom.Insert(0, "DISABLE TRIGGER person_insert_syncID ON person;");
                    setCom += "ENABLE TRIGGER person_insert_syncID ON person;";
                }
                if (_id != -1)
                {
                    setCom = setCom.Insert(0, "SET IDENTITY_INSERT person ON;");
                    setCom += "SET IDENTITY_INSERT person OFF;";
                }
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                setSqlCom.Parameters.AddWithValue("@sarfaslCode", _sarfaslCode);
                setSqlCom.Parameters.AddWithValue("@pishvand", _pishvand);
                setSqlCom.Parameters.AddWithValue("@name", _name);
                setSqlCom.Parameters.AddWithValue("@fixedTel", _fixedTel);
                setSqlCom.Parameters.AddWithValue("@fax", _fax);
                setSqlCom.Parameters.AddWithValue("@website", _website);
                setSqlCom.Parameters.AddWithValue("@postalCode", _postalCode);
                setSqlCom.Parameters.AddWithValue("@entryDate", _entryDate);

                // Only personType 2 keeps a company. Any other type stores -1 whatever _companyID
                // was, so type 1 with company 7 is saved with companyID -1.
                setSqlCom.Parameters.AddWithValue("@companyID", _personType == 2 ? _companyID : -1);

                setSqlCom.Parameters.AddWithValue("@creditKind", _creditKind);
                // manualCredit is stored only for creditKind 2. Kind 1 with 500 is saved with 0.
                setSqlCom.Parameters.AddWithValue("@manualCredit", _creditKind == 2 ? _manualCredit : 0);
                setSqlCom.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                setSqlCom.Parameters.AddWithValue("@address", _address);
                setSqlCom.Parameters.AddWithValue("@roundToOneMeter", _roundToOneMeter);
                setSqlCom.Parameters.AddWithValue("@companyDuty", _companyDuty);
                setSqlCom.Parameters.AddWithValue("@personType", _personType);
                setSqlCom.Parameters.AddWithValue("@description", _description);
                setSqlCom.Parameters.AddWithValue("@modifyDate", _modifyDate);
                setSqlCom.Parameters.AddWithValue("@sendSmsJustToMain", _sendSmsJustToMain);
                setSqlCom.Parameters.AddWithValue("@sendTransactionSMS", _sendTransactionSMS);
                setSqlCom.Parameters.AddWithValue("@sendEmailJustToMain", _sendEmailJustToMain);
                setSqlCom.Parameters.AddWithValue("@sendTransactionEmail", _sendTransactionEmail);
                setSqlCom.Parameters.AddWithValue("@isSeller", _isSeller);
                setSqlCom.Parameters.AddWithValue("@isPartner", _isPartner);
                setSqlCom.Parameters.AddWithValue("@isDelete", _isDelete);
                setSqlCom.Parameters.AddWithValue("@subscriptionID", _subscriptionID);
                setSqlCom.Parameters.AddWithValue("@defaultFilePath", _defaultFilePath);
                setSqlCom.Parameters.AddWithValue("@eghtesadiCode", _eghtesadiCode);

                setSqlCom.Parameters.AddWithValue("@SendOrderAddedEmail", _SendOrderAddedEmail);
                setSqlCom.Parameters.AddWithValue("@SendOrderAddedSMS", _SendOrderAddedSMS);
                setSqlCom.Parameters.AddWithValue("@userName", _userName);
                setSqlCom.Parameters.AddWithValue("@password", _password);
                setSqlCom.Parameters.AddWithValue("@isActive", _isActive);
                setSqlCom.Parameters.AddWithValue("@onlineOrderShowType", _onlineOrderShowType);
                setSqlCom.Parameters.AddWithValue("@nameCompany", _nameCompany);
                setSqlCom.Parameters.AddWithValue("@personSMSMobiles", _personSMSMobiles);
                setSqlCom.Parameters.AddWithValue("@personEmails", _personEmails);
                setSqlCom.Parameters.AddWithValue("@personGroups", _personGroups);
                setSqlCom.Parameters.AddWithValue("@searchColumn", _searchColumn);
                setSqlCom.Parameters.AddWithValue("@melliCode", _melliCode);

                openConnection();
                // ExecuteScalar returns the first column of the first result row, which is the
                // identity cast to int by the trailing SELECT.
                var objRet = setSqlCom.ExecuteScalar();
                int retVal = objRet == DBNull.Value ? -1 : Convert.ToInt32(objRet);
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.ordinaryInsert, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites the editable columns of one person by id and returns the affected row count, 0
        /// if the id does not exist. sarfaslCode, isDelete, chatID and lastStage are not in the SET
        /// list and keep their stored values; isDelete is changed through updateColumn. The
        /// companyID and manualCredit rules are the same as in insert. With _disableTrigger,
        /// person_update_syncID is turned off around the UPDATE. Errors are logged and rethrown.
        /// </summary>
        public int update(int _id, string _pishvand, string _name, string _fixedTel, string _fax, string _website,
            string _postalCode, DateTime _entryDate, int _companyID, int _creditKind, decimal _manualCredit,
            int _priceGroupID, string _address, bool _roundToOneMeter, string _companyDuty, int _personType, string _description,
            DateTime _modifyDate, bool _sendSmsJustToMain, bool _sendTransactionSMS, bool _sendEmailJustToMain, bool _sendTransactionEmail,
            bool _isSeller, bool _isPartner, string _subscriptionID, string _defaultFilePath, string _eghtesadiCode,
            bool _SendOrderAddedSMS, bool _SendOrderAddedEmail, string _userName, string _password, bool _isActive, int _onlineOrderShowType, string _nameCompany,
              string _personSMSMobiles, string _personEmails, string _personGroups, string _searchColumn, string _melliCode, bool _disableTrigger = false)
        {
            try
            {
                string setCom = (_disableTrigger ? "DISABLE TRIGGER person_update_syncID ON person;" : "") +
                "UPDATE person SET pishvand=@pishvand,name=@name,fixedTel=@fixedTel,fax=@fax,website=@website,postalCode=@postalCode,entryDate=@entryDate,companyID=@companyID,creditKind=@creditKind" +
                ",manualCredit=@manualCredit,priceGroupID=@priceGroupID,address=@address,roundToOneMeter=@roundToOneMeter,companyDuty=@companyDuty,personType=@personType" +
                ",description=@description,modifyDate=@modifyDate,sendSmsJustToMain=@sendSmsJustToMain,sendTransactionSMS=@sendTransactionSMS,sendEmailJustToMain=@sendEmailJustToMain" +
                ",sendTransactionEmail=@sendTransactionEmail,isSeller=@isSeller,isPartner=@isPartner,subscriptionID=@subscriptionID" +
                ",defaultFilePath=@defaultFilePath,eghtesadiCode=@eghtesadiCode,SendOrderAddedSMS=@SendOrderAddedSMS,SendOrderAddedEmail=@SendOrderAddedEmail" +
                ",userName=@userName,password=@password,isActive=@isActive,onlineOrderShowType=@onlineOrderShowType,nameCompany=@nameCompany" +
                ",personSMSMobiles=@personSMSMobiles,personEmails=@personEmails,personGroups=@personGroups,searchColumn=@searchColumn,melliCode=@melliCode" +
                " WHERE id=@id;" +
                (_disableTrigger ? "ENABLE TRIGGER person_update_syncID ON person;" : "");
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                setSqlCom.Parameters.AddWithValue("@id", _id);
                setSqlCom.Parameters.AddWithValue("@pishvand", _pishvand);
                setSqlCom.Parameters.AddWithValue("@name", _name);
                setSqlCom.Parameters.AddWithValue("@fixedTel", _fixedTel);
                setSqlCom.Parameters.AddWithValue("@fax", _fax);
                setSqlCom.Parameters.AddWithValue("@website", _website);
                setSqlCom.Parameters.AddWithValue("@postalCode", _postalCode);
                setSqlCom.Parameters.AddWithValue("@entryDate", _entryDate);
                setSqlCom.Parameters.AddWithValue("@companyID", _personType == 2 ? _companyID : -1);

                setSqlCom.Parameters.AddWithValue("@creditKind", _creditKind);
                setSqlCom.Parameters.AddWithValue("@manualCredit", _creditKind == 2 ? _manualCredit : 0);
                setSqlCom.Parameters.AddWithValue("@priceGroupID", _priceGroupID);
                setSqlCom.Parameters.AddWithValue("@address", _address);
                setSqlCom.Parameters.AddWithValue("@roundToOneMeter", _roundToOneMeter);
                setSqlCom.Parameters.AddWithValue("@companyDuty", _companyDuty);
                setSqlCom.Parameters.AddWithValue("@personType", _personType);
                setSqlCom.Parameters.AddWithValue("@description", _description);
                setSqlCom.Parameters.AddWithValue("@modifyDate", _modifyDate);
                setSqlCom.Parameters.AddWithValue("@sendSmsJustToMain", _sendSmsJustToMain);
                setSqlCom.Parameters.AddWithValue("@sendTransactionSMS", _sendTransactionSMS);
                setSqlCom.Parameters.AddWithValue("@sendEmailJustToMain", _sendEmailJustToMain);
                setSqlCom.Parameters.AddWithValue("@sendTransactionEmail", _sendTransactionEmail);
                setSqlCom.Parameters.AddWithValue("@isSeller", _isSeller);
                setSqlCom.Parameters.AddWithValue("@isPartner", _isPartner);
                setSqlCom.Parameters.AddWithValue("@subscriptionID", _subscriptionID);
                setSqlCom.Parameters.AddWithValue("@defaultFilePath", _defaultFilePath);
                setSqlCom.Parameters.AddWithValue("@eghtesadiCode", _eghtesadiCode);

                setSqlCom.Parameters.AddWithValue("@SendOrderAddedEmail", _SendOrderAddedEmail);
                setSqlCom.Parameters.AddWithValue("@SendOrderAddedSMS", _SendOrderAddedSMS);
                setSqlCom.Parameters.AddWithValue("@userName", _userName);
                setSqlCom.Parameters.AddWithValue("@password", _password);
                setSqlCom.Parameters.AddWithValue("@isActive", _isActive);
                setSqlCom.Parameters.AddWithValue("@onlineOrderShowType", _onlineOrderShowType);
                setSqlCom.Parameters.AddWithValue("@nameCompany", _nameCompany);
                setSqlCom.Parameters.AddWithValue("@personSMSMobiles", _personSMSMobiles);
                setSqlCom.Parameters.AddWithValue("@personEmails", _personEmails);
                setSqlCom.Parameters.AddWithValue("@personGroups", _personGroups);
                setSqlCom.Parameters.AddWithValue("@searchColumn", _searchColumn);
                setSqlCom.Parameters.AddWithValue("@melliCode", _melliCode);

                openConnection();
                int retVal = setSqlCom.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.updateWithUniqueColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets a person's company and rebuilds nameCompany from the stored person name and the new
        /// company's name, so P1 moved to C1 stores "P1 (C1)". Both objects are read first on the
        /// same connection, which the person select closes again, hence the openConnection just
        /// before executing. Failures log and return -1.
        /// </summary>
        public int updateCompanyID(int _id, int _companyID)
        {
            try
            {
                string setCom = "UPDATE person SET companyID=@companyID,nameCompany=@nameCompany WHERE id=@id";
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                setSqlCom.Parameters.AddWithValue("@id", _id);
                setSqlCom.Parameters.AddWithValue("@companyID", _companyID);

                personClass pr = new personClass();
                pr.con = this.con;
                pr.select(_id, true, false);
                companyClass co = new companyClass();
                co.con = this.con;
                co.select(_companyID, false);

                // The size of 2500 fixes the parameter length instead of letting it be inferred
                // from the text.
                setSqlCom.Parameters.Add("@nameCompany", SqlDbType.NVarChar, 2500).Value = pr.NAME + " (" + co.NAME + ")";

                openConnection();
                int retVal = setSqlCom.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.updateCompanyID, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets the column named by the personEnum value to NULL for the given id. Returns the
        /// affected row count, or -1 after logging an error.
        /// </summary>
        public int setNull(int _id, personEnum fieldColumn)
        {
            try
            {
                // Clearing name or companyID also rewrites nameCompany. The person is read before
                // the UPDATE runs, so the text is built from the values as they were before, less
                // the one being cleared.
                bool updateFn = fieldColumn == personEnum.name || fieldColumn == personEnum.companyID;
                string setCom = string.Format("UPDATE person SET {0}=NULL {1}" + " WHERE id=@id", fieldColumn.ToString(), updateFn ? "," + personEnum.nameCompany + "=@nameCompany" : "");
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                setSqlCom.Parameters.AddWithValue("@id", _id);
                if (updateFn)
                {
                    personClass pr = new personClass();
                    pr.con = this.con;
                    pr.select(_id, true, false);
                    companyClass co = new companyClass();
                    co.con = this.con;
                    // When companyID is the column being cleared, no company is loaded and co
                    // stays a new companyClass, so the bracket holds whatever NAME a new instance
                    // has. Clearing name on P1 in C1 stores " (C1)".
                    if (fieldColumn != personEnum.companyID) co.select(pr.companyID, false);

                    setSqlCom.Parameters.Add("@nameCompany", SqlDbType.NVarChar, 2500).Value = (fieldColumn == personEnum.name ? "" : pr.NAME) + " (" + co.NAME + ")";
                }
                openConnection();
                int retVal = setSqlCom.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.setNull, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// columnName باید در کنسول مدیریتی توضیح داده شود
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int updateColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            try
            {
                // Only changes to name or companyID rebuild nameCompany, and the rebuild happens
                // in the same UPDATE statement.
                bool updateFn = columnName == personEnum.name.ToString() || columnName == personEnum.companyID.ToString();
                // An unknown column name returns -1 without touching the database or logging
                // anything, unlike the exceptions below, which are rethrown.
                if (Enum.GetNames(typeof(personEnum)).FirstOrDefault(f => f.ToLower() == columnName.ToLower()) == null)
                {//نام ستون یافت نشد
                    return -1;
                }
                string setCom = string.Format("UPDATE person SET {0}=@cn {1} WHERE id=@id;",
                    columnName, updateFn ? "," + personEnum.nameCompany + "=@nameCompany" : "");
                if (_disableTrigger)
                {
                    setCom = setCom.Insert(0, "DISABLE TRIGGER person_update_syncID ON person;");
                    setCom += "ENABLE TRIGGER person_update_syncID ON person;";
                }
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                setSqlCom.Parameters.AddWithValue("@id", _id);
                // A null value is bound as DBNull, so the column becomes NULL.
                setSqlCom.Parameters.AddWithValue("@cn", value ?? DBNull.Value);
                if (updateFn)
                {
                    personClass pr = new personClass();
                    pr.con = this.con;
                    // The person is reloaded before the UPDATE executes, so nameCompany takes the
                    // new value of the updated column and the stored value of the other.
                    pr.select(_id, true, false);
                    companyClass co = new companyClass();
                    co.con = this.con;
                    // When companyID itself changes, the company id is taken from value through
                    // Convert.ToInt32; otherwise it comes from the stored person. Setting name to
                    // "P2" on a person in C1 stores "P2 (C1)".
                    co.select(columnName == personEnum.companyID.ToString() ? Convert.ToInt32(value) : pr.companyID, false);

                    setSqlCom.Parameters.Add("@nameCompany", SqlDbType.NVarChar, 2500).Value = (columnName == personEnum.name.ToString() ? Convert.ToString(value) : pr.NAME) + " (" + co.NAME + ")";
                }

                openConnection();
                int retVal = setSqlCom.ExecuteNonQuery();
                // Runs only after the UPDATE has executed. value must be a boxed bool whenever the
                // column is isDelete, since it is cast directly. The reload overwrites this
                // object's fields with that person and leaves the connection open for the sarfasl
                // delete, which uses the reloaded SARFASL_CODE.
                if (columnName == personEnum.isDelete.ToString() && (bool)value)
                {
                    //اگر اشتراک حذف شود ,وابسته به آن که در جدول سرفصل ثبت شده حذف می گردد
                    select(_id, true, true);
                    sarfaslClass sarfaslS = new sarfaslClass();
                    sarfaslS.con = this.con;
                    sarfaslS.deleteRelToColumn(BELNOREL.ChapyarBT.BUS.sarfaslEnum.sarfaslCode.ToString(), SARFASL_CODE);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.updateColumn, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Sets one column on every row whose other column equals whereValue, so a single call can
        /// change many persons. Returns the affected count, or -1 when either name fails the
        /// personEnum check or an error is logged. Null values are bound as DBNull. Under the
        /// default ANSI_NULLS setting "= NULL" matches no row, so a null whereValue updates
        /// nothing.
        /// </summary>
        public int updateColumnRelateToColumn(string setColumnName, string whereColumnName, object setValue, object whereValue)
        {
            try
            {
                if (Enum.GetNames(typeof(personEnum)).FirstOrDefault(f => f.ToLower() == setColumnName.ToLower()) == null)
                {//نام ستون یافت نشد
                    return -1;
                }
                if (Enum.GetNames(typeof(personEnum)).FirstOrDefault(f => f.ToLower() == whereColumnName.ToLower()) == null)
                {//نام ستون یافت نشد
                    return -1;
                }
                string setCom = "UPDATE person SET " + setColumnName + "=@s WHERE " + whereColumnName + "=@w";
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                setSqlCom.Parameters.AddWithValue("@s", setValue ?? DBNull.Value);
                setSqlCom.Parameters.AddWithValue("@w", whereValue ?? DBNull.Value);
                openConnection();
                int retVal = setSqlCom.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.updateColumnRelateToColumn, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Rewrites subscriptionID for every person in one statement and returns the row count.
        /// Type 1 copies the id. Type 2 takes the main mobile, otherwise any mobile, otherwise the
        /// id. Any other type leaves the command text empty, which ADO.NET refuses to execute, so
        /// the error is logged and -1 is returned.
        /// </summary>
        public int updateSubscriptionIDForAllPersons(int type)
        {
            try
            {
                string setCom = "";
                if (type == 1)
                    setCom = "UPDATE person SET subscriptionID=id";
                else if (type == 2)
                {
                    // The nested ISNULLs set the fallback order. A person with id 12 and no
                    // mobiles gets "12", and one with only a non-main mobile gets that number. TOP
                    // (1) without ORDER BY leaves the choice among several candidates to the
                    // server.
                    setCom = "UPDATE person SET subscriptionID=ISNULL((SELECT TOP (1) mobile from PersonSMSMobiles where main=1 AND personID=person.id),ISNULL((SELECT TOP (1) mobile from PersonSMSMobiles where personID=person.id),person.id))";
                }
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                openConnection();
                return setSqlCom.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.updateSubscriptionIDForAllPersons, ex);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// این بروزرسانی برای تسریع در تعیین محدوده فقط استفاده میشود
        /// </summary>
        /// <param name="_personID"></param>
        /// <returns></returns>
        public int UpdateHelperColumns(int _personID)
        {
            try
            {
                // Reloads the person with full details, since select's initDetail defaults to
                // true, on this connection. select closes the connection, so it is reopened below
                // before the UPDATE.
                var prsObj = new personClass(); prsObj.con = this.con; prsObj.select(_personID);

                string setCom = "UPDATE person SET nameCompany=@nameCompany,personSMSMobiles=@personSMSMobiles,personEmails=@personEmails,personGroups=@personGroups,searchColumn=@searchColumn WHERE id = @id";
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                // string.Join adds a space before a part that already starts with one, so name P1
                // in company C1 gives "P1  (C1)" with two spaces. This differs from the single
                // space written by updateCompanyID and updateColumn.
                var n_nameComapny = string.Join(" ", new[] { prsObj.NAME, " (" + prsObj.COMPANY_NAME + ")" });
                var n_personSMSMobiles = string.Join(", ", prsObj.MOBILES.Select(x => x.MOBILE));
                var n_personEmails = string.Join(", ", prsObj.EMAILS.Select(x => x.EMAIL));
                var n_personGroups = string.Join(", ", prsObj.GROUPS.Select(x => x.NAME));
                setSqlCom.Parameters.Add("@id", SqlDbType.Int).Value = _personID;
                setSqlCom.Parameters.Add("@nameCompany", SqlDbType.NVarChar, 1000).Value = n_nameComapny;
                // A size of -1 binds nvarchar(max), so the joined lists are not cut to a fixed
                // length.
                setSqlCom.Parameters.Add("@personSMSMobiles", SqlDbType.NVarChar, -1).Value = n_personSMSMobiles;
                setSqlCom.Parameters.Add("@personEmails", SqlDbType.NVarChar, -1).Value = n_personEmails;
                setSqlCom.Parameters.Add("@personGroups", SqlDbType.NVarChar, -1).Value = n_personGroups;
                // searchColumn uses FIXED_TEL, whose line breaks are replaced by " - ", but reads
                // the raw address field, so line breaks in the address are stored unchanged.
                setSqlCom.Parameters.Add("@searchColumn", SqlDbType.NVarChar, -1).Value = prsObj.id + " " + n_nameComapny + " " + n_personSMSMobiles + " " + n_personEmails + " " + n_personGroups + " " + prsObj.FIXED_TEL + " " + prsObj.address + " " + prsObj.sarfaslCode + " " + prsObj.DESCRIPTION;
                openConnection();
                int retVal = setSqlCom.ExecuteNonQuery();
                return retVal;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.UpdateHelperColumns, ex, false);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        /// <summary>
        /// Deletes only the person row and returns whether any row was removed; related rows are
        /// handled by deleteWithRelevants. _disableTrigger brackets the DELETE with
        /// person_delete_syncID turned off and back on. Errors are logged and rethrown.
        /// </summary>
        public bool delete(int _id, bool _disableTrigger = false)
        {
            try
            {
                string setCom = "DELETE FROM person WHERE id=@id";
                if (_disableTrigger)
                {
                    setCom = setCom.Insert(0, "DISABLE TRIGGER person_delete_syncID ON person;");
                    setCom += "ENABLE TRIGGER person_delete_syncID ON person;";
                }
                SqlCommand setSqlCom = GetSqlCommand(setCom);
                setSqlCom.Parameters.AddWithValue("@id", _id);
                openConnection();

                return setSqlCom.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.deleteWithUniqueCloumn, ex, false);
                throw ex;

            }
            finally
            {
                closeConnection();
            }
        }


        /// <summary>
        /// Loads the person into this object with its mobiles and e-mails, deletes each of those
        /// rows, then the group links, then the person row, so child rows go before the parent. Any
        /// exception is logged and yields false. Otherwise it returns true, even when delete finds
        /// no person row.
        /// </summary>
        public bool deleteWithRelevants(int _id, bool _disableTrigger = false)
        {
            try
            {
                // initDetail true is what fills mobiles and emails with this person's rows. With
                // false they would keep whatever this object held before.
                select(_id, true, false);
                foreach (var mobile in mobiles)
                {
                    mobile.delete(mobile.ID, _disableTrigger);
                }
                foreach (var email in emails)
                {
                    email.delete(email.ID, _disableTrigger);
                }
                personGroupsClass ph = new personGroupsClass();
                ph.deleteByPersonID(_id, _disableTrigger);
                //! تحویلات و بازرگردان روی روال حذف شخص حذف میگردند
                delete(_id, _disableTrigger);
                return true;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.deleteWithRelevants, ex);
                return false;
            }
        }

        /// <summary>
        /// محاسبه مانده حساب
        /// پارامتری برای تعیین بدهکاری یا بستانکاری
        /// نتیجه اگر منفی باشد بستانکار است و مثبت برعکس آن
        /// -1 هیچ 0 بستانکاری 1 بدهکاری
        /// </summary>
        /// <returns></returns>
        public decimal GetPersonAccountBalance(int personID, int type = -1)
        {
            // Non-positive ids return 0 without touching the database.
            if (personID <= 0)
                return 0;
            try
            {
                // A fresh person object is loaded only to get its sarfasl code. The balance comes
                // from transactionSanad_listClass.getOverall for that code, with type passed
                // through, and is returned unchanged. throw; rethrows with the original stack
                // trace.
                personClass prsCls = new personClass();
                prsCls.select(personID, true);
                var sanadListObj = new transactionSanad_listClass();
                decimal acMndAdd = sanadListObj.getOverall(prsCls.SARFASL_CODE, new DateTime(), new DateTime(),
                        -1, type, 0, -1, -1);
                return acMndAdd;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.GetPersonAccountBalance, ex, false);
                throw;
            }
        }

        /// <summary>
        /// جدول مانده حساب و اعتبار
        /// </summary>
        /// <returns></returns>
        public string GetPersonAccountBalanceString(int personID, ref int bestankar, int type = -1)
        {
            // The sign chooses the label and the amount is formatted without it. -1500 formats
            // Math.Abs as 1500 and appends the label of the negative branch. 0 appends an empty
            // label, which leaves a trailing space.
            decimal accBalance = GetPersonAccountBalance(personID, type);
            string bestanCar = "";
            if (accBalance > 0)
            {
                bestanCar = "بستانکار";
            }
            else if (accBalance < 0)
            {
                bestanCar = "بدهکار";
            }
            else
            {
                bestanCar = "";
            }
            return toolsSpace.tools.numberToMoney(Math.Abs(accBalance).ToString(), true) + " " + bestanCar;
        }

        /// <summary>
        /// با توجه به مقدار مانده حساب و تنظییمات حتداقل اعتبار, مجاز در دسترس ایجاد می گردد
        /// </summary>
        /// <returns></returns>
        public decimal GetPersonCredit(int personID)
        {
            // Non-positive ids get no credit, before the configuration is read.
            if (personID <= 0)
                return 0;
            // The configuration object is disposed in finally on every path, including the error
            // path.
            configurationClass confObj = new configurationClass();
            try
            {
                confObj.select();
                personClass prsC = new personClass();
                prsC.select(personID, true);
                // creditKind 1 derives credit from the balance restricted to type 1, times
                // BESTANKARPERCENT / 100, clamped to MINIMUMCREDIT..MAXIMUMCREDIT. A balance of
                // 2,000,000 at 10 percent gives 200,000, and with a minimum of 500,000 the result
                // becomes 500,000.
                if (prsC.CREDIT_KIND == 1)
                {
                    decimal accMndAddOnlyBestankar = GetPersonAccountBalance(personID, 1);
                    decimal allowedCredit = (accMndAddOnlyBestankar * confObj.BESTANKARPERCENT) / 100;
                    if (allowedCredit < confObj.MINIMUMCREDIT)
                        allowedCredit = confObj.MINIMUMCREDIT;
                    else if (allowedCredit > confObj.MAXIMUMCREDIT)
                        allowedCredit = confObj.MAXIMUMCREDIT;
                    return allowedCredit;
                }
                else
                    return prsC.MANUAL_CREDIT;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.GetPersonCredit, ex, false);
                throw;
            }
            finally
            {
                confObj.Dispose();
            }
        }



        /// <summary>
        /// یک مبلغ تفاضلی از مانده حساب کم و زیاد میکند تا در پشت صحنه مانده و وضعیت حساب را ببیند
        /// و در نهایت متوجه شود آیا این تراکنش میتواند جلو برود یا خیر
        /// </summary>
        /// <param name="personID"></param>
        /// <param name="diffAmount"></param>
        /// <returns></returns>
        public bool HasCredit(int personID, decimal diffAmount)
        {
            configurationClass confObj = new configurationClass();
            try
            {
                confObj.select();


                // The credit check is skipped and the transaction allowed when the id is not
                // positive or the configuration has credit turned off.
                if (personID <= 0 || !confObj.IS_CREDIT_ACTIVE)
                    return true;
                // The change is added to the current balance, and the result passes when positive
                // or when its magnitude fits the credit. A balance of -300,000 plus a diff of
                // -100,000 gives -400,000: allowed with a credit of 500,000, refused with 350,000.
                // A zero result passes whenever the credit is at least 0.
                decimal balanceAmount = GetPersonAccountBalance(personID) + diffAmount;
                decimal credit = GetPersonCredit(personID);
                bool ret = balanceAmount > 0 || Math.Abs(balanceAmount) <= credit;
                return ret;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personClass, subErrors.HasCredit, ex, false);
                throw;
            }
        }

        /// <summary>
        /// MemberwiseClone copies every field. Company, sarfasl and each list item are then cloned
        /// into new containers, so the copy can be edited without changing this object, unlike
        /// init, which shares them.
        /// </summary>
        public personClass Clone()
        {

            personClass objNew = MemberwiseClone() as personClass;

            objNew.company = company.Clone();
            objNew.sarfasl = sarfasl.Clone();

            objNew.mobiles = new List<PersonSMSMobilesClass>();
            foreach (var item in mobiles)
            {
                objNew.mobiles.Add(item.Clone());
            }


            objNew.emails = new List<personEmailsClass>();
            foreach (var item in emails)
            {
                objNew.emails.Add(item.Clone());
            }
            objNew.groups = new List<groupsClass>();
            foreach (var item in groups)
            {
                objNew.groups.Add(item.Clone());
            }

            return objNew;
        }


        public int ID { get { return this.id; } set { this.id = value; } }
        public string SARFASL_CODE { get { return this.sarfaslCode; } set { this.sarfaslCode = value; } }
        public string PISHVAND { get { return this.pishvand; } set { this.pishvand = value; } }
        public string NAME { get { return this.name; } set { this.name = value; } }
        /// <summary>
        /// Null reads as empty and each CRLF becomes " - ", so "021-1\r\n021-2" reads "021-1 -
        /// 021-2". The setter stores the raw text.
        /// </summary>
        public string FIXED_TEL { get { return this.fixedTel == null ? "" : this.fixedTel.Replace("\r\n", " - "); } set { this.fixedTel = value; } }
        public string FAX { get { return this.fax; } set { this.fax = value; } }
        public string WEB_SITE { get { return this.website; } set { this.website = value; } }
        public string POSTAL_CODE { get { return this.postalCode; } set { this.postalCode = value; } }
        public DateTime ENTRY_DATE { get { return this.entryDate; } set { this.entryDate = value; } }
        public int COMPANY_ID { get { return this.companyID; } set { this.companyID = value; } }
        public int CREDIT_KIND { get { return this.creditKind; } set { this.creditKind = value; } }
        /// <summary>
        /// Only 1 gives the first label; 0, 2 and -1 all read as the second.
        /// </summary>
        public String CREDIT_KIND_STR
        {
            get
            {
                return this.creditKind == 1 ? "اتوماتیک" : "غیر اتوماتیک";
            }
        }
        public decimal MANUAL_CREDIT { get { return this.manualCredit; } set { this.manualCredit = value; } }
        public int PRICE_GROUP_ID { get { return this.priceGroupID; } set { this.priceGroupID = value; } }
        /// <summary>
        /// Same null and line-break handling as FIXED_TEL.
        /// </summary>
        public string ADDRESS { get { return this.address == null ? "" : this.address.Replace("\r\n", " - "); } set { this.address = value; } }

        public bool ROUND_TO_ONE_METER { get { return this.roundToOneMeter; } set { this.roundToOneMeter = value; } }
        public string COMPANY_DUTY { get { return this.companyDuty; } set { this.companyDuty = value; } }
        public int PERSON_TYPE { get { return this.personType; } set { this.personType = value; } }
        /// <summary>
        /// Only 1 gives the first label; 2 and the -1 from an empty load both read as the second.
        /// </summary>
        public String PERSON_TYPE_STR
        {
            get { return this.personType == 1 ? "حقیقی" : "حقوقی"; }
        }

        public string DESCRIPTION { get { return this.description; } set { this.description = value; } }
        public DateTime MODIFY_DATE { get { return this.modifyDate; } set { this.modifyDate = value; } }
        public bool SEND_SMS_JUST_TO_MAIN { get { return this.sendSmsJustToMain; } set { this.sendSmsJustToMain = value; } }
        public bool SEND_TRANSACTION_SMS { get { return this.sendTransactionSMS; } set { this.sendTransactionSMS = value; } }
        public bool SEND_EMAIL_JUST_TO_MAIN { get { return this.sendEmailJustToMain; } set { this.sendEmailJustToMain = value; } }
        public bool SEND_TRANSACTIONE_MAIL { get { return this.sendTransactionEmail; } set { this.sendTransactionEmail = value; } }
        public bool IS_SELLER { get { return this.isSeller; } set { this.isSeller = value; } }
        public bool IS_PARTNER { get { return this.isPartner; } set { this.isPartner = value; } }
        public bool IS_DELETE { get { return this.isDelete; } set { this.isDelete = value; } }
        /// <summary>
        /// Reads through to the company object, which after InitializeVariables is a fresh instance
        /// for any personType other than 2.
        /// </summary>
        public String COMPANY_NAME { get { return this.company.NAME; } }

        public string SUBSCRIPTION_ID { get { return this.subscriptionID; } set { this.subscriptionID = value; } }
        public string DEFAULT_FILE_PATH { get { return this.defaultFilePath; } set { this.defaultFilePath = value; } }


        /// <summary>
        /// Get-only; the company and sarfasl objects are replaced only by methods of this class.
        /// </summary>
        public companyClass COMPANY { get { return this.company; } }
        public sarfaslClass SARFASL { get { return this.sarfasl; } }

        /// <summary>
        /// MOBILES has a setter while EMAILS and GROUPS do not. None of them rebuilds
        /// NAME_COMPANY_TEL or the stored helper columns when changed.
        /// </summary>
        public List<PersonSMSMobilesClass> MOBILES { get { return this.mobiles; } set { this.mobiles = value; } }
        public List<personEmailsClass> EMAILS { get { return this.emails; } }
        public List<groupsClass> GROUPS { get { return this.groups; } }

        /// <summary>
        /// isPartner is tested first, so a person flagged as both partner and seller gets the
        /// partner label.
        /// </summary>
        public String PERSON_ROLE_TYPE
        {
            get
            {
                if (this.isPartner)
                    return "همکار";
                else if (this.isSeller)
                    return "فروشنده";
                else
                    return "فرد معمولی";
            }
        }

        public String NAME_COMPANY { get { return this.nameComapny; } set { this.nameComapny = value; } }

        /// <summary>
        /// The setter stores the text as given. It is rebuilt from name, phone and mobiles only by
        /// the next InitializeVariables or init.
        /// </summary>
        public String NAME_COMPANY_TEL { get { return this.nameComapnyTel; } set { this.nameComapnyTel = value; } }

        public String EGHTESADI_CODE { get { return this.eghtesadiCode; } set { this.eghtesadiCode = value; } }

        public bool SEND_ORDER_ADDED_SMS { get { return this.SendOrderAddedSMS; } set { this.SendOrderAddedSMS = value; } }
        public bool SEND_ORDER_ADDED_EMAIL { get { return this.SendOrderAddedEmail; } set { this.SendOrderAddedEmail = value; } }
        public string USER_NAME { get { return this.userName; } set { this.userName = value; } }
        public string PASSWORD { get { return this.password; } set { this.password = value; } }
        public bool IS_ACTIVE { get { return this.isActive; } set { this.isActive = value; } }
        public int ONLINE_ORDER_SHOW_TYPE
        {
            get { return this.onlineOrderShowType; }
            // Anything but 1 or 2 throws ArgumentOutOfRangeException. The getter can still return
            // the -1 that InitializeVariables writes to the field directly when no row is found.
            set { if (value != 1 && value != 2) throw new ArgumentOutOfRangeException(); this.onlineOrderShowType = value; }
        }

        /// <summary>
        /// These helper-text properties are filled from the row, but the database columns are
        /// refreshed only by UpdateHelperColumns, insert and update.
        /// </summary>
        public string PERSON_SMS_MOBILES
        {
            get { return this.personSMSMobiles; }
            set { this.personSMSMobiles = value; }
        }

        public string PERSON_EMAILS
        {
            get { return this.personEmails; }
            set { this.personEmails = value; }
        }

        public string PERSON_GROUPS
        {
            get { return this.personGroups; }
            set { this.personGroups = value; }
        }

        public string SEARCH_COLUMN
        {
            get { return this.searchColumn; }
            set { this.searchColumn = value; }
        }

        /// <summary>
        /// Read as Int64 by InitializeVariables and set to -1 when no row is found. Neither insert
        /// nor update writes it.
        /// </summary>
        public Int64 CHAT_ID
        {
            get { return this.chatID; }
            set { this.chatID = value; }
        }

        /// <summary>
        /// Reset to StageEnum.Initiator when no row is found, and written by neither insert nor
        /// update.
        /// </summary>
        public StageEnum LAST_STAGE
        {
            get { return this.lastStage; }
            set { this.lastStage = value; }
        }

        public string MELLI_CODE
        {
            get { return this.melliCode; }
            set { this.melliCode = value; }
        }
    }
}
