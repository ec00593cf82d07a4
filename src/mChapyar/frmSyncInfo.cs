/*
 * Keeps cached lists of persons and companies, and their account-balance rows, in the shared
 * mySettingClass.MySetting object, refreshing them on background workers. Four need-sync flags on
 * that object drive everything: the form's Load event, the buttons and timer3 raise them, and each
 * worker's DoWork does real work only while its flag is true, then clears it and saves. timer1
 * (every 1000 ms) starts the person and company list workers. timer2 (every 1400 ms) starts the
 * two balance workers only when the matching list worker is idle, because the balance loops read
 * those lists. Each worker's progress events and completion handler update one of the four
 * progress bars.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using mChapyar.utils_class;
using mChapyar.database_classes;
using mChapyar.Properties;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;

namespace mChapyar
{
    public partial class frmSyncInfo : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Written by syncPerson_DoWork on the worker thread and read by the person progress
        /// handlers on the UI thread as the divisor's base.
        /// </summary>
        public int numberOfPersons = 0;
        public int numberOfCompanies = 0;
        /// <summary>
        /// While false, closing the form only hides it, so the timers and workers keep running; set
        /// it to true before Close to really shut the form.
        /// </summary>
        public bool acceptClose = false;
        public frmSyncInfo()
        {
            InitializeComponent();
        }

        private void frmSyncInfo_Load(object sender, EventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");
            // Raising all four flags makes the first timer ticks run a full load.
            mySettingClass.MySetting.needPersonSync = true;
            mySettingClass.MySetting.needCompanySync = true;
            mySettingClass.MySetting.needAllAccountPersonSync = true;
            mySettingClass.MySetting.needAllAccountCompanySync = true;
            mySettingClass.MySetting.Save();

            // ReportProgress throws unless this is true, and the designer settings leave
            // syncPerson without it.
            syncPerson.WorkerReportsProgress = true;
            syncAllAccountPerson.WorkerReportsProgress = true;
            syncCompanies.WorkerReportsProgress = true;
        }

        private void syncPerson_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                personClass pcls = new personClass();
                if (mySettingClass.MySetting.needPersonSync)
                {
                    // Counted before the list is read so progress handlers have a total while rows
                    // arrive.
                    numberOfPersons = pcls.selectAllCount(0);
                    pcls.openConnection();
                    mySettingClass.MySetting.persons = pcls.getList(pcls.selectAll(0), false, syncPerson);
                    pcls.closeConnection();
                    // Cleared only after the new list is stored, so later timer1 ticks skip the
                    // work until something raises the flag again.
                    mySettingClass.MySetting.needPersonSync = false;
                    mySettingClass.MySetting.Save();
                }
            }
            catch (Exception) { }
        }

        private void syncPerson_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The +1 keeps a zero count from dividing by zero; for example 25 reported of 49
                // persons gives 25*100/50 = 50.
                radProgressBar1.Value1 = e.ProgressPercentage * 100 / (numberOfPersons + 1);
                radProgressBar1.Text = e.ProgressPercentage + " از " + numberOfPersons;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, whether it finished or threw, and pins the
        /// bar at 100.
        /// </summary>
        private void syncPerson_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mySettingClass.MySetting.needPersonSync = false;
            radProgressBar1.Value1 = 100;
        }

        private void frmSyncInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling and hiding keeps the form object alive for reuse.
            if (!acceptClose)
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // IsBusy guards stop a second RunWorkerAsync on a running worker, which would throw;
            // idle workers with a cleared flag return at once, so frequent ticks are cheap.
            if (!syncPerson.IsBusy) syncPerson.RunWorkerAsync();
            if (!syncCompanies.IsBusy) syncCompanies.RunWorkerAsync();
        }

        private void syncAllAccountPerson_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Starts at 1, so with no new rows the counter still matches the +1 used in the
                // progress divisor.
                int numberOfTransactionItems = 1;
                personClass pcls = new personClass();
                if (mySettingClass.MySetting.needAllAccountPersonSync)
                {
                    // Emptied before refilling so repeated runs do not stack duplicate balance
                    // rows.
                    mySettingClass.MySetting.transactionItemList.Clear();

                    transactionSanad_listClass transcls = new transactionSanad_listClass();
                    transcls.openConnection();
                    mySettingClass.MySetting.transactionItemList.AddRange(
                        transcls.getList(transcls.selectSumRelToSarfaslCodeGROUPBY_bedehkarBestankarSarfasl(0), int.MaxValue, 0, syncAllAccountPerson,false, 1, "", null, null, false)
                        );
                    transcls.closeConnection();
                    // Numbering of added rows continues after the rows already fetched; for
                    // example 30 fetched rows make the first report 31.
                    numberOfTransactionItems = mySettingClass.MySetting.transactionItemList.Count + 1;

                    for (int i = 0; i < mySettingClass.MySetting.persons.Count; i++)
                    {
                        // Entries with ID -1 get no balance row.
                        if (mySettingClass.MySetting.persons[i].ID == -1) continue;

                        // A person whose account code already has a balance row is skipped, so
                        // each person ends up with at most one added row.
                        if (mySettingClass.MySetting.transactionItemList.FindAll(t => t.SARFASL_CODE == mySettingClass.MySetting.persons[i].SARFASL_CODE).Count > 0) continue;
                        // Adds a row for a person with no balance yet, carrying the person's
                        // account codes and zero or empty values in the other arguments, so every
                        // person appears in the list.
                        transactionSanad_listClass firstTrans = new transactionSanad_listClass(0, 0,
                            mySettingClass.MySetting.persons[i].SARFASL.COL_CODE,
                            mySettingClass.MySetting.persons[i].SARFASL.MOEIN_CODE,
                            mySettingClass.MySetting.persons[i].SARFASL.TAFZILI_CODE,
                            mySettingClass.MySetting.persons[i].SARFASL_CODE, 0, 0, 0, refTypeEnum.unKnown, "",
                            financeType.unKnown, null, false, 0, "#FAFAFA");
                        firstTrans.PERSON = mySettingClass.MySetting.persons[i];
                        firstTrans.SARFASL = mySettingClass.MySetting.persons[i].SARFASL;
                        mySettingClass.MySetting.transactionItemList.Add(firstTrans);
                        syncAllAccountPerson.ReportProgress(numberOfTransactionItems);
                        numberOfTransactionItems++;
                    }
                    // The flag is cleared only after every person has been checked, so an
                    // exception midway leaves it set when DoWork returns.
                    mySettingClass.MySetting.needAllAccountPersonSync = false;
                    mySettingClass.MySetting.Save();
                }
            }
            catch (Exception) { }
        }

        private void syncAllAccountPerson_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Scaled by the person count, not by the number of balance rows, so the value is
            // capped at 100 for when the rows outnumber the persons.
            radProgressBar2.Value1 = Math.Min(100, e.ProgressPercentage * 100 / (numberOfPersons + 1));
            // With 30 fetched rows and 49 persons, the first added row reports 31, shown as
            // 31*100/50 = 62 percent.
            radProgressBar2.Text = e.ProgressPercentage + " از " + numberOfPersons;
        }
        private void syncAllAccountPerson_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mySettingClass.MySetting.needAllAccountPersonSync = false;
            radProgressBar2.Value1 = 100;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // The balance loop walks the persons list, so it waits until syncPerson is not
            // replacing that list.
            if (!syncAllAccountPerson.IsBusy && !syncPerson.IsBusy)
            {
                syncAllAccountPerson.RunWorkerAsync();
            }
            // Same gate for companies: the company balance loop reads the list that syncCompanies
            // rebuilds.
            if (!syncAllAccountCompany.IsBusy && !syncCompanies.IsBusy)
            {
                syncAllAccountCompany.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Only raises the flag; the next timer tick does the actual refresh.
        /// </summary>
        private void btnSyncPerson_Click(object sender, EventArgs e)
        {
            mySettingClass.MySetting.needPersonSync = true;
        }

        private void btnSyncAllAccount_Click(object sender, EventArgs e)
        {
            mySettingClass.MySetting.needAllAccountPersonSync = true;
        }

        private void syncCompanies_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                companyClass pcls = new companyClass();
                if (mySettingClass.MySetting.needCompanySync)
                {
                    numberOfCompanies = pcls.selectAllCount(0);
                    pcls.openConnection();
                    mySettingClass.MySetting.companies = pcls.getList(pcls.selectAll(0), syncCompanies);
                    pcls.closeConnection();
                    // Puts a placeholder with ID -1 at the head of the list after loading; the
                    // company balance loop skips it by that ID.
                    mySettingClass.MySetting.companies.Insert(0, new companyClass(-1, "[نامعین]", new DateTime(), "", "", "", new DateTime(), false));
                    mySettingClass.MySetting.needCompanySync = false;
                    mySettingClass.MySetting.Save();
                }
            }
            catch (Exception) { }
        }

        private void syncCompanies_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mySettingClass.MySetting.needCompanySync = false;
            radProgressBar3.Value1 = 100;
        }

        private void syncCompanies_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            radProgressBar3.Value1 = e.ProgressPercentage * 100 / (numberOfCompanies + 1);
            radProgressBar3.Text = e.ProgressPercentage + " از " + numberOfCompanies;
        }

        private void btnSyncCompany_Click(object sender, EventArgs e)
        {
            mySettingClass.MySetting.needCompanySync = true;
        }

        /// <summary>
        /// Every 900000 ms (15 minutes) all four caches are marked stale, so timers 1 and 2 reload
        /// them on their next ticks.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            mySettingClass.MySetting.needPersonSync = true;
            mySettingClass.MySetting.needCompanySync = true;
            mySettingClass.MySetting.needAllAccountPersonSync = true;
            mySettingClass.MySetting.needAllAccountCompanySync = true;
            mySettingClass.MySetting.Save();
        }

        private void btnSyncAllAccountCompany_Click(object sender, EventArgs e)
        {
            mySettingClass.MySetting.needAllAccountCompanySync = true;
        }

        private void syncAllAccountCompany_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Same counter scheme as the person balance loop: numbering continues after the
                // fetched rows.
                int numberOfTransactionItems = 1;
                companyClass pcls = new companyClass();
                if (mySettingClass.MySetting.needAllAccountCompanySync)
                {
                    // Emptied first so that each run rebuilds the company balance rows from
                    // scratch.
                    mySettingClass.MySetting.transactionItemList_company.Clear();

                    transactionSanad_listClass transcls = new transactionSanad_listClass();
                    transcls.openConnection();
                    mySettingClass.MySetting.transactionItemList_company.AddRange(
                        transcls.getList(transcls.selectSumRelToCompanyIDGROUPBY(0), int.MaxValue, 0, syncAllAccountCompany, false, 1, "", null, null, false)
                        );
                    transcls.closeConnection();
                    numberOfTransactionItems = mySettingClass.MySetting.transactionItemList_company.Count + 1;
                    for (int i = 0; i < mySettingClass.MySetting.companies.Count; i++)
                    {
                        // Skips the placeholder entry inserted at index 0 by syncCompanies_DoWork.
                        if (mySettingClass.MySetting.companies[i].ID == -1) continue;
                        // Balance rows are matched to a company by REF_ID equal to the company ID.
                        List<transactionSanad_listClass> lstTemp = mySettingClass.MySetting.transactionItemList_company.FindAll(t => t.REF_ID == mySettingClass.MySetting.companies[i].ID);
                        if (lstTemp.Count > 0)
                        {
                            // When several rows match, only the first one gets the company object
                            // attached.
                            lstTemp[0].COMPANY = mySettingClass.MySetting.companies[i];
                        }
                        else
                        {
                            // A company with no balance row gets a new one whose reference is its
                            // ID with the company reference type, so every real company is listed.
                            transactionSanad_listClass firstTrans = new transactionSanad_listClass(0, 0, "", "", "", "", 0, 0, mySettingClass.MySetting.companies[i].ID, refTypeEnum.company, "",
                                financeType.unKnown, null, false, 0, "#FAFAFA");
                            firstTrans.COMPANY = mySettingClass.MySetting.companies[i];
                            mySettingClass.MySetting.transactionItemList_company.Add(firstTrans);
                            syncAllAccountCompany.ReportProgress(numberOfTransactionItems);
                            numberOfTransactionItems++;
                        }
                    }
                    mySettingClass.MySetting.needAllAccountCompanySync = false;
                    mySettingClass.MySetting.Save();
                }
            }
            catch (Exception) { }
        }

        private void syncAllAccountCompany_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Like the person balance bar, the count grows from the fetched rows and is scaled by
            // the company total, so it is capped at 100.
            radProgressBar4.Value1 = Math.Min(100, e.ProgressPercentage * 100 / (numberOfCompanies + 1));
            radProgressBar4.Text = e.ProgressPercentage + " از " + numberOfCompanies;
        }

        private void syncAllAccountCompany_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mySettingClass.MySetting.needAllAccountCompanySync = false;
            radProgressBar4.Value1 = 100;
        }

        private void frmSyncInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Logged when the form really closes, which only happens once acceptClose is true; the
            // open event is logged in frmSyncInfo_Load.
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, this.Name, "");
        }

    }
}
