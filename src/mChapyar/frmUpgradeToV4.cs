/*
 * Copies data from an older database into the current one. The old database is named in the text
 * box, and the current one is reached through the business classes. The submit button points
 * v3Connection at the named database, and each upgrade button then reads one or more old tables
 * with SELECT * and inserts each row through a business class. Most per-row failures are caught so
 * the next row is still tried. The orders button runs in stages: order items with their design,
 * service and file lines; then thumbnails; then accounting documents built from customerAccountant
 * and transactions rows. Each copied transaction is marked updated=1 through con3, so later stages
 * and later runs skip it. Orders look kala up by the row's kind value and create a placeholder
 * item when none matches, so running the kala button first changes which items orders attach to.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using toolsSpace;

namespace mChapyar
{
    public partial class frmUpgradeToV4 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The connection to the old database, shared by every upgrade handler. Each handler opens
        /// it before ExecuteReader and closes it after the loop. Until the submit button replaces
        /// it, it uses the default dataBaseInfo.ConnectionString.
        /// </summary>
        public System.Data.SqlClient.SqlConnection v3Connection = new System.Data.SqlClient.SqlConnection(database_classes.dataBaseInfo.ConnectionString);
        /// <summary>
        /// Second connection to the old database, used by the orders handler to read transactions
        /// while v3Connection still has a customerAccountant reader open. A SqlConnection without
        /// multiple active result sets allows only one open reader, so a separate connection is
        /// needed. The handler rebuilds it for every customerAccountant row from the text box name.
        /// </summary>
        public System.Data.SqlClient.SqlConnection con2 = new System.Data.SqlClient.SqlConnection(database_classes.dataBaseInfo.ConnectionString);
        /// <summary>
        /// Third connection, used only for the "update transactions set updated=1" commands. These
        /// run while con2 still has its transactions reader open, so they cannot share con2. The
        /// handler rebuilds it per row, and each update opens and closes it.
        /// </summary>
        public System.Data.SqlClient.SqlConnection con3 = new System.Data.SqlClient.SqlConnection(database_classes.dataBaseInfo.ConnectionString);
        public frmUpgradeToV4()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads every old cheque row, loads the person in its staffID column into p, and works out
        /// a fund id and a ChequeStatus from columns 3 and 9. Worked case: column 3 = 2 and column
        /// 9 = 2 gives sadnogheid 1 and vosool_nazd_sandoogh. Column 3 = 1 with column 9 = 3 gives
        /// sadnogheid -1 and bargashti_pardakhty.
        /// </summary>
        private void btnUpgradeCheque_Click(object sender, EventArgs e)
        {
            BELNOREL.ChapyarBT.BUS.ChequeClass ck = new BELNOREL.ChapyarBT.BUS.ChequeClass();
            BELNOREL.ChapyarBT.BUS.chequeLogsClass ckl = new BELNOREL.ChapyarBT.BUS.chequeLogsClass();
            System.Data.SqlClient.SqlCommand v3Com = new System.Data.SqlClient.SqlCommand("SELECT * FROM cheque", v3Connection);
            // The reader is read to the end before the connection is closed; any row that throws
            // is dropped by the empty catch.
            v3Connection.Open();
            SqlDataReader dr = v3Com.ExecuteReader();
            database_classes.transactionSanadClass ts = new database_classes.transactionSanadClass();
            database_classes.transactionSanad_listClass tsl = new database_classes.transactionSanad_listClass();
            database_classes.personClass p = new database_classes.personClass();
            // One personClass instance is reused for every row, so after a failed select it may
            // still hold the previous row's person.
            while (dr.Read())
            {
                try
                {
                    p.select(Convert.ToInt32(dr["staffID"].ToString()), true, false);
                    BELNOREL.ChapyarBT.BUS.ChequeStatus checkstat = BELNOREL.ChapyarBT.BUS.ChequeStatus.unKnown;
                    int sadnogheid = -1;
                    // Column 3 decides the fund: value 2 sets fund id 1, and any other value
                    // leaves -1.
                    if (Convert.ToInt32(dr[3].ToString()) == 2)// عملکرد چک پرداخت است
                    {
                        sadnogheid = 1;// 1 یعنی صندوق مرکزی شرکت
                    }
                    // Column 9 chooses the status family: 1 means added, 2 and 3 split again on
                    // column 3. Any other value leaves unKnown.
                    if (Convert.ToInt32(dr[9].ToString()) == 1)
                    {
                        checkstat = BELNOREL.ChapyarBT.BUS.ChequeStatus.added;
                    }
                    else if (Convert.ToInt32(dr[9].ToString()) == 2)// بازپرداخت چک
                    {
                        if (Convert.ToInt32(dr[3].ToString()) == 2)// عملکرد چک پرداخت است
                        {
                            checkstat = BELNOREL.ChapyarBT.BUS.ChequeStatus.vosool_nazd_sandoogh;
                        }
                        else
                            checkstat = BELNOREL.ChapyarBT.BUS.ChequeStatus.vosool_nazd_bank;
                    }
                    else if (Convert.ToInt32(dr[9].ToString()) == 3)// بازپرداخت چک ای که به جای وجه نقد به ما داده اند و حالا می خواهند ما آن را برای کسی دیگر برگشت بزنیم. این اتفاق برای چکی که به ما داده اند در قالب پرداخت پیش آمده و می خواهیم آن را بدهیم به یک نفر دیگر و بگوییم بابت بازپرداخت آن چک که به شما داده ایم هـ
                    {
                        if (Convert.ToInt32(dr[3].ToString()) == 2)// عملکرد چک پرداخت است
                            checkstat = BELNOREL.ChapyarBT.BUS.ChequeStatus.bargashti_be_Person;
                        else
                            checkstat = BELNOREL.ChapyarBT.BUS.ChequeStatus.bargashti_pardakhty;
                    }
                }
                catch (Exception ex)
                {
                }
            }
            v3Connection.Close();
        }

        /// <summary>
        /// Three passes run in sequence over the same connection. Companies come first, then price
        /// groups, then staff rows as persons. Each staff row gets a new ledger account and a
        /// company looked up by name, so companies must be inserted before the staff pass. Unlike
        /// the other handlers, only the person insert sits inside a try, so an exception elsewhere
        /// stops the whole handler.
        /// </summary>
        private void btnUpgradePersons_Click(object sender, EventArgs e)
        {
            SqlDataReader dr = null;
            SqlCommand v3Com = null;
            database_classes.companyClass c = new database_classes.companyClass();
            // Companies are inserted before staff so that the staff pass can find each person's
            // company by name.
            v3Com = new SqlCommand("SELECT * FROM company", v3Connection);
            v3Connection.Open();
            dr = v3Com.ExecuteReader();
            while (dr.Read())
            {
                // Passes column 1 as the name and the old row's integer key from column 0 as the
                // last argument. GetInt32 throws if column 0 is not an int column.
                c.IdentityInsert(dr[1].ToString(), "", "", "", dr.GetInt32(0));
            }
            v3Connection.Close();
            BELNOREL.ChapyarBT.BUS.groupsClass g = new BELNOREL.ChapyarBT.BUS.groupsClass();
            // Old price groups become groups of type relateToPrice. Column 1 is the name, column 2
            // and column 0 are passed as integers, and the remaining arguments are fixed.
            v3Com = new SqlCommand("SELECT * FROM priceGroup", v3Connection);
            v3Connection.Open();
            dr = v3Com.ExecuteReader();
            while (dr.Read())
            {
                g.IdentityInsert(dr[1].ToString(), BELNOREL.ChapyarBT.BUS.groupTypeEnum.relateToPrice, "", 999, dr.GetInt32(2), dr.GetInt32(0));
            }
            v3Connection.Close();
            database_classes.personClass p = new database_classes.personClass();
            // Every staff row below gets its own ledger account before its person row is inserted.
            v3Com = new SqlCommand("SELECT * FROM staff", v3Connection);
            v3Connection.Open();
            dr = v3Com.ExecuteReader();
            while (dr.Read())
            {
                database_classes.sarfaslClass sar = new database_classes.sarfaslClass();
                // Finds the parent account for the bedehkarBestankar default, then the last moein
                // account under it, to work out the next free moein code.
                string sarCode = database_classes.defaultSarfasl.sarfaslCode(BELNOREL.ChapyarBT.BUS.sarfasls.bedehkarBestankar);
                sar.selectBySarfaslCode(sarCode, false);
                database_classes.sarfaslClass moeinSar = new database_classes.sarfaslClass();
                moeinSar.selectLastMoein(sarCode);
                // An empty MOEIN_CODE counts as 0. The next code is the last one plus one, padded
                // to four digits: "0041" becomes 41 and then "0042", while an empty code gives
                // "0001". The lookup runs again for every staff row, after the previous row's
                // insert.
                int moein_code = Convert.ToInt32((moeinSar.MOEIN_CODE == "") ? "0" : moeinSar.MOEIN_CODE);
                string moeinCode = (moein_code + 1).ToString("0000");
                // The new account's full code is COL_CODE followed by the four-digit moein code,
                // and its title is the staff name from column 3. Group code and nature are copied
                // from the parent account. sar_id is kept so the account can be removed if the
                // person insert fails.
                int sar_id = sar.insert(moeinSar.COL_CODE, moeinCode, "", moeinSar.COL_CODE + moeinCode, dr[3].ToString(), sar.GROUP_CODE, sar.MAHIAT, false, -1, false, -1, false);
                // The company lookup needs the company object's own connection opened and closed
                // around it.
                c.openConnection();
                int compid = -1;
                // Column 8 is matched against company names; the first search result supplies
                // compid. An empty column skips the lookup. No match makes the [0] index throw,
                // which is caught, so compid stays -1.
                if (dr[8].ToString() != "")
                {
                    try
                    {
                        compid = c.getList(c.search(dr[8].ToString(), -1), null)[0].ID;
                    }
                    catch (Exception ex)
                    {
                    }
                }
                c.closeConnection();
                int personID = -1;
                try
                {
                    // The person code equals the new account code, so person and account are
                    // linked by that string. Column 10 containing "auto" maps to 1 and anything
                    // else to 2. Column 7 false or null maps to 1 and true maps to 2. Columns 11,
                    // 13, 17 and 18 default to 0 or false when null. The "?? \"\"" guards never
                    // change a DBNull, but DBNull.ToString() already yields "". GetDateTime(6)
                    // throws on a null date and sends the row to the catch. Column 0 is passed
                    // both as text and as an integer.
                    personID = p.insert(moeinSar.COL_CODE + moeinCode,
                      ""
                    , (dr[3] ?? "").ToString()
                    , (dr[4] ?? "").ToString()
                    , ""
                    , ""
                    , ""
                    , dr.GetDateTime(6)
                    , compid
                    , (dr[10] ?? "").ToString().Contains("auto") ? 1 : 2
                    , Convert.ToDecimal((dr[11] == System.DBNull.Value ? "0" : dr[11]).ToString())
                    , Convert.ToInt32((dr[13] == System.DBNull.Value ? "0" : dr[13]).ToString())
                    , (dr[14] ?? "").ToString()
                    , Convert.ToBoolean(dr[18] == System.DBNull.Value ? false : dr[18])
                    , (dr[9] ?? "").ToString()
                    , (Convert.ToBoolean(dr[7] == System.DBNull.Value ? false : dr[7]) == false ? 1 : 2)
                    , ""
                    , database_classes.dataBaseUtils.get_server_current_dateTime("")
                    , true
                    , Convert.ToBoolean(dr[17] == System.DBNull.Value ? false : dr[17])
                    , true
                    , true
                    , false
                    , false
                    , false //                        ShowInTelegramCategory
                    , (dr[0] ?? "").ToString() // Telegram ID
                    , ""  //,                      فضای ابری و گوگل درایو
                    , ""// گوگل درایو
                    , true
                    , true
                    , ""
                    , ""
                    , true
                    , Convert.ToInt32(dr[0].ToString())
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , ""
                    , -1
                    , false);

                    // A non-empty column 16 is stored as the person's SMS mobile, linked through
                    // the personID that the insert returned.
                    if ((dr[16] ?? "").ToString() != "")
                    {
                        database_classes.PersonSMSMobilesClass SMSM = new database_classes.PersonSMSMobilesClass();
                        SMSM.insert((dr[16] ?? "").ToString(),
                            personID,
                            true, -1, false);
                    }

                }
                catch (Exception ex)
                {
                    // A person that could not be inserted takes its new ledger account with it,
                    // and the user is told which staff row was not moved.
                    if (personID == -1)
                        sar.deleteRelToColumn(BELNOREL.ChapyarBT.BUS.sarfaslEnum.id.ToString(), sar_id);
                    // If the person was inserted and only the SMS insert failed, personID is no
                    // longer -1. In that case the account stays and the message is still shown.
                    // The loop then goes on with the next staff row.
                    tools.showMessageBox("خطا", "انتقال شخص " + (dr[3] ?? "").ToString() + " انجام نشد", ex.Message);
                }
            }
            // Closes the staff reader along with the connection; the company and group readers
            // were closed the same way after their passes.
            v3Connection.Close();
        }
        /// <summary>
        /// Rebuilds v3Connection for the database named in the text box, using the server, user and
        /// password kept in dataBaseInfo. It must be pressed before any upgrade button, or the
        /// handlers read the default database. The orders handler also reads the text box directly
        /// when it builds con2 and con3, so editing the name afterwards changes those connections
        /// but not v3Connection.
        /// </summary>
        private void btnSubmitConnection_Click(object sender, EventArgs e)
        {
            v3Connection = new System.Data.SqlClient.SqlConnection(database_classes.dataBaseInfo.getConnectionString(
          database_classes.dataBaseInfo.msSqlDataSource,
          farsiTextBox1.Text,
          database_classes.dataBaseInfo.msSqlUserName,
          database_classes.dataBaseInfo.msSqlPassword));
        }
        /// <summary>
        /// Copies old kind rows into kala, one insert per row, with failed rows skipped silently.
        /// </summary>
        private void btnUpgradeKalaAndServices_Click(object sender, EventArgs e)
        {
            SqlDataReader dr = null;
            SqlCommand v3Com = null;
            database_classes.kalaClass k = new database_classes.kalaClass();
            v3Com = new SqlCommand("SELECT * FROM kind", v3Connection);
            v3Connection.Open();
            dr = v3Com.ExecuteReader();
            while (dr.Read())
            {
                try
                {
                    BELNOREL.ChapyarBT.Utils.rasteEnum raste = BELNOREL.ChapyarBT.Utils.rasteEnum.Initiator;
                    int raste_id = -1;
                    BELNOREL.ChapyarBT.BUS.vahedTypeEnum vahedtType = BELNOREL.ChapyarBT.BUS.vahedTypeEnum.Initiator;
                    database_classes.priceCalcTypeEnum priceCalcType = database_classes.priceCalcTypeEnum.Initiator;
                    // Column 8 is parsed from its text as a boolean: "True" gives quantity-based
                    // unit and pricing, "False" gives metric-based. Any other text throws and
                    // skips the row.
                    if (Convert.ToBoolean(dr[8].ToString()))
                    {
                        vahedtType = BELNOREL.ChapyarBT.BUS.vahedTypeEnum.quantity_based;
                        priceCalcType = database_classes.priceCalcTypeEnum.quantity_based;
                    }
                    else
                    {
                        vahedtType = BELNOREL.ChapyarBT.BUS.vahedTypeEnum.metric_based;
                        priceCalcType = database_classes.priceCalcTypeEnum.metric_based;
                    }
                    // Column 4 text is tested against five phrases in this order, and the first
                    // one contained wins. Each phrase sets a category enum and a fixed category
                    // id. If none matches, raste stays Initiator and raste_id -1.
                    if (dr[4].ToString().Contains("چاپ فضای داخلی"))
                    {
                        raste = BELNOREL.ChapyarBT.Utils.rasteEnum.largeFormat;
                        raste_id = 1003;
                    }
                    else if (dr[4].ToString().Contains("چاپ فضای خارجی"))
                    {
                        raste = BELNOREL.ChapyarBT.Utils.rasteEnum.largeFormat;
                        raste_id = 1004;
                    }
                    else if (dr[4].ToString().Contains("کارت ویزیت"))
                    {
                        raste = BELNOREL.ChapyarBT.Utils.rasteEnum.offset;
                        raste_id = 1005;
                    }
                    else if (dr[4].ToString().Contains("متفرقه"))
                    {
                        raste = BELNOREL.ChapyarBT.Utils.rasteEnum.sayer;
                        raste_id = 1007;
                    }
                    else if (dr[4].ToString().Contains("چاپ دیجیتال"))
                    {
                        raste = BELNOREL.ChapyarBT.Utils.rasteEnum.digital;
                        raste_id = 1006;
                    }
                    // Keeps the old id from column 0 and the name from column 1. Columns 6, 7 and
                    // 3 go in as decimals, with null read as 0. The other arguments are fixed
                    // values shared by every imported item.
                    k.insert(Convert.ToInt32(dr[0]), dr[1].ToString(), (int)raste, raste_id, -1, "", vahedtType, -1, "دلخواه", 1, 1, -1, Convert.ToDecimal(dr[6] == System.DBNull.Value ? 0 : dr[6]), Convert.ToDecimal(dr[7] == System.DBNull.Value ? 0 : dr[7]), 1, 48, priceCalcType, Convert.ToDecimal(dr[3] == System.DBNull.Value ? 0 : dr[3]), 0, "", false, "", 0, "", false, database_classes.kalaOrServiceTypeEnum.notOnline, false, false, true, BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum.UnKnown, true, true,false);
                }
                catch (Exception ex)
                {
                }
            }
            v3Connection.Close();
        }
        /// <summary>
        /// Moves old orders and their money in five stages that share one set of business objects.
        /// The stages are: order items from allRequest; thumbnails; customerAccountant rows tied to
        /// a request; customerAccountant rows with requestID -1; and finally any transactions still
        /// marked updated=0. Stages three to five post accounting documents through ts and tsl and
        /// mark each copied transaction updated=1. A transaction copied in an earlier stage is
        /// therefore not posted again later.
        /// </summary>
        private void btnUogradeOrders_Click(object sender, EventArgs e)
        {
            SqlDataReader dr = null;
            SqlCommand v3Com = null;
            database_classes.orderClass o = new database_classes.orderClass();
            database_classes.orderItemsClass ors = new database_classes.orderItemsClass();
            database_classes.orderItemFilesClass oif = new database_classes.orderItemFilesClass();
            database_classes.kalaClass k = new database_classes.kalaClass();
            database_classes.transactionSanadClass ts = new database_classes.transactionSanadClass();
            database_classes.transactionSanad_listClass tsl = new database_classes.transactionSanad_listClass();
            database_classes.personClass p = new database_classes.personClass();
            BELNOREL.ChapyarBT.BUS.kalaLogClass klg = new BELNOREL.ChapyarBT.BUS.kalaLogClass();
            database_classes.sanadAnbarClass san = new database_classes.sanadAnbarClass();
            // Each allRequest row becomes one order item, plus optional design, services and file
            // lines.
            v3Com = new SqlCommand("SELECT * FROM allRequest", v3Connection);
            v3Connection.Open();
            try
            {
                dr = v3Com.ExecuteReader();
            }
            catch (Exception ex)
            {
            }
            // One warehouse document is created per run before any row is read. Its date is new
            // DateTime(), which is DateTime.MinValue.
            int sid = san.insert(-1, utils_class.refTypeEnum.unKnown, "آپگرید نرم افزار به نسخه 4", database_classes.StuffTypeEnum.Kala, new DateTime());
            while (dr.Read())
            {
                try
                {
                    // mainID is kept as text; it becomes the item's PrtCode and the reference
                    // number of any design-only accounting document.
                    string orderId = dr["mainID"].ToString();
                    // A null customerID is passed as -1. The selected person supplies the name and
                    // ledger account used in the accounting lines below.
                    p.select(
                        Convert.ToInt32((dr["customerID"] == System.DBNull.Value ? -1 : dr["customerID"]).ToString()),
                        true, false);

                    int orditID = -1;
                    // Kala lookup opens its own connection. The search text is the row's kind
                    // value, and the first hit is taken when any are returned.
                    k.openConnection();
                    string txtsrch = dr["kind"].ToString();
                    System.Collections.Generic.List<database_classes.kalaClass> klsd = k.getList(
                        k.search(
                            txtsrch
                            , -1
                            )
                            , true);
                    // Add default Stuff
                    database_classes.kalaClass dfk = new database_classes.kalaClass();
                    if (klsd.Count > 0)
                    {
                        dfk = klsd[0];
                    }
                    else
                    {
                        // With no match, a placeholder kala is created with id one above the
                        // current maximum, for example 251 when the highest id is 250. It is named
                        // after the kind text and given fixed values.
                        dfk.selectMaxID();
                        int klID = dfk.insert(
                            dfk.ID + 1,
                            txtsrch, // name
                            6, // rasteh
                            6, // gole rasteh
                            -1, // this group
                            "کالای نامعین",
                            BELNOREL.ChapyarBT.BUS.vahedTypeEnum.quantity_based,
                            -1,
                            "",
                            1, // mohasebe top
                            1,// tedad tart
                            -1,// gheymat poshteh
                            1, // gheymat new
                            1, // qheymat old
                            1, // mojodi
                            24, // vahed pol
                            database_classes.priceCalcTypeEnum.quantity_based,
                            1, // gheymat
                            1, // baraber ba
                            "", // baraber ba
                            false, // credit
                            "",
                            1,
                            "",
                            false,
                            database_classes.kalaOrServiceTypeEnum.notOnline,
                            false,
                            false,
                            true,
                            BELNOREL.ChapyarBT.BUS.vahedPriceCalcTypeForFormulaEnum.UnKnown, true, true, false);
                        // Reloads the new placeholder so its RASTE and GROUP_ID are filled for the
                        // order item.
                        dfk.select(klID, true, false);
                    }
                    int kl_ID = dfk.ID;
                    int rastehID = dfk.RASTE;
                    int group_id = dfk.GROUP_ID;
                    // After the kala connection closes, the order item is inserted with ris as its
                    // new id. Its goods price is totalPrice minus ezafat, designPrice and
                    // servicesPrice, plus kosoorat, with nulls read as 0. Example: 1000 − 100 + 50
                    // − 200 − 150 = 600. Meterage is width times height, e.g. 2 × 3 = 6. Delivery
                    // date falls back to entryDate, and a null width or height throws and skips
                    // the row.
                    k.closeConnection();

                    //---------------------------- END - SET and Get Kala ID

                    int ris = ors.insert(
                        -1, // request ID
                        database_classes.orderTypeEnum.sell,
                        -1, // factor ID
                        -1, // mandeh
                        rastehID, // raste ID
                        group_id, // Raste Type
                        kl_ID, // kala ID
                        dr[5].ToString(), // تعریف
                        Convert.ToDecimal(dr["plurality"] == System.DBNull.Value ? 0 : dr["plurality"]), // tedad chap
                        Convert.ToDecimal(dr["plurality"] == System.DBNull.Value ? 0 : dr["plurality"]), // tedad
                        1, // vahed ID
                        -1, // yek vahedi
                        Convert.ToDecimal(dr["width"]), // width
                        Convert.ToDecimal(dr["height"]), // height
                        Convert.ToDecimal(dr["width"]) * Convert.ToDecimal(dr["height"]), // meterage
                        false, // use plurality
                        -1, // ozOrder ID
                        -1, // color in top
                        -1, // color in bottom
                        -1, // color in back
                        false, // konturan
                        dr["exp"].ToString() + "\r\n" + dr["panchExplanation"].ToString(), // etelaat mojood
                        Convert.ToDateTime ((dr["deliveryDate"] == System.DBNull.Value ? dr["entryDate"] : dr["deliveryDate"]).ToString()), // تاریخ تحویل
                        Convert.ToDecimal(dr["price"].ToString()),
                        Convert.ToDecimal(dr["totalPrice"].ToString()) - Convert.ToDecimal((dr["ezafat"] == System.DBNull.Value ? 0 : dr["ezafat"]).ToString()) + Convert.ToDecimal((dr["kosoorat"] == System.DBNull.Value ? 0 : dr["kosoorat"]).ToString()) - Convert.ToDecimal((dr["designPrice"] == System.DBNull.Value ? 0 : dr["designPrice"]).ToString()) - Convert.ToDecimal((dr["servicesPrice"] == System.DBNull.Value ? 0 : dr["servicesPrice"]).ToString()),  // قیمت کالا
                        Convert.ToDecimal((dr["servicesPrice"] == System.DBNull.Value ? 0 : dr["servicesPrice"]).ToString()),  // قیمت خدمات
                        Convert.ToDecimal((dr["designPrice"] == System.DBNull.Value ? 0 : dr["designPrice"]).ToString()), // قیمت طراحی
                        Convert.ToDecimal(dr["totalPrice"].ToString()), // قیمت کل
                database_classes.orderStatusEnum.done, //  وضعیت سفارش
                false, //  تحویل حضوری
                -1, //  نمونه چاپی
                "", //  راهنمای فایل
                0, //  هزینه پوشه
                0, //  تحویل نقش
                false, //  اولویت تولید
                0, //  قیمت با اولویت تولید
                0, //  inputPlurality
                Convert.ToInt32(dr["userID"].ToString()), //  کارمند ثبت کننده
                -1, //  RequestID
                false, //  HasSended
                0, //  moneyOut
                database_classes.StuffTypeEnum.Kala, //  نوع آیتم
                -1, //  گروه کالا
                new DateTime(), //  تاریخ ارسال برای چاپ
                Convert.ToInt32(orderId), //  PrtCode
                false //  نمایش در اینستاگرام
           );

                    //---------------------------- OrderItem Design -- Stuff Price

                    if (Convert.ToDecimal((dr["designPrice"] == System.DBNull.Value ? 0 : dr["designPrice"]).ToString()) > 0)
                    {
                        // A design line is added only when designPrice is above 0. It is attached
                        // to the new item through ris and reuses the item's group and kala ids.
                        database_classes.orderItemDesignClass orsd = new database_classes.orderItemDesignClass();
                        orsd.insert(
                            ris,
                            // request ID
                            group_id,
                            // kalaID
                            kl_ID,
                            //ContainerID
                            "طراحی",
                            //'Def
                            1,
                            // TedadChap
                            -1,
                            // vahedPool
                            0,
                            // meqdarMasraf
                            0,
                            // havesPolStuff
                            false,
                            // Etelat
                            -1,
                            // DiscountUserID
                            "", // DiscountExp
                            false, // MowredTakhfif
                            -1, // Raste
                            Convert.ToDecimal((dr["designPrice"] == System.DBNull.Value ? 0 : dr["designPrice"]).ToString()), // beforPrice
                            Convert.ToDecimal((dr["designPrice"] == System.DBNull.Value ? 0 : dr["designPrice"]).ToString()), // price
                            Convert.ToDateTime ((dr["deliveryDate"] == System.DBNull.Value ? dr["entryDate"] : dr["deliveryDate"]).ToString()), // DeliveryDate
                            false);
                        // Modat zaman amadeh sazi

                        if (Convert.ToDecimal((dr["designPrice"] == System.DBNull.Value ? 0 : dr["designPrice"]).ToString()) == Convert.ToDecimal(dr["totalPrice"].ToString()))
                        {
                            // When designPrice equals totalPrice, a sales document is posted for
                            // the customer, referenced by the order number. It has two mirror
                            // lines: the design amount in the second amount slot for fixed account
                            // 9010001, and in the first slot for the customer's own account.
                            // Orders with any goods or services part get no document here; their
                            // money comes from the later stages.
                            int transID = ts.insert(Convert.ToInt32((dr["customerID"] == System.DBNull.Value ? -1 : dr["customerID"]).ToString()), Convert.ToInt32(orderId), utils_class.refTypeEnum.factorOrder, "سفارش شماره " + orderId.ToString(), Convert.ToDateTime(dr["entryDate"].ToString()), 0, false, -1);
                            // Insert vase yek sanad hesabdari
                            tsl.insert(
                                transID, "901", "0001", "", "9010001",
                                0, Convert.ToDecimal((dr["designPrice"] == System.DBNull.Value ? 0 : dr["designPrice"]).ToString()), Convert.ToInt32(orderId), utils_class.refTypeEnum.factorOrder,
                                p.NAME + " - فروش شماره " + Convert.ToInt32(orderId).ToString(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, false, false);

                            tsl.insert(
                                transID, p.SARFASL.COL_CODE, p.SARFASL.MOEIN_CODE, p.SARFASL.TAFZILI_CODE, p.SARFASL_CODE,
                                Convert.ToDecimal((dr["designPrice"] == System.DBNull.Value ? 0 : dr["designPrice"]).ToString()), 0, Convert.ToInt32(orderId), utils_class.refTypeEnum.factorOrder,
                                " فاکتور فروش شماره " + Convert.ToInt32(orderId).ToString(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, false, false);
                        }
                    }
                    //---------------------------- END OrderItem Design -- Stuff Price

                    //---------------------------- OrderItem Services -- Stuff Price
                    if (Convert.ToDecimal((dr["servicesPrice"] == System.DBNull.Value ? 0 : dr["servicesPrice"]).ToString()) > 0)
                    {
                        // A services line is added only when servicesPrice is above 0. It is
                        // attached to ris with the same amount in both price slots.
                        database_classes.orderItemServicesClass oiss = new database_classes.orderItemServicesClass();
                        oiss.insert(ris
        , utils_class.refTypeEnum.orderItems, rastehID, group_id, 1, 1
                            , "اضافات برای خدمات"
                            , Convert.ToDecimal((dr["servicesPrice"] == System.DBNull.Value ? 0 : dr["servicesPrice"]).ToString()), 0
                            , Convert.ToDecimal((dr["servicesPrice"] == System.DBNull.Value ? 0 : dr["servicesPrice"]).ToString()), -1, false, 0, 0, false, false);
                    }
                    //---------------------------- END OrderItem Services -- Stuff Price

                    //---------------------------- OrderItem Files

                    if (dr["filePath"].ToString() != "" && dr["filePath"].ToString() != "?" && dr["filePath"].ToString() != " ")
                    {
                        // Paths that are empty, "?" or a single space are skipped. FileInfo.Name
                        // takes the last path segment as the file name, and the full path is
                        // stored as well. A malformed path throws inside this inner try, so only
                        // the file line is lost and the order item stays.
                        try
                        {
                            string flname = dr["filePath"].ToString();
                            System.IO.FileInfo fl = new System.IO.FileInfo(flname);
                            oif.insert(ris, fl.Name, dr["filePath"].ToString(), true, false, "", 0, 0, 0, 0, "", null, "", false, "", database_classes.TelegramStatusEnum.Initiator, false);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    //---------------------------- END OrderItem Files
                }
                catch (Exception ex)
                {
                }
            }
            // Order items are done. The same connection is reopened for the thumbnail stage.
            v3Connection.Close();

            // upgrade Thumbnails
            v3Com = new SqlCommand("SELECT * FROM requestThumbnails", v3Connection);
            // Each thumbnail row becomes an order-item file entry that carries image data and
            // pixel details.
            v3Connection.Open();
            dr = v3Com.ExecuteReader();
            while (dr.Read())
            {
                try
                {
                    // Column 3 must hold image bytes; a null value fails the cast and the row is
                    // skipped.
                    byte[] img = ((byte[])dr[3]);
                    System.IO.FileInfo fl = new System.IO.FileInfo(dr["filePath"].ToString());
                    // The item id is built by joining columns 1 and 2 as text before parsing. For
                    // example, "3" and "125" give 3125. Width, height, resolution and colour mode
                    // are copied as they are, and the bytes are turned into an image.
                    oif.insert(Convert.ToInt32(dr[1].ToString() + dr[2].ToString()), fl.Name, dr["filePath"].ToString(), true, false, dr["fileExtension"].ToString(),
                        Convert.ToDecimal(dr["width_pixel"].ToString()),
                        Convert.ToDecimal(dr["height_pixel"].ToString()),
                        Convert.ToDecimal(dr["horizontalResolution"].ToString()),
                        Convert.ToDecimal(dr["verticalResolution"].ToString()),
                        dr["colorMode"].ToString(),
                        tools.ConvertByteArrayToImage(img), dr["allSpecification"].ToString(), false, "", database_classes.TelegramStatusEnum.Initiator, false);
                }
                catch (Exception ex)
                {
                }
            }
            v3Connection.Close();
            // update factor for customers
            v3Com = new SqlCommand("SELECT * FROM customerAccountant where requestID != -1", v3Connection);
            // Only customerAccountant rows tied to a request are handled here; requestID -1 rows
            // are handled in the next stage.
            v3Connection.Open();
            dr = v3Com.ExecuteReader();
            // posID is set and reset around the debit lines but feeds no insert.
            int posID = 1;
            while (dr.Read())
            {
                try
                {
                    string txtsearch = dr["id"].ToString();
                    int requestID = Convert.ToInt32(dr["requestID"].ToString());
                    int requestType = Convert.ToInt32(dr["requestType"].ToString());
                    // Turns the request type into the old transactions.account_type value, e.g.
                    // request type 4 gives 8.
                    int msAccount = get_appropriate_account_type(requestType);
                    ///orders(i.e.factor!)
                    con2 = new System.Data.SqlClient.SqlConnection(database_classes.dataBaseInfo.getConnectionString(
                       database_classes.dataBaseInfo.msSqlDataSource,
                       farsiTextBox1.Text,
                       database_classes.dataBaseInfo.msSqlUserName,
                       database_classes.dataBaseInfo.msSqlPassword));

                    con3 = new System.Data.SqlClient.SqlConnection(database_classes.dataBaseInfo.getConnectionString(
                       database_classes.dataBaseInfo.msSqlDataSource,
                       farsiTextBox1.Text,
                       database_classes.dataBaseInfo.msSqlUserName,
                       database_classes.dataBaseInfo.msSqlPassword));

                    // One accounting document per customerAccountant row. Its reference is the
                    // request type and id joined as text, because int + string concatenates: type
                    // 6 and id 215 give "6215", parsed to 6215. The description is the row's exp
                    // text followed by that number.
                    int trID = ts.insert(Convert.ToInt32(dr["customerID"].ToString()), Convert.ToInt32(requestType + requestID.ToString()), utils_class.refTypeEnum.factorOrder,
                        dr["exp"].ToString() + " // سفارش شماره " + requestType + requestID.ToString(), Convert.ToDateTime(dr["entryDate"]), 0, false, -1);

                    // Two passes collect transactions. The first takes those posted against the
                    // request itself, with account_id = requestID and the mapped account type. The
                    // second takes those posted against this customerAccountant row, with
                    // account_id = its id and account_type 1. Both passes add to the same
                    // document.
                    for (int i2 = 1; i2 <= 2; i2++)
                    {
                        // con2 is opened and closed once per pass, so each pass gets a fresh
                        // reader.
                        con2.Open();
                        SqlCommand v3Com2 = null;

                        if (i2 == 1)
                        {
                            v3Com2 = new SqlCommand("select * from transactions where account_id = @accountId and account_type = @accountType", con2); // transaction
                            v3Com2.Parameters.AddWithValue("@accountId", requestID);
                            v3Com2.Parameters.AddWithValue("@accountType", msAccount);
                        }
                        else
                        {
                            v3Com2 = new SqlCommand("select * from transactions where account_id = @accountId and account_type = 1", con2); // transaction
                            v3Com2.Parameters.AddWithValue("@accountId", dr["id"]);
                        }

                        SqlDataReader dr2 = v3Com2.ExecuteReader();
                        // The receipt total and the pay-type text start again for each pass, so
                        // each pass posts its own customer line.
                        decimal rakmCuster = 0;
                        string exp = "";
                        while (dr2.Read())
                        {
                            // Transactions already marked updated=1 are skipped. This keeps a
                            // transaction reached by both passes, or by an earlier run, from being
                            // posted twice.
                            if (Convert.ToBoolean(dr2["updated"]))
                            {
                                continue;
                            }
                            // A person_id of -1 keeps whichever person p last held, so lines may
                            // be named after the previous person.
                            if (Convert.ToInt32(dr2["person_id"].ToString()) != -1)
                                p.select(Convert.ToInt32(dr2["person_id"].ToString()), true, false);

                            decimal amnt = Convert.ToDecimal(dr2["amount"].ToString());
                            decimal pAmnt = Math.Abs(amnt);
                            // A positive amount is a receipt: it adds to rakmCuster and gets one
                            // line whose account depends on payType. A zero or negative amount
                            // goes to the mirrored sales lines instead.
                            if (amnt > 0) // bestankar mishe
                            {
                                rakmCuster += amnt;
                                //-----------------------------------------
                                string des = "";
                                int refIDTemp = -1;
                                utils_class.refTypeEnum refTypeENumTemp = utils_class.refTypeEnum.unKnown;
                                string cod1T = "";
                                string cod2T = "";
                                string cod3T = "";

                                string sarfaslCode = "";
                                // A null payType is read as 1, meaning cash, here and in the
                                // loops below; -1 also means cash.
                                switch (Convert.ToInt32((dr2["payType"] == System.DBNull.Value ? 1 : dr2["payType"]).ToString()))// payType = 1 -> naghd , 2 -> Cheque, 3 -> takhfif
                                {// Check Payment of Check -- Karbordi
                                    case -1:
                                    case 1: // بصورت نقد
                                        des = "دریافت از " + p.NAME;
                                        // For cash, the fund id picks the account: -1 or 1 gives
                                        // 101+0001+0001, and 2 gives 101+0001+0002. Any other
                                        // value leaves the codes empty and the reference -1. A
                                        // null sandooghID throws and drops the rest of this
                                        // customerAccountant row.
                                        switch (Convert.ToInt32(dr2["sandooghID"]))// sandooghID = 1 -> Sanddogh Markazi -- 2 -> sanduogh mali
                                        {
                                            case -1:
                                            case 1: // 1 Sandogh Markazi
                                                refIDTemp = 1;
                                                refTypeENumTemp = utils_class.refTypeEnum.cash;
                                                //----------------
                                                cod1T = "101";
                                                cod2T = "0001";
                                                cod3T = "0001";
                                                break;

                                            case 2: //  2 sandogh maali
                                                refIDTemp = 2;
                                                refTypeENumTemp = utils_class.refTypeEnum.cash;
                                                cod1T = "101";
                                                cod2T = "0001";
                                                cod3T = "0002";
                                                break;
                                        }
                                        exp += "نقد ";
                                        break;

                                    case 2: // بصورت چک
                                        // For a cheque, the line references the cheque id from the
                                        // transaction and uses account 104+0001+0001.
                                        refIDTemp = Convert.ToInt32(Convert.ToInt32(dr2["chequeID"].ToString()));
                                        refTypeENumTemp = utils_class.refTypeEnum.cheque;

                                        des = "دریافت چک از " + p.NAME;
                                        exp += "چک ";
                                        cod1T = "104";
                                        cod2T = "0001";
                                        cod3T = "0001";
                                        break;

                                    case 3: // بصورت تخفیف
                                        des = "پرداخت تخفیف به " + p.NAME;
                                        exp += "تخفیف ";
                                        // A discount references fixed account id 8029 and uses the
                                        // two-part code 601+0007, with no third part.
                                        refIDTemp = 8029;
                                        refTypeENumTemp = utils_class.refTypeEnum.sarfasl;
                                        cod1T = "601";
                                        cod2T = "0007";
                                        cod3T = "";
                                        break;
                                }// SELECT Case

                                // The full code is the three parts joined, e.g.
                                // "101"+"0001"+"0002" = "10100010002". If payType matched no case,
                                // all parts are empty and so is the code.
                                sarfaslCode = cod1T + cod2T + cod3T;
                                tsl.insert(
                                    trID, cod1T, cod2T, cod3T, sarfaslCode,
                                    pAmnt, 0, refIDTemp, refTypeENumTemp,
                                    des, BELNOREL.ChapyarBT.Utils.financeType.daryaft, false, false);
                                //-----------------------------------------
                            }
                            else // بدهکار می شه
                            {
                                if (posID > 1)
                                    posID = 1;
                                // A debit posts the sale as two mirror lines referenced by the
                                // joined request number. The first line puts the absolute amount
                                // in the second slot for account 9010001, and the second puts it
                                // in the first slot for the selected person's account.
                                tsl.insert(trID, "901", "0001", "", "9010001", 0, pAmnt, Convert.ToInt32(requestType.ToString() + requestID.ToString()), utils_class.refTypeEnum.factorOrder,
                                   p.NAME + " - فروش شماره " + Convert.ToInt32(requestType.ToString() + requestID.ToString()).ToString(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, false, false);

                                tsl.insert(
                                    trID, p.SARFASL.COL_CODE, p.SARFASL.MOEIN_CODE, p.SARFASL.TAFZILI_CODE, p.SARFASL_CODE,
                                    pAmnt, 0, Convert.ToInt32(requestType.ToString() + requestID.ToString()), utils_class.refTypeEnum.factorOrder,
                                    " فاکتور فروش شماره " + Convert.ToInt32(requestType.ToString() + requestID.ToString()).ToString(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, false, false);
                                //############ End ###################
                                posID++;
                            }
                            //------- Update Transaction
                            SqlCommand v3Com3 = new SqlCommand("update transactions set updated=1 where id = @id", con3);
                            v3Com3.Parameters.AddWithValue("@id", dr2["id"]);
                            con3.Open();
                            int rkz = v3Com3.ExecuteNonQuery();
                            con3.Close();
                        } // DR2

                        // After each pass, all receipts are credited to the customer's account as
                        // one line referencing the person. Its text lists the pay-type words in
                        // the order they were met.
                        if (rakmCuster > 0)
                            tsl.insert(trID, p.SARFASL.COL_CODE, p.SARFASL.MOEIN_CODE, p.SARFASL.TAFZILI_CODE, p.SARFASL_CODE, 0, rakmCuster, p.ID, utils_class.refTypeEnum.person, " دریافت بصورت " + exp, BELNOREL.ChapyarBT.Utils.financeType.daryaft, false, false);

                        // Closing con2 after each pass releases the reader before the second pass
                        // opens it again.
                        posID = 1;
                        con2.Close();
                    }
                }
                catch (Exception ex)
                {
                }
            }//DR
            v3Connection.Close();

            //--------------------------------------------------------

            v3Com = new SqlCommand("SELECT * FROM customerAccountant where requestID = -1", v3Connection);
            // customerAccountant rows with requestID -1 carry money with no order; each gets one
            // document referencing the customer rather than a factor.
            v3Connection.Open();
            dr = v3Com.ExecuteReader();
            while (dr.Read())
            {
                try
                {
                    int CUST_ID = (dr["customerID"] == System.DBNull.Value ? -1 : Convert.ToInt32(dr["customerID"]));
                    // The customer name is taken from this row before any person is selected. The
                    // document below references the customer id of this row.
                    p.NAME = dr["customerName"].ToString();
                    /////orders(i.e.factor!)    
                    int trID = ts.insert(CUST_ID, CUST_ID, utils_class.refTypeEnum.person,
                            dr["exp"].ToString(), Convert.ToDateTime(dr["entryDate"]), 0, false, -1);
                    // Fresh con2 and con3 per row, pointing at the database named in the text box
                    // at this moment.
                    con2 = new System.Data.SqlClient.SqlConnection(database_classes.dataBaseInfo.getConnectionString(
                       database_classes.dataBaseInfo.msSqlDataSource,
                       farsiTextBox1.Text,
                       database_classes.dataBaseInfo.msSqlUserName,
                       database_classes.dataBaseInfo.msSqlPassword));

                    con3 = new System.Data.SqlClient.SqlConnection(database_classes.dataBaseInfo.getConnectionString(
                       database_classes.dataBaseInfo.msSqlDataSource,
                       farsiTextBox1.Text,
                       database_classes.dataBaseInfo.msSqlUserName,
                       database_classes.dataBaseInfo.msSqlPassword));

                    con2.Open();
                    // Only transactions posted against this customerAccountant row's id with
                    // account_type 1 are read here.
                    SqlCommand v3Com2 = new SqlCommand("select * from transactions where account_id = @accountId and account_type = 1", con2); // transaction
                    v3Com2.Parameters.AddWithValue("@accountId", dr["id"]);

                    SqlDataReader dr2 = v3Com2.ExecuteReader();
                    decimal rakmCuster = 0;
                    // bedehi sums the negative amounts, so it stays at or below zero.
                    decimal bedehi = 0;
                    string exp = "";
                    while (dr2.Read())
                    {
                        // Already-marked transactions are skipped, as in the previous stage.
                        if (Convert.ToBoolean(dr2["updated"]))
                        {
                            continue;
                        }
                        if (Convert.ToInt32(dr2["person_id"].ToString()) != -1)
                            p.select(Convert.ToInt32(dr2["person_id"].ToString()), true, false);

                        decimal amnt = Convert.ToDecimal(dr2["amount"].ToString());
                        decimal pAmnt = Math.Abs(amnt);
                        // Receipts are handled exactly as in the previous stage: cash, cheque or
                        // discount accounts in the first amount slot.
                        if (amnt > 0) // bestankar mishe
                        {
                            rakmCuster += amnt;
                            //-----------------------------------------
                            string des = "";
                            int refIDTemp = -1;
                            utils_class.refTypeEnum refTypeENumTemp = utils_class.refTypeEnum.unKnown;
                            string cod1T = "";
                            string cod2T = "";
                            string cod3T = "";

                            string sarfaslCode = "";
                            switch (Convert.ToInt32((dr2["payType"] == System.DBNull.Value ? 1 : dr2["payType"]).ToString()))// payType = 1 -> naghd , 2 -> Cheque, 3 -> takhfif
                            {// Check Payment of Check -- Karbordi
                                case -1:
                                case 1: // بصورت نقد
                                    des = "دریافت از " + p.NAME;
                                    switch (Convert.ToInt32(dr2["sandooghID"]))// sandooghID = 1 -> Sanddogh Markazi -- 2 -> sanduogh mali
                                    {
                                        case -1:
                                        case 1: // 1 Sandogh Markazi
                                            refIDTemp = 1;
                                            refTypeENumTemp = utils_class.refTypeEnum.cash;
                                            //----------------
                                            cod1T = "101";
                                            cod2T = "0001";
                                            cod3T = "0001";
                                            break;

                                        case 2: //  2 sandogh maali
                                            refIDTemp = 2;
                                            refTypeENumTemp = utils_class.refTypeEnum.cash;
                                            cod1T = "101";
                                            cod2T = "0001";
                                            cod3T = "0002";
                                            break;
                                    }
                                    exp += "نقد ";
                                    break;

                                case 2: // بصورت چک
                                    refIDTemp = Convert.ToInt32(Convert.ToInt32(dr2["chequeID"].ToString()));
                                    refTypeENumTemp = utils_class.refTypeEnum.cheque;

                                    des = "دریافت چک از " + p.NAME;
                                    exp += "چک ";
                                    cod1T = "104";
                                    cod2T = "0001";
                                    cod3T = "0001";
                                    break;

                                case 3: // بصورت تخفیف
                                    des = "پرداخت تخفیف به " + p.NAME;
                                    exp += "تخفیف ";
                                    refIDTemp = 8029;
                                    refTypeENumTemp = utils_class.refTypeEnum.sarfasl;
                                    cod1T = "601";
                                    cod2T = "0007";
                                    cod3T = "";
                                    break;
                            }// SELECT Case
                            sarfaslCode = cod1T + cod2T + cod3T;
                            tsl.insert(
                                trID, cod1T, cod2T, cod3T, sarfaslCode,
                                pAmnt, 0, refIDTemp, refTypeENumTemp,
                                des, BELNOREL.ChapyarBT.Utils.financeType.daryaft, false, false);
                            //-----------------------------------------
                        }
                        else // بدهکار می شه
                        {
                            // Unlike the request stage, a debit here is a payment to the person,
                            // not a sale. It gets its own pay-type line in the second amount slot
                            // with financeType pardakht.
                            bedehi += amnt;

                            //-----------------------------------------
                            string des = "";
                            int refIDTemp = -1;
                            utils_class.refTypeEnum refTypeENumTemp = utils_class.refTypeEnum.unKnown;
                            string cod1T = "";
                            string cod2T = "";
                            string cod3T = "";

                            string sarfaslCode = "";
                            switch (Convert.ToInt32((dr2["payType"] == System.DBNull.Value ? 1 : dr2["payType"]).ToString()))// payType = 1 -> naghd , 2 -> Cheque, 3 -> takhfif
                            {// Check Payment of Check -- Karbordi
                                case -1:
                                case 1: // بصورت نقد
                                    des = "پرداخت به " + p.NAME;
                                    switch (Convert.ToInt32(dr2["sandooghID"]))// sandooghID = 1 -> Sanddogh Markazi -- 2 -> sanduogh mali
                                    {
                                        case -1:
                                        case 1: // 1 Sandogh Markazi
                                            refIDTemp = 1;
                                            refTypeENumTemp = utils_class.refTypeEnum.cash;
                                            //----------------
                                            cod1T = "101";
                                            cod2T = "0001";
                                            cod3T = "0001";
                                            break;

                                        case 2: //  2 sandogh maali
                                            refIDTemp = 2;
                                            refTypeENumTemp = utils_class.refTypeEnum.cash;
                                            cod1T = "101";
                                            cod2T = "0001";
                                            cod3T = "0002";
                                            break;
                                    }
                                    exp += "نقد ";

                                    break;

                                case 2: // بصورت چک
                                    refIDTemp = Convert.ToInt32(Convert.ToInt32(dr2["chequeID"].ToString()));
                                    refTypeENumTemp = utils_class.refTypeEnum.cheque;
                                    des = "پرداخت چک به" + p.NAME;
                                    exp += "چک ";

                                    // A cheque paid out uses account 402+0001+0001 instead of the
                                    // 104 account used for cheques received.
                                    cod1T = "402";
                                    cod2T = "0001";
                                    cod3T = "0001";
                                    break;

                                case 3: // بصورت تخفیف
                                    des = "دریافت تخفیف از " + p.NAME;
                                    exp += "تخفیف ";
                                    // A discount received uses fixed account id 8044 with code
                                    // 702+0002, the mirror of the 8029 and 601+0007 pair used for
                                    // discount given.
                                    refIDTemp = 8044;
                                    refTypeENumTemp = utils_class.refTypeEnum.sarfasl;
                                    cod1T = "702";
                                    cod2T = "0002";
                                    cod3T = "";
                                    break;
                            }// SELECT Case

                            sarfaslCode = cod1T + cod2T + cod3T;
                            tsl.insert(
                                trID, cod1T, cod2T, cod3T, sarfaslCode,
                                0, pAmnt, refIDTemp, refTypeENumTemp,
                                des, BELNOREL.ChapyarBT.Utils.financeType.pardakht, false, false);
                            //-----------------------------------------
                        }
                        //------- Update Transaction
                        SqlCommand v3Com3 = new SqlCommand("update transactions set updated=1 where id = @id", con3);
                        v3Com3.Parameters.AddWithValue("@id", dr2["id"]);
                        con3.Open();
                        int rkz = v3Com3.ExecuteNonQuery();
                        // Each payment or receipt is marked on con3 as soon as its line is posted.
                        con3.Close();
                    } // DR2

                    // If anything was received, the customer is credited with the receipts. If
                    // there were debits, the customer is also debited with their absolute sum.
                    if (rakmCuster > 0)
                        tsl.insert(trID, p.SARFASL.COL_CODE, p.SARFASL.MOEIN_CODE, p.SARFASL.TAFZILI_CODE, p.SARFASL_CODE, 0, rakmCuster, p.ID, utils_class.refTypeEnum.person, " دریافت بصورت " + exp, BELNOREL.ChapyarBT.Utils.financeType.daryaft, false, false);
                    // Example: debits of -300 and -200 make bedehi -500, so 500 is posted. Both
                    // closing lines reuse the same exp text, which lists the pay-type words of
                    // receipts and payments together.
                    if (bedehi < 0)
                        tsl.insert(trID, p.SARFASL.COL_CODE, p.SARFASL.MOEIN_CODE, p.SARFASL.TAFZILI_CODE, p.SARFASL_CODE, Math.Abs ( bedehi), 0, p.ID, utils_class.refTypeEnum.person, " پرداخت بصورت " + exp, BELNOREL.ChapyarBT.Utils.financeType.pardakht, false, false);
                    con2.Close();
                }
                catch (Exception ex)
                {
                }
            }// DR
            v3Connection.Close();
            //--------------------------------------------------------
            //Updae mande mojodi for small factors
            v3Com = new SqlCommand("SELECT * FROM transactions where updated = 0", v3Connection);
            // The last stage takes every transaction still unmarked, i.e. one that neither
            // customerAccountant stage reached. It posts a separate document for each.
            v3Connection.Open();
            dr = v3Com.ExecuteReader();
            int order_id = -1;
            string txt = "";
            while (dr.Read())
            {
                try
                {
                    txt = dr["id"].ToString();

                    // The reference number puts the request kind in front of account_id as text.
                    // For example, account_type 3 maps to 6, and with account_id 42 this gives
                    // "642", or 642. Unlisted account types map to 7.
                    order_id = Convert.ToInt32(get_appropriate_request_kind(Convert.ToInt32(dr["account_type"].ToString())) + dr["account_id"].ToString());
                    p.select(Convert.ToInt32(dr["person_id"].ToString()), true, false);
                    // Each remaining transaction gets its own document for its person, using the
                    // transaction's memo and entry date.
                    int trID = ts.insert(Convert.ToInt32(dr["person_id"].ToString()), order_id, utils_class.refTypeEnum.factorOrder, dr["memo"].ToString(), Convert.ToDateTime(dr["entry_date"]), 0, false, -1);

                    decimal amnt = Convert.ToDecimal(dr["amount"].ToString());
                    decimal pAmnt = Math.Abs(amnt);
                    // A negative amount posts the same pair of mirror sales lines as the request
                    // stage, referenced by order_id.
                    if (amnt < 0) // bedehkar mishe
                    {
                        tsl.insert(trID, "901", "0001", "", "9010001", 0, pAmnt, order_id, utils_class.refTypeEnum.factorOrder,
                            p.NAME + " - فروش شماره " + order_id.ToString(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, false, false);

                        tsl.insert(
                            trID, p.SARFASL.COL_CODE, p.SARFASL.MOEIN_CODE, p.SARFASL.TAFZILI_CODE, p.SARFASL_CODE,
                            pAmnt, 0, order_id, utils_class.refTypeEnum.factorOrder,
                            " فاکتور فروش شماره " + order_id.ToString(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, false, false);
                        //############ End ###################
                    }
                    else
                    {
                        //-----------------------------------------
                        string des = "";
                        int refIDTemp = -1;
                        utils_class.refTypeEnum refTypeENumTemp = utils_class.refTypeEnum.unKnown;
                        string cod1T = "";
                        string cod2T = "";
                        string cod3T = "";

                        string exp = "", triger = "";
                        // A receipt here posts the pay-type line first. It then posts a line with
                        // the amount in the second slot for the person's account, referenced by
                        // order_id.
                        switch (Convert.ToInt32((dr["payType"] == System.DBNull.Value ? 1 : dr["payType"]).ToString()))// payType = 1 -> naghd , 2 -> Cheque, 3 -> takhfif
                        {// Check Payment of Check -- Karbordi
                            case -1:
                            case 1: // بصورت نقد
                                des = "دریافت از " + p.NAME;
                                switch (Convert.ToInt32(dr["sandooghID"]))// sandooghID = 1 -> Sanddogh Markazi -- 2 -> sanduogh mali
                                {
                                    case -1:
                                    case 1: // 1 Sandogh Markazi
                                        refIDTemp = 1;
                                        refTypeENumTemp = utils_class.refTypeEnum.cash;
                                        //----------------
                                        cod1T = "101";
                                        cod2T = "0001";
                                        cod3T = "0001";
                                        break;

                                    case 2: //  2 sandogh maali
                                        refIDTemp = 2;
                                        refTypeENumTemp = utils_class.refTypeEnum.cash;
                                        cod1T = "101";
                                        cod2T = "0001";
                                        cod3T = "0002";
                                        break;
                                }
                                triger += "نقد ";

                                break;

                            case 2: // بصورت چک
                                refIDTemp = Convert.ToInt32(Convert.ToInt32(dr["chequeID"].ToString()));
                                refTypeENumTemp = utils_class.refTypeEnum.cheque;

                                des = "دریافت چک از " + p.NAME;
                                triger += "چک ";
                                cod1T = "104";
                                cod2T = "0001";
                                cod3T = "0001";
                                break;

                            case 3: // بصورت تخفیف
                                des = "پرداخت تخفیف به " + p.NAME;
                                triger += "تخفیف ";
                                refIDTemp = 8029;
                                refTypeENumTemp = utils_class.refTypeEnum.sarfasl;
                                cod1T = "601";
                                cod2T = "0007";
                                cod3T = "";
                                break;
                        }// SELECT Case

                        // Here exp holds the joined account code, not the description text. The
                        // pay-type word goes to triger instead.
                        exp += cod1T + cod2T + cod3T;
                        tsl.insert(
                            trID, cod1T, cod2T, cod3T, exp,
                            pAmnt, 0, refIDTemp, refTypeENumTemp,
                            des, BELNOREL.ChapyarBT.Utils.financeType.daryaft, false, false);
                        //-----------------------------------------

                        //############ End ###################
                        tsl.insert(
                          trID, p.SARFASL.COL_CODE, p.SARFASL.MOEIN_CODE, p.SARFASL.TAFZILI_CODE, p.SARFASL_CODE,
                          0, pAmnt, order_id, utils_class.refTypeEnum.factorOrder,
                          " فاکتور فروش شماره " + order_id.ToString(), BELNOREL.ChapyarBT.Utils.financeType.unKnown, false, false);
                    }

                    //------- Update Transaction
                    SqlCommand v3Com3 = new SqlCommand("update transactions set updated=1 where id = @id", con3);
                    // Marking uses con3, since v3Connection still holds the open reader over these
                    // same rows.
                    v3Com3.Parameters.AddWithValue("@id", dr["id"]);
                    con3.Open();
                    int rkz = v3Com3.ExecuteNonQuery();
                    con3.Close();
                    //------- Update transaction
                }//DR
                catch (Exception ex)
                {
                }
            }
            v3Connection.Close();
        }

        private void frmUpgradeToV4_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Maps an old request type to the account_type value used in transactions. Types 1–6 map
        /// to 7, 6, 4, 8, 5 and 3; type 7 and any unlisted type give -1. It is the inverse of
        /// get_appropriate_request_kind for types 1 to 7. Examples: 2 → 6 → 2, and 7 → -1 → 7. Any
        /// other type comes back as 7.
        /// </summary>
        public int get_appropriate_account_type(int rk)// the function returns account type value which is specified in database.account_type column
        {
            switch (rk)
            {
                case 4: // Office =8 
                    return 8;
                case 1: // Green Screen
                    return 7;
                case 2: // Hybrid Outdoor
                    return 6;
                case 5: // VIP Color
                    return 5;
                case 7: // Seller
                    return -1;
                case 3: // Project
                    return 4;
                case 6: // Print Factor
                    return 3;
                default: // Product
                    return -1;
            }
        }
        /// <summary>
        /// Maps a transactions.account_type back to the request-kind digit that goes in front of
        /// account_id in the final stage. 8, 3, 4, 7, 5 and 6 give 4, 6, 3, 1, 5 and 2. Every other
        /// value, including -1, 0, 1 and 2, gives 7.
        /// </summary>
        public int get_appropriate_request_kind(int at)// the function returns request_kind value which is specified in database.transactions.account_type column
        {
            switch (at)
            {
                case 8: //Office -> 4
                    return 4;
                case 3: //Print order-> 6
                    return 6;
                case 4: //Project -> 3
                    return 3;
                case 7: //Green -> 1
                    return 1;
                case 5: // VIP Color -> 5
                    return 5;
                case 6: // Hybrid outdoor -> 2
                    return 2;
                case -1: // -1 is -> Sales; but we dont know!!!!!!!!!!!!!!!!!
                    return 7;
                case 0:
                    return 7;
                case 1:
                    return 7;
                case 2:
                    return 7;
                default:
                    return 7;

            }
        }

        /// <summary>
        /// Copies every old kindPrice row into the price-group table. It passes kindID,
        /// priceGroupID and price from the row with fixed values for the rest. A null or
        /// non-numeric value throws, and that row is skipped silently.
        /// </summary>
        private void btnUpGradePriceGroups_Click(object sender, EventArgs e)
        {
            SqlDataReader dr = null;
            SqlCommand v3Com = null;
            BELNOREL.ChapyarBT.BUS.priceGroupClass ks = new BELNOREL.ChapyarBT.BUS.priceGroupClass();
            v3Com = new SqlCommand("SELECT * FROM kindPrice", v3Connection);
            v3Connection.Open();
            dr = v3Com.ExecuteReader();
            while (dr.Read())
            {
                try
                {
                    // The kind and price-group ids go in as the old numbers, so they only connect
                    // if the kala and price-group imports kept those same ids.
                    ks.insert(1, Convert.ToInt32( dr["kindID"].ToString()), Convert.ToInt32 (dr["priceGroupID"].ToString()),
                         0, (Convert.ToDecimal(dr["price"])),
                         0, 0, -1, false);
                }
                catch (Exception ex)
                {
                }
            }
            v3Connection.Close();
        }
    }
}
