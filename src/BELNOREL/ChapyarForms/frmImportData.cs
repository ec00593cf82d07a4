/*
 * Imports customer rows from a staging table into the accounting data, one person at a time, and
 * logs each result in the form's text box. The button runs importTormefen_tehran; the other import
 * methods follow the same pattern for other staging tables. For every row, a method looks up the
 * account under the default debtor/creditor heading and builds the next four-digit code. It then
 * inserts a new account and a person tied to it, followed by the person's SMS numbers, email,
 * company and group. importTormefen_tehran can also write opening balances into one voucher and
 * offset their total against the accounting year's opening account.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using toolsSpace;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Form whose button starts the import. The Load handler prepares the default account headings
    /// before any click can reach the import code.
    /// </summary>
    public class frmImportData : MyRadForm
    {
        /// <summary>
        /// Starts the import when clicked; it is wired in InitializeComponent.
        /// </summary>
        RadButton radButton1;
        /// <summary>
        /// Multiline log where every import step appends a success line, an error message or the
        /// final "Completed." marker.
        /// </summary>
        TextBox textBox1;
        /// <summary>
        /// When true, importTormefen_tehran also posts each row's balance to an opening voucher. As
        /// a bool auto-property it starts false, so balances are skipped unless a caller sets it.
        /// </summary>
        public bool ImportMande { get; set; }
        public frmImportData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the import synchronously on the UI thread, so the form does not respond until every
        /// row is processed.
        /// </summary>
        void radButton1_Click(object sender, EventArgs e)
        {
            importTormefen_tehran();
        }

        /// <summary>
        /// Reads every row of temptbl_tormefen and creates an account, a person and SMS numbers for
        /// each. A try/catch wraps each row, so a failing row is logged and the loop moves on. The
        /// opening-voucher id and the running balance total live outside the loop, so one voucher
        /// collects all rows' balances.
        /// </summary>
        void importTormefen_tehran()
        {
            mainDataBase db = new mainDataBase();
            db.openConnection();
            var sdr = db.RunReaderQuery("SELECT * FROM temptbl_tormefen");
            int c = 0;
            // -1 means no opening voucher has been created yet. The voucher is made lazily on the
            // first row with a non-zero balance.
            int sanadAvalDoreCode = -1;
            // Signed sum of all imported balances: negative for rows marked "بد", positive for
            // "بس". It drives the balancing line after the loop.
            decimal jameMandeSanad = 0;
            while (sdr.Read())
            {
                c++;
                try
                {
                    sarfaslClass ss = new sarfaslClass();
                    // The account lookup runs again for each row, so each new code comes from
                    // whatever record is last at that moment.
                    String pCode = DefaultSarfasl.GetSarfaslCode(sarfasls.bedehkarBestankar);
                    ss.selectBySarfaslCode(pCode);
                    sarfaslClass sss = new sarfaslClass();
                    sss.selectLastMoein(pCode);
                    // An empty MOEIN_CODE counts as 0, so the first generated code is "0001". A
                    // value such as "0007" becomes 7 and yields "0008". A non-numeric value would
                    // make Convert.ToInt32 throw, which the row's catch logs.
                    int moeincode = Convert.ToInt32(sss.MOEIN_CODE == "" ? "0" : sss.MOEIN_CODE);
                    String tafziliCode = (moeincode + 1).ToString("0000");
                    String firstname = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "name"));
                    String lname = "";
                    String tel1 = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "tel")).TrimEnd();
                    String mob1 = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "mobile"));
                    //شماره موبایل
                    if (!string.IsNullOrWhiteSpace(mob1))
                        if (!mob1.StartsWith("0"))
                            mob1 = mob1.Insert(0, "0");
                    // A number without a leading zero gets one first, e.g. "9121234567" becomes
                    // "09121234567". Anything IS_MobileNumber rejects is cleared, so it is never
                    // stored as an SMS number.
                    if (!mob1.IS_MobileNumber())
                        mob1 = "";



                    String contactCollection = tel1.TrimEnd();

                    String personDesc = ("Convert from old DataBase");
                    String address = toolsSpace.tools.convertArabicToFarsiString(
                        StringExtension.AddToSet("", (sdr["address"] == DBNull.Value ? "" : sdr["address"].ToString()), " "));

                    // The account's full code is COL_CODE followed by the new four-digit code. The
                    // same string is passed to person.insert below, which links the person to this
                    // account. The display name is lname plus firstname; lname is empty here, so
                    // only the name is used.
                    var accountID = ss.insert(sss.COL_CODE, tafziliCode, "", sss.COL_CODE + tafziliCode,
                        ((lname == "" ? "" : lname + " ") + firstname), ss.GROUP_CODE, ss.MAHIAT,
                        false, -1, false, -1, false);

                    // Stays -1 in this import, so every person is created with
                    // personType.Haghighi.
                    int companyID = -1;


                    personClass person = new personClass();
                    // The row counter c is passed where the other imports pass their source row
                    // number. Contact text is only the trimmed tel value.
                    int PersonId = person.insert(sss.COL_CODE + tafziliCode, lname, firstname,
                        contactCollection, "", "",
                        "", companyID, (int)creditCalculatetKind.auto,
                        0M, -1, toolsSpace.tools.convertArabicToFarsiString(
                        address),
                        true, "", companyID == -1 ? (int)personType.Haghighi : (int)personType.Haghoghi, toolsSpace.tools.convertArabicToFarsiString(personDesc).ToString(), false,
                        true, true, true,
                        false, false, false, c.ToString(),
                        "", "", true, true, "", "",
                        true, 1, "", "",
                        "", "", "", "", sss.COL_CODE + tafziliCode, null, -1,
                        "", -1, false);

                    // Only 11-character numbers are registered: the mobile after its check above,
                    // and the landline after the prefixing below.
                    PersonSMSMobilesClass personSMSMobiles = new PersonSMSMobilesClass();

                    //موبایل1
                    if (mob1 != "")
                        if (mob1.Length == 11)
                            personSMSMobiles.insert(mob1.ToString(), PersonId, true, "", -1);

                    //در تلفن نباشد progammer داخل
                    if (tel1.Length == 8)
                        tel1 = tel1.Insert(0, "061");

                    // A 10-digit landline gets a leading "0" to reach 11 characters.
                    if (tel1.Length == 10)
                        tel1 = tel1.Insert(0, "0");

                    if (tel1.Length == 11)
                    {
                        personSMSMobiles.insert(tel1, PersonId, true, "", -1);
                    }


                    // Runs after the person's numbers are saved, as the last step before the
                    // balance handling.
                    person.UpdateHelperColumns(PersonId);

                    //Mande
                    String Mande = GetSdrValueString(sdr, "mande");
                    decimal mande = 0;

                    // The balance text must carry "بد" or "بس" to count. Commas are removed, so
                    // "1,500 بد" becomes -1500 and "1,500 بس" becomes 1500. Text with neither
                    // marker, or exactly "0", leaves the balance at 0. A non-numeric remainder
                    // makes Convert.ToDecimal throw, and the row's catch logs it.
                    if (!string.IsNullOrWhiteSpace(Mande))
                    {
                        if (Mande != "0")
                        {
                            if (Mande.Contains("بد"))
                            {
                                Mande = Mande.Replace("بد", "").Replace(",", "").Trim();
                                mande = Convert.ToDecimal(Mande) * -1;
                            }
                            else if (Mande.Contains("بس"))
                            {
                                Mande = Mande.Replace("بس", "").Replace(",", "").Trim();
                                mande = Convert.ToDecimal(Mande);

                            }
                        }
                    }




                    // Rows are posted only when they have a balance and ImportMande is set.
                    // Otherwise the voucher is never created and the total stays 0.
                    if (mande != 0 && ImportMande)
                    {
                        jameMandeSanad += mande;

                        if (sanadAvalDoreCode == -1)
                        {
                            transactionSanadClass sTS = new transactionSanadClass();
                            // Creates the single opening voucher for the current accounting year
                            // and keeps its id from Item1 of the returned tuple. All later rows
                            // append lines to this id.
                            sanadAvalDoreCode = sTS.insert(-1, ChapyarBT.mainDataBase.GlobalAccYearID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.BedeBeS14, "تراز اول دوره مانده حساب افراد",
                                DateTime.MinValue, 0,
                                false, -1, -1L).Item1;
                        }


                        transactionSanad_listClass ltS = new transactionSanad_listClass();


                        // A negative balance goes to the debit amount and a positive one to the
                        // credit amount. For -1500, bede is 1500 and bes is 0.
                        decimal bede = (mande < 0 ? Math.Abs(mande) : 0);
                        decimal bes = (mande > 0 ? Math.Abs(mande) : 0);

                        // Reloads the person so its linked account codes and NAME_COMPANY_TEL can
                        // be read for the voucher line.
                        person.select(PersonId);


                        // Adds a line for this person to the opening voucher, in the order debit
                        // then credit.
                        ltS.insert(sanadAvalDoreCode, person.SARFASL.COL_CODE, person.SARFASL.MOEIN_CODE,
                             person.SARFASL.TAFZILI_CODE, person.SARFASL.SARFASL_CODE,
                             bede, bes, person.ID,
                            ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.BedeBeS12, "تراز حساب اول دوره - " + person.NAME_COMPANY_TEL, BELNOREL.ChapyarBT.Utils.financeType.Bedried);

                    }

                    // c counts every row read, including failed ones, so the logged numbers match
                    // the staging table's row order.
                    textBox1.AppendText("\r\nRow #" + c + " inserted successfully");
                }
                catch (Exception excCom)
                {
                    textBox1.AppendText("\r\nError: " + excCom.Message);
                }
            }


            // Runs only if some balance was posted. It sits outside the try/catch, so an exception
            // here ends the method before "Completed." is logged.
            if (jameMandeSanad != 0)
            {

                accYearClass accYear = new accYearClass();
                accYear.openConnection();
                // Uses the first accounting year whose LegalType column equals 1, and reads its
                // opening account from it.
                accYear = accYear.getList(accYear.selectRelToColumn(BELNOREL.ChapyarBT.BUS.accYearEnum.LegalType.ToString(), 1 ))[0];
                accYear.closeConnection();
                transactionSanad_listClass lTS = new transactionSanad_listClass();


                // Splits the total just like the per-person lines. Rows of -1500 and +400 give a
                // total of -1100, so bede is 1100 and bes is 0.
                decimal bede = (jameMandeSanad < 0 ? Math.Abs(jameMandeSanad) : 0);
                decimal bes = (jameMandeSanad > 0 ? Math.Abs(jameMandeSanad) : 0);

                

                // bes and bede are passed in swapped order compared with the person lines. The
                // total therefore lands on the opposite side: a total of -1100 becomes a 1100
                // credit, which balances the voucher.
                lTS.insert(sanadAvalDoreCode, accYear.EFTETAHIE_SARFASL.COL_CODE, accYear.EFTETAHIE_SARFASL.MOEIN_CODE,
                     accYear.EFTETAHIE_SARFASL.TAFZILI_CODE, accYear.EFTETAHIE_SARFASL.SARFASL_CODE,
                     bes, bede, accYear.ID,
                    ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.BedeBeS14, "تراز افتتاحیه اول دوره " + accYear.NAME, BELNOREL.ChapyarBT.Utils.financeType.Bedried);

            }

            db.closeConnection();
            textBox1.AppendText("\r\nCompleted.");
        }
        /// <summary>
        /// Imports temptbl_dallara with the same account-and-person steps, but without a try/catch
        /// or any balance handling. Any exception ends the whole import, and rows already written
        /// stay in place.
        /// </summary>
        void importDallara_tehran()
        {
            mainDataBase db = new mainDataBase();
            db.openConnection();
            var sdr = db.RunReaderQuery("SELECT * FROM temptbl_dallara");
            int c = 0;

            while (sdr.Read())
            {
                c++;
                sarfaslClass ss = new sarfaslClass();
                String pCode = DefaultSarfasl.GetSarfaslCode(sarfasls.bedehkarBestankar);
                ss.selectBySarfaslCode(pCode);
                sarfaslClass sss = new sarfaslClass();
                sss.selectLastMoein(pCode);
                int moeincode = Convert.ToInt32(sss.MOEIN_CODE == "" ? "0" : sss.MOEIN_CODE);
                // Rows with a null radif are skipped. c is already incremented, so logged row
                // numbers still count the skipped rows.
                int radif = Convert.ToInt32(sdr["radif"] == DBNull.Value ? "-1" : sdr["radif"].ToString());
                if (radif == -1)
                {
                    continue;
                }


                String tafziliCode = (moeincode + 1).ToString("0000");
                ///name
                String firstname = toolsSpace.tools.convertArabicToFarsiString(
                    StringExtension.AddToSet(GetSdrValueString(sdr, "firstname"), GetSdrValueString(sdr, "lastname"), " "));
                // A constant title is stored as the person's lname and also prefixed to the
                // account name.
                String lname = ("جناب");
                String companyTel = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "fixedtel")).TrimEnd();
                //نام شرکت
                String companyName = toolsSpace.tools.convertArabicToFarsiString(
                    (sdr["companyname"] == DBNull.Value ? "" : sdr["companyname"].ToString()));
                String mob1 = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "mobile"));
                //شماره موبایل
                if (!string.IsNullOrWhiteSpace(mob1))
                    if (!mob1.StartsWith("0"))
                        mob1 = mob1.Insert(0, "0");
                if (!mob1.IS_MobileNumber())
                    mob1 = "";


                String contactCollection = companyTel.TrimEnd();

                String personDesc = ("بازیابی شده از دیتابیس قبلی توسط چاپیار");
                String address = toolsSpace.tools.convertArabicToFarsiString(
                    StringExtension.AddToSet("", (sdr["address"] == DBNull.Value ? "" : sdr["address"].ToString()), " "));

                var accountID = ss.insert(sss.COL_CODE, tafziliCode, "", sss.COL_CODE + tafziliCode,
                    ((lname == "" ? "" : lname + " ") + firstname), ss.GROUP_CODE,
                    ss.MAHIAT,
                    false, -1, false, -1, false);
                int companyID = -1;
                // Looks up the company by name and reuses the first match's ID. Otherwise it
                // inserts a new company. A non-empty company makes the person personType.Haghoghi.
                if (!string.IsNullOrWhiteSpace(companyName))
                {
                    companyClass comp = new companyClass();
                    comp.openConnection();
                    var companyList = comp.getList(comp.selectRelToColumn(companyEnum.Name.ToString(), companyName));
                    comp.closeConnection();
                    if (companyList.Count > 0)
                    {
                        companyID = companyList[0].ID;
                    }
                    else
                    {
                        companyID = comp.insert(companyName, "", "", "", -1, false);
                    }
                }

                personClass person = new personClass();
                int PersonId = person.insert(sss.COL_CODE + tafziliCode, lname, firstname,
                    contactCollection, "", "",
                    "", companyID, (int)creditCalculatetKind.auto,
                    0M, -1, toolsSpace.tools.convertArabicToFarsiString(
                    address),
                    true, "", companyID == -1 ? (int)personType.Haghighi : (int)personType.Haghoghi, toolsSpace.tools.convertArabicToFarsiString(personDesc).ToString(), false,
                    true, true, true,
                    false, false, false, radif.ToString(),
                    "", "", true, true, "", "",
                    true, 1, "", "",
                    "", "", "", "", sss.COL_CODE + tafziliCode, null, -1,
                    "", -1, false);

                PersonSMSMobilesClass personSMSMobiles = new PersonSMSMobilesClass();

                //موبایل1
                if (mob1 != "")
                    if (mob1.Length == 11)
                        personSMSMobiles.insert(mob1.ToString(), PersonId, true, "", -1);

                //در تلفن نباشد progammer داخل
                if (companyTel.Length == 8)
                    companyTel = companyTel.Insert(0, "021");
                if (companyTel.Length == 11)
                {
                    personSMSMobiles.insert(companyTel, PersonId, true, "", -1);
                }


                person.UpdateHelperColumns(PersonId);
                textBox1.AppendText("\r\nRow #" + c + " inserted successfully");
            }


            db.closeConnection();
            textBox1.AppendText("\r\nCompleted.");
        }
        /// <summary>
        /// Imports temptbl_fenletor. It builds a richer person description and adds email and group
        /// membership. It has no try/catch and writes no log lines, not even "Completed.".
        /// </summary>
        void importFenletor_tehran()
        {
            mainDataBase db = new mainDataBase();
            db.openConnection();
            var sdr = db.RunReaderQuery("SELECT * FROM temptbl_fenletor");
            int c = 0;

            while (sdr.Read())
            {
                c++;
                sarfaslClass ss = new sarfaslClass();
                String pCode = DefaultSarfasl.GetSarfaslCode(sarfasls.bedehkarBestankar);
                ss.selectBySarfaslCode(pCode);
                sarfaslClass sss = new sarfaslClass();
                sss.selectLastMoein(pCode);
                int moeincode = Convert.ToInt32(sss.MOEIN_CODE == "" ? "0" : sss.MOEIN_CODE);
                // code_moshtari plays the role of radif. Null rows are skipped, and a non-numeric
                // value throws and stops the import.
                int radif = Convert.ToInt32(sdr["code_moshtari"] == DBNull.Value ? "-1" : sdr["code_moshtari"].ToString());
                if (radif == -1)
                {
                    continue;
                }


                String tafziliCode = (moeincode + 1).ToString("0000");
                ///Name
                String firstname = toolsSpace.tools.convertArabicToFarsiString(
                    StringExtension.AddToSet(GetSdrValueString(sdr, "firstname"), GetSdrValueString(sdr, "lastname"), " "));

                // onvan becomes lname and is put before the name in the account title.
                String lname = toolsSpace.tools.convertArabicToFarsiString(
                    sdr["onvan"] == DBNull.Value ? "" : sdr["onvan"].ToString()).TrimEnd();

                String tel = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "fixedtel"));
                // This import skips the IS_MobileNumber check. Only the 11-character test before
                // the SMS insert filters the number.
                String mob1 = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "mobile"));
                //شماره موبایل
                if (!string.IsNullOrWhiteSpace(mob1))
                    if (!mob1.StartsWith("0"))
                        mob1 = mob1.Insert(0, "0");
                String contactCollection = string.Join("\r\n", new string[] { tel }).TrimEnd();
                //توضیحات
                String persondesc = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "description")).TrimEnd();
                String semat = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "semat"));
                if (!String.IsNullOrWhiteSpace(semat))
                    semat = "شغل / سمت: " + semat;
                persondesc = StringExtension.AddToSet(persondesc, semat, "\r\n");
                String nahveAshnaee = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "nahve_ashnaee"));
                if (!String.IsNullOrWhiteSpace(nahveAshnaee))
                    nahveAshnaee = "نحوه آشنایی: " + nahveAshnaee;
                persondesc = StringExtension.AddToSet(persondesc, nahveAshnaee, "\r\n");
                String noeFaaliat = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "noe_faaliat"));
                if (!String.IsNullOrWhiteSpace(noeFaaliat))
                    noeFaaliat = "نوع فعالیت: " + noeFaaliat;
                persondesc = StringExtension.AddToSet(persondesc, noeFaaliat, "\r\n");
                String introduce = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "introduce"));
                if (!String.IsNullOrWhiteSpace(introduce))
                    introduce = "introduce: " + introduce;
                persondesc = StringExtension.AddToSet(persondesc, introduce, "\r\n");
                String email = (sdr["email"] == DBNull.Value ? "" : sdr["email"].ToString()).TrimEnd();
                String address = toolsSpace.tools.convertArabicToFarsiString(
                    StringExtension.AddToSet("", (sdr["address"] == DBNull.Value ? "" : sdr["address"].ToString()), " "));
                String fax = (sdr["fax"] == DBNull.Value ? "" : sdr["fax"].ToString());
                String site = GetSdrValueString(sdr, "site");
                //گروه
                String groupname = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "groupname"));
                var accountID = ss.insert(sss.COL_CODE, tafziliCode, "", sss.COL_CODE + tafziliCode,
                    ((lname == "" ? "" : lname + " ") + firstname), ss.GROUP_CODE,
                    ss.MAHIAT,
                    false, -1, false, -1, false);
                int companyID = -1;


                personClass person = new personClass();
                int PersonId = person.insert(sss.COL_CODE + tafziliCode, lname, firstname,
                    contactCollection, fax,
                    site, "", companyID, (int)creditCalculatetKind.auto,
                    0M, -1, toolsSpace.tools.convertArabicToFarsiString(
                    address),
                    true, "", companyID == -1 ? (int)personType.Haghighi : (int)personType.Haghoghi, toolsSpace.tools.convertArabicToFarsiString(persondesc).ToString(), false,
                    true, true, true,
                    false, false, false, radif.ToString(),
                    "", "", true, true, "", "",
                    true, 1, "", "",
                    "", "", "", "", sss.COL_CODE + tafziliCode, null, -1,
                    "", -1, false);

                PersonSMSMobilesClass personSMSMobiles = new PersonSMSMobilesClass();

                //موبایل1
                if (mob1 != "")
                    if (mob1.Length == 11)
                        personSMSMobiles.insert(mob1.ToString(), PersonId, true, "", -1);


                //ایمیل
                personEmailsClass personEmail = new personEmailsClass();

                if (email.ToString() != "")
                {

                    personEmail.insert(email, true, PersonId, -1);
                }


                // Finds the group by name or creates one of type Person, then links the person to
                // it. The link is skipped only if the resulting id is -1.
                if (!string.IsNullOrWhiteSpace(groupname))
                {
                    groupsClass group = new groupsClass();
                    int groupId = -1;
                    group.openConnection();
                    var groupList = group.getList(group.selectRelToColumn(groupsEnum.Name.ToString(), groupname));
                    group.closeConnection();
                    if (groupList.Count > 0)
                    {
                        groupId = groupList[0].ID;
                    }
                    else
                    {
                        groupId = group.insert(groupname, groupTypeEnum.Person, "", -1);
                    }
                    if (groupId != -1)
                    {
                        personGroupsClass personGroup = new personGroupsClass();
                        personGroup.insert(PersonId, groupId);
                    }
                }
                person.UpdateHelperColumns(PersonId);
            }


            db.closeConnection();
        }


        /// <summary>
        /// Imports the generic temptbl. It handles two landlines and two mobiles, company lookup,
        /// city, email and group, with no try/catch and no log output.
        /// </summary>
        void importGalroLio_qom()
        {
            mainDataBase db = new mainDataBase();
            db.openConnection();
            var sdr = db.RunReaderQuery("SELECT * FROM temptbl");
            int c = 0;

            while (sdr.Read())
            {
                c++;
                sarfaslClass ss = new sarfaslClass();
                String pCode = DefaultSarfasl.GetSarfaslCode(sarfasls.bedehkarBestankar);
                ss.selectBySarfaslCode(pCode);
                sarfaslClass sss = new sarfaslClass();
                sss.selectLastMoein(pCode);
                int moeincode = Convert.ToInt32(sss.MOEIN_CODE == "" ? "0" : sss.MOEIN_CODE);
                int radif = Convert.ToInt32(sdr["code_moshtari"] == DBNull.Value ? "-1" : sdr["code_moshtari"].ToString());
                if (radif == -1)
                {
                    continue;
                }


                String tafziliCode = (moeincode + 1).ToString("0000");
                ///Name
                String firstname = toolsSpace.tools.convertArabicToFarsiString(
                    StringExtension.AddToSet(GetSdrValueString(sdr, "firstname"), GetSdrValueString(sdr, "lastname"), " "));
                String lname = ("");
                //نام شرکت
                String companyName = toolsSpace.tools.convertArabicToFarsiString(sdr["companyName"] == DBNull.Value ? "" : sdr["companyName"].ToString());

                String tel1 = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "tel1"));
                //شماره تلفن 1
                if (!string.IsNullOrWhiteSpace(tel1))
                    if (!tel1.StartsWith("0"))
                        tel1 = tel1.Insert(0, "0");
                String tel2 = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "tel2"));
                //شماره تلفن 2
                if (!string.IsNullOrWhiteSpace(tel2))
                    if (!tel2.StartsWith("0"))
                        tel2 = tel2.Insert(0, "0");
                String mob1 = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "mobile1"));
                //شماره همراه 1
                if (!string.IsNullOrWhiteSpace(mob1))
                    if (!mob1.StartsWith("0"))
                        mob1 = mob1.Insert(0, "0");
                String mob2 = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "mobile2"));
                //شماره همراه 2
                if (!string.IsNullOrWhiteSpace(mob2))
                    if (!mob2.StartsWith("0"))
                        mob2 = mob2.Insert(0, "0");

                // string.Join keeps empty entries, so missing numbers leave empty lines in the
                // contact text.
                String contactCollection = string.Join("\r\n", new string[] { tel1, tel2, mob1, mob2 });

                String personDesc = ("تبدیل از دیتابیس قدیمی شما توسط گروه چاپیار");
                //توضیحات
                String city = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "city"));
                // The city is added to the description and also placed in front of the address.
                if (city != "")
                    personDesc += "\r\n" + "شهر: " + city;

                String email = (sdr["email"] == DBNull.Value ? "" : sdr["email"].ToString());
                String address = toolsSpace.tools.convertArabicToFarsiString(
                    StringExtension.AddToSet(city, (sdr["address"] == DBNull.Value ? "" : sdr["address"].ToString()), " "));
                String fax = (sdr["fax"] == DBNull.Value ? "" : sdr["fax"].ToString());
                String site = GetSdrValueString(sdr, "site");
                //گروه
                String groupname = toolsSpace.tools.convertArabicToFarsiString(GetSdrValueString(sdr, "groupname"));
                var accountID = ss.insert(sss.COL_CODE, tafziliCode, "", sss.COL_CODE + tafziliCode,
                    ((lname == "" ? "" : lname + " ") + firstname), ss.GROUP_CODE,
                    ss.MAHIAT,
                     false, -1, false, -1, false);
                // Same company resolution as importDallara_tehran: reuse the first name match,
                // otherwise insert.
                int companyID = -1;
                if (!string.IsNullOrWhiteSpace(companyName))
                {
                    companyClass comp = new companyClass();
                    comp.openConnection();
                    var companyList = comp.getList(comp.selectRelToColumn(companyEnum.Name.ToString(), companyName));
                    comp.closeConnection();
                    if (companyList.Count > 0)
                    {
                        companyID = companyList[0].ID;
                    }
                    else
                    {
                        companyID = comp.insert(companyName, "", "", "", -1, false);
                    }
                }

                personClass person = new personClass();
                int PersonId = person.insert(sss.COL_CODE + tafziliCode, lname, firstname,
                    contactCollection, fax,
                    site, "", companyID, (int)creditCalculatetKind.auto,
                    0M, 1, toolsSpace.tools.convertArabicToFarsiString(
                    address),
                    true, "", companyID == -1 ? (int)personType.Haghighi : (int)personType.Haghoghi, toolsSpace.tools.convertArabicToFarsiString(personDesc).ToString(), false,
                    true, true, true,
                    false, false, false, radif.ToString(),
                    "", "", true, true, "", "",
                    true, 1, "", "",
                    "", "", "", "", sss.COL_CODE + tafziliCode, null, -1,
                    "", -1, false);

                // Each of the four numbers is registered only if it is 11 characters long after
                // zero-prefixing. Mobiles are not checked with IS_MobileNumber here.
                PersonSMSMobilesClass personSMSMobiles = new PersonSMSMobilesClass();

                //موبایل1
                if (mob1 != "")
                    if (mob1.Length == 11)
                        personSMSMobiles.insert(mob1.ToString(), PersonId, true, "", -1);
                //موبایل2
                if (mob2.ToString() != "")
                    if (mob2.Length == 11)
                        personSMSMobiles.insert(mob2, PersonId, true, "", -1);

                //تلفن1
                if (tel1.ToString() != "")
                    if (tel1.Length == 11)
                        personSMSMobiles.insert(tel1, PersonId, true, "", -1);
                //تلفن2
                if (tel2.ToString() != "")
                    if (tel2.Length == 11)
                        personSMSMobiles.insert(tel2, PersonId, true, "", -1);
                //ایمیل
                personEmailsClass personEmail = new personEmailsClass();

                if (email.ToString() != "")
                {

                    personEmail.insert(email, true, PersonId, -1);
                }


                if (!string.IsNullOrWhiteSpace(groupname))
                {
                    groupsClass group = new groupsClass();
                    int groupId = -1;
                    group.openConnection();
                    var groupList = group.getList(group.selectRelToColumn(groupsEnum.Name.ToString(), groupname));
                    group.closeConnection();
                    if (groupList.Count > 0)
                    {
                        groupId = groupList[0].ID;
                    }
                    else
                    {
                        groupId = group.insert(groupname, groupTypeEnum.Person, "", -1);
                    }
                    if (groupId != -1)
                    {
                        personGroupsClass personGroup = new personGroupsClass();
                        personGroup.insert(PersonId, groupId);
                    }
                }
                person.UpdateHelperColumns(PersonId);
            }


            db.closeConnection();
        }
        /// <summary>
        /// Reads a column by name, returning "" for DBNull and otherwise the value's text with
        /// trailing whitespace removed.
        /// </summary>
        String GetSdrValueString(System.Data.SqlClient.SqlDataReader sdr, String v)
        {
            return (sdr[v] == DBNull.Value ? "" : sdr[v].ToString()).TrimEnd();
        }

        /// <summary>
        /// Prepares the default account headings that DefaultSarfasl.GetSarfaslCode reads in every
        /// import method.
        /// </summary>
        void FrmImportData_Load(object sender, EventArgs e)
        {
            DefaultSarfasl.InitSarfaslClasses();
        }

        #region ui

        private IContainer components = null;
        /// <summary>
        /// Disposes designer-created components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the button and log box, and hooks the button's Click and the form's Load handlers
        /// that drive the import.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radButton1
            // 
            this.radButton1.Location = new System.Drawing.Point(8, 6);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(110, 24);
            this.radButton1.TabIndex = 0;
            this.radButton1.Text = "ورود داده ها";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(8, 36);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(361, 133);
            this.textBox1.TabIndex = 1;
            // 
            // frmImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 181);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.radButton1);
            this.Name = "frmImportData";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FrmImportData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
