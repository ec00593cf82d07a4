/*
 * Shows, before a save or delete goes ahead, a list of records related to the data being entered,
 * and records in the public flag goOn whether to continue. The public fields must be set before
 * the form loads: pageMode picks the mode, and the other fields supply the IDs, phone numbers,
 * emails or name text to search for. On load, the form queries the person, mobile, email and
 * company classes and fills the list. If nothing is found, it sets goOn and closes at once.
 * Confirm sets goOn to true, and in mode 1 it also clears the company link of each listed person.
 * Cancel sets goOn to false.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    public partial class frmRelatedOnes : MyRadForm
    {
        /// <summary>
        /// Selects the behaviour: 1 lists persons tied to the companies in oneIDs, 2 searches for
        /// similar persons, and 3 searches for similar companies. Any other value finds nothing, so
        /// the form closes straight away with goOn set to true.
        /// </summary>
        public int pageMode = -1;
        /// <summary>
        /// Company IDs used only in mode 1.
        /// </summary>
        public List<int> oneIDs = new List<int>();
        /// <summary>
        /// Name text for the name searches in modes 2 and 3.
        /// </summary>
        public string str = "";
        /// <summary>
        /// Mobile numbers in mode 2, company phone numbers in mode 3. Each item is searched through
        /// its ToString().
        /// </summary>
        public List<object> ones1 = new List<object>();
        /// <summary>
        /// Emails searched in mode 2.
        /// </summary>
        public List<object> ones2 = new List<object>();

        /// <summary>
        /// Outcome of the form: true after Confirm or when the list comes out empty, false after
        /// Cancel.
        /// </summary>
        public bool goOn = false;

        public frmRelatedOnes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one row with the ID in column 0 and the display text in column 1. The row is
        /// skipped if the composed text contains any of three listed words, or if a row with the
        /// same ID already exists.
        /// </summary>
        private void addToLVI(int id, string name, Color _color)
        {
            if (name.Contains("آموزشگاه") || name.Contains("سازمان") || name.Contains("اداره"))
                return;
            var lvi = new Telerik.WinControls.UI.ListViewDataItem(id.ToString(), new string[]
            { id.ToString(), name });
            lvi.ForeColor = _color;
            lvi.Font = new Font("Tahoma", 8.5f);
            // Scans the rows linearly for the ID, so the first call for an ID keeps its text and
            // colour. Later matches on the same record are dropped.
            for (int i = 0; i < lvRelatedOnes.Items.Count; i++)
            {
                if (lvRelatedOnes.Items[i][0].ToString() == id.ToString())
                    return;
            }
            lvRelatedOnes.Items.Add(lvi);
        }

        private void frmRelatedOnes_Load(object sender, EventArgs e)
        {
            personClass per = new personClass();
            companyClass comp = new companyClass();
            switch (pageMode)
            {
                case 1: // person == > company
                    lblWarning.Text = "افراد مرتبط با سازمان های حذف شده: \r\n" +
                        " سازمان این افراد از بین خواهد رفت و از حالت شخص حقوقی خارج خواهند شد." +
                        " آیا باز هم مایل به ادامه هستید؟ ";
                    lvRelatedOnes.Items.Clear();
                    // Each company is loaded first, and its ID is then used to read the persons
                    // linked to it. These rows are added directly, so the word filter and the
                    // duplicate check in addToLVI do not apply here.
                    foreach (int id in oneIDs)
                    {
                        comp.select(id, false);
                        // The connection stays open while the reader is consumed and is closed
                        // after each company.
                        per.openConnection();
                        SqlDataReader r = per.selectRelToCompanyID(comp.ID);
                        while (r.Read())
                        {
                            per.InitializeVariables(r, false, true);
                            lvRelatedOnes.Items.Add(new object[]{ per.ID , per.NAME});
                        }
                        per.closeConnection();
                    }
                    break; // person == > company

                case 2: // person
                    lblWarning.Text = "افراد مشابه \r\nافراد زیر مشابه هستند، " +
                        "لطفا در صورت تمایل به ثبت بر روی ادامه و در غیر این صورت بر روی انصراف کلیک کنید";
                    #region mobiles
                    // Mobile matches are added first in red. Because addToLVI keeps the first row
                    // for an ID, a person matched by mobile and also by email or name stays red.
                    foreach (var rp in ones1)
                    {
                        var pSMS = new PersonSMSMobilesClass();
                        pSMS.openConnection();
                        var ds = pSMS.getList(pSMS.search(rp.ToString()));
                        pSMS.closeConnection();

                        if (ds.Count > 0)
                        {
                            foreach (var dt in ds)
                            {
                                per.select(dt.PERSON_ID, true, false);
                                // Persons flagged as deleted are left out of the mobile and email
                                // matches.
                                if (per.IS_DELETE)
                                    continue;
                                addToLVI(per.ID, per.NAME +
                                    "(شباهت در موبایل) -- تلفن‌ها: " + per.FIXED_TEL +
                                    " - " + string.Join(", ", from X in per.MOBILES select X.MOBILE), Color.Red);
                            }
                        }
                    }
                    #endregion mobiles

                    #region emails
                    foreach (var email in ones2)
                    {
                        var pEm = new personEmailsClass();
                        pEm.openConnection();
                        var pEms = pEm.getList(pEm.search(email.ToString()));
                        pEm.closeConnection();

                        if (pEms.Count > 0)
                        {
                            foreach (var dt in pEms)
                            {
                                per.select(dt.PERSON_ID, true, false);
                                if (per.IS_DELETE)
                                    continue;
                                addToLVI(per.ID, per.NAME +
                                    "(شباهت در ایمیل) -- تلفن‌ها: " + per.FIXED_TEL +
                                    " - " + string.Join(",", from X in per.MOBILES select X.MOBILE) +
                                    " -- ایمیل‌ها: " + string.Join(",", from X in per.EMAILS select X.EMAIL),
                                    Color.Blue);
                            }
                        }
                    }
                    #endregion emails

                    #region names
                    // Searches each space-separated word and also the whole text. For example,
                    // "Ali Rezaei" gives "Ali" (length 3, skipped), "Rezaei" and "Ali Rezaei", so
                    // two searches run.
                    var spls = str.Split(' ').ToList();
                    spls.Add(str);
                    foreach (string s in spls)
                    {
                        if (s == " " || s.Count() <= 3)
                            continue;
                        per.openConnection();
                        var ps = per.getList(per.search(s, 0));
                        per.closeConnection();
                        if (ps.Count > 0)
                        {
                            foreach (var P in ps)
                            {
                                addToLVI(P.ID, P.NAME + "(شباهت در نام) -- تلفن‌ها: " + P.FIXED_TEL +
                                    " - " + string.Join(", ", from X in P.MOBILES select X.MOBILE), Color.Black);
                            }
                        }
                    }
                    #endregion names

                    break;

                case 3: // company
                    lblWarning.Text = "سازمان‌های مشابه \r\nساطمان‌های زیر مشابه هستند، " +
                        "لطفا در صورت تمایل به ثبت بر روی ادامه و در غیر این صورت بر روی انصراف کلیک کنید";
                    #region names
                    // Name matches run before phone matches, so a company found both ways keeps
                    // its black name row instead of a red phone row.
                    var splsC = str.Split(' ').ToList();
                    splsC.Add(str);
                    foreach (string s in splsC)
                    {
                        if (s == " " || s.Count() <= 3)
                            continue;
                        comp.openConnection();
                        var ps = comp.getList(comp.search(s, -1));
                        comp.closeConnection();
                        foreach (var C in ps)
                        {
                            addToLVI(C.ID, C.NAME + "(شباهت در نام) -- تلفن‌ها: " + C.TEL, Color.Black);
                        }
                    }
                    #endregion names

                    #region tel
                    foreach (var o in ones1)
                    {
                        // Empty phone strings are skipped rather than searched.
                        if (o.ToString() == "")
                            continue;
                        comp.openConnection();
                        var ps = comp.getList(comp.search(o.ToString(), -1));
                        comp.closeConnection();
                        foreach (var C in ps)
                        {
                            addToLVI(C.ID, C.NAME + "(شباهت در تلفن) -- تلفن‌ها: " + C.TEL, Color.Red);
                        }
                    }
                    #endregion tel
                    break;
            }

            // Runs inside Load, so when no related record is found the form closes before the user
            // sees it, and the action is allowed to continue.
            if (lvRelatedOnes.Items.Count == 0)
            {
                goOn = true;
                Close();
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            var per = new personClass();

            // Only mode 1 changes data. In modes 2 and 3, confirming just means the user accepts
            // the possible duplicates.
            switch (pageMode)
            {
                case 1: // person == > company
                    for (int i = 0; i < lvRelatedOnes.Items.Count; i++)
                    {
                        // Column 0 holds the person ID that was written when the row was added.
                        var ID = Convert.ToInt32(lvRelatedOnes.Items[i][0]);
                        per.setNull(ID, personEnum.companyID);
                    }
                    break; // person == > company
            }
            goOn = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            goOn = false;
            Close();
        }

        private void frmRelatedOnes_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled on the form, so these keys reach this handler even when a
            // child control has focus. The handlers ignore their arguments, so passing null is
            // fine.
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnConfirm_Click(null, null);
            }
        }

        private void frmRelatedOnes_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
