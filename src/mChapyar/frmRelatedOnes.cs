/*
 * Lists records that are related to, or look like, the ones a caller is about to change, and
 * reports back through goOn whether to carry on. The caller sets pageMode and the matching inputs
 * (oneIDs, str, ones1, ones2) before showing the form. Load then queries the database classes for
 * that mode and fills lvRelatedOnes, mostly through addToLVI, which skips duplicate IDs. If
 * nothing is found, the form closes itself at once with goOn true. Confirm, reached by click or
 * F2, clears the company link of the listed persons in mode 1 only; Cancel, reached by click or
 * Escape, closes with goOn false.
 */
using mChapyar.database_classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Drawing;
using System.Data.SqlClient;
using BELNOREL.Tools;

namespace mChapyar
{
    public partial class frmRelatedOnes : Telerik.WinControls.UI.RadForm
    {
        public frmRelatedOnes()
        {
            InitializeComponent();
        }


        /// <summary>
        /// مد برگ
        ///1_سازمان
        ///2_فرد
        /// </summary>
        public int pageMode = -1;


        /// <summary>
        /// آی دی های یک فرد
        /// </summary>
        public List<int> oneIDs = new List<int>();

        /// <summary>
        /// str holds name text that is split on spaces in modes 2 and 3; ones1 holds mobile values
        /// in mode 2 and phone values in mode 3; ones2 holds emails in mode 2. Each item is
        /// searched through its ToString().
        /// </summary>
        public string str = "";
        public List<Object> ones1 = new List<Object>();
        public List<Object> ones2 = new List<Object>();

        /// <summary>
        /// The caller reads this after the form closes; it is set true only by Confirm or by an
        /// empty result list.
        /// </summary>
        public bool goOn = false;
        private void frmRelatedOnes_Load(object sender, EventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, mChapyar.database_classes.behaviourTypeEnum.open_form, this.Name, string.Empty);

            personClass p = new personClass();
            companyClass c = new companyClass();
            // Any pageMode other than 1 to 3 adds nothing, so the empty-list check below closes
            // the form with goOn true.
            switch (pageMode)
            {
                case 1:
                    lblWarning.Text = "افراد مرتبط با سازمان های حذف شده: \r\n سازمان این افراد از بین خواهد رفت و از حالت شخص حقوقی خارج خواهند شد. آیا باز هم مایل به ادامه هستید؟ ";

                    lvRelatedOnes.Items.Clear();
                    foreach (int id in this.oneIDs)
                    {
                        // Each id is loaded as a company, and the persons tied to that company ID
                        // are read row by row; the connection stays open until the reader is
                        // drained.
                        c.select(id, false);
                        p.openConnection();
                        SqlDataReader sd = p.selectRelToCompanyID(c.ID);
                        while (sd.Read())
                        {
                            // One personClass instance is refilled for every row, so its ID and
                            // NAME must be copied into the item right away. These items bypass
                            // addToLVI and get no duplicate or name filtering.
                            p.InitializeVariables(sd, false, true);
                            lvRelatedOnes.Items.Add(
                                new object[] { p.ID, p.NAME });
                        }
                        p.closeConnection();
                    }

                    break;

                case 2:
                    lblWarning.Text = "افراد مشابه \r\nافراد زیر مشابه هستند، لطفا در صورت تمایل به ثبت بر روی ادامه و در غیر این صورت بر روی انصراف کلیک کنید";

                    // mobiles for each field's person
                    foreach (var eachMobile in ones1)
                    {
                        PersonSMSMobilesClass pm = new PersonSMSMobilesClass();
                        pm.openConnection();
                        var l = pm.getList(pm.search(eachMobile.ToString()));
                        pm.closeConnection();

                        if (l.Count > 0)
                        {
                            foreach(PersonSMSMobilesClass rr in l)
                            {
                                // Each matching mobile row is loaded as its person, and deleted
                                // persons are skipped.
                                p.select(rr.PERSON_ID, true, false);
                                if(p.IS_DELETE)
                                {
                                    continue;
                                }
                                // Matches found by mobile are shown in red.
                                addToLVI(p.ID, p.NAME + "(شباهت در موبایل)" + " -- تلفن‌ها: " + p.FIXED_TEL + " - " + string.Join(", ", p.MOBILES.Select(s => s.MOBILE)), System.Drawing.Color.Red);
                            }
                        }
                    }

                    // emails for each field's person
                    foreach (var eachEmail in ones2)
                    {
                        var p1 = new personEmailsClass();
                        p1.openConnection();
                        var l = p1.getList(p1.search(eachEmail.ToString()));
                        p1.closeConnection();

                        if (l.Count > 0)
                        {
                            foreach (var p2 in l)
                            {
                                 p.select(p2.PERSON_ID, true, false);
                                   if(p.IS_DELETE)
                                {continue;}                           
                                
                                // Matches found by email are shown in blue and also list the
                                // person's emails.
                                addToLVI(p.ID, p.NAME + "(شباهت در ایمیل)" + " -- تلفن‌ها: " + p.FIXED_TEL + " - " + string.Join(",", p.MOBILES.Select(s => s.MOBILE)) + " -- ایمیل‌ها: " + string.Join(",", p.EMAILS.Select(s => s.EMAIL)), System.Drawing.Color.Blue);
                            }
                        }
                    }

                    // The whole string is appended so the full name is searched along with each
                    // word. For example, "Ali Reza Karimi" gives Ali, Reza, Karimi and the full
                    // string; "Ali" is then skipped because words of three characters or fewer are
                    // ignored.
                    List<string> list = str.Split(' ').ToList();

                    list.Add(str);

                    foreach (string str1 in list)
                    {
                        if (str1 == " " || str1.Count() <= 3)
                        {
                            continue;
                        }
                        p.openConnection();
                        var l = p.getList(p.search(str1, 0), true, null);
                        p.closeConnection();
                        if (l.Count > 0)
                        {
                            foreach (var p1 in l)
                            {
                                addToLVI(p1.ID, p1.NAME + "(شباهت در نام)" + " -- تلفن‌ها: " + p1.FIXED_TEL + " - " + string.Join(", ", p1.MOBILES.Select(s => s.MOBILE)), System.Drawing.Color.Black);
                            }
                        }
                    }
                    break;
                case 3:
                    lblWarning.Text = "سازمان‌های مشابه \r\nساطمان‌های زیر مشابه هستند، لطفا در صورت تمایل به ثبت بر روی ادامه و در غیر این صورت بر روی انصراف کلیک کنید";
                    // This reuses the list variable declared in case 2, since all switch sections
                    // share one scope.
                    list = str.Split(' ').ToList();
                    list.Add(str);
                    foreach (string str1 in list)
                    {
                        if (str1 == " " || str1.Count() <= 3)
                        {
                            continue;
                        }
                        c.openConnection();
                        var l = c.getList(c.search(str1, -1), null);
                        c.closeConnection();
                        foreach (var c1 in l)
                        {
                            addToLVI(c1.ID, c1.NAME + "(شباهت در نام)" + " -- تلفن‌ها: " + c1.TEL, System.Drawing.Color.Black);
                        }
                    }

                    // Phone values are searched with the same company search as names; empty
                    // strings are skipped, and matches are shown in red.
                    foreach (var str1 in ones1)
                    {
                        if (str1.ToString() == "")
                        {
                            continue;
                        }
                        c.openConnection();
                        var l = c.getList(c.search(str1.ToString(), -1), null);
                        c.closeConnection();
                        foreach (var c1 in l)
                        {
                            addToLVI(c1.ID, c1.NAME + "(شباهت در تلفن)" + " -- تلفن‌ها: " + c1.TEL, System.Drawing.Color.Red);
                        }
                    }
                    break;
            }

