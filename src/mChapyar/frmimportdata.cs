/*
 * Copies contact rows from staging tables (temptbl_dallara, temptbl_fenletor and temptbl) into the
 * application's own tables, one source row at a time. For each row, a method picks the next moein
 * code under the heading that defaultSarfasl gives for sarfasls.bedehkarBestankar and inserts a
 * ledger account with it. It then finds or creates a company if one is named, and inserts a person
 * under the same code. Finally it adds the person's SMS numbers, e-mail and group link, keyed on
 * the new person ID, and calls UpdateHelperColumns. Each method keeps one mainDataBase reader open
 * for its whole loop, while the per-row classes are separate objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BELNOREL;
using BELNOREL.TypeExtension;

using mChapyar.database_classes;
using toolsSpace;
using groupsClass = BELNOREL.ChapyarBT.BUS.groupsClass;
using sarfasls = BELNOREL.ChapyarBT.BUS.sarfasls;
using groupTypeEnum = BELNOREL.ChapyarBT.BUS.groupTypeEnum;

namespace mChapyar
{
    public partial class frmImportData : Telerik.WinControls.UI.RadForm
    {
        public frmImportData()
        {
            InitializeComponent();
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            // The button runs only the dallara import; the other two import methods are not
            // called from this form.
            importDallara_tehran();
        }


        /// <summary>
        /// Copies each row of temptbl_dallara into a new ledger account and a person, linking a
        /// company when one is named. Each row is written through its own calls, with no shared
        /// transaction, so rows inserted before a failure stay in place.
        /// </summary>
        private void importDallara_tehran()
        {
            // _mdb owns the reader's connection for the whole loop and is closed only after the
            // last row is read. The company lookup below opens and closes its own connection on a
            // separate object.
            mainDataBase _mdb = new mainDataBase();
            _mdb.openConnection();

            // Because of SELECT *, the columns are read by name below (radif, firstname, lastname,
            // fixedtel, companyname, mobile, address). A column missing from the table makes the
            // reader's indexer throw.
            SqlDataReader sdr = _mdb.RunReaderQuery("SELECT * FROM temptbl_dallara");

            int rowCounter = 0;
            while (sdr.Read()) {
                // The counter goes up before the radif check, so a skipped row still uses up a
                // number and the Row # messages can have gaps.
                rowCounter++;
                sarfaslClass srfClass = new sarfaslClass();
                // The heading and its last moein are read again on every pass rather than once
                // before the loop, so each row is numbered from what selectLastMoein returns after
                // the previous row's insert.
                String sarfaslCode = defaultSarfasl.sarfaslCode(sarfasls.bedehkarBestankar);
                srfClass.selectBySarfaslCode(sarfaslCode, false);


                sarfaslClass lastMoein = new sarfaslClass();
                lastMoein.selectLastMoein(sarfaslCode);
                // An empty MOEIN_CODE counts as 0, so the first account gets 0001. Any other value
                // must parse as an integer.
                int lastMoeinCode = Convert.ToInt32(lastMoein.MOEIN_CODE == "" ? "0" : lastMoein.MOEIN_CODE);

                // radif is the source row's key. DBNull maps to -1, and any row whose key is -1 is
                // skipped, but the two ledger lookups above have already run for it.
                int id = Convert.ToInt32(sdr["radif"] == System.DBNull.Value ? "-1" : sdr["radif"].ToString());
                if (id == -1)
                    continue;


                String kolCode = lastMoein.COL_CODE;

                // The new moein is the last one plus one, padded to four digits. A last moein of
                // 0041 gives 42, formatted as 0042. Past 9999 the string simply grows to five
                // digits.
                String moeinCode = (lastMoeinCode + 1).ToString("0000");

                // firstname and lastname are trimmed, combined by AddToSet with a space as
                // separator, and passed through convertArabicToFarsiString like the other text
                // fields.
                String firstNameLastName = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "firstname").AddToSet(GetSdrValueString(sdr, "lastname"), " "));
                // This fixed title is stored on every dallara person and is also put in front of
                // the name in the ledger account title at 145.
                String onvanShoghli = "جناب";
                String tel = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "fixedtel")).TrimEnd();
                String company = tools.convertArabicToFarsiString(sdr["companyname"] == System.DBNull.Value ? "" : sdr["companyname"].ToString());
                String mobile = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "mobile"));
                // A non-blank mobile without a leading zero gets one, so 9121234567 becomes
                // 09121234567, which is eleven characters.
                if (!string.IsNullOrWhiteSpace(mobile) && !mobile.StartsWith("0"))
                    mobile = mobile.Insert(0, "0");
                // Values that IS_MobileNumber rejects are cleared, so the SMS step at 215 skips
                // them.
                if (!mobile.IS_MobileNumber())
                    mobile = "";

                // This trimmed form is what the person record receives at 168; the 021 prefix at
                // 219 is added only afterwards, for the SMS table.
                String tels = tel.TrimEnd();
                String description = "بازیابی شده از دیتابیس قبلی توسط چاپیار";

                String address = tools.convertArabicToFarsiString("".AddToSet(sdr["address"] == System.DBNull.Value ? "" : sdr["address"].ToString(), " "));


                // The account code is the string kolCode + moeinCode, so a kol code of 11 with
                // moein 0042 gives 110042. The same string is the person's first argument at 168,
                // so both records carry one code. The group code and MAHIAT are copied from the
                // heading loaded at 113.
                int sarfaslID = srfClass.insert(kolCode, moeinCode, "", kolCode + moeinCode, (onvanShoghli != "" ? onvanShoghli + " " : "") + firstNameLastName, srfClass.GROUP_CODE, srfClass.MAHIAT, false, -1, false);


                int companyID = -1;
                // A blank or whitespace company name leaves companyID at -1. The person then gets
                // 1 instead of 2 from the (companyID == -1) ? 1 : 2 argument.
                if (!String.IsNullOrWhiteSpace(company))
                {
                    // get company_id based on name
                    companyClass companyCls6x = new companyClass();
                    companyCls6x.openConnection();
                    // The company is looked up by its name column. When several rows match, the
                    // first one in the returned list is used.
                    List<companyClass> companyListApk = companyCls6x.getList(companyCls6x.selectRelToColumn(companyEnum.name.ToString(), company), null);
                    companyCls6x.closeConnection();
                    if (companyListApk.Count > 0)
                    {
                        companyID = companyListApk[0].ID;
                    }
                    else
                    {
                        // insert the company into company table first
                        companyID = companyCls6x.insert(company, "", "", "");
                    }
                }

                personClass perCls = new personClass();
                // The source key goes in as text (id.ToString()). The server's current time is
                // fetched separately for each of the two date arguments.
                int id2 = perCls.insert(
                    kolCode + moeinCode,
                    onvanShoghli,
                    firstNameLastName,
                    tels,
                    "",
                    "",
                    "",
                    dataBaseUtils.get_server_current_dateTime(""),
                    companyID,
                    1,
                    0,
                    -1,
                    tools.convertArabicToFarsiString(address),
                    true,
                    "",
                    (companyID == -1) ? 1 : 2,
                    tools.convertArabicToFarsiString(description).ToString(),
                    dataBaseUtils.get_server_current_dateTime(""),
                    false,
                    true,
                    true,
                    true,
                    false,
                    false,
                    false,
                    id.ToString(),
                    "",
                    "",
                    true,
                    true,
                    "",
                    "",
                    true,
                    1,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    -1,
                    false
                    );


                // A mobile is stored only if it is non-empty and exactly 11 characters long after
                // the zero prefix and the IS_MobileNumber check.
                PersonSMSMobilesClass personSMSMobilesC = new PersonSMSMobilesClass();
                if (mobile != "")
                    if (mobile.Length == 11)
                        personSMSMobilesC.insert(mobile.ToString(), id2, true);

                // An 8-character landline gets 021 added in front, so 22334455 becomes
                // 02122334455. Only 11-character values are written to the SMS table, so landlines
                // of any other length are left out.
                if (tels.Length == 8)
                    tels = tels.Insert(0, "021");
                if (tels.Length == 11)
                {
                    personSMSMobilesC.insert(tels, id2, true);
                }

                // This is called last for the row, after the person's SMS rows have been written.
                perCls.UpdateHelperColumns(id2);
                // The message uses rowCounter, which also counts rows skipped for a missing radif.
                textBox1.AppendText("\r\nRow #" + rowCounter + " inserted successfully");
            }
            _mdb.closeConnection();
            // This is written only once the reader has run out of rows, after the connection is
            // closed.
            textBox1.AppendText("\r\nCompleted.");
        }

        /// <summary>
        /// Imports temptbl_fenletor. This table supplies its own title, e-mail, fax, site and
        /// group, and no company is linked, so companyID stays -1 and the person type is 1.
        /// </summary>
        private void importFenletor_tehran()
        {
            mainDataBase _mdb = new mainDataBase();
            _mdb.openConnection();

            // Besides the name and phone columns, this table supplies code_moshtari, onvan,
            // description, semat, nahve_ashnaee, noe_faaliat, introduce, email, fax, site and
            // groupname.
            SqlDataReader sdr = _mdb.RunReaderQuery("SELECT * FROM temptbl_fenletor");

            int rowCounter = 0;
            while (sdr.Read())
            {
                rowCounter++;
                sarfaslClass srfClass = new sarfaslClass();
                String sarfaslCode = defaultSarfasl.sarfaslCode(sarfasls.bedehkarBestankar);
                srfClass.selectBySarfaslCode(sarfaslCode, false);


                sarfaslClass lastMoein = new sarfaslClass();
                lastMoein.selectLastMoein(sarfaslCode);
                int lastMoeinCode = Convert.ToInt32(lastMoein.MOEIN_CODE == "" ? "0" : lastMoein.MOEIN_CODE);

                // code_moshtari is the source key here. DBNull or -1 skips the row, just as radif
                // does in the dallara import.
                int id = Convert.ToInt32(sdr["code_moshtari"] == System.DBNull.Value ? "-1" : sdr["code_moshtari"].ToString());
                if (id == -1)
                    continue;


                String kolCode = lastMoein.COL_CODE;

                String moeinCode = (lastMoeinCode + 1).ToString("0000");

                String firstNameLastName = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "firstname").AddToSet(GetSdrValueString(sdr, "lastname"), " "));
                // The title comes from the onvan column. If it is blank, the ledger title at 299
                // is the name alone, with no leading space.
                String onvanShoghli = tools.convertArabicToFarsiString(sdr["onvan"] == System.DBNull.Value ? "" : sdr["onvan"].ToString()).TrimEnd();
                String tel = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "fixedtel")).TrimEnd();
                String mobile = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "mobile"));
                if (!string.IsNullOrWhiteSpace(mobile) && !mobile.StartsWith("0"))
                    mobile = mobile.Insert(0, "0");
                // Joining a one-element array returns that element, so tels equals tel here. This
                // mobile is only zero-prefixed; it is never passed through IS_MobileNumber.
                String tels = string.Join("\r\n", new String[] { tel }).TrimEnd();

                String description = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "description")).TrimEnd();
                // The description column is the base text. Each of semat, nahve_ashnaee,
                // noe_faaliat and introduce gets its label only when it is non-blank, and is then
                // added with AddToSet using a line break as separator.
                String sematShoghli = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "semat"));
                if (!string.IsNullOrWhiteSpace(sematShoghli))
                    sematShoghli = "شغل / سمت: " + sematShoghli;
                description = description.AddToSet(sematShoghli, "\r\n");
                String nahveashnaee = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "nahve_ashnaee"));
                if (!string.IsNullOrWhiteSpace(nahveashnaee))
                    nahveashnaee = "نحوه آشنایی: " + nahveashnaee;
                description = description.AddToSet(nahveashnaee, "\r\n");
                String noeFaaliat = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "noe_faaliat"));
                if (!string.IsNullOrWhiteSpace(noeFaaliat))
                    noeFaaliat = "نوع فعالیت: " + noeFaaliat;
                description = description.AddToSet(noeFaaliat, "\r\n");
                String noeIntroduce = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "introduce"));
                if (!string.IsNullOrWhiteSpace(noeIntroduce))
                    noeIntroduce = "introduce: " + noeIntroduce;
                description = description.AddToSet(noeIntroduce, "\r\n");
                
                // email, fax and site are not passed through convertArabicToFarsiString, unlike
                // the name, title and address.
                String emails = (sdr["email"] == System.DBNull.Value ? "" : sdr["email"].ToString()).TrimEnd();
                
                String address = tools.convertArabicToFarsiString("".AddToSet(sdr["address"] == System.DBNull.Value ? "" : sdr["address"].ToString(), " "));
                String fax = sdr["fax"] == System.DBNull.Value ? "" : sdr["fax"].ToString();
                String site = GetSdrValueString(sdr, "site");
                String groupName = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "groupname"));

                int sarfaslID = srfClass.insert(kolCode, moeinCode, "", kolCode + moeinCode, (onvanShoghli != "" ? onvanShoghli + " " : "") + firstNameLastName, srfClass.GROUP_CODE, srfClass.MAHIAT, false, -1, false);


                int companyID = -1;

                personClass perCls = new personClass();
                // Unlike the dallara import, fax and site fill the fifth and sixth arguments here.
                int id2 = perCls.insert(
                    kolCode + moeinCode,
                    onvanShoghli,
                    firstNameLastName,
                    tels,
                    fax,
                    site,
                    "",
                    dataBaseUtils.get_server_current_dateTime(""),
                    companyID,
                    1,
                    0,
                    -1,
                    tools.convertArabicToFarsiString(address),
                    true,
                    "",
                    (companyID == -1) ? 1 : 2,
                    tools.convertArabicToFarsiString(description).ToString(),
                    dataBaseUtils.get_server_current_dateTime(""),
                    false,
                    true,
                    true,
                    true,
                    false,
                    false,
                    false,
                    id.ToString(),
                    "",
                    "",
                    true,
                    true,
                    "",
                    "",
                    true,
                    1,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    -1,
                    false
                    );


                PersonSMSMobilesClass personSMSMobilesC = new PersonSMSMobilesClass();
                // The only test is a length of 11 after the zero prefix.
                if (mobile != "")
                    if (mobile.Length == 11)
                        personSMSMobilesC.insert(mobile.ToString(), id2, true);

                personEmailsClass personEmailsClass = new personEmailsClass();
                // The whole email column is saved as a single trimmed entry; it is not split into
                // several addresses.
                if (emails.ToString() != "")
                {
                        personEmailsClass.insert(emails, true, id2);
                }

                if (!string.IsNullOrWhiteSpace(groupName))
                {
                    groupsClass gCls = new groupsClass();
                    int gid = -1;
                    gCls.openConnection();
                    // The group is looked up by its name column, and the first match is used when
                    // there are several.
                    List<groupsClass> groupGC = gCls.getList(gCls.selectRelToColumn(groupsEnum.name.ToString(), groupName));
                    gCls.closeConnection();
                    if (groupGC.Count > 0)
                    {
                        gid = groupGC[0].ID;
                    }
                    else
                    {
                        // insert the group into groups table first
                        gid = gCls.insert(groupName, groupTypeEnum.relateToPersons, "", -1);
                    }

                    // gid is still -1 only if the insert above returned -1, and in that case no
                    // personGroups row is written.
                    if (!(gid == -1))
                    {
                        personGroupsClass pgCls = new personGroupsClass();
                        pgCls.insert(id2, gid);
                    }
                }

                // This runs after the person's SMS, e-mail and group rows are in place.
                perCls.UpdateHelperColumns(id2);
            }
            // Unlike the dallara import, this method writes no progress to textBox1.
            _mdb.closeConnection();
        }

        /// <summary>
        /// Imports temptbl along the same path, with an empty title, four phone columns, a city,
        /// and an optional company and group. No button calls it.
        /// </summary>
        private void importGalroLio_qom()
        {
            mainDataBase _mdb = new mainDataBase();
            _mdb.openConnection();

            SqlDataReader sdr = _mdb.RunReaderQuery("SELECT * FROM temptbl");

            int rowCounter = 0;
            while (sdr.Read())
            {
                rowCounter++;
                sarfaslClass srfClass = new sarfaslClass();
                String sarfaslCode = defaultSarfasl.sarfaslCode(sarfasls.bedehkarBestankar);
                srfClass.selectBySarfaslCode(sarfaslCode, false);


                sarfaslClass lastMoein = new sarfaslClass();
                lastMoein.selectLastMoein(sarfaslCode);
                int lastMoeinCode = Convert.ToInt32(lastMoein.MOEIN_CODE == "" ? "0" : lastMoein.MOEIN_CODE);

                int id = Convert.ToInt32(sdr["code_moshtari"] == System.DBNull.Value ? "-1" : sdr["code_moshtari"].ToString());
                if (id == -1)
                    continue;


                String kolCode = lastMoein.COL_CODE;

                String moeinCode = (lastMoeinCode + 1).ToString("0000");

                String firstNameLastName = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "firstname").AddToSet(GetSdrValueString(sdr, "lastname"), " "));
                // With the title empty, the ledger account title at 449 is just the name.
                String onvanShoghli = "";
                String company = tools.convertArabicToFarsiString(sdr["companyName"] == System.DBNull.Value ? "" : sdr["companyName"].ToString());
                String tel1 = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "tel1"));
                // Each of the four numbers gets a leading zero when it is non-blank and has none,
                // in the same way as the mobile in the other imports.
                if (!string.IsNullOrWhiteSpace(tel1) && !tel1.StartsWith("0"))
                    tel1 = tel1.Insert(0, "0");
                String tel2 = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "tel2"));
                if (!string.IsNullOrWhiteSpace(tel2) && !tel2.StartsWith("0"))
                    tel2 = tel2.Insert(0, "0");
                String mobile1 = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "mobile1"));
                if (!string.IsNullOrWhiteSpace(mobile1) && !mobile1.StartsWith("0"))
                    mobile1 = mobile1.Insert(0, "0");
                String mobile2 = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "mobile2"));
                if (!string.IsNullOrWhiteSpace(mobile2) && !mobile2.StartsWith("0"))
                    mobile2 = mobile2.Insert(0, "0");
                // All four values are joined with CRLF even when some are blank. For example, tel1
                // alone gives tel1 followed by three line breaks.
                String tels = string.Join("\r\n", new String[] { tel1, tel2, mobile1, mobile2 });
                
                String description = "تبدیل از دیتابیس قدیمی شما توسط گروه چاپیار";
                String city = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "city"));
                // The city is added to the description as a labelled line only when it is
                // non-empty.
                if (city != "")
                    description += "\r\nشهر: " + city;
                String emails = sdr["email"] == System.DBNull.Value ? "" : sdr["email"].ToString();
                
                // The address starts with the city, and the address column is then added with
                // AddToSet using a space as separator.
                String address = tools.convertArabicToFarsiString(city.AddToSet(sdr["address"] == System.DBNull.Value ? "" : sdr["address"].ToString(), " "));

                String fax = sdr["fax"] == System.DBNull.Value ? "" : sdr["fax"].ToString();
                String site = GetSdrValueString(sdr, "site");
                String groupName = tools.convertArabicToFarsiString(GetSdrValueString(sdr, "groupname"));

                int sarfaslID = srfClass.insert(kolCode, moeinCode, "", kolCode + moeinCode, (onvanShoghli != "" ? onvanShoghli + " " : "") + firstNameLastName, srfClass.GROUP_CODE, srfClass.MAHIAT, false, -1, false);


                int companyID = -1;
                if (!String.IsNullOrWhiteSpace(company))
                {
                    // get company_id based on name
                    companyClass companyCls6x = new companyClass();
                    companyCls6x.openConnection();
                    List<companyClass> companyListApk = companyCls6x.getList(companyCls6x.selectRelToColumn(companyEnum.name.ToString(), company), null);
                    companyCls6x.closeConnection();
                    if (companyListApk.Count > 0)
                    {
                        companyID = companyListApk[0].ID;
                    }
                    else
                    {
                        // insert the company into company table first
                        companyID = companyCls6x.insert(company, "", "", "");
                    }
                }

                personClass perCls = new personClass();
                // The twelfth argument here is 1, where the other two imports pass -1.
                int id2 = perCls.insert(
                    kolCode + moeinCode,
                    onvanShoghli,
                    firstNameLastName,
                    tels,
                    fax,
                    site,
                    "",
                    dataBaseUtils.get_server_current_dateTime(""),
                    companyID,
                    1,
                    0,
                    1,
                    tools.convertArabicToFarsiString(address),
                    true,
                    "",
                    (companyID == -1) ? 1 : 2,
                    tools.convertArabicToFarsiString(description).ToString(),
                    dataBaseUtils.get_server_current_dateTime(""),
                    false,
                    true,
                    true,
                    true,
                    false,
                    false,
                    false,
                    id.ToString(),
                    "",
                    "",
                    true,
                    true,
                    "",
                    "",
                    true,
                    1,
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    -1,
                    false
                    );


                PersonSMSMobilesClass personSMSMobilesC = new PersonSMSMobilesClass();
                // Each of the four numbers, landlines included, is saved as an SMS number when it
                // is exactly 11 characters long. There is no IS_MobileNumber check in this import.
                if (mobile1 != "")
                    if (mobile1.Length == 11)
                        personSMSMobilesC.insert(mobile1.ToString(), id2, true);
                if (mobile2.ToString() != "")
                    if (mobile2.Length == 11)
                        personSMSMobilesC.insert(mobile2, id2, true);

                if (tel1.ToString() != "")
                    if (tel1.Length == 11)
                        personSMSMobilesC.insert(tel1, id2, true);
                if (tel2.ToString() != "")
                    if (tel2.Length == 11)
                        personSMSMobilesC.insert(tel2, id2, true);
                
                personEmailsClass personEmailsClass = new personEmailsClass();
                if (emails.ToString() != "")
                {
                    // The whole email column is stored as one entry, and it is not trimmed here.
                    personEmailsClass.insert(emails, true, id2);
                }

                if (!string.IsNullOrWhiteSpace(groupName))
                {
                    groupsClass gCls = new groupsClass();
                    int gid = -1;
                    gCls.openConnection();
                    List<groupsClass> groupGC = gCls.getList(gCls.selectRelToColumn(groupsEnum.name.ToString(), groupName));
                    gCls.closeConnection();
                    if (groupGC.Count > 0)
                    {
                        gid = groupGC[0].ID;
                    }
                    else
                    {
                        // insert the group into groups table first
                        gid = gCls.insert(groupName, groupTypeEnum.relateToPersons, "", -1);
                    }

                    if (!(gid == -1))
                    {
                        personGroupsClass pgCls = new personGroupsClass();
                        pgCls.insert(id2, gid);
                    }
                }

                // This is called after the person's SMS, e-mail and group rows are written.
                perCls.UpdateHelperColumns(id2);
            }
            _mdb.closeConnection();
        }

        /// <summary>
        /// Returns the named column as text with trailing whitespace removed, or an empty string
        /// when the value is DBNull. An unknown column name makes the reader's indexer throw.
        /// </summary>
        private string GetSdrValueString(SqlDataReader sdr, string v)
        {
            return (sdr[v] == System.DBNull.Value ? "" : sdr[v].ToString()).TrimEnd();
        }
    }
}
