/*
 * Handles caller-ID pop-ups, records call events and opens the main ribbon form's tool windows. A
 * timer polls the call log for its newest row. When that row's ID differs from the persisted
 * last-read ID, showCallerIDStatus looks up the caller by number, logs the call and shows a
 * desktop alert with action buttons. Those buttons, and the addOrShowCallEvent and addOrder
 * helpers, resolve an unknown number to a person through a dialog before opening the event-log,
 * SMS or quick-order windows through showForm. The remaining handlers open management forms in the
 * same way, close child windows or stop the form's timers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using mChapyar.database_classes;
using System.Diagnostics;
using System.Linq;
using mChapyar.utils_class;
using BELNOREL.ControlsSpace;

using toolsSpace;

using mChapyar.Reports;
using BELNOREL.Tools.Updatetools;
using BELNOREL.Tools.FormTools;
using FastReport;
using BELNOREL.Tools.UI.Progress;
using BELNOREL.Finger.FingerControler;
using Telerik.WinControls.Themes;
using BELNOREL.Tools.FileProcessing;
using mChapyar.CRM;
using System.Web.UI;

using System.Web.UI.WebControls;
using BELNOREL.Telegram;

using System.Net.Mail;
using Telerik.WinControls.UI.Export;
using mChapyar.UI.Pardakht;
using System.Transactions;

namespace mChapyar
{
    public partial class frmMain_Copy : Telerik.WinControls.UI.RadRibbonForm
    {

        /// <summary>
        /// Holds the MDI child count taken at the start of closeAllOpenWindows, so the loop bound
        /// stays fixed while children close.
        /// </summary>
        static int mdiLength;




        /// <summary>
        /// Builds and shows a right-to-left desktop alert for one logged call. It returns early if
        /// the user lacks "use" access to the program part checked for that call's direction.
        /// Exceptions are reported through errorHandler instead of being thrown to the timer.
        /// </summary>
        private void showCallerIDStatus(database_classes.callLogClass _clc)
        {
            try
            {
                // The check passes false as its last argument, and the direction test follows it;
                // a call of either direction without matching access shows nothing and writes no
                // event log.
                if (!accessGroupUtils.checkAccess(programPartsEnum.امکانـمشاهدهـتماسـورودی, accessTypeEnum.use, false) && _clc.CALL_TYPE == callTypeEnum.inGoing)
                {
                    return;
                }
                if (!accessGroupUtils.checkAccess(programPartsEnum.امکانـمشاهدهـتماسـخروجی, accessTypeEnum.use, false) && _clc.CALL_TYPE == callTypeEnum.outGoing)
                {
                    return;
                }


                RadDesktopAlert rdAlert = new RadDesktopAlert();
                rdAlert.ShowOptionsButton = false;
                rdAlert.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

                rdAlert.FixedSize = new System.Drawing.Size(490, 125);
                database_classes.personClass pc = new database_classes.personClass();
                // Loads the person whose phone matches the call number; the later checks treat
                // pc.ID == -1 as "no known person".
                pc.selectRelToTel(_clc.NUMBER, true);
                // Starts at -2 and is passed by ref, so the balance call may change it; only the
                // returned string is used below.
                int balanceToShow = -2;
                string BalanceString = pc.GetPersonAccountBalanceString(pc.ID, ref balanceToShow, -1);




                database_classes.eventLogClass el = new eventLogClass();
                // An event-log row is written each time an alert passes the access checks, before
                // any button is pressed. It uses the prefix and company name when a person is
                // known, otherwise the raw number, plus the Shamsi date.
                el.insert("تماس " + (_clc.CALL_TYPE == callTypeEnum.inGoing ? "ورودی" : "خروجی") + ": " + (pc.ID != -1 ? pc.PISHVAND + " " + pc.NAME_COMPANY : _clc.NUMBER) + "\r\n" + toolsSpace.tools.miladiToShamsiString(_clc.ENTRY_DATE, false, true, false), Properties.Settings.Default.userID, pc.ID, utils_class.refTypeEnum.person, eventTypeEnum.callEvent, _clc.CALL_TYPE == callTypeEnum.inGoing ? subEventTypeEnum.Recepient : subEventTypeEnum.Initiator, _clc.NUMBER);
                // LogString holds the line number, direction, company name with the number in
                // brackets (or the number alone when the name is empty) and the date. It is reused
                // as the description passed to the event forms, while alertText adds the balance
                // for display only.
                string LogString =
                    "خط " + _clc.LINE + " - " + (_clc.CALL_TYPE == callTypeEnum.inGoing ? "تماس ورودی: " : "تماس خروجی: ") + (pc.NAME_COMPANY != "" ? pc.NAME_COMPANY + " (" + _clc.NUMBER + ")" : _clc.NUMBER) + "\r\n" +
                    toolsSpace.tools.miladiToShamsiString(_clc.ENTRY_DATE, false, true, false) + "\r\n";
                string alertText = LogString + "\r\n مانده حساب فرد: " + BalanceString;
                RadButtonElement btnLog = new RadButtonElement("تاریخچه تماس", Properties.Resources.log1);
                // Every button handler captures the same pc object. Once one handler links the
                // number to a person through pc.select, later clicks on the other buttons see that
                // person's ID.
                btnLog.Click += (object sender, EventArgs e) =>
                    {
                        // For an unknown number, lets the user attach it to a contact first. If
                        // the dialog returns -1, pc stays unresolved and the history form still
                        // opens for ID -1.
                        if (pc.ID == -1)
                        {
                            using (frmAddNumberToContact pr = new frmAddNumberToContact())
                            {
                                pr._number = _clc.NUMBER;
                                pr.ShowDialog();

                                if (pr.personID != -1)
                                {
                                    pc.select(pr.personID, true, false);
                                }
                            }
                        }
                        // The first Form instance is replaced at once; only the frmManageEventLog
                        // is configured and shown.
                        Form newForm = new Form();
                        newForm = new frmManageEventLog();
                        (newForm as frmManageEventLog)._refID = pc.ID;
                        (newForm as frmManageEventLog)._refType = refTypeEnum.person;
                        (newForm as frmManageEventLog)._description = LogString;



                        showForm(newForm, "تاریخچه تماس " + (pc.ID != -1 ? pc.NAME_COMPANY : _clc.NUMBER), true);
                    };

                RadButtonElement btnAddEventLog = new RadButtonElement("ثبت جزییات تماس", Properties.Resources.add_call);
                // Opens a new call-event entry form preset with the call's subtype (Recepient for
                // incoming, Initiator otherwise), number, person reference and LogString.
                btnAddEventLog.Click += (object sender, EventArgs e) =>
                {
                    if (pc.ID == -1)
                    {
                        using (frmAddNumberToContact pr = new frmAddNumberToContact())
                        {
                            pr._number = _clc.NUMBER;
                            pr.ShowDialog();

                            if (pr.personID != -1)
                            {
                                pc.select(pr.personID, true, false);
                            }
                        }
                    }


                    Form newForm = new Form();
                    newForm = new frmEventLog();

                    (newForm as frmEventLog)._eventType = eventTypeEnum.callEvent;
                    (newForm as frmEventLog)._subEventType = _clc.CALL_TYPE == callTypeEnum.inGoing ? subEventTypeEnum.Recepient : subEventTypeEnum.Initiator;
                    (newForm as frmEventLog)._callNo = _clc.NUMBER;
                    (newForm as frmEventLog)._refID = pc.ID;
                    (newForm as frmEventLog)._refType = refTypeEnum.person;

                    (newForm as frmEventLog)._description = LogString;



                    showForm(newForm, "ثبت تاریخچه تماس " + (pc.ID != -1 ? pc.NAME_COMPANY : _clc.NUMBER), true);
                };

                RadButtonElement btnOrder = new RadButtonElement("ثبت سفارش", Properties.Resources.add);
                // Unlike the other buttons, this one aborts if no person is chosen for an unknown
                // number, so no order is opened without a person.
                btnOrder.Click += (object sender, EventArgs e) =>
                {
                    if (pc.ID == -1)
                    {
                        using (frmAddNumberToContact pr = new frmAddNumberToContact())
                        {
                            pr._number = _clc.NUMBER;
                            pr.ShowDialog();

                            if (pr.personID != -1)
                            {
                                pc.select(pr.personID, true, false);
                            }
                            else return;

                        }
                    }
                    {
                        frmQuickOrder fqo = new frmQuickOrder();
                        fqo.personID = pc.ID;
                        mChapyar.database_classes.mainDataBase mdb = new database_classes.mainDataBase();
                        // Looks up the id of a row in idNameTable whose name contains the quoted
                        // word and uses it as the order's accept type. A DBNull result gives -1.
                        object t = mdb.RunScalarQuery("SELECT id FROM idNameTable WHERE name LIKE N'%تلفن%'");
                        fqo.acceptType = t != DBNull.Value ? Convert.ToInt32(t) : -1;


                        showForm(fqo, "ثبت سفارش فروش برای " + (pc.ID != -1 ? pc.NAME_COMPANY : _clc.NUMBER), false);
                    }

                };

                RadButtonElement btnShowPerson = new RadButtonElement("مشاهده افراد", Properties.Resources.person4);
                RadButtonElement btnThankSMS = new RadButtonElement("پیامک تشکر", Properties.Resources.send5);
                RadButtonElement sendSMS = new RadButtonElement("ارسال پیامک", Properties.Resources.send5);

                // Split button whose default action is the thank-you SMS, with the general
                // send-SMS button as a second item. It is shown only for incoming calls.
                RadSplitButtonElement btnThankSMSSendMoreSMS = new RadSplitButtonElement();
                btnThankSMSSendMoreSMS.Text = "پیامک تشکر";
                btnThankSMSSendMoreSMS.Image = Properties.Resources.send5;
                btnThankSMSSendMoreSMS.DefaultItem = btnThankSMS;
                btnThankSMSSendMoreSMS.Items.Add(btnThankSMS);
                btnThankSMSSendMoreSMS.Items.Add(sendSMS);


                // Sends the thank-you SMS even if the contact dialog picked nobody;
                // sendThankCallSMS then receives ID -1 together with the number.
                btnThankSMS.Click += (object sender, EventArgs e) =>
                {
                    if (pc.ID == -1)
                    {
                        using (frmAddNumberToContact pr = new frmAddNumberToContact())
                        {
                            pr._number = _clc.NUMBER;
                            pr.ShowDialog();

                            if (pr.personID != -1)
                            {
                                pc.select(pr.personID, true, false);
                            }
                        }
                    }
                    database_classes.smsMessageClass s = new database_classes.smsMessageClass();
                    s.sendThankCallSMS(pc.ID, _clc.NUMBER);
                };

                sendSMS.Click += (object sender, EventArgs e) =>
                {
                    if (pc.ID == -1)
                    {
                        using (frmAddNumberToContact pr = new frmAddNumberToContact())
                        {
                            pr._number = _clc.NUMBER;
                            pr.ShowDialog();

                            if (pr.personID != -1)
                            {
                                pc.select(pr.personID, true, false);
                            }
                        }
                    }
                    frmSendSMS f = new frmSendSMS();

                    // A resolved person is added by ID; otherwise the raw number is used as the
                    // recipient.
                    if (pc.ID != -1)
                        f.personIDs.Add(pc.ID);
                    else
                        f.TelNumbers.Add(_clc.NUMBER);

                    showForm(f, "ارسال پیامک به " + pc.ID + "|" + _clc.NUMBER, true);
                };
                // Styles every button the same way, with the image before the text and bold Tahoma
                // 10. The Tag of each button holds the call record.
                btnLog.TextImageRelation = btnOrder.TextImageRelation = btnAddEventLog.TextImageRelation = btnShowPerson.TextImageRelation = btnThankSMS.TextImageRelation = sendSMS.TextImageRelation = btnThankSMSSendMoreSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                btnLog.Font = btnOrder.Font = btnAddEventLog.Font = btnShowPerson.Font = btnThankSMS.Font = sendSMS.Font = btnThankSMSSendMoreSMS.Font = new System.Drawing.Font("Tahoma", 10, FontStyle.Bold);


                btnLog.Tag = btnOrder.Tag = btnAddEventLog.Tag = btnShowPerson.Tag = btnThankSMS.Tag = sendSMS.Tag = btnThankSMSSendMoreSMS.Tag = _clc;

                rdAlert.ContentText = alertText;

                rdAlert.ContentImage = _clc.CALL_TYPE != callTypeEnum.inGoing ? Properties.Resources.outgoing_call : Properties.Resources.receive_call1;

                // History, event-entry and order buttons appear on every alert; the fourth button
                // depends on direction, and a call type that is neither incoming nor outgoing gets
                // none.
                rdAlert.ButtonItems.AddRange(
                    new Telerik.WinControls.RadItem[] {
                        btnLog,btnAddEventLog,btnOrder}
                    );
                if (_clc.CALL_TYPE == callTypeEnum.inGoing)
                {
                    rdAlert.ButtonItems.Add(btnThankSMSSendMoreSMS);
                }
                else if (_clc.CALL_TYPE == callTypeEnum.outGoing)
                {
                    rdAlert.ButtonItems.Add(sendSMS);
                }

                // The alert closes itself after the configured delay.
                rdAlert.AutoCloseDelay = config.CALLER_ID_AUTO_CLOSE_DELAY;
                rdAlert.Show();
            }
            catch (Exception es)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.frmMain, subErrors.addCallerIDStatus, es, true, "", false, false);
            }
        }

        private void rdAlert_Closed(object sender, RadPopupClosedEventArgs args)
        {

        }



        /// <summary>
        /// Resolves a person for a call and then either opens an event form or, with _justAddLog,
        /// only writes the log row without any UI. _add chooses a new-entry form (frmEventLog) over
        /// the history list (frmManageEventLog).
        /// </summary>
        private void addOrShowCallEvent(int personID, string callNo, bool _add, bool inGoing, bool _justAddLog = false)
        {
            try
            {


                database_classes.personClass pc = new database_classes.personClass();
                if (!_justAddLog)
                {

                    if (personID == -1)
                    {
                        // For an unknown number, "Yes" opens a new-person form prefilled with the
                        // number; "No" opens the person list in select mode so the number can go
                        // to an existing person.
                        if (toolsSpace.tools.showMessageBox("سوال", "این مشتری ثبت نشده است، آیا مایل به ثبت این مشتری هستید؟ در صورتی که این مشتری از قبل وجود دارد خیر را انتخاب کرده و تلفن مشتری مورد نظرتان را بروز کنید", false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            using (frmPerson fp = new frmPerson())
                            {
                                fp.callNos.Add(callNo);
                                fp.ShowDialog();
                                // If the dialog is cancelled, pc is never selected, yet the flow
                                // continues and opens the event form with whatever ID pc holds.
                                if (fp.submitted)
                                {
                                    pc.select(fp.ID, true, false);
                                }
                            }

                        }
                        else
                        {
                            using (frmManagePersons fmp = new frmManagePersons())
                            {
                                fmp.callNos.Add(callNo);
                                fmp.selectMode = true;
                                fmp.ShowDialog();
                                if (fmp.selectedID != -1)
                                {
                                    pc.select(fmp.selectedID, true, false);
                                }
                            }
                        }
                    }
                    else
                        pc.select(personID, true, false);

                    Form newForm = new Form();
                    if (_add)
                    {
                        newForm = new frmEventLog();
                        (newForm as frmEventLog)._eventType = eventTypeEnum.callEvent;
                        (newForm as frmEventLog)._subEventType = inGoing ? subEventTypeEnum.Recepient : subEventTypeEnum.Initiator;
                        (newForm as frmEventLog)._callNo = callNo;
                        (newForm as frmEventLog)._refID = pc.ID;
                        (newForm as frmEventLog)._refType = refTypeEnum.person;

                        (newForm as frmEventLog)._description = "تماس " + (inGoing ? "ورودی" : "خروجی") + ": " + (pc.ID != -1 ? pc.PISHVAND + " " + pc.NAME_COMPANY : callNo) + "\r\n";
                    }
                    else
                    {
                        // The history form gets Initiator as its subtype whatever the direction,
                        // while its description still names the real direction.
                        newForm = new frmManageEventLog();
                        (newForm as frmManageEventLog)._eventType = eventTypeEnum.callEvent;
                        (newForm as frmManageEventLog)._subEventType = subEventTypeEnum.Initiator;
                        (newForm as frmManageEventLog)._callNo = callNo;
                        (newForm as frmManageEventLog)._refID = pc.ID;
                        (newForm as frmManageEventLog)._refType = refTypeEnum.person;
                        (newForm as frmManageEventLog)._description =
                          "تماس " + (inGoing ? "ورودی" : "خروجی") + ": " + (pc.ID != -1 ? pc.PISHVAND + " " + pc.NAME_COMPANY : callNo) + "\r\n";

                    }


                    showForm(newForm, "تاریخچه تماس " + (pc.ID != -1 ? pc.NAME_COMPANY : callNo), true);
                }
                else
                {
                    // This branch does no lookup prompts: personID goes to pc.select unchanged and
                    // the log row is inserted directly under the current user.
                    pc.select(personID, true, false);
                    database_classes.eventLogClass el = new eventLogClass();
                    el.insert("تماس " + (inGoing ? "ورودی" : "خروجی") + ": " + (pc.ID != -1 ? pc.PISHVAND + " " + pc.NAME_COMPANY : callNo) + "\r\n", Properties.Settings.Default.userID, pc.ID, refTypeEnum.person, eventTypeEnum.callEvent, inGoing ? subEventTypeEnum.Recepient : subEventTypeEnum.Initiator, callNo);
                }

            }
            catch (Exception es)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.frmMain, subErrors.addOrShowCallEvent, es, true, "", false, false);
            }
        }

        /// <summary>
        /// Resolves a person like addOrShowCallEvent, but any cancelled dialog returns without
        /// opening the quick-order form. A known personID skips the prompts.
        /// </summary>
        private void addOrder(int personID, string callNo)
        {
            try
            {
                database_classes.personClass pc = new database_classes.personClass();

                if (personID == -1)
                {
                    if (toolsSpace.tools.showMessageBox("سوال", "این مشتری ثبت نشده است، آیا مایل به ثبت این مشتری هستید؟ در صورتی که این مشتری از قبل وجود دارد خیر را انتخاب کرده و تلفن مشتری مورد نظرتان را بروز کنید", false) == System.Windows.Forms.DialogResult.Yes)
                    {
                        using (frmPerson fp = new frmPerson())
                        {
                            fp.callNos.Add(callNo);
                            fp.ShowDialog();
                            if (fp.submitted)
                            {
                                pc.select(fp.ID, true, false);
                            }
                            else return;
                        }

                    }
                    else
                    {
                        using (frmManagePersons fmp = new frmManagePersons())
                        {
                            fmp.callNos.Add(callNo);
                            fmp.selectMode = true;
                            fmp.ShowDialog();
                            if (fmp.selectedID != -1)
                            {
                                pc.select(fmp.selectedID, true, false);
                            }
                            else return;
                        }
                    }
                }
                else
                    pc.select(personID, true, false);
                {
                    frmQuickOrder fqo = new frmQuickOrder();
                    fqo.personID = pc.ID;
                    mChapyar.database_classes.mainDataBase mdb = new database_classes.mainDataBase();
                    // Same accept-type lookup as the alert's order button: the id of the
                    // idNameTable row whose name contains the quoted word, or -1 on DBNull.
                    object t = mdb.RunScalarQuery("SELECT id FROM idNameTable WHERE name LIKE N'%تلفن%'");
                    fqo.acceptType = t != DBNull.Value ? Convert.ToInt32(t) : -1;

                    showForm(fqo, "ثبت سفارش فروش برای " + (pc.ID != -1 ? pc.NAME_COMPANY : callNo), false);


                }
            }
            catch (Exception es)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.frmMain, subErrors.addOrder, es, true, "", false, false);
            }
        }

        private void btnFrmManageGroups_Click(object sender, EventArgs e)
        {
            showForm(new frmManageGroups(), "مدیریت گروه ها", false);

        }

        private void radButtonElement4_Click(object sender, EventArgs e)
        {
            showForm(new frmManageEventLog(), "مدیریت تاریخچه ها", false);
        }

        private void btnFrmManageMarkazHazine_Click(object sender, EventArgs e)
        {
            showForm(new frmManageMarkazHazine(), "مدیریت مراکز هزینه", false);
        }

        private void radButtonElement6_Click(object sender, EventArgs e)
        {
            showForm(new frmManagePaper(true), "مدیریت کاغذها", false);
        }

        private void btnFrmManageOrderItems_Click(object sender, EventArgs e)
        {
            // The explicit Name gives this window its identity, which closeAllOpenWindows compares
            // against its butThis argument.
            frmManageOrderItems_new mo = new frmManageOrderItems_new();
            mo.showOrders = false;
            mo.Name = "frmManageOrderItems_new";
            showForm(mo, "مدیریت آیتم‌ها", false);
        }

        /// <summary>
        /// Polls the call log for a new call. The tick is skipped while an ambient
        /// System.Transactions transaction exists on this thread, or when reading
        /// Transaction.Current throws.
        /// </summary>
        private void dbCallerIDTimer_Tick(object sender, EventArgs e)
        {
            Transaction ts = null;
            try
            {
                ts = System.Transactions.Transaction.Current;
            }
            catch (Exception es)
            {
                return;
            }

            try
            {
                if (ts != null)
                {
                    return;
                }



                database_classes.callLogClass clc = new database_classes.callLogClass();
                // Only the newest call is checked. If several calls arrive between ticks, only the
                // last one gets an alert.
                if (clc.selectLast())
                {
                    // The last-read ID is persisted in settings, so a call already shown before a
                    // restart is not shown again. The ID is saved only after the alert has been
                    // handled.
                    if (clc.ID != utils_class.mySettingClass.MySetting.lastCallLogRead)
                    {
                        showCallerIDStatus(clc);
                        utils_class.mySettingClass.MySetting.lastCallLogRead = clc.ID;
                        utils_class.mySettingClass.MySetting.Save();
                    }
                }
            }
            catch (Exception es)
            {
                // Any failure stops polling for good; the message asks the user to restart the
                // program once the problem is fixed.
                dbCallerIDTimer.Stop();
                toolsSpace.tools.showMessageBox("خطا", "مشکل در راه‌اندازی کالرآی‌دی - کالرآی‌دی فعلا متوقف می‌شود. در صورت رفع مشکل نرم‌افزار را مجدادا اجرا کنید", false);
            }
        }

        private void btnFrmMAnageOrderItem_workBook_Click(object sender, EventArgs e)
        {
            // The string argument sets this instance's identity, separate from the regular item
            // manager window; workBookMode switches it to the workbook view.
            frmManageOrderItems fmoi2_workBook = new frmManageOrderItems("frmManageOrderItem_new_workbook");
            fmoi2_workBook.workBookMode = true;
            fmoi2_workBook.showOrders = false;
            fmoi2_workBook.Text = "کارتابل آیتمی";
            showForm(fmoi2_workBook, "کارتابل آیتمی", false);
        }

        private void btnFrmCallEventLog_Click(object sender, EventArgs e)
        {
            frmManageEventLog fmel = new frmManageEventLog();
            fmel._eventType = eventTypeEnum.callEvent;
            // The distinct Name separates this call-only history window from the general event-log
            // window opened by radButtonElement4_Click.
            fmel.Name = "frmManageEventLog_calls";
            fmel.openFromMain = true;
            showForm(fmel, "تاریخچه تماس", false);
        }

        private void btnUpdateDataBase_Click(object sender, EventArgs e)
        {
            // Starts the updater by relative path, so it resolves against the process's current
            // working directory.
            System.Diagnostics.Process.Start("dbUpdater.exe");
        }

        private void btnFrmManageOnlineRegisteratino_Click(object sender, EventArgs e)
        {
            showForm(new frmManageOnlineRegisteration(), "درخواست‌های عضویت", false);
        }

        private void btnFrmCheckAccountConflict_Click(object sender, EventArgs e)
        {
            showForm(new frmCheckAccountConflict(), "مشاهده تداخل حساب‌ّها", false);
        }

        private void btnOldFrmManageOrder_Click(object sender, EventArgs e)
        {
            showForm(new frmManageOrders(), "مدیریت سفارشات قدیمی", false);
        }

        private void btnOfFrmmanageOrder_workBook_Click(object sender, EventArgs e)
        {
            frmManageOrders fmo = new frmManageOrders();
            // Same order manager as above, opened in workbook mode.
            fmo.workBookMode = true;
            showForm(fmo, "کارتابل سفارشی قدیمی", false);
        }

        private void btnFrmSendEmail_Click(object sender, EventArgs e)
        {
            frmSendSMS fss = new frmSendSMS();
            // Reuses the SMS form with isEmail set instead of a separate e-mail form.
            fss.isEmail = true;
            showForm(fss, "ارسال ایمیل", false);
        }

        private void btnFrmMergeFactors_Click(object sender, EventArgs e)
        {
            showForm(new frmMergeFactors(), "ادغام فاکتورها", true);
        }

        private void btnFrmAccountReport_roozname_Click(object sender, EventArgs e)
        {
            frmAccountReport fa = new frmAccountReport("");
            // The page type is set before showing the report form and selects which report the
            // form builds.
            fa.pageType = 8;
            showForm(fa, "دفتر روزنامه", false);
        }


        /// <summary>
        /// Closes all child forms except those which have this name
        /// </summary>
        /// <param name="butThis"></param>
        public void closeAllOpenWindows(string butThis = "")
        {
            // Counts down from the last child because each Close removes a child from MdiChildren.
            // Going backwards keeps the lower indices valid; with zero children the loop does not
            // run.
            frmMain_Copy.mdiLength = this.MdiChildren.Length;
            for (int i = mdiLength - 1; i >= 0; i--)
            {
                if (this.MdiChildren[i].Name == butThis)
                    continue;
                // frmSyncInfo gets its acceptClose flag set to true before it receives the same
                // Close call as the other children.
                if (this.MdiChildren[i].Name == "frmSyncInfo")
                {
                    (this.MdiChildren[i] as frmSyncInfo).acceptClose = true;
                }
                this.MdiChildren[i].Close();


            }
        }


        /// <summary>
        /// Stops all three timers. Once dbCallerIDTimer is stopped, no more caller-ID alerts appear
        /// until the timer is started again.
        /// </summary>
        public void stopAllTimes()
        {
            callerIDTimer.Stop();
            dateTimer.Stop();
            dbCallerIDTimer.Stop();
        }


        private void btnFrmManageNews_Click(object sender, EventArgs e)
        {
            showForm(new frmManageNews(), "مدیریت اخبار", false);
        }




        private void btnFrmManageObjectProperty_Click(object sender, EventArgs e)
        {
            showForm(new frmManageObjectProperty(), "مدیریت خصوصیات", false);
        }

        private void btnFrmManageFormula_Click(object sender, EventArgs e)
        {
            showForm(new frmManageFormula(), "مدیریت فرمول‌ها", false);
        }







        private void btnOpenTM_Click(object sender, EventArgs e)
        {
            // Starts a bundled remote-support executable by file name through the shared process
            // helper, with an empty argument string.
            BELNOREL.Tools.ProcessTools.ProcessTools.OpenProcess("TeamViewerQS.exe", "", true);
        }

        private void btnFrmManageHelp_Click_1(object sender, EventArgs e)
        {
            showForm(new frmManageHelpFiles(), "مدیریت فیلم‌های آموزشی", false);
        }

        private void btnFrmManageRaste_Click(object sender, EventArgs e)
        {
            showForm(new frmManageRaste(), "مدیریت رسته‌ها", false);
        }

        private void radButtonElement1_Click(object sender, EventArgs e)
        {
            showForm(new frmManageMaterial(), "مواد مصرفی", false);
        }

        private void btnFrmManageVahed_Click(object sender, EventArgs e)
        {
            showForm(new frmManageVahed(), "مدیریت واحدها", false);
        }

        private void btnFrmManagePaperSizeHierarchy_Click(object sender, EventArgs e)
        {
            showForm(new frmManagePaperSizeHierarchy(), "سلسله مراتب اندازه‌ها", false);
        }

        private void btnFrmManageTelegramRegisteration_Click(object sender, EventArgs e)
        {
            showForm(new frmManageTelegramRegisteration(), "درخواست عضویت تلگرامی", false);
        }

        private void btnFrmManageTelegramKeyboards_Click(object sender, EventArgs e)
        {
            showForm(new frmManageTelegramKeyboards(), "دکمه‌های تلگرامی", false);
        }

        private void btnFrmManageTicket_Click(object sender, EventArgs e)
        {
            showForm(new frmManageTickets(), "مدیریت تیکت", false);
        }

        private void radButtonElement2_Click(object sender, EventArgs e)
        {
            showForm(new frmManageZink(), "زینک‌ها", false);
        }

        private void radButtonElement3_Click(object sender, EventArgs e)
        {
            showForm(new frmManageLithography(), "لیتوگرافی‌ها", false);
        }

        private void btnfrmQuickBuyOrder_Click(object sender, EventArgs e)
        {
            // Opens the quick warehouse-document form in order mode with -1 as its first
            // constructor argument.
            frmQuickSanadAnbar fqsa = new frmQuickSanadAnbar(-1, frmQuickSanadAnbar.PageModeEnum.Order);

            showForm(fqsa, "ثبت سریع خرید", false);
        }

        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, then defers to
        /// the base form for its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