            // With no matches there is nothing to ask, so the form closes from within Load and the
            // caller proceeds.
            if(lvRelatedOnes.Items.Count==0)
            {
                goOn = true;
                this.Close();
            }
        }

        /// <summary>
        /// Names containing any of three fixed words are dropped. A linear scan of column 0 keeps
        /// the first item added for each ID, so a person first found by mobile stays red even when
        /// the name search finds them again.
        /// </summary>
        private void addToLVI(int id, string name, Color _color)
        {
            if (name.Contains("آموزشگاه") || name.Contains("سازمان") || name.Contains("اداره"))
                return;
            var v = new Telerik.WinControls.UI.ListViewDataItem(id.ToString(), new string[] { id.ToString(), name });
            v.ForeColor = _color;
            v.Font = new Font("Tahoma", 8.5f);
            for (int i = 0; i < lvRelatedOnes.Items.Count; i++)
            {
                if (lvRelatedOnes.Items[i][0].ToString() == id.ToString())
                {
                    return;
                }
            }

            lvRelatedOnes.Items.Add(v);
        }

        /// <summary>
        /// Only mode 1 changes data, setting companyID to null for every listed person; the other
        /// modes only record the choice to continue.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            personClass p = new personClass();
            switch (pageMode)
            {
                case 1:
                    for (int i = 0; i < lvRelatedOnes.Items.Count; i++)
                    {
                        int pID = Convert.ToInt32(lvRelatedOnes.Items[i][0]);
                        p.setNull(pID, personEnum.companyID);
                    }

                    break;
            }

            goOn = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            goOn = false;
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a child control has focus.
        /// </summary>
        private void frmRelatedOnes_KeyDown(object sender, KeyEventArgs e)
        {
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
            // This also runs when Load closes the form, so every open entry gets a matching close
            // entry.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, mChapyar.database_classes.behaviourTypeEnum.close_form, this.Name, string.Empty);
        }
    }
}
